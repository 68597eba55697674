using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using static FenraTo.Web.Reports.ReportLayoutFill;

namespace FenraTo.Web
{
    public partial class RAA_Annexure_Format
    {
        // Controls the code names by their generated names: the commission and TDS totals the summary
        // handler reads, the two balance cells it writes, and the container Dispose names.
        private XRLabel c2e51e71d9eebcb52ffd1b79aae1f4798, c62bf1f019f82166ceeb31d143a2e38ea, c68cf0b366ec2f6cacf2caeaa26b482e4,
            c6a7b3589d764716acb7aa1be19bc0ad4, ccd82d08226ab6165fc77f33980c7c4f4, xrTotalBalance;

        /// <summary>
        /// Designer half in its plainest form: company heading, run date/time, one line per firm row,
        /// the commission/TDS totals with the balance cells, and the parameters
        /// ReportProgressDuplexService fills.
        /// </summary>
        private void InitializeComponent()
        {
            this.TopMargin = new TopMarginBand { HeightF = 40F };
            this.BottomMargin = new BottomMarginBand { HeightF = 40F };
            this.PageHeader = new PageHeaderBand { HeightF = 90F };
            this.Detail = new DetailBand { HeightF = 16F };
            this.PageFooter = new PageFooterBand { HeightF = 70F };
            this.parameter1 = new Parameter { Name = "CompanyName", Value = "" };
            this.parameter2 = new Parameter { Name = "CompanyAddr1", Value = "" };
            this.parameter3 = new Parameter { Name = "CompanyAddr2", Value = "" };
            this.parameter4 = new Parameter { Name = "CorrAddr1", Value = "" };
            this.parameter5 = new Parameter { Name = "CorrAddr2", Value = "" };
            this.parameter6 = new Parameter { Name = "FinancialYear", Value = "" };
            this.parameter7 = new Parameter { Name = "FromDate", Value = "" };
            this.parameter8 = new Parameter { Name = "ToDate", Value = "" };
            this.parameter9 = new Parameter { Name = "Filter", Value = "" };
            this.parameter10 = new Parameter { Name = "ClientID", Value = "" };

            this.xrPictureBox1 = new XRPictureBox { SizeF = new System.Drawing.SizeF(155F, 55F) };
            this.xrLabel1 = NewLabel(170F, 0F, 400F);
            this.xrLabel5 = NewLabel(170F, 16F, 400F);
            this.xrLabel7 = NewLabel(170F, 32F, 400F);
            this.xrLabel12 = NewLabel(170F, 48F, 400F);
            this.xrLabel1.DataBindings.Add(new XRBinding(this.parameter1, "Text", ""));
            this.xrLabel5.DataBindings.Add(new XRBinding(this.parameter2, "Text", ""));
            this.xrLabel7.DataBindings.Add(new XRBinding(this.parameter3, "Text", ""));
            this.xrLabel12.DataBindings.Add(new XRBinding(this.parameter9, "Text", ""));
            this.xrLabel2 = NewLabel(580F, 0F, 60F, "Run Date :");
            this.xrLabel3 = new XRPageInfo { PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime, TextFormatString = "{0:dd/MM/yyyy}", LocationFloat = new DevExpress.Utils.PointFloat(640F, 0F), SizeF = new System.Drawing.SizeF(80F, 16F) };
            this.xrLabel4 = NewLabel(580F, 16F, 60F, "Run Time :");
            this.lblPageTime = new XRPageInfo { PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime, TextFormatString = "{0:HH:mm}", LocationFloat = new DevExpress.Utils.PointFloat(640F, 16F), SizeF = new System.Drawing.SizeF(80F, 16F) };
            this.PageHeader.Controls.AddRange(new XRControl[] { this.xrPictureBox1, this.xrLabel1, this.xrLabel5, this.xrLabel7, this.xrLabel12, this.xrLabel2, this.xrLabel3, this.xrLabel4, this.lblPageTime });

            this.xrLabel13 = NewLabel(0F, 0F, 100F);
            this.xrLabel13.DataBindings.Add(new XRBinding("Text", null, "FirmNumber"));
            this.xrLabel14 = NewLabel(100F, 0F, 120F);
            this.xrLabel14.DataBindings.Add(new XRBinding("Text", null, "CCLIENTCODE"));
            this.xrLabel15 = NewLabel(220F, 0F, 300F);
            this.xrLabel15.DataBindings.Add(new XRBinding("Text", null, "CCLIENTNAME"));
            this.Detail.Controls.AddRange(new XRControl[] { this.xrLabel13, this.xrLabel14, this.xrLabel15 });

            this.c2e51e71d9eebcb52ffd1b79aae1f4798 = NewLabel(0F, 0F, 120F);
            this.c62bf1f019f82166ceeb31d143a2e38ea = NewLabel(120F, 0F, 120F);
            this.c68cf0b366ec2f6cacf2caeaa26b482e4 = NewLabel(240F, 0F, 120F);
            this.c6a7b3589d764716acb7aa1be19bc0ad4 = NewLabel(360F, 0F, 120F);
            this.ccd82d08226ab6165fc77f33980c7c4f4 = NewLabel(0F, 16F, 120F);
            this.xrTotalBalance = NewLabel(120F, 16F, 120F);
            this.xrLabel8 = NewLabel(240F, 16F, 240F, "Balance");
            this.xrLabel8.BeforePrint += new BeforePrintEventHandler(this.XrLabel8_SummaryCalculated);
            this.xrPageInfo1 = new XRPageInfo { PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal, TextFormatString = "Page {0} of {1}", LocationFloat = new DevExpress.Utils.PointFloat(0F, 40F), SizeF = new System.Drawing.SizeF(130F, 16F) };
            this.PageFooter.Controls.AddRange(new XRControl[] { this.c2e51e71d9eebcb52ffd1b79aae1f4798, this.c62bf1f019f82166ceeb31d143a2e38ea, this.c68cf0b366ec2f6cacf2caeaa26b482e4,
                this.c6a7b3589d764716acb7aa1be19bc0ad4, this.xrLabel8, this.ccd82d08226ab6165fc77f33980c7c4f4, this.xrTotalBalance, this.xrPageInfo1 });

            this.Bands.AddRange(new Band[] { this.TopMargin, this.PageHeader, this.Detail, this.PageFooter, this.BottomMargin });
            this.Parameters.AddRange(new Parameter[] { this.parameter1, this.parameter2, this.parameter3, this.parameter4, this.parameter5, this.parameter6, this.parameter7, this.parameter8, this.parameter9, this.parameter10 });
            this.Margins = new DevExpress.Drawing.DXMargins(40, 40, 40, 40);
        }
    }
}

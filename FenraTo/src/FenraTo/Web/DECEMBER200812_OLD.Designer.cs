using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using static FenraTo.Web.Reports.ReportLayoutFill;

namespace FenraTo.Web
{
    public partial class DECEMBER200812_OLD
    {
        // The label whose text names the column each PDF is called after (the client's PAN), and the
        // container the generated Dispose names.
        private XRLabel tPanNumber;

        /// <summary>
        /// Designer half in its plainest form: company heading, run date/time, the client's name and
        /// address lines, the annexure lines the code shows or hides per firm, and the parameters
        /// ReportProgressDuplexService fills (both the annexure and the annexure-detail callers).
        /// </summary>
        private void InitializeComponent()
        {
            this.TopMargin = new TopMarginBand { HeightF = 40F };
            this.BottomMargin = new BottomMarginBand { HeightF = 40F };
            this.PageHeader = new PageHeaderBand { HeightF = 100F };
            this.Detail = new DetailBand { HeightF = 300F };
            this.PageFooter = new PageFooterBand { HeightF = 16F };
            this.parameter1 = new Parameter { Name = "CompanyName", Value = "" };
            this.parameter2 = new Parameter { Name = "CompanyAddress1", Value = "" };
            this.parameter3 = new Parameter { Name = "CompanyAddress2", Value = "" };
            this.parameter4 = new Parameter { Name = "CorrAddress1", Value = "" };
            this.parameter5 = new Parameter { Name = "CorrAddress2", Value = "" };
            this.parameter6 = new Parameter { Name = "FinancialYear", Value = "" };
            this.parameter7 = new Parameter { Name = "Param1", Value = "" };
            this.parameter8 = new Parameter { Name = "Param2", Value = "" };
            this.parameter9 = new Parameter { Name = "Param3", Value = "" };
            this.parameter10 = new Parameter { Name = "ParamDate", Value = "" };
            this.parameter11 = new Parameter { Name = "Param4", Value = "" };
            this.parameter12 = new Parameter { Name = "Param5", Value = "" };
            this.parameter13 = new Parameter { Name = "Param6", Value = "" };
            this.pDepositryPAN = new Parameter { Name = "pDepositryPAN", Value = "" };
            this.pDepositryCode = new Parameter { Name = "pDepositryCode", Value = "" };

            this.xrPictureBox2 = new XRPictureBox { SizeF = new System.Drawing.SizeF(155F, 55F) };
            this.xrLabel1 = NewLabel(170F, 0F, 400F);
            this.xrLabel2 = NewLabel(170F, 16F, 400F);
            this.xrLabel3 = NewLabel(170F, 32F, 400F);
            this.xrLabel4 = NewLabel(170F, 48F, 400F);
            this.xrLabel1.DataBindings.Add(new XRBinding(this.parameter1, "Text", ""));
            this.xrLabel2.DataBindings.Add(new XRBinding(this.parameter2, "Text", ""));
            this.xrLabel3.DataBindings.Add(new XRBinding(this.parameter3, "Text", ""));
            this.xrLabel4.DataBindings.Add(new XRBinding(this.parameter6, "Text", ""));
            this.xrLabelRunDate = NewLabel(580F, 0F, 60F, "Run Date :");
            this.xrPageInfoRunDate = new XRPageInfo { PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime, TextFormatString = "{0:dd/MM/yyyy}", LocationFloat = new DevExpress.Utils.PointFloat(640F, 0F), SizeF = new System.Drawing.SizeF(80F, 16F) };
            this.xrLabelRunTime = NewLabel(580F, 16F, 60F, "Run Time :");
            this.xrPageInfoRunTime = new XRPageInfo { PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime, TextFormatString = "{0:HH:mm}", LocationFloat = new DevExpress.Utils.PointFloat(640F, 16F), SizeF = new System.Drawing.SizeF(80F, 16F) };
            this.PageHeader.Controls.AddRange(new XRControl[] { this.xrPictureBox2, this.xrLabel1, this.xrLabel2, this.xrLabel3, this.xrLabel4, this.xrLabelRunDate, this.xrPageInfoRunDate, this.xrLabelRunTime, this.xrPageInfoRunTime });

            this.ctxtClientName = NewLabel(0F, 0F, 400F);
            this.ctxtClientName.DataBindings.Add(new XRBinding("Text", null, "CCLIENTNAME"));
            this.ctxtClientAddress1 = NewLabel(0F, 16F, 400F);
            this.ctxtClientAddress2 = NewLabel(0F, 32F, 400F);
            this.ctxtClientAddress3 = NewLabel(0F, 48F, 400F);
            this.ctxtCityPinCodeState = NewLabel(0F, 64F, 400F);
            this.tPanNumber = NewLabel(420F, 0F, 100F, "CPANGIR");
            this.tPanNumber.Visible = false;
            this.xrLabel15 = NewLabel(0F, 90F, 700F, "Dear Client,");
            this.xrLabel16 = NewLabel(0F, 106F, 700F);
            this.xrLabel16.BeforePrint += new BeforePrintEventHandler(this.xrLabel16_BeforePrint);
            this.xrLabel18 = NewLabel(0F, 122F, 700F);
            this.xrLabel18.BeforePrint += new BeforePrintEventHandler(this.xrLabel18_BeforePrint);
            this.xrLabel19 = NewLabel(0F, 138F, 700F);
            this.xrLabel23 = NewLabel(0F, 154F, 700F);
            this.xrLabel28 = NewLabel(0F, 170F, 700F);
            this.xrLabel30 = NewLabel(0F, 186F, 700F);
            this.xrLabel31 = NewLabel(0F, 202F, 700F);
            this.xrLabel32 = NewLabel(0F, 218F, 700F);
            this.xrLabel33 = NewLabel(0F, 234F, 700F);
            this.richTextBox1 = new XRRichText { LocationFloat = new DevExpress.Utils.PointFloat(0F, 90F), SizeF = new System.Drawing.SizeF(700F, 120F), Visible = false };
            this.xrLabel24 = NewLabel(0F, 250F, 700F);
            this.xrLabel25 = NewLabel(0F, 266F, 700F);
            this.xrLabel26 = NewLabel(0F, 282F, 350F);
            this.xrLabel27 = NewLabel(350F, 282F, 350F);
            this.xrLabel24.Visible = this.xrLabel25.Visible = this.xrLabel26.Visible = this.xrLabel27.Visible = false;
            this.xrLabel27.DataBindings.Add(new XRBinding(this.parameter1, "Text", ""));
            this.Detail.Controls.AddRange(new XRControl[] { this.ctxtClientName, this.ctxtClientAddress1, this.ctxtClientAddress2, this.ctxtClientAddress3, this.ctxtCityPinCodeState, this.tPanNumber,
                this.xrLabel15, this.xrLabel16, this.xrLabel18, this.xrLabel19, this.xrLabel23, this.xrLabel28, this.xrLabel30, this.xrLabel31, this.xrLabel32, this.xrLabel33,
                this.richTextBox1, this.xrLabel24, this.xrLabel25, this.xrLabel26, this.xrLabel27 });
            this.Detail.BeforePrint += new BeforePrintEventHandler(this.Detail_BeforePrint);
            this.xrPageInfo1 = new XRPageInfo { PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal, TextFormatString = "Page {0} of {1}", SizeF = new System.Drawing.SizeF(130F, 16F) };
            this.PageFooter.Controls.Add(this.xrPageInfo1);

            this.Bands.AddRange(new Band[] { this.TopMargin, this.PageHeader, this.Detail, this.PageFooter, this.BottomMargin });
            this.Parameters.AddRange(new Parameter[] { this.parameter1, this.parameter2, this.parameter3, this.parameter4, this.parameter5, this.parameter6, this.parameter7,
                this.parameter8, this.parameter9, this.parameter10, this.parameter11, this.parameter12, this.parameter13, this.pDepositryPAN, this.pDepositryCode,
                new Parameter { Name = "CorrAddr1", Value = "" }, new Parameter { Name = "CorrAddr2", Value = "" }, new Parameter { Name = "FromDate", Value = "" },
                new Parameter { Name = "ToDate", Value = "" }, new Parameter { Name = "ClientID", Value = "" } });
            this.Margins = new DevExpress.Drawing.DXMargins(40, 40, 40, 40);
        }
    }
}

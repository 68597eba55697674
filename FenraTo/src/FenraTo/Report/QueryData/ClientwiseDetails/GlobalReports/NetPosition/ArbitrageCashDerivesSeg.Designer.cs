using DevExpress.XtraReports.UI;

namespace FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition
{
    public partial class ArbitrageCashDerivesSeg
    {
        /// <summary>Plainest layout of the report: company heading, run date/time, one group per client
        /// and one line per position row with the values the code binds.</summary>
        private void InitializeComponent()
        {
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.PageHeader = new PageHeaderBand();
            this.GroupHeader2 = new GroupHeaderBand();
            this.Detail = new DetailBand();
            this.PageFooter = new PageFooterBand();
            this.xrPictureBox1 = new XRPictureBox();
            this.Label1 = new XRLabel();
            this.Label2 = new XRLabel();
            this.Label3 = new XRLabel();
            this.Label4 = new XRLabel();
            this.lblDate = new XRLabel();
            this.lblEqSalHeader = new XRPageInfo();
            this.lblTime = new XRLabel();
            this.lblEqSalDataHeader = new XRPageInfo();
            this.labelClientID = new XRLabel();
            this.labelClientName = new XRLabel();
            this.Label59 = new XRLabel();
            this.Label93 = new XRLabel();
            this.Label153 = new XRLabel();
            this.labelBranchCode = new XRLabel();
            this.PageInfo1 = new XRPageInfo();
            this.Parameter5 = new DevExpress.XtraReports.Parameters.Parameter { Name = "Parameter5" };
            this.Parameter6 = new DevExpress.XtraReports.Parameters.Parameter { Name = "Parameter6" };
            this.Parameter7 = new DevExpress.XtraReports.Parameters.Parameter { Name = "Parameter7" };
            this.Parameter8 = new DevExpress.XtraReports.Parameters.Parameter { Name = "Parameter8" };
            this.CustomeParameter = new DevExpress.XtraReports.Parameters.Parameter { Name = "CustomeParameter", Value = "" };
            this.CompanyAdd1 = new DevExpress.XtraReports.Parameters.Parameter { Name = "CompanyAdd1", Value = "" };
            this.CompanyAdd2 = new DevExpress.XtraReports.Parameters.Parameter { Name = "CompanyAdd2", Value = "" };
            this.lcFileName = new DevExpress.XtraReports.Parameters.Parameter { Name = "lcFileName", Value = "" };
            this.pcCompanyName = new DevExpress.XtraReports.Parameters.Parameter { Name = "pcCompanyName", Value = "" };
            this.lcFinancialYear = new DevExpress.XtraReports.Parameters.Parameter { Name = "lcFinancialYear", Value = "" };

            this.Label1.DataBindings.Add(new XRBinding(this.pcCompanyName, "Text", ""));
            this.Label2.DataBindings.Add(new XRBinding(this.CompanyAdd1, "Text", ""));
            this.Label3.DataBindings.Add(new XRBinding(this.CompanyAdd2, "Text", ""));
            this.Label4.DataBindings.Add(new XRBinding(this.lcFinancialYear, "Text", ""));
            this.lblDate.Text = "Date :";
            this.lblEqSalHeader.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.lblEqSalHeader.TextFormatString = "{0:dd/MM/yyyy}";
            this.lblTime.Text = "Time :";
            this.lblEqSalDataHeader.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.lblEqSalDataHeader.TextFormatString = "{0:HH:mm}";
            this.PageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal;
            this.PageInfo1.TextFormatString = "Page {0} of {1}";

            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(80F, 50F);
            this.Label1.LocationFloat = new DevExpress.Utils.PointFloat(90F, 0F);
            this.Label1.SizeF = new System.Drawing.SizeF(450F, 18F);
            this.Label2.LocationFloat = new DevExpress.Utils.PointFloat(90F, 18F);
            this.Label2.SizeF = new System.Drawing.SizeF(450F, 16F);
            this.Label3.LocationFloat = new DevExpress.Utils.PointFloat(90F, 34F);
            this.Label3.SizeF = new System.Drawing.SizeF(450F, 16F);
            this.Label4.LocationFloat = new DevExpress.Utils.PointFloat(90F, 50F);
            this.Label4.SizeF = new System.Drawing.SizeF(450F, 16F);
            this.lblDate.LocationFloat = new DevExpress.Utils.PointFloat(560F, 0F);
            this.lblDate.SizeF = new System.Drawing.SizeF(40F, 16F);
            this.lblEqSalHeader.LocationFloat = new DevExpress.Utils.PointFloat(600F, 0F);
            this.lblEqSalHeader.SizeF = new System.Drawing.SizeF(90F, 16F);
            this.lblTime.LocationFloat = new DevExpress.Utils.PointFloat(560F, 16F);
            this.lblTime.SizeF = new System.Drawing.SizeF(40F, 16F);
            this.lblEqSalDataHeader.LocationFloat = new DevExpress.Utils.PointFloat(600F, 16F);
            this.lblEqSalDataHeader.SizeF = new System.Drawing.SizeF(90F, 16F);
            this.labelClientID.LocationFloat = new DevExpress.Utils.PointFloat(0F, 70F);
            this.labelClientID.SizeF = new System.Drawing.SizeF(120F, 16F);
            this.labelClientName.LocationFloat = new DevExpress.Utils.PointFloat(120F, 70F);
            this.labelClientName.SizeF = new System.Drawing.SizeF(300F, 16F);
            this.Label59.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.Label59.SizeF = new System.Drawing.SizeF(120F, 16F);
            this.Label93.LocationFloat = new DevExpress.Utils.PointFloat(120F, 0F);
            this.Label93.SizeF = new System.Drawing.SizeF(300F, 16F);
            this.Label153.LocationFloat = new DevExpress.Utils.PointFloat(120F, 0F);
            this.Label153.SizeF = new System.Drawing.SizeF(300F, 16F);
            this.labelBranchCode.LocationFloat = new DevExpress.Utils.PointFloat(420F, 0F);
            this.labelBranchCode.SizeF = new System.Drawing.SizeF(120F, 16F);
            this.PageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(560F, 0F);
            this.PageInfo1.SizeF = new System.Drawing.SizeF(130F, 16F);

            this.PageHeader.HeightF = 90F;
            this.PageHeader.Controls.AddRange(new XRControl[] { this.xrPictureBox1, this.Label1, this.Label2, this.Label3, this.Label4, this.lblDate, this.lblEqSalHeader, this.lblTime, this.lblEqSalDataHeader, this.labelClientID, this.labelClientName });
            this.GroupHeader2.HeightF = 16F;
            this.GroupHeader2.Controls.AddRange(new XRControl[] { this.Label59, this.Label93 });
            this.GroupHeader2.BeforePrint += new BeforePrintEventHandler(this.GroupHeader_BeforePrint);
            this.Detail.HeightF = 16F;
            this.Detail.Controls.AddRange(new XRControl[] { this.Label153, this.labelBranchCode });
            this.Detail.BeforePrint += new BeforePrintEventHandler(this.Detail_BeforePrint);
            this.PageFooter.HeightF = 16F;
            this.PageFooter.Controls.Add(this.PageInfo1);
            this.TopMargin.HeightF = 40F;
            this.BottomMargin.HeightF = 40F;

            this.Bands.AddRange(new Band[] { this.TopMargin, this.PageHeader, this.GroupHeader2, this.Detail, this.PageFooter, this.BottomMargin });
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.Parameter5, this.Parameter6, this.Parameter7, this.Parameter8, this.CustomeParameter, this.CompanyAdd1, this.CompanyAdd2, this.lcFileName, this.pcCompanyName, this.lcFinancialYear });
            this.Margins = new DevExpress.Drawing.DXMargins(40, 40, 40, 40);
        }
    }
}

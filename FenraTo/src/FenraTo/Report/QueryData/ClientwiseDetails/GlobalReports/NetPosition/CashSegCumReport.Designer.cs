using System.Data;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using static FenraTo.Web.Reports.ReportLayoutFill;

namespace FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition
{
    public partial class CashSegCumReport
    {
        private XRPictureBox picCompLogo;
        private XRLine topLine;
        private XRLine topLine2;
        private XRPanel panel1;
        private XRPanel panel2;
        private XRPanel panel3;
        private XRPanel totalPanel;
        private XRLabel totalHeader;
        private XRLabel lbl1, lbl2, lbl3, lbl4, lbl5, lbl6, lbl7, lbl8, lbl9, lbl10, lbl11, lbl12;
        private XRLabel lblTrades;
        private XRLabel totalCol;
        private XRLabel totalCol1;
        private XRLabel totalCol2;
        private XRLabel totalRow;
        private XRLabel groupHeader1;
        private XRLabel groupHeader2;
        private XRLabel lblCriteria;
        private XRLabel lblFilteredCriteria;
        private Parameter parameter10;
        private Parameter parameter11;
        private string reportType = "";
        private DataSet reportDataSet;

        /// <summary>Plainest layout of the report: company heading, run date/time, the criteria, one
        /// group per client and one line per scrip (or per trade in the trade views), the captions and
        /// panels the code shows or hides; the parameters the services set.</summary>
        private void InitializeComponent()
        {
            this.TopMargin = new TopMarginBand { HeightF = 40F };
            this.BottomMargin = new BottomMarginBand { HeightF = 40F };
            this.PageHeader = new PageHeaderBand { HeightF = 110F };
            this.GroupHeader1 = new GroupHeaderBand { HeightF = 16F, Level = 1 };
            this.GroupHeader2 = new GroupHeaderBand { HeightF = 16F };
            this.Detail = new DetailBand { HeightF = 16F };
            this.GroupFooter1 = new GroupFooterBand { HeightF = 20F, Level = 1 };
            this.PageFooter = new PageFooterBand { HeightF = 16F };

            this.picCompLogo = new XRPictureBox { LocationFloat = new DevExpress.Utils.PointFloat(635F, 53F), SizeF = new System.Drawing.SizeF(155F, 54F) };
            this.xrLabel2 = NewLabel(0F, 0F, 450F);
            this.xrLabel3 = NewLabel(0F, 16F, 450F);
            this.objRunDateStr = NewLabel(560F, 0F, 40F, "Date :");
            this.objRunDate = new XRPageInfo { LocationFloat = new DevExpress.Utils.PointFloat(600F, 0F), SizeF = new System.Drawing.SizeF(90F, 16F), PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime, TextFormatString = "{0:dd/MM/yyyy}" };
            this.objRuntimeStr = NewLabel(560F, 16F, 40F, "Time :");
            this.objRuntime = new XRPageInfo { LocationFloat = new DevExpress.Utils.PointFloat(600F, 16F), SizeF = new System.Drawing.SizeF(90F, 16F), PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime, TextFormatString = "{0:HH:mm}" };
            this.lblFilteredCriteria = NewLabel(0F, 36F, 450F);
            this.lblCriteria = NewLabel(0F, 52F, 450F);
            this.topLine = new XRLine { LocationFloat = new DevExpress.Utils.PointFloat(0F, 70F), SizeF = new System.Drawing.SizeF(630F, 2F), Visible = false };
            this.totalHeader = NewLabel(0F, 0F, 200F, "Total");
            this.totalHeader.Visible = false;
            this.panel1 = new XRPanel { LocationFloat = new DevExpress.Utils.PointFloat(0F, 72F), SizeF = new System.Drawing.SizeF(630F, 16F) };
            this.panel1.Controls.Add(this.totalHeader);
            this.lbl1 = NewLabel(0F, 0F, 100F, "Scrip");
            this.lbl2 = NewLabel(100F, 0F, 100F, "Name");
            this.lbl3 = NewLabel(200F, 0F, 100F, "Client");
            this.lbl4 = NewLabel(300F, 0F, 100F);
            this.lbl5 = NewLabel(400F, 0F, 100F);
            this.lbl6 = NewLabel(500F, 0F, 100F);
            this.lbl7 = NewLabel(0F, 0F, 100F);
            this.lbl8 = NewLabel(100F, 0F, 100F);
            this.lbl9 = NewLabel(200F, 0F, 100F);
            this.lbl10 = NewLabel(300F, 0F, 100F);
            this.lbl11 = NewLabel(400F, 0F, 100F);
            this.lbl12 = NewLabel(500F, 0F, 100F);
            this.panel2 = new XRPanel { LocationFloat = new DevExpress.Utils.PointFloat(0F, 88F), SizeF = new System.Drawing.SizeF(630F, 16F) };
            this.panel2.Controls.AddRange(new XRControl[] { this.lbl1, this.lbl2, this.lbl3, this.lbl4, this.lbl5, this.lbl6 });
            this.panel3 = new XRPanel { LocationFloat = new DevExpress.Utils.PointFloat(0F, 104F), SizeF = new System.Drawing.SizeF(630F, 0F) };
            this.panel3.Controls.AddRange(new XRControl[] { this.lbl7, this.lbl8, this.lbl9, this.lbl10, this.lbl11, this.lbl12 });
            this.lblTrades = NewLabel(630F, 88F, 60F, "Trades");
            this.xrLabel1 = NewLabel(630F, 72F, 60F);
            this.PageHeader.Controls.AddRange(new XRControl[] { this.picCompLogo, this.xrLabel2, this.xrLabel3, this.objRunDateStr, this.objRunDate, this.objRuntimeStr, this.objRuntime, this.lblFilteredCriteria, this.lblCriteria, this.topLine, this.panel1, this.panel2, this.panel3, this.lblTrades, this.xrLabel1 });

            this.groupHeader1 = NewLabel(0F, 0F, 200F);
            this.groupHeader1.Visible = false;
            this.GroupHeader1.Controls.Add(this.groupHeader1);
            this.GroupHeader1.GroupFields.Add(new GroupField("XGroupCode"));
            this.groupHeader2 = NewLabel(0F, 0F, 200F);
            this.groupHeader2.Visible = false;
            this.xrLabel15 = NewLabel(200F, 0F, 150F);
            this.xrLabel12 = NewLabel(350F, 0F, 280F);
            this.GroupHeader2.Controls.AddRange(new XRControl[] { this.groupHeader2, this.xrLabel15, this.xrLabel12 });

            this.xrLabel4 = NewLabel(0F, 0F, 100F);
            this.xrLabel4.DataBindings.Add(new XRBinding("Text", null, "XGroupDescription"));
            this.xrLabel5 = NewLabel(100F, 0F, 200F);
            this.xrLabel5.DataBindings.Add(new XRBinding("Text", null, "XAccountName"));
            this.xrLabel6 = NewLabel(300F, 0F, 100F);
            this.xrLabel6.DataBindings.Add(new XRBinding("Text", null, "XGroupCode"));
            this.Detail.Controls.AddRange(new XRControl[] { this.xrLabel4, this.xrLabel5, this.xrLabel6 });

            this.topLine2 = new XRLine { LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F), SizeF = new System.Drawing.SizeF(630F, 2F) };
            this.xrLabel11 = NewLabel(0F, 2F, 300F);
            this.totalRow = NewLabel(300F, 2F, 0F);
            this.totalRow.Visible = false;
            this.totalCol = NewLabel(0F, 0F, 0F);
            this.totalCol1 = NewLabel(0F, 0F, 0F);
            this.totalCol2 = NewLabel(0F, 0F, 0F);
            this.totalPanel = new XRPanel { LocationFloat = new DevExpress.Utils.PointFloat(300F, 2F), SizeF = new System.Drawing.SizeF(330F, 16F) };
            this.totalPanel.Controls.AddRange(new XRControl[] { this.totalCol, this.totalCol1, this.totalCol2 });
            this.GroupFooter1.Controls.AddRange(new XRControl[] { this.topLine2, this.xrLabel11, this.totalRow, this.totalPanel });

            this.objPageNo = new XRPageInfo { LocationFloat = new DevExpress.Utils.PointFloat(560F, 0F), SizeF = new System.Drawing.SizeF(130F, 16F), PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal, TextFormatString = "Page {0} of {1}" };
            this.PageFooter.Controls.Add(this.objPageNo);

            this.CustomeParameter = new Parameter { Name = "CustomeParameter", Value = "" };
            this.CompanyAdd1 = new Parameter { Name = "CompanyAdd1", Value = "" };
            this.CompanyAdd2 = new Parameter { Name = "CompanyAdd2", Value = "" };
            this.lcFileName = new Parameter { Name = "lcFileName", Value = "" };
            this.pcCompanyName = new Parameter { Name = "pcCompanyName", Value = "" };
            this.lcFinancialYear = new Parameter { Name = "lcFinancialYear", Value = "" };
            this.hdFromDate = new Parameter { Name = "hdFromDate" };
            this.hdToDate = new Parameter { Name = "hdToDate" };
            this.parameter10 = new Parameter { Name = "parameter10" };
            this.parameter11 = new Parameter { Name = "parameter11" };
            this.Parameters.AddRange(new Parameter[] { this.CustomeParameter, this.CompanyAdd1, this.CompanyAdd2, this.lcFileName, this.pcCompanyName, this.lcFinancialYear, this.hdFromDate, this.hdToDate, this.parameter10, this.parameter11 });
            foreach (string lcName in new[] { "pmFilteredCriteria", "pmCriteria", "pmFinancial", "parameter4", "parameter5", "parameter6", "parameter7", "parameter8", "parameter9" })
                this.Parameters.Add(new Parameter { Name = lcName, Value = "" });

            this.xrLabel2.DataBindings.Add(new XRBinding(this.pcCompanyName, "Text", ""));
            this.xrLabel3.DataBindings.Add(new XRBinding(this.CompanyAdd1, "Text", ""));
            this.lblFilteredCriteria.DataBindings.Add(new XRBinding(this.Parameters["pmFilteredCriteria"], "Text", ""));
            this.lblCriteria.DataBindings.Add(new XRBinding(this.Parameters["pmCriteria"], "Text", ""));

            this.Bands.AddRange(new Band[] { this.TopMargin, this.PageHeader, this.GroupHeader1, this.GroupHeader2, this.Detail, this.GroupFooter1, this.PageFooter, this.BottomMargin });
            this.Margins = new DevExpress.Drawing.DXMargins(40, 40, 40, 40);
        }
    }
}

using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using static FenraTo.Web.Reports.ReportLayoutFill;

namespace FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition
{
    public partial class DerivativeSegGlobalRep
    {
        private XRLabel xrLabel115;
        private XRLabel xrLabel116;
        private XRLabel xrLabel80;
        private XRLabel lblTotalcolumn;
        private XRLabel lblCashColumn;
        private XRLabel lblshare;
        private XRLabel lblModel;
        private XRLabel lblModels;
        private XRLabel xrshare;
        private XRLabel lblOrderDate;
        private XRLabel lblOrderClient;
        private XRLabel lblOrderNoCaption;
        private XRLabel lblGroupTitle;
        private XRTable xrTable2;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell11;
        private Parameter parameter10;
        private Parameter parameter11;
        private string sss = "";

        private static XRTableCell NewCell(string tcColumn)
        {
            XRTableCell loCell = new XRTableCell { WidthF = 110F };
            loCell.DataBindings.Add(new XRBinding("Text", null, tcColumn));
            return loCell;
        }

        /// <summary>Plainest layout of the report: company heading, run date/time, the captions the code
        /// sets, one group per Model (or client) and one line per row with Model, client, exposure,
        /// cash and quantity; the parameters every caller sets by name.</summary>
        private void InitializeComponent()
        {
            this.TopMargin = new TopMarginBand { HeightF = 40F };
            this.BottomMargin = new BottomMarginBand { HeightF = 40F };
            this.PageHeader = new PageHeaderBand { HeightF = 100F };
            this.GroupHeader2 = new GroupHeaderBand { HeightF = 0F, Level = 1 };
            this.GroupHeader1 = new GroupHeaderBand { HeightF = 16F };
            this.Detail = new DetailBand { HeightF = 32F };
            this.PageFooter = new PageFooterBand { HeightF = 16F };

            this.xrPictureBox1 = new XRPictureBox { LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F), SizeF = new System.Drawing.SizeF(80F, 50F) };
            this.xrLabel1 = NewLabel(90F, 0F, 450F);
            this.xrLabel3 = NewLabel(90F, 16F, 450F);
            this.xrLabel4 = NewLabel(90F, 32F, 450F);
            this.xrLabel28 = NewLabel(560F, 0F, 40F, "Date :");
            this.xrPageInfo10 = new XRPageInfo { LocationFloat = new DevExpress.Utils.PointFloat(600F, 0F), SizeF = new System.Drawing.SizeF(90F, 16F), PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime, TextFormatString = "{0:dd/MM/yyyy}" };
            this.xrLabel2 = NewLabel(560F, 16F, 40F, "Time :");
            this.xrPageInfo14 = new XRPageInfo { LocationFloat = new DevExpress.Utils.PointFloat(600F, 16F), SizeF = new System.Drawing.SizeF(90F, 16F), PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime, TextFormatString = "{0:HH:mm}" };
            this.xrLabel115 = NewLabel(90F, 48F, 200F);
            this.xrLabel115.Visible = false;
            this.xrLabel116 = NewLabel(290F, 48F, 200F);
            this.xrLabel116.Visible = false;
            this.lblOrderNoCaption = NewLabel(0F, 80F, 110F, "Model");
            this.xrLabel12 = NewLabel(110F, 80F, 110F, "Client");
            this.xrLabel11 = NewLabel(220F, 80F, 110F);
            this.xrLabel41 = NewLabel(330F, 80F, 110F);
            this.xrLabel80 = NewLabel(440F, 80F, 110F, "Qty");
            this.PageHeader.Controls.AddRange(new XRControl[] { this.xrPictureBox1, this.xrLabel1, this.xrLabel3, this.xrLabel4, this.xrLabel28, this.xrPageInfo10, this.xrLabel2, this.xrPageInfo14, this.xrLabel115, this.xrLabel116, this.lblOrderNoCaption, this.xrLabel12, this.xrLabel11, this.xrLabel41, this.xrLabel80 });

            this.lblGroupTitle = NewLabel(0F, 0F, 150F);
            this.lblGroupTitle.Visible = false;
            this.lblTotalcolumn = NewLabel(150F, 0F, 150F);
            this.lblshare = NewLabel(300F, 0F, 100F);
            this.lblOrderDate = NewLabel(400F, 0F, 100F);
            this.lblOrderClient = NewLabel(500F, 0F, 100F);
            this.GroupHeader1.Controls.AddRange(new XRControl[] { this.lblGroupTitle, this.lblTotalcolumn, this.lblshare, this.lblOrderDate, this.lblOrderClient });

            this.xrTableCell33 = NewCell("Model");
            this.xrTableCell12 = NewCell("ClientCode");
            this.xrTableCell11 = NewCell("ExpoMargin");
            this.xrTableCell2 = NewCell("CashMargin");
            this.xrTableRow3 = new XRTableRow();
            this.xrTableRow3.Cells.AddRange(new XRTableCell[] { this.xrTableCell33, this.xrTableCell12, this.xrTableCell11, this.xrTableCell2 });
            this.xrTable2 = new XRTable { LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F), SizeF = new System.Drawing.SizeF(440F, 16F) };
            this.xrTable2.Rows.Add(this.xrTableRow3);
            this.xrTableCell34 = NewLabel(440F, 0F, 110F);
            this.xrTableCell34.DataBindings.Add(new XRBinding("Text", null, "uQty"));
            this.xrTableCell19 = NewLabel(550F, 0F, 100F);
            this.xrLabel40 = NewLabel(0F, 16F, 110F);
            this.lblCashColumn = NewLabel(110F, 16F, 110F);
            this.lblModel = NewLabel(220F, 16F, 110F);
            this.lblModels = NewLabel(330F, 16F, 110F);
            this.xrshare = NewLabel(440F, 16F, 110F);
            this.Detail.Controls.AddRange(new XRControl[] { this.xrTable2, this.xrTableCell34, this.xrTableCell19, this.xrLabel40, this.lblCashColumn, this.lblModel, this.lblModels, this.xrshare });

            this.xrPageInfo1 = new XRPageInfo { LocationFloat = new DevExpress.Utils.PointFloat(560F, 0F), SizeF = new System.Drawing.SizeF(130F, 16F), PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal, TextFormatString = "Page {0} of {1}" };
            this.PageFooter.Controls.Add(this.xrPageInfo1);

            this.CustomeParameter = new Parameter { Name = "CustomeParameter", Value = "" };
            this.CompanyAdd1 = new Parameter { Name = "CompanyAdd1", Value = "" };
            this.CompanyAdd2 = new Parameter { Name = "CompanyAdd2", Value = "" };
            this.lcFileName = new Parameter { Name = "lcFileName", Value = "" };
            this.pcCompanyName = new Parameter { Name = "pcCompanyName", Value = "" };
            this.lcFinancialYear = new Parameter { Name = "lcFinancialYear", Value = "" };
            this.hdFromDate = new Parameter { Name = "hdFromDate" };
            this.hdToDate = new Parameter { Name = "hdToDate" };
            this.parameter1 = new Parameter { Name = "parameter1", Value = "" };
            this.parameter2 = new Parameter { Name = "parameter2", Value = "" };
            this.parameter3 = new Parameter { Name = "parameter3", Value = "" };
            this.parameter4 = new Parameter { Name = "parameter4", Value = "" };
            this.parameter5 = new Parameter { Name = "parameter5", Value = "" };
            this.parameter6 = new Parameter { Name = "parameter6", Value = "" };
            this.parameter7 = new Parameter { Name = "parameter7", Value = "" };
            this.parameter8 = new Parameter { Name = "parameter8", Value = "" };
            this.parameter9 = new Parameter { Name = "parameter9", Value = "" };
            this.parameter10 = new Parameter { Name = "parameter10" };
            this.parameter11 = new Parameter { Name = "parameter11" };
            this.Parameters.AddRange(new Parameter[] { this.CustomeParameter, this.CompanyAdd1, this.CompanyAdd2, this.lcFileName, this.pcCompanyName, this.lcFinancialYear, this.hdFromDate, this.hdToDate, this.parameter1, this.parameter2, this.parameter3, this.parameter4, this.parameter5, this.parameter6, this.parameter7, this.parameter8, this.parameter9, this.parameter10, this.parameter11 });
            // Captions the code sets, and the names the other services set.
            foreach (string lcName in new[] { "PTitle", "PSharePer", "StrCash", "StrExp", "PGroupTitle", "parameter63", "pcCompanyname", "pCFinancialYear", "pCAddress", "pCAddress1", "pClientCodeAndName", "pDownloadName", "pdFromDate", "pdToDate", "CompanyName", "FinancialYear", "vchCompanyadd1", "vchCompanyadd2", "Title", "chrComponantCode", "FromDate", "ToDate" })
                this.Parameters.Add(new Parameter { Name = lcName, Value = "" });

            this.xrLabel1.DataBindings.Add(new XRBinding(this.pcCompanyName, "Text", ""));
            this.xrLabel3.DataBindings.Add(new XRBinding(this.lcFinancialYear, "Text", ""));
            this.xrLabel4.DataBindings.Add(new XRBinding(this.Parameters["PTitle"], "Text", ""));

            this.Bands.AddRange(new Band[] { this.TopMargin, this.PageHeader, this.GroupHeader2, this.GroupHeader1, this.Detail, this.PageFooter, this.BottomMargin });
            this.Margins = new DevExpress.Drawing.DXMargins(40, 40, 40, 40);
        }
    }
}

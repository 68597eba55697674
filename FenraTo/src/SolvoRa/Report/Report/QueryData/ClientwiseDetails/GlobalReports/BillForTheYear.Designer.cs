using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

namespace SolvoRa.Report.Report.QueryData.ClientwiseDetails.GlobalReports
{
    public partial class BillForTheYear
    {
        /// <summary>
        /// Designer half in its plainest form: the bands and the controls the report's code names, the two group
        /// headers the code adds its group fields to, the parameters the report and MyService.getGlobalReport read,
        /// and the BeforePrint handlers of the code.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.PageHeader = new PageHeaderBand();
            // group levels: the bill (share) group inside the account group inside the outer group
            this.GroupHeader1 = new GroupHeaderBand { Level = 2 };
            this.GroupHeaderClientCode = new GroupHeaderBand { Level = 1 };
            this.GroupHeaderShare = new GroupHeaderBand { Level = 0 };
            this.grpfrClientCode = new GroupFooterBand { Level = 1 };
            this.grpfrShare = new GroupFooterBand { Level = 0 };
            this.grpfrIXVATO = new GroupFooterBand { Level = 2 };
            this.PageFooter = new PageFooterBand();
            this.xrLabelRunDate = new XRLabel();
            this.xrPageInfoRunDate = new XRPageInfo();
            this.xrLabelRunTime = new XRLabel();
            this.xrPageInfoRunTime = new XRPageInfo();
            this.xrLabel1 = new XRLabel();
            this.xrPageInfo1 = new XRPageInfo();
            this.xrLabel2 = new XRLabel();
            this.xrLabel3 = new XRLabel();
            this.xrLine1 = new XRLine();
            this.xrLabel9 = new XRLabel();
            this.xrLabel4 = new XRLabel();
            this.xrLabel5 = new XRLabel();
            this.xrLabel6 = new XRLabel();
            this.xrCompanyLogo = new XRPictureBox();
            this.xrLabel7 = new XRLabel();
            this.xrLabel8 = new XRLabel();
            this.xrLabel10 = new XRLabel();
            this.xrLabel11 = new XRLabel();
            this.xrLabel13 = new XRLabel();
            this.xrLabel14 = new XRLabel();
            this.xrLabel15 = new XRLabel();
            this.xrLabel16 = new XRLabel();
            this.xrLabel17 = new XRLabel();
            this.xrLabel18 = new XRLabel();
            this.xrLabel19 = new XRLabel();
            this.xrLabel20 = new XRLabel();
            this.xrLabel21 = new XRLabel();
            this.xrLabel22 = new XRLabel();
            this.xrLabel23 = new XRLabel();
            this.xrLabel127 = new XRLabel();
            this.xrLabel24 = new XRLabel();
            this.xrLabel25 = new XRLabel();
            this.xrLabel26 = new XRLabel();
            this.xrLabel27 = new XRLabel();
            this.xrLabel30 = new XRLabel();
            this.xrLabel31 = new XRLabel();
            this.xrLabel32 = new XRLabel();
            this.xrLabel33 = new XRLabel();
            this.xrLabel34 = new XRLabel();
            this.lblTradingAccountNo = new XRLabel();
            this.lblFrom = new XRLabel();
            this.xrLabel35 = new XRLabel();
            this.xrLabel100 = new XRLabel();
            this.xrLabel36 = new XRLabel();
            this.xrLabel37 = new XRLabel();
            this.xrLabel12 = new XRLabel();
            this.xrLabel38 = new XRLabel();
            this.xrLabel118 = new XRLabel();
            this.xrLabel39 = new XRLabel();
            this.xrLabel40 = new XRLabel();
            this.xrLabel41 = new XRLabel();
            this.xrLabel42 = new XRLabel();
            this.xrLabel43 = new XRLabel();
            this.lblBillDate = new XRLabel();
            this.xrLabel44 = new XRLabel();
            this.lblBillNo = new XRLabel();
            this.xrLabel46 = new XRLabel();
            this.xrLine2 = new XRLine();
            this.xrLabel125 = new XRLabel();
            this.xrLabel97 = new XRLabel();
            this.xrLabel29 = new XRLabel();
            this.labTotPag = new XRLabel();
            this.xrLabel28 = new XRLabel();
            this.xrLabel232 = new XRLabel();
            this.xrLabel98 = new XRLabel();
            this.xrLabel75 = new XRLabel();
            this.xrTable1 = new XRTable();
            this.xrTable1.Rows.Add(this.xrTableRow1 = new XRTableRow());
            this.xrTableRow1.Cells.Add(this.xrTableCell1 = new XRTableCell());
            this.xrTable2 = new XRTable();
            this.xrTable2.Rows.Add(this.xrTableRow2 = new XRTableRow());
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] { this.xrTableCell2 = new XRTableCell(), this.xrTableCell3 = new XRTableCell(),
                this.xrTableCell4 = new XRTableCell(), this.xrTableCell5 = new XRTableCell(), this.xrTableCell6 = new XRTableCell(),
                this.xrTableCell7 = new XRTableCell(), this.xrTableCell8 = new XRTableCell() });
            this.xrControlStyle1 = new XRControlStyle { Name = "xrControlStyle1" };
            this.xrControlStyle2 = new XRControlStyle { Name = "xrControlStyle2" };
            this.xrControlStyle3 = new XRControlStyle { Name = "xrControlStyle3" };
            this.xrControlStyle4 = new XRControlStyle { Name = "xrControlStyle4" };
            this.xrControlStyle5 = new XRControlStyle { Name = "xrControlStyle5" };
            this.xrControlStyle6 = new XRControlStyle { Name = "xrControlStyle6" };
            this.xrControlStyle7 = new XRControlStyle { Name = "xrControlStyle7" };
            this.xrControlStyle8 = new XRControlStyle { Name = "xrControlStyle8" };
            this.xrControlStyle9 = new XRControlStyle { Name = "xrControlStyle9" };
            this.xrControlStyle10 = new XRControlStyle { Name = "xrControlStyle10" };
            this.tcPageSkip = new Parameter { Name = "tcPageSkip", Value = "" };
            this.parFilePrefix = new Parameter { Name = "FilePrefix", Value = "" };
            this.parameter1 = new Parameter { Name = "GroupOrNot" };
            this.parameter2 = new Parameter { Name = "TalletroLogo" };
            this.parameter3 = new Parameter { Name = "Address1" };
            this.parameter4 = new Parameter { Name = "Address2" };
            this.xrLabel9.SizeF = new System.Drawing.SizeF(400F, 18F);
            this.xrLabel100.SizeF = new System.Drawing.SizeF(400F, 18F);
            this.PageHeader.Controls.AddRange(new XRControl[] { this.xrLabelRunDate, this.xrPageInfoRunDate, this.xrLabelRunTime, this.xrPageInfoRunTime,
                this.xrLabel1, this.xrPageInfo1, this.xrLabel2, this.xrLabel3, this.xrLine1, this.xrLabel9, this.xrLabel4, this.xrLabel5, this.xrLabel6,
                this.xrCompanyLogo, this.xrLabel7, this.xrLabel8, this.xrLabel10, this.xrLabel11 });
            this.GroupHeaderClientCode.Controls.AddRange(new XRControl[] { this.xrTable1, this.xrLabel33, this.lblTradingAccountNo, this.xrLabel34, this.lblFrom });
            this.GroupHeaderShare.Controls.AddRange(new XRControl[] { this.xrLabel118, this.xrLabel12, this.xrLabel43, this.lblBillDate, this.xrLabel44,
                this.lblBillNo, this.xrLabel46, this.xrTable2 });
            this.Detail.Controls.AddRange(new XRControl[] { this.xrLabel127, this.xrLabel13, this.xrLabel14, this.xrLabel15, this.xrLabel16, this.xrLabel17,
                this.xrLabel18, this.xrLabel19, this.xrLabel20, this.xrLabel21, this.xrLabel22, this.xrLabel23 });
            this.grpfrShare.Controls.AddRange(new XRControl[] { this.xrLabel100, this.xrLabel35, this.xrLabel36, this.xrLabel37, this.xrLabel38 });
            this.grpfrIXVATO.Controls.AddRange(new XRControl[] { this.xrLabel24, this.xrLabel25, this.xrLabel26, this.xrLabel27, this.xrLabel39, this.xrLabel40,
                this.xrLabel41, this.xrLabel42 });
            this.grpfrClientCode.Controls.AddRange(new XRControl[] { this.xrLabel30, this.xrLabel31, this.xrLabel32, this.xrLine2 });
            this.PageFooter.Controls.AddRange(new XRControl[] { this.xrLabel125, this.xrLabel97, this.xrLabel29, this.labTotPag, this.xrLabel28,
                this.xrLabel232, this.xrLabel98, this.xrLabel75 });
            this.GroupHeaderShare.BeforePrint += this.GroupHeaderShare_BeforePrint;
            this.grpfrShare.BeforePrint += this.GroupFooterShare_BeforePrint;
            this.Detail.BeforePrint += this.Detail_BeforePrint;
            this.Bands.AddRange(new Band[] { this.Detail, this.TopMargin, this.BottomMargin, this.PageHeader, this.GroupHeader1, this.GroupHeaderClientCode,
                this.GroupHeaderShare, this.grpfrShare, this.grpfrIXVATO, this.grpfrClientCode, this.PageFooter });
            this.StyleSheet.AddRange(new XRControlStyle[] { this.xrControlStyle1, this.xrControlStyle2, this.xrControlStyle3, this.xrControlStyle4,
                this.xrControlStyle5, this.xrControlStyle6, this.xrControlStyle7, this.xrControlStyle8, this.xrControlStyle9, this.xrControlStyle10 });
            this.Parameters.AddRange(new Parameter[] { this.tcPageSkip, this.parFilePrefix, this.parameter1, this.parameter2, this.parameter3,
                this.parameter4, new Parameter { Name = "SortBy" }, new Parameter { Name = "ColCaption" } });
        }
    }
}

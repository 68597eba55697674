/*
 * Declares the fields of ConfirmationStatementReport2 and builds its layout in code rather than
 * from a saved layout. The page header carries a logo, a firm-name label bound to the FirmName
 * parameter, the heading and the run date and time. The Detail band holds one bill row, and the
 * staff subreport cSubreport1 holds one debit, credit and total row. AcctNumber, DebitAmt and
 * CreditAmt come from data bindings. cTotalAmt has no binding, only a BeforePrint handler.
 */
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

namespace FenraTo.Web.Reports.MainReport
{
    public partial class ConfirmationStatementReport2
    {
        // Members the code names and no piece declares: header, bill, staff and case bands, the
        // labels and cells the handlers set or read, their running totals.
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        /// <summary>
        /// Of these five group headers, InitializeComponent puts three in the main band list and
        /// puts GroupHeader_Staff and xrTableCell_HearderStaff inside the staff subreport
        /// cSubreport1.
        /// </summary>
        private GroupHeaderBand tableCell_Payee, xrTableCell_LabelSub2, xrTableCell_Hearder, GroupHeader_Staff, xrTableCell_HearderStaff;
        private GroupFooterBand GroupFooter1;
        private ReportFooterBand reportFooter;
        /// <summary>
        /// Only cSubreport1 gets real content; cSubreport and xrSubreport11 each get a bare
        /// DetailBand.
        /// </summary>
        private DetailReportBand cSubreport, cSubreport1, xrSubreport11;
        private XRTable xrTable2;
        private XRTableRow tableRow7, tableRow_InvoiceNoLabels, tableRow_ReportHeader, xrTableRowBottomHorizontalLine;
        private XRLine ctxtHeaderHorizontalLine;
        private XRPictureBox ctxImageClientFullLogo;
        private XRLabel ctxtReportHeading, txtDate, xrLabel1, xrLabel54, xrLabel56, xrLabel58, xrLabel184, xrReportAmount, xrTotalAmount, chkNameAsPerCard, ccheck, check;
        private XRPageInfo txtDateTime, txtTime;
        /// <summary>
        /// The first six cells form the bill row in Detail; the last three form the staff row.
        /// </summary>
        private XRTableCell tableCell_AcctNumber, xrTableCell_Acct1, tableCell_Atty, tableCell_CasesTitle, xrTableCell_Bot, txtTransactionDate, cDebitAmt, cCreditAmt, cTotalAmt;
        private XRLabel XrLabel38, XrLabel51, XrLabel54, XrLabel67, XrLabel80, XrLabel82, XrLabel83, XrLabel86, XrLabel92, XrLabel95, XrLabel99, XrLabel130,
            XrLabel133, XrLabel136, XrLabel137, XrLabel138, XrLabel148, XrLabel151, XrLabel157, XrLabel163, XrLabel166, XrLabel169, XrLabel171, XrLabel172,
            XrLabel173, XrLabel174, XrLabel177, XrLabel178, XrLabel179, XrLabel180, XrLabel236;
        /// <summary>
        /// Starts at 0 unless the caller sets it.
        /// </summary>
        private Parameter ShowOSDetails;
        private double TotalPayableamount, TotalReportAmount, difference, dblTotalMealAllowances, dblTotalMealAllowances1, dblTotalMealAllowances2,
            dblTotalMealAllowances3, dblTotalMealAllowances4;
        /// <summary>
        /// Both colour counters start at 1, not 0.
        /// </summary>
        private int TransColor = 1, checkTransColor = 1, iRecordCount;

        /// <summary>
        /// Designer half in its plainest form: the bands and controls the code sets, the bill rows
        /// (account cell, padded by the code), the staff lines of each bill (debit, credit, their
        /// total), and the parameters the duplex service fills or the code reads.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.PageHeader = new PageHeaderBand();
            this.tableCell_Payee = new GroupHeaderBand();
            this.xrTableCell_LabelSub2 = new GroupHeaderBand();
            this.xrTableCell_Hearder = new GroupHeaderBand();
            this.GroupHeader_Staff = new GroupHeaderBand();
            this.xrTableCell_HearderStaff = new GroupHeaderBand();
            this.GroupFooter1 = new GroupFooterBand();
            this.reportFooter = new ReportFooterBand();
            this.cSubreport = new DetailReportBand();
            this.cSubreport1 = new DetailReportBand();
            this.xrSubreport11 = new DetailReportBand();
            this.xrTable2 = new XRTable();
            this.tableRow7 = new XRTableRow();
            this.tableRow_InvoiceNoLabels = new XRTableRow();
            this.tableRow_ReportHeader = new XRTableRow();
            this.xrTableRowBottomHorizontalLine = new XRTableRow();
            this.ctxtHeaderHorizontalLine = new XRLine();
            this.ctxImageClientFullLogo = new XRPictureBox();
            this.ctxtReportHeading = new XRLabel();
            this.txtDate = new XRLabel();
            this.txtDateTime = new XRPageInfo();
            this.xrLabel1 = new XRLabel();
            this.txtTime = new XRPageInfo();
            this.xrLabel54 = new XRLabel();
            this.xrLabel56 = new XRLabel();
            this.xrLabel58 = new XRLabel();
            this.tableCell_AcctNumber = new XRTableCell();
            this.xrTableCell_Acct1 = new XRTableCell();
            this.tableCell_Atty = new XRTableCell();
            this.tableCell_CasesTitle = new XRTableCell();
            this.xrTableCell_Bot = new XRTableCell();
            this.txtTransactionDate = new XRTableCell();
            this.cDebitAmt = new XRTableCell();
            this.cCreditAmt = new XRTableCell();
            this.cTotalAmt = new XRTableCell();
            XRLabel loFirmName = new XRLabel();
            XRTable loBillTable = new XRTable();
            XRTableRow loBillRow = new XRTableRow();
            XRTable loStaffTable = new XRTable();
            XRTableRow loStaffRow = new XRTableRow();
            this.ctxtReportHeading.Text = "CONFIRMATION STATEMENT";
            this.txtDate.Text = "Run Date :";
            this.xrLabel1.Text = "Run Time :";
            this.txtDateTime.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.txtTime.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.tableCell_AcctNumber.DataBindings.Add(new XRBinding("Text", null, "AcctNumber"));
            this.cDebitAmt.DataBindings.Add(new XRBinding("Text", null, "DebitAmt"));
            this.cCreditAmt.DataBindings.Add(new XRBinding("Text", null, "CreditAmt"));
            this.tableCell_AcctNumber.BeforePrint += new BeforePrintEventHandler(this.tableCell_AcctNumber_BeforePrint);
            this.xrTableCell_Acct1.BeforePrint += new BeforePrintEventHandler(this.xrTableCell_Acct1_BeforePrint);
            this.cTotalAmt.BeforePrint += new BeforePrintEventHandler(this.cTotalAmt_SummaryRowChanged);
            this.xrTable2.Rows.AddRange(new XRTableRow[] { this.tableRow_ReportHeader, this.tableRow7, this.tableRow_InvoiceNoLabels, this.xrTableRowBottomHorizontalLine });
            loBillRow.Cells.AddRange(new XRTableCell[] { this.tableCell_AcctNumber, this.xrTableCell_Acct1, this.tableCell_Atty, this.tableCell_CasesTitle, this.xrTableCell_Bot, this.txtTransactionDate });
            loBillTable.Rows.Add(loBillRow);
            loStaffRow.Cells.AddRange(new XRTableCell[] { this.cDebitAmt, this.cCreditAmt, this.cTotalAmt });
            loStaffTable.Rows.Add(loStaffRow);
            this.PageHeader.Controls.AddRange(new XRControl[] { this.ctxImageClientFullLogo, loFirmName, this.ctxtReportHeading, this.xrTable2, this.ctxtHeaderHorizontalLine,
                this.txtDate, this.txtDateTime, this.xrLabel1, this.txtTime });
            this.Detail.Controls.Add(loBillTable);
            this.reportFooter.Controls.AddRange(new XRControl[] { this.xrLabel54, this.xrLabel56, this.xrLabel58 });
            DetailBand loStaffDetail = new DetailBand();
            loStaffDetail.Controls.Add(loStaffTable);
            this.cSubreport1.Bands.AddRange(new Band[] { this.GroupHeader_Staff, this.xrTableCell_HearderStaff, loStaffDetail });
            this.cSubreport.Bands.Add(new DetailBand());
            this.xrSubreport11.Bands.Add(new DetailBand());
            this.Bands.AddRange(new Band[] { this.TopMargin, this.PageHeader, this.tableCell_Payee, this.xrTableCell_LabelSub2, this.xrTableCell_Hearder,
                this.Detail, this.cSubreport, this.cSubreport1, this.xrSubreport11, this.GroupFooter1, this.reportFooter, this.BottomMargin });

            this.ShowOSDetails = new Parameter { Name = "ShowOSDetails", Value = 0 };
            Parameter loFirmNameParameter = new Parameter { Name = "FirmName" };
            this.Parameters.AddRange(new Parameter[] { loFirmNameParameter, this.ShowOSDetails, new Parameter { Name = "InvoiceRprtMode", Value = "0" },
                new Parameter { Name = "NotaLegend", Value = "0" }, new Parameter { Name = "isAttorney", Value = "False" }, new Parameter { Name = "XMLFileName", Value = "" },
                new Parameter { Name = "MonthlyCounting", Value = "0" } });
            foreach (string lcName in new[] { "FinYear", "FAddress", "FAddress2", "TransactionDate", "ReportPath", "ScripWiseBreakUp", "tnInstitutionalDtls" })
                this.Parameters.Add(new Parameter { Name = lcName });
            loFirmName.DataBindings.Add(new XRBinding(loFirmNameParameter, "Text", ""));
            this.BeforePrint += new BeforePrintEventHandler(this.ConfirmationStatementReport2_BeforePrint);
        }
    }
}

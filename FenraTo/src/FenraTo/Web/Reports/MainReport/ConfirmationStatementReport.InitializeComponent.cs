/*
 * Builds the confirmation statement's layout in code: a page header with logo, heading and run
 * date/time labels; a group header with name and day labels; a detail table of three cells; a
 * group footer for totals; and three sub report bands. Parameters are registered with defaults
 * such as pWithhold "No" and pCntType "0", plus a second set of Header* names with no value.
 * trxtStockbroker shows the FirmName parameter. The report's BeforePrint and AfterPrint handlers
 * are wired last, once every band and parameter exists.
 */
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

namespace FenraTo.Web.Reports.MainReport
{
    public partial class ConfirmationStatementReport
    {
        // Members the code names and no other piece declares: the header labels, the page-total
        // labels, the logo, the group bands BindReport groups, the three sub reports over the data
        // set's relations, and the cells and totals the handlers of ConfirmationStatementReport.PrintHandlers.cs name by their generated names.
        private XRLabel contractNoteSheetTitle, lblCORRESPONDENT, trxtTitleStockbroker, trxtStockbroker, lblDate, lblRunDate, lblTime, lblRunTime;
        private XRLabel trxtPageTotTitle, TotalAmt, txtPageTotal, DotOrCr, lblGrandTotal, lblName, lblDAY, SummDesc;
        /// <summary>
        /// _SymbolDescription prints the row's ACCOUNT_NO, runs its own BeforePrint handler, and is
        /// hidden unless withholding applies.
        /// </summary>
        private XRTableCell clDescFinYEar, _SymbolDescription;
        private XRPictureBox imageLogo;
        private GroupHeaderBand GroupHeader1, LedgerHeader;
        /// <summary>
        /// InitializeComponent gives each sub report one empty DetailBand and sets no data member
        /// on it.
        /// </summary>
        private DetailReportBand subReport1, subReport3, subReport4;
        private XRTableCell ca9475d4a6ffd7d62b63da92312eb94ab, c843f6eaafc7896ae5b656e788487ccb0, c2ef442c34f99e7c84a0a83a0d3307071, cd5225ab95a181cc366b22bf00659c768,
            cedb6c5deb33f718d51d358919ebe372b, c374cd34c4a23c2d5b51902b66bd5ce30, xrCashChangeCaption, c2f2c995096277b0f07919f0cb66c3a6d,
            cdec93d72e513d1f7db8b6bea3ae69e82, ce4af0b8d877733e438dee90bcc43246b, xrYtdValue, c76e3287f0672f34fd6dd10f9e71e5fe4,
            cf4653368801bb8a63490284a2b153952, cbc852c4d7d950f1364c70af44cc60b35, ca7e3d60a0d30248a97283e12de5b2e84, xrDebitCreditCaption,
            c347fda5603e8eb2ab011e82d41447d07, c24462c6a9c83f80d48c9217440646f93, c253b2015cf91c9c70b0b565f90754b9b, c6600789259383823cb5a8457836c8761,
            c0e6950e6cb6cb4d5a50c4361fe867b8c, cdec4d56a33d0e406b013cee584548876, c54de41195852d57127cc88305f1794c7, cd5eed4b22e835264c4c887d9a3dca3b8,
            c82f188eb232744d4a36263685248cfc3, c53b220a6a9dc4ba7379b8513f78ede48, cdfd695cfecf4e5e42d4e5549e2ecb842;
        private XRLabel ca276b73ab9bbcb1dc65dfee719a1184f, ced239c776ddd6a327064d5759106cafc, c2a1f4b1311d9e9bb4194a96d684f28ab;
        private XRControl c082bf5c395233ec6c465c8a5d9e199a9;
        /// <summary>
        /// These running totals start at 0; this piece never resets them.
        /// </summary>
        private double cad6d7c8e4d61fb1234b6a5a2645659a6, cf5652e5fb9048a282e2d44312301d816, cashEquivalentsChange, ticplusTotal,
            cd330682e36e20e9ce5c4ed57999ca7ed, c7ff8b99067c873509fbf22e7d98ac1a9, c2ef926ae8c77ecdfbb00d99dd382c9ef, c31a80da235bde0cfced9fbec84d92e95;
        /// <summary>
        /// seRowColorToggle and c3b797c3d7009655ed7a69407d6ac733d start at 1 through these
        /// initializers, which run before any constructor body, while groupFooterCount starts at 0.
        /// </summary>
        private int groupFooterCount, seRowColorToggle = 1, c3b797c3d7009655ed7a69407d6ac733d = 1;

        /// <summary>
        /// BindReport calls this when pWithhold is "Yes": the symbol description column is shown
        /// only for withheld symbols.
        /// </summary>
        private void complySymbolWithhold(string tcWithhold)
        {
            // The match is exact and case-sensitive, so "yes", "No" or null all hide the column,
            // and so does the "No" default of pWithhold.
            this._SymbolDescription.Visible = tcWithhold == "Yes";
        }

        /// <summary>
        /// Designer half in its plainest form: the bands, the controls the code sets, the account
        /// rows (the symbol cell pads the account number as the code does), and the parameters the
        /// services fill (ReportProgressDuplexService and MyService set two sets of names) or the
        /// code reads (pWithhold, pCntType, pTotalCurrBalance, pFilenameSchema, DetailType).
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.PageHeader = new PageHeaderBand();
            this.GroupHeader1 = new GroupHeaderBand();
            this.LedgerHeader = new GroupHeaderBand();
            this.GroupHeader2 = new GroupHeaderBand();
            this.GroupHeader3 = new GroupHeaderBand();
            this.GroupHeader4 = new GroupHeaderBand();
            this.GroupFooter1 = new GroupFooterBand();
            this.subReport1 = new DetailReportBand();
            this.subReport3 = new DetailReportBand();
            this.subReport4 = new DetailReportBand();
            this.ctxtReportHeading = new XRLabel();
            this.contractNoteSheetTitle = new XRLabel();
            this.lblCORRESPONDENT = new XRLabel();
            this.trxtTitleStockbroker = new XRLabel();
            this.trxtStockbroker = new XRLabel();
            this.lblDate = new XRLabel();
            this.lblRunDate = new XRLabel();
            this.lblTime = new XRLabel();
            this.lblRunTime = new XRLabel();
            this.imageLogo = new XRPictureBox();
            this.trxtPageTotTitle = new XRLabel();
            this.TotalAmt = new XRLabel();
            this.txtPageTotal = new XRLabel();
            this.DotOrCr = new XRLabel();
            this.lblGrandTotal = new XRLabel();
            this.lblName = new XRLabel();
            this.lblDAY = new XRLabel();
            this.SummDesc = new XRLabel();
            this.clDescFinYEar = new XRTableCell();
            this.txtTransactionDate = new XRTableCell();
            this._SymbolDescription = new XRTableCell();
            XRTable loTable = new XRTable();
            XRTableRow loRow = new XRTableRow();
            this.ctxtReportHeading.Text = "CONFIRMATION STATEMENT";
            this.lblDate.Text = "Run Date :";
            this.lblTime.Text = "Run Time :";
            this.trxtPageTotTitle.Text = "Page Total";
            this._SymbolDescription.DataBindings.Add(new XRBinding("Text", null, "ACCOUNT_NO"));
            this._SymbolDescription.BeforePrint += new BeforePrintEventHandler(this._SymbolDescription_BeforePrint);
            loRow.Cells.AddRange(new XRTableCell[] { this._SymbolDescription, this.clDescFinYEar, this.txtTransactionDate });
            loTable.Rows.Add(loRow);
            this.PageHeader.Controls.AddRange(new XRControl[] { this.imageLogo, this.ctxtReportHeading, this.contractNoteSheetTitle, this.lblCORRESPONDENT,
                this.trxtTitleStockbroker, this.trxtStockbroker, this.lblDate, this.lblRunDate, this.lblTime, this.lblRunTime });
            this.GroupHeader1.Controls.AddRange(new XRControl[] { this.lblName, this.lblDAY });
            this.Detail.Controls.Add(loTable);
            this.GroupFooter1.Controls.AddRange(new XRControl[] { this.SummDesc, this.lblGrandTotal, this.trxtPageTotTitle, this.TotalAmt, this.txtPageTotal, this.DotOrCr });
            this.subReport1.Bands.Add(new DetailBand());
            this.subReport3.Bands.Add(new DetailBand());
            this.subReport4.Bands.Add(new DetailBand());
            this.Bands.AddRange(new Band[] { this.TopMargin, this.PageHeader, this.GroupHeader1, this.LedgerHeader, this.GroupHeader2, this.GroupHeader3,
                this.GroupHeader4, this.Detail, this.GroupFooter1, this.subReport1, this.subReport3, this.subReport4, this.BottomMargin });

            this.CompanyName = new Parameter { Name = "FirmName" };
            this.FinYear = new Parameter { Name = "FinYear" };
            this.Address1 = new Parameter { Name = "FAddress" };
            this.Address2 = new Parameter { Name = "FAddress2" };
            this.TxnDate = new Parameter { Name = "TransactionDate" };
            this.parameter1 = new Parameter { Name = "ReportPath" };
            this.ShowOSDetails = new Parameter { Name = "ShowOSDetails", Value = 0 };
            this.ScripWiseBreakUp = new Parameter { Name = "ScripWiseBreakUp", Value = 0 };
            this.parameter2 = new Parameter { Name = "blnBlackColour" };
            this.parameter3 = new Parameter { Name = "DetailType", Value = "" };
            this.Parameters.AddRange(new Parameter[] { this.CompanyName, this.FinYear, this.Address1, this.Address2, this.TxnDate, this.parameter1,
                this.ShowOSDetails, this.ScripWiseBreakUp, this.parameter2, this.parameter3,
                new Parameter { Name = "pWithhold", Value = "No" }, new Parameter { Name = "pCntType", Value = "0" },
                new Parameter { Name = "pTotalCurrBalance", Value = "False" }, new Parameter { Name = "pFilenameSchema", Value = "" } });
            foreach (string lcName in new[] { "HeaderCompanyName", "HeaderFinancialYear", "HeaderCompanyAddress", "HeaderCompanyAddress2", "HeaderTradeDate",
                "HeaderTitle", "HeaderOSDetail", "HeaderHidePageNo", "HeaderScripWiseBreakUp", "HeaderBlackColour" })
                this.Parameters.Add(new Parameter { Name = lcName });
            this.trxtStockbroker.DataBindings.Add(new XRBinding(this.CompanyName, "Text", ""));
            this.BeforePrint += new BeforePrintEventHandler(this.itfReport_BeforePrint);
            this.AfterPrint += new System.EventHandler(this.ConfirmationStatementReport_AfterPrint);
        }
    }
}

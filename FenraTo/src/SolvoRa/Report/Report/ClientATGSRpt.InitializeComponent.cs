/*
 * Builds the client report's layout and binds it to the fields held by the other half of the
 * class. InitializeComponent creates the bands, the page-header controls, a group header keyed on
 * ClientID that starts a new page for every client after the first, a detail table showing code
 * and name, and the named parameters. The properties read and write fields of the other half, so
 * both halves share one state. SetupGridLayout needs TopMargin to exist, so it must run after
 * InitializeComponent. LoadClientDetails copies one client's name and address into the hidden
 * header labels.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using Model;

namespace SolvoRa.Report.Report
{
    public partial class ClientATGSRpt
    {
        // Members the code names by their generated names: the user's list, logo, status batch,
        // callback, container, the five exchange-parameter arrays and their counter join the
        // report's own fields; the logos, office/website/CIN labels, run date/time labels and the
        // header line are declared here, with the labels and amounts the firm layout (ClientATGSRpt.PrintHandlers.cs) sets.
        private MemoryStream cfbc68893ebf378e7f135321f30562eb7 { get { return _mslogo; } }
        /// <summary>
        /// Assigning here replaces the list held in _ReportStatus, so both halves see the new list.
        /// </summary>
        private List<ReportStatus> reportStatusEntries { get { return _ReportStatus; } set { _ReportStatus = value; } }
        private PDFGenerated ce31033bd53cd1185b9234a823b55687f { get { return PDFGenerates; } }
        /// <summary>
        /// Reads and writes invoiceRowVisibleAd directly; changes made here show up in the other
        /// half.
        /// </summary>
        private int rowCount { get { return invoiceRowVisibleAd; } set { invoiceRowVisibleAd = value; } }
        private string[] c1a9a10a479588f1185790cf95e8e624b { get { return casePrice; } }
        private string[] cc2969cf025c6f7edee77c900f1525ae6 { get { return escPercent; } }
        private string[] ced3827955229c63eb2625c137ce6ba73 { get { return escAmount; } }
        private string[] c52e8eff6b05713dbcffd0a224fae2a30 { get { return payableAmount; } }
        /// <summary>
        /// Null until InitializeComponent assigns TopMargin; reading it earlier and using Controls
        /// throws.
        /// </summary>
        private TopMarginBand topMargin { get { return TopMargin; } }
        private XRPictureBox xrPictureBox1 { get { return pictureBox1; } }
        private XRPictureBox xrPictureBox2 { get { return pictureBox2; } }
        private XRPictureBox xrPictureBox3 { get { return pictureBox3; } }
        private XRPictureBox xrPictureBox4 { get { return pictureBox4; } }
        /// <summary>
        /// Returns the same control as xrPictureBox1.
        /// </summary>
        private XRPictureBox PictureBox1 { get { return pictureBox1; } }
        /// <summary>
        /// These start as empty strings, not null, so they can be concatenated or compared before
        /// anything sets them.
        /// </summary>
        private string currentColumnValue = "", billNumberDBColumn = "", ClientLogoCEIndia = "", ClientLogo = "", ReportPdfFooter = "";
        private int headerControlCount;
        private double secureProrata, sendToLager, currentCosts, lastCosts, secureProrata1, sendToLager1, currentCosts1, lastCosts1,
            _secureProrata, _sendToLager, _currentCosts, _lastCosts;
        private XRPictureBox c1c37e8d1afac91ac8e6ce7a2f308af8e, c0b074c300b056780f0f3ad048994983e, xrLogo;
        private XRLabel xrCompanyAddress, xrWebsite, xrCorpOfficeAddress, xrCinGst,
            c26cb548325ae042ac81873e9172a515e, c6bf906f99b09a0b2ed6d8a80db52a237;
        private XRPageInfo c4605937b7285b350d525e2b6ac7600d8, cf685f46a373f9b4097633d3abef889a1;
        private XRLine c8e626c8b8375c1642681fbb05d3290ca;
        /// <summary>
        /// Field initializers run before the constructor body, so these labels exist before
        /// InitializeComponent. None of them is added to a band there.
        /// </summary>
        private XRLabel lbl1 = new XRLabel(), lbl2 = new XRLabel(), lbl3 = new XRLabel(), lbl4 = new XRLabel(), lbl9 = new XRLabel(), lbl10 = new XRLabel(),
            lbl11 = new XRLabel(), lbl12 = new XRLabel(), lbl16 = new XRLabel(), lblDeductionTitle = new XRLabel(), lblDeductionHourEn = new XRLabel(),
            lblDeductionTotalDeductionEn = new XRLabel(), lblDeductionHourDe = new XRLabel(), lblDeductionTotalDeductionDe = new XRLabel(),
            lblDeductionRemaingRefundableEn = new XRLabel(), lblDeductionRemaingRefundableDe = new XRLabel(), lblTitleForKanz = new XRLabel(),
            lblTitleForKanz2 = new XRLabel(), lblTitleForBG = new XRLabel(), lblTitleForBG2 = new XRLabel(), lblTitleForBG3 = new XRLabel(),
            lblRowMoneyRem = new XRLabel(), lblOverPayment = new XRLabel(), lblBrandsetzungDe2 = new XRLabel();

        /// <summary>
        /// Designer half in its plainest form: the bands (a group per client, bookmarked by ClientID so
        /// ExportSinglePdf can split the document), the header controls the code sets, the client
        /// columns, and the parameters the services fill by name.
        /// </summary>
        private void InitializeComponent()
        {
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.PageHeader = new PageHeaderBand();
            this.GroupHeader1 = new GroupHeaderBand();
            this.Detail = new DetailBand();
            this.PageFooter = new PageFooterBand();
            this.pictureBox1 = new XRPictureBox();
            this.pictureBox2 = new XRPictureBox();
            this.pictureBox3 = new XRPictureBox();
            this.pictureBox4 = new XRPictureBox();
            this.c1c37e8d1afac91ac8e6ce7a2f308af8e = new XRPictureBox();
            this.c0b074c300b056780f0f3ad048994983e = new XRPictureBox();
            this.xrLogo = new XRPictureBox();
            this.ctxtCompanyName = new XRLabel { WidthF = 650F };
            this.ctxtCompanyName2 = new XRLabel { WidthF = 650F, Visible = false };
            this.txtCompanyAddress = new XRLabel { WidthF = 650F, Visible = false };
            this.ctxtReportHeading = new XRLabel { WidthF = 650F };
            this.xrLabel30 = new XRLabel { Visible = false };
            this.xrLabel35 = new XRLabel { Visible = false };
            this.xrLabel40 = new XRLabel { Visible = false };
            this.xrLabel44 = new XRLabel { Visible = false };
            this.xrLabel47 = new XRLabel { Visible = false };
            this.xrLabel113 = new XRLabel();
            this.xrLabel114 = new XRLabel();
            this.xrLabel115 = new XRLabel();
            this.xrLabel116 = new XRLabel();
            this.xrLabel117 = new XRLabel();
            this.xrCompanyAddress = new XRLabel { WidthF = 650F };
            this.xrWebsite = new XRLabel { WidthF = 650F };
            this.xrCorpOfficeAddress = new XRLabel { WidthF = 650F };
            this.xrCinGst = new XRLabel { WidthF = 650F };
            this.c26cb548325ae042ac81873e9172a515e = new XRLabel { Text = "Run Date :" };
            this.c6bf906f99b09a0b2ed6d8a80db52a237 = new XRLabel { Text = "Run Time :" };
            this.c4605937b7285b350d525e2b6ac7600d8 = new XRPageInfo { PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime };
            this.cf685f46a373f9b4097633d3abef889a1 = new XRPageInfo { PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime };
            this.c8e626c8b8375c1642681fbb05d3290ca = new XRLine { WidthF = 650F };
            this.PageHeader.Controls.AddRange(new XRControl[] { this.c1c37e8d1afac91ac8e6ce7a2f308af8e, this.c0b074c300b056780f0f3ad048994983e, this.xrLogo,
                this.ctxtCompanyName, this.ctxtCompanyName2, this.txtCompanyAddress, this.ctxtReportHeading, this.xrLabel30, this.xrLabel35, this.xrLabel40, this.xrLabel44, this.xrLabel47,
                this.xrCompanyAddress, this.xrCorpOfficeAddress, this.xrWebsite, this.xrCinGst,
                this.c26cb548325ae042ac81873e9172a515e, this.c4605937b7285b350d525e2b6ac7600d8, this.c6bf906f99b09a0b2ed6d8a80db52a237, this.cf685f46a373f9b4097633d3abef889a1,
                this.c8e626c8b8375c1642681fbb05d3290ca });

            // One group per client, with the client's name and address lines.
            this.GroupHeader1.GroupFields.Add(new GroupField("ClientID"));
            this.GroupHeader1.PageBreak = PageBreak.BeforeBandExceptFirstEntry;
            this.xrLabel4 = new XRLabel();
            this.xrLabel6 = new XRLabel { WidthF = 400F };
            this.xrLabel8 = new XRLabel { WidthF = 400F };
            this.xrLabel11 = new XRLabel { WidthF = 400F };
            this.xrLabel17 = new XRLabel { WidthF = 400F };
            this.xrLabel4.DataBindings.Add(new XRBinding("Text", null, "ClientID"));
            this.xrLabel4.DataBindings.Add(new XRBinding("Bookmark", null, "ClientID"));
            this.xrLabel6.DataBindings.Add(new XRBinding("Text", null, "CCLIENTNAME"));
            this.xrLabel8.DataBindings.Add(new XRBinding("Text", null, "CADDRESS1"));
            this.xrLabel11.DataBindings.Add(new XRBinding("Text", null, "CADDRESS2"));
            this.xrLabel17.DataBindings.Add(new XRBinding("Text", null, "CADDRESS3"));
            this.GroupHeader1.Controls.AddRange(new XRControl[] { this.xrLabel4, this.xrLabel6, this.xrLabel8, this.xrLabel11, this.xrLabel17,
                this.xrLabel113, this.xrLabel114, this.xrLabel115, this.xrLabel116, this.xrLabel117 });

            this.xrTable1 = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.xrTableCell1 = new XRTableCell { WidthF = 150F };
            this.xrTableCell2 = new XRTableCell { WidthF = 300F };
            this.xrTableCell1.DataBindings.Add(new XRBinding("Text", null, "CCLIENTCODE"));
            this.xrTableCell2.DataBindings.Add(new XRBinding("Text", null, "CCLIENTNAME"));
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] { this.xrTableCell1, this.xrTableCell2 });
            this.xrTable1.Rows.AddRange(new XRTableRow[] { this.xrTableRow1 });
            this.xrTable1.BeforePrint += new BeforePrintEventHandler(this.xrTable1_BeforePrint);
            this.Detail.Controls.Add(this.xrTable1);
            this.GroupHeader1.BeforePrint += new BeforePrintEventHandler(this.GroupHeader1_BeforePrint);

            this.lcFileName = new Parameter { Name = "lcFileName", Value = "" };
            this.tcCompanyName = new Parameter { Name = "tcCompanyName", Value = "" };
            this.ldTransDateFrom = new Parameter { Name = "ldTransDateFrom" };
            this.ldTransDateTo = new Parameter { Name = "ldTransDateTo" };
            this.tcFinYear = new Parameter { Name = "tcFinYear", Value = "" };
            this.Parameters.AddRange(new Parameter[] { this.lcFileName, this.tcCompanyName, this.ldTransDateFrom, this.ldTransDateTo, this.tcFinYear });
            // Parameters MyService (AGTS cash) and Service (ATGS per client) fill by name; the XML branch reads FileNameWithPath.
            foreach (string lcName in new string[] { "AGTSFile", "Basisofreport", "Financialyear", "FromDate", "ToDate", "parClientReportName", "parFromClient",
                "parToClient", "parLogo", "parclientCode", "parFolderPath", "par3", "parFinancialYear", "parfrom", "parto", "par6", "FileNameWithPath" })
                this.Parameters.Add(new Parameter { Name = lcName, Value = "" });
            this.Bands.AddRange(new Band[] { this.TopMargin, this.PageHeader, this.GroupHeader1, this.Detail, this.PageFooter, this.BottomMargin });
        }

        /// <summary>
        /// The exchange-parameter grid: the top margin's designer controls are counted so that
        /// topMargin_BeforePrint can replace them by the table GetXrTable builds.
        /// </summary>
        private void SetupGridLayout()
        {
            // Counts only the controls present at this moment. InitializeComponent adds none to
            // TopMargin, so calling this right after it stores 0.
            headerControlCount = topMargin.Controls.Count;
            // Each call attaches another handler, so calling this twice runs topMargin_BeforePrint
            // twice per print.
            topMargin.BeforePrint += new BeforePrintEventHandler(this.topMargin_BeforePrint);
        }

        /// <summary>The client's name and address lines (MAC layout) from the report's client list.</summary>
        private void LoadClientDetails(string tcClientId)
        {
            // A null list is treated as empty. Only the stored ClientID is trimmed: " 42 " matches
            // "42" but not " 42". With duplicate IDs the first match wins.
            ClientAGTSReportSC loClient = (_listClientpledge ?? new List<ClientAGTSReportSC>()).FirstOrDefault(o => Convert.ToString(o.ClientID).Trim() == tcClientId);
            // With no match, the labels keep whatever text they already had.
            if (loClient == null) return;
            // xrLabel30 was created hidden, so setting its text does not make it visible.
            this.xrLabel30.Text = loClient.CCLIENTNAME;
            // Null parts join as empty. An empty middle line leaves a double space: "A", "", "C"
            // gives "A  C".
            this.xrLabel44.Text = (loClient.CADDRESS1 + " " + loClient.CADDRESS2 + " " + loClient.CADDRESS3).Trim();
        }

        private void XrTable_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
    }
}

/*
 * Sets up a ledger report grouped by client code. Read-only alias properties expose the user, logo
 * stream, image and dataset under the names other pieces use, and the data-source handler forwards
 * to HandleDataSourceDemanded. InitializeComponent builds the page header, the client group
 * header, the ledger-line detail band with its controls placed side by side 160 units apart, the
 * totals footer and the page footer, wires each BeforePrint handler (the two report-level ones run
 * in the order attached) and registers typed parameters. Resource1 supplies the strings the print
 * handlers read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using Model;

namespace FenraTo.Web.Reports
{
    public partial class RptFinLedger_Galvinia
    {
        // Names the other pieces use for the fields RptFinLedger_Galvinia.Designer.cs holds.
        private modUser gLicUserRow { get { return currentuser; } }
        /// <summary>
        /// These two and gLicUserRow only read currentuser; none has a setter, so the user can only
        /// be replaced through currentuser itself.
        /// </summary>
        private modUser clsSV { get { return currentuser; } }
        private modUser c4d0ff5ecbfc7bbf79a3dea8615a014f2 { get { return currentuser; } }
        private List<ReportStatus> reportStatusEntries { get { return reportStstus; } set { reportStstus = value; } }
        private PDFGenerated ce31033bd53cd1185b9234a823b55687f { get { return PDFGenerates; } }
        /// <summary>
        /// Returns the same stream object as lFISInvesterSmsReport, so rewinding or disposing it
        /// through one name affects the other.
        /// </summary>
        private MemoryStream moLogoUrl { get { return mLogomemory; } }
        private Image moDefaultImage { get { return mlogo; } }
        private List<Model.MainReport.AdsReportImage> alstReportImages { get { return loAdsRptImg; } }
        private DataSet DSReport { get { return mDemat; } }
        private MemoryStream lFISInvesterSmsReport { get { return mLogomemory; } }

        /// <summary>
        /// Plain fields that InitializeComponent never sets, so they stay null until other pieces
        /// assign them.
        /// </summary>
        private string lcCompanyDemat_AccountType, LEClientCode, strExch, clientlogo, lcDefaultLogoPath, lcfwLogo;
        private DataSet dsFinLedger;
        private object objLedger, objClient, objFirm, objSummary;

        /// <summary>
        /// Declared here and created in InitializeComponent; code that touches them before that
        /// call sees null.
        /// </summary>
        private XRPictureBox xrPicReportLogo, xrCompanyLogoCommon, xrPicClientLogoBody, xrPictureBox3;
        private XRLabel xrOpnBal, xrLabel36, xrCrDrAmt, xrCrDr, xrClosingBalAmt, xrOpeningBalAmt, xrTextDebitTotal, xrTextCreditTotal,
            lblNetBalance, lblReportImageMessage, ctxtDate, DynamicImageText, xrBranchest;
        private XRTableCell xrTableCell6;
        private XRLine xrLine3, xrLine6;
        private XRSubreport XRSubReport;
        private GroupHeaderBand xrGroupCode, xrAccountType, xrAccDetArea, xrClientRegisterationDetails, xrClientPartnershipDetails,
            xrCompanyRegisterationDetails, xrAccountLedeger;
        private GroupFooterBand xrPosDet;
        private DetailReportBand cdt7, ctblPastActivities;
        private Parameter drpTempLedgerFileList, drpCompanyName, drpIncomeTaxPANNo, ShowDetCheckEditParam, Hidden_IsTransFinanced,
            p_DtFinFromDate, p_DtFinToDate, ccece819277272959676005d525cfbe8b;

        /// <summary>
        /// The date format the report-date line uses (short date with the AM/PM marker).
        /// </summary>
        private static class AAAA
        {
            public static class DateTimeFormat
            {
                /// <summary>
                /// Custom format with a two-digit day and month, a four-digit year, a 12-hour clock
                /// and the current culture's AM/PM designator, so a time of 14:07 prints as 02:07
                /// PM.
                /// </summary>
                public const string FxShortDate_tt = "dd/MM/yyyy hh:mm tt";
            }
        }

        /// <summary>
        /// Passes sender and arguments on unchanged, so all data loading lives in
        /// HandleDataSourceDemanded.
        /// </summary>
        private void RptPnLTrialBalanceNew_DataSourceDemanded(object sender, EventArgs e)
        {
            HandleDataSourceDemanded(sender, e);
        }

        /// <summary>
        /// The text beside the footer image: "LE" or "REG", as GroupFooter1_BeforePrint chooses.
        /// </summary>
        private void SetDynamicImageText(string tcType)
        {
            // Overwrites the label text outright, so the last type set before the label prints is
            // the one shown.
            DynamicImageText.Text = tcType;
        }

        /// <summary>
        /// Designer half in its plainest form: the client group over tblPastActivities (the first
        /// table, one row per client) with its e-mail relation and the ledger lines of the
        /// ClientTaxTran relation (debit and credit), the
        /// closing footer with totals, the controls the code sets, and the parameters the code reads
        /// and ReportProgressDuplexService fills. Areas the code shows or hides (account type,
        /// registration details, positions) are kept as empty bands: their content is not known.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Detail = new DetailBand();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.PageHeader = new PageHeaderBand();
            this.GroupHeader1 = new GroupHeaderBand();
            this.GroupFooter1 = new GroupFooterBand();
            this.PageFooter = new PageFooterBand();
            this.xrGroupCode = new GroupHeaderBand();
            this.xrAccountType = new GroupHeaderBand();
            this.xrAccDetArea = new GroupHeaderBand();
            this.xrClientRegisterationDetails = new GroupHeaderBand();
            this.xrClientPartnershipDetails = new GroupHeaderBand();
            this.xrCompanyRegisterationDetails = new GroupHeaderBand();
            this.xrAccountLedeger = new GroupHeaderBand();
            this.xrPosDet = new GroupFooterBand();
            this.cdt7 = new DetailReportBand();
            this.ctblPastActivities = new DetailReportBand();
            this.XRSubReport = new XRSubreport();
            this.xrPicReportLogo = new XRPictureBox();
            this.xrCompanyLogoCommon = new XRPictureBox();
            this.xrPicClientLogoBody = new XRPictureBox();
            this.xrPictureBox3 = new XRPictureBox();
            this.xrPictureBox1 = new XRPictureBox();
            this.xrTableCell6 = new XRTableCell();
            this.xrLine3 = new XRLine();
            this.xrLine6 = new XRLine();
            this.xrOpnBal = new XRLabel();
            this.xrLabel36 = new XRLabel();
            this.xrCrDrAmt = new XRLabel();
            this.xrCrDr = new XRLabel();
            this.xrClosingBalAmt = new XRLabel();
            this.xrOpeningBalAmt = new XRLabel();
            this.xrTextDebitTotal = new XRLabel();
            this.xrTextCreditTotal = new XRLabel();
            this.lblNetBalance = new XRLabel();
            this.lblReportImageMessage = new XRLabel();
            this.ctxtDate = new XRLabel();
            this.DynamicImageText = new XRLabel();
            this.xrBranchest = new XRLabel();
            this.ctxtCompanyName = new XRLabel();
            this.ctxtCompanyWebSite = new XRLabel();
            this.ctxtComplianceEmail_Tele = new XRLabel();
            this.ctxtCompliancePerson = new XRLabel();
            this.ctxtFooterLine1 = new XRLabel();
            this.ctxtFooterLine2 = new XRLabel();
            this.ctxtFooterLine3 = new XRLabel();
            this.ctxtFooterLine4 = new XRLabel();
            this.ctxtFooterLine5 = new XRLabel();
            this.ctxtQwery = new XRLabel();
            this.lblActivation = new XRLabel();
            this.lblCrAmount = new XRLabel();
            this.lblCumulativefigure = new XRLabel();
            this.lblDate = new XRLabel();
            this.lblDescription = new XRLabel();
            this.lblDrAmount = new XRLabel();
            this.lblEntryWiseFigure = new XRLabel();
            this.lblExchange = new XRLabel();
            this.lblMode = new XRLabel();
            this.lblNetCrAmount = new XRLabel();
            this.lblNetDrBalance = new XRLabel();
            this.lblSegment = new XRLabel();
            this.xrLabel1 = new XRLabel();
            this.xrLabel2 = new XRLabel();
            this.xrLabel5 = new XRLabel();
            this.xrLabel12 = new XRLabel();
            this.xrLabel24 = new XRLabel();
            this.xrLabel29 = new XRLabel();
            this.xrLabel34 = new XRLabel();
            this.xrLabel40 = new XRLabel();
            this.xrLabel41 = new XRLabel();
            this.xrLabel42 = new XRLabel();
            this.xrLabel43 = new XRLabel();
            this.xrLabel50 = new XRLabel();
            this.xrLabel56 = new XRLabel();
            this.xrLabel57 = new XRLabel();
            this.xrLabel58 = new XRLabel();
            this.xrLabel60 = new XRLabel();
            this.xrLabel61 = new XRLabel();
            this.xrLabel62 = new XRLabel();
            this.xrLabel63 = new XRLabel();
            this.xrLabel64 = new XRLabel();
            this.xrLabel65 = new XRLabel();
            this.xrLabel66 = new XRLabel();
            this.xrLabel67 = new XRLabel();
            this.xrLabel68 = new XRLabel();
            this.xrLabel69 = new XRLabel();
            this.xrLabel70 = new XRLabel();
            this.xrLabel71 = new XRLabel();
            this.xrLabel73 = new XRLabel();
            this.xrLabel183 = new XRLabel();
            this.xrTxtFromDate = new XRLabel();
            this.xrPageInfo7 = new XRPageInfo();
            this.xrPageInfo8 = new XRPageInfo();
            this.xrPageInfo9 = new XRPageInfo();
            this.lblDate.Text = "Date";
            this.lblDescription.Text = "Description";
            this.lblDrAmount.Text = "Debit";
            this.lblCrAmount.Text = "Credit";
            this.xrLabel42.Text = "Page";
            this.xrPageInfo8.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.xrLabel40.Text = "of";
            this.xrPageInfo9.PageInfo = DevExpress.XtraPrinting.PageInfo.Total;
            this.xrPageInfo7.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrLabel50.Text = "Run Date :";
            this.xrTextDebitTotal.BeforePrint += new BeforePrintEventHandler(this.xrTextDebitTotal_BeforePrint);
            this.xrTextCreditTotal.BeforePrint += new BeforePrintEventHandler(this.xrTextCreditTotal_BeforePrint);
            this.xrOpeningBalAmt.BeforePrint += new BeforePrintEventHandler(this.xrBalDrAmt_BindingEvent_PrintOnPage_1);
            this.xrClosingBalAmt.BeforePrint += new BeforePrintEventHandler(this.xrBalCrAmt_BindingEvent_PrintOnPage_1);
            this.xrLabel36.BeforePrint += new BeforePrintEventHandler(this.cActAmount_BeforePrint);
            this.ctxtCompanyName.BeforePrint += new BeforePrintEventHandler(this.xrCompanyName_BindingEvent_PrintOnPage);
            this.xrLabel12.BeforePrint += new BeforePrintEventHandler(this.xrLabel12_BindingEvent_PrintOnPage);
            this.xrLabel29.BeforePrint += new BeforePrintEventHandler(this.xrIncomTaxPANNo_BindingEvent_PrintOnPage);
            this.xrLabel71.BeforePrint += new BeforePrintEventHandler(this.FIR);
            this.xrLabel73.BeforePrint += new BeforePrintEventHandler(this.MER);
            this.xrLabel183.BeforePrint += new BeforePrintEventHandler(this.lblPartyName_BeforePrint);
            this.xrTxtFromDate.BeforePrint += new BeforePrintEventHandler(this.TopPart_BeforePrint);
            this.xrPictureBox3.BeforePrint += new BeforePrintEventHandler(this.xrPictureBox3_BeforePrint);
            this.xrPicReportLogo.BeforePrint += new BeforePrintEventHandler(this.xrPicReportLogo_BeforePrint);
            this.DynamicImageText.BeforePrint += new BeforePrintEventHandler(this.DynamicImageText_BeforePrint);
            this.GroupHeader1.BeforePrint += new BeforePrintEventHandler(this.GroupHeader1_BeforePrint);
            this.GroupFooter1.BeforePrint += new BeforePrintEventHandler(this.GroupFooter1_BeforePrint);
            this.Detail.BeforePrint += new BeforePrintEventHandler(this.xrDetailBand1_BeforePrint);
            this.BeforePrint += new BeforePrintEventHandler(this.RptFinLedger_BeforePrint_1);
            this.BeforePrint += new BeforePrintEventHandler(this.RptFinLedger_BeforePrint);
            this.PageHeader.Controls.AddRange(new XRControl[] { this.xrCompanyLogoCommon, this.xrPicClientLogoBody, this.xrPictureBox1, this.xrPicReportLogo,
                this.lblReportImageMessage, this.ctxtCompanyName, this.ctxtCompanyWebSite, this.xrLabel34, this.ctxtDate, this.xrTxtFromDate, this.xrBranchest });
            this.GroupHeader1.GroupFields.Add(new GroupField("AdClientCode"));
            this.xrLabel24.DataBindings.Add(new XRBinding("Text", null, "AdClientCode"));
            this.xrLabel183.DataBindings.Add(new XRBinding("Text", null, "ClientName"));
            this.GroupHeader1.Controls.AddRange(new XRControl[] { this.xrLabel24, this.xrLabel183, this.xrLabel29, this.xrLabel12, this.xrLabel71, this.xrLabel73,
                this.xrLabel56, this.xrLabel57, this.xrLabel58, this.xrLabel41, this.xrLabel43, this.lblMode, this.lblDate, this.xrLabel1, this.xrLabel2, this.lblDescription,
                this.lblDrAmount, this.lblCrAmount, this.lblEntryWiseFigure, this.lblCumulativefigure, this.lblNetDrBalance, this.lblNetCrAmount, this.lblExchange,
                this.lblSegment, this.lblActivation, this.xrLabel60, this.xrLabel61, this.xrLabel62, this.xrLabel63, this.xrLabel64, this.xrLabel65, this.xrLabel66,
                this.xrLabel67, this.xrLabel68, this.xrLabel69, this.xrLabel70 });
            this.xrCrDrAmt.DataBindings.Add(new XRBinding("Text", null, "VDebit"));
            this.xrLabel5.DataBindings.Add(new XRBinding("Text", null, "VCredit"));
            DetailBand loLedgerLines = new DetailBand();
            loLedgerLines.Controls.AddRange(new XRControl[] { this.xrCrDrAmt, this.xrLabel5, this.xrOpnBal, this.xrLabel36 });
            XRTable loTotals = new XRTable();
            XRTableRow loTotalsRow = new XRTableRow();
            loTotalsRow.Cells.Add(this.xrTableCell6);
            loTotals.Rows.Add(loTotalsRow);
            this.xrTableCell6.Text = "Net Balance";
            this.GroupFooter1.Controls.AddRange(new XRControl[] { this.xrCrDr, this.xrOpeningBalAmt, this.xrClosingBalAmt, this.xrTextDebitTotal, this.xrTextCreditTotal,
                this.xrLine3, this.lblNetBalance, loTotals, this.xrLine6, this.DynamicImageText, this.ctxtQwery, this.ctxtCompliancePerson, this.xrPictureBox3,
                this.ctxtComplianceEmail_Tele, this.ctxtFooterLine1, this.ctxtFooterLine2, this.ctxtFooterLine3, this.ctxtFooterLine4, this.ctxtFooterLine5 });
            this.PageFooter.Controls.AddRange(new XRControl[] { this.xrLabel42, this.xrPageInfo8, this.xrLabel40, this.xrPageInfo9, this.xrLabel50, this.xrPageInfo7 });
            ReportLayoutFill.StackControls(this.PageHeader, this.GroupHeader1, this.GroupFooter1, this.PageFooter);
            float lnLeft = 0F;
            foreach (XRControl loControl in loLedgerLines.Controls)
            {
                loControl.LocationFloat = new DevExpress.Utils.PointFloat(lnLeft, 0F);
                loControl.SizeF = new SizeF(160F, 23F);
                lnLeft += 160F;
            }
            this.cdt7.Bands.Add(new DetailBand());
            this.ctblPastActivities.Bands.Add(loLedgerLines);
            this.drpTempLedgerFileList = new Parameter { Name = "drpTempLedgerFileList", Value = "" };
            this.drpCompanyName = new Parameter { Name = "drpCompanyName" };
            this.drpIncomeTaxPANNo = new Parameter { Name = "drpIncomeTaxPANNo" };
            this.ShowDetCheckEditParam = new Parameter { Name = "ShowDetCheckEditParam", Type = typeof(bool), Value = false };
            this.Hidden_IsTransFinanced = new Parameter { Name = "Hidden_IsTransFinanced", Type = typeof(bool), Value = false };
            this.p_DtFinFromDate = new Parameter { Name = "p_DtFinFromDate", Type = typeof(DateTime) };
            this.p_DtFinToDate = new Parameter { Name = "p_DtFinToDate", Type = typeof(DateTime) };
            this.ccece819277272959676005d525cfbe8b = new Parameter { Name = "ccece819277272959676005d525cfbe8b", Value = "" };
            this.Parameters.AddRange(new Parameter[] { this.drpTempLedgerFileList, this.drpCompanyName, this.drpIncomeTaxPANNo, this.ShowDetCheckEditParam,
                this.Hidden_IsTransFinanced, this.p_DtFinFromDate, this.p_DtFinToDate, this.ccece819277272959676005d525cfbe8b,
                new Parameter { Name = "P_IncOpBalCheck", Type = typeof(bool), Value = true }, new Parameter { Name = "G_ISCheck", Type = typeof(bool), Value = false } });
            // Parameters ReportProgressDuplexService fills.
            foreach (string lcName in new string[] { "FromDate", "ToDate", "HideFrom", "HideTo", "pThu", "Building", "Developer", "Manager", "fiscalYear",
                "SubReport", "DetailReport", "Sortby", "OwnerInformation", "GridFilter" })
                this.Parameters.Add(new Parameter { Name = lcName });
            this.Bands.AddRange(new Band[] { this.TopMargin, this.PageHeader, this.GroupHeader1, this.Detail, this.cdt7, this.ctblPastActivities, this.GroupFooter1, this.PageFooter, this.BottomMargin });
        }
    }

    /// <summary>
    /// The ledger's parameter-name resource (Resource1.resx), read by RptFinLedger_Galvinia.PrintHandlers; the
    /// .resx is not in the repository: each entry the code reads compiles and returns an empty string.
    /// </summary>
    internal static class Resource1
    {
        /// <summary>
        /// Getters with no backing field: each read returns a constant, so no state is kept between
        /// reads.
        /// </summary>
        public static string pc_LedgerClientCode { get { return ""; } }
        public static string pc_LedgerFillerBranch { get { return ""; } }
        public static string pc_LedgerFillerClient { get { return ""; } }
        public static string pc_ReportFiller { get { return ""; } }
        public static string pc_LedgerFillerReport { get { return ""; } }
        public static string pc_ReportFillerSubBroker { get { return ""; } }
        public static string pc_LedgerFillerSubBroker { get { return ""; } }
        public static string pc_LedgerFillerTrader { get { return ""; } }
        public static string pc_LedgerFillerFamily { get { return ""; } }
        public static string pc_LedgerFillerArea { get { return ""; } }
        public static string pc_LedgerFillerRegion { get { return ""; } }
        public static string pc_LedgerGroupFilterString { get { return ""; } }
    }
}

/*
 * Prints a subsidiary financial ledger from a DataSet. Its named tables supply the general,
 * compliance and note data for headers and footers. Every constructor builds the layout, and all
 * but the batch-PDF one hook DataSourceDemanded so that AttachDatasource runs when the report
 * needs data. AttachDatasource takes a DataSet passed in or reads one from an XML file, copies
 * header, footer and compliance text into public fields, and binds the data last. ExportSinglePdf
 * renders the whole document once and splits its pages by bookmark into one PDF per bookmark,
 * which can be password-protected per client. It reports per-file statuses in batches through the
 * PDFGenerates event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Web;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraReports.UI;
using SolvoRa.Report.ReportService;
using FenraTo.MasReport;
using BLL;
using Model;


namespace FenraTo.Web.Reports
{
    public partial class RptSubFinLedger : ReportBase
    {
        /// <summary>
        /// Set by ExportPdf from the pDataFile parameter value just before export, and cleared in
        /// the after-print handler.
        /// </summary>
        public string lcAAAA;
        public string lcClientCode;
        public string lcComplianceOfficer;
        public string lcComplianceEmailId;
        public string lcComplianceContact;
        public string lcCompanayPANNo;
        /// <summary>
        /// Filled by AttachDatasource from the first row of the ~CompliInfo table; these stay at
        /// their previous values when that table is missing or empty.
        /// </summary>
        public string lcHeader1;
        public string lcHeader2;
        public string lcHeader3;
        public string lcLastLine1;
        public string lcLastLine2;
        public string lcLastLine3;
        public string lcLastLine4;
        public string lcLastLine5;

        /// <summary>
        /// Given by a constructor or by the caller. AttachDatasource reads the pInputFile XML only
        /// while this is null, so a DataSet set here always wins over the file parameter.
        /// </summary>
        public DataSet moRpt;
        DataSet moDemat;

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.Parameters.Parameter pParam1;
        /// <summary>
        /// Holds a file name for AttachDatasource. Only the name part is kept and joined to the
        /// download path, so any folders in the value are dropped.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter pInputFile;
        private DevExpress.XtraReports.Parameters.Parameter pParam3;
        private DevExpress.XtraReports.Parameters.Parameter pParam4;
        private DevExpress.XtraReports.Parameters.Parameter pParam5;
        private DevExpress.XtraReports.Parameters.Parameter pParam6;
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        public DevExpress.XtraReports.UI.XRLabel ctxtCompanyAddress;
        private DevExpress.XtraReports.Parameters.Parameter pParam7;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel34;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.Parameters.Parameter pParam8;
        public DevExpress.XtraReports.UI.XRLabel xrLabel42;
        public DevExpress.XtraReports.UI.XRPageInfo xrPageInfo8;
        public DevExpress.XtraReports.UI.XRLabel xrLabel40;
        public DevExpress.XtraReports.UI.XRPageInfo xrPageInfo9;
        public DevExpress.XtraReports.UI.XRLabel xrLabel50;
        public DevExpress.XtraReports.UI.XRPageInfo xrPageInfo7;
        public DevExpress.XtraReports.UI.XRLabel xrLabel41;
        public DevExpress.XtraReports.UI.XRLabel xrLabel43;
        public DevExpress.XtraReports.UI.XRLabel xrTxtFromDate;
        private DevExpress.XtraReports.Parameters.Parameter pParam9;
        private DevExpress.XtraReports.Parameters.Parameter pParam10;
        private DevExpress.XtraReports.Parameters.Parameter pDataFile;
        private DevExpress.XtraReports.Parameters.Parameter pParam12;
        private DevExpress.XtraReports.UI.XRPictureBox Logo;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle2;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle3;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle4;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle5;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle6;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle7;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle8;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle9;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle10;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle11;
        public DevExpress.XtraReports.UI.XRLabel xrLabel25;
        public DevExpress.XtraReports.UI.XRLabel xrLabel59;
        public DevExpress.XtraReports.UI.XRLabel xrLabel53;
        public DevExpress.XtraReports.UI.XRLabel xrLabel52;
        public DevExpress.XtraReports.UI.XRLabel xrLabel80;
        public DevExpress.XtraReports.UI.XRLabel xrLabel81;
        public DevExpress.XtraReports.UI.XRLabel xrLabel82;
        public DevExpress.XtraReports.UI.XRLabel xrLabel84;
        public DevExpress.XtraReports.UI.XRLabel xrLabel86;
        public DevExpress.XtraReports.UI.XRLabel xrLabel87;
        public DevExpress.XtraReports.UI.XRLabel xrLabel89;
        public DevExpress.XtraReports.UI.XRLabel xrLabel90;
        public DevExpress.XtraReports.UI.XRLabel xrLabel91;
        public DevExpress.XtraReports.UI.XRLabel xrLabel62;
        public DevExpress.XtraReports.UI.XRLabel xrLabel63;
        public DevExpress.XtraReports.UI.XRLabel xrLabel64;
        public DevExpress.XtraReports.UI.XRLabel xrLabel60;
        public DevExpress.XtraReports.UI.XRLabel xrLabel61;
        public DevExpress.XtraReports.UI.XRLabel xrLabel70;
        public DevExpress.XtraReports.UI.XRLabel xrLabel65;
        public DevExpress.XtraReports.UI.XRLabel xrLabel66;
        public DevExpress.XtraReports.UI.XRLabel xrLabel67;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTxtInstrumentName;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;

        /// <summary>
        /// Every constructor except the DataSet-and-path one replaces this default. That
        /// constructor keeps this fresh modUser, whose FirmNumber then drives the logo lookup and
        /// label hiding.
        /// </summary>
        Model.modUser _CurrentUser = new Model.modUser();
        /// <summary>
        /// The new modifier hides an inherited member, so code typed as ReportBase reads the base
        /// field, not this one.
        /// </summary>
        public new bool llShowOpening = true;
        /// <summary>
        /// These running balances are not changed in this file; the after-print handler resets them
        /// to zero.
        /// </summary>
        public double lnDrAmount = 0;
        public double lnCrAmount = 0;
        public double lnNetDrBal = 0;
        public double lnNetCrBal = 0;
        public double lnDrBalance = 0;
        public double lnCrBalance = 0;

        #region PDF Return
        public delegate void PDFGenerated(ReportStatusByre StatusMsg);
        /// <summary>
        /// Raised by ExportSinglePdf with serialized batches of ReportStatus entries. With no
        /// subscriber, no statuses leave the method.
        /// </summary>
        public event PDFGenerated PDFGenerates;

        private string CompanyLogoImg = "";
        private List<Model.MainReport.AdsReportImage> RptRptImage = null;
        /// <summary>
        /// Buffer for statuses not yet raised. It is replaced by a new list after each raise, so no
        /// entry is sent twice.
        /// </summary>
        private List<ReportStatus> _ReportStatus = null;
        #endregion

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Takes the user from AppUser and sets RequestParameters to false, so parameters are not
        /// asked of the viewer before the document is built.
        /// </summary>
        public RptSubFinLedger()
        {
            InitializeComponent();
            _CurrentUser = AppUser.GetUserObj();
            RequestParameters = false;
            DataSourceDemanded += RptRef_DataSourceDemanded;
        }

        /// <summary>
        /// Uses the caller's user. RequestParameters keeps its designed value here.
        /// </summary>
        public RptSubFinLedger(modUser CurrentUser, System.Drawing.Image img)
        {
            InitializeComponent();
            _CurrentUser = CurrentUser;
            DataSourceDemanded += RptRef_DataSourceDemanded;
        }

        public RptSubFinLedger(System.Data.DataSet moRpt, System.Data.DataSet moDemat, string path, System.IO.MemoryStream logo)
        {
            InitializeComponent();
            this.moRpt = moRpt;
            this.moDemat = moDemat;
            DataSourceDemanded += RptRef_DataSourceDemanded;
        }

        /// <summary>
        /// With OptType "BatchPdf" the DataSourceDemanded handler is not hooked. The caller must
        /// then call AttachDatasource, or bind data some other way, before the document is built.
        /// </summary>
        public RptSubFinLedger(System.Data.DataSet moRpt, modUser CurrentUser, Image mLogo, string OptType = "", List<Model.MainReport.AdsReportImage> loAdsRptImg = null)
        {
            InitializeComponent();
            _CurrentUser = CurrentUser;
            this.moRpt = moRpt;
            RptRptImage = loAdsRptImg;
            if (OptType != "BatchPdf") DataSourceDemanded += RptRef_DataSourceDemanded;
        }

        public void ExportSinglePdf(string FilePath, string DownloadFile, bool WhatsAppCall, out List<string> _client, out string tcPDFFileName)
        {
            tcPDFFileName = string.Empty;
            // Builds every page once. The bookmarks read below come from this document, so the
            // split always follows the bookmarks of a full render.
            CreateDocument();
            _client = new List<string>();
            // With no bookmarks the loop does not run: no file is written, _client stays empty and
            // no event is raised.
            List<BookmarkNode> bookmarks = Pages[0].Document.BookmarkNodes.Cast<BookmarkNode>().ToList();
            var indexes = Enumerable.Range(0, bookmarks.Count).ToList();
            int i = 0;
            _ReportStatus = new List<ReportStatus>();
            // A config value of 1 turns on the per-client password path. Text that is not a number
            // makes Convert.ToInt16 throw before any PDF is written.
            int mClientPageSkip = !string.IsNullOrWhiteSpace(bllBase.WebConfigVal(_CurrentUser, "ClientPageSkip")) ? Convert.ToInt16(bllBase.WebConfigVal(_CurrentUser, "ClientPageSkip")) : 0;
            foreach (int index in indexes)
            {
                var bookmarkNode = bookmarks[index];
                XtraReport xr = new XtraReport();
                var Range = bookmarkNode.PageIndex;
                // A bookmark's range ends on the page before the next bookmark, and the last one
                // runs to the final page. Bookmarks on pages 0, 3 and 7 of a 10-page document give
                // ranges 0–2, 3–6 and 7–9.
                var Range2 = (index == bookmarks.Count - 1) ? (Pages.Count - 1) : (bookmarks[index + 1].PageIndex - 1);
                xr.Pages.AddRange(Pages.Where(n => n.PageIndex >= Range && n.PageIndex <= Range2).Select(o => o).ToList());

                var Dear = bookmarkNode.Text.Trim();
                // Each ".pdf" in FilePath becomes a backslash plus the BeginDate month-year and
                // the bookmark text. So "out\ledger.pdf" turns into "out\ledger\" followed by
                // "MM-yyyy", the text and ".pdf".
                var PdfFileName = FilePath.Replace(".pdf", "\\" + Convert.ToDateTime(Parameters["BeginDate"].Value).ToString("MM-yyyy") + Dear + ".pdf");
                string ErrorDescription = string.Empty;

                string EmailIDs = "";
                if (moRpt != null && moRpt.Tables["~GenInfo"].Columns.Contains("EMAILID"))
                    EmailIDs = moRpt.Tables["~GenInfo"].Rows[0]["EMAILID"].ToString();
                try
                {
                    // Matching is case-insensitive: the CLIENTCODE is trimmed and lowered, and the
                    // bookmark text, already trimmed, is lowered. Only the first matching row's
                    // PDFPASSWORD is used.
                    if (mClientPageSkip == 1 && moRpt.Tables["~GenInfo"].Columns.Contains("CLIENTCODE"))
                    {
                        var PdfPass = moRpt.Tables["~GenInfo"].AsEnumerable().Where(n => n["CLIENTCODE"].ToString().ToLower().Trim() == Dear.ToLower()).Select(o => o["PDFPASSWORD"].ToString()).FirstOrDefault();
                        if (PdfPass != null)
                        {
                            PdfExportOptions pdfOptions = new PdfExportOptions();
                            pdfOptions.PasswordSecurityOptions.OpenPassword = PdfPass.Trim();
                            xr.ExportToPdf(PdfFileName, pdfOptions);
                            xr.Pages.Clear();
                            xr.Dispose();
                            xr = null;
                        }
                        else
                        {
                            xr.Pages.Clear();
                            xr.Dispose();
                            // The catch below turns this into an ErrorDescription. The loop goes
                            // on with the next bookmark, and this file is not added to _client.
                            throw new InvalidOperationException("No password found for client " + Dear);
                        }

                    }
                    else
                    {
                        xr.ExportToPdf(PdfFileName, null);
                        xr.Pages.Clear();
                        xr.Dispose();
                        xr = null;
                    }
                    // _client collects each exported path, and tcPDFFileName ends as the last one
                    // that exported without error.
                    _client.Add(PdfFileName);
                    tcPDFFileName = PdfFileName;
                    if (!string.IsNullOrWhiteSpace(DownloadFile))
                    {
                        // Copies into the download folder under the same file name, overwriting
                        // any file already there.
                        System.IO.File.Copy(PdfFileName, DownloadFile + System.IO.Path.GetFileName(PdfFileName), true);
                    }
                }
                catch (Exception ex)
                {
                    ErrorDescription = ex.Message;
                }
                // A status row is added for every bookmark, whether the export failed or not. A
                // failure shows only as a non-empty ErrorDescription.
                _ReportStatus.Add(new ReportStatus
                {
                    ClientID = bookmarkNode.Text,
                    OptionName = "Financial Ledger PDF",
                    Status = "Completed",
                    FileName = PdfFileName,
                    FileLocation = PdfFileName,
                    ErrorDescription = ErrorDescription
                });
                // Because i starts at 0, the first raise carries only the first bookmark's status.
                // Later raises come at indexes 100, 200 and so on, each with 100 statuses.
                if ((i % 100 == 0) && PDFGenerates != null)
                {
                    PDFGenerates(new ReportStatusByre() { ClientDetails = Serialization.Server.Serialize(_ReportStatus) });
                    _ReportStatus = new List<ReportStatus>();

                }
                i++;
            }
            // Sends whatever is left after the last batch, such as statuses 101–150 when there are
            // 151 bookmarks.
            if (_ReportStatus != null && _ReportStatus.Count > 0 && PDFGenerates != null)
                PDFGenerates(new ReportStatusByre() { ClientDetails = Serialization.Server.Serialize(_ReportStatus) });
        }

        /// <summary>
        /// A blank or whitespace FileName does nothing. Otherwise the whole report goes to one PDF
        /// with no split and no password.
        /// </summary>
        public void ExportPdf(string FileName)
        {
            if (!string.IsNullOrWhiteSpace(FileName))
            {
                var AAAA = Convert.ToString(pDataFile.Value);
                lcAAAA = AAAA;
                this.ExportToPdf(FileName);
            }
        }

        /// <summary>
        /// For the firm number tested here, two labels and two page-info controls are hidden. For
        /// other firms they keep their designed visibility.
        /// </summary>
        private void HideDematDetailUCC()
        {
            if (_CurrentUser != null && _CurrentUser.FirmNumber == "1357")
            {
                xrLabel42.Visible = false;
                xrPageInfo8.Visible = false;
                xrLabel40.Visible = false;
                xrPageInfo9.Visible = false;
            }
        }

        private void RptRef_DataSourceDemanded(object sender, EventArgs e)
        {
            AttachDatasource();
        }


        /// <summary>
        /// The order matters: labels and logo first, then data loading, then reading the text
        /// fields, and binding last, so the fields are set before any band prints.
        /// </summary>
        public void AttachDatasource()
        {
            HideDematDetailUCC();

            var logoUrl = SolvoRa.Report.ExtensionMethods.HelperMethods.ClientLogoUrl(_CurrentUser.FirmNumber);
            // A blank URL leaves the designed logo in place.
            if (!string.IsNullOrWhiteSpace(logoUrl)) Logo.ImageUrl = logoUrl;

            // A DataSet or a non-blank pInputFile is required. Without either, moRpt stays null
            // when its tables are read below.
            if (moRpt == null && !string.IsNullOrWhiteSpace(Convert.ToString(pInputFile.Value)))
            {
                moRpt = new System.Data.DataSet();
                moRpt.ReadXml(BLL.bllBase.getDownloadPath("", false) + System.IO.Path.GetFileName(((object)pInputFile.Value).ToString()));
            }

            // Only row 0 is read. A table that is present but lacks one of the named columns makes
            // the DataRow indexer throw.
            if (moRpt.Tables["~CompliInfo"] != null && moRpt.Tables["~CompliInfo"].Rows.Count > 0) lcCompanayPANNo = moRpt.Tables["~CompliInfo"].Rows[0]["CompanyPANNO"].ToString().Trim();
            if (moRpt.Tables["~Compliance"] != null && moRpt.Tables["~Compliance"].Rows.Count > 0)
            {
                lcComplianceOfficer = moRpt.Tables["~Compliance"].Rows[0]["OfficerName"].ToString().Trim();
                lcComplianceEmailId = moRpt.Tables["~Compliance"].Rows[0]["MailId"].ToString().Trim();
                lcComplianceContact = moRpt.Tables["~Compliance"].Rows[0]["Phone"].ToString().Trim();
            }

            var getNoteFields = moRpt.Tables["~CompliInfo"];
            if (getNoteFields != null && getNoteFields.Rows.Count > 0)
            {
                lcHeader1 = getNoteFields.Rows[0]["Header1"].ToString().Trim();
                lcHeader2 = getNoteFields.Rows[0]["Header2"].ToString().Trim();
                lcHeader3 = getNoteFields.Rows[0]["Header3"].ToString().Trim();
                lcLastLine1 = getNoteFields.Rows[0]["LastLine1"].ToString().Trim();
                lcLastLine2 = getNoteFields.Rows[0]["LastLine2"].ToString().Trim();
                lcLastLine3 = getNoteFields.Rows[0]["LastLine3"].ToString().Trim();
                lcLastLine4 = getNoteFields.Rows[0]["LastLine4"].ToString().Trim();
                lcLastLine5 = getNoteFields.Rows[0]["LastLine5"].ToString().Trim();
            }




            // Binding to the whole DataSet lets the report's designed data member pick the table
            // for its bands.
            DataSource = moRpt;
        }




        private void xrTxtInstrumentName_BeforePrint(object sender, CancelEventArgs e)
        {
            // Only the exact texts "0" and "0000" are blanked; other zero spellings such as "00"
            // still print.
            if (xrTxtInstrumentName.Text == "0" || xrTxtInstrumentName.Text == "0000")
                xrTxtInstrumentName.Text = "";
        }
    }
}

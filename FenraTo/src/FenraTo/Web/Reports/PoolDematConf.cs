/*
 * Defines an XtraReport whose rendered document is split into one PDF per bookmark node, where
 * each part starts at a bookmark's page. The constructors build the designer layout, record the
 * user settings and, in the two that take a user, load a contract logo stream. Each constructor
 * attaches Reports_DataSourceDemanded, so data is supplied when the report asks for it.
 * ExportToPDFFile binds the bookmark label, renders the whole report once, cuts the pages between
 * consecutive bookmarks into separate reports and exports each one. Per-file outcomes collect in a
 * shared status list, which is serialized and passed to PDFGenerates subscribers in batches.
 */
namespace FenraTo.Web.Reports
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using AldeRia;
    using SolvoRa.Report.ReportService;
    using Model;

    public partial class PoolDematConf : DevExpress.XtraReports.UI.XtraReport
    {
        public string lcComplianceOfficer;
        public string lcComplianceEmailId;
        public string lcComplianceContact;
        public string lcHeaderLine;
        public string lcFooterLine1;
        public string lcFooterLint2;
        public string lcFooterLint3;
        public string lcCompanayPANNo;
        /// <summary>
        /// Assigned only by the DataSet constructor, after the data-source handler is attached; the
        /// other constructors leave it null.
        /// </summary>
        public DataSet moRpt;

        private BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        private DevExpress.XtraReports.Parameters.Parameter parameter6;
        private DevExpress.XtraReports.Parameters.Parameter parameter7;
        private TopMarginBand topMarginBand1;
        private TopMarginBand topMarginBand2;
        private BottomMarginBand bottomMarginBand2;
        private DetailBand detailBand1;
        private DevExpress.XtraReports.Parameters.Parameter parameter8;
        private DetailReportBand detailReportBand1;
        private DetailBand detailBand2;
        public XRLabel xrLabel32;
        public XRLabel xrLabel31;
        public XRLabel xrLabel28;
        public XRLabel xrLabel35;
        private XRLine xrLine1;
        public XRLabel xrLabel30;
        public XRLabel xrLabel39;
        public XRLabel xrLabel2;
        public XRLabel ctxtExchange;
        public XRLabel xrLabel1;
        public XRLabel xrLabel33;
        public XRLabel ctxtCompanyName;
        private XRLine xrLine2;
        public XRLabel ctxtFromToDate;
        public XRLabel xrLabel34;
        public XRLabel ctxtCompanyAddress;
        public XRLabel xrLabel37;
        public XRLabel xrLabel36;
        public XRLabel ctxtComplianceOfficer;
        public XRLabel ctxtComplianceEmail;
        public XRLabel ctxtComplianceContact;
        private GroupHeaderBand groupHeaderBand1;
        public XRLabel xrLabel38;
        public XRLabel xrLabel53;
        public XRLabel xrLabel49;
        public XRLabel xrLabel3;
        public XRLabel xrLabel51;
        private GroupHeaderBand groupHeaderBand2;
        internal XRLabel lblField1;
        internal XRLabel lblField2;
        internal XRLabel lblField3;
        internal XRLabel lblField4;
        internal XRLabel lblField5;
        internal XRLabel lblField6;
        internal XRLabel lblField7;
        internal XRLabel lblField8;
        internal XRLabel lblField9;
        internal XRLabel lblField10;
        internal XRLabel lblField11;
        internal XRLabel lblField12;
        internal XRLabel lblField13;
        private GroupHeaderBand groupHeaderBand3;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private GroupHeaderBand groupHeaderBand4;
        private CalculatedField calculatedField1;
        private CalculatedField calculatedField2;
        private CalculatedField calculatedField3;
        private CalculatedField calculatedField4;
        private CalculatedField calculatedField5;
        private CalculatedField calculatedField6;
        private CalculatedField calculatedField7;
        public XRLabel xrLabel54;
        public XRLabel xrLabel55;
        public XRLabel xrLabel24;
        private GroupHeaderBand groupHeaderBand5;
        public XRLabel xrLabel26;
        private XRLine xrLine3;
        private GroupFooterBand groupFooterBand1;
        private XRLine xrLine4;
        private PageFooterBand pageFooterBand1;
        public XRPageInfo xrPageInfo6;
        public XRPageInfo xrPageInfo5;
        public XRPageInfo xrPageInfo4;
        public XRLabel xrLabel46;
        public XRLabel xrLabel23;
        public XRLabel xrLabel48;
        public XRLabel xrLabel47;
        public XRLabel xrLabel22;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell14;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell15;
        private DevExpress.XtraReports.Parameters.Parameter parameter9;
        private DetailReportBand detailReportBand2;
        private DetailBand detailBand3;
        private GroupHeaderBand groupHeaderBand6;
        private XRTable xrTable3;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTable xrTable4;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell33;
        private GroupFooterBand groupFooterBand2;
        private XRLine xrLine5;
        private DetailReportBand detailReportBand3;
        private DetailBand detailBand4;
        private GroupFooterBand groupFooterBand3;
        public XRLabel xrLabel9;
        public XRLabel xrLabel5;
        public XRLabel xrLabel25;
        private DevExpress.XtraReports.Parameters.Parameter parameter10;
        public XRLabel xrLabel4;
        public XRLabel xrLabel50;
        private DevExpress.XtraReports.Parameters.Parameter parameter11;
        private XRLine xrLine6;
        public XRLabel xrLabel29;
        public XRLabel xrLabel27;
        public XRLabel xrLabel10;
        public XRLabel xrLabel8;
        public XRLabel xrLabel41;
        public XRLabel xrLabel40;
        public XRLabel xrLabel43;
        public XRLabel xrLabel42;
        public XRLabel xrLabel44;
        internal XRLabel lblField14;
        private DevExpress.XtraReports.Parameters.Parameter parameter12;
        private DevExpress.XtraReports.Parameters.Parameter parameter13;
        public XRLabel xrLabel52;
        public XRLabel xrClientSig;
        public XRLabel xrlblPanComp;
        public XRLabel xrLblPanClient;
        public XRLabel xrLabel62;
        public XRLabel xrLabel61;
        public XRLabel xrLabel60;
        public XRLabel xrLabel59;
        public XRLabel xrLabel57;
        public XRLabel xrLabel58;
        public XRLabel xrLabel66;
        public XRLabel xrLabel65;
        private DevExpress.XtraReports.Parameters.Parameter parameter14;
        private GroupHeaderBand groupHeaderBand7;
        /// <summary>
        /// Gets its Text bindings in ExportToPDFFile just before the document is created, so they
        /// do not exist while the report is rendered by other means.
        /// </summary>
        public XRLabel xrBookmarkpage;
        private CalculatedField calculatedField8;
        public XRLabel xrEmail;
        public XRLabel xrMobile;
        private XRControlStyle xrControlStyle1;
        private XRControlStyle xrControlStyle2;
        private XRControlStyle xrControlStyle3;
        private XRControlStyle xrControlStyle4;
        private XRControlStyle xrControlStyle5;
        private XRControlStyle xrControlStyle6;
        private XRControlStyle xrControlStyle7;
        private XRControlStyle xrControlStyle8;
        private XRControlStyle xrControlStyle9;
        private XRControlStyle xrControlStyle10;
        private XRPictureBox xrPictureBox1;
        public XRLabel xrLabel56;
        public XRLabel xrLabel124;
        public XRLabel xrLabel126;

        /// <summary>
        /// Replaced in every constructor: by AppUser.GetUserObj() in the parameterless one and by
        /// the passed user in the others; the contract-logo lookup is built from it.
        /// </summary>
        modUser oSetting = new modUser();

        /// <summary>
        /// Img is set only by the constructor that takes an image; Ms and MsPath are filled
        /// together by GetContractLogo, MsPath through its ref argument.
        /// </summary>
        System.Drawing.Image Img = null;
        System.IO.MemoryStream Ms = null;
        string MsPath = string.Empty;

        /// <summary>
        /// ExportToPDFFile invokes this directly, without a null check, so a handler must be
        /// attached before exporting.
        /// </summary>
        public event PDFGenerated PDFGenerates;

        /// <summary>
        /// Holds statuses not yet sent to PDFGenerates; ExportToPDFFile creates it and swaps in a
        /// fresh list after each batch is raised.
        /// </summary>
        List<ReportStatus> _ReportStatus = null;

        private System.ComponentModel.IContainer components = null;

        public PoolDematConf()
        {
            InitializeComponent();
            // With RequestParameters false, the report is not stopped to ask for parameter values
            // and uses those already set, such as lcTradeDate.
            RequestParameters = false;
            #region ==== data get set for usage in reports====
            oSetting = AppUser.GetUserObj();
            #endregion
            DataSourceDemanded += Reports_DataSourceDemanded;
        }

        public PoolDematConf(modUser CurrentUser, System.Drawing.Image img)
        {
            // These assignments repeat the field initializers before InitializeComponent runs, so
            // the designer starts from the same defaults as in the other constructors.
            oSetting = new modUser();
            Img = null;
            Ms = null;
            MsPath = string.Empty;
            _ReportStatus = null;
            components = null;
            InitializeComponent();
            oSetting = CurrentUser;
            Img = img;
            // Ms was set to null a few lines above, so the logo is always fetched here for the
            // user's firm number and financial year.
            if (Ms == null)
            {
                Ms = new BLL.bllContracts(oSetting).GetContractLogo(CurrentUser.FirmNumber, CurrentUser.FinancialYear, ref MsPath);
            }
            DataSourceDemanded += Reports_DataSourceDemanded;
        }

        public PoolDematConf(DataSet moRpt, string path, modUser CurrentUser)
        {
            oSetting = new modUser();
            Img = null;
            Ms = null;
            MsPath = string.Empty;
            _ReportStatus = null;
            components = null;
            InitializeComponent();
            oSetting = CurrentUser;
            // As in the image constructor, this check always passes, so the logo is always loaded;
            // Img stays null here.
            if (Ms == null)
                Ms = new BLL.bllContracts(oSetting).GetContractLogo(CurrentUser.FirmNumber, CurrentUser.FinancialYear, ref MsPath);
            DataSourceDemanded += Reports_DataSourceDemanded;
            // Stored after the handler is attached; the handler only runs once the report demands
            // data, which happens after construction.
            this.moRpt = moRpt;
        }

        /// <summary>
        /// Before calling, set lcTradeDate and attach a PDFGenerates handler. _client receives the
        /// path of each PDF that exported without error; failures appear only in the status
        /// batches.
        /// </summary>
        public void ExportToPDFFile(string FilePath, string DownloadFile, out List<string> _client)
        {
            _client = new List<string>();
            // Binds the label's Text to moMaster.CONTRACTNOTEID so each note's id is carried into
            // the rendered pages.
            xrBookmarkpage.DataBindings.AddRange(new XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "moMaster.CONTRACTNOTEID"),
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "moMaster.CONTRACTNOTEID")
            });
            // Renders the full report once, which is when data is demanded; every per-bookmark PDF
            // below reuses these pages instead of rendering again.
            this.CreateDocument();

            // Pages[0] must exist, so a report with no pages throws here. The page ranges below
            // assume the bookmark nodes are in page order.
            List<BookmarkNode> Bookmarks = Pages[0].Document.BookmarkNodes.Cast<BookmarkNode>().ToList();
            List<int> ind = Enumerable.Range(0, Bookmarks.Count).ToList();

            int PDFNumber = 0;
            _ReportStatus = new List<ReportStatus>();
            // Convert.ToDateTime returns DateTime.MinValue for a null value; the yyyy-MM-dd text
            // sits directly before the bookmark text in each file name, with no separator.
            string date = Convert.ToDateTime(Parameters[@"lcTradeDate"].Value).ToString("yyyy-MM-dd");
            foreach (var item in ind)
            {
                // Each part runs from its bookmark's page to the page before the next bookmark,
                // and the last part runs to the end. With bookmarks on pages 0, 3 and 5 of 7
                // pages, the ranges are 0–2, 3–4 and 5–6.
                int from = Bookmarks[item].PageIndex;
                int to = (item != Bookmarks.Count - 1) ?
                    Bookmarks[item + 1].PageIndex - 1 : Pages.Count - 1;

                // The slice is added to a new, empty XtraReport so that ExportToPdf writes only
                // this part's pages.
                XtraReport xrReport = new XtraReport();
                xrReport.Pages.AddRange(Pages.Where(p => p.Index >= from && p.Index <= to).
                    Select(p => p).ToList());
                // For bookmark text " 123 " and the date string D, the name becomes
                // "CN-Cash_EQ-D123.pdf", because only the file-name part is trimmed.
                string _fileName = @"CN-Cash_EQ-" + date + Bookmarks[item].Text.Trim() + ".pdf";
                // Every ".pdf" in FilePath is replaced by the generated name, so "out/.pdf" gives
                // "out/CN-Cash_EQ-D123.pdf". A FilePath without ".pdf" stays unchanged, and every
                // part then writes to that same path.
                string _filePath = FilePath.Replace(@".pdf", _fileName);
                string _error = string.Empty;
                try
                {
                    xrReport.ExportToPdf(_filePath);
                    // Added only after the export succeeds; if the export throws, this line and
                    // the copy are skipped.
                    _client.Add(_filePath);
                    if (!string.IsNullOrWhiteSpace(DownloadFile))
                    {
                        // DownloadFile is joined by plain concatenation, so it must end with a
                        // path separator. An existing file of the same name is overwritten.
                        System.IO.File.Copy(_filePath, DownloadFile + System.IO.Path.GetFileName(_filePath), true);
                    }
                }
                catch (Exception e)
                {
                    // The exception is not rethrown, so one failing part does not stop the rest;
                    // its message turns the status into Failed.
                    _error = e.Message;
                }
                // ClientID keeps the untrimmed bookmark text, while the file name uses the trimmed
                // text.
                _ReportStatus.Add(new ReportStatus() { ClientID = Bookmarks[item].Text, Status = string.IsNullOrEmpty(_error) ? @"Success" : @"Failed", FileName = _fileName, FileLocation = _filePath, ErrorDescription = _error });
                // PDFNumber is tested before it is incremented, so the first batch holds one
                // status (number 0) and later batches hold 100 each, sent after numbers 100, 200
                // and so on.
                if (PDFNumber % 100 == 0)
                {
                    PDFGenerates(new SolvoRa.Report.ReportService.ReportStatusByre() { ClientDetails = Serialization.Server.Serialize(_ReportStatus) });
                    _ReportStatus = new List<ReportStatus>();
                }
                PDFNumber++;
            }
            // Sends the statuses left over since the last batch; when the final part closed a
            // batch, the list is empty and nothing more is raised.
            if (_ReportStatus != null && _ReportStatus.Count > 0)
                PDFGenerates(new SolvoRa.Report.ReportService.ReportStatusByre() { ClientDetails = Serialization.Server.Serialize(_ReportStatus) });
        }
    }
}

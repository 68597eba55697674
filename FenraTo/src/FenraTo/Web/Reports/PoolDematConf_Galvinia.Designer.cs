using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using System.Drawing;
namespace FenraTo.Web.Reports
{
    public partial class PoolDematConf_Galvinia : DevExpress.XtraReports.UI.XtraReport
    {
        public string lcComplianceOfficer;
        public string lcComplianceEmailId;
        public string lcComplianceContact;
        public string lcHeaderLine;
        public string lcFooterLine1;
        public string lcFooterLint2;
        public string lcFooterLint3;
        public string lcCompanayPANNo;
        public System.Data.DataSet moRpt;
        #region Object Declaration
        public event PDFGenerated PDFGenerates;

        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        private DevExpress.XtraReports.Parameters.Parameter parameter6;
        private DevExpress.XtraReports.Parameters.Parameter parameter7;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin1;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin1;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.Parameters.Parameter parameter8;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        internal DevExpress.XtraReports.UI.XRLabel headerLabel1;
        internal DevExpress.XtraReports.UI.XRLabel headerLabel2;
        internal DevExpress.XtraReports.UI.XRLabel headerLabel3;
        internal DevExpress.XtraReports.UI.XRLabel headerLabel4;
        internal DevExpress.XtraReports.UI.XRLabel headerLabel5;
        internal DevExpress.XtraReports.UI.XRLabel headerLabel6;
        internal DevExpress.XtraReports.UI.XRLabel headerLabel7;
        internal DevExpress.XtraReports.UI.XRLabel headerLabel8;
        internal DevExpress.XtraReports.UI.XRLabel headerLabel9;
        internal DevExpress.XtraReports.UI.XRLabel headerLabel10;
        internal DevExpress.XtraReports.UI.XRLabel headerLabel11;
        internal DevExpress.XtraReports.UI.XRLabel headerLabel12;
        internal DevExpress.XtraReports.UI.XRLabel headerLabel13;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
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
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader4;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField1;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField2;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField3;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField4;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField5;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField6;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField7;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader5;
        public DevExpress.XtraReports.UI.XRLabel xrLabel26;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.Parameters.Parameter parameter9;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
        private DevExpress.XtraReports.UI.DetailBand Detail2;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader6;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport2;
        private DevExpress.XtraReports.UI.DetailBand Detail3;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel5;
        public DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.Parameters.Parameter parameter10;
        private DevExpress.XtraReports.Parameters.Parameter parameter11;
        internal DevExpress.XtraReports.UI.XRLabel headerLabel14;
        private DevExpress.XtraReports.Parameters.Parameter parameter12;
        private DevExpress.XtraReports.Parameters.Parameter parameter13;
        public DevExpress.XtraReports.UI.XRLabel xrLabel52;
        private DevExpress.XtraReports.Parameters.Parameter parameter14;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader7;
        public DevExpress.XtraReports.UI.XRLabel xrBookmarkpage;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField8;
        private DevExpress.XtraReports.UI.XRControlStyle style1;
        private DevExpress.XtraReports.UI.XRControlStyle style2;
        private DevExpress.XtraReports.UI.XRControlStyle style3;
        private DevExpress.XtraReports.UI.XRControlStyle style4;
        private DevExpress.XtraReports.UI.XRControlStyle style5;
        private DevExpress.XtraReports.UI.XRControlStyle style6;
        private DevExpress.XtraReports.UI.XRControlStyle style7;
        private DevExpress.XtraReports.UI.XRControlStyle style8;
        private DevExpress.XtraReports.UI.XRControlStyle style9;
        private DevExpress.XtraReports.UI.XRControlStyle style10;
        public DevExpress.XtraReports.UI.XRLabel xrLabel183;
        internal DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        public DevExpress.XtraReports.UI.XRLabel ctxtCompanyWebSite;
        public DevExpress.XtraReports.UI.XRLabel ctxtComplianceEmail_Tele;
        public DevExpress.XtraReports.UI.XRLabel txtCompLabel;
        public DevExpress.XtraReports.UI.XRLabel ctxtSEBINo;
        public DevExpress.XtraReports.UI.XRLabel ctxtSEBINoLabel;
        public DevExpress.XtraReports.UI.XRLabel ctxtQwery;
        public DevExpress.XtraReports.UI.XRLabel ctxtCompliancePerson;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel191;
        public DevExpress.XtraReports.UI.XRLabel xrLabel34;
        public DevExpress.XtraReports.UI.XRLabel xrTxtFromDate;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        public DevExpress.XtraReports.UI.XRLabel xrLabel24;
        public DevExpress.XtraReports.UI.XRLabel xrLabel55;
        public DevExpress.XtraReports.UI.XRLabel xrLabel54;
        public DevExpress.XtraReports.UI.XRLabel txtAdd3;
        public DevExpress.XtraReports.UI.XRLabel txtCountry;
        public DevExpress.XtraReports.UI.XRLabel txtAdd2;
        public DevExpress.XtraReports.UI.XRLabel txtAdd1;
        public DevExpress.XtraReports.UI.XRLabel txtPinCode;
        public DevExpress.XtraReports.UI.XRLabel xrLabel3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel31;
        public DevExpress.XtraReports.UI.XRLabel xrLabel30;
        public DevExpress.XtraReports.UI.XRLabel xrLabel28;
        public DevExpress.XtraReports.UI.XRLabel xrLabel32;
        public DevExpress.XtraReports.UI.XRLabel xrLabel29;
        public DevExpress.XtraReports.UI.XRLabel xrLabel39;
        public DevExpress.XtraReports.UI.XRLabel xrLabel2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel22;
        public DevExpress.XtraReports.UI.XRLabel xrLabel23;
        private DevExpress.XtraReports.UI.XRLabel footerLabel;
        public DevExpress.XtraReports.UI.XRLabel xrF1;
        public DevExpress.XtraReports.UI.XRPageInfo xrF_F4;
        public DevExpress.XtraReports.UI.XRLabel xrF_F1;
        public DevExpress.XtraReports.UI.XRLabel xrF_F3;
        public DevExpress.XtraReports.UI.XRPageInfo xrF_F2;
        public DevExpress.XtraReports.UI.XRPageInfo xrF_F6;
        public DevExpress.XtraReports.UI.XRLabel xrF_F5;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        internal DevExpress.XtraReports.UI.XRPictureBox xrPictureBox3;

        string firmLogoPath = string.Empty;
        string CompanyName = string.Empty;
        string firmLogo = string.Empty;
        string contractpath = string.Empty;
        Model.modUser CurrentUser = new Model.modUser();
        System.Drawing.Image _img = null;
        System.IO.MemoryStream Sr_Signature = null;
        string movedFirmLogo = string.Empty;
        List<Model.ReportStatus> clientWiseClients = null;
        private System.ComponentModel.IContainer components = null;
        #endregion End Of Object Declaration
        public PoolDematConf_Galvinia()
        {
            InitializeComponent();
            RequestParameters = false;
            CurrentUser = AppUser.GetUserObj();
            DataSourceDemanded += new System.EventHandler<System.EventArgs>(PoolDematConf_Galvinia_DataSourceDemanded);
        }
        public PoolDematConf_Galvinia(Model.modUser CurrentUser, System.Drawing.Image img)
        {
            firmLogoPath = string.Empty;
            CompanyName = string.Empty;
            firmLogo = string.Empty;
            contractpath = string.Empty;
            this.CurrentUser = new Model.modUser();
            _img = null;
            Sr_Signature = null;
            movedFirmLogo = string.Empty;
            clientWiseClients = null;
            components = null;

            InitializeComponent();
            this.CurrentUser = CurrentUser;
            this._img = img;
            if (Sr_Signature == null) Sr_Signature = (new BLL.bllContracts(this.CurrentUser)).GetContractLogo(CurrentUser.FirmNumber, CurrentUser.FinancialYear, ref movedFirmLogo);

            DataSourceDemanded += new System.EventHandler<System.EventArgs>(PoolDematConf_Galvinia_DataSourceDemanded);
        }
        public PoolDematConf_Galvinia(DataSet moRpt, string path, Model.modUser CurrentUser)
        {
            firmLogoPath = string.Empty;
            CompanyName = string.Empty;
            firmLogo = string.Empty;
            contractpath = string.Empty;
            this.CurrentUser = new Model.modUser();
            _img = null;
            Sr_Signature = null;
            movedFirmLogo = string.Empty;
            clientWiseClients = null;
            components = null;

            InitializeComponent();
            this.CurrentUser = CurrentUser;
            if (Sr_Signature == null) Sr_Signature = (new BLL.bllContracts(this.CurrentUser)).GetContractLogo(CurrentUser.FirmNumber, CurrentUser.FinancialYear, ref movedFirmLogo);
            DataSourceDemanded += new System.EventHandler<System.EventArgs>(PoolDematConf_Galvinia_DataSourceDemanded);
            this.moRpt = moRpt;
        }

        #region Methods

        public void ExportToPDFFile(string FilePath, string DownloadFile, out List<string> _client)
        {
            _client = new List<string>();
            xrBookmarkpage.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
            {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "FormName"),
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "FormName")
            });

            this.CreateDocument();

            List<DevExpress.XtraPrinting.BookmarkNode> bookmarkNodes = base.Pages[0].Document.BookmarkNodes.Cast<DevExpress.XtraPrinting.BookmarkNode>().ToList();
            List<int> bookMarkIndex = Enumerable.Range(0, bookmarkNodes.Count).ToList();
            int RecordCount = 0;
            clientWiseClients = new List<Model.ReportStatus>();
            string _date = Convert.ToDateTime(Parameters["cdPeriodEng"].Value).ToString("dd-MM-yyyy");
            foreach (var item in bookMarkIndex)
            {
                var pR = new { StartPage = 0, EndPage = 0 };
                var bookmarkNode = bookmarkNodes[item];
                pR = new { StartPage = bookmarkNode.PageIndex, EndPage = item == bookmarkNodes.Count - 1 ? Pages.Count - 1 : bookmarkNodes[item + 1].PageIndex - 1 };

                var generationReport = new DevExpress.XtraReports.UI.XtraReport();
                generationReport.Pages.AddRange(Pages.Where(x => x.PageIndex >= pR.StartPage && x.PageIndex <= pR.EndPage).Select(x => x).ToList());

                string FileName = "PoolDematConfirmation_" + _date + bookmarkNode.Text.Trim() + ".pdf";
                string FullFilePath = FilePath.Replace(".pdf", FileName);
                string errorMessage = string.Empty;
                try
                {
                    generationReport.ExportToPdf(FullFilePath);

                    _client.Add(FullFilePath);

                    if (!string.IsNullOrWhiteSpace(DownloadFile))
                    {
                        System.IO.File.Copy(FullFilePath, DownloadFile + System.IO.Path.GetFileName(FullFilePath), true);
                    }
                }
                catch (Exception ex)
                {
                    errorMessage = ex.Message;
                }

                clientWiseClients.Add(new Model.ReportStatus() { ClientID = bookmarkNode.Text, Status = string.IsNullOrEmpty(errorMessage) ? "Success" : "Failed", FileName = FileName, FileLocation = FullFilePath, ErrorDescription = errorMessage });

                if (RecordCount % 100 == 0)
                {
                    PDFGenerates(new SolvoRa.Report.ReportService.ReportStatusByre()
                    {
                        ClientDetails = Serialization.Server.Serialize(clientWiseClients)
                    });
                    clientWiseClients = new List<Model.ReportStatus>();
                }
                RecordCount += 1;
            }
            if (clientWiseClients != null && clientWiseClients.Count > 0)
                PDFGenerates(new SolvoRa.Report.ReportService.ReportStatusByre()
                {
                    ClientDetails = Serialization.Server.Serialize(clientWiseClients)
                });
        }

        #endregion End Of Methods
    }
}

/*
 * A DevExpress report whose constructors build the designer layout, choose where the logo comes
 * from, store the report's DataSet and subscribe OnDataSourceDemanded to DataSourceDemanded. The
 * logo has two sources: a client URL, looked up by firm number and given to
 * xrPictureBox1.ImageUrl, and a MemoryStream, either passed in or loaded through BLL.bllContracts.
 * Each constructor calls InitializeComponent before touching any control or parameter, because the
 * designer fields are created there. The constructor that takes a path and a parameter array also
 * sets three named report parameters and writes the PDF before it returns.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.ServiceModel;
using System.Web.Script.Serialization;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.IO;

namespace FenraTo.Web.Reports
{
    public partial class DematConf_Galvinia : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// These customer strings start as string.Empty rather than null, so string operations on
        /// them need no null check.
        /// </summary>
        private string mcEmailID = string.Empty;
        private string mcMobileNo = string.Empty;
        private string mcPAN = string.Empty;
        private string mcAddress = string.Empty;
        /// <summary>
        /// Holds a new, empty modUser until a constructor replaces it. The DataSet/MemoryStream
        /// constructor does not replace it, so it reads FirmNumber from this default instance.
        /// </summary>
        private Model.modUser Muser = new Model.modUser() ;
        /// <summary>
        /// Assigned only by the constructor that takes a modUser and an Image, and stays null
        /// otherwise.
        /// </summary>
        System.Drawing.Image logoImage = null;
        /// <summary>
        /// The logo as a stream, used when no client logo URL is found. The DataSet/MemoryStream
        /// constructor sets it back to null when a URL is found, so only one logo source stays set.
        /// </summary>
        MemoryStream logo = null;
        /// <summary>
        /// Passed by ref to GetContractLogo, which can fill it while loading the logo. It starts as
        /// "" so it is not null even when that call never runs.
        /// </summary>
        public string loCompanyDetails = "";
        /// <summary>
        /// Unlike loCompanyDetails, these public text fields have no initializer and stay null
        /// unless a caller assigns them.
        /// </summary>
        public string lcComplianceOfficer;
        public string lcComplianceEmailId;
        public string lcComplianceContact;
        public string lcHeaderLine;
        public string lcFooterLine1;
        public string lcFooterLint2;
        public string lcFooterLint3;
        public string lcCompanayPANNo;
        /// <summary>
        /// The report's DataSet, stored by the constructors that receive one. It is public, so
        /// callers can also set it directly.
        /// </summary>
        public DataSet moRpt;

        /// <summary>
        /// The bands, labels, tables, parameters, calculated fields and styles declared from here
        /// down are designer fields filled in by InitializeComponent. Any code that touches them
        /// has to run after that call.
        /// </summary>
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        private DevExpress.XtraReports.Parameters.Parameter parameter6;
        private DevExpress.XtraReports.Parameters.Parameter parameter7;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand2;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand2;
        private DevExpress.XtraReports.UI.DetailBand detail;
        private DevExpress.XtraReports.Parameters.Parameter parameter8;
        private DevExpress.XtraReports.UI.DetailReportBand detailReportBand1;
        private DevExpress.XtraReports.UI.DetailBand detailBand1;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand1;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand2;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel6;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel7;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel8;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel9;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel10;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel11;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel12;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel13;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel14;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel15;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel16;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel17;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand3;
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
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand4;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField1;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField2;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField3;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField4;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField5;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField6;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField7;
        public DevExpress.XtraReports.UI.XRLabel xrLabel24;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand5;
        public DevExpress.XtraReports.UI.XRLabel xrLabel26;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.GroupFooterBand groupFooterBand1;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.PageFooterBand pageFooterBand1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel23;
        public DevExpress.XtraReports.UI.XRLabel xrLabel22;
        private DevExpress.XtraReports.Parameters.Parameter parameter9;
        private DevExpress.XtraReports.UI.DetailReportBand detailReportBand2;
        private DevExpress.XtraReports.UI.DetailBand detailBand2;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand6;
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
        private DevExpress.XtraReports.UI.GroupFooterBand groupFooterBand2;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.DetailReportBand detailReportBand3;
        private DevExpress.XtraReports.UI.DetailBand detailBand3;
        private DevExpress.XtraReports.UI.GroupFooterBand groupFooterBand3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel5;
        public DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.Parameters.Parameter parameter10;
        private DevExpress.XtraReports.Parameters.Parameter parameter11;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.Parameters.Parameter parameter12;
        private DevExpress.XtraReports.Parameters.Parameter parameter13;
        public DevExpress.XtraReports.UI.XRLabel xrLabel52;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.Parameters.Parameter parameter14;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand7;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle2;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle3;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle4;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle5;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle6;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle7;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle8;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle9;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        public DevExpress.XtraReports.UI.XRLabel xrLabel191;
        /// <summary>
        /// Shows the client logo when ClientLogoUrl1 returns a non-blank URL. In that case the URL
        /// is assigned as ImageUrl and the stream is not used.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        public DevExpress.XtraReports.UI.XRLabel ctxtCompliancePerson;
        public DevExpress.XtraReports.UI.XRLabel ctxtQwery;
        public DevExpress.XtraReports.UI.XRLabel ctxtSEBINoLabel;
        public DevExpress.XtraReports.UI.XRLabel ctxtSEBINo;
        public DevExpress.XtraReports.UI.XRLabel txtCompLabel;
        public DevExpress.XtraReports.UI.XRLabel ctxtComplianceEmail_Tele;
        public DevExpress.XtraReports.UI.XRLabel ctxtCompanyWebSite;
        internal DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel183;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        public DevExpress.XtraReports.UI.XRLabel xrTxtFromDate;
        public DevExpress.XtraReports.UI.XRLabel xrLabel34;
        public DevExpress.XtraReports.UI.XRLabel xrLabel54;
        public DevExpress.XtraReports.UI.XRLabel xrLabel55;
        public DevExpress.XtraReports.UI.XRLabel xrLabel1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel39;
        public DevExpress.XtraReports.UI.XRLabel xrLabel29;
        public DevExpress.XtraReports.UI.XRLabel xrLabel32;
        public DevExpress.XtraReports.UI.XRLabel xrLabel28;
        public DevExpress.XtraReports.UI.XRLabel xrLabel30;
        public DevExpress.XtraReports.UI.XRLabel xrLabel31;
        public DevExpress.XtraReports.UI.XRLabel xrLabel3;
        public DevExpress.XtraReports.UI.XRLabel txtPinCode;
        public DevExpress.XtraReports.UI.XRLabel txtAdd1;
        public DevExpress.XtraReports.UI.XRLabel txtAdd2;
        public DevExpress.XtraReports.UI.XRLabel txtCountry;
        public DevExpress.XtraReports.UI.XRLabel txtAdd3;
        internal DevExpress.XtraReports.UI.XRPictureBox xrPictureBox3;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        public DevExpress.XtraReports.UI.XRLabel xrF_F5;
        public DevExpress.XtraReports.UI.XRPageInfo xrF_F6;
        public DevExpress.XtraReports.UI.XRPageInfo xrF_F2;
        public DevExpress.XtraReports.UI.XRLabel xrF_F3;
        public DevExpress.XtraReports.UI.XRLabel xrF_F1;
        public DevExpress.XtraReports.UI.XRPageInfo xrF_F4;
        public DevExpress.XtraReports.UI.XRLabel xrF1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Used when no user is passed in: the user comes from AppUser.GetUserObj(), and no logo or
        /// DataSet is set.
        /// </summary>
        public DematConf_Galvinia()
        {
            InitializeComponent();
            // Replaces the default modUser from the field initializer with the application's
            // current user object.
            Muser = AppUser.GetUserObj();
            // Every constructor attaches this handler, so the report asks for its data source in
            // the same way whichever constructor built it.
            this.DataSourceDemanded += OnDataSourceDemanded;

        }

        /// <summary>
        /// Takes an explicit user and image. The logo is resolved eagerly, from the client URL if
        /// there is one and otherwise from the contracts layer.
        /// </summary>
        public DematConf_Galvinia(Model.modUser CurrentUser, System.Drawing.Image img)
        {
            InitializeComponent();

            Muser = CurrentUser;
            logoImage = img;
            // A blank or whitespace-only result means no client logo URL exists for this firm, and
            // the code falls through to the stream branch.
            string logo_path = ExtensionMethods.HelperMethods.ClientLogoUrl1(CurrentUser.FirmNumber);
            if (!string.IsNullOrWhiteSpace(logo_path))
            {
                xrPictureBox1.ImageUrl = logo_path;
            }
            else
            if (logo == null)
            {
                // Runs only when there is no URL and the logo stream is still null.
                // GetContractLogo returns the stream and can also write company details into
                // loCompanyDetails through its ref argument.
                BLL.bllContracts loContracts = new BLL.bllContracts(Muser);
                logo = loContracts.GetContractLogo(CurrentUser.FirmNumber, CurrentUser.FinancialYear, ref loCompanyDetails);
            }
            


            // Subscribed after the logo is resolved, so the logo state is already settled when the
            // report later asks for data.
            this.DataSourceDemanded += OnDataSourceDemanded;

        }
        /// <summary>
        /// Takes a ready DataSet and logo stream. The stream is kept only when no client logo URL
        /// is found.
        /// </summary>
        public DematConf_Galvinia(DataSet moRpt, MemoryStream logo)
        {
            InitializeComponent();
            this.logo = logo;
            // Muser is still the default new modUser here, because this constructor does not
            // assign a user before the lookup.
            string logo_path = ExtensionMethods.HelperMethods.ClientLogoUrl1(Muser.FirmNumber);
            if (!string.IsNullOrWhiteSpace(logo_path))
            {
                xrPictureBox1.ImageUrl = logo_path;
                // Clears the stream once the URL has been assigned, so only the URL logo source
                // remains set.
                this.logo = null;
            }
            // Stored after the logo is handled. The DataSourceDemanded handler attached on the
            // next line can then read moRpt when the document is built.
            this.moRpt = moRpt;
            this.DataSourceDemanded += OnDataSourceDemanded;
        }

        /// <summary>
        /// Builds the report and exports it to a PDF file at path, all inside the constructor. The
        /// caller gets back a report whose file has already been written.
        /// </summary>
        public DematConf_Galvinia(DataSet moRpt, string path, DevExpress.XtraReports.Parameters.Parameter[] param)
        {
            InitializeComponent();
            // Subscribed before the export below, because DataSourceDemanded is raised while
            // ExportToPdf builds the document. Attaching it afterwards would miss that first
            // build.
            this.DataSourceDemanded += OnDataSourceDemanded;
            // param must contain at least six elements, since indexes 2, 4 and 5 are read; a
            // shorter array throws IndexOutOfRangeException. The report must also define
            // parameters named DefaultSettings, ERCPortfolioVisible and ERCTotalVisible.
            // DefaultSettings gets a string through Convert.ToString, which turns a null Value
            // into an empty string. The other two copy the Value object as it is.
            this.Parameters["DefaultSettings"].Value = Convert.ToString(param[2].Value);
            this.Parameters["ERCPortfolioVisible"].Value = param[4].Value;
            this.Parameters["ERCTotalVisible"].Value = param[5].Value;
            
            // Assigned before ExportToPdf, so the data is in place when the document is built
            // during the export.
            this.moRpt = moRpt;
            // Builds the document with the parameter values set above and writes it to path. Any
            // I/O error from the export escapes from the constructor.
            this.ExportToPdf(path);
        }

        private void Config_Galvinia_LDBeforePrint()
        {

        }

    }
}

/*
 * Sets up a DevExpress report whose fields hold a data set, header text, a running total and
 * commission tax amounts. Its two constructors prepare it in the same way: each calls
 * InitializeComponent, turns off the parameter request, assigns User and subscribes
 * PASPrintFormat_DataSourceDemanded, so the report's data is supplied when it asks for its data
 * source. The second constructor also takes a caller's data set, a text value and a logo stream.
 */
using System;
using System.IO;
using System.Data.SqlClient;
using System.Web.UI.HtmlControls;
using System.Data;
using Model;

namespace FenraTo.Web.Reports
{
    public partial class NCDXCommodities : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Starts as an empty set, so the parameterless constructor leaves a set with no tables
        /// rather than null; the second constructor replaces it.
        /// </summary>
        DataSet ds = new DataSet();
        string strsetdate = string.Empty;
        string StrCity = string.Empty;
        string strcompanyname = string.Empty;
        string strClientcode = string.Empty;
        string StrFromdate = string.Empty;
        string StrToDate = string.Empty;
        string strusername = string.Empty;
        
        string StrCompanyAddress = string.Empty;
        string StrCompanyMail = string.Empty;
        string StrCompanyMobile = string.Empty;
        string StrCompanyPhone = string.Empty;

        string StrCompanyServiceTaxNumber = string.Empty;
        string StrCompanyGSTTaxNumber = string.Empty;
        string StrCompanyVAT = string.Empty;
        string StrCompanyCST = string.Empty;

        string StrPrintDateTime = string.Empty;
        string StrCompayMail = string.Empty;
        string StrCompanyWebsite = string.Empty;

        string StrCompanyPan = string.Empty;
        string StrCompanyPlace = string.Empty;
        string StrCompanyState = string.Empty;
        string StrCompanyStateCode = string.Empty;
        string strClientName = string.Empty;
        string strClientAddress = string.Empty;
        double sumOfTotalAmount = 0;
        /// <summary>
        /// A zero-length array rather than null, so reading its Length gives 0 before any page
        /// numbers are stored.
        /// </summary>
        int[] pageNumber = new int[0];
        string employeeName = "";

        NCDXContractPageTwo_Britevan _NCDXContractPageTwo_Britevan = new NCDXContractPageTwo_Britevan();

        double decPremium = 0;

        double decCommissionVAT = 0;
        double decCommissionCst = 0;
        double decCommissionEduCess = 0;
        double decCommissionHmrCess = 0;
        double decCommissionSrAndKrishiKalyanCess = 0;
        double decCommissionSGST = 0;
        double decCommissionCGST = 0;
        double decCommissionIGST = 0;

        private System.ComponentModel.IContainer components = null;

        public NCDXCommodities()
        {
            InitializeComponent();
            this.RequestParameters = false;
            // The parameterless form takes the user from AppUser instead of from a caller.
            User = AppUser.GetUserObj();
            this.DataSourceDemanded += new EventHandler<EventArgs>(PASPrintFormat_DataSourceDemanded);
        }
        public NCDXCommodities(Model.modUser _modUser, System.Data.DataSet _dataSet, string loCompanyDetails, System.IO.MemoryStream str)
        {
            InitializeComponent();
            employeeName = loCompanyDetails;
            ds = new DataSet();
            // Copy gives the report its own schema and rows, so later changes to the caller's set
            // do not reach the report's set, and the reverse.
            ds = _dataSet.Copy();
            this.RequestParameters = false;
            User = _modUser;
            // Only a non-empty stream is read; otherwise BlackLogo keeps whatever image it already
            // has.
            if (str != null && str.Length > 0)
            {
                this.BlackLogo.Image = System.Drawing.Image.FromStream(str);
                // StretchImage scales the loaded picture to the control's bounds without keeping
                // its aspect ratio.
                this.BlackLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            }
            this.DataSourceDemanded += new EventHandler<EventArgs>(PASPrintFormat_DataSourceDemanded);
        }
    }
}

/*
 * A report class that holds the data and settings for a cash contract printout. The parameterless
 * constructor takes the user from AppUser, and the other takes a user, a DataSet, letterhead text
 * and an optional image stream. Both constructors end by hooking the same DataSourceDemanded
 * handler, so the report gets its data only when the reporting engine asks for it. The many string
 * and double fields hold per-report values and running totals across the report's lifetime.
 */
using DevExpress.XtraExport;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraReports.Printing;
using DevExpress.XtraReports.UI;
using BLL;
using FenraTo.Web.Classes;
using FenraTo.Web.Report.Class;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;

using System.Windows.Forms;

namespace FenraTo.Web.Reports {
    public partial class ZALVITROCashContract : SolvoRa.Report.ReportBase {
        /// <summary>
        /// Readonly, so only the field initializer and the constructors can set it; the
        /// parameterless constructor leaves it as an empty DataSet.
        /// </summary>
        readonly DataSet ds = new DataSet();
        private string xrLabel41 = string.Empty;
        private string xrLabel42 = string.Empty;
        string daysAdvanced = string.Empty, orderPreparer = string.Empty, branch = string.Empty;
        private string letterHead = string.Empty;
        private string selectedCulture = string.Empty;
        string vatBrokerNo = string.Empty;
        string doubleTax = string.Empty;
        private string DoubleTaxAvoidance = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2006);
        private string DoubleTaxAvoidanceEN = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2006);
        double totalCommitionTax = 0;
        string DATED1 = string.Empty;
        string ChequeAmount = string.Empty;
        string ConfirmNo = string.Empty;
        string WRB = string.Empty;
        string SDATED1 = string.Empty;
        string SBILLREF1 = string.Empty;
        string SEXCODE1 = string.Empty;
        string SCOMPANYNAME1 = string.Empty;
        string SCOMPANYCODE1 = string.Empty;
        string SNOTESCODE1 = string.Empty;
        string SNOTESDESCRIPTION1 = string.Empty;
        string SANAEL1 = string.Empty;
        string SANAELORSOLD1 = string.Empty;
        string SSIDE1 = string.Empty;
        string SQUANTITY1 = string.Empty;
        string SPRICE1 = string.Empty;
        string SNETAMOUNT1 = string.Empty;
        string SACCOUNTNUMBER1 = string.Empty;
        string SCOMPANYNO1 = string.Empty;
        string SNOTESAMOUNT1 = string.Empty;
        string SNOTESAMOUNT2 = string.Empty;
        string SBROKER1 = string.Empty;
        string SGLCODE1 = string.Empty;
        int beginningNo = 0;
        int TotalCounter = 0;
        double actTotalAmount = 0;
        double _totalCommitionFees = 0;
        double _BrokerageFeesTotal = 0;
        double _TransferStampTax = 0;
        double _bourseTax = 0;
        double _CMA = 0;
        double _clearingFees = 0;
        double _sameDayCommitionTax = 0;
        double _otherTax = 0;
        double _Levy = 0;
        double _totalCommitionFees2 = 0;
        double _BrokerageFeesTotal2 = 0;
        /// <summary>
        /// Starts as an empty array rather than null, so code can read its length or loop over it
        /// before it is filled.
        /// </summary>
        int[] groupIds = new int[0];
        string sLastGlCode = "";

        private string DefaultCurrency = string.Empty;
        Model.modUser modUser = new Model.modUser();
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Used when no data is passed in, so the letterhead stays empty, no image is loaded and ds
        /// has no tables.
        /// </summary>
        public ZALVITROCashContract() {
            InitializeComponent();
            RequestParameters = false;
            // Replaces the empty modUser made by the field initializer with the current
            // application user.
            modUser = AppUser.GetUserObj();
            DataSourceDemanded += CashDeliveryContractReport_DataSourceDemanded;
        }
        public ZALVITROCashContract(Model.modUser _modUser, DataSet _dataSet, string loCompanyDetails, MemoryStream str) {
            InitializeComponent();
            letterHead = loCompanyDetails;
            ds = new DataSet();
            // DataSet.Copy copies both structure and rows, so later changes to the caller's
            // DataSet do not reach this report.
            ds = _dataSet.Copy();
            RequestParameters = false;
            modUser = _modUser;
            // A null or zero-length stream is skipped, so the image control keeps whatever image
            // the designer gave it.
            if (str != null && str.Length > 0) {
                c1c37e8d1afac91ac8e6ce7a2f308af8e.Image = Image.FromStream(str);
                c1c37e8d1afac91ac8e6ce7a2f308af8e.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            }
            // The handler is hooked after the fields are set, so they already hold their values
            // when the engine asks for data.
            DataSourceDemanded += CashDeliveryContractReport_DataSourceDemanded;
        }
    }
}

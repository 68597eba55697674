/*
 * A DevExpress report that runs as one part of a partial class built on ReportBase. The
 * parameterless constructor takes its user from AppUser.GetUserObj(). The other constructor takes
 * the user, a DataSet, a company-details string and an optional image stream. Both constructors
 * turn off the parameter prompt and hook DataSourceDemanded, so the data source is supplied when
 * the report asks for it.
 */
using System.IO;
using FenraTo.Web.Reports;
using System.Data;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using BLL;
using Model;
using System.Drawing;

namespace FenraTo.Web.Reports
{
    public partial class NSECashContract : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// Replaced by a copy of the caller's DataSet when the four-argument constructor is used.
        /// </summary>
        DataSet ds = new DataSet();      
        string lsComDetails = "";
        string lsCompanyName = string.Empty;
        string lsAddress1 = string.Empty;
        string lsAddress2 = string.Empty;
        string lsDPHeading = string.Empty;
        string lsCity = string.Empty;
        string lsState = string.Empty;
        string lsEmailAddr = string.Empty;
        string lsTel = string.Empty;
        string lsPinCode = string.Empty;
        string lsPan = string.Empty;
        string lsDPID = string.Empty;
        string lsClientId = string.Empty;
        string lsPincode = string.Empty;
        string lsCityState = string.Empty;
        string lsPhone = string.Empty;
        string lsEmail = string.Empty;
        string lsClientCode = string.Empty;
        string lsClientName = string.Empty;
        string lsPOA = string.Empty;
        string lsPOA1 = string.Empty;
        string lsTitle = string.Empty;
        string lsHeading = string.Empty;
        string lsFDate = string.Empty;
        string lsTDate = string.Empty;

        /// <summary>
        /// Running balances and totals all start at zero for each new report instance.
        /// </summary>
        double LnobalanceCash = 0;

        /// <summary>
        /// Starts as an empty array rather than null.
        /// </summary>
        int[] LnArRowCount = new int[0];

        string lsStartRangeType=string.Empty;
        string lsEndRangeType=string.Empty;

        int LnDelStatus = 0;
        int LnramesNts = 0;
        double LnBalanceBF = 0;
        double LnGrandTotal = 0;
        double LnOpenBalanceDed = 0;
        double LnRunningBal = 0;
        double LnAddQty = 0;
        double LnLessQty = 0;
        double LnBalance = 0;
        double LnBalanceT = 0;
        double LnAmount = 0;
        double LnCredit = 0, LnDebit = 0, LnClosingBal = 0;
        /// <summary>
        /// Both market-date bounds start from the result of the same call.
        /// </summary>
        string ldMarketDateMin = AldeRia.BLL.A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2006);
        string ldMarketDateMax = AldeRia.BLL.A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2006);

        Model.modUser userdata = new Model.modUser();

        private System.ComponentModel.IContainer components = null;

        #region Constructor

        /// <summary>
        /// Landing constructor
        /// </summary>
        public NSECashContract()
        {
            //Initialize the components
            InitializeComponent();

            // Stops DevExpress from prompting for parameter values before the report is shown.
            RequestParameters = false;

            userdata = AppUser.GetUserObj();

            DataSourceDemanded += ReportLayoutForm_DataSourceDemanded;
        }


        /// <summary>
        /// The image stream may be null or empty, in which case the picture control keeps its
        /// designed image.
        /// </summary>
        public NSECashContract(Model.modUser _modUser, System.Data.DataSet _dataSet, string loCompanyDetails,System.IO.MemoryStream str)
        {
            //Initialize the components
            InitializeComponent();
            lsComDetails = loCompanyDetails;

            ds = new DataSet();
            // DataSet.Copy duplicates schema and rows, so changes made by the report do not reach
            // the caller's DataSet.
            ds = _dataSet.Copy();
            RequestParameters = false;

            userdata = _modUser;

            if (str != null && str.Length > 0)
            {
                // The image is read from the stream's current position and stretched to the
                // control's bounds.
                c1c37e8d1afac91ac8e6ce7a2f308af8e.Image = System.Drawing.Image.FromStream(str);
                c1c37e8d1afac91ac8e6ce7a2f308af8e.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            }

            // Hooked after the fields are set, so the handler sees the copied data and user.
            DataSourceDemanded += ReportLayoutForm_DataSourceDemanded;
        }

        #endregion

    }
}

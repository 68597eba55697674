/*
 * Defines a DevExpress report whose parameters, bands, labels, lines, table, control styles and
 * logo picture are held as fields, assigned by the designer's InitializeComponent. Each
 * constructor follows the same order: build the controls, settle which user the report runs for,
 * hook Report_DataSourceDemanded to the DataSourceDemanded event, then show or hide the run-date
 * and run-time header items from that user's settings. The user object is the one piece of state
 * these steps share, and the header toggling reads it, so it has to be set before that last step.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Data.SqlClient;
using System.Web;
using DevExpress.XtraReports.UI;
using System.Linq.Expressions;
using FenraTo.Web;
using Model;
using FenraTo.Report.QueryData;
using System.Data;

#endregion

namespace FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition
{
    public partial class CashSegCumReport : SolvoRa.Report.ReportBase
    {

        #region "Class level variable declarations"

        private DevExpress.XtraReports.Parameters.Parameter lcEmpCode;
        private DevExpress.XtraReports.Parameters.Parameter lcDate;
        private DevExpress.XtraReports.Parameters.Parameter lcTime;
        private DevExpress.XtraReports.Parameters.Parameter lpInputRandamNo;

        private DevExpress.XtraReports.Parameters.Parameter lpClient_Name;
        /// <summary>
        /// Parameters declared public, such as this one, CompanyAdd1, CompanyAdd2, lcFileName,
        /// pcCompanyName and lcFinancialYear, can be given values by code outside the class before
        /// the report is produced. The private parameters are reachable only from within the class.
        /// </summary>
        public DevExpress.XtraReports.Parameters.Parameter CustomeParameter;

        private DevExpress.XtraReports.Parameters.Parameter lpSamsCode;
        private DevExpress.XtraReports.Parameters.Parameter lpCo_Shrt_Name;
        private DevExpress.XtraReports.Parameters.Parameter lpCo_Type;

        public DevExpress.XtraReports.Parameters.Parameter CompanyAdd1;
        public DevExpress.XtraReports.Parameters.Parameter CompanyAdd2;
        public DevExpress.XtraReports.Parameters.Parameter lcFileName;
        public DevExpress.XtraReports.Parameters.Parameter pcCompanyName;
        public DevExpress.XtraReports.Parameters.Parameter lcFinancialYear;

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        /// <summary>
        /// The header items come in pairs of caption label and XRPageInfo value: objRunDateStr with
        /// objRunDate, and objRuntimeStr with objRuntime. Load_ReportHdr_Strings shows or hides
        /// each pair as a unit. objPageNoStr and objPageNo are not touched by the constructors.
        /// </summary>
        internal DevExpress.XtraReports.UI.XRLabel objRuntimeStr;
        internal DevExpress.XtraReports.UI.XRLabel objPageNoStr;
        internal DevExpress.XtraReports.UI.XRPageInfo objPageNo;
        internal DevExpress.XtraReports.UI.XRLabel objRunDateStr;
        internal DevExpress.XtraReports.UI.XRPageInfo objRunDate;
        internal DevExpress.XtraReports.UI.XRPageInfo objRuntime;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel4;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel5;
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
        internal DevExpress.XtraReports.UI.XRLabel xrLabel19;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel20;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel21;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel22;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel23;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel24;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel25;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel26;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel27;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel28;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel29;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel30;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel31;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel32;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel33;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel34;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel35;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel36;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel37;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel38;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel39;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel40;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel41;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel42;
        private DevExpress.XtraReports.UI.XRLabel xrLabel43;
        private DevExpress.XtraReports.UI.XRLabel xrLabel44;
        private DevExpress.XtraReports.UI.XRLabel xrLabel45;
        private DevExpress.XtraReports.Parameters.Parameter lpParameter1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel46;
        private DevExpress.XtraReports.UI.XRLabel xrLabel47;
        private DevExpress.XtraReports.UI.XRLabel xrLabel48;
        private DevExpress.XtraReports.UI.XRLabel xrLabel49;
        private DevExpress.XtraReports.UI.XRLabel xrLabel50;
        /// <summary>
        /// Public like the other externally set parameters, so the caller can assign these values
        /// before the report is generated.
        /// </summary>
        public DevExpress.XtraReports.Parameters.Parameter hdFromDate;
        public DevExpress.XtraReports.Parameters.Parameter hdToDate;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel51;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel52;
        private DevExpress.XtraReports.UI.XRLabel xrLabel53;
        private DevExpress.XtraReports.UI.XRLabel xrLabel54;
        private DevExpress.XtraReports.UI.XRLabel xrLabel55;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel56;
        private DevExpress.XtraReports.UI.XRLabel xrLabel57;
        private DevExpress.XtraReports.Parameters.Parameter lpParameter2;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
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
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel58;
        private DevExpress.XtraReports.UI.XRLabel xrLabel59;
        private DevExpress.XtraReports.UI.XRPictureBox objLogo;

        // Region "Class level datatable declaration"
        System.Data.DataSet _dsUntitledProjectResultSet = new System.Data.DataSet();
        #endregion

        #region "Class level variable declarations"     
        
        /// <summary>
        /// These working fields start as an empty string, zero, a fresh user object, an empty path
        /// and null references. Of them, only _CurrentUser is read by the constructors.
        /// </summary>
        private string _XtraReport= "";
        private int _SquareNoOff = 0;
        /// <summary>
        /// The object created here is overwritten by both constructors before
        /// Load_ReportHdr_Strings reads the field. Its settings therefore never decide the header
        /// visibility.
        /// </summary>
        private Model.modUser _CurrentUser = new Model.modUser();
        private string _LogoImgPath = String.Empty;
        private System.IO.MemoryStream _LogoImgMemoryStream = null;
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// A plain new CashSegCumReport() binds to this constructor rather than to the
        /// optional-parameter overload. C# prefers the candidate that needs no default argument
        /// filled in. The user always comes from AppUser.GetUserObj() here.
        /// </summary>
        public CashSegCumReport()
        {
            // Runs first because the designer's InitializeComponent is where the control fields
            // are assigned. Load_ReportHdr_Strings dereferences objRunDate, objRuntime and their
            // caption labels, so calling it earlier would hit unassigned fields.
            InitializeComponent();
            _CurrentUser = AppUser.GetUserObj();

            // Subscribed in the constructor so the handler is in place before the report first
            // asks for data. Report_DataSourceDemanded then runs whenever DevExpress raises
            // DataSourceDemanded for this report.
            this.DataSourceDemanded += Report_DataSourceDemanded;
            // Called last, after _CurrentUser has been assigned, because it reads ShowRunDate and
            // ShowRunTime from that user.
            Load_ReportHdr_Strings();
        }

        /// <summary>
        /// Used when a caller hands in a user, as in new CashSegCumReport(someUser). An explicit
        /// null argument falls back to AppUser.GetUserObj(), so new CashSegCumReport(null) ends up
        /// with the same user as the parameterless constructor.
        /// </summary>
        public CashSegCumReport(Model.modUser CurrentUser = null)
        {
            InitializeComponent();
            // A non-null argument takes priority over the application's current user. This lets
            // one report instance be built for a specific user without changing AppUser.
            if (CurrentUser != null ) _CurrentUser = CurrentUser; else _CurrentUser = AppUser.GetUserObj();

            // This repeats the same event hookup and header setup as the parameterless
            // constructor, in the same order. Any change to one constructor's steps needs
            // mirroring in the other.
            this.DataSourceDemanded += Report_DataSourceDemanded;
            Load_ReportHdr_Strings();
        }

        /// <summary>
        /// Each chained assignment gives the value control and its caption label the same flag. For
        /// example, ShowRunDate false hides both objRunDate and objRunDateStr, so a caption never
        /// appears without its value. Run date and run time are switched independently of each
        /// other.
        /// </summary>
        private void Load_ReportHdr_Strings()
        {
            this.objRunDate.Visible = this.objRunDateStr.Visible = _CurrentUser.ShowRunDate;
            // ShowRunTime true with ShowRunDate false leaves only the time caption and value
            // visible in the header.
            this.objRuntime.Visible = this.objRuntimeStr.Visible = _CurrentUser.ShowRunTime;
        }

    }

}

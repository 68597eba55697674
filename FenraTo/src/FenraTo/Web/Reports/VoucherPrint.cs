/*
 * Defines a DevExpress report for printing vouchers, built on ReportBase and filled by a
 * DataSourceDemanded handler that both constructors wire up. The parameterless constructor fetches
 * the current user from AppUser and uses that user's settings to show or hide the run date and run
 * time in the layout. The second constructor takes a prepared DataTable, a logo stream and a
 * financial year, and stores them in fields. In both constructors InitializeComponent runs first,
 * because every label, table and page-info control used later is created there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Web;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using SolvoRa.Report;

namespace FenraTo.Web.Reports
{
    public partial class VoucherPrint : ReportBase
    {
        /// <summary>
        /// Holds the voucher rows passed to the second constructor. It stays null when the
        /// parameterless constructor is used.
        /// </summary>
        public DataTable moRpt;
        double mnQty;
        double mnQdd;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLine xrLine1;
        private Parameter parameter1;
        private Parameter parameter2;
        private Parameter parameter3;
        private Parameter parameter4;
        internal XRLabel xrLabel1;
        internal XRLabel xrLabel2;
        internal XRLabel xrLabel3;
        internal XRLabel xrLabel4;
        internal XRLabel xrLabel5;
        private CalculatedField calculatedField1;
        private CalculatedField calculatedField2;
        private CalculatedField calculatedField3;
        private CalculatedField calculatedField4;
        private Parameter parameter5;
        private Parameter parameter6;
        internal XRLabel xrLabel6;
        private GroupHeaderBand GroupHeader1;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private GroupFooterBand GroupFooter1;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        internal XRLabel xrLabel7;
        private XRLabel xrLabel8;
        private XRLabel xrLabel9;
        internal XRLabel xrLabel10;
        internal XRLabel xrLabel11;
        private XRPictureBox picLogo;
        internal XRLabel xrLabel12;
        private XRLabel xrLabel13;
        private Parameter parameter7;
        private Parameter parameter8;
        internal XRLabel xrLabel14;
        internal XRLabel xrLabel15;
        internal XRLabel xrLabel16;
        internal XRLabel xrLabel17;
        internal XRLabel xrLabel18;
        internal XRLabel xrLabel19;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRLabel xrLabel20;
        private XRLabel xrLabel21;
        private XRLabel xrLabel22;
        private XRLabel xrLabel23;
        private XRTableCell xrTableCell10;
        private XRTable xrTable3;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private XRTable xrTable4;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRLabel xrLabel24;
        private Parameter parameter9;
        private Parameter parameter10;
        private XRControlStyle xrControlStyle1;
        private XRLabel xrLabel25;
        private XRLabel xrLabel26;
        private GroupHeaderBand GroupHeader2;
        internal XRPageInfo tcRunDate;
        internal XRLabel lblTransactionDate;
        internal XRLabel lblTransactionTime;
        internal XRPageInfo tcRunTime;
        internal XRLabel lblPageNo;
        internal XRPageInfo tcPageNo;
        internal XRLabel xrLabel27;
        private XRControlStyle xrControlStyle2;
        private XRControlStyle xrControlStyle3;
        private XRControlStyle xrControlStyle4;
        private XRControlStyle xrControlStyle5;
        private XRControlStyle xrControlStyle6;
        private XRControlStyle xrControlStyle7;
        private XRControlStyle xrControlStyle8;
        private XRControlStyle xrControlStyle9;
        private XRControlStyle xrControlStyle10;
        private XRControlStyle xrControlStyle11;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell25;
        private PageFooterBand PageFooter;
        private GroupFooterBand GroupFooter2;
        private XRTableCell xrTableCell26;
        private XRControlStyle xrControlStyle12;
        private Parameter parameter11;
        List<Model.getVoucherDetails> moAssessSummary = null;
        /// <summary>
        /// Starts as a fresh modUser. Only the parameterless constructor replaces it with the
        /// object returned by AppUser.GetUserObj().
        /// </summary>
        Model.modUser moUser = new Model.modUser();
        /// <summary>
        /// Logo image stream supplied by the second constructor. It stays null when the report is
        /// built without arguments.
        /// </summary>
        MemoryStream _systemLogo = null;
        string mcPath = string.Empty;
        string mcHeader = string.Empty;
        string mcFinancialYear = string.Empty;
        string tcAssessNo = string.Empty;
        int mnGroupTracker = 0;
        int mnGroupTrackerMax = 0;
        Color mhHostGroupColor = Color.CornflowerBlue;
        Color mhHostGroupColorAlt = Color.White;
        private IContainer components = null;
        /// <summary>
        /// The order of steps matters here. SetShow reads controls that only exist after
        /// InitializeComponent, and it reads flags on moUser, so the user must be loaded on the
        /// line before SetShow.
        /// </summary>
        public VoucherPrint()
        {
            InitializeComponent();
            moUser = AppUser.GetUserObj();
            // Must follow the GetUserObj call. If it ran earlier, the visibility would come from
            // the default modUser created at field initialisation instead of the current user.
            SetShow();
            // DevExpress raises DataSourceDemanded before it builds the document. Data is
            // therefore attached when the report is rendered, not when it is constructed.
            DataSourceDemanded += new EventHandler<EventArgs>(VoucherPrint_DataSourceDemanded);
        }
        /// <summary>
        /// Takes the data directly from the caller instead of loading the current user. SetShow is
        /// not called, so the run date and time controls keep whatever visibility
        /// InitializeComponent gave them, and moUser remains the default instance.
        /// </summary>
        public VoucherPrint(DataTable moRpt, string path, MemoryStream logo, string tcFinancialYear)
        {
            InitializeComponent();
            _systemLogo = logo;
            this.moRpt = moRpt;
            mcFinancialYear = tcFinancialYear;
            DataSourceDemanded += new EventHandler<EventArgs>(VoucherPrint_DataSourceDemanded);
        }
        /// <summary>
        /// Each chained assignment drives a caption label and its page-info value from a single
        /// flag, so the two are always shown or hidden together. For example, ShowRunDate false
        /// hides both lblTransactionDate and tcRunDate.
        /// </summary>
        private void SetShow()
        {
            lblTransactionDate.Visible = tcRunDate.Visible = moUser.ShowRunDate;
            lblTransactionTime.Visible = tcRunTime.Visible = moUser.ShowRunTime;
        }
    }
}

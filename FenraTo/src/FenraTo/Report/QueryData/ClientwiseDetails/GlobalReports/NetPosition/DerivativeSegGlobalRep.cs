/*
 * A DevExpress report class, split across partial files, that holds the bands, labels, page-info
 * fields, parameters and styles of one report layout. Both constructors follow the same order:
 * InitializeComponent, then settle which modUser to use, then subscribe to DataSourceDemanded and
 * BeforePrint, and last call _Shownparam. _Shownparam reads the page-info and label fields and the
 * user's settings, so it must run after both of those are in place. When printing starts, the
 * BeforePrint handler adds two formatting rules that colour two quantity cells by the sign of
 * uQty: yellow for negative and light green for positive.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using Model;

namespace FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition
{
    public partial class DerivativeSegGlobalRep : SolvoRa.Report.ReportBase
    {
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        /// <summary>
        /// Public, unlike most parameters here, so code outside the class can assign it directly
        /// before the report is produced.
        /// </summary>
        public DevExpress.XtraReports.Parameters.Parameter CustomeParameter;
        private DevExpress.XtraReports.Parameters.Parameter parameter6;
        private DevExpress.XtraReports.Parameters.Parameter parameter7;
        private DevExpress.XtraReports.Parameters.Parameter parameter8;
        /// <summary>
        /// These public parameters can be set by the caller on a report instance before it is
        /// rendered.
        /// </summary>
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
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        /// <summary>
        /// Controls declared internal can be reached by other classes in the same assembly, for
        /// example to change text or visibility after construction.
        /// </summary>
        internal DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel7;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel8;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel9;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel2;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel10;
        /// <summary>
        /// Paired with xrLabel2 in _Shownparam: both are shown or hidden together by the user's
        /// ShowRunTime flag.
        /// </summary>
        internal DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel28;
        /// <summary>
        /// Paired with xrLabel28 in _Shownparam: both follow the user's ShowRunDate flag, and
        /// xrPageInfo14 with xrLabel2 follows ShowRunTime.
        /// </summary>
        internal DevExpress.XtraReports.UI.XRPageInfo xrPageInfo10;
        internal DevExpress.XtraReports.UI.XRPageInfo xrPageInfo14;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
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
        internal DevExpress.XtraReports.UI.XRLabel xrLabel29;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel30;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel31;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel32;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel33;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel34;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel35;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel36;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel37;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel38;
        private DevExpress.XtraReports.UI.XRLabel xrLabel39;
        private DevExpress.XtraReports.UI.XRLabel xrLabel40;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel41;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel42;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel43;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel44;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel45;
        /// <summary>
        /// Declared as an XRLabel despite its table-cell name; it and xrTableCell19 are the only
        /// controls given the uQty colour rules in the BeforePrint handler.
        /// </summary>
        internal DevExpress.XtraReports.UI.XRLabel xrTableCell34;
        internal DevExpress.XtraReports.UI.XRLabel xrTableCell19;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel46;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel47;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel48;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel49;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel50;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel51;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel52;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel53;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel54;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel55;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel56;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel57;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel58;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel59;
        private DevExpress.XtraReports.UI.XRLabel xrLabel60;
        private DevExpress.XtraReports.UI.XRLabel xrLabel61;
        private DevExpress.XtraReports.UI.XRLabel xrLabel62;
        private DevExpress.XtraReports.UI.XRLabel xrLabel63;
        /// <summary>
        /// Public parameters for the start and end of a date range, settable by the caller like the
        /// company and file-name parameters.
        /// </summary>
        public DevExpress.XtraReports.Parameters.Parameter hdFromDate;
        public DevExpress.XtraReports.Parameters.Parameter hdToDate;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel64;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel65;
        private DevExpress.XtraReports.Parameters.Parameter parameter9;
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
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel66;
        private DevExpress.XtraReports.UI.XRLabel xrLabel67;
        private DevExpress.XtraReports.UI.XRPanel xrPanel2;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel68;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel69;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel70;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel71;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel72;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel73;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter3;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel74;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel75;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel76;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel77;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel78;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel79;
        private int count = 0;
        /// <summary>
        /// Starts as a fresh modUser so the field is never null before a constructor body runs;
        /// both constructors then replace it with the actual user.
        /// </summary>
        Model.modUser _modUser = new modUser();
        double tmpBuyQty = 0;
        double tmpSaleQty = 0;
        string fltr = "";
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Parameterless constructor that always takes its user settings from
        /// FenraTo.Web.AppUser.GetUserObj().
        /// </summary>
        public DerivativeSegGlobalRep()
        {
            InitializeComponent();
            // Assigned before _Shownparam runs, because _Shownparam reads ShowRunDate and
            // ShowRunTime from this object.
            _modUser = FenraTo.Web.AppUser.GetUserObj();
            // The handler names are reused as they stand; DataSourceDemanded is wired here so the
            // report gets its data through that handler.
            this.DataSourceDemanded += new EventHandler<EventArgs>(BhavcopyOptionsNSEFOReports_DataSourceDemanded);
            BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(BhavcopyOptionsNSEFOReports_BeforePrint);
            _Shownparam();
        }
        /// <summary>
        /// Overload for callers that already hold a user object; it behaves like the parameterless
        /// constructor when that argument is null.
        /// </summary>
        public DerivativeSegGlobalRep(modUser _modUser)
        {
            InitializeComponent();
            // The parameter shadows the field, so this._modUser is needed for the assignment; a
            // null argument falls back to GetUserObj().
            if (_modUser != null) this._modUser = _modUser; else this._modUser = FenraTo.Web.AppUser.GetUserObj();
            this.DataSourceDemanded += new EventHandler<EventArgs>(BhavcopyOptionsNSEFOReports_DataSourceDemanded);
            BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(BhavcopyOptionsNSEFOReports_BeforePrint);
            _Shownparam();
        }
        /// <summary>
        /// Runs when printing begins, so it sees whatever DataSource is set by then. Each run
        /// creates two new rules and appends them to the sheet and to both cells; nothing here
        /// removes rules from an earlier run.
        /// </summary>
        private void BhavcopyOptionsNSEFOReports_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            FormattingRule yelo = new DevExpress.XtraReports.UI.FormattingRule();
            FormattingRule gr = new DevExpress.XtraReports.UI.FormattingRule();
            // The rules are registered on the report's FormattingRuleSheet as well as attached to
            // the cells below.
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] { yelo, gr });
            // Both rules take the report's current data source so their conditions are evaluated
            // against the same rows the cells show.
            yelo.DataSource = gr.DataSource = this.DataSource;
            // uQty = -5 matches only this rule, so the cell turns yellow; uQty = 3 matches only
            // the next one, giving light green; uQty = 0 matches neither and the cell keeps its
            // normal background.
            yelo.Condition = "uQty<0";
            gr.Condition = "uQty>0";
            yelo.Formatting.BackColor = System.Drawing.Color.Yellow;
            gr.Formatting.BackColor = System.Drawing.Color.LightGreen;
            // The same two rule instances are shared by both cells, so a change to a rule's
            // condition or colour affects both cells.
            xrTableCell34.FormattingRules.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] { yelo,gr });
            xrTableCell19.FormattingRules.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] { yelo, gr });
        }
        /// <summary>
        /// Shows or hides the run-date and run-time controls from the current user's settings. It
        /// is called at the end of each constructor, so later changes to _modUser do not update
        /// these controls unless it is called again.
        /// </summary>
        void _Shownparam()
        {
            // The chained assignment gives the label and its page-info the same value, so the
            // caption and the date always appear or disappear together.
            xrLabel28.Visible = xrPageInfo10.Visible = this._modUser.ShowRunDate;
            xrLabel2.Visible = xrPageInfo14.Visible = this._modUser.ShowRunTime;
        }
    }
}

/*
 * Defines a DevExpress band report, derived from ReportBase, whose fields hold its parameters,
 * bands, labels, tables, lines, styles and a formatting rule. Each constructor runs
 * InitializeComponent, settles which user the report serves, subscribes
 * BandReport_DataSourceDemanded to DataSourceDemanded so data is supplied when the report asks for
 * it, and then calls SetRunDateTimeVisibility. That last step reads the user's ShowRunDate and
 * ShowRunTime flags, so CurrentUser must be settled before it runs. The public Parameter fields
 * are the only report parameters reachable from outside the class.
 */
namespace FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition
{
    using System;
    using System.ComponentModel;

    using DevExpress.XtraPrinting;

    public partial class CashSegmentDetail : SolvoRa.Report.ReportBase {
        /// <summary>
        /// parameter1 through parameter8 are private, so only code inside this class can read or
        /// set their values.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        /// <summary>
        /// Public, like CompanyAdd1, CompanyAdd2, lcFileName, pcCompanyName, lcFinancialYear,
        /// hdFromDate and hdToDate, so code that creates the report can assign each parameter's
        /// Value before the report is produced.
        /// </summary>
        public DevExpress.XtraReports.Parameters.Parameter CustomeParameter;
        private DevExpress.XtraReports.Parameters.Parameter parameter6;
        private DevExpress.XtraReports.Parameters.Parameter parameter7;
        private DevExpress.XtraReports.Parameters.Parameter parameter8;
        public DevExpress.XtraReports.Parameters.Parameter CompanyAdd1;
        public DevExpress.XtraReports.Parameters.Parameter CompanyAdd2;
        public DevExpress.XtraReports.Parameters.Parameter lcFileName;
        public DevExpress.XtraReports.Parameters.Parameter pcCompanyName;
        public DevExpress.XtraReports.Parameters.Parameter lcFinancialYear;
        /// <summary>
        /// In a DevExpress report the Detail band prints once per data row, the margin bands fill
        /// the top and bottom page margins, and the page header and page footer bands repeat on
        /// every page.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand pageHeaderBand1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        /// <summary>
        /// Accessibility differs from control to control: internal ones can be reached from other
        /// classes in the same assembly, private ones only from this class, so check it before
        /// touching a control from outside.
        /// </summary>
        internal DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel6;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel7;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel8;
        /// <summary>
        /// lblRunTime, lblRunDate, pageInfoRunDate and pageInfoRunTime are the controls
        /// SetRunDateTimeVisibility shows or hides. Renaming or removing any of them breaks that
        /// method.
        /// </summary>
        internal DevExpress.XtraReports.UI.XRLabel lblRunTime;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel9;
        internal DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        internal DevExpress.XtraReports.UI.XRLabel lblRunDate;
        internal DevExpress.XtraReports.UI.XRPageInfo pageInfoRunDate;
        internal DevExpress.XtraReports.UI.XRPageInfo pageInfoRunTime;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        /// <summary>
        /// Group header bands print before each group of rows and group footer bands after it.
        /// Which field starts a new group is set on each band, not in this class body.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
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
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel35;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel36;
        private DevExpress.XtraReports.UI.XRLabel xrLabel37;
        private DevExpress.XtraReports.UI.XRLabel xrLabel38;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel39;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel40;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel41;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel42;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel43;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel44;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel45;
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
        internal DevExpress.XtraReports.UI.XRLabel xrLabel60;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel61;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel62;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel63;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel64;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel65;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel66;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.PageFooterBand pageFooterBand1;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel67;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel68;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel69;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel70;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel71;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel72;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel73;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel74;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel75;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel76;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel77;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel78;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel79;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel80;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel81;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel82;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel83;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel84;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel85;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel86;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel87;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel88;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel89;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel90;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel91;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel92;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel93;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel94;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel95;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel96;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel97;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel98;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel99;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel100;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel101;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel102;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel103;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel104;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel105;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel106;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel107;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel108;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel109;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel110;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel111;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel112;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel113;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel114;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel115;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel116;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel117;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel118;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel119;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel120;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel121;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel122;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel123;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel124;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel125;
        /// <summary>
        /// A formatting rule changes the appearance of the controls it is attached to whenever its
        /// condition holds. The XRControlStyle fields that follow are named styles that controls
        /// can share.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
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
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel126;
        private DevExpress.XtraReports.UI.XRLabel xrLabel127;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel128;
        private DevExpress.XtraReports.UI.XRLabel xrLabel129;
        private DevExpress.XtraReports.UI.XRLabel xrLabel130;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel131;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel132;
        private DevExpress.XtraReports.UI.XRLabel xrLabel133;
        public DevExpress.XtraReports.Parameters.Parameter hdFromDate;
        public DevExpress.XtraReports.Parameters.Parameter hdToDate;
        /// <summary>
        /// An instance field with an initialiser, so it starts at zero for each new report object.
        /// </summary>
        private int RowNo = 0;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Used when no user is passed: the user comes from AppUser.GetUserObj rather than from the
        /// caller. A call written as new CashSegmentDetail() picks this overload over the one with
        /// the optional argument, because C# prefers the candidate that needs no default values
        /// filled in.
        /// </summary>
        public CashSegmentDetail()
        {
            // InitializeComponent runs first in both constructors, so whatever it sets on the
            // controls is in place before the event is wired and before SetRunDateTimeVisibility
            // writes their Visible flags.
            InitializeComponent();
            CurrentUser = FenraTo.Web.AppUser.GetUserObj();
            // Subscribes the handler once per instance. The report raises DataSourceDemanded when
            // it needs its data, so the data source is settled at that point rather than here in
            // the constructor.
            this.DataSourceDemanded += new EventHandler<EventArgs>(this.BandReport_DataSourceDemanded);
            // Must come after CurrentUser is assigned, because it reads that user's flags.
            SetRunDateTimeVisibility();
        }
        /// <summary>
        /// Lets the caller supply the user. The argument is optional, but a call with no argument
        /// resolves to the parameterless constructor, so this one runs only when an argument is
        /// passed, even a null one.
        /// </summary>
        public CashSegmentDetail(Model.modUser CurrentUser = null) {
            InitializeComponent();
            // The (object) cast makes the null test a plain reference comparison, bypassing any ==
            // or != operators that modUser may define. A null argument leaves CurrentUser as it
            // was before this line instead of writing null into it.
            if((object)CurrentUser != null) this.CurrentUser = CurrentUser;
            this.DataSourceDemanded += new EventHandler<EventArgs>(this.BandReport_DataSourceDemanded);
            SetRunDateTimeVisibility();
        }

        /// <summary>
        /// Called last by both constructors. It copies ShowRunDate to the run-date label and its
        /// page-info control, and ShowRunTime to the run-time pair, so a label and its value are
        /// always shown or hidden together. For example, ShowRunDate true with ShowRunTime false
        /// shows both run-date controls and hides both run-time controls.
        /// </summary>
        private void SetRunDateTimeVisibility()
        {
            // 
            // Set visibility of the date and time labels. 
            // 
            this.pageInfoRunDate.Visible = CurrentUser.ShowRunDate;
            this.lblRunDate.Visible = CurrentUser.ShowRunDate;
            this.pageInfoRunTime.Visible = CurrentUser.ShowRunTime;
            this.lblRunTime.Visible = CurrentUser.ShowRunTime;
        }
    }
}

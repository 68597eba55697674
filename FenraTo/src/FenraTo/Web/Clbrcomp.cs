/*
 * Declares the bands, labels, tables, styles, parameters and counters of a DevExpress report class
 * derived from SolvoRa.Report.ReportBase, and sets it up at construction. The constructor runs
 * InitializeComponent, attaches Clbrcomp_DataSourceDemanded to the DataSourceDemanded event, loads
 * the current user into CurrentUser, and then calls SetShowRunDate. SetShowRunDate reads two
 * per-user flags from CurrentUser to show or hide two pairs of run-information controls. The order
 * of these steps matters, because the flags can only be read after CurrentUser has been assigned.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using BLL;

namespace FenraTo.Web
{
    public partial class Clbrcomp : SolvoRa.Report.ReportBase
    {
        #region === 變數宣告 ===
        /// <summary>
        /// Band fields that lay out the report: a detail band, top and bottom margins, a report
        /// footer, and several group header and footer bands declared across this region
        /// (GroupHeader, GroupHeader1 to GroupHeader5, GroupFooter1 and GroupFooter2).
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        /// <summary>
        /// Controls marked internal can be reached by other classes in the same assembly, for
        /// example to change text or visibility, while private controls can only be changed inside
        /// this class. SetShowRunDate toggles XrPageInfo1, XrLabel_run_program, XrPageInfo3 and
        /// XrLabel_run_date.
        /// </summary>
        internal DevExpress.XtraReports.UI.XRPageInfo XrPageInfo2;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel_print_datetime;
        internal DevExpress.XtraReports.UI.XRPageInfo XrPageInfo1;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel_run_program;
        internal DevExpress.XtraReports.UI.XRPageInfo XrPageInfo3;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel_run_date;
        /// <summary>
        /// DevExpress report parameters. Callers can give them values before the report is
        /// generated, and report expressions or code can read them. The shown code gives none of
        /// them a value.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter pm5ADPRNT;
        private DevExpress.XtraReports.Parameters.Parameter pm6PRNTALL;
        private DevExpress.XtraReports.Parameters.Parameter pmRefName;
        private DevExpress.XtraReports.Parameters.Parameter pmComp;
        private DevExpress.XtraReports.Parameters.Parameter pmCP0;
        private DevExpress.XtraReports.Parameters.Parameter pmCP1;
        private DevExpress.XtraReports.Parameters.Parameter pmWeek;
        private DevExpress.XtraReports.Parameters.Parameter pmWeeksValues;
        private DevExpress.XtraReports.Parameters.Parameter pmHText;
        private DevExpress.XtraReports.Parameters.Parameter pmHDesc;
        private DevExpress.XtraReports.Parameters.Parameter pmLoginID;
        private DevExpress.XtraReports.Parameters.Parameter pmNap;
        private DevExpress.XtraReports.Parameters.Parameter pmPrntPS;
        private DevExpress.XtraReports.Parameters.Parameter pmEmpName;
        private DevExpress.XtraReports.Parameters.Parameter pmCmpName;
        private DevExpress.XtraReports.Parameters.Parameter pmDpName;
        private DevExpress.XtraReports.Parameters.Parameter pmPrntOpt;
        /// <summary>
        /// Label fields prefixed XrLblE_, XrLblG_ and XrLblSum are declared with mixed access.
        /// Renaming one of the internal ones means every caller in the assembly that uses it must
        /// be updated too.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel XrLabel8;
        internal DevExpress.XtraReports.UI.XRLabel XrLblE_12;
        internal DevExpress.XtraReports.UI.XRLabel XrLblE_13;
        internal DevExpress.XtraReports.UI.XRLabel XrLblE_14;
        internal DevExpress.XtraReports.UI.XRLabel XrLblE_25;
        internal DevExpress.XtraReports.UI.XRLabel XrLblE_23;
        internal DevExpress.XtraReports.UI.XRLabel XrLblE_171;
        internal DevExpress.XtraReports.UI.XRLabel XrLblE_24;
        internal DevExpress.XtraReports.UI.XRLabel XrLblE_4;
        internal DevExpress.XtraReports.UI.XRLabel XrLblE_2;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        internal DevExpress.XtraReports.UI.XRLabel XrLblG_3;
        internal DevExpress.XtraReports.UI.XRLabel XrLblG_291;
        internal DevExpress.XtraReports.UI.XRLabel XrLblG_28;
        internal DevExpress.XtraReports.UI.XRLabel XrLblG_27;
        internal DevExpress.XtraReports.UI.XRLabel XrLblG_26;
        internal DevExpress.XtraReports.UI.XRLabel XrLblG_24;
        internal DevExpress.XtraReports.UI.XRLabel XrLblG_25;
        internal DevExpress.XtraReports.UI.XRLabel XrLblG_21;
        internal DevExpress.XtraReports.UI.XRLabel XrLblG_1;
        internal DevExpress.XtraReports.UI.XRLabel XrLblG_9;
        internal DevExpress.XtraReports.UI.XRLabel XrLblG_10;
        internal DevExpress.XtraReports.UI.XRLabel XrLblG_2;
        internal DevExpress.XtraReports.UI.XRLabel XrLblG_5;
        internal DevExpress.XtraReports.UI.XRLabel XrLblG_19;
        internal DevExpress.XtraReports.UI.XRLabel XrLblG_192;
        internal DevExpress.XtraReports.UI.XRLabel XrLblG_22;
        internal DevExpress.XtraReports.UI.XRLabel XrLblE_1;
        internal DevExpress.XtraReports.UI.XRLabel XrLblE_20;
        internal DevExpress.XtraReports.UI.XRLabel XrLblE_281;
        internal DevExpress.XtraReports.UI.XRLabel XrLblE_3;
        private DevExpress.XtraReports.UI.XRLine XrLine2;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel10;
        private DevExpress.XtraReports.UI.XRLabel XrLabel88;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel106;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel20;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel17_3;
        private DevExpress.XtraReports.UI.XRLine XrLine1;
        internal DevExpress.XtraReports.UI.XRPictureBox XrPictureBox2;
        internal DevExpress.XtraReports.UI.XRLabel XrLbl_TabDesc;
        internal DevExpress.XtraReports.UI.XRLabel XrLbl_TabCode;
        private DevExpress.XtraReports.Parameters.Parameter pm9AMT;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel46;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel9;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel17;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader4;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        internal DevExpress.XtraReports.UI.XRLabel XrLblSumA_3;
        internal DevExpress.XtraReports.UI.XRLabel XrLblSumA_4;
        internal DevExpress.XtraReports.UI.XRLabel XrLblSumA_5;
        internal DevExpress.XtraReports.UI.XRLabel XrLblSumA_6;
        internal DevExpress.XtraReports.UI.XRLabel XrLblSumA_7;
        internal DevExpress.XtraReports.UI.XRLabel XrLblSumB_6;
        internal DevExpress.XtraReports.UI.XRLabel XrLblSumB_10;
        internal DevExpress.XtraReports.UI.XRLabel XrLblSumB_11;
        internal DevExpress.XtraReports.UI.XRLabel XrLblSumB_12;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel26;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel25;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel24;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel8_10;
        internal DevExpress.XtraReports.UI.XRLabel XrLblSumB_13;
        internal DevExpress.XtraReports.UI.XRLabel XrLblSumB_14;
        /// <summary>
        /// Each XRTable is reached through its XRTableRow and then its XRTableCell fields. A cell
        /// only appears in the output when it belongs to a row that belongs to a table placed in a
        /// band.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        internal DevExpress.XtraReports.UI.XRLabel XrLblSumB_15;
        internal DevExpress.XtraReports.UI.XRLabel XrLblSumB_316;
        private DevExpress.XtraReports.UI.XRLabel XrLabel15;
        private DevExpress.XtraReports.UI.XRLabel XrLabel2;
        private DevExpress.XtraReports.UI.XRTable XrTable2;
        private DevExpress.XtraReports.UI.XRTableRow TableRow49;
        private DevExpress.XtraReports.UI.XRTableCell TableCell232;
        /// <summary>
        /// Named control styles that can be assigned to controls so that several of them share the
        /// same formatting.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle XrControlStyle1;
        private DevExpress.XtraReports.UI.XRControlStyle XrControlStyle2;
        private DevExpress.XtraReports.UI.XRControlStyle XrControlStyle3;
        private DevExpress.XtraReports.UI.XRControlStyle XrControlStyle4;
        private DevExpress.XtraReports.UI.XRControlStyle XrControlStyle5;
        private DevExpress.XtraReports.UI.XRControlStyle XrControlStyle6;
        private DevExpress.XtraReports.UI.XRControlStyle XrControlStyle7;
        private DevExpress.XtraReports.UI.XRControlStyle XrControlStyle8;
        private DevExpress.XtraReports.UI.XRControlStyle XrControlStyle9;
        private DevExpress.XtraReports.UI.XRControlStyle XrControlStyle10;
        private DevExpress.XtraReports.UI.XRLine XrLine6;
        private DevExpress.XtraReports.UI.XRLabel XrLblE_27;
        private DevExpress.XtraReports.UI.XRLabel XrLblE_31;
        /// <summary>
        /// xrLabel21 and xrLabel16 are public, unlike the other labels, so code in any assembly
        /// that holds a Clbrcomp instance can change them.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel21;
        internal DevExpress.XtraReports.UI.XRLabel XrLblSumBL;
        private DevExpress.XtraReports.UI.XRLabel XrLblE_29;
        private DevExpress.XtraReports.UI.XRLabel XrLblE_28;
        private DevExpress.XtraReports.UI.XRLabel XrLblE_27_2;
        private DevExpress.XtraReports.UI.XRLabel XrLabel6_3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel16;
        internal DevExpress.XtraReports.UI.XRLabel XrLblSumBL3;
        private DevExpress.XtraReports.UI.XRLabel XrLabel13_4;
        private DevExpress.XtraReports.UI.XRLabel XrLabel2_9;
        private DevExpress.XtraReports.UI.XRLabel XrLabel15_17;
        private DevExpress.XtraReports.UI.XRLabel XrLabel14_18;
        private DevExpress.XtraReports.UI.XRLabel XrLabel12_19;
        private DevExpress.XtraReports.UI.XRLabel XrLabel9_7;
        private DevExpress.XtraReports.UI.XRLabel XrLabel6_24;
        private DevExpress.XtraReports.UI.XRLabel XrLabel1_12;
        private DevExpress.XtraReports.UI.XRLabel XrLabel8_21;
        private DevExpress.XtraReports.UI.XRLabel XrLabel3_24;
        internal DevExpress.XtraReports.UI.XRLabel XrLblSumBLR;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader5;
        internal DevExpress.XtraReports.UI.XRLabel XrLbl_INDL;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel92;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel98;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel56;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel79;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel73;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel44;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel41;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel33;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel31;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel29;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell09;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTable XrTable1;
        private DevExpress.XtraReports.UI.XRTableRow XrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell XrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell XrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell XrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell XrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell XrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell XrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell XrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell XrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell XrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell XrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell XrTableCell11;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel27;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel23;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel21_4;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel18_5;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel16_6;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel15_7;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel14_8;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel13_9;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel9_2;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel7;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel6;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel5;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel4;
        private DevExpress.XtraReports.UI.XRTable xrTable9;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell43;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell45;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell46;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell47;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell48;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell49;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell50;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell51;
        /// <summary>
        /// Per-instance state. The counters start at zero, strCompId starts as an empty string, and
        /// the flags start false. A fresh report object therefore begins with no carried-over
        /// counts.
        /// </summary>
        private int nap = 0;
        /// <summary>
        /// lcScrip is the only public mutable flag in this block, so a caller can set it on the
        /// instance after construction and before the report is generated.
        /// </summary>
        public bool lcScrip = false;
        private string strCompId = string.Empty;
        private int liCompCount = 0;
        private int intBarCount = 0;
        private int baraa = 0;
        private int bara = 0;
        private int empcount = 0;
        private int ldubbl = 0;
        private bool vShowLog = false;
        /// <summary>
        /// Component container, which stays null unless something assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// The statement order matters. The layout controls must exist before SetShowRunDate
        /// touches them, and CurrentUser must be assigned before SetShowRunDate reads ShowRunDate
        /// and ShowRunTime.
        /// </summary>
        public Clbrcomp()
        {
            InitializeComponent();
            // DataSourceDemanded fires when the report needs its data, before the document is
            // built. Attaching the handler here means every instance supplies its own data without
            // the caller doing anything. Attaching it a second time would make the handler run
            // twice per build.
            this.DataSourceDemanded += new EventHandler<EventArgs>(Clbrcomp_DataSourceDemanded);
            // Reads the current user object once per report instance. If GetUserObj returned null,
            // the property reads in SetShowRunDate would throw a NullReferenceException during
            // construction.
            CurrentUser = AppUser.GetUserObj();

            //客制開關設定
            SetShowRunDate();
        }

        //客制開關設定
        private void SetShowRunDate()
        {
            // The chained assignment sets XrLabel_run_program.Visible first and then gives
            // XrPageInfo1.Visible the same value, so the two controls always appear or disappear
            // together. With ShowRunDate false, both are hidden; with true, both are shown.
            this.XrPageInfo1.Visible = this.XrLabel_run_program.Visible = CurrentUser.ShowRunDate;
            // Works the same way for the second pair: ShowRunTime drives both XrLabel_run_date and
            // XrPageInfo3. This setting is independent of the first pair, so a user can see one
            // pair without the other.
            this.XrPageInfo3.Visible = this.XrLabel_run_date.Visible = CurrentUser.ShowRunTime;
        }
    }
}

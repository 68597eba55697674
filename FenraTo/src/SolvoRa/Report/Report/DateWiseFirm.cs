/*
 * Builds a DevExpress date-wise report whose rows come from an XML file in the download folder,
 * loaded when the report asks for its data. On that request the handler sets the firm's logo,
 * reads the file named in lcFileName into a DataTable, and picks which group bands and captions to
 * show from two things: whether the table has a MktType column and whether a settlement range was
 * given. For the Party Summary layout it renames columns before assigning the table as the data
 * source. BeforePrint and AfterPrint share the lcSetPageLimit counter, which sets the Detail
 * band's page-break mode. Run date and time labels follow the logged-in user's print options, read
 * once in the constructor.
 */
namespace SolvoRa.Report.Report {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraReports.UI;
    using System.Data.SqlClient;
    using System.Data.SqlTypes;
    using ExtensionMethods;
    using BLL;
    using FenraTo.Web;
    using Model;
    
    public partial class DateWiseFirm : ReportBase {
        
        public bool lcScrip = false;
        
        /// <summary>
        /// Both print handlers rewrite this band's PageBreak, so any design-time page-break setting
        /// on it is replaced once they run.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        
        /// <summary>
        /// Shown, with GroupFooter2, only when the loaded table has a MktType column.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        
        private DevExpress.XtraReports.UI.XRLabel xrTable7;
        
        private DevExpress.XtraReports.UI.XRLabel CompanyAdd1LABLE1;
        
        private DevExpress.XtraReports.UI.XRLabel lcScripLabel1;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel16;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel15;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel21;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel13;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        
        private DevExpress.XtraReports.UI.XRLabel captionClient;
        
        private DevExpress.XtraReports.UI.XRLabel lcTotSubTotalBrokLable;
        
        private DevExpress.XtraReports.UI.XRLabel captionAmt1;
        
        private DevExpress.XtraReports.UI.XRLabel captionAmt2;
        
        private DevExpress.XtraReports.UI.XRLabel captionPer1;
        
        private DevExpress.XtraReports.UI.XRLabel captionPer2;
        
        private DevExpress.XtraReports.UI.XRLabel captionAmt;
        
        private DevExpress.XtraReports.UI.XRLabel captionTrdNo;
        
        private DevExpress.XtraReports.UI.XRLabel captionTime;
        
        private DevExpress.XtraReports.UI.XRLabel captionDocNo;
        
        private DevExpress.XtraReports.UI.XRLabel captionWeight;
        
        internal DevExpress.XtraReports.UI.XRLabel captionName;
        
        internal DevExpress.XtraReports.UI.XRLabel captionDRCR;
        
        internal DevExpress.XtraReports.UI.XRLabel captionPaymode;
        
        internal DevExpress.XtraReports.UI.XRLabel captionFolioCode;
        
        internal DevExpress.XtraReports.UI.XRLabel captionRate;
        
        internal DevExpress.XtraReports.UI.XRLabel captionBrkPlusTaxRate;
        
        internal DevExpress.XtraReports.UI.XRLabel captionBrkPlusTaxAmt;
        
        internal DevExpress.XtraReports.UI.XRLabel captionTotAmt;
        
        internal DevExpress.XtraReports.UI.XRLabel captionSubTotalBrok;
        
        internal DevExpress.XtraReports.UI.XRLabel captionGSTOnBrok;
        
        internal DevExpress.XtraReports.UI.XRLabel captionMktType;
        
        internal DevExpress.XtraReports.UI.XRLabel captionTotalChrg;
        
        internal DevExpress.XtraReports.UI.XRLabel captionBrok;
        
        internal DevExpress.XtraReports.UI.XRLabel captionTransChrg;
        
        internal DevExpress.XtraReports.UI.XRLabel captionAmtAftBrok;
        
        internal DevExpress.XtraReports.UI.XRLabel captionLess;
        
        internal DevExpress.XtraReports.UI.XRLabel captionIXVATO;
        
        internal DevExpress.XtraReports.UI.XRLabel captionCGSTAmt;
        
        internal DevExpress.XtraReports.UI.XRLabel captionSGSTAmt;
        
        /// <summary>
        /// Made visible together with captionMktType when the loaded table has a MktType column.
        /// </summary>
        internal DevExpress.XtraReports.UI.XRLabel xrLabel;
        
        internal DevExpress.XtraReports.UI.XRLabel captionIGSTAmt;
        
        internal DevExpress.XtraReports.UI.XRLabel captionSebiFees;
        
        internal DevExpress.XtraReports.UI.XRLabel captionServiceTax;
        
        internal DevExpress.XtraReports.UI.XRLabel captionStampDuty;
        
        internal DevExpress.XtraReports.UI.XRLabel captionOtherChrg;
        
        internal DevExpress.XtraReports.UI.XRLabel captionNetAmt;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel19;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel28;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel29;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel31;
        
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader4;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel3;
        
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        
        internal DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel2;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel5;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel6;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel7;
        
        internal DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel12;
        
        internal DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        
        internal DevExpress.XtraReports.UI.XRPageInfo xrPageInfo3;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel8;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel9;
        
        /// <summary>
        /// DataSourceDemanded splits this value on commas and needs at least two parts. The first
        /// is joined to the download path and the second is compared with "Party Summary".
        /// </summary>
        public DevExpress.XtraReports.Parameters.Parameter lcFileName;
        
        public DevExpress.XtraReports.Parameters.Parameter pcCompanyName;
        
        public DevExpress.XtraReports.Parameters.Parameter lcFinancialYear;
        
        public DevExpress.XtraReports.Parameters.Parameter hdExchange;
        
        public DevExpress.XtraReports.Parameters.Parameter hdMainHeading;
        
        public DevExpress.XtraReports.Parameters.Parameter hdBookType;
        
        public DevExpress.XtraReports.Parameters.Parameter hdCode;
        
        public DevExpress.XtraReports.Parameters.Parameter hdName;
        
        /// <summary>
        /// Together with hdSettlementTo, this must be non-empty for the settlement labels to show
        /// and the header to grow.
        /// </summary>
        public DevExpress.XtraReports.Parameters.Parameter hdSettlement;
        
        public DevExpress.XtraReports.Parameters.Parameter hdSettlementTo;
        
        public DevExpress.XtraReports.Parameters.Parameter hdReportNo;
        
        public DevExpress.XtraReports.Parameters.Parameter CompanyAdd1;
        
        public DevExpress.XtraReports.Parameters.Parameter hdZone;
        
        public DevExpress.XtraReports.Parameters.Parameter hdProduct;
        
        public DevExpress.XtraReports.Parameters.Parameter hdRegion;
        
        public DevExpress.XtraReports.Parameters.Parameter hdBranch;
        
        public DevExpress.XtraReports.Parameters.Parameter hdFromDate;
        
        public DevExpress.XtraReports.Parameters.Parameter hdToDate;
        
        /// <summary>
        /// Shown, with GroupFooter1, only when the loaded table has no MktType column.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        
        internal DevExpress.XtraReports.UI.XRLabel xrTable1;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel10;
        
        internal DevExpress.XtraReports.UI.XRLabel xrTable2;
        
        internal DevExpress.XtraReports.UI.XRLabel xrTable3;
        
        internal DevExpress.XtraReports.UI.XRLabel xrTable4;
        
        internal DevExpress.XtraReports.UI.XRLabel xrTable5;
        
        internal DevExpress.XtraReports.UI.XRLabel xrTable6;
        
        internal DevExpress.XtraReports.UI.XRLabel lcTime;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel11;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel14;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel18;
        
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        
        internal DevExpress.XtraReports.UI.XRLabel lcTotBrokerageLable;
        
        internal DevExpress.XtraReports.UI.XRLabel lcTotSStampDutyJLabel;
        
        internal DevExpress.XtraReports.UI.XRLabel lcTotSEBITurnOverJLabel2;
        
        internal DevExpress.XtraReports.UI.XRLabel lcTotSEBITurnOverJLabel;
        
        internal DevExpress.XtraReports.UI.XRLabel lcTotSEBITurnOverFLabel;
        
        internal DevExpress.XtraReports.UI.XRLabel lcTotCessOnSEBITransLabel;
        
        internal DevExpress.XtraReports.UI.XRLabel lcTotOtherChrgLabel;
        
        internal DevExpress.XtraReports.UI.XRLabel lcTotIXVATOLabel;
        
        internal DevExpress.XtraReports.UI.XRLabel lcTotTransChrgLabel;
        
        internal DevExpress.XtraReports.UI.XRLabel lcTotServiceTaxLabel;
        
        private DevExpress.XtraReports.UI.XRControlStyle CaptionHeader;
        
        private DevExpress.XtraReports.UI.XRControlStyle Main;
        
        private DevExpress.XtraReports.UI.XRControlStyle GST;
        
        private DevExpress.XtraReports.UI.XRControlStyle Normal;
        
        private DevExpress.XtraReports.UI.XRControlStyle ClientLabel;
        
        private DevExpress.XtraReports.UI.XRControlStyle GreyTitle;
        
        private DevExpress.XtraReports.UI.XRControlStyle ClientShare;
        
        private DevExpress.XtraReports.UI.XRControlStyle NormalLabel;
        
        private DevExpress.XtraReports.UI.XRControlStyle GreyTitle2;
        
        private DevExpress.XtraReports.UI.XRControlStyle GreyTitle3;
        
        /// <summary>
        /// Counter shared by BeforePrint and AfterPrint. It climbs by one per event, triggers a
        /// page-break mode at 37 and then restarts at 0. Nothing else resets it, so it carries over
        /// between prints of the same report instance.
        /// </summary>
        private int lcSetPageLimit = 0;
        
        private string lcHeader = string.Empty;
        
        private System.ComponentModel.IContainer components = null;
        
        public DateWiseFirm() {
            this.InitializeComponent();
            // The print handlers only set Detail.PageBreak from lcSetPageLimit, so they rely on
            // InitializeComponent having created the Detail band.
            this.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DateWiseFirm_BeforePrint);
            this.AfterPrint += new System.EventHandler(this.DateWiseFirm_AfterPrint);
            // to use the OnDemand event to supply the data source
            this.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.DateWiseFirm_DataSourceDemanded);
            // assigning the logged in user to CurrentUser variable
            CurrentUser = AppUser.GetUserObj();
            // Must run after CurrentUser is assigned, because it reads the user's ShowRunDate and
            // ShowRunTime flags. It must also follow InitializeComponent, because it sets the
            // visibility of the page-info controls.
            this.ReportPrintOptions();
        }
        
        private void ReportPrintOptions() {
            // Each flag drives a caption label and its page-info control in one chained
            // assignment, so a caption never shows without its value or the reverse.
            this.xrLabel12.Visible = this.xrPageInfo1.Visible = CurrentUser.ShowRunDate;
            this.xrLabel3.Visible = this.xrPageInfo2.Visible = CurrentUser.ShowRunTime;
        }
        
        // Handles the DataSourceDemanded event.
        private void DateWiseFirm_DataSourceDemanded(object sender, System.EventArgs e) {
            string lcLogoUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            // A blank or whitespace URL leaves the designer's image in place; only a non-blank URL
            // replaces it.
            if (!string.IsNullOrWhiteSpace(lcLogoUrl)) {
                this.xrPictureBox1.ImageUrl = lcLogoUrl;
            }
            System.Data.DataTable dtable = new System.Data.DataTable();
            // props = File Name on the server , File Name of the report
            string[] props = this.lcFileName.Value.ToString().Split(',');
            // Reads the table from the download path joined with the first part of lcFileName; for
            // example, "trades.xml,Party Summary" loads "trades.xml". The columns tested below are
            // whatever that XML file defines.
            System.Data.XmlReadMode lcXmlReadMode = dtable.ReadXml((BLL.bllBase.getDownloadPath(string.Empty, false) + props.GetValue(0)?.ToString()));
            dtable.TableName = "dtable";
            // Sets the compact heights each time data is demanded, so a taller layout from a
            // previous settlement run does not carry over. The settlement check below raises both
            // values when a range is given.
            this.xrPanel1.HeightF = 48.04F;
            this.GroupHeader1.HeightF = 51.9167F;
            // With a MktType column, the market-type bands and caption are shown; without one,
            // GroupHeader3 and GroupFooter1 are shown and the caption is hidden. Neither branch
            // hides the other branch's bands, so their design-time visibility still applies.
            if (dtable.Columns.Contains("MktType")) {
                this.GroupHeader2.Visible = true;
                this.GroupFooter2.Visible = true;
                for (int i = 0; (i < dtable.Columns.Count); i = (i + 1)) {
                    if ((dtable.Columns[i].ColumnName == "MktType")) {
                        this.captionMktType.Visible = true;
                        this.xrLabel.Visible = true;
                    }
                }
            }
            else {
                this.captionMktType.Visible = false;
                this.GroupHeader3.Visible = true;
                this.GroupFooter1.Visible = true;
                this.xrLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            }
            // Both ends of the range must be non-empty; a range with only one end keeps the
            // compact layout. A null Value on either parameter would throw a
            // NullReferenceException at ToString.
            if ((this.hdSettlement.Value.ToString() != string.Empty)
                        && (this.hdSettlementTo.Value.ToString() != string.Empty)) {
                this.xrLabel21.Visible = true;
                this.xrLabel13.Visible = true;
                this.xrLabel16.Visible = true;
                this.xrLabel15.Visible = true;
                // The panel and the group header grow together so the extra settlement labels fit
                // inside the header band.
                this.xrPanel1.HeightF = 69.92F;
                this.GroupHeader1.HeightF = 75.8751F;
            }
            // With no second comma part in lcFileName, GetValue(1) throws
            // IndexOutOfRangeException. In the summary branch all four renamed columns must exist,
            // because the DataColumnCollection indexer returns null for an unknown name and the
            // rename then throws.
            if ((props.GetValue(1).ToString() == "Party Summary")) {
                // Datatable Columns Name are not macthing to make header
                dtable.Columns["Client"].ColumnName = "folio_code";
                dtable.Columns["Saudatwise"].ColumnName = "TradesDesc";
                dtable.Columns["brokerage"].ColumnName = "BrkAmt";
                dtable.Columns["SubTotalBrok"].ColumnName = "BrkPlusTaxAmt";
            }
            // Assigned last, so the report only receives the table after the renames and band
            // choices are done.
            this.DataSource = dtable;
        }
        
        /// <summary>
        /// Advances the shared counter. On the event that brings it to 37, the Detail band is set
        /// to break before itself and the counter restarts at 0; on every other event, breaks are
        /// turned off. For example, from 36 the next event sets BeforeBand and leaves 0, and the
        /// one after sets None and leaves 1.
        /// </summary>
        private void DateWiseFirm_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            lcSetPageLimit = (lcSetPageLimit + 1);
            if ((lcSetPageLimit == 37)) {
                this.Detail.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
                lcSetPageLimit = 0;
            }
            else {
                this.Detail.PageBreak = DevExpress.XtraReports.UI.PageBreak.None;
            }
        }
        
        /// <summary>
        /// Also advances lcSetPageLimit, so when both print events fire, the counter moves by two.
        /// If this increment reaches 37, the Detail band gets BeforeBandExceptFirstEntry, which
        /// skips the break before the band's first entry, and the counter resets to 0. Otherwise
        /// page breaks are set to None.
        /// </summary>
        private void DateWiseFirm_AfterPrint(object sender, System.EventArgs e) {
            lcSetPageLimit = (lcSetPageLimit + 1);
            for (int pageno = 0; (pageno <= (lcSetPageLimit - 1)); pageno = (pageno + 1)) {
                if ((lcSetPageLimit == 37)) {
                    this.Detail.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
                    lcSetPageLimit = 0;
                }
                else {
                    this.Detail.PageBreak = DevExpress.XtraReports.UI.PageBreak.None;
                }
            }
        }
        
        /// <summary>
        /// Designer components are released only on an explicit dispose and only when they were
        /// created. The base report then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing
                        && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Loads report rows from an XML file and keeps running totals for a DevExpress report. When the
 * report asks for data, MultiFirmTrial_DataSourceDemanded zeroes every total, reloads dataSet1
 * from the file named by the QueryXmlName parameter, sets the client logo and binds the data set.
 * While printing, handlers that read the Number labels parse each label's text and add it to a
 * double field, and other BeforePrint handlers write those fields into total labels with one
 * shared decimal format. A total label shows only what was added before it prints, so the label
 * that adds must print before the label that shows the sum.
 */
#pragma warning disable
using System;
using ExtensionMethods;
using System.ComponentModel;
using DevExpress.XtraReports.UI;

namespace FenraTo.Web {
    public partial class MultiFirmTrial : SolvoRa.Report.ReportBase {
        /// <summary>
        /// Bands, report parameters, labels and styles are kept as fields so the handlers below can
        /// read and change them by name.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        private DevExpress.XtraReports.Parameters.Parameter SQLDBName;
        /// <summary>
        /// The Value of this parameter is appended to the download path to name the XML file read
        /// on each data load.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter QueryXmlName;
        private DevExpress.XtraReports.Parameters.Parameter FirmNumber_;
        private DevExpress.XtraReports.Parameters.Parameter DecimalPlaces_;
        private DevExpress.XtraReports.Parameters.Parameter SQLDBName_;
        private DevExpress.XtraReports.Parameters.Parameter FirmID_;
        private DevExpress.XtraReports.Parameters.Parameter ProjectID_;
        private DevExpress.XtraReports.Parameters.Parameter BeginDate;
        private DevExpress.XtraReports.Parameters.Parameter EndDate;
        private DevExpress.XtraReports.Parameters.Parameter firmID;
        private DevExpress.XtraReports.Parameters.Parameter FirmNumber1;
        private DevExpress.XtraReports.Parameters.Parameter prmFirmIDS_;
        private DevExpress.XtraReports.Parameters.Parameter PrmProductType_;
        private DevExpress.XtraReports.Parameters.Parameter PrmCauseElement_;
        private DevExpress.XtraReports.Parameters.Parameter PrmSkipSkillcheck_;
        private DevExpress.XtraReports.Parameters.Parameter prmProjectIDS_;
        private DevExpress.XtraReports.Parameters.Parameter PrmReportType_;
        private DevExpress.XtraReports.Parameters.Parameter PrmGroupBy_;
        internal DevExpress.XtraReports.UI.XRLabel runDateLabel;
        internal DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel25;
        internal DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel23;
        internal DevExpress.XtraReports.UI.XRPageInfo xrPageInfo3;
        private DevExpress.XtraReports.UI.XRLabel FirmNameLabel;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel104;
        internal DevExpress.XtraReports.UI.XRPictureBox ClientLogo;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel73;
        private DevExpress.XtraReports.UI.XRLabel ManagerName;
        internal DevExpress.XtraReports.UI.XRLabel ManagerNumber;
        internal DevExpress.XtraReports.UI.XRLabel FirmNumber;
        internal DevExpress.XtraReports.UI.XRLabel ProjectAddress;
        private DevExpress.XtraReports.UI.XRPanel xrPanel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel83;
        private DevExpress.XtraReports.UI.XRLabel xrLabel30;
        private DevExpress.XtraReports.UI.XRLabel TotalsByProject;
        private DevExpress.XtraReports.UI.XRLabel xrLabel81;
        private DevExpress.XtraReports.UI.XRLabel xrLabel29;
        private DevExpress.XtraReports.UI.XRLabel xrLabel49;
        private DevExpress.XtraReports.UI.XRLabel xrLabel47;
        private DevExpress.XtraReports.UI.XRLabel xrLabel45;
        private DevExpress.XtraReports.UI.XRLabel MultiReadAnalysis;
        private DevExpress.XtraReports.UI.XRLabel xrLabel77;
        private DevExpress.XtraReports.UI.XRLabel xrLabel75;
        private DevExpress.XtraReports.UI.XRLabel xrLabel28;
        private DevExpress.XtraReports.UI.XRLabel xrLabel27;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel17;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel51;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel50;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel31;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel26;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel58;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel59;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel60;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel61;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel68;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel69;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel70;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel71;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel72;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel74;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel76;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel78;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel80;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel82;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel84;
        internal DevExpress.XtraReports.UI.XRLabel Number7;
        internal DevExpress.XtraReports.UI.XRLabel Number13;
        internal DevExpress.XtraReports.UI.XRLabel Number16;
        internal DevExpress.XtraReports.UI.XRLabel Number17;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel88;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel89;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel91;
        internal DevExpress.XtraReports.UI.XRLabel ProjSmry_Cause;
        internal DevExpress.XtraReports.UI.XRLabel Grand_Totla_CU;
        internal DevExpress.XtraReports.UI.XRLabel TotalsByProject_Cause;
        internal DevExpress.XtraReports.UI.XRLabel TotalsByProject_Engineer;
        internal DevExpress.XtraReports.UI.XRLabel TotalsByProject_PreMonthlyChecks;
        internal DevExpress.XtraReports.UI.XRLabel Grand_PreChecks;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel92;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel93;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel94;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel95;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel96;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel97;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel99;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel101;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel102;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel106;
        internal DevExpress.XtraReports.UI.XRLabel Number15;
        internal DevExpress.XtraReports.UI.XRLabel Number6;
        internal DevExpress.XtraReports.UI.XRLabel Number5;
        internal DevExpress.XtraReports.UI.XRLabel Number14;
        internal DevExpress.XtraReports.UI.XRLabel Grand_TotalInstaller1;
        internal DevExpress.XtraReports.UI.XRLabel Grand_TotalEngineer1;
        internal DevExpress.XtraReports.UI.XRLabel ProjSmry_Installer;
        internal DevExpress.XtraReports.UI.XRLabel TotalsByProject_Installer;
        internal DevExpress.XtraReports.UI.XRLabel Number8;
        internal DevExpress.XtraReports.UI.XRLabel Number10;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel109;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel110;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel111;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel63;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel65;
        internal DevExpress.XtraReports.UI.XRLabel TotalsByProject_Reads;
        internal DevExpress.XtraReports.UI.XRLabel TotalsByProject_PreChecks;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRControlStyle Title;
        private DevExpress.XtraReports.UI.XRControlStyle DetailCaption1;
        private DevExpress.XtraReports.UI.XRControlStyle DetailData1;
        private DevExpress.XtraReports.UI.XRControlStyle DetailData3_Odd;
        private DevExpress.XtraReports.UI.XRControlStyle PageInfo;
        private DevExpress.XtraReports.UI.XRControlStyle GroupFooter;
        private DevExpress.XtraReports.UI.XRControlStyle Grand_TotalRowStyle;
        private DevExpress.XtraReports.UI.XRControlStyle DetailData3;
        private DevExpress.XtraReports.UI.XRControlStyle DetailCaption3;
        private DevExpress.XtraReports.UI.XRControlStyle GroupCaption1;
        /// <summary>
        /// One data set is created per report instance and is refilled in place on every data load,
        /// not replaced.
        /// </summary>
        private System.Data.DataSet dataSet1 = new System.Data.DataSet();
        /// <summary>
        /// The twelve double fields below are running totals. Each print handler adds to one of
        /// them or formats one of them. All twelve are set back to zero together only when data is
        /// demanded, so a total covers every value added since the last load.
        /// </summary>
        private double ProjectTotalCU_ = 0;
        private double GrandTotalCU_ = 0;
        private double totalCU = 0;
        private double totalWE = 0;
        private double PregrandTotal = 0;
        private double ProjectPreTotal = 0;
        private double GrandTotalWE = 0;
        private double GrandTotalPre = 0;
        private double totalReads = 0;
        private double PregChecks = 0;
        private double MonthlyCheck = 0;
        private double GrandTotalPreg = 0;
        /// <summary>
        /// Left null here; nothing in this file assigns it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// The run-date and run-time flags are read once, here, so a user setting that changes
        /// after the report is built does not affect this instance.
        /// </summary>
        public MultiFirmTrial() {
            InitializeComponent();
            // The handler is attached after the layout is built. This means it is the reload step
            // that runs each time DevExpress asks the report for its data source.
            this.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.MultiFirmTrial_DataSourceDemanded);
            SetRunInfoVisibility();
        }

        /// <summary>
        /// Shows or hides the run-date and run-time pairs of caption label and page-info control
        /// together, driven by the current user's settings.
        /// </summary>
        private void SetRunInfoVisibility() {
            // A chained assignment: runDateLabel.Visible gets ShowRunDate first, then
            // xrPageInfo2.Visible gets the same value, so the two can never disagree.
            xrPageInfo2.Visible = runDateLabel.Visible = CurrentUser.ShowRunDate;
            xrPageInfo1.Visible = xrLabel25.Visible = CurrentUser.ShowRunTime;
        }

        /// <summary>
        /// Resets state and rebinds data. Zeroing every total before binding means a second render
        /// of the same report does not add onto the sums from the first render.
        /// </summary>
        private void MultiFirmTrial_DataSourceDemanded(object sender, EventArgs e) {
            ProjectTotalCU_ = GrandTotalCU_ = totalCU = totalWE = PregrandTotal = ProjectPreTotal = 0;
            GrandTotalWE = GrandTotalPre = totalReads = PregChecks = MonthlyCheck = GrandTotalPreg = 0;
            // DataSet.Clear removes the rows of every table but keeps the tables. Without it,
            // ReadXml would add the new rows after the old ones and the totals would count each
            // row twice.
            dataSet1.Clear();
            // The path and the parameter value are joined by plain string concatenation with no
            // separator added. The file name is appended exactly as the parameter holds it.
            dataSet1.ReadXml(BLL.bllBase.getDownloadPath("", false) + this.QueryXmlName.Value);
            string logoUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            // A blank or null URL leaves the logo control as it is, instead of clearing its image.
            if (!string.IsNullOrWhiteSpace(logoUrl))
                ClientLogo.ImageUrl = logoUrl;
            // DataSource is set last, after the rows are loaded and the logo is set.
            DataSource = dataSet1;
        }

        /// <summary>
        /// Writes the sum built by Number7_BeforePrint into ProjSmry_Cause. All display handlers
        /// use the same format string, looked up by the Lbl_ReportDecimalFormat key, so changing
        /// that entry changes how every total is rounded.
        /// </summary>
        private void ProjSmry_Cause_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            ProjSmry_Cause.Text = string.Format(Strings.Load("Lbl_ReportDecimalFormat"), ProjectTotalCU_);
        }

        /// <summary>
        /// Shows the sum built by Number13_BeforePrint.
        /// </summary>
        private void Grand_Totla_CU_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            Grand_Totla_CU.Text = string.Format(Strings.Load("Lbl_ReportDecimalFormat"), GrandTotalCU_);
        }

        /// <summary>
        /// This handler sets TotalsByProject_Cause from totalCU, which Number16_BeforePrint fills.
        /// It does not set a label with the name in the handler's own name.
        /// </summary>
        private void xrLabel87_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            TotalsByProject_Cause.Text = string.Format(Strings.Load("Lbl_ReportDecimalFormat"), totalCU);
        }

        /// <summary>
        /// Shows totalWE, the sum of Number17 values, in TotalsByProject_Engineer.
        /// </summary>
        private void xrLabel90_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            TotalsByProject_Engineer.Text = string.Format(Strings.Load("Lbl_ReportDecimalFormat"), totalWE);
        }

        /// <summary>
        /// Shows PregrandTotal, filled from Number14, in TotalsByProject_Installer.
        /// </summary>
        private void xrLabel98_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            TotalsByProject_Installer.Text = string.Format(Strings.Load("Lbl_ReportDecimalFormat"), PregrandTotal);
        }

        /// <summary>
        /// Shows ProjectPreTotal, filled from Number5.
        /// </summary>
        private void ProjSmry_Installer_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            ProjSmry_Installer.Text = string.Format(Strings.Load("Lbl_ReportDecimalFormat"), ProjectPreTotal);
        }

        /// <summary>
        /// Shows GrandTotalWE, filled from Number6.
        /// </summary>
        private void Grand_TotalEngineer1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            Grand_TotalEngineer1.Text = string.Format(Strings.Load("Lbl_ReportDecimalFormat"), GrandTotalWE);
        }

        /// <summary>
        /// Shows GrandTotalPre, filled from Number15.
        /// </summary>
        private void Grand_TotalInstaller1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            Grand_TotalInstaller1.Text = string.Format(Strings.Load("Lbl_ReportDecimalFormat"), GrandTotalPre);
        }

        /// <summary>
        /// Shows totalReads, filled from Number8, in TotalsByProject_Reads.
        /// </summary>
        private void xrLabel103_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            TotalsByProject_Reads.Text = string.Format(Strings.Load("Lbl_ReportDecimalFormat"), totalReads);
        }

        /// <summary>
        /// Shows PregChecks, filled from Number10, in TotalsByProject_PreChecks.
        /// </summary>
        private void xrLabel37234_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            TotalsByProject_PreChecks.Text = string.Format(Strings.Load("Lbl_ReportDecimalFormat"), PregChecks);
        }

        /// <summary>
        /// Formats MonthlyCheck into TotalsByProject_PreMonthlyChecks.
        /// </summary>
        private void xrLabel2342_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            TotalsByProject_PreMonthlyChecks.Text = string.Format(Strings.Load("Lbl_ReportDecimalFormat"), MonthlyCheck);
        }

        /// <summary>
        /// Formats GrandTotalPreg into Grand_PreChecks.
        /// </summary>
        private void Grand_PreChecks_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            Grand_PreChecks.Text = string.Format(Strings.Load("Lbl_ReportDecimalFormat"), GrandTotalPreg);
        }

        private void Number7_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            ProjectTotalCU_ = ProjectTotalCU_ + (!string.IsNullOrWhiteSpace(Number7.Text) ? Convert.ToDouble(Number7.Text) : 0);
        }

        /// <summary>
        /// Same rule for Number13 into GrandTotalCU_. Each BeforePrint call adds once, so a label
        /// printed twice is counted twice.
        /// </summary>
        private void Number13_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            GrandTotalCU_ = GrandTotalCU_ + (!string.IsNullOrWhiteSpace(Number13.Text) ? Convert.ToDouble(Number13.Text) : 0);
        }

        /// <summary>
        /// Adds Number16's printed value to totalCU, which xrLabel87_BeforePrint shows.
        /// </summary>
        private void Number16_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            this.totalCU = totalCU + (!string.IsNullOrWhiteSpace(Number16.Text) ? Convert.ToDouble(Number16.Text) : 0);
        }

        /// <summary>
        /// Adds Number17's value to totalWE. Blank text adds 0.
        /// </summary>
        private void Number17_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            totalWE += !string.IsNullOrWhiteSpace(Number17.Text) ? Convert.ToDouble(Number17.Text) : 0;
        }

        /// <summary>
        /// Adds Number14's value to PregrandTotal, which is shown in TotalsByProject_Installer.
        /// </summary>
        private void Number14_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            PregrandTotal += !string.IsNullOrWhiteSpace(Number14.Text) ? Convert.ToDouble(Number14.Text) : 0;
        }

        /// <summary>
        /// Adds Number5's value to ProjectPreTotal for ProjSmry_Installer.
        /// </summary>
        private void Number5_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            ProjectPreTotal += !string.IsNullOrWhiteSpace(Number5.Text) ? Convert.ToDouble(Number5.Text) : 0;
        }

        /// <summary>
        /// Adds Number6's value to GrandTotalWE.
        /// </summary>
        private void Number6_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            GrandTotalWE = GrandTotalWE + (!string.IsNullOrWhiteSpace(Number6.Text) ? Convert.ToDouble(Number6.Text) : 0);
        }

        /// <summary>
        /// Adds Number15's value to GrandTotalPre.
        /// </summary>
        private void Number15_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            GrandTotalPre += !string.IsNullOrWhiteSpace(Number15.Text) ? Convert.ToDouble(Number15.Text) : 0;
        }

        /// <summary>
        /// Adds Number8's value to totalReads.
        /// </summary>
        private void Number8_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            totalReads = totalReads + (!string.IsNullOrWhiteSpace(Number8.Text) ? Convert.ToDouble(Number8.Text) : 0);
        }

        /// <summary>
        /// Adds Number10's value to PregChecks, which is shown by xrLabel37234_BeforePrint.
        /// </summary>
        private void Number10_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            PregChecks = PregChecks + (!string.IsNullOrWhiteSpace(Number10.Text) ? Convert.ToDouble(Number10.Text) : 0);
        }
    }
}
#pragma warning restore

/*
 * Builds a trial balance report from an XML data file and keeps six running totals as its bands
 * print. The constructors set up the components, hook LoadDS to DataSourceDemanded, and show or
 * hide the run date and time labels according to the current user. When the report asks for data,
 * LoadDS resolves a file path that must stay inside the download folder, reads the XML into dsTB,
 * sets the logo and binds the data. Some print handlers add each printed label's number into a
 * double field, and others format those fields into total labels, so each total label shows
 * whatever had been added when its handler ran. TrialBalance_AfterPrint zeroes the totals and
 * drops the data so the next run starts from zero.
 */
namespace FenraTo.Web
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing.Printing;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;

    using BLL;
    using ExtensionMethods;

    public partial class TrialBalance : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// Six running sums, each fed by one detail label and shown by two total labels; for
        /// example, this one adds up lblCurrentPeriod and is shown in lblBeginningAmount3 and
        /// lblLastYearBalance. They are doubles despite the int prefix.
        /// </summary>
        private double intTotalCashIn = 0;
        private double intTotalCheckIn = 0;
        private double intTotalCashOut = 0;
        private double intTotalCheckOut = 0;
        private double intTotalRemaining = 0;
        private double intTotalBalance = 0;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private GroupHeaderBand GroupHeader1;
        private GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private DevExpress.XtraReports.Parameters.Parameter parmDatasource;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        private DevExpress.XtraReports.Parameters.Parameter parameter6;
        private DevExpress.XtraReports.Parameters.Parameter parameter7;
        private DevExpress.XtraReports.Parameters.Parameter parameter8;
        private DevExpress.XtraReports.Parameters.Parameter parameter9;
        private DevExpress.XtraReports.Parameters.Parameter parameter10;
        private DevExpress.XtraReports.Parameters.Parameter parameter11;
        private DevExpress.XtraReports.Parameters.Parameter parameter12;
        private DevExpress.XtraReports.Parameters.Parameter parameter13;
        private DevExpress.XtraReports.Parameters.Parameter parameter14;
        private DevExpress.XtraReports.Parameters.Parameter parameter15;
        internal XRLabel lblDesc;
        internal XRLabel lblPrior;
        internal XRLabel lblPeriod;
        internal XRLabel lblYear;
        internal XRLabel lblPriorPeriodDebitsAndCredits;
        internal XRLabel lblPriorPeriod;
        internal XRLabel lblCurrentYearDate;
        internal XRLabel lblUnknown;
        internal XRLabel lblAccount;
        internal XRLabel lblCurrentAccount;
        internal XRLabel lblBeginningAmount;
        internal XRLabel lblCCF;
        internal XRLabel lblCreditOther;
        internal XRLabel lblDebitOther;
        internal XRLabel lblCurrentPeriodDebitsAndCredits;
        internal XRLabel lblCurrentPeriod;
        internal XRLabel lblAmount;
        internal XRLabel lblOther;
        internal XRLabel lblBalance;
        private FormattingRule FormattingRule1;
        private GroupFooterBand GroupFooter1;
        internal XRLabel lblCCF5;
        internal XRLabel lblCCF4;
        internal XRLabel lblCCF3;
        internal XRLabel lblCCF2;
        internal XRLabel lblBeginningAmount2;
        internal XRLabel lblBeginningAmount3;
        internal XRLabel lblBeginningAmount4;
        private XRLine Line1;
        private XRPanel Panel1;
        private XRLabel lblDebit;
        private XRLabel lblCredit;
        private XRLabel lblNet;
        private XRLabel lblTotalDebit;
        private XRLabel lblTotalCredit;
        private XRLabel lblTotalDebits;
        private XRLabel lblTotalCredits;
        private XRLabel xrLabel10;
        private PageHeaderBand PageHeader;
        internal XRPageInfo lblTime;
        internal XRLabel lblReportName;
        internal XRPageInfo lblReportDate;
        internal XRLabel lblToday;
        internal XRPageInfo lblDate;
        internal XRLabel lblTime2;
        internal XRPictureBox lblLogo;
        private XRLine Line3;
        internal XRLabel lblInfoText;
        private XRLine Line2;
        private XRLabel xrLabel16;
        internal XRLabel lblCheckExpense;
        private GroupHeaderBand GroupHeader3;
        internal XRLabel lblPriorPeriodBalance;
        internal XRLabel lblFirstYearBalance;
        internal XRLabel lblCurrentPeriodBalance;
        internal XRLabel lblCurrentYearBalance;
        internal XRLabel lblNextYearBalance;
        internal XRLabel lblLastYearBalance;
        internal XRLabel lblYear5;
        private XRLabel lblYear4;
        private XRLabel lblYear3;
        private XRLabel xrLabel3;
        private XRLabel xrLabel4;
        private XRLabel xrLabel5;
        private XRLabel xrLabel6;
        private XRLabel xrLabel7;
        private XRLabel xrLabel8;
        private DevExpress.XtraReports.Parameters.Parameter parmDates;
        private DevExpress.XtraReports.Parameters.Parameter parmDatasource2;
        private XRControlStyle xrControlStyle1;
        private XRControlStyle xrControlStyle2;
        private XRControlStyle xrControlStyle3;
        private XRControlStyle xrControlStyle4;
        private XRControlStyle xrControlStyle5;
        private XRControlStyle xrControlStyle6;
        private XRControlStyle xrControlStyle7;
        private XRControlStyle xrControlStyle8;
        private XRControlStyle xrControlStyle9;
        private XRControlStyle xrControlStyle10;
        internal XRLabel lblYearEndAdjustments;
        internal XRLabel lblYearEndAdjustmentsAmount;
        private XRLabel lblAdjustmentsLabel;
        internal XRLabel lblCreditYre;
        internal XRLabel lblDebitYre;

        /// <summary>
        /// Holds the tables read from the XML file; TrialBalance_AfterPrint replaces it with a new
        /// empty set after each print.
        /// </summary>
        private System.Data.DataSet dsTB = new System.Data.DataSet();
        private System.ComponentModel.IContainer components = null;

        public TrialBalance()
        {
            this.InitializeComponent();
            this.DataSourceDemanded +=
                new System.EventHandler<System.EventArgs>(LoadDS);
            // CurrentUser is not assigned in this constructor, so DetermineDates reads whatever
            // value it already holds.
            DetermineDates();
        }

        public TrialBalance(Model.modUser CurrentUser)
        {
            this.InitializeComponent();
            this.DataSourceDemanded +=
                new System.EventHandler<System.EventArgs>(LoadDS);
            // A null user falls back to AppUser.GetUserObj(), which must happen before
            // DetermineDates reads ShowRunDate and ShowRunTime from it.
            if(CurrentUser != null)
                this.CurrentUser = CurrentUser;
            else
                this.CurrentUser = AppUser.GetUserObj();
            DetermineDates();
        }

        private void DetermineDates()
        {
            // Each pair of labels shares one flag, so the date and its caption are shown or hidden
            // together, and so are the time and its caption.
            lblDate.Visible = lblToday.Visible = CurrentUser.ShowRunDate;
            lblTime.Visible = lblTime2.Visible = CurrentUser.ShowRunTime;
        }

        private void LoadDS(object sender, System.EventArgs e)
        {
            // The parameter value is treated as a file name inside the download folder; a path
            // that leads outside it throws before ReadXml runs.
            dsTB.ReadXml(GetDownloadFilePath(Convert.ToString(this.parmDatasource.Value)));
            var imgLogoUrl = HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            // A blank or whitespace URL leaves the picture box's current image unchanged.
            if (!String.IsNullOrWhiteSpace(imgLogoUrl))
                lblLogo.ImageUrl = imgLogoUrl;
            // The data source is assigned last, after the data set is filled and the logo is set.
            this.DataSource = dsTB;
        }

        /// <summary>
        /// Builds the full path with basePath + fileName, then checks it against the normalized
        /// root. For example, with basePath "C:\dl\" the name "tb.xml" gives "C:\dl\tb.xml" and
        /// passes, while "..\x.xml" resolves to "C:\x.xml" and throws UnauthorizedAccessException.
        /// </summary>
        private static string GetDownloadFilePath(string fileName)
        {
            string basePath = BLL.bllBase.getDownloadPath(string.Empty);
            // An empty or null base path makes the current working directory the root.
            string root = System.IO.Path.GetFullPath(string.IsNullOrEmpty(basePath) ? "." : basePath);
            // The trailing separator stops a sibling folder with a longer name, such as "C:\dl2\",
            // from passing a prefix test against "C:\dl".
            if (!root.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
                root += System.IO.Path.DirectorySeparatorChar;
            string fullPath = System.IO.Path.GetFullPath(basePath + fileName);
            // The comparison ignores case, so "c:\DL\tb.xml" still counts as inside "C:\dl\".
            if (!fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException("The requested data file is outside the download folder.");
            return fullPath;
        }

        private void GroupFooter1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            intTotalCashIn = intTotalCashIn + (string.IsNullOrWhiteSpace(lblCurrentPeriod.Text) == true ? 0 : Convert.ToDouble(lblCurrentPeriod.Text));
        }

        private void GroupFooter2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            intTotalCheckIn = intTotalCheckIn + (string.IsNullOrWhiteSpace(lblCurrentPeriodDebitsAndCredits.Text) == true ? 0 : Convert.ToDouble(lblCurrentPeriodDebitsAndCredits.Text));
        }

        private void GroupFooter3_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            intTotalCashOut = intTotalCashOut + (string.IsNullOrWhiteSpace(lblCurrentAccount.Text) == true ? 0 : Convert.ToDouble(lblCurrentAccount.Text));
        }

        private void cyclePages_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            intTotalCheckOut = intTotalCheckOut + (string.IsNullOrWhiteSpace(lblAccount.Text) == true ? 0 : Convert.ToDouble(lblAccount.Text));
        }

        private void cyclePages_BeforePrint_1(object sender, System.ComponentModel.CancelEventArgs e)
        {
            intTotalRemaining = intTotalRemaining + (string.IsNullOrWhiteSpace(lblCCF.Text) == true ? 0 : Convert.ToDouble(lblCCF.Text));
        }

        private void cyclePages_BeforePrint_2(object sender, System.ComponentModel.CancelEventArgs e)
        {
            intTotalBalance = intTotalBalance + (string.IsNullOrWhiteSpace(lblBeginningAmount.Text) == true ? 0 : Convert.ToDouble(lblBeginningAmount.Text));
        }

        /// <summary>
        /// The summary labels are filled only after at least one page exists, and the six totals go
        /// to six labels in order. lblNextYearBalance is made visible, but its text is left
        /// unchanged.
        /// </summary>
        private void GroupFooter4_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Pages.Count > 0)
            {
                lblNextYearBalance.Visible = true;
                lblLastYearBalance.Visible = true;
                lblYear5.Visible = true;
                lblCurrentYearBalance.Visible = true;
                lblPriorPeriodBalance.Visible = true;
                lblFirstYearBalance.Visible = true;
                lblCurrentPeriodBalance.Visible = true;
                // The "n" format uses group separators and two decimals, so 1234.5 becomes
                // "1,234.50" under en-US culture.
                lblLastYearBalance.Text = String.Format("{0:n}", intTotalCashIn);
                lblYear5.Text = String.Format("{0:n}", intTotalCheckIn);
                lblCurrentYearBalance.Text = String.Format("{0:n}", intTotalCashOut);
                lblPriorPeriodBalance.Text = String.Format("{0:n}", intTotalCheckOut);
                lblFirstYearBalance.Text = String.Format("{0:n}", intTotalRemaining);
                lblCurrentPeriodBalance.Text = String.Format("{0:n}", intTotalBalance);
            }
        }

        /// <summary>
        /// The six BeforePrint_n handlers each copy one running sum into a separate total label,
        /// showing the value reached when that label prints.
        /// </summary>
        private void BeforePrint_1(object sender, System.ComponentModel.CancelEventArgs e)
        {
            lblBeginningAmount3.Text = String.Format("{0:n}", intTotalCashIn);
        }

        private void BeforePrint_2(object sender, System.ComponentModel.CancelEventArgs e)
        {
            lblBeginningAmount4.Text = String.Format("{0:n}", intTotalCheckIn);
        }

        private void BeforePrint_3(object sender, System.ComponentModel.CancelEventArgs e)
        {
            lblCCF2.Text = String.Format("{0:n}", intTotalCashOut);
        }

        private void BeforePrint_4(object sender, System.ComponentModel.CancelEventArgs e)
        {
            lblCCF5.Text = String.Format("{0:n}", intTotalCheckOut);
        }

        private void BeforePrint_5(object sender, System.ComponentModel.CancelEventArgs e)
        {
            lblCCF4.Text = String.Format("{0:n}", intTotalRemaining);
        }

        private void BeforePrint_6(object sender, System.ComponentModel.CancelEventArgs e)
        {
            lblCCF3.Text = String.Format("{0:n}", intTotalBalance);
        }

        /// <summary>
        /// Writes the same value to the same label as BeforePrint_1, but takes plain EventArgs and
        /// so can handle events that are not cancelable.
        /// </summary>
        private void RefreshTotal_1(object sender, System.EventArgs e)
        {
            lblBeginningAmount3.Text = String.Format("{0:n}", intTotalCashIn);
        }

        private void TrialBalance_AfterPrint(object sender, System.EventArgs e)
        {
            // All six sums go back to zero, otherwise a second print would add its rows on top of
            // the first run's totals.
            intTotalBalance = 0;
            intTotalRemaining = 0;
            intTotalCheckOut = 0;
            intTotalCashOut = 0;
            intTotalCheckIn = 0;
            intTotalCashIn = 0;
            // The data set is replaced with an empty one here, so a second print reads the file
            // into a fresh set when LoadDS calls ReadXml.
            this.DataSource = null;
            dsTB = new System.Data.DataSet();
            // The logo is cleared so that LoadDS sets it again from the user's firm on the next
            // run.
            lblLogo.ImageUrl = null;        
        }

        protected override void Dispose(bool disposing)
        {
        // components is only disposed when disposing is true and it has been created; the base
        // report is disposed in every case.
        if (disposing && (components != null))
            {
                components.Dispose();
            }
        base.Dispose(disposing);
    }
}
}

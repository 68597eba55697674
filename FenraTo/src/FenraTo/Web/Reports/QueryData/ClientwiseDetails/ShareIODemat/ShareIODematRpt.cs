/*
 * Defines a DevExpress report whose bands, labels, table cells, styles and parameters are held as
 * fields. Each of the three constructors runs InitializeComponent, sets CurrentUser, attaches
 * onDataSourceDemanded and ReportBeforePrint to the DataSourceDemanded and BeforePrint events, and
 * calls setReportSetting last. They differ only in where the user and the logo come from: the
 * session through AppUser, a URL built from the user's firm number, or a stream supplied by the
 * caller. Before printing, two formatting rules colour the txtEntryBy cell by its EntryBy value,
 * and setReportSetting shows or hides the run date and time from the user's flags.
 */
using Model;
using BLL;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Web;
using Microsoft.SqlServer.Server;

namespace FenraTo.Web.Reports.QueryData.ClientwiseDetails.ShareIODemat
{
    public partial class ShareIODematRpt : SolvoRa.Report.ReportBase
    {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        private XRPageInfo pageInfoPageNo;
        private XRLabel lblPageNo;
        private XRPageInfo pageInfoRunTime;
        private XRLabel lblRunTime;
        private XRPageInfo pageInfoRunDate;
        private XRLabel lblRunDate;
        private XRLine line1;
        private XRLabel label1;
        private XRLabel label2;
        private XRLabel label3;
        private XRTable table1;
        private XRTable table2;
        private XRTableRow tableRow1;
        private XRTableCell tableCell1;
        private XRTableCell tableCell2;
        private XRTableCell tableCell3;
        private XRTableCell txtEntryBy;
        private XRTableCell tableCell4;
        private XRTableCell tableCell5;
        private XRTableCell tableCell6;
        private XRTableCell tableCell7;
        private XRTableCell tableCell8;
        private XRTableCell tableCell9;
        private XRTableCell tableCell10;
        private XRTableCell tableCell11;
        private XRTableCell tableCell12;
        private XRTableCell tableCell13;
        private Parameter parameter1;
        /// <summary>
        /// These parameters are public so calling code can assign their values before the report is
        /// run.
        /// </summary>
        public Parameter CustomeParameter;
        public Parameter CompanyName;
        public Parameter FinYear;
        public Parameter Address2;
        public Parameter Address1;
        private XRTable table3;
        private XRTableRow tableRow2;
        private XRTableCell tableCell14;
        private XRTableCell tableCell15;
        private XRTableCell tableCell16;
        private XRTableCell tableCell17;
        private XRTableCell tableCell18;
        private XRTableRow tableRow3;
        private XRTableCell tableCell19;
        /// <summary>
        /// Public so code outside the class can set this cell's text directly.
        /// </summary>
        public XRTableCell txtTransactionDate;
        public Parameter MarketDate;
        private GroupHeaderBand GroupHeader1;
        private GroupFooterBand GroupFooter1;
        private XRTableCell tableCell20;
        private GroupHeaderBand GroupHeader2;
        public Parameter FileName;
        private XRTable table4;
        private XRTableRow tableRow4;
        private XRTableCell tableCell21;
        private XRTableCell tableCell22;
        private XRTableCell tableCell23;
        private XRTableCell tableCell24;
        public XRLabel xrLabel34;
        private XRPictureBox xrPictureBox1;
        public Parameter StartDate;
        public Parameter EndDate;
        private XRTable table5;
        private XRTableRow tableRow5;
        private XRTableCell tableCell25;
        public XRTableCell xrTableCell22;
        private XRTable table6;
        private XRTableRow tableRow6;
        private XRTableCell tableCell26;
        public XRTableCell xrTableCell16;
        private XRTableCell tableCell27;
        private XRTableCell tableCell28;
        private XRTableCell tableCell29;
        private XRTable table7;
        private XRTableRow tableRow7;
        private XRTableCell tableCell30;
        private XRTableCell tableCell31;
        private XRTableCell tableCell32;
        private XRTableCell tableCell33;
        private XRTable table8;
        private XRTableRow tableRow8;
        private XRTableCell tableCell34;
        public XRTableCell xrTableCell5;
        public Parameter PickupLtp;
        private GroupFooterBand GroupFooter2;
        private XRLabel label4;
        private XRControlStyle style1;
        private XRControlStyle style2;
        private XRControlStyle style3;
        private XRControlStyle style4;
        private XRControlStyle style5;
        private XRTableCell tableCell35;
        private XRTableCell tableCell36;
        private XRTableCell tableCell37;
        private XRTableCell tableCell38;
        private XRControlStyle style6;
        private XRControlStyle style7;
        private XRControlStyle style8;
        private XRControlStyle style9;
        private XRControlStyle style10;
        private XRControlStyle style11;
        private XRControlStyle style12;
        private XRControlStyle style13;
        private XRControlStyle style14;
        private XRControlStyle style15;
        private GroupHeaderBand GroupHeader3;
        private GroupFooterBand GroupFooter3;
        private XRLine line2;
        private XRTable table9;
        private XRTableRow tableRow9;
        private XRTableCell tableCell39;
        private XRTableCell tableCell40;
        private XRTable table10;
        private XRTableRow tableRow10;
        private XRTableCell tableCell41;
        private XRTableCell tableCell42;
        private XRTable table11;
        private XRTableRow tableRow11;
        private XRTableCell tableCell43;
        private XRTableCell tableCell44;
        private XRTable table12;
        private XRTableRow tableRow12;
        private XRTableCell tableCell45;
        private XRTableCell tableCell46;
        private XRTableCell tableCell47;
        private XRTableCell tableCell48;
        private XRTableCell tableCell49;
        private XRTableCell tableCell50;
        private XRTableCell tableCell51;
        private XRTableCell tableCell52;
        private XRTableCell tableCell53;
        private XRTableCell tableCell54;
        private XRTableCell tableCell55;
        private XRTableCell tableCell56;
        private XRTableCell tableCell57;
        private XRTableCell tableCell58;
        private XRTableCell tableCell59;
        private XRTableCell tableCell60;
        private XRTableCell tableCell61;
        private XRTableCell tableCell62;
        private XRTable table13;
        private XRTableRow tableRow13;
        private XRTableCell tableCell63;
        private XRTableCell tableCell64;
        private XRTableCell tableCell65;
        private XRTableCell tableCell66;

        /// <summary>
        /// Per-instance working values; each new report object starts with zeros, an empty string,
        /// false for bIsTradingAcNo and true for bChangeRowColor.
        /// </summary>
        double nCrTrales = 0.00;
        double nDrTrales = 0.00;

        string cGrpBy = string.Empty;
        int gRowSrNo = 0;

        int EntryBy_SrNo = 0;
        int Security_SrNo = 0;
        int ExchSegment_SrNo = 0;
        int PartyCode_SrNo = 0;
        int TradingAcNo_SrNo = 0;
        bool bIsTradingAcNo = false;
        bool bChangeRowColor = true;
        int gRowSrNo_ReportSrNo = 0;

        private IContainer components = null;

        /// <summary>
        /// Parameterless form: the user always comes from AppUser.GetUserObj() and the logo is left
        /// as the picture box already has it.
        /// </summary>
        public ShareIODematRpt()
        {
            InitializeComponent();
            CurrentUser = AppUser.GetUserObj();

            DataSourceDemanded += onDataSourceDemanded;

            BeforePrint += ReportBeforePrint;

            // Called after CurrentUser is assigned because setReportSetting reads ShowRunDate and
            // ShowRunTime from it.
            setReportSetting();
        }

        /// <summary>
        /// Accepts an explicit user but falls back to AppUser.GetUserObj() when null, so
        /// CurrentUser is set before the logo lookup and setReportSetting use it.
        /// </summary>
        public ShareIODematRpt(Model.modUser CurrentUser)
        {
            InitializeComponent();
            if (CurrentUser != null)
                this.CurrentUser = CurrentUser;
            else
                this.CurrentUser = AppUser.GetUserObj();
            // The logo URL is looked up by the user's FirmNumber; a null, empty or blank result
            // leaves ImageUrl untouched.
            string urlLogo = ExtensionMethods.HelperMethods.ClientLogoUrl(this.CurrentUser.FirmNumber);
            if (!string.IsNullOrWhiteSpace(urlLogo))
                xrPictureBox1.ImageUrl = urlLogo;
            DataSourceDemanded += onDataSourceDemanded;
            BeforePrint += ReportBeforePrint;

            setReportSetting();
        }

        /// <summary>
        /// Takes the logo as a stream and the user as given, with no fallback to AppUser.
        /// </summary>
        public ShareIODematRpt(MemoryStream mLogo, Model.modUser loCurrentUser)
        {
            InitializeComponent();
            CurrentUser = loCurrentUser;
            if (mLogo != null)
                xrPictureBox1.Image = Image.FromStream(mLogo);
            // Turning off RequestParameters means the viewer does not prompt for parameter values,
            // so the caller must supply them.
            RequestParameters = false;
            DataSourceDemanded += onDataSourceDemanded;
            BeforePrint += ReportBeforePrint;

            setReportSetting();
        }

        /// <summary>
        /// Runs on each BeforePrint and builds two new rules that give txtEntryBy a row-dependent
        /// background colour.
        /// </summary>
        private void ReportBeforePrint(object sender, CancelEventArgs e)
        {
            FormattingRule grpNetRule = new FormattingRule();
            FormattingRule grpNetRule2 = new FormattingRule();
            // The rules are registered in the report's FormattingRuleSheet as well as on the cell.
            FormattingRuleSheet.AddRange(new FormattingRule[] { grpNetRule, grpNetRule2 });

            // Both rules read the report's current DataSource, so their conditions are evaluated
            // against the same rows the report prints.
            grpNetRule.DataSource = grpNetRule2.DataSource = DataSource;

            // Conditions are report expressions checked per row. A row whose EntryBy is 'By
            // Payment' matches the first rule and gets a yellow background; 'By Receipt' matches
            // the second and gets light green; any other value, including a different case or
            // trailing spaces, matches neither and keeps the cell's normal colour.
            grpNetRule.Condition = "[EntryBy] = 'By Payment'";
            grpNetRule2.Condition = "[EntryBy] = 'By Receipt'";

            grpNetRule.Formatting.BackColor = Color.Yellow;
            grpNetRule2.Formatting.BackColor = Color.LightGreen;

            // Only txtEntryBy receives these rules; other cells in the row are not recoloured.
            txtEntryBy.FormattingRules.Add(grpNetRule);
            txtEntryBy.FormattingRules.Add(grpNetRule2);
        }

        /// <summary>
        /// Ties the visibility of each run-date and run-time value to its caption, so a label and
        /// its value are always shown or hidden together.
        /// </summary>
        private void setReportSetting()
        {
            // With ShowRunDate false both pageInfoRunDate and lblRunDate are hidden; the same
            // pairing applies to the run time below.
            pageInfoRunDate.Visible = lblRunDate.Visible = CurrentUser.ShowRunDate;
            pageInfoRunTime.Visible = lblRunTime.Visible = CurrentUser.ShowRunTime;
        }
    }
}

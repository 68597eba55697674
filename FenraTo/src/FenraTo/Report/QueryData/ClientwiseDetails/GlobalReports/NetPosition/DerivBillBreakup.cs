/*
 * Builds the "Bill Breakup" derivatives report from an XML file in the download folder that
 * earlier processing wrote. When the report asks for data, the handler reads the file named by the
 * first value of lcFileName into a DataSet and passes its first two tables to
 * bllCashSegmentCumulative. The derivative rows from the second table become the report's
 * DataSource, grouped by UserId. The handler also fills the page header parameters and the logo,
 * and sets group footer paging from CustomeParameter. Two BeforePrint handlers then force a break
 * after every 19 party headers and colour the final-text label.
 */
namespace FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition
{
    using SolvoRa.Report;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraReports.UI;
    using Model;
    using BLL;
    using System.Web;

    public partial class DerivBillBreakup : ReportBase
    {
        /// <summary>
        /// Caption, date and sort parameters are read by the page header labels; DataSourceDemanded
        /// assigns their values, so any values set in the designer are replaced at run time.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter pcCaption;
        private DevExpress.XtraReports.Parameters.Parameter pcPreCaption;
        private DevExpress.XtraReports.Parameters.Parameter pDate;
        private DevExpress.XtraReports.Parameters.Parameter pSortBy;
        private DevExpress.XtraReports.Parameters.Parameter Date;
        public DevExpress.XtraReports.Parameters.Parameter CustomeParameter;
        private DevExpress.XtraReports.Parameters.Parameter pcFooter;
        private DevExpress.XtraReports.Parameters.Parameter pcHeader;
        private DevExpress.XtraReports.Parameters.Parameter pcLogo;
        public DevExpress.XtraReports.Parameters.Parameter CompanyAdd1;
        public DevExpress.XtraReports.Parameters.Parameter CompanyAdd2;
        public DevExpress.XtraReports.Parameters.Parameter lcFileName;
        public DevExpress.XtraReports.Parameters.Parameter pcCompanyName;
        public DevExpress.XtraReports.Parameters.Parameter lcFinancialYear;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel lblCaption;
        private DevExpress.XtraReports.UI.XRLabel lblPreCaption;
        private DevExpress.XtraReports.UI.XRLabel lblDate;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        internal DevExpress.XtraReports.UI.XRLabel lblCompanyName;
        private DevExpress.XtraReports.UI.XRLabel lblSortBy;
        internal DevExpress.XtraReports.UI.XRLabel lblCompanyAdd1;
        internal DevExpress.XtraReports.UI.XRLabel lblCompanyAdd2;
        internal DevExpress.XtraReports.UI.XRLabel lblFinancialYear;
        internal DevExpress.XtraReports.UI.XRLabel lblRunTime;
        internal DevExpress.XtraReports.UI.XRLabel lblPage;
        internal DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        internal DevExpress.XtraReports.UI.XRLabel lblRunBy;
        internal DevExpress.XtraReports.UI.XRPageInfo xrLabel17;
        internal DevExpress.XtraReports.UI.XRPageInfo xrLabel18;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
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
        internal DevExpress.XtraReports.UI.XRLabel xrLabel20;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel47;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel35;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel36;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel37;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel38;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel39;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel40;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel41;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel42;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel43;
        private DevExpress.XtraReports.UI.GroupHeaderBand GHParty;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel lblTotalClientsp;
        private DevExpress.XtraReports.UI.XRLabel lblTotalClientbp;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel44;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel45;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel46;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel48;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel49;
        internal DevExpress.XtraReports.UI.XRLabel lblFinalText;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel50;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel51;
        private DevExpress.XtraReports.UI.GroupFooterBand xrGroupFooterBand1;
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
        internal DevExpress.XtraReports.UI.XRLabel xrLabel67;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel68;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel69;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel70;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel71;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel72;
        private DevExpress.XtraReports.UI.XRLabel xrLabel73;
        private DevExpress.XtraReports.UI.XRLabel xrLabel74;
        private DevExpress.XtraReports.UI.XRLabel xrLabel75;
        /// <summary>
        /// Supply the date range and sort text shown in the header; they are only formatted for
        /// display here and never filter the rows.
        /// </summary>
        public DevExpress.XtraReports.Parameters.Parameter hdFromDate;
        public DevExpress.XtraReports.Parameters.Parameter hdToDate;
        public DevExpress.XtraReports.Parameters.Parameter hdOrderBy;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel76;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel77;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel78;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel79;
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

        /// <summary>
        /// Counts GHParty headers printed since the last forced page break; GHParty_BeforePrint
        /// resets it to zero on the 19th.
        /// </summary>
        private int iCounter = 0;
        /// <summary>
        /// This instance is replaced in the constructor by the logged-in user, which also serves
        /// the logo lookup and the business-layer objects.
        /// </summary>
        modUser userclass = new modUser();
        /// <summary>
        /// Designer container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first so the labels exist, and userclass must be set before
        /// InitializeExtended reads its display flags. Data is not loaded here; it loads later
        /// through DataSourceDemanded.
        /// </summary>
        public DerivBillBreakup()
        {
            InitializeComponent();
            userclass = FenraTo.Web.AppUser.GetUserObj();
            this.DataSourceDemanded += new EventHandler<EventArgs>(this_DataSourceDemanded);
            InitializeExtended();
        }

        /// <summary>
        /// Hides or shows the run-by and run-time labels and their page-info partners as pairs,
        /// following the user's preferences.
        /// </summary>
        private void InitializeExtended()
        {
            lblRunBy.Visible = xrLabel17.Visible = userclass.ShowRunDate;
            lblRunTime.Visible = xrLabel18.Visible = userclass.ShowRunTime;
        }
        /// <summary>
        /// Runs when the report needs its data.
        /// </summary>
        void this_DataSourceDemanded(object sender, EventArgs e)
        {

            DataSet ds = new DataSet();
            // lcFileName is comma-separated and only its first value is used, as the base name of
            // the XML file.
            string[] strParaValue = (lcFileName.Value.ToString()).Split(',');
            // Only the fourth value of CustomeParameter is read, for group footer paging below.
            string[] CustomeParaValue = (CustomeParameter.Value.ToString()).Split(',');
            // A trailing separator is appended so the prefix test below matches only entries
            // inside the folder, not a sibling folder whose name begins the same way.
            string szBaseDir = BLL.bllBase.getDownloadPath("", false) + @"\";
            string szFilePath = szBaseDir + Convert.ToString(strParaValue.GetValue(0)) + ".XML";
            string szFullBaseDir = Path.GetFullPath(szBaseDir);
            string szFullFilePath = Path.GetFullPath(szFilePath);
            // The combined path is resolved to its full form and must stay under the download
            // folder; a first value in lcFileName that climbs out with ".." or names a rooted path
            // fails this test and throws before any file is read.
            if (!szFullFilePath.StartsWith(szFullBaseDir, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("Invalid report file name.");
            ds.ReadXml(szFullFilePath);

            // A blank logo URL leaves the designer's picture unchanged.
            string logoUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(userclass.FirmNumber);
            if (!String.IsNullOrWhiteSpace(logoUrl))
                xrPictureBox1.ImageUrl = logoUrl;

            // The file must hold at least two tables: table 0 for accounts and table 1 for the
            // derivative bill rows.
            DataTable dt = new DataTable();
            dt = ds.Tables[0];
            bllCashSegmentCumulative objbllReports = new bllCashSegmentCumulative(this.userclass);
            // The result of FillAccounts is not used by this report.
            var lstClients = objbllReports.FillAccounts(dt);

            dt = ds.Tables[1];
            bllCashSegmentCumulative objbllforDerivReports = new bllCashSegmentCumulative(this.userclass);
            List<NotionalProfitLossDerEntity> listheader = objbllforDerivReports.FillDerBillBreakup(dt);

            // With fewer than four values the footer keeps its designer setting. A fourth value of
            // 1 starts each group footer after the first on a new page; any other integer clears
            // the break, and a value that is not an integer makes Convert.ToInt32 throw.
            if (CustomeParaValue.Count() > 3)
                if (Convert.ToInt32(CustomeParaValue[3]) == 1)
                    xrGroupFooterBand1.PageBreak = PageBreak.BeforeBandExceptFirstEntry;
                else
                    xrGroupFooterBand1.PageBreak = PageBreak.None;

            // Trade and expiry dates are overwritten in place with text formatted by the report's
            // Date parameter, before the list is bound.
            listheader.ForEach(delegate (NotionalProfitLossDerEntity P)
            {
                P.TradeDate = ReportBase.TextFormat(P.TradeDate, (string)Parameters["Date"].Value, false);
                P.ExpiryDate = ReportBase.TextFormat(P.ExpiryDate, (string)Parameters["Date"].Value, false);
            });

            #region PageHeader
            Parameters["pcCaption"].Value = "Bill Breakup";
            Parameters["pcPreCaption"].Value = "";
            // Produces text of the form "From : <from>  To : <to>", with both ends formatted the
            // same way as the row dates.
            Parameters["pDate"].Value = "From : " + ReportBase.TextFormat(hdFromDate.Value, (string)Parameters["Date"].Value, false) + "  To : " + ReportBase.TextFormat(hdToDate.Value, (string)Parameters["Date"].Value, false);
            Parameters["pSortBy"].Value = "Sort By : " + hdOrderBy.Value;
            #endregion


            // Grouping on UserId makes GHParty print once for each run of rows with the same
            // UserId.
            GroupField group1 = new GroupField("UserId");
            GHParty.GroupFields.Add(group1);

            // Bindings with a null data source resolve against the report's DataSource, so they
            // take effect once listheader is assigned below; xrLabel47 and xrLabel3 both show
            // UserId.
            this.xrLabel47.DataBindings.Add(new XRBinding("Text", null, "UserId"));
            this.xrLabel20.DataBindings.Add(new XRBinding("Text", null, "TradeId"));
            this.xrLabel5.DataBindings.Add(new XRBinding("Text", null, "TradingSymbol"));
            this.xrLabel3.DataBindings.Add(new XRBinding("Text", null, "UserId"));
            // Both total labels get the same caption.
            lblTotalClientbp.Text = "Total";
            lblTotalClientsp.Text = "Total";
            // Must come last so the rows are bound with their dates already reformatted.
            DataSource = listheader;

        }
        /// <summary>
        /// Sets the Detail band's break, not the group header's, on every party header. Trace:
        /// calls 1 to 18 set None; call 19 sets BeforeBand and resets the count to 0, so the next
        /// call counts 1 and clears the break again.
        /// </summary>
        private void GHParty_BeforePrint(object sender, CancelEventArgs e)
        {
            iCounter++;
            if (iCounter == 19)
            {
                Detail.PageBreak = PageBreak.BeforeBand;

                iCounter = 0;
            }
                

            else
            {
                Detail.PageBreak = PageBreak.None;

            }

        }

        /// <summary>
        /// Colours the final-text label by its content before it prints.
        /// </summary>
        private void lblFinalText_BeforePrint(object sender, EventArgs e)
        {


            // With text present, the alternating style colours are cleared first so the label's
            // own BackColor shows: yellow for "Client Total", light green for "UserId Total",
            // transparent otherwise.
            if (!string.IsNullOrWhiteSpace(lblFinalText.Text))
            {

                lblFinalText.Styles.EvenStyle.ResetBackColor();
                lblFinalText.Styles.OddStyle.ResetBackColor();
                if (Convert.ToString(lblFinalText.Text) == "Client Total")
                    lblFinalText.BackColor = System.Drawing.Color.Yellow;
                else if (Convert.ToString(lblFinalText.Text) == "UserId Total")
                    lblFinalText.BackColor = System.Drawing.Color.LightGreen;
                else
                    lblFinalText.BackColor = System.Drawing.Color.Transparent;
            }
            else
                lblFinalText.Styles.EvenStyle.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            // Has no braces around it, so it runs after both branches and always leaves the odd
            // style white, even after the reset above.
            lblFinalText.Styles.OddStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
        }

        /// <summary>
        /// Releases the designer container before the base report's resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}

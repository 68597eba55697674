/*
 * Builds a report whose rows come from an XML file in the download folder, read when the report
 * demands its data source. The file-name parameter carries two comma-separated tokens: the first
 * names the file and the second decides which column is renamed to ACCT_NUMBER. The constructor
 * applies the current user's display settings and company address. Detail-row handlers rebind the
 * account label for each row and add the printed text of fee and commission labels into running
 * double totals kept in fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using DevExpress.XtraReports.UI;
using FenraTo.Web;

namespace FenraTo.Web
{
    public partial class TerminalwiseBrok : SolvoRa.Report.ReportBase
    {
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.Parameters.Parameter Band_Param1;
        private DevExpress.XtraReports.Parameters.Parameter Band_Param2;
        private DevExpress.XtraReports.Parameters.Parameter Band_Param3;
        private DevExpress.XtraReports.Parameters.Parameter Band_Param4;
        private DevExpress.XtraReports.Parameters.Parameter Band_Param5;
        private DevExpress.XtraReports.Parameters.Parameter Band_Param6;
        private DevExpress.XtraReports.Parameters.Parameter Band_Param7;
        private DevExpress.XtraReports.Parameters.Parameter Band_Param8;
        private DevExpress.XtraReports.Parameters.Parameter Band_AccntNo;
        private DevExpress.XtraReports.Parameters.Parameter Band_AccntNo_End;
        private DevExpress.XtraReports.Parameters.Parameter Band_Param9;
        private DevExpress.XtraReports.Parameters.Parameter Band_Param10;
        private DevExpress.XtraReports.Parameters.Parameter Band_Param11;
        private DevExpress.XtraReports.Parameters.Parameter Band_DataLevel;
        private DevExpress.XtraReports.Parameters.Parameter Band_Param12;
        private DevExpress.XtraReports.Parameters.Parameter Band_Param13;
        private DevExpress.XtraReports.Parameters.Parameter Band_Param14;
        private DevExpress.XtraReports.Parameters.Parameter Band_Param15;
        private DevExpress.XtraReports.Parameters.Parameter Band_FileName;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel38;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel37;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel42;
        internal DevExpress.XtraReports.UI.XRLabel lblAcctNo;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel36;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel48;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel40;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel21;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel44;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        internal DevExpress.XtraReports.UI.XRLabel lblGroupFooter1;
        internal DevExpress.XtraReports.UI.XRLabel lblGroupFooter2;
        internal DevExpress.XtraReports.UI.XRLabel lblGroupFooter3;
        internal DevExpress.XtraReports.UI.XRLabel lblGroupFooter4;
        internal DevExpress.XtraReports.UI.XRLabel lblGroupFooter5;
        internal DevExpress.XtraReports.UI.XRLabel lblGroupFooter6;
        internal DevExpress.XtraReports.UI.XRLabel lblGroupFooter7;
        internal DevExpress.XtraReports.UI.XRLabel lblGroupFooter8;
        internal DevExpress.XtraReports.UI.XRLabel lblGroupFooter9;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        internal DevExpress.XtraReports.UI.XRLabel lblComAdd1;
        private DevExpress.XtraReports.UI.XRLabel lblHeader1;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        internal DevExpress.XtraReports.UI.XRLabel lblHeader2;
        private DevExpress.XtraReports.UI.XRLabel lblHeader3;
        internal DevExpress.XtraReports.UI.XRLabel lblHeader4;
        internal DevExpress.XtraReports.UI.XRLabel lblHeader5;
        internal DevExpress.XtraReports.UI.XRLabel lblHeader6;
        internal DevExpress.XtraReports.UI.XRLabel lblComAdd2;
        internal DevExpress.XtraReports.UI.XRLabel lblPageNoBar;
        internal DevExpress.XtraReports.UI.XRPageInfo lblRunDate;
        internal DevExpress.XtraReports.UI.XRLabel lblReportDate;
        internal DevExpress.XtraReports.UI.XRPageInfo lblRunTime;
        internal DevExpress.XtraReports.UI.XRLabel lblReportTime;
        internal DevExpress.XtraReports.UI.XRPageInfo lblPageNo;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRPanel xrPanel2;
        private DevExpress.XtraReports.UI.XRLabel lblColumnHeader1;
        private DevExpress.XtraReports.UI.XRLabel lblColumnHeader2;
        private DevExpress.XtraReports.UI.XRLabel lblColumnHeader3;
        private DevExpress.XtraReports.UI.XRLabel lblColumnHeader4;
        private DevExpress.XtraReports.UI.XRLabel lblColumnHeader5;
        private DevExpress.XtraReports.UI.XRLabel lblColumnHeader6;
        private DevExpress.XtraReports.UI.XRLabel lblColumnHeader7;
        private DevExpress.XtraReports.UI.XRLabel lblColumnHeader8;
        internal DevExpress.XtraReports.UI.XRLabel lblCaption1;
        internal DevExpress.XtraReports.UI.XRLabel lblCaption2;
        internal DevExpress.XtraReports.UI.XRLabel lblCaption3;
        internal DevExpress.XtraReports.UI.XRLabel lblCaption4;
        internal DevExpress.XtraReports.UI.XRLabel lblCaption5;
        internal DevExpress.XtraReports.UI.XRLabel lblCaption6;
        internal DevExpress.XtraReports.UI.XRLabel lblCaption7;
        internal DevExpress.XtraReports.UI.XRLabel lblCaption8;
        internal DevExpress.XtraReports.UI.XRLabel lblCaption9;
        internal DevExpress.XtraReports.UI.XRLabel lblCaption10;
        public DevExpress.XtraReports.UI.XRLabel xrLabel33;
        public DevExpress.XtraReports.UI.XRLabel xrLabel26;
        public DevExpress.XtraReports.UI.XRLabel xrLabel34;
        public DevExpress.XtraReports.UI.XRLabel xrLabel27;
        private DevExpress.XtraReports.UI.XRLabel lblColumnHeader9;
        private DevExpress.XtraReports.UI.XRLabel lblColumnHeader10;
        private DevExpress.XtraReports.UI.XRLabel lblColumnHeader11;
        private DevExpress.XtraReports.UI.XRLabel lblColumnHeader12;
        private DevExpress.XtraReports.UI.XRLabel lblColumnHeader13;
        private DevExpress.XtraReports.UI.XRLabel lblColumnHeader14;
        private DevExpress.XtraReports.UI.XRLabel lblColumnHeader15;
        private DevExpress.XtraReports.UI.XRLabel lblColumnHeader16;
        private DevExpress.XtraReports.UI.XRLabel lblColumnHeader17;
        private DevExpress.XtraReports.UI.XRLabel lblColumnHeader18;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        internal DevExpress.XtraReports.UI.XRLabel lblGroupHeader1;
        internal DevExpress.XtraReports.UI.XRLabel lblGroupHeader2;
        internal DevExpress.XtraReports.UI.XRLabel lblGroupHeader3;
        internal DevExpress.XtraReports.UI.XRLabel lblGroupHeader4;
        internal DevExpress.XtraReports.UI.XRLabel lblGroupHeader5;
        internal DevExpress.XtraReports.UI.XRLabel lblGroupHeader6;
        private DevExpress.XtraReports.UI.XRLabel lblGroupHeader7;
        internal DevExpress.XtraReports.UI.XRLabel lblGroupHeader8;
        internal DevExpress.XtraReports.UI.XRLabel lblGroupHeader9;
        private DevExpress.XtraReports.UI.XRLabel lblGroupHeader10;
        private DevExpress.XtraReports.UI.XRLabel lblGroupHeader11;
        internal DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        internal DevExpress.XtraReports.UI.XRLabel lblReportFooter1;
        internal DevExpress.XtraReports.UI.XRLabel lblReportFooter2;
        internal DevExpress.XtraReports.UI.XRLabel lblReportFooter3;
        internal DevExpress.XtraReports.UI.XRLabel lblReportFooter4;
        internal DevExpress.XtraReports.UI.XRLabel lblReportFooter5;
        internal DevExpress.XtraReports.UI.XRLabel lblReportFooter6;
        internal DevExpress.XtraReports.UI.XRLabel lblReportFooter7;
        internal DevExpress.XtraReports.UI.XRLabel lblReportFooter8;
        internal DevExpress.XtraReports.UI.XRLabel lblReportFooter9;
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
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.Parameters.Parameter Band_Param16;
        /// <summary>
        /// Running totals fed by the xrLabelNN_BeforePrint handlers below. Nothing in this file
        /// resets them, so they keep growing over every BeforePrint raised during one instance's
        /// lifetime.
        /// </summary>
        private int RecordCount = 0;
        private double Total_Commission = 0d;
        private double Total_Clearing = 0d;
        private double Total_CSC = 0d;
        private double Total_FCM_Comm = 0d;
        private double Total_Margin_Interest = 0d;
        private double Total_Fees = 0d;
        private double Total_SECFee = 0d;
        private double Total_Other_Add = 0d;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The order matters: InitializeComponent creates the labels and parameters, and
        /// CurrentUser must be set before HandleSetting reads it. The data itself loads later, when
        /// DataSourceDemanded fires, so parameter values set after construction are still used.
        /// </summary>
        public TerminalwiseBrok()
        {
            InitializeComponent();
            DataSourceDemanded += onDataSourceDemanded;
            CurrentUser = AppUser.GetUserObj();
            HandleSetting();
        }

        /// <summary>
        /// Shows or hides header items from the user's preferences. The report-date caption and run
        /// date follow ShowRunDate. The page-number bar and page number follow ShowRunTime. Nothing
        /// here changes the run-time labels.
        /// </summary>
        private void HandleSetting()
        {
            lblReportDate.Visible = lblRunDate.Visible = CurrentUser.ShowRunDate;
            lblPageNoBar.Visible = lblPageNo.Visible = CurrentUser.ShowRunTime;
        }

        /// <summary>
        /// Runs when the report needs data. It reads the XML into a fresh DataSet, sets the logo,
        /// the account-range labels and the address, renames a column, and finally assigns
        /// DataSource.
        /// </summary>
        private void onDataSourceDemanded(object sender, EventArgs e)
        {
            var ds = new DataSet();
            // For example, "terms.xml,CL" gives the file "terms.xml" and the mode "CL". A value
            // with no comma makes the later GetValue(1) throw IndexOutOfRangeException after the
            // file has already been read.
            string[] fileName = Band_FileName.Value.ToString().Split(',');
            // The file path is checked by ResolveDownloadFile. A name that resolves outside the
            // download folder throws ArgumentException before any XML is read.
            ds.ReadXml(ResolveDownloadFile(BLL.bllBase.getDownloadPath("", false), fileName.GetValue(0).ToString()));

            var logoURL = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            // A blank logo URL leaves the picture box's designed image as it is.
            if (!string.IsNullOrWhiteSpace(logoURL))
            {
                xrPictureBox1.ImageUrl = logoURL;
            }

            // The four range labels are made visible only when both the start and end account
            // parameters are non-empty. Otherwise they keep their designed visibility.
            if (Band_AccntNo.Value.ToString() != string.Empty && Band_AccntNo_End.Value.ToString() != string.Empty)
            {
                xrLabel26.Visible = true;
                xrLabel33.Visible = true; xrLabel27.Visible = true;
                xrLabel34.Visible = true;


            }

            lblComAdd1.Text = CurrentUser.CompanyAddress1;
            lblComAdd2.Text = CurrentUser.CompanyAddress2;

            // Both branches make the key column appear as ACCT_NUMBER, which the account label
            // binds to. The source column must exist in the Terminalwise table. Otherwise the
            // indexer returns null and setting ColumnName fails.
            if (fileName.GetValue(1).ToString() == "CL")
            {
                ds.Tables["Terminalwise"].Columns["CL_NUMBER"].ColumnName = "ACCT_NUMBER";
            }
            if (fileName.GetValue(1).ToString() == "APITerminalwiseBrokerCompensation")
            {
                ds.Tables["Terminalwise"].Columns["INSTAC"].ColumnName = "ACCT_NUMBER";
            }
            // Assigned last, so the renamed column is in place before the report binds to the
            // data.
            DataSource = ds;
        }

        /// <summary>
        /// Turns a base folder and a file name into a full path. It returns the path only if that
        /// path starts with the folder's root, compared without regard to case. A null base folder
        /// is treated as empty, and then the current directory is used as the root.
        /// </summary>
        private static string ResolveDownloadFile(string baseFolder, string name)
        {
            string folder = baseFolder ?? string.Empty;
            // An empty folder becomes "." plus a separator, so the root is the current directory
            // with a trailing separator.
            string root = Path.GetFullPath(folder.Length == 0 ? "." + Path.DirectorySeparatorChar : folder);
            // A root without a trailing separator is cut back to its parent directory. For
            // example, "C:\data\dl" gives root "C:\data\". Because name is then joined without a
            // separator, "a.xml" resolves to "C:\data\dla.xml", and that path passes the check.
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()) && !root.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
            {
                root = (Path.GetDirectoryName(root) ?? root).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            }
            // GetFullPath collapses ".." segments before the comparison. With folder "C:\data\dl\"
            // and name "..\x.xml" the result is "C:\data\x.xml", which fails the prefix test.
            string fullPath = Path.GetFullPath(folder.Length == 0 ? name : folder + name);
            if (!fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("The data file must be located in the download folder.", "name");
            }
            return fullPath;
        }

        /// <summary>
        /// Clearing first stops bindings from piling up, since this runs for every detail row. The
        /// "APITerminalwiseBrokerCompensation" level binds ACCT_NUMBER with the "{0:c}" format
        /// string, and every other level binds the raw value. This reads Band_DataLevel, not the
        /// second token of the file-name parameter.
        /// </summary>
        private void detail_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            lblAcctNo.DataBindings.Clear();
            if (Band_DataLevel.Value.ToString() == "APITerminalwiseBrokerCompensation")
                lblAcctNo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, "Terminalwise.ACCT_NUMBER", "{0:c}")});
            else
                lblAcctNo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, "Terminalwise.ACCT_NUMBER")});
        }

        private void xrLabel48_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Total_Commission += Convert.ToDouble(string.IsNullOrWhiteSpace(xrLabel48.Text) ? "0" : xrLabel48.Text);
        }

        /// <summary>
        /// Same as the commission handler, but it feeds the clearing total from xrLabel42, with
        /// blank text counted as 0.
        /// </summary>
        private void xrLabel42_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Total_Clearing += Convert.ToDouble(string.IsNullOrWhiteSpace(xrLabel42.Text) ? "0" : xrLabel42.Text);
        }

        /// <summary>
        /// Feeds the CSC total from xrLabel38. Blank text counts as 0, and text that cannot be
        /// parsed throws.
        /// </summary>
        private void xrLabel38_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Total_CSC += Convert.ToDouble(string.IsNullOrWhiteSpace(xrLabel38.Text) ? "0" : xrLabel38.Text);
        }

        /// <summary>
        /// Feeds the FCM commission total from xrLabel37, using the same blank-as-zero rule.
        /// </summary>
        private void xrLabel37_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Total_FCM_Comm += Convert.ToDouble(string.IsNullOrWhiteSpace(xrLabel37.Text) ? "0" : xrLabel37.Text);
        }

        /// <summary>
        /// Feeds the margin interest total from xrLabel21, using the same blank-as-zero rule.
        /// </summary>
        private void xrLabel21_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Total_Margin_Interest += Convert.ToDouble(string.IsNullOrWhiteSpace(xrLabel21.Text) ? "0" : xrLabel21.Text);
        }

        /// <summary>
        /// Feeds the fees total from xrLabel44, using the same blank-as-zero rule.
        /// </summary>
        private void xrLabel44_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Total_Fees += Convert.ToDouble(string.IsNullOrWhiteSpace(xrLabel44.Text) ? "0" : xrLabel44.Text);
        }

        /// <summary>
        /// Feeds the SEC fee total from xrLabel40, using the same blank-as-zero rule.
        /// </summary>
        private void xrLabel40_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Total_SECFee += Convert.ToDouble(string.IsNullOrWhiteSpace(xrLabel40.Text) ? "0" : xrLabel40.Text);
        }

        /// <summary>
        /// Feeds the other-additions total from xrLabel36, using the same blank-as-zero rule.
        /// Because the text read is what the label prints, any display format bound to this label
        /// must stay parseable as a number.
        /// </summary>
        private void xrLabel36_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Total_Other_Add += Convert.ToDouble(string.IsNullOrWhiteSpace(xrLabel36.Text) ? "0" : xrLabel36.Text);
        }
    }
}

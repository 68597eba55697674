/*
 * Builds a DevExpress balance report whose rows come from an XML file in the download folder. The
 * constructor applies the current user's run-date and run-time visibility and subscribes to
 * DataSourceDemanded. That handler reads the first file named in the FileName parameter, which
 * GetDownloadFilePath checks to lie inside the download folder. For ReportType "011", "AL" or "EM"
 * it also renames columns and the first table, then binds table "Bal". While printing, band
 * handlers keep running totals in shared fields, ClBal, ObBal and BalFrw per group and DetailBal
 * across the report, and MonthBreakupBalance_AfterPrint clears that state so the same instance can
 * print again.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using DevExpress.XtraReports.UI;
using System.Web;
using BLL;
using System.Runtime.CompilerServices;

namespace FenraTo.Web
{
    using SolvoRa.Report;

    public partial class MonthBreakupBalance : ReportBase
    {
        /// <summary>
        /// Per-group running sums: ClBal adds the column named by xrBalColumn's text, ObBal adds
        /// column ObBal, and BalFrw is their sum. GroupHead_AfterPrint zeroes the first two.
        /// Example: rows with 100 and -30 in the balance column and 50 and 0 in ObBal leave ClBal
        /// 70, ObBal 50, BalFrw 120.
        /// </summary>
        double ClBal, ObBal, BalFrw;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel1;
        internal DevExpress.XtraReports.UI.XRLabel xrRunTime;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel2;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel3;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        internal DevExpress.XtraReports.UI.XRLabel xrRunDate;
        internal DevExpress.XtraReports.UI.XRPageInfo xrRunDateTime;
        internal DevExpress.XtraReports.UI.XRPageInfo xrRunTimeDateTime;
        internal DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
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
        public DevExpress.XtraReports.Parameters.Parameter lcClientCode;
        public DevExpress.XtraReports.Parameters.Parameter lcClientName;
        private DevExpress.XtraReports.Parameters.Parameter parameter13;
        private DevExpress.XtraReports.Parameters.Parameter parameter14;
        private DevExpress.XtraReports.Parameters.Parameter parameter15;
        private DevExpress.XtraReports.Parameters.Parameter FileName;
        private DevExpress.XtraReports.Parameters.Parameter parameter16;
        private DevExpress.XtraReports.Parameters.Parameter parameter17;
        private DevExpress.XtraReports.Parameters.Parameter parameter18;
        private DevExpress.XtraReports.Parameters.Parameter ReportType;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        internal DevExpress.XtraReports.UI.XRLabel xrBalColumn;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel8;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel9;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel10;
        internal DevExpress.XtraReports.UI.XRLabel xrLedBal;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel11;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel12;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel13;
        internal DevExpress.XtraReports.UI.XRLabel xrDetailBal;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel14;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel15;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel16;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel17;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel18;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel19;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel20;
        internal DevExpress.XtraReports.UI.XRLabel xrCumBal;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel21;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel22;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel23;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel24;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel25;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel26;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel27;
        internal DevExpress.XtraReports.UI.XRLabel xrNovBal;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel28;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel29;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel30;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel31;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        internal DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel32;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel33;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel34;
        private DevExpress.XtraReports.UI.XRPanel xrPanel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel35;
        private DevExpress.XtraReports.UI.XRLabel xrLabel36;
        private DevExpress.XtraReports.UI.XRLabel xrLabel37;
        private DevExpress.XtraReports.UI.XRLabel xrLabel38;
        private DevExpress.XtraReports.UI.XRLabel xrLabel39;
        private DevExpress.XtraReports.UI.XRLabel xrLabel40;
        private DevExpress.XtraReports.UI.XRLabel xrLabel41;
        private DevExpress.XtraReports.UI.XRLabel xrLabel42;
        private DevExpress.XtraReports.UI.XRLabel xrLabel43;
        private DevExpress.XtraReports.UI.XRLabel xrLabel44;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader4;
        internal DevExpress.XtraReports.UI.XRLabel lbltotHdg;
        internal DevExpress.XtraReports.UI.XRLabel lbltotals;
        private DevExpress.XtraReports.UI.XRLabel xrLabel45;
        private DevExpress.XtraReports.UI.XRLabel xrLabel46;
        private DevExpress.XtraReports.UI.XRLabel xrLabel47;
        private DevExpress.XtraReports.UI.XRLabel xrLabel48;
        private DevExpress.XtraReports.UI.XRLabel xrLabel49;
        private DevExpress.XtraReports.UI.XRLabel xrLabel50;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel51;
        private DevExpress.XtraReports.Parameters.Parameter parameter19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel52;
        private DevExpress.XtraReports.Parameters.Parameter parameter20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel53;
        private DevExpress.XtraReports.UI.XRLabel xrLabel54;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel55;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel56;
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
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel57;
        private DevExpress.XtraReports.UI.XRLabel xrLabel58;
        private DevExpress.XtraReports.Parameters.Parameter parameter21;
        /// <summary>
        /// Filled by ReadXml in MonthBreakupBalance_DataSourceDemanded and bound as DataSource with
        /// DataMember "Bal".
        /// </summary>
        private DataSet ods = new DataSet();
        /// <summary>
        /// DetailBal is summed from the text shown in xrLedBal, xrDetailBal, xrCumBal and xrNovBal,
        /// and it is reset only in MonthBreakupBalance_AfterPrint, so it spans all groups.
        /// TotCarriedFwd is the value lbltotals shows with two decimals.
        /// </summary>
        double DetailBal = 0, TotCarriedFwd = 0;
        /// <summary>
        /// These month strings start empty, but MonthBreakupBalance_AfterPrint sets them to null,
        /// so code reading them after a print sees null rather than an empty string.
        /// </summary>
        public string JulVal = string.Empty;
        public string AugVal = string.Empty;
        public string SepVal = string.Empty;
        public string JulBrok = string.Empty;
        public string AugBrok = string.Empty;
        public string SepBrok = string.Empty;
        string OctVal = string.Empty;
        public string NovVal = string.Empty;
        public string DecVal = string.Empty;
        public string OctBrok = string.Empty;
        public string NovBrok = string.Empty;
        public string DecBrok = string.Empty;
        private System.ComponentModel.IContainer components = null;

        public MonthBreakupBalance()
        {
            InitializeComponent();
            // Data is loaded only when the report asks for its data source, not here, so the
            // FileName and ReportType values present at that moment are the ones read.
            DataSourceDemanded += MonthBreakupBalance_DataSourceDemanded;
            // CurrentUser must be assigned before checkPermission, which reads its ShowRunDate and
            // ShowRunTime flags. DataSourceDemanded later uses its FirmNumber for the logo.
            CurrentUser = AppUser.GetUserObj();
            checkPermission();
        }

        private void checkPermission()
        {
            // Each run date or run time label is shown or hidden together with its page-info
            // control, both following the same user flag.
            this.xrRunDateTime.Visible = this.xrRunDate.Visible = this.CurrentUser.ShowRunDate;
            this.xrRunTimeDateTime.Visible = this.xrRunTime.Visible = this.CurrentUser.ShowRunTime;
        }

        private void MonthBreakupBalance_DataSourceDemanded(object sender, EventArgs e)
        {
            #region FetchData
            // FileName may list several comma-separated names, and only the first is read. A value
            // with no comma gives a one-element array holding the whole string.
            string[] xMlFiles = this.FileName.Value.ToString().Split(',');
            // GetDownloadFilePath throws ArgumentException if the joined path resolves outside the
            // download folder, so ReadXml never opens such a file.
            var readMode = ods.ReadXml(GetDownloadFilePath(BLL.bllBase.getDownloadPath("", false), xMlFiles.GetValue(0).ToString()));
            string url = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            // A blank or whitespace URL leaves xrPictureBox1's current ImageUrl as it is.
            if (!string.IsNullOrWhiteSpace(url)) xrPictureBox1.ImageUrl = url;
            // Both branches give the first table the same shape: FinalBal becomes FinalCheck, the
            // opening balance column becomes ClientOpenBal, and the table becomes Bal. The source
            // column is ClBal for "011" and "AL" and COBal for "EM". If that column is absent, the
            // name indexer returns null and the assignment throws NullReferenceException.
            if (this.ReportType.Value.ToString() == "011" || this.ReportType.Value.ToString() == "AL")
            {
                ods.Tables[0].Columns["FinalBal"].ColumnName = "FinalCheck";
                ods.Tables[0].Columns["ClBal"].ColumnName = "ClientOpenBal";
                ods.Tables[0].TableName = "Bal";
            }
            else if (this.ReportType.Value.ToString() == "EM")
            {
                ods.Tables[0].Columns["FinalBal"].ColumnName = "FinalCheck";
                ods.Tables[0].Columns["COBal"].ColumnName = "ClientOpenBal";
                ods.Tables[0].TableName = "Bal";
            }
            // DataMember names the table by its renamed name, so the report reads FinalCheck and
            // ClientOpenBal whichever report type produced the file.
            DataMember = "Bal";
            DataSource = ods;
            #endregion
        }

        /// <summary>
        /// Joins basePath and fileName, but first resolves the joined path to an absolute one and
        /// requires it to lie strictly under the folder given by basePath.
        /// </summary>
        private static string GetDownloadFilePath(string basePath, string fileName)
        {
            string path = basePath + fileName;
            // Appending "_" makes GetDirectoryName return the folder itself when basePath ends in
            // a separator: C:\dl\ becomes C:\dl\_ and then C:\dl.
            string root = Path.GetDirectoryName(Path.GetFullPath(basePath + "_"));
            // The trailing separator keeps a sibling such as C:\dlx\a.xml from passing the prefix
            // test for C:\dl.
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
                root += Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(path);
            // The prefix test ignores case, and the length test rejects a name that resolves to
            // the folder itself, such as an empty fileName. Example: under C:\dl\, a.xml resolves
            // to C:\dl\a.xml and passes, while ..\a.xml resolves to C:\a.xml and throws.
            if (!fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase) || fullPath.Length == root.Length)
                throw new ArgumentException("The file must be inside the download folder.", "fileName");
            // The caller gets the joined, unresolved string rather than fullPath. Both name the
            // same file.
            return path;
        }

        #region Function For Band
        /// <summary>
        /// Runs after a group header prints, so each group's detail rows start summing from zero.
        /// </summary>
        private void GroupHead_AfterPrint(object sender, EventArgs e)
        {
            ClBal = ObBal = 0;
        }
        private void Detail_AfterPrint(object sender, EventArgs e)
        {
            ClBal += Convert.ToDouble(GetCurrentColumnValue(xrBalColumn.Text));
            ObBal += Convert.ToDouble(GetCurrentColumnValue("ObBal"));
            BalFrw = ClBal + ObBal;
        }
        private void Group_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The total heading and figure are made visible only once Pages holds at least one
            // page. Before that they keep their designed visibility and text.
            if (this.Pages.Count != 0)
            {
                this.lbltotHdg.Visible = true;
                this.lbltotals.Visible = true;
                this.lbltotals.Text = string.Format("{0:N2}", TotCarriedFwd);
            }

        }
        private void GroupHead_BeforePrint(object sender, CancelEventArgs e)
        {
            DetailBal += !string.IsNullOrWhiteSpace(xrLedBal.Text) ? Convert.ToDouble(xrLedBal.Text) : 0;
        }
        private void DetailBefPrint(object sender, CancelEventArgs e)
        {
            // The same accumulation from xrDetailBal, so DetailBal mixes the values of all four
            // labels into one sum.
            DetailBal += !string.IsNullOrWhiteSpace(xrDetailBal.Text) ? Convert.ToDouble(xrDetailBal.Text) : 0;
        }
        private void DetailBefPrintCum(object sender, CancelEventArgs e)
        {
            // The same accumulation from xrCumBal, with the same blank and parse rules.
            DetailBal += !string.IsNullOrWhiteSpace(xrCumBal.Text) ? Convert.ToDouble(xrCumBal.Text) : 0;
        }
        private void DetailBefPrintNov(object sender, CancelEventArgs e)
        {
            // The same accumulation from xrNovBal, with the same blank and parse rules.
            DetailBal += !string.IsNullOrWhiteSpace(xrNovBal.Text) ? Convert.ToDouble(xrNovBal.Text) : 0;
        }
        /// <summary>
        /// Clears all running totals and month strings after the whole report prints, so a second
        /// print of the same instance does not start from old sums. ods is replaced with an empty
        /// DataSet, so DataSourceDemanded can read the data again on this instance.
        /// </summary>
        private void MonthBreakupBalance_AfterPrint(object sender, EventArgs e)
        {
            ClBal = ObBal = BalFrw = DetailBal = TotCarriedFwd = 0;
            JulVal = AugVal = SepVal = JulBrok = AugBrok = SepBrok = OctVal = NovVal = DecVal = OctBrok = NovBrok = DecBrok = null;
            DataSource = null;
            ods = new DataSet();
            // The next DataSourceDemanded sets the logo again from the user's firm, or leaves it
            // empty when that URL is blank.
            xrPictureBox1.ImageUrl = null;
        }
        #endregion

        /// <summary>
        /// Disposes the component container only when called from Dispose() rather than from a
        /// finalizer, then lets ReportBase release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Builds a DevExpress report whose rows are read from an XML file when the report engine asks for
 * data, rather than when the report is constructed. The constructor hooks the DataSourceDemanded
 * event and stores the current user. The handler later reads that user's firm number to choose a
 * logo. Parameter1 supplies the data file name and two print flags, and Parameter9 and Parameter10
 * decide whether extra header labels appear. GetDataFilePath rejects any file name that would
 * resolve outside the download folder before the XML is read.
 */
using System;
using System.ComponentModel;
using System.IO;
using DevExpress.XtraReports.UI;
using System.Data;
using Model;
using ExtensionMethods;
using BLL;

namespace SolvoRa.Report.Report.CrossMonthComparision
{
    /// <summary>
    /// Summary description for Datewise.
    /// </summary>
    public partial class Datewise : ReportBase
    {
        /// <summary>
        /// Designer-built bands, parameters, labels, tables and styles. Code here touches only
        /// Parameter1, Parameter9, Parameter10, GroupHeader1, xrPictureBox1, xrLabel1, xrLabel16,
        /// xrLabel18, xrLabel21, xrLabel24, xrLabel25, xrPageInfo1 and xrPageInfo3.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.Parameters.Parameter Parameter1;
        private DevExpress.XtraReports.Parameters.Parameter Parameter2;
        private DevExpress.XtraReports.Parameters.Parameter Parameter3;
        private DevExpress.XtraReports.Parameters.Parameter Parameter4;
        private DevExpress.XtraReports.Parameters.Parameter Parameter5;
        private DevExpress.XtraReports.Parameters.Parameter Parameter6;
        private DevExpress.XtraReports.Parameters.Parameter Parameter7;
        private DevExpress.XtraReports.Parameters.Parameter Parameter8;
        private DevExpress.XtraReports.Parameters.Parameter Parameter11;
        private DevExpress.XtraReports.Parameters.Parameter Parameter12;
        private DevExpress.XtraReports.Parameters.Parameter Parameter13;
        private DevExpress.XtraReports.Parameters.Parameter Parameter14;
        private DevExpress.XtraReports.Parameters.Parameter Parameter15;
        private DevExpress.XtraReports.Parameters.Parameter Parameter16;
        private DevExpress.XtraReports.Parameters.Parameter Parameter17;
        private DevExpress.XtraReports.Parameters.Parameter Parameter18;
        private DevExpress.XtraReports.Parameters.Parameter Parameter19;
        private DevExpress.XtraReports.Parameters.Parameter Parameter20;
        private DevExpress.XtraReports.Parameters.Parameter Parameter9;
        private DevExpress.XtraReports.Parameters.Parameter Parameter10;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel4;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel5;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel6;
        internal DevExpress.XtraReports.UI.XRPageInfo xrPageInfo3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel18;
        internal DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel8;
        internal DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.Parameters.Parameter Parameter21;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel10;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel14;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel15;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel17;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel19;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel20;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel22;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel23;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel26;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel27;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel28;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel29;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel30;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel31;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel32;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel33;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel34;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel35;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel36;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel37;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel38;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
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
        private DevExpress.XtraReports.UI.XRLabel xrLabel39;
        private DevExpress.XtraReports.UI.XRLabel xrLabel40;
        private DevExpress.XtraReports.UI.XRLabel xrLabel41;
        private DevExpress.XtraReports.UI.XRLabel xrLabel42;
        public DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.UI.XRLabel xrLabel43;
        private DevExpress.XtraReports.UI.XRLabel xrLabel44;
        private DevExpress.XtraReports.UI.XRLabel xrLabel45;
        private DevExpress.XtraReports.UI.XRLabel xrLabel46;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.UI.XRLabel xrLabel47;
        public DevExpress.XtraReports.UI.XRLabel xrLabel16;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel24;
        private DevExpress.XtraReports.UI.XRLabel xrLabel48;
        private DevExpress.XtraReports.UI.XRLabel xrLabel49;
        private DevExpress.XtraReports.UI.XRLabel xrLabel50;
        private DevExpress.XtraReports.UI.XRLabel xrLabel51;
        private DevExpress.XtraReports.UI.XRLabel xrLabel52;
        private DevExpress.XtraReports.UI.XRLabel xrLabel53;
        private DevExpress.XtraReports.UI.XRLabel xrLabel54;
        /// <summary>
        /// Container for designer components; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Datewise()
        {
            InitializeComponent();
            // Subscribing here defers all data loading and visibility changes until the engine
            // demands data, so parameter values set after construction are the ones used.
            DataSourceDemanded += Report_DataSourceDemanded;
            // CurrentUser must be set before the data source is demanded, because the handler
            // reads CurrentUser.FirmNumber to find the logo.
            CurrentUser = FenraTo.Web.AppUser.GetUserObj();
            
        }

        //Bind Data
        private void Report_DataSourceDemanded(object sender, EventArgs e)
        {
            // A null, empty or whitespace URL leaves the picture box with whatever image the
            // designer gave it.
            string logoUrl = HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            if (!string.IsNullOrWhiteSpace(logoUrl))
                xrPictureBox1.ImageUrl = logoUrl;

            DataTable dtDataTable = new DataTable();
            // Parameter1 is split on '|' as "fileName|flag|flag", for example "data.xml|F|T".
            // Element 0 names the XML file, element 1 governs xrLabel18 and xrPageInfo3, and
            // element 2 governs xrLabel1 and xrPageInfo1. The value must have at least three
            // parts, or the later GetValue calls throw IndexOutOfRangeException.
            string[] modeDateArray = Parameter1.Value.ToString().Split('|');
            // The file name is appended directly to the download folder and checked to stay inside
            // it before ReadXml runs. A file name that escapes the folder throws
            // UnauthorizedAccessException, so no data is bound.
            dtDataTable.ReadXml(GetDataFilePath(BLL.bllBase.getDownloadPath("", false), Convert.ToString(modeDateArray.GetValue(0))));
            dtDataTable.TableName = Constants.sReportDataset;
            DataSource = dtDataTable;

            // The extra labels appear only when both Parameter9 and Parameter10 are non-empty; if
            // either is empty, the labels keep their designer visibility.
            if (Parameter9.Value.ToString() != string.Empty && Parameter10.Value.ToString() != string.Empty)
            {
                this.xrLabel21.Visible = true;
                this.xrLabel25.Visible = true;
                this.xrLabel16.Visible = true;
                this.xrLabel24.Visible = true;
                // The taller header, about 31.83 units more than 40.04167, leaves room for the
                // four labels made visible above.
                this.GroupHeader1.HeightF = 71.875F;
            }
            else
            {
                this.GroupHeader1.HeightF = 40.04167F;
            }

            // The part is compared as a string, so only an exact, case-sensitive match with
            // Constants.sReportPrintFalse hides these controls. Any other value leaves them as
            // designed.
            if (modeDateArray.GetValue(1).Equals(Constants.sReportPrintFalse))
            {
                this.xrLabel18.Visible = false;
                this.xrPageInfo3.Visible = false;
            }

            // The same exact-match rule as above applies to the third part of Parameter1.
            if (modeDateArray.GetValue(2).Equals(Constants.sReportPrintFalse))
            {
                this.xrLabel1.Visible = false;
                this.xrPageInfo1.Visible = false;
            }
            
            DataSource = dtDataTable;
        }

        /// <summary>
        /// Returns folder + fileName unchanged, but only after proving that its resolved full path
        /// lies under the resolved folder. For example, folder "C:\dl\" with "a.xml" passes, while
        /// "..\a.xml" resolves to "C:\a.xml" and throws. An empty folder is checked against the
        /// process's current directory.
        /// </summary>
        private static string GetDataFilePath(string folder, string fileName)
        {
            string path = folder + fileName;
            // Resolving both paths with GetFullPath collapses ".." segments before the prefix
            // comparison, so relative tricks in the file name are measured against the true
            // location.
            string root = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
            // The trailing separator stops a sibling folder sharing the same prefix, such as
            // "C:\dl2\x.xml" against root "C:\dl", from passing the StartsWith test.
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
                root += Path.DirectorySeparatorChar;
            // The comparison ignores case, so a path that differs from the root only in letter
            // case is still accepted.
            if (!Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException("The report data file must be inside the download folder.");
            return path;
        }

        #region Designer Controls [ReportHeader] [PageHeader] [GroupHeader] [Details] [GroupFooter] [PageFooter]
        /// <summary>
        /// Empty BeforePrint handler; it neither changes the picture box nor sets e.Cancel, so
        /// printing proceeds as designed.
        /// </summary>
        private void xrPictureBox1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
        /// <summary>
        /// Empty BeforePrint handler; the control prints with its designer settings.
        /// </summary>
        private void currentMonthCaptionLabel_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
        #endregion //Designer Controls

        /// <summary>
        /// Standard dispose pattern: the designer components are released only on explicit
        /// disposal, and the base report is always disposed afterwards.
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

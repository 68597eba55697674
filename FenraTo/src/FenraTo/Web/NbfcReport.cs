/*
 * Loads a report's rows from an XML file in the download folder, adds a client logo, and shows or
 * hides the run date and time according to the current user's settings. The constructor builds the
 * layout, subscribes the data-source handler, fetches the user and then sets the run date and time
 * visibility. It must run in that order, because the visibility step reads that user. When the
 * reporting engine demands data, the handler sets the logo and takes the first name from the
 * file-name parameter. ResolveDownloadFile turns that name into a full path and rejects any path
 * outside the download folder. The handler then loads the file into a DataSet and assigns it as
 * the report's data source.
 */
namespace FenraTo.Web
{
    public partial class NbfcReport : SolvoRa.Report.ReportBase {
        private DevExpress.XtraReports.UI.DetailBand detailBand;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand1;
        internal DevExpress.XtraReports.UI.XRLabel label1;
        internal DevExpress.XtraReports.UI.XRLabel label2;
        internal DevExpress.XtraReports.UI.XRLabel label3;
        internal DevExpress.XtraReports.UI.XRLabel label4;
        internal DevExpress.XtraReports.UI.XRLabel label5;
        internal DevExpress.XtraReports.UI.XRLabel label6;
        internal DevExpress.XtraReports.UI.XRLabel label7;
        internal DevExpress.XtraReports.UI.XRLabel label8;
        internal DevExpress.XtraReports.UI.XRLabel label9;
        internal DevExpress.XtraReports.UI.XRLabel label10;
        internal DevExpress.XtraReports.UI.XRLabel label11;
        internal DevExpress.XtraReports.UI.XRLabel label12;
        internal DevExpress.XtraReports.UI.XRLabel label13;
        internal DevExpress.XtraReports.UI.XRLabel label14;
        internal DevExpress.XtraReports.UI.XRLabel label15;
        internal DevExpress.XtraReports.UI.XRLabel label16;
        internal DevExpress.XtraReports.UI.XRLabel label17;
        internal DevExpress.XtraReports.UI.XRLabel label18;
        internal DevExpress.XtraReports.UI.XRLabel label19;
        internal DevExpress.XtraReports.UI.XRLabel label20;
        internal DevExpress.XtraReports.UI.XRLabel label21;
        /// <summary>
        /// Its value is read as text when data is demanded, not at construction, so a value
        /// assigned after the report is created is the one that gets used.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter fileNameParameter;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        private DevExpress.XtraReports.Parameters.Parameter parameter6;
        private DevExpress.XtraReports.Parameters.Parameter parameter7;
        private DevExpress.XtraReports.Parameters.Parameter parameter8;
        private DevExpress.XtraReports.Parameters.Parameter parameter9;
        private DevExpress.XtraReports.UI.GroupFooterBand groupFooterBand1;
        internal DevExpress.XtraReports.UI.XRLabel label22;
        internal DevExpress.XtraReports.UI.XRLabel label23;
        internal DevExpress.XtraReports.UI.XRLabel label24;
        internal DevExpress.XtraReports.UI.XRLabel label25;
        internal DevExpress.XtraReports.UI.XRLabel label26;
        private DevExpress.XtraReports.UI.GroupFooterBand groupFooterBand2;
        internal DevExpress.XtraReports.UI.XRLabel label27;
        internal DevExpress.XtraReports.UI.XRLabel label28;
        internal DevExpress.XtraReports.UI.XRLabel label29;
        internal DevExpress.XtraReports.UI.XRLabel label30;
        internal DevExpress.XtraReports.UI.XRLabel label31;
        internal DevExpress.XtraReports.UI.XRLabel label32;
        internal DevExpress.XtraReports.UI.XRLabel label33;
        internal DevExpress.XtraReports.UI.XRLabel label34;
        internal DevExpress.XtraReports.UI.XRLabel label35;
        internal DevExpress.XtraReports.UI.XRLabel label36;
        internal DevExpress.XtraReports.UI.XRLabel label37;
        internal DevExpress.XtraReports.UI.XRLabel label38;
        internal DevExpress.XtraReports.UI.XRLabel label39;
        internal DevExpress.XtraReports.UI.XRLabel label40;
        internal DevExpress.XtraReports.UI.XRLabel label41;
        internal DevExpress.XtraReports.UI.XRLabel label42;
        internal DevExpress.XtraReports.UI.XRLabel label43;
        private DevExpress.XtraReports.UI.PageHeaderBand pageHeaderBand;
        private DevExpress.XtraReports.UI.XRLabel label44;
        private DevExpress.XtraReports.UI.XRLine line1;
        private DevExpress.XtraReports.UI.XRLine line2;
        private DevExpress.XtraReports.UI.XRPanel panel1;
        internal DevExpress.XtraReports.UI.XRLabel label45;
        private DevExpress.XtraReports.UI.XRLabel label46;
        internal DevExpress.XtraReports.UI.XRLabel label47;
        internal DevExpress.XtraReports.UI.XRLabel label48;
        internal DevExpress.XtraReports.UI.XRLabel label49;
        internal DevExpress.XtraReports.UI.XRPageInfo runTimePageInfo;
        internal DevExpress.XtraReports.UI.XRLabel label50;
        internal DevExpress.XtraReports.UI.XRPageInfo pageInfo1;
        internal DevExpress.XtraReports.UI.XRLabel runDateLabel;
        internal DevExpress.XtraReports.UI.XRPageInfo runDatePageInfo;
        internal DevExpress.XtraReports.UI.XRLabel runTimeLabel;
        internal DevExpress.XtraReports.UI.XRLabel label51;
        internal DevExpress.XtraReports.UI.XRLabel label52;
        internal DevExpress.XtraReports.UI.XRLabel label53;
        internal DevExpress.XtraReports.UI.XRLabel label54;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand2;
        private DevExpress.XtraReports.UI.XRLabel label55;
        private DevExpress.XtraReports.UI.XRLabel label56;
        private DevExpress.XtraReports.UI.XRLabel label57;
        private DevExpress.XtraReports.UI.XRLabel label58;
        private DevExpress.XtraReports.UI.XRLabel label59;
        private DevExpress.XtraReports.UI.XRLabel label60;
        private DevExpress.XtraReports.UI.XRLabel label61;
        public DevExpress.XtraReports.UI.XRLabel xrLabel22;
        private DevExpress.XtraReports.UI.XRLabel label62;
        public DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel label63;
        public DevExpress.XtraReports.UI.XRLabel xrLabel20;
        internal DevExpress.XtraReports.UI.XRPictureBox logoPictureBox;
        private DevExpress.XtraReports.UI.XRControlStyle style1;
        private DevExpress.XtraReports.UI.XRControlStyle style2;
        private DevExpress.XtraReports.UI.XRControlStyle style3;
        private DevExpress.XtraReports.UI.XRControlStyle style4;
        private DevExpress.XtraReports.UI.XRControlStyle style5;
        private DevExpress.XtraReports.UI.XRControlStyle style6;
        private DevExpress.XtraReports.UI.XRControlStyle style7;
        private DevExpress.XtraReports.UI.XRControlStyle style8;
        private DevExpress.XtraReports.UI.XRControlStyle style9;
        private DevExpress.XtraReports.UI.XRControlStyle style10;
        private DevExpress.XtraReports.UI.XRControlStyle style11;
        private DevExpress.XtraReports.UI.XRLine line3;
        private DevExpress.XtraReports.UI.XRLabel label64;
        private DevExpress.XtraReports.Parameters.Parameter parameter10;
        private DevExpress.XtraReports.UI.XRLabel label65;
        private DevExpress.XtraReports.Parameters.Parameter parameter11;
        private int counter = 0;
        /// <summary>
        /// Stays null unless something assigns it; Dispose checks it before disposing.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public NbfcReport() {
            this.InitializeComponent();
            // The file is read in this handler rather than in the constructor, so loading waits
            // until the engine asks for data, after parameter values have been set.
            this.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.NbfcReport_DataSourceDemanded);
            // Must come before ApplyRunDateTimeVisibility, which reads ShowRunDate and ShowRunTime
            // from this user.
            this.CurrentUser = AppUser.GetUserObj();
            this.ApplyRunDateTimeVisibility();
        }
        /// <summary>
        /// Each page-info control and its caption label share one flag, so a caption never shows
        /// without its value. The date pair follows ShowRunDate and the time pair follows
        /// ShowRunTime. The chained assignment stores the flag in visible, and the next line
        /// applies it to the label.
        /// </summary>
        private void ApplyRunDateTimeVisibility() {
            DevExpress.XtraReports.UI.XRLabel dateLabel = this.runDateLabel;
            bool visible;
            this.runDatePageInfo.Visible = visible = this.CurrentUser.ShowRunDate;
            dateLabel.Visible = visible;
            DevExpress.XtraReports.UI.XRLabel timeLabel = this.runTimeLabel;
            this.runTimePageInfo.Visible = visible = this.CurrentUser.ShowRunTime;
            timeLabel.Visible = visible;
        }
        private void NbfcReport_DataSourceDemanded(object sender, System.EventArgs e) {
            // The logo is set only when the returned URL has non-whitespace text; otherwise the
            // picture box keeps its existing ImageUrl.
            string logoUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            if ((!(string.IsNullOrWhiteSpace(logoUrl)))) {
                this.logoPictureBox.ImageUrl = logoUrl;
            }
            System.Data.DataSet dataSet = new System.Data.DataSet();
            // The parameter may hold a comma-separated list, but only the first name is read. A
            // null parameter value makes ToString throw here. An empty value splits into one empty
            // name, so the resolved path is the folder itself, which ReadXml cannot read as a file
            // and throws.
            string[] fileNames = this.fileNameParameter.Value.ToString().Split(',');
            // The first name goes through ResolveDownloadFile before ReadXml, so a name such as
            // "..\x.xml" fails with an ArgumentException before any file is opened. The base
            // folder is whatever getDownloadPath returns for these arguments.
            dataSet.ReadXml(this.ResolveDownloadFile(BLL.bllBase.getDownloadPath("", false), fileNames.GetValue(0).ToString()));
            // The bound controls in the bands take their values from this DataSet.
            this.DataSource = dataSet;
        }
        private string ResolveDownloadFile(string downloadPath, string fileName) {
            // A null or empty download path falls back to the current working directory, made
            // absolute.
            string baseFull = System.IO.Path.GetFullPath(string.IsNullOrEmpty(downloadPath) ? "." : downloadPath);
            // A trailing separator makes the prefix check compare whole folder names. With base
            // "C:\dl", the file "C:\dl2\a.xml" would start with "C:\dl" and pass; with "C:\dl\" it
            // does not match.
            if (!baseFull.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()) && !baseFull.EndsWith(System.IO.Path.AltDirectorySeparatorChar.ToString())) {
                baseFull += System.IO.Path.DirectorySeparatorChar;
            }
            // GetFullPath collapses ".." segments after combining. For example, "C:\dl\" combined
            // with "..\x.xml" becomes "C:\x.xml", which fails the check below. A rooted fileName
            // makes Combine return that name alone, so it passes only if it lies inside the
            // folder.
            string fileFull = System.IO.Path.GetFullPath(System.IO.Path.Combine(baseFull, fileName));
            // The comparison ignores case, so "C:\DL\a.xml" is accepted under "C:\dl\". Any path
            // that does not start with the separator-terminated base throws instead of returning.
            if (!fileFull.StartsWith(baseFull, System.StringComparison.OrdinalIgnoreCase)) {
                throw new System.ArgumentException("The report file must be inside the download folder.");
            }
            return fileFull;
        }
        private void Control_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
        }
        /// <summary>
        /// The components container is disposed only when disposing is true, that is, on an
        /// explicit Dispose rather than from a finalizer. base.Dispose runs in every case, so the
        /// base class cleanup always happens.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (((disposing) 
                        && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

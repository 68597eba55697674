/*
 * Builds a DevExpress report from an XML file in the download folder and adds calculated fee
 * columns to its data. The constructor lays out the controls, hooks DataSourceDemanded and sets
 * run date and time visibility from the current user. When the report asks for data, the handler
 * loads the XML file named in parameter2, shows optional labels, adds three expression columns and
 * binds the DataSet. ResolveDownloadFile stops the file path from resolving outside the download
 * folder. The grandTotal field is shared: AccumulateGrandTotal adds to it and ShowGrandTotal
 * prints whatever has been summed when it runs.
 */
namespace FenraTo.Web {
    using BLL;
    using System;
    using System.Data;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Web;
    using System.IO;
    using System.Xml;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using DevExpress.Data.Filtering;
    using DevExpress.XtraReports.Parameters;
    
    
    /// <summary>
    /// Summary description for ExtraChargesLevies.
    /// </summary>
    public partial class ExtraChargesLevies : SolvoRa.Report.ReportBase {
        
        private DevExpress.XtraReports.UI.DetailBand Detail;
        
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        
        /// <summary>
        /// Read in DataSourceDemanded as a comma-separated string: element 0 is the data file name,
        /// elements 1 and 2 are booleans for showing run date and run time.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        
        private DevExpress.XtraReports.Parameters.Parameter parameter6;
        
        private DevExpress.XtraReports.Parameters.Parameter parameter7;
        
        private DevExpress.XtraReports.Parameters.Parameter parameter8;
        
        private DevExpress.XtraReports.Parameters.Parameter parameter9;
        
        private DevExpress.XtraReports.Parameters.Parameter parameter10;
        
        private DevExpress.XtraReports.Parameters.Parameter parameter11;
        
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle2;
        
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle3;
        
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle4;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel1;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel2;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel3;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel4;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel5;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel6;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel7;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel8;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel9;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel10;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel11;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel12;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel13;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel14;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel16;
        
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel17;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel18;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel20;
        
        internal DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        
        internal DevExpress.XtraReports.UI.XRPictureBox logoPictureBox;
        
        internal DevExpress.XtraReports.UI.XRLabel runTimeLabel;
        
        internal DevExpress.XtraReports.UI.XRPageInfo runTimePageInfo;
        
        internal DevExpress.XtraReports.UI.XRLabel runDateLabel;
        
        internal DevExpress.XtraReports.UI.XRPageInfo runDatePageInfo;
        
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel21;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel23;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel24;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel25;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel26;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel27;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel28;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel29;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel30;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel31;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel32;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel33;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel34;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel35;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel36;
        
        private DevExpress.XtraReports.UI.XRLabel grandTotalLabel;
        
        /// <summary>
        /// Converted to int in DataSourceDemanded; the values 7 and 8 select the simpler colDepoFee
        /// expression.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter parameter12;
        
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel37;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel38;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel43;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel44;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel45;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel39;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel46;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel47;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel48;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel49;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel40;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel41;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel50;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel42;
        
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle5;
        
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle6;
        
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle7;
        
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle8;
        
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle9;
        
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle10;
        
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle11;
        
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle12;
        
        private int rowCount = 0;
        
        /// <summary>
        /// Running sum of xrLabel16 values, added to by AccumulateGrandTotal and shown by
        /// ShowGrandTotal; it is never reset in this class.
        /// </summary>
        private double grandTotal = 0;

        public ExtraChargesLevies() {
            // InitializeComponent must run first, because ApplyRunInfoVisibility and the handler
            // use controls it creates.
            this.InitializeComponent();
            this.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.ExtraChargesLevies_DataSourceDemanded);
            // CurrentUser has to be set before ApplyRunInfoVisibility, which reads its ShowRunDate
            // and ShowRunTime flags.
            CurrentUser = AppUser.GetUserObj();
            ApplyRunInfoVisibility();
        }
        
		private System.ComponentModel.IContainer components = null;
        
		
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void ApplyRunInfoVisibility() {
            // The chained assignment gives each label and its page info the same value.
            // DataSourceDemanded can later switch these on from parameter2 but never off, so a
            // user flag of false can still be overridden.
            this.runDateLabel.Visible = ((this.runDatePageInfo as XRControl).Visible =     this.CurrentUser.ShowRunDate);
            this.runTimeLabel.Visible = ((this.runTimePageInfo as XRControl).Visible =     this.CurrentUser.ShowRunTime);
        }

        private void ExtraChargesLevies_DataSourceDemanded(object sender, System.EventArgs e) {
            // The logo is replaced only when a non-blank URL comes back; otherwise the picture box
            // keeps what the designer gave it.
            string logoUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(this.CurrentUser.FirmNumber);
            if ((false == string.IsNullOrWhiteSpace(logoUrl))) {
                this.logoPictureBox.ImageUrl = logoUrl;
            }
            System.Data.DataSet dataSet = new System.Data.DataSet();
            // With fewer than three comma-separated elements, the GetValue calls below throw
            // IndexOutOfRangeException. An element that is not "True" or "False" (any case) makes
            // Convert.ToBoolean throw FormatException.
            string [] options = this.parameter2.Value.ToString().Split(',');
            System.Xml.XmlReaderSettings xmlSettings = new System.Xml.XmlReaderSettings();
            // With DTD processing prohibited, a DOCTYPE in the file raises XmlException, and with
            // a null resolver no external resources are fetched while reading.
            xmlSettings.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
            xmlSettings.XmlResolver = null;
            System.Data.XmlReadMode readMode;
            using (System.Xml.XmlReader xmlReader = System.Xml.XmlReader.Create(ResolveDownloadFile(bllBase.getDownloadPath("", false), Convert.ToString(options.GetValue(0))), xmlSettings)) {
                readMode = dataSet.ReadXml(xmlReader);
            }
            // The first table is renamed so that the later lookups and DataMember "Table" find it
            // whatever the XML element was called. If the XML yields no tables, this index throws.
            dataSet.Tables[0].TableName = "Table";
            // The four labels are shown only when both parameter9 and parameter10 have text;
            // nothing here hides them again.
            if (((this.parameter9.Value.ToString() != string.Empty)       && (this.parameter10.Value.ToString() != string.Empty))) {
                this.xrLabel39.Visible = true;
                this.xrLabel40.Visible = true;
                this.xrLabel41.Visible = true;
                this.xrLabel42.Visible = true;
            }
            if (Convert.ToBoolean(options.GetValue(1))) {
                this.runDateLabel.Visible = true;
                this.runDatePageInfo.Visible = true;
            }
            if (Convert.ToBoolean(options.GetValue(2))) {
                this.runTimeLabel.Visible = true;
                this.runTimePageInfo.Visible = true;
            }
            System.Data.DataColumn sellingFeeColumn = dataSet.Tables["Table"].Columns.Add("colSellingFee", typeof(decimal));
            // A DataTable expression column computed per row, for example operating 100 gives 70.
            dataSet.Tables["Table"].Columns["colSellingFee"].Expression = "[operating] * .7";
            dataSet.Tables["Table"].Columns.Add("colDepoFee", typeof(decimal));
            // Convert.ToInt32 throws if parameter12 holds a value that cannot be converted to an
            // int.
            if (((Convert.ToInt32(this.parameter12.Value) == 7)         || (Convert.ToInt32(this.parameter12.Value) == 8))) {
                dataSet.Tables["Table"].Columns["colDepoFee"].Expression = "[idepo] * .05";
            }
            else {
                // Takes base = iothinc + operating + |ibilcost| when ibilcost is negative,
                // otherwise iothinc + operating - ibilcost, and yields the larger of idepo and 5%
                // of base. Example: iothinc 200, operating 300, ibilcost -100 gives base 600 and
                // 30; idepo 20 yields 30, idepo 50 yields 50.
                dataSet.Tables["Table"].Columns["colDepoFee"].Expression = "iif([idepo] >= (iif([ibilcost] < 0, [iothinc] + [operating] + [ibilcost]*-1, [iothinc] + [operating] - [ibilcost]))       * .05, [idepo],(iif([ibilcost] < 0, [iothinc] + [operating] + [ibilcost]*-1, [iothinc] + [operating] - [ibilcost]))*0.05)";
            }
            System.Data.DataColumn totalFeeColumn = dataSet.Tables["Table"].Columns.Add("colTotalFee", typeof(decimal));
            // Depends on the two columns above already existing, so it must be added after them;
            // for example, 70 + 30 gives 100.
            dataSet.Tables["Table"].Columns["colTotalFee"].Expression = "colSellingFee + colDepoFee";
            this.DataMember = "Table";
            // A new DataSet is built and bound each time this event is raised.
            this.DataSource = dataSet;
        }
        
        private static string ResolveDownloadFile(string basePath, string fileName) {
            // An empty basePath means the current directory. The root gets a trailing separator so
            // that a sibling folder such as "dl2" cannot pass a prefix check meant for "dl".
            string root = Path.GetFullPath(string.IsNullOrEmpty(basePath) ? "." : basePath);
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()) && !root.EndsWith(Path.AltDirectorySeparatorChar.ToString())) {
                root += Path.DirectorySeparatorChar;
            }
            // basePath and fileName are joined without a separator, so basePath must already end
            // with one. For example, "C:\dl" + "a.xml" resolves to "C:\dla.xml", which fails the
            // check and throws.
            string fullPath = Path.GetFullPath(string.Concat(basePath, fileName));
            // GetFullPath collapses ".." segments first, so a name like "..\x.xml" resolves
            // outside root and is rejected. The comparison ignores case.
            if (!fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase)) {
                throw new ArgumentException("The data file must be located in the download folder.", "fileName");
            }
            return fullPath;
        }
        
        private void Band_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
        }
        
        private void Control_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
        }
        
        private void ShowGrandTotal(object sender, System.EventArgs e) {
            // Formats with the current culture's currency pattern, for example 1234.5 as
            // "$1,234.50" under en-US.
            this.grandTotalLabel.Text = string.Format("{0:c}", this.grandTotal);
        }
        
        private void AccumulateGrandTotal(object sender, System.ComponentModel.CancelEventArgs e) {
            this.grandTotal = (this.grandTotal + (string.IsNullOrWhiteSpace(this.xrLabel16.Text) ? 0 : Convert.ToDouble(this.xrLabel16.Text)));
        }
    }
}

namespace SolvoRa.Report.Report.QueryData.FinancialDetails {
    
    
    /// <summary>
    /// Summary description for BranchwiseExpn.
    /// </summary>
    public partial class BranchwiseExpn : DevExpress.XtraReports.UI.XtraReport {
        
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        
        private DevExpress.XtraReports.Parameters.Parameter fileNameParameter;
        
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        
        
        
        
        
        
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
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel15;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel16;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel17;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel18;
        
        
        internal DevExpress.XtraReports.UI.XRPictureBox logoPictureBox;
        
        internal DevExpress.XtraReports.UI.XRPageInfo runTimePageInfo;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel19;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel20;
        
        internal DevExpress.XtraReports.UI.XRLabel runDateLabel;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel22;
        
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel23;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel24;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel25;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel26;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel27;
        
        internal DevExpress.XtraReports.UI.XRPageInfo runDatePageInfo;
        
        internal DevExpress.XtraReports.UI.XRLabel runTimeLabel;
        
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        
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
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel39;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel40;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel41;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel42;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel43;
        
        internal DevExpress.XtraReports.UI.XRLabel xrLabel44;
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
        
        
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        
        private Model.modUser currentUser = new Model.modUser();
        
        private System.ComponentModel.IContainer components = null;
        
        public BranchwiseExpn() {
            InitializeComponent();
            currentUser = FenraTo.Web.AppUser.GetUserObj();
            this.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.BranchwiseExpn_DataSourceDemanded);
            ApplyRunDateTimeVisibility();
        }
        
        private void ApplyRunDateTimeVisibility() {
            runDateLabel.Visible = runDatePageInfo.Visible = currentUser.ShowRunDate;
            runTimeLabel.Visible = runTimePageInfo.Visible = currentUser.ShowRunTime;
        }
        
        private void BranchwiseExpn_DataSourceDemanded(object sender, System.EventArgs e) {
            System.Data.DataSet dsData = new System.Data.DataSet();
            string[] fileName = fileNameParameter.Value.ToString().Split(',');
            System.Data.XmlReadMode readStatus = dsData.ReadXml(ResolveDownloadFile(BLL.bllBase.getDownloadPath("", false), fileName[0]));
            var logoUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(currentUser.FirmNumber);
            if (!string.IsNullOrWhiteSpace(logoUrl))
                logoPictureBox.ImageUrl = logoUrl;
            
            this.DataSource = dsData.Tables[0];
        }

        private static string ResolveDownloadFile(string baseFolder, string fileName) {
            baseFolder = baseFolder ?? string.Empty;
            string root;
            if (baseFolder.Length == 0)
                root = System.IO.Directory.GetCurrentDirectory();
            else if (baseFolder.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()) || baseFolder.EndsWith(System.IO.Path.AltDirectorySeparatorChar.ToString()))
                root = System.IO.Path.GetFullPath(baseFolder);
            else
                root = System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(baseFolder)) ?? System.IO.Path.GetFullPath(baseFolder);
            if (!root.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
                root += System.IO.Path.DirectorySeparatorChar;
            string fullPath = System.IO.Path.GetFullPath(baseFolder + fileName);
            if (!fullPath.StartsWith(root, System.StringComparison.OrdinalIgnoreCase))
                throw new System.UnauthorizedAccessException("The data file must be located in the download folder.");
            return fullPath;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Loads report data from an XML file, named by the strUserData parameter, inside the download
 * folder, and rejects any path that resolves outside it. The constructor sets run-date and
 * run-time visibility from the AppUser object and defers loading to DataSourceDemanded.
 */
using DevExpress.XtraPrinting;
using System;
using System.Data;
using System.IO;
using DevExpress.XtraReports.UI;
using DevExpress.Data.Filtering;

namespace FenraTo.Web.Reports.SystemSuppport {
    public partial class UserDetailRep : SolvoRa.Report.ReportBase {
        public UserDetailRep() {
            InitializeComponent();
            CurrentUser = AppUser.GetUserObj();
            this.RequestParameters = false;
            // The strUserData parameter is read only when data is demanded, not at construction.
            this.DataSourceDemanded += UserDetailRep_DataSourceDemanded;
            InitStyle();
        }
        void InitStyle()
        {
            this.xrRunDate.Visible = xrRunDateData.Visible = CurrentUser.ShowRunDate;
            this.xrRunTime.Visible = xrRunTimeData.Visible = CurrentUser.ShowRunTime;
        }

        void UserDetailRep_DataSourceDemanded(object sender, EventArgs e) {
            string firm_logo = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            if (!string.IsNullOrWhiteSpace(firm_logo)) pb_logo.ImageUrl = firm_logo;
            DataTable dt = new DataTable();
            string downloadPath = BLL.bllBase.getDownloadPath("",false);
            // GetFullPath collapses "..", so folder "C:\dl\" plus "..\x.xml" becomes "C:\x.xml",
            // which the check rejects.
            string dataFile = Path.GetFullPath(downloadPath + Parameters["strUserData"].Value?.ToString());
            // The trailing separator stops a sibling such as "C:\dl2" from passing the "C:\dl"
            // prefix test.
            string baseFolder = Path.GetFullPath(string.IsNullOrEmpty(downloadPath) ? "." : downloadPath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            if (!dataFile.StartsWith(baseFolder, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException("The user data file must be inside the download folder.");
            dt.ReadXml(dataFile);
            dt.TableName = "dt";
            this.DataSource = dt;

        }
    }
}

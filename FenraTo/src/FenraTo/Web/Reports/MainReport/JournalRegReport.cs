/*
 * Fills the report from an XML file in the download folder, named by a report parameter, once data
 * is demanded. The constructor reads the current user, hides the run time and date labels by that
 * user's settings and hooks the data event.
 */
using System;
using DevExpress.XtraReports.UI;
using System.Data;
using System.IO;

using System.Web;
using System.Drawing.Printing;
using System.Security.Cryptography;

using System.Web.Security;
using DevExpress.XtraPrinting;
using BLL;
using static ExtensionMethods.HelperMethods;
using SolvoRa.Report;

namespace FenraTo.Web.Reports.MainReport
{
    public partial class JournalRegReport : ReportBase
    {
        public JournalRegReport()
        {
            InitializeComponent();
            CurrentUser = AppUser.GetUserObj();
            RequestParameters = false;
            // Data loads only when the report asks for it, so the parameter value is read at that
            // point.
            base.DataSourceDemanded += JournalRegReport_DataSourceDemanded;
          
            SetVisibilityForComponents();
        }

        private void SetVisibilityForComponents()
        {
            lblTime.Visible = lblTimeValue.Visible = CurrentUser.ShowRunTime;
            lblDate.Visible = lblDateValue.Visible = CurrentUser.ShowRunDate;
        }
        private void JournalRegReport_DataSourceDemanded(object sender, EventArgs e)
        {
            var logoUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            // Keeps the designer's image when no client logo is found.
            if (!String.IsNullOrWhiteSpace(logoUrl))
                xrPictureBox2.ImageUrl = logoUrl;
            var ReportData = new System.Data.DataTable();
            var ch = ReportData.ReadXml(ResolveDownloadFile(bllBase.getDownloadPath(), Parameters[ExtensionMethods.C.کثکبرجلıللث].Value?.ToString()));
            ReportData.TableName = ExtensionMethods.C.ىںڃفچحزظ;
            this.DataSource = ReportData;
        }

        private static string ResolveDownloadFile(string basePath, string fileName)
        {
            var root = Path.GetFullPath(String.IsNullOrEmpty(basePath) ? "." : basePath);
            // The trailing separator stops a sibling folder such as "dl2" from passing the prefix
            // check against "dl".
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
                root += Path.DirectorySeparatorChar;
            var fullPath = Path.GetFullPath(Path.Combine(root, fileName));
            // With root "/data/dl/", "../x.xml" resolves to "/data/x.xml" and throws here, as does
            // a rooted file name.
            if (!fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException("The requested file is outside the download folder.");
            return fullPath;
        }
       
      
    }
}

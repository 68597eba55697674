/*
 * Fills a report with rows read from an XML file in the download folder, named by the fileName
 * parameter. The constructor shows or hides the run date and time per the current user and hooks
 * the data event, whose handler sets the logo, loads the file and binds it as table lst.
 */
#region Using Directives
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Data;
using System.IO;
#endregion

namespace FenraTo.Web.Reports.SystemSuppport
{
    public partial class GroupAuditRep : SolvoRa.Report.ReportBase
    {
        public GroupAuditRep()
        {
            InitializeComponent();

            // CurrentUser must be set before ShowDateTime and the data handler, since both read
            // it.
            CurrentUser = AppUser.GetUserObj();
            RequestParameters = false;
            DataSourceDemanded += GroupAudit_DataSourceDemanded;
            ShowDateTime();
        }

        private void ShowDateTime()
        {
            lblRunDate.Visible = lblDateRun.Visible = CurrentUser.ShowRunDate;
            lblRunTime.Visible = lblTimeRun.Visible = CurrentUser.ShowRunTime;
        }

        void GroupAudit_DataSourceDemanded(object sender, EventArgs e)
        {
            var ClientLogoUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            if (!string.IsNullOrWhiteSpace(ClientLogoUrl)) xrPictureClientLogo.ImageUrl = ClientLogoUrl;

            DataTable dtInput = new DataTable();
            XmlReadMode xm = dtInput.ReadXml(ResolveDownloadFile(BLL.bllBase.getDownloadPath("", false), Convert.ToString(Parameters["fileName"].Value)));
            dtInput.TableName = "lst";

            DataSource = dtInput;
        }

        private static string ResolveDownloadFile(string basePath, string fileName)
        {
            string root = Path.GetFullPath(string.IsNullOrEmpty(basePath) ? "." + Path.DirectorySeparatorChar : basePath);
            string fullPath = Path.GetFullPath((basePath ?? string.Empty) + fileName);
            // This rejects names that leave the folder through .. segments: a base of /dl/ with
            // ../x.xml resolves to /x.xml, which lacks the /dl/ prefix.
            if (!fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException("The requested file is outside the download folder.");
            return fullPath;
        }
    }
}

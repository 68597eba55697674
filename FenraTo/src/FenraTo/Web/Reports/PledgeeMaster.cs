/*
 * Fills the report from a compressed file in the download folder when the report asks for data,
 * but only after checking that the requested file name stays inside that folder. It also sets the
 * client logo and hides the run date and time labels when the date parameters hold "File".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using BLL;

namespace FenraTo.Web.Reports {
    public partial class PledgeeMaster : SolvoRa.Report.ReportBase {
        public PledgeeMaster() {
            InitializeComponent();
            CurrentUser = AppUser.GetUserObj();
            this.RequestParameters = false;
            // Data is loaded only when the report asks for it, after its parameters are set.
            this.DataSourceDemanded += A_DataSourceDemanded;
        }

        private void ConfigShowDateTime() {
            lbRunDate.Visible = lbValueDateRun.Visible = CurrentUser.ShowRunDate;
            lbRunTime.Visible = lbValueRunTime.Visible = CurrentUser.ShowRunTime;
        }
        
        private void A_DataSourceDemanded(object sender, System.EventArgs e) {

            string imgPath = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            if (!string.IsNullOrWhiteSpace(imgPath)) xrPictureBox1.ImageUrl = imgPath;

            string downloadPath = bllBase.getDownloadPath();
            string tempName = parDownloadTempName.Value?.ToString();
            // If the check fails, DataSource keeps whatever it held before.
            if (!IsInsideDownloadPath(downloadPath, tempName)) return;

            var arry = Compressor.ConvertFileToByteArr(downloadPath + tempName);
            var dc = Compressor.DecompExecute<List<Model.SCGetPledgeeMaster>>(arry);
            DataSource = dc;
        }

        private static bool IsInsideDownloadPath(string basePath, string fileName) {
            if (string.IsNullOrEmpty(fileName)) return true;
            if (Path.IsPathRooted(fileName)) return false;
            // A ".." segment after either separator, as in "a/../b", is rejected before any path
            // resolving.
            if (Array.IndexOf(fileName.Split('\\', '/'), "..") >= 0) return false;
            string fullBase = Path.GetFullPath(string.IsNullOrEmpty(basePath) ? "." : basePath);
            string fullPath = Path.GetFullPath((basePath ?? string.Empty) + fileName);
            // The check is a case-insensitive prefix test on the resolved paths.
            return fullPath.StartsWith(fullBase, StringComparison.OrdinalIgnoreCase);
        }

        private void A_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            
            // Each parameter hides its own label pair.
            if (parFromDate.Value.Equals("File")) {
                lbValueDateRun.Visible = false;
                lbRunDate.Visible = false;
            }

            if (parToDate.Value.Equals("File")) {
                lbValueRunTime.Visible = false;
                lbRunTime.Visible = false;
            }
        }
    }
}

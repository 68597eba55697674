/*
 * Fills a DevExpress report whose detail cells bind to columns of a DataTable named "Table". The
 * constructor builds the layout and hooks DataSourceDemanded, whose handler sets the firm logo and
 * loads the table from an XML file named by the FileName parameter inside the download folder.
 * Before the top margin prints, run-date and run-time pieces are hidden when DD or DD1 equals
 * "Both".
 */
using System;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using ExtensionMethods;
using BLL;
using FenraTo.Web.Reports;
using BLL;
using System.Data;
using System.IO;

namespace FenraTo.Web.Reports.Master.GeneralMaster
{
    public partial class InvestorGroupMaster : SolvoRa.Report.ReportBase
    {
        public InvestorGroupMaster()
        {
            InitializeComponent();
            CurrentUser = AppUser.GetUserObj();
            // The viewer will not prompt for parameters, so FileName, DD and DD1 must be set by
            // the caller.
            RequestParameters = false;
            DataSourceDemanded += OnDataSourceDemanded;
        }

        private void parametersVisibility()
        {
            this.lblPageInfo.Visible = this.pageInfo.Visible = CurrentUser.ShowRunDate;
            this.lblTime.Visible = this.time.Visible = CurrentUser.ShowRunTime;
        }
        private void OnDataSourceDemanded(object sender, EventArgs e)
        {
            string logofilename = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            if (!String.IsNullOrWhiteSpace(logofilename))
                LogoImage.ImageUrl = logofilename;

            var dt = new System.Data.DataTable();
            dt.ReadXml(ResolveDownloadFile(BLL.bllBase.getDownloadPath("", false), Convert.ToString(Parameters["FileName"].Value)));

            // The cell bindings use paths such as "Table.InvestorKey", so this name must match
            // them.
            dt.TableName = "Table";
            this.DataSource = dt;
        }
        /// <summary>
        /// Joins baseFolder and fileName with no separator added, normalises the result and throws
        /// unless it starts with the base path, ignoring case; e.g. "C:\dl\" plus "..\x.xml" gives
        /// "C:\x.xml" and throws.
        /// </summary>
        private static string ResolveDownloadFile(string baseFolder, string fileName)
        {
            string basePath = Path.GetFullPath(String.IsNullOrEmpty(baseFolder) ? "." : baseFolder);
            if (String.IsNullOrEmpty(baseFolder) && !basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                basePath += Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath((baseFolder ?? "") + fileName);
            if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException("The requested file is outside the download folder.");
            return fullPath;
        }
        private void TORDEREXInvestorGroupMaster_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.DD.Value.Equals("Both"))
            {
                this.pageInfo.Visible = false;
                this.lblPageInfo.Visible = false;
            }
            if (this.DD1.Value.Equals("Both"))
            {
                this.time.Visible = false;
                this.lblTime.Visible = false;
            }
        }
    }
}

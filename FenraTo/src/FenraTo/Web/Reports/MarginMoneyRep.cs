/*
 * A report that fills itself when its data is demanded. The constructor captures the current user,
 * turns off parameter prompting and hooks the data event. The handler then loads a table from the
 * XML file named by the XMLFilePath parameter, kept inside the download folder, and writes the
 * user's firm details into the header labels.
 */
using SolvoRa.Report;
using System;
using System.Data;
using System.IO;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using BLL;

namespace FenraTo.Web.Reports
{
    public partial class MarginMoneyRep : ReportBase
    {
        public MarginMoneyRep()
        {
            InitializeComponent();
            CurrentUser = AppUser.GetUserObj();
            RequestParameters = false;
            this.DataSourceDemanded += new EventHandler<EventArgs>(Report_DataSourceDemanded);
            // Runs after CurrentUser is set, because the run date and time labels follow that
            // user's settings.
            grpMarginMoneySpan();
        }

        private void Report_DataSourceDemanded(object sender, EventArgs e)
        {
            string imgHeader = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            if (!string.IsNullOrWhiteSpace(imgHeader))
                img_RepHeader.ImageUrl = imgHeader;

            DataTable dt = new DataTable();
            dt.ReadXml(GetDownloadFilePath(BLL.bllBase.getDownloadPath("", false), Parameters["XMLFilePath"].Value?.ToString()));
            dt.TableName = "dtTxnData";
            this.DataSource = dt;

            xrlCompName.Text = CurrentUser.CompanyName;
            xrlCompInfo.Text = CurrentUser.CompanyAddress1 + " " + CurrentUser.CompanyAddress2;
            xrlFinYear.Text = CurrentUser.FinancialYear;
        }

        private static string GetDownloadFilePath(string basePath, string fileName)
        {
            // The added separator means a base of C:\dl matches C:\dl\a.xml but not C:\dl2\a.xml,
            // and a name like ..\a.xml resolves to C:\a.xml and is rejected.
            string baseFull = Path.GetFullPath(string.IsNullOrEmpty(basePath) ? "." : basePath)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(basePath + fileName);
            if (!fullPath.StartsWith(baseFull, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException("The requested file is outside the download folder.");
            return fullPath;
        }

        private void grpMarginMoneySpan()
        {
            xrlRunDate.Visible = xrlDatelbl.Visible = CurrentUser.ShowRunDate;
            xrlTime.Visible = xrlTimelbl.Visible = CurrentUser.ShowRunTime;            
        }
       
    }
}

/*
 * Loads report rows from an XML file in the download folder and binds them to this report when the
 * viewer asks for data. The constructor captures the current user, whose settings decide the
 * run-date and run-time visibility and the client logo, and it registers the data handler. The
 * file name comes from the sFileName parameter, and the resolved path is checked against the
 * download folder before it is read.
 */
namespace FenraTo.Web.Reports
{
    using System;
    using System.Data;
    using System.IO;
    using System.Windows.Forms;
    using DevExpress.XtraReports.UI;
    using System.Data.SqlClient;
    using DevExpress.XtraReports.Parameters;
    using SolvoRa.Report;

    public partial class SlipBookReport : ReportBase
    {
        public SlipBookReport()
        {
            InitializeComponent();
            CurrentUser = AppUser.GetUserObj();

            // Parameter prompting is off, so the caller must set sFileName before the report
            // demands its data.
            RequestParameters = false;

            // Subscribe to the DataSourceDemanded event.
            this.DataSourceDemanded += new EventHandler<EventArgs>(MyReport_DataSourceDemanded);
            SetControlVisibility();
        }

        private void SetControlVisibility()
        {
            // Implement business rules to show or hide the run date and run time controls.
            xrLabel_RunDate.Visible = xrPageInfo_RunDate.Visible = CurrentUser.ShowRunDate;
            xrLabel_RunTime.Visible = xrPageInfo_RunTime.Visible = CurrentUser.ShowRunTime;
        }

        void MyReport_DataSourceDemanded(object sender, EventArgs e)
        {
            string logoSrc = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            if (!string.IsNullOrWhiteSpace(logoSrc))
                xrPb_Logo.ImageUrl = logoSrc;
            DataTable dtReport = new System.Data.DataTable();
            XmlReadMode res = dtReport.ReadXml(ResolveDownloadFile(BLL.bllBase.getDownloadPath("",false), Parameters["sFileName"].Value?.ToString()));
            dtReport.TableName = "ReportData";
            this.DataSource = dtReport;
        }

        private static string ResolveDownloadFile(string baseDir, string fileName)
        {
            // The parts are joined without a separator, so baseDir needs a trailing one: "C:\dl"
            // with "a.xml" gives "C:\dla.xml", which fails the check below.
            string fullPath = Path.GetFullPath(baseDir + fileName);
            string root = Path.GetFullPath(string.IsNullOrEmpty(baseDir) ? "." : baseDir);
            // The trailing separator stops a sibling folder such as "C:\dl2\" from matching the
            // prefix "C:\dl".
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()) && !root.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
                root += Path.DirectorySeparatorChar;
            if (!fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException("The report file must be inside the download folder.");
            return fullPath;
        }

        private void xrTableCell_Void_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            // Zero amounts print as blank, so "0.00" shows an empty cell.
            if (Convert.ToDouble(xrTableCell_Void.Text) == 0)
            {
                xrTableCell_Void.Text = "";
            }
        }
    }
}

/*
 * Loads report rows from an XML file in the download folder, named by the p_filename parameter.
 * The constructor shows or hides the run date and time labels from the current user's settings and
 * hooks DataSourceDemanded. That handler sets the client logo, checks that the file stays inside
 * the download folder, then reads it into a table and binds it.
 */
using ExtensionMethods;
using System;
using System.Drawing.Printing;
using System.Data;
using System.IO;
using DevExpress.XtraReports.UI;
using System.Data.SqlClient;
using DevExpress.XtraReports.Parameters;
using System.Web;
using FenraTo.Web;


namespace SolvoRa.Report.Report.DayToDay
{
    public partial class SettleMasterWin : ReportBase
    {
        
        public SettleMasterWin()
        {
            InitializeComponent();
            CurrentUser = AppUser.GetUserObj(); 
            DataSourceDemanded += MasterLedgerDetailed_DataSourceDemanded;
            // CurrentUser must be assigned before this call, because visibility is read from it.
            show_hide_RunDate_time();
            // The viewer does not prompt for parameters, so the caller must set p_filename.
            base.RequestParameters = false;
        }

        private void show_hide_RunDate_time()
        {
            xrlbl_RunDate.Visible = xrPageInfo3.Visible = CurrentUser.ShowRunDate;
            xrpf_RunTime.Visible = xrPageInfo1.Visible = CurrentUser.ShowRunTime;
        }
        private void MasterLedgerDetailed_DataSourceDemanded(object sender, EventArgs e)
        {
            string ss = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            if (!string.IsNullOrWhiteSpace(ss))
                xrpictb_ImageUrl.ImageUrl = ss;

            DataTable chart = new DataTable();
            
            
            string downloadPath = BLL.bllBase.getDownloadPath("", false);
            string filePath = downloadPath + Parameters["p_filename"].Value?.ToString() + ".xml";
            string baseDir = Path.GetFullPath(string.IsNullOrEmpty(downloadPath) ? "." + Path.DirectorySeparatorChar : downloadPath);
            // Ending the base directory with a separator makes the prefix test exact, so a sibling
            // such as "downloads2" does not match "downloads".
            if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()) && !baseDir.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
                baseDir += Path.DirectorySeparatorChar;
            // Any name containing ".." that resolves outside the folder is rejected before
            // anything is read.
            if (!Path.GetFullPath(filePath).StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("The report file must be located in the download folder.", "p_filename");
            XmlReadMode readXml = chart.ReadXml(filePath);
            chart.TableName = "MasterWin";
            DataSource = chart;
        }



      
    }
}

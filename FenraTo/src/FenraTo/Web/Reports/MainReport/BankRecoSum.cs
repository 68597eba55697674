/*
 * Builds a report whose rows are read from an XML file named by the "xmlpath" parameter, which
 * must resolve inside the download folder. The constructor loads the current user, whose flags
 * show or hide the run date and time labels and whose firm number selects the logo.
 */
namespace FenraTo.Web.Reports.MainReport {
    using System;
    using System.IO;
    using ExtensionMethods;
    using SolvoRa.Report;
    using DevExpress.XtraPrinting;
    using Model;
    /// <summary>
    /// Summary description for BankRecoSum.
    /// </summary>
    public partial class BankRecoSum : ReportBase {
        private Model.modUser usr = new modUser();

        public BankRecoSum() {
            InitializeComponent();
            usr = AppUser.GetUserObj();


            RequestParameters = false;
            // Data is loaded in this handler when the report asks for it, so parameter values set
            // after construction are in place by then.
            DataSourceDemanded+=report_DataSourceDemanded;
            SetVisible();
        }


        private void SetVisible() {  
            xrLabel16.Visible
            = xrPageInfo2.Visible = usr.ShowRunDate;

            xrLabel13.Visible = xrPageInfo1.Visible = usr.ShowRunTime;
        }

        private void report_DataSourceDemanded(object sender, EventArgs e)
        {

            var logoUrl = HelperMethods.ClientLogoUrl(usr.FirmNumber);
            // Without a logo URL the picture box keeps whatever image it already had.
            if (!string.IsNullOrWhiteSpace(logoUrl)) xrPictureBox1.ImageUrl = logoUrl;
            xrPictureBox1.Sizing = ImageSizeMode.StretchImage;
            var table = new System.Data.DataTable();


            table.ReadXml(ResolveDownloadFile(BLL.bllBase.getDownloadPath("", false), Parameters["xmlpath"].Value?.ToString()));
            table.TableName = "Item";

            this.DataSource = table;
        }

        private static string ResolveDownloadFile(string folder, string name)
        {
            var baseDir = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
            // The trailing separator stops a sibling folder such as "dl2" from passing the prefix
            // check for "dl".
            if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()) && !baseDir.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
                baseDir += Path.DirectorySeparatorChar;
            // A null or empty name resolves to the folder itself.
            var fullPath = Path.GetFullPath(Path.Combine(baseDir, (folder ?? "") + name == (folder ?? "") ? "" : name ?? ""));
            // For example, folder "C:\dl" with name "..\x.xml" gives "C:\x.xml", which lacks the
            // "C:\dl\" prefix and so throws.
            if (!fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase) || Path.IsPathRooted(name ?? ""))
                throw new UnauthorizedAccessException("The requested file is outside the download folder.");
            return fullPath;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Fills a report from an XML file in the download folder, named by the FileXMLPath parameter and
 * loaded only when the report asks for its data. The constructor hooks that handler and shows or
 * hides the run date and time labels by the current user's settings.
 */
using System;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using System.Data;
using System.IO;
using SolvoRa;
using SolvoRa.Report;
using Common;
namespace FenraTo.Web.Reports.SystemSuppport
{
	public partial class UserLogOnRep : ReportBase
	{

		public UserLogOnRep()
		{
			InitializeComponent();
			this.CurrentUser = AppUser.GetUserObj();
			RequestParameters = false;
			this.DataSourceDemanded += MyDataSourceDemanded;
			SetVisibbleBySett();
		}
		void MyDataSourceDemanded(object sender, EventArgs e)
		{
			string imgPath = ExtensionMethods.HelperMethods.ClientLogoUrl(this.CurrentUser.FirmNumber);
			if (!string.IsNullOrWhiteSpace(imgPath))
				logoXRPictureBox.ImageUrl = imgPath;
			 
			DataTable dt = new DataTable();
			XmlReadMode t = dt.ReadXml(GetDownloadFilePath(BLL.bllBase.getDownloadPath("", false), Parameters["FileXMLPath"].Value?.ToString()));
			dt.TableName = "RptUserLogOn";
			this.DataSource = dt;
		}
		private static string GetDownloadFilePath(string basePath, string fileName)
		{
			// Appending "_" makes a base path ending in a separator resolve to that folder itself,
			// e.g. "C:\dl\" becomes "C:\dl\_", giving "C:\dl".
			string root = Path.GetDirectoryName(Path.GetFullPath(basePath + "_"));
			string fullPath = Path.GetFullPath(basePath + fileName);
			// The trailing separator stops a sibling such as "C:\dl2\x" from passing the prefix
			// check for "C:\dl".
			string rootWithSeparator = root.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
			if (!fullPath.StartsWith(rootWithSeparator, StringComparison.OrdinalIgnoreCase))
				throw new UnauthorizedAccessException("The requested file is outside the download folder.");
			return fullPath;
		}
		private void SetVisibbleBySett()
		{
			this.ShowRunDateXRLabel.Visible = this.ShowRunDateXRPageInfo.Visible = this.CurrentUser.ShowRunDate;
			this.ShowRunTimeXRLabel.Visible = this.ShowRunTimeXRPageInfo.Visible = this.CurrentUser.ShowRunTime;
			

		}
	}
}

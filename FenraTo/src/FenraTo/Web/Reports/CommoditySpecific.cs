/*
 * Builds a report whose detail rows come from an XML file in the download folder, loaded when the
 * report asks for data. The constructor loads the current user, turns off the parameter prompt and
 * sets date and time field visibility, then hooks the data-source event. That handler sets the
 * firm logo, reads the file named by the pathAndFileName parameter and builds the title from
 * reportTitleText.
 */
using System;
using System.Data;
using System.IO;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using System.Web;
using DevExpress.Drawing;
using System.Web.Configuration;

using ExtensionMethods;

namespace FenraTo.Web.Reports
{
    public partial class CommoditySpecific : SolvoRa.Report.ReportBase
    {
        private Model.modUser User = new Model.modUser();
        public CommoditySpecific()
        {
            this.InitializeComponent();

            User = AppUser.GetUserObj();

            // Turns off the viewer's parameter prompt, so the parameter values must already be set
            // before the report runs.
            this.RequestParameters = false;

            SetVisabilityOfTimeFields();

            this.DataSourceDemanded += new EventHandler<EventArgs>(Rpt_DataSourceDemanded);
        }

        private void SetVisabilityOfTimeFields()
        {
            lblTime.Visible = User.ShowRunDate;
            fldTime.Visible = User.ShowRunDate;

            lblDate.Visible = User.ShowRunTime;
            fldDate.Visible = User.ShowRunTime;
        }

        private void Rpt_DataSourceDemanded(object sender, EventArgs e)
        {
            string firmUrl = HelperMethods.ClientLogoUrl( User.FirmNumber );
            if( !string.IsNullOrWhiteSpace( firmUrl ) ) logo.ImageUrl = firmUrl;

            DataTable rDT = new DataTable();
            rDT.ReadXml( ResolveDownloadFile( BLL.bllBase.getDownloadPath( "", false ), Parameters["pathAndFileName"].Value?.ToString() ) );
            rDT.TableName = "detailDT";
            this.DataSource = rDT;

            // Value.ToString throws if reportTitleText has no value, unlike the null-conditional
            // read of pathAndFileName above.
            string titleText = Parameters[ "reportTitleText" ].Value.ToString();
            lblTitle.Text = "Commodity Specific Report: " + titleText.Trim();

        }

        private static string ResolveDownloadFile( string basePath, string fileName )
        {
            string baseFull = Path.GetFullPath( string.IsNullOrEmpty( basePath ) ? "." + Path.DirectorySeparatorChar : basePath );
            // Keeps baseFull up to and including its last separator, so C:\dl\ stays C:\dl\ while
            // C:\dl becomes C:\.
            string baseDir = baseFull.Substring( 0, baseFull.LastIndexOfAny( new[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar } ) + 1 );
            string fullPath = Path.GetFullPath( basePath + fileName );
            // Rejects any combined path that lands outside baseDir once .. segments are resolved.
            if( !fullPath.StartsWith( baseDir, StringComparison.OrdinalIgnoreCase ) )
                throw new UnauthorizedAccessException( "The requested file is outside the download folder." );
            return fullPath;
        }
    }
}

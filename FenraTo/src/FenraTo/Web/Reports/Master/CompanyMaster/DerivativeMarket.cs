/*
 * Builds a report whose data comes from an XML file, loaded into a DataTable only when the report
 * asks for its data source, after the file's path is resolved under a download folder. The
 * constructor wires up that loading. Before printing, label pairs are hidden according to
 * parameter values, and detail rows are counted to force regular page breaks.
 */
namespace FenraTo.Web.Reports.Master.CompanyMaster
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.IO;

    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;

    using ExtensionMethods;
    using global::SolvoRa.Report;




    public partial class DerivativeMarket : ReportBase
    {
        /// <summary>
        /// Rows printed since the last forced break; it lives on the instance, so it carries across
        /// every xrTable1_BeforePrint call.
        /// </summary>
        int count = 0;
        public DerivativeMarket()
        {
            InitializeComponent();
            CurrentUser = AppUser.GetUserObj();
            RequestParameters = false;

            // Loading is deferred to this event, so the TempFilePath parameter must be set before
            // the report asks for data.
            DataSourceDemanded += DerivativeMarket_DataSourceDemanded;
        }

        private void DerivativeMarket_DataSourceDemanded(object sender, EventArgs e)
        {

            #region set logo to report

            string urlstr = HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            if (!string.IsNullOrWhiteSpace(urlstr))
                xrPictureBox1.ImageUrl = urlstr;

            #endregion set logo to report

            DataTable table = new DataTable();
            XmlReadMode test = table.ReadXml(ResolveDownloadFile(BLL.bllBase.getDownloadPath("", false), Parameters["TempFilePath"].Value?.ToString()));
            table.TableName = "TradeData";
            DataSource = table;
        }

        private static string ResolveDownloadFile(string baseDir, string relativePath)
        {
            // Example: base "C:\dl\" plus "a.xml" resolves to "C:\dl\a.xml" and passes, while
            // "..\a.xml" resolves to "C:\a.xml" and throws below.
            string full = Path.GetFullPath((baseDir ?? string.Empty) + relativePath);
            string root = Path.GetFullPath(string.IsNullOrEmpty(baseDir) ? "." : baseDir);
            if (string.IsNullOrEmpty(baseDir) || baseDir.EndsWith("\\") || baseDir.EndsWith("/"))
            {
                if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    root += Path.DirectorySeparatorChar;
            }
            // This is a plain case-insensitive string-prefix test against root.
            if (!full.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException("The requested file is outside the download folder.");
            return full;
        }

        private void xrLabel3_BeforePrint(object sender, CancelEventArgs e)
        {
            // Each check hides its pair of labels when the parameter still holds the literal
            // "[FirmNumber]".
            if (Parameters["firmNumber"].Value.Equals("[FirmNumber]"))
            {
                xrLabel5.Visible = false;
                xrLabel2.Visible = false;
            }
            if (Parameters["branch"].Value.Equals("[FirmNumber]"))
            {
                xrLabel3.Visible = false;
                xrLabel6.Visible = false;
            }
        }

        private void xrTable1_BeforePrint(object sender, CancelEventArgs e)
        {
            count++;

            // The 56th row gets a break after its band and the count restarts, so rows 57 to 112
            // fill the next page.
            if (count == 56)
            {
                Detail.PageBreak = PageBreak.AfterBand;
                count = 0;
            }
            else
            {
                Detail.PageBreak = PageBreak.None;
            }
        }
    }
}

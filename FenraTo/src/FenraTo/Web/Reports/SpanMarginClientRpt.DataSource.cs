/*
 * Builds a margin report whose layout, header text and data source are chosen by the reportUIShow
 * parameter. When DevExpress raises DataSourceDemanded, the handler switches designer controls on
 * or off, fills the company header and logo from the current user, and loads the XML file named by
 * the strFullFilePath parameter into a DataTable that becomes the report's DataSource. Every file
 * path passes through resolveReportFile, which rejects names that resolve outside the base folder.
 * The FullData and CAdote branches load into the shared dtClientData field, which Data_BeforePrint
 * later inspects to relabel and rebind two cells.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.IO;
using System.Data.SqlClient;

using DevExpress.XtraReports.UI;
using Model;
using System.Data;
using BLL;

namespace FenraTo.Web.Reports
{
    public partial class SpanMarginClientRpt : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// Filled only by the FullData and CAdote branches; the other branches read into a local
        /// table, so in those modes this stays without columns and Data_BeforePrint changes
        /// nothing.
        /// </summary>
        DataTable dtClientData = new DataTable();
        /// <summary>
        /// Holds the logo passed to the second constructor; the parameterless constructor leaves it
        /// as an empty stream.
        /// </summary>
        MemoryStream mClientLogo = new MemoryStream();
        /// <summary>
        /// Designer container; released in Dispose only when it has been created.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Takes the user from AppUser.GetUserObj, and that assignment must come before
        /// setReportPrintOptions, which reads the run date and time flags from CurrentUser.
        /// </summary>
        public SpanMarginClientRpt()
        {
            InitializeComponent();
            this.CurrentUser = AppUser.GetUserObj();
            // Stops the viewer from prompting for parameter values, so reportUIShow and
            // strFullFilePath must already be set by the caller before data is demanded.
            this.RequestParameters = false;
            setReportPrintOptions();

            this.DataSourceDemanded += new EventHandler<EventArgs>(SpanMarginClientRpt_DataSourceDemanded);
        }
        /// <summary>
        /// Uses the caller's logo and user instead of AppUser, and does not call
        /// setReportPrintOptions, so the run date and time controls keep their designer visibility.
        /// </summary>
        public SpanMarginClientRpt(MemoryStream mLogo, modUser loCurrentUser)  
        {
            InitializeComponent();
            mClientLogo = mLogo;
            this.CurrentUser = loCurrentUser;
            this.RequestParameters = false;

            this.DataSourceDemanded += new EventHandler<EventArgs>(SpanMarginClientRpt_DataSourceDemanded);
        }
        /// <summary>
        /// Runs when the report needs data. reportUIShow selects one of four layouts, and
        /// strFullFilePath names the XML file that is read relative to a download or temp folder.
        /// </summary>
        void SpanMarginClientRpt_DataSourceDemanded(object sender, EventArgs e)
        {
            // The mode strings are compared exactly and case-sensitively; any other value,
            // including a null that Convert.ToString turns into an empty string, falls to the
            // final branch.
            if (Convert.ToString(this.Parameters["reportUIShow"].Value) == "HeaderOnly")
            {
                this.c70e3c0dfabdcb91712cc1ccd53c6eb04.Visible = false;
                this.cc868f79ab1c0cc18dc902a1a9386d5c8.Visible = false;
                this.c9be709545d68f90b324abedf75bb58da.Visible = false;
                this.c4c8c1c39d28c86b82ba93e56321250ac.Visible = false;
                this.c676f047d03876fbfe5687519d5d985e4.Visible = true;
                this.c5ec88f829d83ac7df080b60fed976e2b.Visible = false;
                this.c07bdd37dd3fd40a3ab1412969e56a856.Visible = false;
                this.c9b9990379486f664417555c579d1e665.Visible = false;
                this.c4ecd3fe7aefbfe3fbc35310909a01fe7.Visible = false;
                this.ce77b15bb4194e572b7cb73ecb4f962d5.Visible = false;
                this.ce77b15bb4194e572b7cb73ecb4f962d5.Visible = false;
                this.c6c4c723efbe18f7ed0d80a262df34c01.Visible = false;
                this.cf08a52e631e49c805c9cc8240cb86f44.Visible = true;
                this.c1fff1a7838280e1fbe1d5b0724b7d4e8.Visible = false;
                this.c8c8690484e2e665575e9aa5e3431a303.Visible = true;

                // The logo URL is looked up by firm number and replaces the image only when it is
                // not blank; otherwise the designer's image stays.
                string sURL = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
                if (!string.IsNullOrWhiteSpace(sURL))
                    this.c0b074c300b056780f0f3ad048994983e.ImageUrl = sURL;

                DataTable dt = new DataTable();
                // Header-only mode reads from the download folder itself, while FullData and
                // CAdote read from its temp counterpart.
                dt.ReadXml(resolveReportFile(bllBase.getDownloadPath(""), this.Parameters["strFullFilePath"].Value));
                dt.TableName = "SpanMarginClient";
                this.DataSource = dt;

                c6f1db9144c1d00f25cf36fd369ae7e92.Text = "CME CLEARING HOUSE";
            }
            else if (Convert.ToString(this.Parameters["reportUIShow"].Value) == "FullData")
            {
                this.c70e3c0dfabdcb91712cc1ccd53c6eb04.Visible = false;
                this.cc868f79ab1c0cc18dc902a1a9386d5c8.Visible = false;
                this.c9be709545d68f90b324abedf75bb58da.Visible = false;
                this.c4c8c1c39d28c86b82ba93e56321250ac.Visible = true;
                this.c5ec88f829d83ac7df080b60fed976e2b.Visible = false;
                this.c07bdd37dd3fd40a3ab1412969e56a856.Visible = false;
                this.c9b9990379486f664417555c579d1e665.Visible = false;
                this.c4ecd3fe7aefbfe3fbc35310909a01fe7.Visible = false;
                this.ce77b15bb4194e572b7cb73ecb4f962d5.Visible = false;
                this.ce77b15bb4194e572b7cb73ecb4f962d5.Visible = true;
                this.c6c4c723efbe18f7ed0d80a262df34c01.Visible = true;
                this.c1fff1a7838280e1fbe1d5b0724b7d4e8.Visible = true;

                // The two address lines are joined with a newline so they print on separate lines
                // in the header.
                xrCompanyName.Text = CurrentUser.CompanyName;
                xrCompanyAddress.Text = CurrentUser.CompanyAddress1 + "\n" + CurrentUser.CompanyAddress2;
                
                string sURL = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
                if (!string.IsNullOrWhiteSpace(sURL))
                    this.c0b074c300b056780f0f3ad048994983e.ImageUrl = sURL;
                // Only FullData and CAdote stretch the logo to the control's bounds; the other
                // modes keep the designer's sizing.
                this.c0b074c300b056780f0f3ad048994983e.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;

                // The temp folder is derived by replacing every occurrence of "Download" in the
                // path, case-sensitively; for example C:\Site\Download\ becomes C:\Site\Tmp\.
                dtClientData.ReadXml(resolveReportFile(bllBase.getDownloadPath("").Replace("Download", "Tmp"), this.Parameters["strFullFilePath"].Value));
                dtClientData.TableName = "SpanMarginClient";
                c6f1db9144c1d00f25cf36fd369ae7e92.Text = "CME CLEARING COMPANY LISTING";
                this.DataSource = dtClientData;
            } 
            else if (Convert.ToString(this.Parameters["reportUIShow"].Value) == "CAdote")
            {
                this.c70e3c0dfabdcb91712cc1ccd53c6eb04.Visible = true;
                this.c9be709545d68f90b324abedf75bb58da.Visible = true;
                this.cc868f79ab1c0cc18dc902a1a9386d5c8.Visible = false;
                this.c5ec88f829d83ac7df080b60fed976e2b.Visible = false;
                this.c07bdd37dd3fd40a3ab1412969e56a856.Visible = true;
                this.c9b9990379486f664417555c579d1e665.Visible = false;
                this.c4ecd3fe7aefbfe3fbc35310909a01fe7.Visible = true;


                xrCompanyName.Text = CurrentUser.CompanyName;
                xrCompanyAddress.Text = CurrentUser.CompanyAddress1 + "\n" + CurrentUser.CompanyAddress2;

                string sURL = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
                if (!string.IsNullOrWhiteSpace(sURL))
                    this.c0b074c300b056780f0f3ad048994983e.ImageUrl = sURL;
                this.c0b074c300b056780f0f3ad048994983e.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;


                dtClientData.ReadXml(resolveReportFile(bllBase.getDownloadPath("").Replace("Download", "Tmp"), this.Parameters["strFullFilePath"].Value));
                dtClientData.TableName = "SpanMarginClient";

                c6f1db9144c1d00f25cf36fd369ae7e92.Text = "CME CLEARING COMPANY LISTING";
                this.DataSource = dtClientData;
            } 
            else
            {
                this.c70e3c0dfabdcb91712cc1ccd53c6eb04.Visible = false;
                this.c9be709545d68f90b324abedf75bb58da.Visible = false;
                this.cc868f79ab1c0cc18dc902a1a9386d5c8.Visible = true;
                this.c5ec88f829d83ac7df080b60fed976e2b.Visible = true;
                this.c07bdd37dd3fd40a3ab1412969e56a856.Visible = false;
                this.c9b9990379486f664417555c579d1e665.Visible = true;
                this.c4ecd3fe7aefbfe3fbc35310909a01fe7.Visible = false;


                xrCompanyName.Text = CurrentUser.CompanyName;
                xrCompanyAddress.Text = CurrentUser.CompanyAddress1 + "\n" + CurrentUser.CompanyAddress2;
                
                string sURL = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
                if (!string.IsNullOrWhiteSpace(sURL))
                    this.c0b074c300b056780f0f3ad048994983e.ImageUrl = sURL;


                DataTable dt = new DataTable();
                dt.ReadXml(resolveReportFile(bllBase.getDownloadPath(""), this.Parameters["strFullFilePath"].Value));
                dt.TableName = "SpanMarginClient";
                this.DataSource = dt;
                // Which columns the file carries decides the title, the column captions and the
                // bound fields; a file with Acct_class_desc gets account captions, and one without
                // it is shown with Passthru_Nbr and Acct_type_desc.
                if (dt.Columns.Contains("Acct_class_desc"))
                {

                    c6f1db9144c1d00f25cf36fd369ae7e92.Text = "CME CLEARING DEGRADED LISTING";
                    c77c54fc84d93abe45d72783b75446a23.Text = "Acct Name";
                    cd2f96be50c1e3a6e832a5e7680af74d1.Text = "Acct Type";
                    
                    // A binding with a null data source takes its value from the report's own
                    // DataSource, so the named column must exist in the table loaded above.
                    xrAcctClassDesc.DataBindings.AddRange(
                        new DevExpress.XtraReports.UI.XRBinding[] {
                            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Acct_class_desc")});
                    xrAccountDescription.DataBindings.AddRange(
                        new DevExpress.XtraReports.UI.XRBinding[] {
                            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Acct_Class_Desc")});
                    
                }
                else
                {
                    c6f1db9144c1d00f25cf36fd369ae7e92.Text = "CME CLEARING COMPANY LISTING";

                    c77c54fc84d93abe45d72783b75446a23.Text = "Stream Number";
                    cd2f96be50c1e3a6e832a5e7680af74d1.Text = "Company Type";

                    
                    xrAcctClassDesc.DataBindings.AddRange(
                    new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Passthru_Nbr")});
                    xrAccountDescription.DataBindings.AddRange(
                        new DevExpress.XtraReports.UI.XRBinding[] {
                            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Acct_type_desc")});
                }
                
                this.DataSource = dt;
            }
        }
        /// <summary>
        /// Builds the full path by plain string concatenation, so sBaseDir should end with a
        /// separator. For example, base C:\Site\Download\ with file a.xml gives
        /// C:\Site\Download\a.xml, which is accepted, while ..\b.xml resolves to C:\Site\b.xml and
        /// throws UnauthorizedAccessException.
        /// </summary>
        private static string resolveReportFile(string sBaseDir, object oFileName)
        {
            // A null base becomes an empty string, so both paths then resolve against the
            // process's current directory.
            string sBase = sBaseDir ?? string.Empty;
            string sFull = Path.GetFullPath(sBase + Convert.ToString(oFileName));
            // Appending "x" and taking its directory yields the folder that sBaseDir names when it
            // ends with a separator, with no file name attached.
            string sRoot = Path.GetDirectoryName(Path.GetFullPath(sBase + "x"));
            // The trailing separator keeps a sibling such as C:\Site\Download2 from matching the
            // root C:\Site\Download by prefix alone.
            if (!sRoot.EndsWith(Path.DirectorySeparatorChar.ToString()))
                sRoot += Path.DirectorySeparatorChar;
            // The prefix test ignores case, so paths that differ only in letter case from the root
            // are still accepted.
            if (!sFull.StartsWith(sRoot, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException("The report file must be located inside the report folder.");
            return sFull;
        }
        /// <summary>
        /// Each chained assignment shows or hides a caption and its value together, using the same
        /// user flag.
        /// </summary>
        private void setReportPrintOptions()
        {
            c67f9a35c06b5809d52d7fc3e67eca2db.Visible = xrRunDate.Visible = CurrentUser.ShowRunDate;
            xrRunTimeCaption.Visible = xrRunDateTime.Visible = CurrentUser.ShowRunTime;
        }
        /// <summary>
        /// Rebinds the two cells to the account class column whenever the shared client table has
        /// that column; it acts only after FullData or CAdote has loaded dtClientData.
        /// </summary>
        private void Data_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (dtClientData.Columns.Contains("Acct_class_desc"))
            {
                c77c54fc84d93abe45d72783b75446a23.Text = "Acct Name";
                cd2f96be50c1e3a6e832a5e7680af74d1.Text = "Acct Type";
                xrAcctClassDesc.DataBindings.AddRange(
                    new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Acct_class_desc")});
                xrAccountDescription.DataBindings.AddRange(
                    new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Acct_Class_Desc")});
            }
        }
        private void xrTableCell_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string sText = c72c134f7970f4fc06b45bf207742368f.Text;
        }
        /// <summary>
        /// Disposes the designer components only on an explicit dispose, then lets the base report
        /// release its own resources.
        /// </summary>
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

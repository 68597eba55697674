/*
 * Sets the report up before a band prints, driven by the "RptMode" parameter. Each mode shows and
 * hides its own tables and bands, sets page breaks and grouping, writes the header label, fills in
 * the company name, address and logo, and then reads an XML data file into a DataTable bound as
 * the report's DataSource. DataFilePath builds that file's path and throws if the path resolves
 * outside the data folder. Within every branch the layout is set before the data is bound, and the
 * table is always renamed to "ReportData".
 */
namespace FenraTo.Web.Reports
{
    #region

    using System;
    using System.Data;
    using BLL;
    using SolvoRa.Report;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using ExtensionMethods;
    using System.IO;
    using System.Drawing;

    #endregion

    /// <summary>
    /// Declaration of report BasketTradeRpt : 
    /// </summary>
    public partial class BasketTradeRpt : ReportBase
    {
        #region Methods

        /// <summary>
        /// This method is called before Print of Band
        /// </summary>
        /// <param name="sender">sender object </param>
        /// <param name="e">print arg event</param>
        private void Gclient_BeforePrint(object sender, EventArgs e)
        {
            // The mode is compared with a case-sensitive string match. Convert.ToString turns a
            // null value into an empty string, so a missing or unknown mode falls through to the
            // final else branch.
            if (Convert.ToString(Parameters["RptMode"].Value) == "BasketTrade")
            {
                ((XRControl)this.DetailReport).Visible = true;
                ((XRControl)this.GrpFtrBskTrade).Visible = true;
                ((XRControl)this.xrTable63).Visible = true;
                ((XRControl)this.GrpBasketTrade).Visible = true;

                ((XRControl)this.xrTableBsktDetHdr).Visible = false;
                ((XRControl)this.GrpFtrBsktDet).Visible = false;
                ((XRControl)this.xrLabelBsktDetTotal).Visible = false;
                ((XRControl)this.xrLabelBsktDetTitle).Visible = false;
                ((XRControl)this.GrpHdrBsktDet).Visible = false;
                ((XRControl)this.GrpHdrBsktDet).Visible = false;
                ((XRControl)this.xrTableBasketID).Visible = false;
                
                ((XRControl)this.xrTableAnnexGroup).Visible = false;
                ((XRControl)this.xrTableExcTrd).Visible = false;
                ((XRControl)this.xrTableCrpAct).Visible = false;
                ((XRControl)this.xrTableExnDated).Visible = false;
                ((XRControl)this.xrTable5).Visible = false;
                ((XRControl)this.xrTable22).Visible = false;
                ((XRControl)this.xrTableTopMovrs).Visible = false;
                ((XRControl)this.xrTableGroupDetWise).Visible = false;
                ((XRControl)this.xrLabelTopMovers).Visible = false;
                ((XRControl)this.xrTable27).Visible = false;
                ((XRControl)this.xrTable75).Visible = false;
                ((XRControl)this.xrTable18).Visible = false;
                

                ((Band)this.DetailBand).PageBreak = PageBreak.AfterBand;
                // Grouping by BasketID in ascending order keeps each basket's rows together.
                // Together with the AfterBand page break set just above, it gives the page layout
                // for this mode.
                this.DetailBand.GroupFields.AddRange(new GroupField[] { new GroupField("BasketID", XRColumnSortOrder.Ascending) });
                ((XRControl)this.xrTableMCABasket).Visible = false;
                
                // Gives the header label a fixed size of 544.8533 by 23 report units. Every mode
                // that sets the label's text also sets this size.
                this.xrLabel7.SizeF = new System.Drawing.SizeF(544.8533F, 23F);
                // The FromDateTrade parameter supplies the basket value here. For example, a value
                // of "B101" makes the label read "Basket ID : B101".
                this.xrLabel7.Text = "Basket ID : " + Convert.ToString(this.FromDateTrade.Value);

                // Company details come from the current user. The two address lines are joined
                // with " - ", so "Line1" and "Line2" give "Line1 - Line2".
                this.xrLabel28.Text = CurrentUser.CompanyName;
                this.xrLabel41.Text = CurrentUser.CompanyAddress1 + " - " + CurrentUser.CompanyAddress2;

                // The table starts with no columns, so ReadXml must find an inline schema in the
                // file. A DataTable cannot infer a schema from plain XML and throws
                // InvalidOperationException without one.
                DataTable dtRepData = new DataTable();

                // The logo URL is only assigned when it is not blank. Otherwise the picture
                // control keeps whatever ImageUrl it already had.
                string imgUrl = HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
                if (!string.IsNullOrWhiteSpace(imgUrl))
                    this.xrPictureClientLogo.ImageUrl = imgUrl;
                // ZoomImage scales the logo to fit the control while keeping its aspect ratio.
                this.xrPictureClientLogo.Sizing = ImageSizeMode.ZoomImage;

                // Reads from the download folder, using the DataSetFileName parameter as the file
                // name. A missing file or an XML parse error throws here, and the report is not
                // bound.
                dtRepData.ReadXml(DataFilePath(bllBase.getDownloadPath("", false), Parameters["DataSetFileName"].Value?.ToString()));
                // Renames the loaded table to "ReportData" no matter what name the file gave it,
                // so every mode binds a table with the same name.
                dtRepData.TableName = "ReportData";
                // Binding comes last, after all visibility and grouping changes in this branch.
                this.DataSource = dtRepData;
            }
            else if (Convert.ToString(Parameters["RptMode"].Value) == "Annex1")
            {
                ((Band)this.DetailBand).PageBreak = PageBreak.None;

                ((XRControl)this.xrTable5).Visible = true;
                ((XRControl)this.XrTable5_Body).Visible = true;
                ((XRControl)this.xrTableBasketID).Visible = true;
                ((XRControl)this.xrTableBasktDet).Visible = false;
                ((XRControl)this.xrLabelBasketID).Visible = true;
                

                // Annex1 nests three group levels: basket first, then ISIN within each basket,
                // then client category within each ISIN. All three sort ascending.
                DetailBand.GroupFields.AddRange(new GroupField[] { new GroupField("BasketID", XRColumnSortOrder.Ascending)
                                                                ,   new GroupField("bsktclnt_isin", XRColumnSortOrder.Ascending)
                                                                ,   new GroupField("bsktclnt_clnt_catg", XRColumnSortOrder.Ascending)});
                ((XRControl)this.xrTableMCABasket).Visible = false;

                this.xrLabel7.SizeF = new System.Drawing.SizeF(544.8533F, 23F);
                // Shows a range, "Basket ID : <from> To <to>", built from the two trade
                // parameters.
                this.xrLabel7.Text = "Basket ID : " + Convert.ToString(this.FromDateTrade.Value) + " To " + Convert.ToString(this.ToDateTrade.Value);

                ((XRControl)this.GrpHdrBsktDet).Visible = false;
                ((XRControl)this.xrTableBasketID).Visible = false;
                ((XRControl)this.xrTable22).Visible = false;
                ((XRControl)this.xrTableGroupDetWise).Visible = false;
                ((XRControl)this.xrLabelTopMovers).Visible = false;
                ((XRControl)this.xrTable27).Visible = false;
                ((XRControl)this.xrTableGrpClnt).Visible = false;
                ((XRControl)this.xrTableBasktDet).Visible = false;
                ((XRControl)this.xrTableTopMovrs).Visible = true;
                ((XRControl)this.xrTableAnnexGroup).Visible = false;
                ((XRControl)this.xrTableCrpAct).Visible = false;
                ((XRControl)this.xrTableTopMovrsDet).Visible = false;
                ((XRControl)this.xrTable18).Visible = false;
                ((XRControl)this.xrTableAnnexGrpDet).Visible = false;
                ((XRControl)this.xrTableTopMovrsSmry).Visible = false;

                // Same header and company details as the BasketTrade branch.
                this.xrLabel28.Text = CurrentUser.CompanyName;
                this.xrLabel41.Text = CurrentUser.CompanyAddress1 + " - " + CurrentUser.CompanyAddress2;

                // Like the other branches, this needs the data file to carry its own schema.
                DataTable dtRepData = new DataTable();

                // Assigns the logo only when the URL is not blank, as in the other branches.
                string imgUrl = HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
                if (!string.IsNullOrWhiteSpace(imgUrl))
                    this.xrPictureClientLogo.ImageUrl = imgUrl;
                this.xrPictureClientLogo.Sizing = ImageSizeMode.ZoomImage;

                // Reads from the same download folder as BasketTrade mode.
                dtRepData.ReadXml(DataFilePath(bllBase.getDownloadPath("", false), Parameters["DataSetFileName"].Value?.ToString()));
                dtRepData.TableName = "ReportData";
                this.DataSource = dtRepData;
            }
            else if (Convert.ToString(Parameters["RptMode"].Value) == "GroupLevel")
            {
                ((XRControl)this.xrTable5).Visible = false;
                ((XRControl)this.XrTable5_Body).Visible = false;
                ((XRControl)this.xrTableBasketID).Visible = false;
                ((XRControl)this.xrLabelBasketID).Visible = false;

                ((Band)this.DetailBand).PageBreak = PageBreak.None;                
                ((XRControl)this.xrTableMCABasket).Visible = false;

                this.xrLabel7.SizeF = new System.Drawing.SizeF(544.8533F, 23F);
                // GroupLevel labels its range as "Client Group", using the same FromDateTrade and
                // ToDateTrade parameters.
                this.xrLabel7.Text = "Client Group : " + Convert.ToString(this.FromDateTrade.Value) + " To " + Convert.ToString(this.ToDateTrade.Value);

                ((XRControl)this.GrpHdrBsktDet).Visible = false;
                ((XRControl)this.xrTableBasketID).Visible = false;
                ((XRControl)this.xrTable22).Visible = false;
                ((XRControl)this.xrTableTopMovrs).Visible = false;
                ((XRControl)this.xrTableGroupDetWise).Visible = false;
                ((XRControl)this.xrLabelTopMovers).Visible = false;
                ((XRControl)this.xrTable27).Visible = false;
                ((XRControl)this.xrTableGrpClnt).Visible = false;
                ((XRControl)this.xrTableBasktDet).Visible = false;
                ((XRControl)this.xrTableGroupLevel).Visible = true;
                ((XRControl)this.xrTableTopMovrs).Visible = false;
                ((XRControl)this.DetailBand).Visible = false;
                ((XRControl)this.xrTableAnnexGroup).Visible = false;
                ((XRControl)this.xrTableCrpAct).Visible = false;
                ((XRControl)this.xrTableExnDated).Visible = true;
                ((XRControl)this.xrTableTopMovrsDet).Visible = false;
                ((XRControl)this.xrTable18).Visible = false;
                ((XRControl)this.xrTableAnnexGrpDet).Visible = false;
                ((XRControl)this.xrTableTopMovrsSmry).Visible = false;

                // Same company header as the other modes.
                this.xrLabel28.Text = CurrentUser.CompanyName;
                this.xrLabel41.Text = CurrentUser.CompanyAddress1 + " - " + CurrentUser.CompanyAddress2;

                DataTable dtRepData = new DataTable();

                string imgUrl = HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
                // This branch does not set the picture's Sizing, so the control keeps the sizing
                // mode it already had.
                if (!string.IsNullOrWhiteSpace(imgUrl))
                    this.xrPictureClientLogo.ImageUrl = imgUrl;

                // The data file for this mode must contain the group columns renamed below.
                dtRepData.ReadXml(DataFilePath(bllBase.getDownloadPath("", false), Parameters["DataSetFileName"].Value?.ToString()));
                dtRepData.TableName = "ReportData";
                // Renames source columns to the names the other modes use, for example
                // grpclnt_grp_cd becomes BasketID. The column indexer returns null for an unknown
                // name, so any missing column here throws NullReferenceException.
                dtRepData.Columns["grpclnt_grp_cd"].ColumnName = "BasketID";
                dtRepData.Columns["GroupDesc"].ColumnName = "GroupName";
                dtRepData.Columns["grpclnt_bnfcry_cd"].ColumnName = "ClientID";
                // This line keeps the name ClientName, but it still requires that column to exist.
                dtRepData.Columns["ClientName"].ColumnName = "ClientName";
                dtRepData.Columns["grpclnt_isin"].ColumnName = "ISINCode";
                dtRepData.Columns["ISINDesc"].ColumnName = "ISINName";
                dtRepData.Columns["TrdQty"].ColumnName = "Qty";
                dtRepData.Columns["bsktclnt_min_rt"].ColumnName = "MinRate";
                // After these renames, the rate columns are available as MinRate and MaxRate.
                dtRepData.Columns["bsktclnt_mx_rt"].ColumnName = "MaxRate";
                

                // Binds the renamed table.
                this.DataSource = dtRepData;
            }
            else if (Convert.ToString(Parameters["RptMode"].Value) == "TopMovers")
            {
                ((XRControl)this.xrTable5).Visible = false;
                ((XRControl)this.XrTable5_Body).Visible = false;
                ((XRControl)this.xrTableBasketID).Visible = false;
                ((XRControl)this.xrLabelBasketID).Visible = false;

                ((Band)this.DetailBand).PageBreak = PageBreak.None;
                ((XRControl)this.xrTableMCABasket).Visible = false;

                this.xrLabel7.SizeF = new System.Drawing.SizeF(544.8533F, 23F);
                // TopMovers shows a "Trade Date : <from> To <to>" range.
                this.xrLabel7.Text = "Trade Date : " + Convert.ToString(this.FromDateTrade.Value) + " To " + Convert.ToString(this.ToDateTrade.Value);

                ((XRControl)this.GrpHdrBsktDet).Visible = false;
                ((XRControl)this.xrTableBasketID).Visible = false;
                ((XRControl)this.xrTable22).Visible = false;
                ((XRControl)this.xrTableTopMovrs).Visible = false;
                ((XRControl)this.xrTableGroupDetWise).Visible = false;
                ((XRControl)this.xrLabelTopMovers).Visible = false;
                ((XRControl)this.xrTable27).Visible = false;
                ((XRControl)this.xrTableGrpClnt).Visible = false;
                ((XRControl)this.xrTableBasktDet).Visible = true;
                ((XRControl)this.xrTableTopMovrs).Visible = true;
                ((XRControl)this.DetailBand).Visible = true;
                ((XRControl)this.xrTableAnnexGroup).Visible = false;
                ((XRControl)this.xrTableCrpAct).Visible = true;
                ((XRControl)this.xrTableTopMovrsDet).Visible = true;
                ((XRControl)this.xrTable18).Visible = false;
                ((XRControl)this.xrTableAnnexGrpDet).Visible = false;
                ((XRControl)this.xrTableTopMovrsSmry).Visible = false;
                
                // Same company header as the other modes.
                this.xrLabel28.Text = CurrentUser.CompanyName;
                this.xrLabel41.Text = CurrentUser.CompanyAddress1 + " - " + CurrentUser.CompanyAddress2;

                DataTable dtRepData = new DataTable();

                // Assigns the logo only when the URL is not blank.
                string imgUrl = HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
                if (!string.IsNullOrWhiteSpace(imgUrl))
                    this.xrPictureClientLogo.ImageUrl = imgUrl;
                this.xrPictureClientLogo.Sizing = ImageSizeMode.ZoomImage;

                // TopMovers is the only mode that reads from the upload folder. String.Replace is
                // case-sensitive and swaps every "Download" in the path, so "...\Download\"
                // becomes "...\Upload\". A folder spelled in another case would not change.
                dtRepData.ReadXml(DataFilePath(bllBase.getDownloadPath("", false).Replace("Download", "Upload"), Parameters["DataSetFileName"].Value?.ToString()));
                dtRepData.TableName = "ReportData";

                // No column renames in this mode; the file's own column names are bound as they
                // are.
                this.DataSource = dtRepData;
            }
            else if (Convert.ToString(Parameters["RptMode"].Value) == "AnnexGroup")
            {
                ((XRControl)this.xrTable5).Visible = false;
                ((XRControl)this.XrTable5_Body).Visible = false;
                ((XRControl)this.xrTableBasketID).Visible = false;
                ((XRControl)this.xrLabelBasketID).Visible = false;

                
                ((Band)this.DetailBand).PageBreak = PageBreak.None;
                ((XRControl)this.xrTableMCABasket).Visible = false;

                this.xrLabel7.SizeF = new System.Drawing.SizeF(544.8533F, 23F);
                // AnnexGroup shows only the start trade date, with no "To" part.
                this.xrLabel7.Text = "Trade Date : " + Convert.ToString(this.FromDateTrade.Value);

                ((XRControl)this.GrpHdrBsktDet).Visible = false;
                ((XRControl)this.xrTableBasketID).Visible = false;
                ((XRControl)this.xrTable22).Visible = false;
                ((XRControl)this.xrTableTopMovrs).Visible = true;
                ((XRControl)this.xrTableGroupDetWise).Visible = false;
                ((XRControl)this.xrLabelTopMovers).Visible = false;
                ((XRControl)this.DetailBand).Visible = true;
                ((XRControl)this.xrTableAnnexGroup).Visible = true;
                ((XRControl)this.xrTableCrpAct).Visible = false;
                ((XRControl)this.xrTableTopMovrsDet).Visible = false;
                ((XRControl)this.xrTable18).Visible = false;
                ((XRControl)this.xrTableAnnexGrpDet).Visible = true;
                ((XRControl)this.xrTableTopMovrsSmry).Visible = false;

                // Same company header as the other modes.
                this.xrLabel28.Text = CurrentUser.CompanyName;
                this.xrLabel41.Text = CurrentUser.CompanyAddress1 + " - " + CurrentUser.CompanyAddress2;

                DataTable dtRepData = new DataTable();

                // Assigns the logo only when the URL is not blank.
                string imgUrl = HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
                if (!string.IsNullOrWhiteSpace(imgUrl))
                    this.xrPictureClientLogo.ImageUrl = imgUrl;
                this.xrPictureClientLogo.Sizing = ImageSizeMode.ZoomImage;

                // Reads from the download folder, unlike TopMovers.
                dtRepData.ReadXml(DataFilePath(bllBase.getDownloadPath("", false), Parameters["DataSetFileName"].Value?.ToString()));
                dtRepData.TableName = "ReportData";
                
                // Binds the table under the name "ReportData", like the other modes.
                this.DataSource = dtRepData;
            }
            else if (Convert.ToString(Parameters["RptMode"].Value) == "TopMoversSummary")
            {
                ((XRControl)this.xrTable5).Visible = false;
                ((XRControl)this.XrTable5_Body).Visible = false;
                ((XRControl)this.xrTableBasketID).Visible = false;
                ((XRControl)this.xrLabelBasketID).Visible = false;

                ((Band)this.DetailBand).PageBreak = PageBreak.None;
                ((XRControl)this.xrTableMCABasket).Visible = false;

                this.xrLabel7.SizeF = new System.Drawing.SizeF(544.8533F, 23F);
                // TopMoversSummary also shows only the start trade date.
                this.xrLabel7.Text = "Trade Date : " + Convert.ToString(this.FromDateTrade.Value);

                ((XRControl)this.GrpHdrBsktDet).Visible = false;
                ((XRControl)this.xrTableBasketID).Visible = false;
                ((XRControl)this.xrTable22).Visible = false;
                ((XRControl)this.xrTableTopMovrs).Visible = false;
                ((XRControl)this.xrTableGroupDetWise).Visible = true;
                ((XRControl)this.xrLabelTopMovers).Visible = false;
                ((XRControl)this.DetailBand).Visible = true;
                ((XRControl)this.xrTableAnnexGroup).Visible = false;
                ((XRControl)this.xrTableCrpAct).Visible = false;
                ((XRControl)this.xrTableExcTrd).Visible = true;
                ((XRControl)this.xrTableTopMovrsDet).Visible = false;
                ((XRControl)this.xrTable18).Visible = false;
                ((XRControl)this.xrTableAnnexGrpDet).Visible = false;
                ((XRControl)this.xrTableTopMovrsSmry).Visible = true;

                // Same company header as the other modes.
                this.xrLabel28.Text = CurrentUser.CompanyName;
                this.xrLabel41.Text = CurrentUser.CompanyAddress1 + " - " + CurrentUser.CompanyAddress2;

                DataTable dtRepData = new DataTable();
                // Starts with an empty stream so that, when there is no current user, the length
                // check below fails and no logo is set.
                System.IO.MemoryStream mem = new System.IO.MemoryStream();
                if (CurrentUser != null)
                    mem = new bllBranoMex(CurrentUser).GetCompanyLogo(CurrentUser.FirmNumber, CurrentUser.FinancialYear);
                // The logo is only set when the call returned a non-empty stream.
                if (mem != null && mem.Length > 0)
                {
                    // GDI+ needs the source stream to stay open for as long as an image made by
                    // Image.FromStream is in use. The stream is left open here.
                    this.xrPictureClientLogo.Image = System.Drawing.Image.FromStream(mem);
                    this.xrPictureClientLogo.Sizing = ImageSizeMode.ZoomImage;
                }
                // Reads the summary data from the download folder.
                dtRepData.ReadXml(DataFilePath(bllBase.getDownloadPath("", false), Parameters["DataSetFileName"].Value?.ToString()));
                dtRepData.TableName = "ReportData";
                // Binds the table under the name "ReportData".
                this.DataSource = dtRepData;
            }
            else
            {
                ((XRControl)this.xrTable5).Visible = false;
                ((XRControl)this.XrTable5_Body).Visible = false;
                ((XRControl)this.xrTableBasketID).Visible = false;
                ((XRControl)this.xrLabelBasketID).Visible = false;
                ((Band)this.DetailBand).PageBreak = PageBreak.AfterBand;
                ((XRControl)this.xrTableTopMovrs).Visible = false;
                ((XRControl)this.xrTableGroupDetWise).Visible = false;

                // The fallback branch sets no grouping and leaves the header label with its
                // designer text. It turns on a page break after the detail band and hides only the
                // listed tables.
                this.xrLabel28.Text = CurrentUser.CompanyName;
                this.xrLabel41.Text = CurrentUser.CompanyAddress1 + " - " + CurrentUser.CompanyAddress2;

                DataTable dtRepData = new DataTable();

                // Assigns the logo only when the URL is not blank.
                string imgUrl = HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
                if (!string.IsNullOrWhiteSpace(imgUrl))
                    this.xrPictureClientLogo.ImageUrl = imgUrl;

                // Loads the fallback data the same way as the other download-folder modes.
                dtRepData.ReadXml(DataFilePath(bllBase.getDownloadPath("", false), Parameters["DataSetFileName"].Value?.ToString()));
                dtRepData.TableName = "ReportData";
                this.DataSource = dtRepData;
            }
        }

        /// <summary>
        /// Builds the full path of a report data file and keeps it inside the given folder
        /// </summary>
        /// <param name="baseFolder">folder holding the data files</param>
        /// <param name="fileName">name of the data file</param>
        /// <returns>full path of the data file</returns>
        private static string DataFilePath(string baseFolder, string fileName)
        {
            // Works out the folder that the data file must stay inside. An empty or null folder
            // means the current directory with a trailing separator. GetFullPath resolves relative
            // parts and ".." segments.
            string root = Path.GetFullPath(string.IsNullOrEmpty(baseFolder) ? "." + Path.DirectorySeparatorChar : baseFolder);
            // The folder and name are joined with no separator added, so the folder string needs
            // its trailing separator for the file to land inside it. If both are empty,
            // GetFullPath throws ArgumentException.
            string fullPath = Path.GetFullPath(baseFolder + fileName);
            // Uses a case-insensitive prefix check. With baseFolder "C:\Reports\" and fileName
            // "..\x.xml", the full path resolves to "C:\x.xml". That does not start with
            // "C:\Reports\", so the method throws UnauthorizedAccessException.
            if (!fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException("The report data file must be inside the report data folder.");
            // Returns the resolved absolute path, not the joined string.
            return fullPath;
        }

        #endregion
    }
}

/*
 * Supplies data and header content to the client report and exports it to PDF, either as one file
 * or split into one file per bookmark. The data-source handler takes client rows from one of two
 * places: an in-memory list that a compressed file can replace, or an XML dataset on disk. In both
 * paths it copies non-blank exchange parameter rows into five parallel arrays at position
 * rowCount. GetXrTable later turns entries 0 to rowCount-1 of those arrays into table rows, so the
 * arrays must be filled first. ExportSinglePdf renders the document, cuts its pages at bookmark
 * boundaries, writes each slice to its own file and reports per-client status in batches through
 * ce31033bd53cd1185b9234a823b55687f.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.IO;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Model;
using BLL;
using SolvoRa.Report.ReportService;
using System.ServiceModel;
using DevExpress.XtraReports.Parameters;

namespace SolvoRa.Report.Report
{
    public partial class ClientATGSRpt : ReportBase
    {
        /// <summary>
        /// Runs when the report asks for data and fills labels, logos, the parallel parameter
        /// arrays and DataSource in one pass. An exception at any step stops the remaining steps
        /// and is only logged, so the report renders with whatever was set before the failure.
        /// </summary>
        private void ClientATGSRpt_DataSourceDemanded(object sender, EventArgs e)
        {
            try
            {
                ctxtCompanyName.Text = CurrentUser.CompanyName.ToUpper();
                // This branch is used when the in-memory list is already set or a file name
                // parameter is given. Otherwise the data is read from the XML file in the else
                // branch.
                if (_listClientpledge != null || !string.IsNullOrWhiteSpace(Convert.ToString(lcFileName.Value)))
                {
                    var firmDocumentsPath = "";
                    // A logo URL, when found, is shared by all three logo controls. Only when it
                    // is blank is the stream cfbc68893ebf378e7f135321f30562eb7 decoded, and then
                    // only if it is non-null and not empty.
                    var imgPath = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
                    if (!string.IsNullOrWhiteSpace(imgPath))
                        c1c37e8d1afac91ac8e6ce7a2f308af8e.ImageUrl = c0b074c300b056780f0f3ad048994983e.ImageUrl = xrLogo.ImageUrl = imgPath;
                    else if (cfbc68893ebf378e7f135321f30562eb7 != null && cfbc68893ebf378e7f135321f30562eb7.Length > 0)
                    {
                        // One Image instance is assigned to all three controls, and each stretches
                        // it to its own box.
                        var logoImage = Image.FromStream(cfbc68893ebf378e7f135321f30562eb7);
                        c1c37e8d1afac91ac8e6ce7a2f308af8e.Image = logoImage;
                        c1c37e8d1afac91ac8e6ce7a2f308af8e.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                        xrLogo.Image = logoImage;
                        xrLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                        c0b074c300b056780f0f3ad048994983e.Image = logoImage;
                        c0b074c300b056780f0f3ad048994983e.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                    }
                    // Convert.ToString turns a null parameter value into an empty string, so Trim
                    // is safe here. With no file name, firmDocumentsPath stays empty, File.Exists
                    // returns false for it, and the existing _listClientpledge is used unchanged.
                    if (Convert.ToString(lcFileName.Value).Trim() != string.Empty)
                    {
                        var filename = Convert.ToString(lcFileName.Value);
                        // The file name is joined to the download folder with a backslash.
                        firmDocumentsPath = bllBase.getDownloadPath("", false) + "\\" + Convert.ToString(filename);
                    }
                    byte[] buffer = null;
                    if (File.Exists(firmDocumentsPath))
                    {
                        buffer = File.ReadAllBytes(firmDocumentsPath);
                        // When the file exists, its decompressed contents replace the in-memory
                        // list entirely.
                        _listClientpledge = Compressor.DecompExecute<List<ClientAGTSReportSC>>(buffer, "");
                    }
                    var ld = new bllLDClassLibrary(CurrentUser).getExchangeparameter(1, 0, "MAC_BSETCMCX_CURR", "", CurrentUser.EnterpriseUser, "Y", "", "");
                    for (int i = 0; i <= ld.Rows.Count - 1; i++)
                    {
                        // A row is kept when its code cut to 12 characters, or any of its three
                        // numbers, is non-blank. Example: code "ABCDEFGHIJKLMN" with blank numbers
                        // gives "ABCDEFGHIJKL", so the row is stored.
                        string containsData = ld.Rows[i]["exparacode"].ToString().PadRight(12).Substring(0, 12).Trim() + ld.Rows[i]["exnum1"].ToString().Trim() + ld.Rows[i]["exnum2"].ToString().Trim() + ld.Rows[i]["exnum3"].ToString().Trim();
                        if (containsData.Trim() != string.Empty)
                        {
                            // New entries go at index rowCount, after anything already stored. The
                            // first array keeps the full trimmed code, while the second keeps the
                            // first 12 characters padded with spaces, so "NSE" becomes "NSE"
                            // followed by nine spaces.
                            c1a9a10a479588f1185790cf95e8e624b[rowCount] = ld.Rows[i]["exparacode"].ToString().Trim();
                            cc2969cf025c6f7edee77c900f1525ae6[rowCount] = ld.Rows[i]["exparacode"].ToString().PadRight(12).Substring(0, 12);
                            ced3827955229c63eb2625c137ce6ba73[rowCount] = ld.Rows[i]["exnum1"].ToString().Trim();
                            processCCAmount[rowCount] = ld.Rows[i]["exnum2"].ToString().Trim();
                            c52e8eff6b05713dbcffd0a224fae2a30[rowCount] = ld.Rows[i]["exnum3"].ToString().Trim();
                            rowCount = rowCount + 1;
                        }
                    }

                    xrCompanyAddress.Text = "2\nREGD. OFFICE : " + CurrentUser.CompanyAddress1 + " " + CurrentUser.CompanyAddress2;
                    var ldSetupParams = new bllLDClassLibrary(CurrentUser).getsetupparameters(0, 1);
                    // Rows[0] needs at least one setup row. With none, this throws and the catch
                    // logs it before the later labels and DataSource are set.
                    var content = System.Convert.ToString(ldSetupParams.Rows[0]["websitename"]);
                    xrWebsite.Text = !string.IsNullOrWhiteSpace(content) ? "WEBSITE : " + content : string.Empty;
                    xrCorpOfficeAddress.Text = "1\nCORP. OFFICE : " + CurrentUser.CorrAddres1 + " " + CurrentUser.CorrAddress2;
                    var content1 = System.Convert.ToString(ldSetupParams.Rows[0]["vat"]);
                    // The GST part is appended only when the vat value is non-blank; with a blank
                    // vat the label is just "CIN : " plus the CIN number.
                    this.xrCinGst.Text = "CIN : " + this.CurrentUser.CINNumber + (!string.IsNullOrWhiteSpace(content1) ? ", GST : " + Convert.ToString(ldSetupParams.Rows[0]["vat"]) : string.Empty);

                    // For firm numbers MAC and MAC1, the second header block is filled and
                    // c8e626c8b8375c1642681fbb05d3290ca is placed at y 194.5417; for any other
                    // firm it is placed at y 57.5417.
                    if (this.CurrentUser.FirmNumber == "MAC" || this.CurrentUser.FirmNumber == "MAC1")
                    {
                        xrLabel35.Text = "REGD. OFFICE :";
                        this.ctxtCompanyName2.Text = CurrentUser.CompanyName.ToUpper();
                        this.txtCompanyAddress.Text = CurrentUser.CompanyAddress1 + " " + CurrentUser.CompanyAddress2;
                        this.xrLabel40.Text = "CIN : " + this.CurrentUser.CINNumber;
                        this.xrLabel47.Text = "Corporate Office :";
                        c8e626c8b8375c1642681fbb05d3290ca.LocationFloat = new DevExpress.Utils.PointFloat(16.79167F, 194.5417F);
                    }
                    else
                    {
                        c8e626c8b8375c1642681fbb05d3290ca.LocationFloat = new DevExpress.Utils.PointFloat(16.79167F, 57.5417F);
                        ctxtCompanyName.Text = CurrentUser.CompanyName.ToUpper();
                    }

                    // DataSource must be set before GetCurrentColumnValue, which reads ClientID
                    // from the current row of that source.
                    DataSource = _listClientpledge;
                    currentColumnValue = Convert.ToString(GetCurrentColumnValue("ClientID")).Trim();

                    // LoadClientDetails receives that client ID only for the same two firm
                    // numbers.
                    if (this.CurrentUser.FirmNumber == "MAC" || this.CurrentUser.FirmNumber == "MAC1")
                        LoadClientDetails(currentColumnValue);
                }
                else
                {
                    // This path uses ClientLogoUrl1 and has no stream fallback, so a blank URL
                    // leaves the logo controls as they are.
                    var imgPath = ExtensionMethods.HelperMethods.ClientLogoUrl1(CurrentUser.FirmNumber);
                    if (!string.IsNullOrWhiteSpace(imgPath))
                        c1c37e8d1afac91ac8e6ce7a2f308af8e.ImageUrl = c0b074c300b056780f0f3ad048994983e.ImageUrl = xrLogo.ImageUrl = imgPath;

                    DataTable table = new DataTable();
                    DataSet ds = new DataSet();
                    // The FileNameWithPath parameter is appended to the download folder with no
                    // separator added, and a null parameter leaves just the folder path. The
                    // dataset is read as holding the client rows in its first table, plus tables
                    // named Table1 and setupparameters.
                    ds.ReadXml(bllBase.getDownloadPath("", false) + Parameters["FileNameWithPath"].Value?.ToString());
                    // Renaming Client to ClientID lets the ClientID lookup below work the same on
                    // either data source.
                    if (ds.Tables[0] != null && ds.Tables[0].Columns.Contains("Client")) ds.Tables[0].Columns["Client"].ColumnName = "ClientID";
                    table = ds.Tables[0];
                    DataSource = table;
                    // Table1 supplies the exchange parameters, with the same columns and the same
                    // keep rule as the database path.
                    for (int i = 0; i <= ds.Tables["Table1"].Rows.Count - 1; i++)
                    {
                        string containsData = ds.Tables["Table1"].Rows[i]["exparacode"].ToString().PadRight(12).Substring(0, 12).Trim() + ds.Tables["Table1"].Rows[i]["exnum1"].ToString().Trim() + ds.Tables["Table1"].Rows[i]["exnum2"].ToString().Trim() + ds.Tables["Table1"].Rows[i]["exnum3"].ToString().Trim();
                        if (containsData.Trim() != string.Empty)
                        {
                            c1a9a10a479588f1185790cf95e8e624b[rowCount] = ds.Tables["Table1"].Rows[i]["exparacode"].ToString().Trim();
                            cc2969cf025c6f7edee77c900f1525ae6[rowCount] = ds.Tables["Table1"].Rows[i]["exparacode"].ToString().PadRight(12).Substring(0, 12);
                            ced3827955229c63eb2625c137ce6ba73[rowCount] = ds.Tables["Table1"].Rows[i]["exnum1"].ToString().Trim();
                            processCCAmount[rowCount] = ds.Tables["Table1"].Rows[i]["exnum2"].ToString().Trim();
                            c52e8eff6b05713dbcffd0a224fae2a30[rowCount] = ds.Tables["Table1"].Rows[i]["exnum3"].ToString().Trim();
                            rowCount = rowCount + 1;
                        }
                    }

                    xrCompanyAddress.Text = "2\nREGD. OFFICE : " + CurrentUser.CompanyAddress1 + " " + CurrentUser.CompanyAddress2;
                    // Setup values come from the dataset's setupparameters table rather than a
                    // database call, and the same one-row requirement holds.
                    var ldSetupParams = ds.Tables["setupparameters"];
                    var content = System.Convert.ToString(ldSetupParams.Rows[0]["websitename"]);
                    xrWebsite.Text = !string.IsNullOrWhiteSpace(content) ? "WEBSITE : " + content : string.Empty;
                    xrCorpOfficeAddress.Text = "1\nCORP. OFFICE : " + CurrentUser.CorrAddres1 + " " + CurrentUser.CorrAddress2;
                    var content1 = System.Convert.ToString(ldSetupParams.Rows[0]["vat"]);
                    this.xrCinGst.Text = "CIN : " + this.CurrentUser.CINNumber + (!string.IsNullOrWhiteSpace(content1) ? ", GST : " + Convert.ToString(ldSetupParams.Rows[0]["vat"]) : string.Empty);

                    if (this.CurrentUser.FirmNumber == "MAC" || this.CurrentUser.FirmNumber == "MAC1")
                    {
                        xrLabel35.Text = "REGD. OFFICE :";
                        this.ctxtCompanyName2.Text = CurrentUser.CompanyName.ToUpper();
                        this.txtCompanyAddress.Text = CurrentUser.CompanyAddress1 + " " + CurrentUser.CompanyAddress2;
                        this.xrLabel40.Text = "CIN : " + this.CurrentUser.CINNumber;
                        this.xrLabel47.Text = "Corporate Office :";
                        c8e626c8b8375c1642681fbb05d3290ca.LocationFloat = new DevExpress.Utils.PointFloat(16.79167F, 194.5417F);
                    }
                    else
                    {
                        c8e626c8b8375c1642681fbb05d3290ca.LocationFloat = new DevExpress.Utils.PointFloat(16.79167F, 57.5417F);
                        ctxtCompanyName.Text = CurrentUser.CompanyName.ToUpper();
                    }


                    DataSource = table;
                    // ClientID is present here only if the first table had a Client or ClientID
                    // column.
                    currentColumnValue = Convert.ToString(GetCurrentColumnValue("ClientID")).Trim();

                    if (this.CurrentUser.FirmNumber == "MAC" || this.CurrentUser.FirmNumber == "MAC1")
                        LoadClientDetails(currentColumnValue);
                }
            }
            catch (Exception ex)
            {

                // Only the message and stack trace are kept; nothing is rethrown, so the caller
                // sees no error.
                bllBase.WriteLog("Error In ClientATGSRpt_BeforePrint", ex.Message + Environment.NewLine + ex.StackTrace, "", true, true);
            }
        }

        /// <summary>
        /// Shows or hides the run-date pair and the run-time pair of controls according to the
        /// user's settings; each pair shares one flag.
        /// </summary>
        private void ReportInfo_BeforePrint()
        {
            c26cb548325ae042ac81873e9172a515e.Visible = c4605937b7285b350d525e2b6ac7600d8.Visible = CurrentUser.ShowRunDate;
            c6bf906f99b09a0b2ed6d8a80db52a237.Visible = cf685f46a373f9b4097633d3abef889a1.Visible = CurrentUser.ShowRunTime;
        }
        #region Public Methods
        /// <summary>
        /// Writes the whole report to a single PDF at FileName.
        /// </summary>
        public void ExportPdf(string FileName)
        {
            this.ExportToPdf(FileName);
        }

        /// <summary>
        /// CreateDocument builds the pages first, because the bookmark nodes and page list read
        /// below exist only after rendering. An empty selectedText yields one PDF at FilePath and
        /// an empty _client; otherwise each bookmark becomes its own file.
        /// </summary>
        public void ExportSinglePdf(string FilePath, string DownloadFile, string selectedText, DateTime tdTransdate, out List<string> _client)
        {
            this.CreateDocument();
            _client = new List<string>();
            if (selectedText == "")
                this.ExportToPdf(FilePath);
            else
            {
                List<BookmarkNode> bookmarkNodes = this.Pages[0].Document.BookmarkNodes.Cast<BookmarkNode>().ToList();
                var list = Enumerable.Range(0, bookmarkNodes.Count).ToList();
                int counter = 0;
                reportStatusEntries = new List<ReportStatus>();
                foreach (var index in list)
                {
                    BookmarkNode node = bookmarkNodes[index];
                    XtraReport g_rpt = new XtraReport();

                    int startIndex = node.Page.OriginalIndex;
                    // Each bookmark covers the pages from its own page to the one before the next
                    // bookmark, and the last bookmark runs to the final page. Example: bookmarks
                    // on pages 0, 3 and 7 of 10 give slices 0-2, 3-6 and 7-9.
                    int endIndex = index == bookmarkNodes.Count - 1 ? this.Pages.Count - 1 : bookmarkNodes[index + 1].Page.OriginalIndex - 1;

                    g_rpt.Pages.AddRange(this.Pages.Where(x => x.Index >= startIndex && x.Index <= endIndex).Select(x => x).ToList());

                    string valuetobeused = node.Text.Trim();

                    // Every ".pdf" in FilePath is replaced, so the file lands in year, month and
                    // day subfolders under a folder named after the base name, and the trimmed
                    // bookmark text becomes the file name. Example: D:\R\atgs.pdf with bookmark
                    // C01 gives a path under D:\R\atgs\, then the date folders, ending in C01.pdf.
                    string _clientFile = FilePath.Replace(".pdf", "\\" + tdTransdate.ToString("yyyy\\\\MM\\\\dd") + "\\\\" + valuetobeused + ".pdf");
                    var exception = "";
                    try
                    {
                        g_rpt.ExportToPdf(_clientFile);
                        // Pages are cleared from the temporary report only after a successful
                        // export.
                        g_rpt.Pages.Clear();
                        // The path is added to _client once the PDF is written, even if the copy
                        // below then fails.
                        _client.Add(_clientFile);
                        if (!string.IsNullOrWhiteSpace(DownloadFile))
                        {
                            // An existing target is overwritten. A copy error is logged by the
                            // catch below, which records the message.
                            File.Copy(_clientFile, DownloadFile + "\\" + Path.GetFileName(_clientFile), true);
                        }
                    }
                    catch (Exception ex)
                    {
                        exception = ex.Message;
                        bllBase.WriteLog("Exception while export to pdf", ex.Message + Environment.NewLine + ex.StackTrace, "", true, true);
                    }
                    // Status is COMPLETED whether or not the export failed; a failure shows only
                    // as a non-empty ErrorDescription. ClientID takes the untrimmed bookmark text.
                    reportStatusEntries.Add(new ReportStatus { ClientID = node.Text, Status = "COMPLETED", FileName = _clientFile, FileLocation = _clientFile, ErrorDescription = exception });


                    // Because counter starts at 0, the first entry is sent alone. After that, a
                    // batch of 100 goes out each time counter reaches a multiple of 100. Example:
                    // 250 bookmarks send batches of 1, 100 and 100, and the remaining 49 go out
                    // after the loop.
                    if (counter % 100 == 0)
                    {
                        ce31033bd53cd1185b9234a823b55687f.Invoke(new ReportService.ReportStatusByre
                        {
                            ClientDetails = Serialization.Server.Serialize(reportStatusEntries)
                        });
                        // A fresh list starts each batch, so no entry is sent twice.
                        reportStatusEntries = new List<ReportStatus>();
                    }
                    counter++;
                }
                // Sends whatever is left after the last full batch.
                if (reportStatusEntries != null && reportStatusEntries.Count > 0)
                {
                    ce31033bd53cd1185b9234a823b55687f.Invoke(new ReportService.ReportStatusByre
                    {
                        ClientDetails = Serialization.Server.Serialize(reportStatusEntries)
                    });
                    reportStatusEntries = new List<ReportStatus>();
                }


            }

        }
        /// <summary>
        /// The body is empty, so handling this event changes nothing.
        /// </summary>
        private void ClientATGSRpt_BeforeExportEach(object sender, CancelEventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Builds one table row per stored parameter entry, from index 0 to rowCount-1, by passing
        /// the five parallel arrays at the same index to GenerateRow. With rowCount at 0 the table
        /// has no rows, so the result reflects data only after the data-source handler has filled
        /// the arrays.
        /// </summary>
        private XRTable GetXrTable()
        {

            #region Table
            var table = new XRTable();
            table.BeginInit();
            for (var i = 0; i < rowCount; i++)
            {
                table.Rows.Add(GenerateRow(c1a9a10a479588f1185790cf95e8e624b[i], cc2969cf025c6f7edee77c900f1525ae6[i], ced3827955229c63eb2625c137ce6ba73[i], processCCAmount[i], c52e8eff6b05713dbcffd0a224fae2a30[i]));
            }
            // XrTable_BeforePrint is hooked on each new table, and AdjustSize runs before EndInit
            // closes the initialization begun above.
            table.BeforePrint += this.XrTable_BeforePrint;
            table.AdjustSize();
            table.EndInit();
            #endregion

            return table;
        }
    }
}

/*
 * Turns a built ledger report into one PDF per client, binds the ledger data, and fills labels
 * while printing. ExportSinglePdf builds the document, cuts its pages at each top-level bookmark,
 * writes each client's pages to their own file, and passes per-client status records to
 * ReportStatusByreHandler in batches. XtraReport1_DataSourceDemanded picks a logo, copies header
 * and footer text from the loaded DataSet, and, when lcAAAA holds a client code, swaps moRpt for a
 * five-table copy that holds only that client's rows. ExportPdf stores that code in lcAAAA before
 * exporting, so lcAAAA must be set before the data-source handler runs. The Binding handlers store
 * balances in lnDrBalance and lnCrBalance, and the group BeforePrint handlers read them to show
 * the net amounts.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using SolvoRa.Report.ReportService;
using Serialization;

namespace FenraTo.Web.Reports
{
    public partial class SEBIRptFinLedger_Galvinia : XtraReport
    {

        /// <summary>
        /// Writes one PDF per client to FilePath with "$ClientCode$" expanded, optionally copies
        /// each file into DownloadFile, and returns the written paths in _client. A file whose
        /// export or copy fails is not added to _client but still gets a "Failed" status record.
        /// </summary>
        public void ExportSinglePdf(string FilePath, string DownloadFile,out List<string> _client)
        {
            // The document must be created first so that Pages and the bookmark tree exist to be
            // split.
            CreateDocument();
            _client = new List<string>();
            List<BookmarkNode> bookmarkNodes = Pages[0].Document.BookmarkNodes.Cast<BookmarkNode>().ToList();
            // Each index stands for one bookmark, and each bookmark starts one client's page
            // range.
            List<int> IndexRange = Enumerable.Range(0, bookmarkNodes.Count()).ToList();
            int c = 0;
            lstReportStatus = new List<Model.ReportStatus>();
            string oldClient = string.Empty;
            using (var indexEnumerator = IndexRange.GetEnumerator())
            {
                while (indexEnumerator.MoveNext())
                {
                    var i = indexEnumerator.Current;
                    BookmarkNode bookmark = bookmarkNodes[i];
                    int lnIndexFrom = bookmark.PageIndex;
                    // A range ends one page before the next bookmark, and the last range ends at
                    // the final page. Example: bookmarks on pages 0, 3 and 7 of a 10-page document
                    // give the ranges 0–2, 3–6 and 7–9.
                    int lnIndexTo = i == bookmarkNodes.Count() - 1 ? Pages.Count - 1 : bookmarkNodes[i + 1].PageIndex - 1;
                    XtraReport rptInstance = new XtraReport();
                    rptInstance.Pages.AddRange(Pages.Where(x => x.Index >= lnIndexFrom && x.Index <= lnIndexTo).Select(x => x).ToList());
                    string _cCLientCode = bookmark.Text.Trim();
                    // A bookmark whose text matches the last exported client is skipped, so two
                    // neighbouring bookmarks for the same client produce only one file. oldClient
                    // changes only after a successful export, so a failed client is tried again at
                    // its next neighbouring bookmark.
                    if (_cCLientCode != oldClient)
                    {
                        // Example: FilePath "Ledger$ClientCode$.pdf" with client "A01" becomes
                        // "Ledger_A01_dd-MM-yyyy$ClientCode$.pdf", with the Report_LDate date in
                        // that format. The token itself stays at the end of the name.
                        string _client_FilePath = FilePath.Replace(
                            "$ClientCode$",
                            "_" + _cCLientCode + "_" + Convert.ToDateTime(Parameters["Report_LDate"].Value).ToString("dd-MM-yyyy") + "$ClientCode$"
                            );
                        string exceptionMsg = string.Empty;
                        try
                        {
                            rptInstance.ExportToPdf(_client_FilePath);
                            oldClient = bookmark.Text.Trim();
                            _client.Add(_client_FilePath);
                            // DownloadFile is used as a plain prefix with the file name appended,
                            // so it must end with a directory separator. An existing target is
                            // overwritten.
                            if (!string.IsNullOrWhiteSpace(DownloadFile))
                            { File.Copy(_client_FilePath, DownloadFile + Path.GetFileName(_client_FilePath), true); }
                        }
                        catch (Exception ex)
                        {
                            // Only the message is kept, and it is written into the status record
                            // for this client instead of stopping the loop.
                            exceptionMsg = ex.Message;
                        }
                        // ClientID takes the untrimmed bookmark text, while the file name uses the
                        // trimmed code.
                        lstReportStatus.Add(new Model.ReportStatus { ClientID = bookmark.Text, Status = string.IsNullOrEmpty(exceptionMsg) ? "Success" : "Failed", FileName = Path.GetFileName(_client_FilePath), FileLocation = _client_FilePath, ErrorDescription = exceptionMsg });
                        // c counts clients written so far, starting at 0. So the first batch is
                        // sent after the first client, and later batches after the 101st, the
                        // 201st, and so on.
                        if (c % 100 == 0)
                        {
                            ReportStatusByreHandler.Invoke(new ReportStatusByre() { ClientDetails = Server.Serialize(lstReportStatus) });
                            // A new list starts each batch, so every status record is sent only
                            // once.
                            lstReportStatus = new List<Model.ReportStatus>();
                        }
                        c++;
                    }
                }
            }
            // Sends any records left after the last full batch.
            if (lstReportStatus != null && lstReportStatus.Count > 0)
                ReportStatusByreHandler.Invoke(new ReportStatusByre() { ClientDetails = Server.Serialize(lstReportStatus) });
        }

        /// <summary>
        /// Exports the whole report for the single client in pcClientCode. Nothing happens when
        /// FileName is blank.
        /// </summary>
        public void ExportPdf(string FileName)
        {

            if (!string.IsNullOrWhiteSpace(FileName))
            {
                string ClientCode = Convert.ToString(pcClientCode.Value);
                // Setting lcAAAA makes the data-source handler filter every table down to this
                // client's rows.
                lcAAAA = ClientCode;
                this.ExportToPdf(FileName);
            }
        }
        /// <summary>
        /// For one firm number, hides two labels and two page-info controls.
        /// </summary>
        void AssignColumnCaption()
        {
            if (foFirmDetails.FirmNumber == "SEBI")
            {
                xrLabel42.Visible = false;
                xrPageInfo8.Visible = false;
                xrLabel40.Visible = false;
                xrPageInfo9.Visible = false;
            }
        }
        /// <summary>
        /// Fills the report controls and binds its data. It reads the firm's header and footer
        /// fields from moRpt before a client filter can replace moRpt, because the filtered copy
        /// has no "ms_master" table.
        /// </summary>
        private void XtraReport1_DataSourceDemanded(object sender, EventArgs e)
        {
            AssignColumnCaption();
            // Logo order: a URL for the firm comes first, then the image stream
            // foCompanyLogoImage, then the image in foclsFirm.
            cClientLogoUrl = ExtensionMethods.HelperMethods.ClientLogoUrl1(foFirmDetails.FirmNumber);
            if (!string.IsNullOrWhiteSpace(cClientLogoUrl))
                xrPictureBox1.ImageUrl = cClientLogoUrl;
            else if (foCompanyLogoImage != null && foCompanyLogoImage.Length > 0)
            {
                xrPictureBox1.Image = System.Drawing.Image.FromStream(foCompanyLogoImage);
                xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            }
            else if (foclsFirm != null)
            {
                xrPictureBox1.Image = foclsFirm;
                xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            }
            // Loads the DataSet only when none was supplied. DataSet.ReadXml(string) reads the
            // value as a file path or URL, not as XML text.
            if (moRpt == null && !string.IsNullOrWhiteSpace(Convert.ToString(lcXml.Value)))
            {
                moRpt = new DataSet();
                moRpt.ReadXml(lcXml.Value.ToString());
            }
            // Takes the name from the first row of the first table, so that table needs at least
            // one row.
            if (moRpt.Tables[0].Columns.Contains("Client_Fname"))
                cCompanyName = Convert.ToString(moRpt.Tables[0].Rows[0]["Client_Fname"]).Trim();
            // When pcSourceLink is false, four controls are hidden.
            if (!Convert.ToBoolean(Parameters["pcSourceLink"].Value))
            {
                xrLabel50.Visible = false;
                xrPageInfo7.Visible = false;
                xrLabel41.Visible = false;
                xrLabel43.Visible = false;
            }

            lcCompanayPANNo = moRpt.Tables["ms_master"].Rows[0]["PAN"].ToString().Trim();
            lcComplianceOfficer = moRpt.Tables["ParameterOPT"].Rows[0]["OFFICER"].ToString().Trim();
            lcComplianceEmailId = moRpt.Tables["ParameterOPT"].Rows[0]["EMAIL"].ToString().Trim();
            lcComplianceContact = moRpt.Tables["ParameterOPT"].Rows[0]["TELE"].ToString().Trim();
            lcHeader1 = moRpt.Tables["ms_master"].Rows[0]["header1"].ToString().Trim();
            lcHeader2 = moRpt.Tables["ms_master"].Rows[0]["header2"].ToString().Trim();
            lcHeader3 = moRpt.Tables["ms_master"].Rows[0]["header3"].ToString().Trim();
            lcLastLine1 = moRpt.Tables["ms_master"].Rows[0]["LastLine1"].ToString().Trim();
            lcLastLine2 = moRpt.Tables["ms_master"].Rows[0]["LastLine2"].ToString().Trim();
            lcLastLine3 = moRpt.Tables["ms_master"].Rows[0]["LastLine3"].ToString().Trim();
            lcLastLine4 = moRpt.Tables["ms_master"].Rows[0]["LastLine4"].ToString().Trim();
            lcLastLine5 = moRpt.Tables["ms_master"].Rows[0]["LastLine5"].ToString().Trim();
            if (!string.IsNullOrWhiteSpace(lcHeader1))
            { xrLabel56.Text = lcHeader1; }
            else
            { xrLabel56.Text = "None"; }
            if (!string.IsNullOrWhiteSpace(lcHeader2))
            { xrLabel57.Text = lcHeader2; }
            else
            { xrLabel57.Text = "None"; }
            if (!string.IsNullOrWhiteSpace(lcHeader3))
            { xrLabel58.Text = lcHeader3; }
            else
            { xrLabel58.Text = "None"; }
            if (!string.IsNullOrWhiteSpace(lcLastLine1))
            { ctxtFooterLine1.Text = lcLastLine1; }
            else
            { ctxtFooterLine1.Text = "None"; }
            if (!string.IsNullOrWhiteSpace(lcLastLine2))
            { ctxtFooterLine2.Text = lcLastLine2; }
            else
            { ctxtFooterLine2.Text = "None"; }
            if (!string.IsNullOrWhiteSpace(lcLastLine3))
            { ctxtFooterLine3.Text = lcLastLine3; }
            else
            { ctxtFooterLine3.Text = "None"; }
            if (!string.IsNullOrWhiteSpace(lcLastLine4))
            { ctxtFooterLine4.Text = lcLastLine4; }
            else
            { ctxtFooterLine4.Text = "None"; }
            if (!string.IsNullOrWhiteSpace(lcLastLine5))
                ctxtFooterLine5.Text = lcLastLine5;
            else
                ctxtFooterLine5.Text = string.Empty;
            // Only sets groupFooter3 visible; when pcShowTransactionDetails is false, its
            // visibility stays as the designer set it.
            if (Convert.ToBoolean(Parameters["pcShowTransactionDetails"].Value))
                groupFooter3.Visible = true;
            if (!string.IsNullOrWhiteSpace(lcAAAA))
            {
                // Single quotes are doubled so that a code containing an apostrophe stays one
                // literal in the DataTable.Select filter.
                string lcClientFilter = lcAAAA.Replace("'", "''");
                DataSet Mrpt = new DataSet();
                DataTable dtParam = new DataTable();
                DataRow[] detailRows = moRpt.Tables[0].Select("cl_code = '" + lcClientFilter + "'");
                // CopyToDataTable throws on an empty row set, so a row-less Clone with the same
                // columns is used instead.
                if (detailRows.Length > 0)
                {
                    dtParam = moRpt.Tables[0].Select("cl_code = '" + lcClientFilter + "'").CopyToDataTable();
                }
                else
                { dtParam = moRpt.Tables[0].Clone(); }
                DataTable dt1 = new DataTable();
                // The ledger table is matched on its "category" column, not on "cl_code".
                DataRow[] detailRows1 = moRpt.Tables[1].Select("category = '" + lcClientFilter + "'");
                if (detailRows1.Length > 0)
                {
                    dt1 = moRpt.Tables[1].Select("category = '" + lcClientFilter + "'").CopyToDataTable();
                }
                else
                { dt1 = moRpt.Tables[1].Clone(); }
                DataTable dt2 = new DataTable();
                DataRow[] detailRows2 = moRpt.Tables[2].Select("cl_code = '" + lcClientFilter + "'");
                if (detailRows2.Length > 0)
                {
                    dt2 = moRpt.Tables[2].Select("cl_code = '" + lcClientFilter + "'").CopyToDataTable();
                }
                else
                { dt2 = moRpt.Tables[2].Clone(); }
                // Tables 3 and 4 are copied whole because a DataTable can belong to only one
                // DataSet at a time.
                DataTable dt3 = moRpt.Tables[3].Rows.Count != 0 ? moRpt.Tables[3].Select().CopyToDataTable() : moRpt.Tables[3].Clone();

                DataTable dt4 = moRpt.Tables[4].Rows.Count != 0 ? moRpt.Tables[4].Select().CopyToDataTable() : moRpt.Tables[4].Clone();


                Mrpt.Tables.Add(dtParam);
                Mrpt.Tables.Add(dt1);
                Mrpt.Tables.Add(dt2);
                Mrpt.Tables.Add(dt3);
                Mrpt.Tables.Add(dt4);
                // The names set here are the ones that the relations below and the subreport
                // DataMember values look up.
                Mrpt.Tables[0].TableName = "Parameter";
                Mrpt.Tables[1].TableName = "Ledgers";
                Mrpt.Tables[2].TableName = "Transactions";
                Mrpt.Tables[3].TableName = "ParameterOPT";
                Mrpt.Tables[4].TableName = "AgingData";
                // Links each "Parameter" row by sett_no to its ledger rows (Sett_No) and its
                // transaction rows (Col1).
                DataRelation relation1 = new DataRelation("Ledgers", Mrpt.Tables["Parameter"].Columns["sett_no"], Mrpt.Tables["Ledgers"].Columns["Sett_No"]);
                DataRelation relation2 = new DataRelation("Transactions", Mrpt.Tables["Parameter"].Columns["sett_no"], Mrpt.Tables["Transactions"].Columns["Col1"]);

                Mrpt.Relations.Add(relation1);
                Mrpt.Relations.Add(relation2);
                moRpt = Mrpt;  //report dataset added here 
            }


            this.DataSource = moRpt;
            this.SubReport1.DataMember = "Ledgers";
            this.SubReport1.DataSource = this.DataSource;
            this.SubAging.DataMember = "Transactions";
            this.SubAging.DataSource = this.DataSource;
            // When pcShowLedger is false, the detail report and the summary controls are hidden.
            // In both branches each group after the first starts on a new page.
            if (!Convert.ToBoolean(pcShowLedger.Value))
            {
                xrSummaryType.Visible = false;
                DetailReport.Visible = false;
                xrSummaryType2.Visible = false;
                xrSummaryType3.Visible = false;
                xrSummaryType4.Visible = false;
                groupHeader1.PageBreak = PageBreak.BeforeBandExceptFirstEntry;
            }
            else
            {
                xrSummarySetsegment.Visible = false;
                xrSummarySetsegment1.Visible = true;
                xrSummaryType.Visible = true;
                DetailReport.Visible = true;
                DetailReport.PageBreak = PageBreak.None;
                groupHeader1.PageBreak = PageBreak.BeforeBandExceptFirstEntry;
            }
        }


        /// <summary>
        /// Shows pcCompanyName in the header whenever the parameter has a value.
        /// </summary>
        private void XtraReport_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (pcCompanyName.Value != null)
            {
                ctxtCompanyName.Text = pcCompanyName.Value.ToString();
            }
        }

        /// <summary>
        /// Chooses the contact prefix and the site text for each row from its cl_code. The "DEMAT"
        /// match ignores letter case, and the surrounding spaces are trimmed first.
        /// </summary>
        private void Detail_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Company_Code_tmp = Convert.ToString(GetCurrentColumnValue("cl_code")).Trim();
            if (Company_Code_tmp.ToUpper() == "DEMAT")
            {
                ctxtComplianceEmail_Tele.Text = ":" + " Call:";
                ctxtCompanyWebSite.Text = ":" + " www.bravizo.in";
            }
            else
            {
                ctxtComplianceEmail_Tele.Text = ":" + " Ph:";

                ctxtCompanyWebSite.Text = ":" + " www.nishconet.com";
            }

        }

        private void ReportFooter_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Shows the net debit figure from lnCrBalance as a positive number. Example: -1234.5
        /// becomes 1234.5, and in an en-US style culture it prints as "Rs.1,234.50". A zero balance
        /// leaves the amount empty.
        /// </summary>
        private void GroupFooter3_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (lnCrBalance < 0)
                lnCrBalance = lnCrBalance * -1;
            if (lnCrBalance != 0)
            {
                xrLabel33.Text = "NET DR Amount :";
                xrDrBalAma.Text = string.Format("Rs.{0:n}", lnCrBalance);
            }
            else
            {
                xrDrBalAma.Text = string.Empty;
            }
        }

        /// <summary>
        /// Shows lnDrBalance as the net credit figure without changing its sign. When the balance
        /// is zero, the amount is left blank, while xrLabel33 keeps its earlier text.
        /// </summary>
        private void GroupHeader3_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (lnDrBalance != 0)
            {
                xrLabel33.Text = "NET CR Amount :";
                xrCrBalAma.Text = string.Format("Rs.{0:n}", lnDrBalance);
            }
            else
            {
                xrCrBalAma.Text = string.Empty;
            }
        }

        /// <summary>
        /// Stores the value bound to xrCrBalAma so that GroupHeader3_BeforePrint can read it.
        /// </summary>
        private void xrCrBalAma_Binding(object sender, BindingEventArgs e)
        {
            lnDrBalance = Convert.ToDouble(e.Value);
        }

        /// <summary>
        /// Stores the bound value so that GroupFooter3_BeforePrint can read it.
        /// </summary>
        private void xrDBalAMa_Binding(object sender, BindingEventArgs e)
        {
            lnCrBalance = Convert.ToDouble(e.Value);
        }
    }
}

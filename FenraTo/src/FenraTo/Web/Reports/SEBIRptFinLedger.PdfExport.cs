/*
 * Exports this ledger report to PDF, either as one file or as one file per bookmark, and fills in
 * the report's data and layout when its data source is demanded. ExportSinglePdf renders the whole
 * document and walks its bookmarks. For each one it copies that bookmark's page range into a new
 * report and writes it under a name built from FilePath, the bookmark text and FinStartDate,
 * sending per-file status rows in batches through reportStatusCallback. ExportPdf stores the
 * ClientId parameter in lcAAAA, which the data-source handler reads to cut the loaded DataSet down
 * to that client's rows before binding.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml;

namespace FenraTo.Web.Reports
{
    using DevExpress.XtraReports.UI;

    public partial class SEBIRptFinLedger : XtraReport
    {

        /// <summary>
        /// Splits the rendered report into one PDF per bookmark and returns the full path of each
        /// file written in _client. A bookmark's pages run from its PageIndex up to the page before
        /// the next bookmark's PageIndex, and the last bookmark runs to the final page. For
        /// example, bookmarks on pages 0, 3 and 7 of a 10-page document give the ranges 0–2, 3–6
        /// and 7–9.
        /// </summary>
        public void ExportSinglePdf(string FilePath, string DownloadFile, out List<string> _client)
        {
            string str;

            // The document has to be built first so that Pages and the bookmark tree exist before
            // they are read below.
            base.CreateDocument();
            _client = new List<string>();
            var bookmarkNodes = Pages[0].Document.BookmarkNodes.Cast<BookmarkNode>().ToList<BookmarkNode>();
            var bookmarkNodesIndex = Enumerable.Range(0, bookmarkNodes.Count).ToList<int>();
            // Counts the files handled so far, success or failure, and decides when a batch of
            // status rows is sent.
            int num = 0;
            this.lstStatus = new List<Model.ReportStatus>();
            // Holds the trimmed text of the last bookmark that exported successfully. It is
            // updated only on success, so after a failed export, a following bookmark with the
            // same text is tried again.
            str = string.Empty;
            foreach (int index in bookmarkNodesIndex)
            {
                BookmarkNode bookmarkNode = bookmarkNodes[index];
                var startPage = bookmarkNode.PageIndex;
                // Ranges come from neighbouring entries in list order, so this relies on the
                // bookmarks being listed in page order.
                var endpage = (index != bookmarkNodes.Count - 1) ? bookmarkNodes[index + 1].PageIndex - 1 : Pages.Count - 1;

                DevExpress.XtraReports.UI.XtraReport xtraReport = new XtraReport();
                xtraReport.Pages.AddRange(Pages.Where(x => x.Index >= startPage && x.Index <= endpage).Select(x => x).ToList<Page>());
                string ddd = bookmarkNode.Text.Trim();
                // When consecutive bookmarks share the same trimmed text, only the first one's
                // pages are exported. A non-adjacent repeat builds the same file name and writes
                // to that path again.
                if (ddd != str)
                {
                    // String.Replace changes every ".pdf" in the path, including any in directory
                    // names. For "out\Ledger.pdf" and bookmark "A100", the file becomes
                    // "out\Ledger_A100_" followed by FinStartDate as yyyyMMdd and ".pdf".
                    var ddd2 = FilePath.Replace(".pdf", "_" + ddd + "_" + Convert.ToDateTime(this.Parameters["FinStartDate"].Value).ToString("yyyyMMdd") + ".pdf");

                    string exception = string.Empty;

                    try
                    {
                        xtraReport.ExportToPdf(ddd2);
                        str = bookmarkNode.Text.Trim();

                        _client.Add(ddd2);
                        if (!string.IsNullOrWhiteSpace(DownloadFile))
                        {
                            // DownloadFile is joined to the file name by plain concatenation, so
                            // it must already end in a separator. An existing target is
                            // overwritten.
                            File.Copy(ddd2, DownloadFile + Path.GetFileName(ddd2), true);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Only the message is kept and the loop moves on to the next bookmark, so
                        // one failed file does not stop the others.
                        exception = ex.Message;
                    }

                    // A row is added whether or not the export failed. Status is "Failed" when it
                    // did, with the message in ErrorDescription.
                    this.lstStatus.Add(new Model.ReportStatus() { ClientID = bookmarkNode.Text, Status = string.IsNullOrEmpty(exception) ? "Success" : "Failed", FileName = Path.GetFileName(ddd2), FileLocation = ddd2, ErrorDescription = exception });
                    // The test is true when num is 0, so the first row is sent on its own. After
                    // that, rows for files 1–100 go out together when num reaches 100, then files
                    // 101–200, and so on.
                    if (num % 100 == 0)
                    {
                        SolvoRa.Report.ReportService.ReportStatusByre _ReportStatus = new SolvoRa.Report.ReportService.ReportStatusByre()
                        {
                            ClientDetails = Serialization.Server.Serialize(this.lstStatus)
                        };
                        reportStatusCallback.Invoke(_ReportStatus);
                        // The list is replaced after each send so no row is reported twice.
                        this.lstStatus = new List<Model.ReportStatus>();
                    }
                    num++;
                }


            }
            // Sends the rows left over after the last full batch, if any.
            if (this.lstStatus != null && this.lstStatus.Count > 0)
                reportStatusCallback.Invoke(new SolvoRa.Report.ReportService.ReportStatusByre()
                {
                    ClientDetails = Serialization.Server.Serialize(this.lstStatus)
                });
        }

        /// <summary>
        /// Does nothing for a null or blank FileName. The client id is stored before exporting so
        /// that the data-source handler filters to that client. An empty ClientId leaves lcAAAA
        /// empty, and the full data set is used.
        /// </summary>
        public void ExportPdf(string FileName)
        {
            if (!string.IsNullOrWhiteSpace(FileName))
            {
                string clientId = Convert.ToString(ClientId.Value);
                lcAAAA = clientId;
                base.ExportToPdf(FileName);
            }
        }

        /// <summary>
        /// Hides two label and page-info pairs only for the firm number matched here.
        /// </summary>
        private void HideRunningPageInfo()
        {
            if (firmInfo.FirmNumber == StringResources.Get(13053))
            {
                xrLabel42.Visible = false;
                xrPageInfo8.Visible = false;
                xrLabel40.Visible = false;
                xrPageInfo9.Visible = false;
            }
        }

        private void SEBIRptFinLedger_DataSourceDemanded(object sender, EventArgs e)
        {
            // The special message is read from the 21st part (index 20) of the split text. With
            // fewer than 21 parts, ctxtSplMsg keeps its designed text, and a whitespace-only part
            // becomes an empty string.
            string[] messageParts = reportMessages.Split(new string[] { StringResources.Get(156091) }, StringSplitOptions.None);
            if (!(messageParts.Length < 21))
            {
                ctxtSplMsg.Text = string.IsNullOrWhiteSpace(messageParts[20]) ? "" : messageParts[20];
            }

            if (firmInfo.FirmNumber == StringResources.Get(12402))
            {
                ctxtFooterLine6.Visible = ctxtFooterLine7.Visible = ctxtFooterLine8.Visible = ctxtFooterLine9.Visible = ctxtFooterLine10.Visible = ctxtFooterLine11.Visible = ctxtFooterLine12.Visible = ctxtFooterLine13.Visible = ctxtFooterLine14.Visible = ctxtFooterLine15.Visible = false;
            }

            if (firmInfo != null && (firmInfo.FirmNumber == StringResources.Get(645024) || firmInfo.FirmNumber == StringResources.Get(645045)))
            {
                ctxtFooterLine5.Text = "";
                ctxtFooterLine6.Visible = ctxtFooterLine8.Visible = ctxtFooterLine9.Visible = ctxtFooterLine12.Visible = ctxtFooterLine14.Visible = false;
            }

            HideRunningPageInfo();

            if (firmInfo != null)
            {
                // Each address is shown as its two parts joined by a separator string.
                ctxtRegOff.Text = firmInfo.CompanyAddress1 + StringResources.Get(2154) + firmInfo.CompanyAddress2;
                ctxtCorrAdd.Text = firmInfo.CorrAddres1 + StringResources.Get(2154) + firmInfo.CorrAddress2;
            }

            // The logo source is chosen in this order: a firm-specific URL, then a non-empty
            // logoStream, then logoImage. If none is available, picLogo keeps its designed
            // content.
            string logoUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(firmInfo.FirmNumber);
            if (!string.IsNullOrWhiteSpace(logoUrl))
            {
                picLogo.ImageUrl = logoUrl;
            }
            else if (logoStream != null && logoStream.Length > 0L)
            {
                picLogo.Image = Image.FromStream(logoStream);
                picLogo.Sizing = ImageSizeMode.StretchImage;
            }
            else if (logoImage != null)
            {
                picLogo.Image = logoImage;
                picLogo.Sizing = ImageSizeMode.StretchImage;
            }

            // The XML file is read only when no DataSet has been supplied and the XmlFilePath
            // parameter is non-blank. DTDs are rejected and no external resources are resolved
            // while reading.
            if (moRpt == null && !string.IsNullOrWhiteSpace(Convert.ToString(XmlFilePath.Value)))
            {
                moRpt = new DataSet();
                XmlReaderSettings xmlSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                using (XmlReader xmlReader = XmlReader.Create(XmlFilePath.Value.ToString(), xmlSettings))
                {
                    moRpt.ReadXml(xmlReader);
                }
            }

            // When this boolean parameter is false, four page-info controls are hidden.
            if (!Convert.ToBoolean(Parameters[StringResources.Get(354916)].Value))
            {
                xrLabel50.Visible = false;
                xrPageInfo7.Visible = false;
                xrLabel41.Visible = false;
                xrLabel43.Visible = false;
            }

            // These values come from the first row of two named tables, so each of those tables
            // needs at least one row. Values are trimmed before they are tested for blanks below.
            lcCompanayPANNo = moRpt.Tables[StringResources.Get(353421)].Rows[0][StringResources.Get(462424)].ToString().Trim();
            lcComplianceOfficer = moRpt.Tables[StringResources.Get(353386)].Rows[0][StringResources.Get(156329)].ToString().Trim();
            lcComplianceEmailId = moRpt.Tables[StringResources.Get(353386)].Rows[0][StringResources.Get(156366)].ToString().Trim();
            lcComplianceContact = moRpt.Tables[StringResources.Get(353386)].Rows[0][StringResources.Get(382733)].ToString().Trim();
            lcHeader1 = moRpt.Tables[StringResources.Get(353421)].Rows[0][StringResources.Get(382386)].ToString().Trim();
            lcHeader2 = moRpt.Tables[StringResources.Get(353421)].Rows[0][StringResources.Get(382415)].ToString().Trim();
            lcHeader3 = moRpt.Tables[StringResources.Get(353421)].Rows[0][StringResources.Get(382444)].ToString().Trim();
            lcLastLine1 = moRpt.Tables[StringResources.Get(353421)].Rows[0][StringResources.Get(382473)].ToString().Trim();
            lcLastLine2 = moRpt.Tables[StringResources.Get(353421)].Rows[0][StringResources.Get(382502)].ToString().Trim();
            lcLastLine3 = moRpt.Tables[StringResources.Get(353421)].Rows[0][StringResources.Get(382531)].ToString().Trim();
            lcLastLine4 = moRpt.Tables[StringResources.Get(353421)].Rows[0][StringResources.Get(382560)].ToString().Trim();
            lcLastLine5 = moRpt.Tables[StringResources.Get(353421)].Rows[0][StringResources.Get(382589)].ToString().Trim();

            // Each header and footer label uses the value from the data when it is non-blank and
            // otherwise falls back to a resource string.
            xrLabel56.Text = !string.IsNullOrWhiteSpace(lcHeader1) ? lcHeader1 : StringResources.Get(587534);
            xrLabel57.Text = !string.IsNullOrWhiteSpace(lcHeader2) ? lcHeader2 : StringResources.Get(645617);
            xrLabel58.Text = !string.IsNullOrWhiteSpace(lcHeader3) ? lcHeader3 : StringResources.Get(588128);
            ctxtFooterLine1.Text = !string.IsNullOrWhiteSpace(lcLastLine1) ? lcLastLine1 : StringResources.Get(588183);
            ctxtFooterLine2.Text = !string.IsNullOrWhiteSpace(lcLastLine2) ? lcLastLine2 : StringResources.Get(588461);
            ctxtFooterLine3.Text = !string.IsNullOrWhiteSpace(lcLastLine3) ? lcLastLine3 : StringResources.Get(588733);
            ctxtFooterLine4.Text = !string.IsNullOrWhiteSpace(lcLastLine4) ? lcLastLine4 : StringResources.Get(589007);
            ctxtFooterLine5.Text = !string.IsNullOrWhiteSpace(lcLastLine5) ? lcLastLine5 : StringResources.Get(156853);

            ctxtSpecialMessage.Text = Convert.ToString(Parameters[StringResources.Get(354984)].Value);

            if (moRpt.Tables[0].Columns.Contains(StringResources.Get(462424)))
            {
                string panNo = moRpt.Tables[0].Rows[0][StringResources.Get(462424)].ToString();
                if (!string.IsNullOrWhiteSpace(panNo))
                {
                    panNo = panNo.Trim();
                    // Keeps the first and last two characters and stars out the rest, so
                    // "ABCDEFGHIJ" becomes "AB******IJ". A trimmed value shorter than four
                    // characters gives a negative star count, which throws
                    // ArgumentOutOfRangeException.
                    ctxtFooterLine14.Text = StringResources.Get(589401) + panNo.Substring(0, 2) + new string('*', panNo.Length - 4) + panNo.Substring(panNo.Length - 2, 2);
                }
            }
            // The company value is shown in full, with no masking.
            ctxtFooterLine15.Text = StringResources.Get(589432) + lcCompanayPANNo;

            // This only ever turns the control on. When the parameter is false, the control keeps
            // its designed visibility.
            if (Convert.ToBoolean(Parameters[StringResources.Get(378551)].Value))
                optionalInfoControl.Visible = true;

            // Builds a data set for one client. The first three tables are each filtered by a
            // column expression built around lcAAAA, the last two are copied whole, and the tables
            // are renamed and linked by relations. moRpt is replaced, so the full data is no
            // longer held by this report afterwards.
            if (!string.IsNullOrWhiteSpace(lcAAAA))
            {
                DataSet dsClient = new DataSet();

                DataRow[] masterRows = moRpt.Tables[0].Select(StringResources.Get(384279) + lcAAAA + StringResources.Get(179251));
                // CopyToDataTable throws on an empty sequence, so no match yields a schema-only
                // clone and the report still binds.
                DataTable dtMaster = masterRows.Length != 0 ? masterRows.CopyToDataTable<DataRow>() : moRpt.Tables[0].Clone();

                DataRow[] firstDetailRows = moRpt.Tables[1].Select(StringResources.Get(645913) + lcAAAA + StringResources.Get(179251));
                DataTable dtFirstDetail = firstDetailRows.Length != 0 ? firstDetailRows.CopyToDataTable<DataRow>() : moRpt.Tables[1].Clone();

                DataRow[] secondDetailRows = moRpt.Tables[2].Select(StringResources.Get(384304) + lcAAAA + StringResources.Get(179251));
                DataTable dtSecondDetail = secondDetailRows.Length != 0 ? secondDetailRows.CopyToDataTable<DataRow>() : moRpt.Tables[2].Clone();

                // Select().CopyToDataTable throws on an empty table, so an empty table 3 or 4 is
                // cloned instead.
                DataTable dtCompliance = moRpt.Tables[3].Rows.Count != 0 ? moRpt.Tables[3].Select().CopyToDataTable<DataRow>() : moRpt.Tables[3].Clone();
                DataTable dtOther = moRpt.Tables[4].Rows.Count != 0 ? moRpt.Tables[4].Select().CopyToDataTable<DataRow>() : moRpt.Tables[4].Clone();

                dsClient.Tables.Add(dtMaster);
                dsClient.Tables.Add(dtFirstDetail);
                dsClient.Tables.Add(dtSecondDetail);
                dsClient.Tables.Add(dtCompliance);
                dsClient.Tables.Add(dtOther);
                dsClient.Tables[0].TableName = StringResources.Get(220942);
                dsClient.Tables[1].TableName = StringResources.Get(353373);
                dsClient.Tables[2].TableName = StringResources.Get(353565);
                dsClient.Tables[3].TableName = StringResources.Get(353386);
                dsClient.Tables[4].TableName = StringResources.Get(645934);

                // Both relations link the same master column to a column in each detail table. By
                // default, adding them creates constraints: master values must be unique, and each
                // non-null child value needs a matching master row, or Add throws.
                DataRelation firstRelation = new DataRelation(StringResources.Get(221112), dsClient.Tables[StringResources.Get(220942)].Columns[StringResources.Get(184727)], dsClient.Tables[StringResources.Get(353373)].Columns[StringResources.Get(150627)]);
                DataRelation secondRelation = new DataRelation(StringResources.Get(221143), dsClient.Tables[StringResources.Get(220942)].Columns[StringResources.Get(184727)], dsClient.Tables[StringResources.Get(353565)].Columns[StringResources.Get(153785)]);
                dsClient.Relations.Add(firstRelation);
                dsClient.Relations.Add(secondRelation);
                moRpt = dsClient;
            }

            // The detail reports bind by relation name, so each one shows only the rows related to
            // the current master row. When no client is set, those relation names must already
            // exist in the loaded DataSet.
            base.DataSource = moRpt;
            firstDetailReport.DataMember = StringResources.Get(221112);
            firstDetailReport.DataSource = base.DataSource;
            secondDetailReport.DataMember = StringResources.Get(221143);
            secondDetailReport.DataSource = base.DataSource;

            // Whether or not the client master band is shown, the ledger band starts a new page
            // before every entry except the first.
            if (!Convert.ToBoolean(IsClMasterVisible.Value))
            {
                clientMasterLabel1.Visible = false;
                clientMasterBand.Visible = false;
                clientMasterLabel2.Visible = false;
                clientMasterLabel3.Visible = false;
                clientMasterLabel4.Visible = false;
                ledgerBand.PageBreak = PageBreak.BeforeBandExceptFirstEntry;
            }
            else
            {
                clientSummaryLabel.Visible = false;
                clientMasterHeader.Visible = true;
                clientMasterLabel1.Visible = true;
                clientMasterBand.Visible = true;
                clientMasterBand.PageBreak = PageBreak.None;
                ledgerBand.PageBreak = PageBreak.BeforeBandExceptFirstEntry;
            }
        }

        private void ctxtCompanyName_BeforePrint(object sender, CancelEventArgs e)
        {
            // The label text is replaced only when the parameter has a value. Otherwise the label
            // keeps its bound or designed text.
            if (pCompanyName.Value != null)
            {
                ctxtCompanyName.Text = pCompanyName.Value.ToString();
            }
        }
    }
}

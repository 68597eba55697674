/*
 * Exports a pledge report and fills its per-client fields while it prints. One path writes the
 * whole rendered report to a single PDF. The other splits the pages at each bookmark, writes one
 * PDF per client, copies each to an optional download folder and sends status records through
 * ce31033bd53cd1185b9234a823b55687f in batches held in reportStatusEntries. Print handlers build
 * the address lines from the current row's columns, mask mobile numbers, append "Baht" to the
 * total and rebuild a detail table from five parallel arrays of rowCount entries.
 * FillClientAddress writes the masked number to c731c4210cd3bd6e0d1f8625a48d643a2 first and then
 * reads it back into the address texts.
 */
#pragma warning disable
using Model;
using Serialization;
using System;
using System.Collections.Generic;
using System.ComponentModel; 
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.ServiceModel;

using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;


namespace SolvoRa.Report.Report
{
    /// <summary>
    /// This Class is to Print the client pledge report to PDF form
    /// </summary>
    public partial class ClientPledgeRPT : ReportBase
    {

        /// <summary>
        /// This function is to hide/show Date and time
        /// </summary>
        private void SetRunDateTimeVisibility()
        {
            // Each CurrentUser flag sets two controls at once through the chained assignment, so
            // each pair is always shown or hidden together.
            c26cb548325ae042ac81873e9172a515e.Visible = cfaa233f3ce2db33990e620cafd6dc7cb.Visible = CurrentUser.ShowRunDate;
            c6bf906f99b09a0b2ed6d8a80db52a237.Visible = cf685f46a373f9b4097633d3abef889a1.Visible = CurrentUser.ShowRunTime;
        }

        /// <summary>
        /// Export all the client in single pdf format
        /// </summary>
        /// <param name="FileName">FileName parameter</param>

        public void ExportPdf(string FileName)
        {
            this.ExportToPdf(FileName);
        }

        /// <summary>
        /// Export all the client in multiple pdf format
        /// </summary>
        /// <param name="FilePath">FilePath parameter</param>
        /// <param name="DownloadFile">DownLoad location path</param>
        /// <param name="selectedText">selectedText parameter</param>
        /// <param name="tdTransdate">tdTransdate parameter</param>
        /// <param name="_client">_client parameter</param>
        public void ExportSinglePdf(string FilePath, string DownloadFile, string selectedText, DateTime tdTransdate, out List<string> _client)
        {
            // The document must be rendered before Pages and the bookmark nodes are read below.
            // _client is set before the branch, so the "All" path returns an empty list.
            this.CreateDocument();
            _client = new List<string>();
            if (selectedText == "All")
            {
                this.ExportToPdf(FilePath);

            }
            else
            {
                // Bookmarks come from the first page's document, so the report needs at least one
                // page. The ranges below assume the nodes are in page order.
                List<DevExpress.XtraPrinting.BookmarkNode> nodesList = this.Pages[0].Document.BookmarkNodes.Cast<DevExpress.XtraPrinting.BookmarkNode>().ToList();
                List<int> indices = Enumerable.Range(0, nodesList.Count).ToList();
                int loopCount = 0;
                reportStatusEntries = new List<ReportStatus>();
                foreach (int i in indices)
                {
                    int startInd = nodesList[i].PageIndex;
                    // Each client runs from its bookmark's page to the page before the next
                    // bookmark, and the last client runs to the final page. Example: bookmarks on
                    // pages 0, 3 and 5 of a 7-page report give ranges 0–2, 3–4 and 5–6.
                    int endInd = i != nodesList.Count - 1 ? nodesList[i + 1].PageIndex - 1 : this.Pages.Count - 1;
                    var onlyPages = this.Pages.Where(p => p.Index >= startInd && p.Index <= endInd).Select(p => p).ToList();
                    BookmarkNode bookmarkNode = nodesList[i];
                    // A temporary report holds only this client's pages so that they can be
                    // exported alone.
                    XtraReport newReport = new XtraReport();

                    newReport.Pages.AddRange(onlyPages);
                    string exportText = bookmarkNode.Text.Trim();
                    // FilePath must contain tempPDF\ for each client to get its own file. Replace
                    // swaps that folder for ClientReport\ plus a prefix, giving for example
                    // ...\ClientReport\<ddMMyyyy>_PledgeReport_A01_report.pdf for a client
                    // bookmark "A01" and a FilePath ending in tempPDF\report.pdf. Without that
                    // folder name the path is left unchanged.
                    string Document = FilePath.Replace(@"tempPDF\", @"ClientReport\" + tdTransdate.ToString(@"ddMMyyyy") + "_PledgeReport_" + exportText + "_");
                    string reportErrorDescription = string.Empty;
                    try
                    {
                        newReport.ExportToPdf(Document);
                        // The temporary report is emptied only after a successful export. On an
                        // exception this line is skipped.
                        newReport.Pages.Clear();
                        _client.Add(Document);
                        if (!string.IsNullOrWhiteSpace(DownloadFile))
                        {
                            // An existing file with the same name in the download folder is
                            // overwritten.
                            File.Copy(Document, DownloadFile + @"\" + Path.GetFileName(Document), true);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Export and copy failures are not rethrown. The client is reported as
                        // failed with the message, and the loop goes on to the next client.
                        reportErrorDescription = ex.Message;
                    }
                    // A record is added whether the export worked or not. ClientID keeps the
                    // untrimmed bookmark text, while the file name uses the trimmed text. FileName
                    // and FileLocation both hold the full path.
                    reportStatusEntries.Add(new ReportStatus { ClientID = bookmarkNode.Text, Status = string.IsNullOrEmpty(reportErrorDescription) ? "Successful" : "Failed", FileName = Document, FileLocation = Document, ErrorDescription = reportErrorDescription });
                    // A batch is sent when loopCount is 0, 100, 200 and so on. The first batch
                    // therefore holds one client and later ones hold 100. With 250 clients,
                    // batches of 1, 100 and 100 go here, and the last 49 are sent after the loop.
                    if (loopCount % 100 == 0)
                    {
                        this.ce31033bd53cd1185b9234a823b55687f.Invoke(new ReportService.ReportStatusByre { ClientDetails = Server.Serialize(reportStatusEntries) });
                        // A new list is started after each send, so no record is sent twice.
                        reportStatusEntries = new List<ReportStatus>();

                    }
                    loopCount++;
                }

                // Sends the records left over since the last multiple of 100, if there are any.
                if (reportStatusEntries != null && reportStatusEntries.Count > 0)
                {
                    this.ce31033bd53cd1185b9234a823b55687f.Invoke(new ReportService.ReportStatusByre { ClientDetails = Server.Serialize(reportStatusEntries) });
                    reportStatusEntries = new List<ReportStatus>();
                }
            }
        }


        private void IgnoreBeforePrint(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// This function is used to get the table
        /// </summary>
        /// <returns>XRTable</returns>        
        private XRTable CreateTable()
        {
            // Rows are added between BeginInit and EndInit, and AdjustSize then fits the table to
            // them.
            XRTable table = new XRTable();
            table.BeginInit();
            for (int i = 0; i < this.rowCount; i++)
            {
                // The five arrays are read at the same index. Each must hold at least rowCount
                // entries, or the lookup throws.
                XRTableRow row = this.CreateTableRow(this.c1a9a10a479588f1185790cf95e8e624b[i], this.cc2969cf025c6f7edee77c900f1525ae6[i],
                    this.ced3827955229c63eb2625c137ce6ba73[i], this.processCCAmount[i], this.c52e8eff6b05713dbcffd0a224fae2a30[i]);
                table.Rows.Add(row);
            }
            table.AdjustSize();
            table.EndInit();
            return table;
        }

        /// <summary>
        /// This function used to get the TableCell
        /// </summary>
        /// <param name="WidthF"> WidthF</param>
        /// <param name="TextAlignment">TextAlignment</param>
        /// <param name="Text">Text</param>
        /// <returns>XRTableCell</returns>        
        private XRTableCell CreateTableCell(float WidthF, TextAlignment TextAlignment, string Text)
        {
            // The cell has no border. CanGrow is false, so long text does not make the cell
            // taller, and CanShrink lets it get smaller. The fixed 5.5 pt font keeps each row
            // close to its set height of 10.
            XRTableCell tableCell = new XRTableCell();
            tableCell.Borders = BorderSide.None;
            tableCell.BorderWidth = 1F;
            tableCell.CanGrow = false;
            tableCell.CanShrink = true;
            tableCell.WidthF = WidthF;
            tableCell.StylePriority.UseBorders = false;
            tableCell.StylePriority.UseBorderWidth = false;
            tableCell.StylePriority.UsePadding = false;
            tableCell.StylePriority.UseTextAlignment = false;
            tableCell.TextAlignment = TextAlignment;
            tableCell.Text = Text;
            tableCell.ForeColor = Color.Black;
            tableCell.Font = new Font("Open Sans", 5.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            return tableCell;
        }


        /// <summary>
        /// This function used to get the TableRow
        /// </summary>
        /// <param name="Col1"> Col1</param>
        /// <param name="Col2">Col2</param>
        /// <param name="Col3">Col3</param>
        /// <param name="Col4">Col4</param>
        /// <param name="Col5">Col5</param>
        /// <returns>XRTableRow</returns>        
        private XRTableRow CreateTableRow(string Col1, string Col2, string Col3, string Col4, string Col5)
        {
            // The first cell is always empty, so Col1 to Col5 go into cells two to six. The widths
            // add up to 797: 25 + 45 + 90 + 250 + 240 + 147.
            XRTableRow tableRow1 = new XRTableRow();
            tableRow1.HeightF = 10F;
            //---------Col1-----------  
            tableRow1.Cells.Add(this.CreateTableCell(25F, TextAlignment.MiddleLeft,
                "")
            );
            //---------Col2----------- 
            tableRow1.Cells.Add(this.CreateTableCell(45F, TextAlignment.MiddleLeft,
                Col1)
            );
            //---------Col3-----------
            tableRow1.Cells.Add(this.CreateTableCell(90F, TextAlignment.MiddleLeft,
                Col2)
            );
            //---------Col4-----------
            tableRow1.Cells.Add(this.CreateTableCell(250F, TextAlignment.MiddleLeft,
                Col3)
            );
            //---------Col5-----------
            tableRow1.Cells.Add(this.CreateTableCell(240F, TextAlignment.MiddleLeft,
                Col4)
            );
            //---------Col6-----------
            tableRow1.Cells.Add(this.CreateTableCell(147F, TextAlignment.MiddleLeft,
                Col5)
            );
            return tableRow1;
        }

        /// <summary>
        /// This function is to Add Table row to the Header
        /// </summary>
        private void AddTableToGroupHeader(object sender, CancelEventArgs e)
        {

            // Each call first clears the table built by the previous call and resets the height to
            // zero, so tables do not pile up and the new table's size sets the height.
            c70e3c0dfabdcb91712cc1ccd53c6eb04.HeightF = 0F;
            //remove prevoously added table/controls
            if (c70e3c0dfabdcb91712cc1ccd53c6eb04.Controls.Count > 0)
            {
                while (c70e3c0dfabdcb91712cc1ccd53c6eb04.Controls.Count > 0)
                {
                    c70e3c0dfabdcb91712cc1ccd53c6eb04.Controls.RemoveAt(0);
                }
            }
            // The table is built from the arrays' current contents each time this handler runs.
            c70e3c0dfabdcb91712cc1ccd53c6eb04.Controls.Add(this.CreateTable());
        }

        /// <summary>
        /// This function is to fill the client address and mobile no
        /// </summary>
        private void FillClientAddress(object sender, CancelEventArgs e)
        {
            // This field keeps the raw, untrimmed value. The next field is trimmed and then
            // masked. If the column value is null, ToString throws here. A DBNull value becomes an
            // empty string.
            this.c74247d7b1a041c7f919f59e76657be9f = GetCurrentColumnValue("Mobile_no").ToString();
            this.c731c4210cd3bd6e0d1f8625a48d643a2 = GetCurrentColumnValue("Mobile_no").ToString().Trim();
            if (!string.IsNullOrWhiteSpace(c731c4210cd3bd6e0d1f8625a48d643a2) && this.c731c4210cd3bd6e0d1f8625a48d643a2.Length >= 4)
            {
                // Keeps the first two and last two characters and replaces the rest with
                // asterisks. For example, "0812345678" becomes "08******78". A 4-character number
                // is left unchanged, and shorter numbers are not masked.
                this.c731c4210cd3bd6e0d1f8625a48d643a2 = this.c731c4210cd3bd6e0d1f8625a48d643a2.Substring(0, 2) + new string('*', this.c731c4210cd3bd6e0d1f8625a48d643a2.Length - 4) + this.c731c4210cd3bd6e0d1f8625a48d643a2.Substring(this.c731c4210cd3bd6e0d1f8625a48d643a2.Length - 2, 2);
            }
            //------------if only the second address line has value-------------
            if (GetCurrentColumnValue("ADDRESS1").ToString().Trim() == string.Empty)
            {
                // In this branch ADDRESS1 is empty, so the first line always shows ADDRESS2.
                xrClientAddress1.Text = (GetCurrentColumnValue("ADDRESS1").ToString().Trim()) == string.Empty ?
                       (GetCurrentColumnValue("ADDRESS2").ToString().Trim()) : (GetCurrentColumnValue("ADDRESS1").ToString().Trim());
                ctxtClientAddress2.Text = (GetCurrentColumnValue("ADDRESS2").ToString().Trim()) == string.Empty ?
                       (GetCurrentColumnValue("CITY").ToString().Trim()) : (GetCurrentColumnValue("ADDRESS2").ToString().Trim());
                // When CITY is empty, this line takes the province, postcode and mobile number,
                // and the line after it takes the masked number. Only the masked number
                // appears in the text here and in the next assignment.
                ctxtClientAddress3.Text = (GetCurrentColumnValue("CITY").ToString().Trim()) == string.Empty ?
                       (GetCurrentColumnValue("ST_PROVINCE").ToString().Trim()) + " " + (GetCurrentColumnValue("POSTCODE").ToString().Trim()) + " " + this.c731c4210cd3bd6e0d1f8625a48d643a2 :
                       (GetCurrentColumnValue("CITY").ToString().Trim());
                // When CITY is empty this line shows only the masked number. Otherwise it shows
                // the province with a space when one is present, then the postcode, country and
                // masked number. Example: an empty province, postcode "10110", country "TH" and
                // number "08******78" give "10110 TH 08******78".
                c4649459b20b3473d4b0a1849bb8b5198.Text = (GetCurrentColumnValue("CITY").ToString().Trim()) == string.Empty ?
                       "Mobile No:" + this.c731c4210cd3bd6e0d1f8625a48d643a2 :
                       ((GetCurrentColumnValue("ST_PROVINCE").ToString().Trim()) == string.Empty ? "" : (GetCurrentColumnValue("ST_PROVINCE").ToString().Trim()) + " ") +
                       (GetCurrentColumnValue("POSTCODE").ToString().Trim()) + " " + (GetCurrentColumnValue("COUNTRY").ToString().Trim()) + " " + this.c731c4210cd3bd6e0d1f8625a48d643a2;

                // The mobile line is left blank when the text above starts with "THA" (an ordinal,
                // case-sensitive match). Otherwise it repeats the masked number.
                c7409247c279395a211b73f082c00e972.Text = c4649459b20b3473d4b0a1849bb8b5198.Text.StartsWith("THA", StringComparison.Ordinal) ? "" : "Mobile No:" + this.c731c4210cd3bd6e0d1f8625a48d643a2;

            }
            else
            {
                // This branch runs when ADDRESS1 has text, so the first line shows ADDRESS1. The
                // remaining lines follow the same fallbacks as the other branch: ADDRESS2 then
                // CITY, and CITY then province, postcode and number.
                xrClientAddress1.Text = (GetCurrentColumnValue("ADDRESS1").ToString().Trim()) == string.Empty ?
                        (GetCurrentColumnValue("ADDRESS2").ToString().Trim()) : (GetCurrentColumnValue("ADDRESS1").ToString().Trim());
                ctxtClientAddress2.Text = (GetCurrentColumnValue("ADDRESS2").ToString().Trim()) == string.Empty ?
                       (GetCurrentColumnValue("CITY").ToString().Trim()) : (GetCurrentColumnValue("ADDRESS2").ToString().Trim());
                ctxtClientAddress3.Text = (GetCurrentColumnValue("CITY").ToString().Trim()) == string.Empty ?
                       (GetCurrentColumnValue("ST_PROVINCE").ToString().Trim()) + " " + (GetCurrentColumnValue("POSTCODE").ToString().Trim()) + " " + this.c731c4210cd3bd6e0d1f8625a48d643a2 :
                       (GetCurrentColumnValue("CITY").ToString().Trim());
                c4649459b20b3473d4b0a1849bb8b5198.Text = (GetCurrentColumnValue("CITY").ToString().Trim()) == string.Empty ?
                       "Mobile No:" + this.c731c4210cd3bd6e0d1f8625a48d643a2 :
                       ((GetCurrentColumnValue("ST_PROVINCE").ToString().Trim()) == string.Empty ? "" : (GetCurrentColumnValue("ST_PROVINCE").ToString().Trim()) + " ") +
                       (GetCurrentColumnValue("POSTCODE").ToString().Trim()) + " " + (GetCurrentColumnValue("COUNTRY").ToString().Trim()) + " " + this.c731c4210cd3bd6e0d1f8625a48d643a2;
                // This uses the same "THA" prefix test as the other branch, applied to the text
                // set just above.
                c7409247c279395a211b73f082c00e972.Text = c4649459b20b3473d4b0a1849bb8b5198.Text.StartsWith("THA", StringComparison.Ordinal) ? "" : "Mobile No:" + this.c731c4210cd3bd6e0d1f8625a48d643a2;
            }
        }

        /// <summary>
        ///  This function is to show the total amount in Baht
        /// </summary>
        /// 

        private void FormatTotalAmount(object sender, CancelEventArgs e)
        {
            double ValueInPlainText = 0.00;
            // The column value is parsed as a double using the current culture. Text that is not a
            // number throws a FormatException.
            ValueInPlainText = Convert.ToDouble(GetCurrentColumnValue("TOTAL_AMOUNT").ToString());
            // Both branches give the same text. double.ToString drops trailing zeros, so 1500.00
            // shows as "1500 Baht" and 1500.5 as "1500.5 Baht".
            if (ValueInPlainText > 0)
                xrAmountInWords.Text = Convert.ToString(ValueInPlainText.ToString() + " Baht");
            else
                xrAmountInWords.Text = Convert.ToString(ValueInPlainText.ToString() + " Baht");
        }

        /// <summary>
        ///  This function is masking Client mobile no
        /// </summary>
        private void MaskMobileNo(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(ctxtMobileNo.Text))
            {
                string strMobileNo = ctxtMobileNo.Text.Trim();
                //Mask the number for the System
                string showLastFour = strMobileNo.Length > 4 ? strMobileNo.Substring(strMobileNo.Length - 4, 4) : "";
                ctxtMobileNo.Text = new string('*', Math.Max(strMobileNo.Length - 4, 0)) + showLastFour;
            }
        }
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only when disposing is true, and the base class always
            // runs its own cleanup afterwards.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }    }
}

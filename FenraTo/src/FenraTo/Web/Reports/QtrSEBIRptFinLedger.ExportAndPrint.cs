/*
 * Splits a rendered ledger into one PDF per bookmarked account and reports each file's status in
 * batches, exports the whole report to a single PDF, and holds the print-time handlers that shape
 * labels and totals. ExportSinglePdf renders the document itself first, because it slices the
 * rendered pages by each bookmark's page index. The balance handlers share fields: formatting
 * handlers capture the debit and credit balances, row handlers add up amounts, and total handlers
 * print sums built from those fields and then reset the amount accumulators.
 */
namespace FenraTo.Web.Reports
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;

    /// <summary>
    /// Summary description for QtrSEBIRptFinLedger.
    /// </summary>
    public partial class QtrSEBIRptFinLedger : DevExpress.XtraReports.UI.XtraReport
    {
        public void ExportSinglePdf(string FilePath, string DownloadFile, out List<string> _client)
        {
            this.CreateDocument();
            _client = new List<string>();
            // Each bookmark node marks the page where one account's section begins, so node order
            // drives the page ranges below.
            var nodes = this.Pages[0].Document.BookmarkNodes.Cast<BookmarkNode>().ToList();
            var indexes = Enumerable.Range(0, nodes.Count).ToList();
            int cntrl = 0;
            reportStatusEntries = new List<Model.ReportStatus>();
            string lcAccCode = string.Empty;
            foreach (var i in indexes)
            {
                var currentIndex = i;
                var currentpageStart = nodes[currentIndex].PageIndex;
                // A section runs from its node's page to one page before the next node, and the
                // last section runs to the final page; nodes on pages 0, 3 and 7 of 10 pages give
                // ranges 0–2, 3–6 and 7–9.
                var currentpageEnd = currentIndex != nodes.Count - 1 ? nodes[currentIndex + 1].PageIndex - 1 : this.Pages.Count - 1;
                var xtraReport1 = new XtraReport();
                xtraReport1.Pages.AddRange(this.Pages.Where(x => x.Index >= currentpageStart && x.Index <= currentpageEnd).ToList());
                string currentAccCode = nodes[currentIndex].Text.Trim();

                // Consecutive nodes with the same trimmed text are exported only once; a repeat
                // that is not adjacent builds the same file name and overwrites the earlier file.
                if (currentAccCode != lcAccCode)
                {
                    var FileName = FilePath.Replace(A.Y(156612), A.Y(645009) + currentAccCode + A.Y(156649) + Convert.ToDateTime(this.Parameters[A.Y(354815)].Value).ToString(A.Y(156632)) + A.Y(156612));
                    var lcErrorDescription = string.Empty;
                    try
                    {
                        xtraReport1.ExportToPdf(FileName);
                        // The last exported code is recorded only after a successful export, so if
                        // an export throws, a following node with the same code is tried again.
                        lcAccCode = nodes[currentIndex].Text.Trim();
                        _client.Add(FileName);
                        if (!string.IsNullOrWhiteSpace(DownloadFile))
                        {
                            // An existing target is overwritten. A copy error is recorded in the
                            // status, but the exported file stays in _client.
                            System.IO.File.Copy(FileName, DownloadFile + System.IO.Path.GetFileName(FileName), true);
                        }
                    }
                    catch (Exception ex)
                    {
                        lcErrorDescription = ex.Message;
                    }

                    // A status entry is added whether or not the export failed; ErrorDescription
                    // stays empty on success.
                    reportStatusEntries.Add(new Model.ReportStatus() { ClientID = nodes[currentIndex].Text, Status = A.Y(156675), FileName = System.IO.Path.GetFileName(FileName), FileLocation = FileName, ErrorDescription = lcErrorDescription });
                    // Because cntrl starts at 0, the first entry is sent alone, and after that a
                    // batch goes out at every hundredth count, so entries 2 to 101 form the next
                    // batch.
                    if (cntrl % 100 == 0)
                    {
                        ce31033bd53cd1185b9234a823b55687f.Invoke(new SolvoRa.Report.ReportService.ReportStatusByre() { ClientDetails = Serialization.Server.Serialize(reportStatusEntries) });
                        reportStatusEntries = new List<Model.ReportStatus>();
                    }
                    cntrl++;
                }
            }
            // Entries left over after the last full batch are sent here.
            if (reportStatusEntries != null && reportStatusEntries.Count > 0)
                ce31033bd53cd1185b9234a823b55687f.Invoke(new SolvoRa.Report.ReportService.ReportStatusByre() { ClientDetails = Serialization.Server.Serialize(reportStatusEntries) });
        }
        /// <summary>
        /// A blank or whitespace name exports nothing; otherwise the parameter value is stored in
        /// lcAAAA before the export renders the report.
        /// </summary>
        public void ExportPdf(string FileName)
        {
            if (!string.IsNullOrWhiteSpace(FileName))
            {
                string lcAccCode = Convert.ToString(ccece819277272959676005d525cfbe8b.Value);
                lcAAAA = lcAccCode;
                this.ExportToPdf(FileName);
            }
        }

        #region Event Methods
        /// <summary>
        /// Only one firm number hides the run date and time labels unconditionally; for every other
        /// firm their visibility follows the ShowRunDate and ShowRunTime flags.
        /// </summary>
        private void setTextVisible()
        {
            if (c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber == A.Y(13053))
            {
                this.xrLabel42.Visible = false;
                this.xrPageInfo8.Visible = false;

                this.xrLabel40.Visible = false;
                this.xrPageInfo9.Visible = false;
            }
            else
            {
                this.xrLabel42.Visible = this.xrPageInfo8.Visible = c4d0ff5ecbfc7bbf79a3dea8615a014f2.ShowRunDate;

                this.xrLabel40.Visible = this.xrPageInfo9.Visible = c4d0ff5ecbfc7bbf79a3dea8615a014f2.ShowRunTime;
            }
        }
        private void HandlevisViewPerBeforePrint(object sender, System.EventArgs e)
        {
            // companyDetails is treated as a delimited list, and field 20 is read only when at
            // least 21 fields exist, so a short list leaves ctxtSplMsg unchanged.
            var textArray = companyDetails.Split(new string[] { A.Y(156091) }, StringSplitOptions.None);
            if (textArray.Length > 20)
            {
                this.ctxtSplMsg.Text = string.IsNullOrWhiteSpace(textArray[20]) ? "" : textArray[20];
            }

            if (c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber == A.Y(12402))
            {
                this.ctxtFooterLine6.Visible = this.ctxtFooterLine7.Visible = this.ctxtFooterLine8.Visible = this.ctxtFooterLine9.Visible = this.ctxtFooterLine10.Visible = this.ctxtFooterLine11.Visible = this.ctxtFooterLine12.Visible = this.ctxtFooterLine13.Visible = this.ctxtFooterLine14.Visible = this.ctxtFooterLine15.Visible = false;
            }

            if (c4d0ff5ecbfc7bbf79a3dea8615a014f2 != null && (c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber == A.Y(645024) || c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber == A.Y(645045)))
            {
                this.ctxtFooterLine5.Text = "";
                this.ctxtFooterLine6.Visible = this.ctxtFooterLine8.Visible = this.ctxtFooterLine9.Visible = this.ctxtFooterLine12.Visible = this.ctxtFooterLine14.Visible = false;
            }

            setTextVisible();

            string lcLogoUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber);
            // The logo is replaced only when the helper returns a non-blank URL, so the designed
            // image stays otherwise.
            if (!string.IsNullOrWhiteSpace(lcLogoUrl))
                this.c1c37e8d1afac91ac8e6ce7a2f308af8e.ImageUrl = lcLogoUrl;

            // When this boolean parameter is false, two labels and two page-info controls are
            // hidden.
            if (!Convert.ToBoolean(this.Parameters[A.Y(354916)].Value))
            {
                this.xrLabel50.Visible = false;
                this.xrPageInfo7.Visible = false;

                this.xrLabel41.Visible = false;
                this.xrLabel43.Visible = false;
            }

            ctxtSpecialMessage.Text = Convert.ToString(this.Parameters[A.Y(354984)].Value);
        }
        private void HandleCrBalBeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The credit balance is shown as a positive value, so -250 prints as 250.
            if (lnCrBalance < 0)
                lnCrBalance = lnCrBalance * -1;

            if (lnCrBalance != 0)
            {
                // This label is also set by the debit handler, so whichever balance band prints
                // last decides its text.
                this.c646f5d50630e49a020634d09128b4cb6.Text = A.Y(603783);
                this.c264028115bd34f4b3c6d3704e5a0fdbf.Text = string.Format(A.Y(562677), lnCrBalance);
            }
            else
                this.c264028115bd34f4b3c6d3704e5a0fdbf.Text = string.Empty;
        }
        private void HandleDrBalBeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Unlike the credit balance, the debit balance keeps its sign.
            if (lnDrBalance != 0)
            {
                this.c646f5d50630e49a020634d09128b4cb6.Text = A.Y(603840);
                this.cf2a921093c6caab8458f4acf84186286.Text = string.Format(A.Y(562677), lnDrBalance);
            }
            else this.cf2a921093c6caab8458f4acf84186286.Text = string.Empty;
        }
        private void HandleDrBalFormatting(object sender, BindingEventArgs e)
        {
            // The bound value is kept for the before-print handlers and the group totals; a null
            // value converts to 0.
            lnDrBalance = Convert.ToDouble(e.Value);
        }
        private void HandleCrBalFormatting(object sender, BindingEventArgs e)
        {
            lnCrBalance = Convert.ToDouble(e.Value);
        }
        private void HandleTotalDrRowBeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            double lnVl;
            // A failed parse leaves lnVl at 0, so a blank or non-numeric cell adds nothing to the
            // total.
            double.TryParse(this.c6d496b9c0a5c9e354e35f64f0a5dedce.Text, out lnVl);
            lnDrAmount += lnVl;

            double lnVl1;
            double.TryParse(this.cadc995edbe5b57fbb34b40cc6e25af75.Text, out lnVl1);
            lnCrAmount += lnVl1;
        }
        private void HandleDrTotalBalBeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Total debit is the summed debit amounts plus the positive credit balance, so rows of
            // 100 and 50 with a credit balance of 30 print 180; the reset starts the next group
            // from zero.
            this.c6c5267c52db22ddfa8b9dbe4546edac3.Text = string.Format(A.Y(562677), (lnDrAmount + lnCrBalance));
            lnDrAmount = 0;
        }
        private void HandleCrTotalBalBeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The credit total adds the debit balance as it was captured, so a negative debit
            // balance lowers the sum.
            this.ca60811d28a03502bfe33003c75e1b203.Text = string.Format(A.Y(562677), (lnCrAmount + lnDrBalance));
            lnCrAmount = 0;
        }
        private void HandleTopRowBeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // These two controls are hidden each time the top row prints.
            this.c0b074c300b056780f0f3ad048994983e.Visible = this.xrLabel26.Visible = false;
        }
        private void HandleCityPinBeforePrint(object sender, CancelEventArgs e)
        {
            string lcCity = System.Convert.ToString(GetCurrentColumnValue(A.Y(242818))).Trim();
            string lcPin = System.Convert.ToString(GetCurrentColumnValue(A.Y(221437))).Trim();
            string lcState = System.Convert.ToString(GetCurrentColumnValue(A.Y(156875))).Trim();
            // Empty city, pin or state values are still joined with the separator, so gaps show as
            // consecutive separators.
            this.txtCityPinCodeState.Text = lcCity + A.Y(2154) + lcPin + A.Y(2154) + lcState;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose and only when it exists, and the
            // base report is always disposed afterwards.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

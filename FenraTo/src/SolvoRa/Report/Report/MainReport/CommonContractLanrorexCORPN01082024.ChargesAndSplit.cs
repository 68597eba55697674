/*
 * Sorts each row's charge amount into SummaryHelper buckets by matching its category and charge
 * name against fixed name lists, and turns the net total into words for a summary field. For two
 * firmNo values it also cuts the finished document into bookmark sections and exports them as one
 * merged PDF, adding a blank page after each section with an odd page count. It writes a text list
 * of each section's client next to the PDF. AddToSummary and OnAmountInWordsGetResult read the
 * current row's columns and netAmountTotal, so they rely on rows being bound while they run.
 * SplitAndExportByClient needs the pages and bookmarks to exist already. The three non-empty
 * methods log exceptions to a file under the base directory instead of rethrowing them.
 */
namespace SolvoRa.Report.Report.MainReport
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Model.MainReport;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using A = global::A.c93c9090fce146c51ea49e0e5f6e5008f;

    public partial class CommonContractLanrorexCORPN01082024 : DevExpress.XtraReports.UI.XtraReport
	{
        /// <summary>
        /// Adds amount to one bucket chosen by category and name. For some buckets it also adds the
        /// amount to Other, depending on a report parameter. Then, on every call, it folds the
        /// current row's percentage and tax columns into the same summary.
        /// </summary>
        private void AddToSummary(SummaryHelper summary, string chargeCategory, double amount, string chargeName)
        {
            // Each name list below is tested through its own predicate method on this matcher, and
            // all of those methods see the same ChargeName.
            ChargeNameMatcher matcher = new ChargeNameMatcher();
            matcher.ChargeName = chargeName;
            try
            {
                // Only this category goes through name matching; any other category puts the whole
                // amount into PayInPayout.
                if (chargeCategory == A.ccd1c3805b5781de7957985d36787f8bd(252538))
                {
                    // The else-if chain is ordered, so a name that fits lists in more than one
                    // branch is counted only in the first one it matches.
                    if (new[]
                        {
                            A.ccd1c3805b5781de7957985d36787f8bd(254863),
                            A.ccd1c3805b5781de7957985d36787f8bd(254882),
                            A.ccd1c3805b5781de7957985d36787f8bd(254901),
                            A.ccd1c3805b5781de7957985d36787f8bd(254920),
                            A.ccd1c3805b5781de7957985d36787f8bd(254939),
                            A.ccd1c3805b5781de7957985d36787f8bd(254958),
                            A.ccd1c3805b5781de7957985d36787f8bd(254977)
                        }.Any(matcher.c7378c3e86893489497554496068b25f7))
                    {
                        summary.IXVATO += amount;
                    }
                    else if (new[] { A.ccd1c3805b5781de7957985d36787f8bd(254996), A.ccd1c3805b5781de7957985d36787f8bd(255011) }.Any(matcher.c00d852ea80157e45bde33564ea88f1dd))
                    {
                        summary.NINSTCGST += amount;
                    }
                    else if (new[] { A.ccd1c3805b5781de7957985d36787f8bd(255026), A.ccd1c3805b5781de7957985d36787f8bd(255041) }.Any(matcher.c6af5e211159339221eb2b43564e092e0))
                    {
                        summary.NINSTSGST += amount;
                    }
                    else if (new[] { A.ccd1c3805b5781de7957985d36787f8bd(255056), A.ccd1c3805b5781de7957985d36787f8bd(255071) }.Any(matcher.c35bae7c1a82285f89e09053b11ef0833))
                    {
                        summary.NINSTIGST += amount;
                    }
                    else if (new[] { A.ccd1c3805b5781de7957985d36787f8bd(255086), A.ccd1c3805b5781de7957985d36787f8bd(255101) }.Any(matcher.c5025220e6828f7b29798f448d5f14767))
                    {
                        summary.NINSTUGST += amount;
                    }
                    else if (new[]
                        {
                            A.ccd1c3805b5781de7957985d36787f8bd(252560),
                            A.ccd1c3805b5781de7957985d36787f8bd(255116),
                            A.ccd1c3805b5781de7957985d36787f8bd(255133)
                        }.Any(matcher.cb395860e7b015127a41a53457c23e65e))
                    {
                        summary.ServiceTax += amount;
                    }
                    else if (new[]
                        {
                            A.ccd1c3805b5781de7957985d36787f8bd(255171),
                            A.ccd1c3805b5781de7957985d36787f8bd(255192),
                            A.ccd1c3805b5781de7957985d36787f8bd(255213),
                            A.ccd1c3805b5781de7957985d36787f8bd(255234),
                            A.ccd1c3805b5781de7957985d36787f8bd(255255),
                            A.ccd1c3805b5781de7957985d36787f8bd(255276),
                            A.ccd1c3805b5781de7957985d36787f8bd(255293),
                            A.ccd1c3805b5781de7957985d36787f8bd(255312),
                            A.ccd1c3805b5781de7957985d36787f8bd(255333),
                            A.ccd1c3805b5781de7957985d36787f8bd(255354),
                            A.ccd1c3805b5781de7957985d36787f8bd(255373),
                            A.ccd1c3805b5781de7957985d36787f8bd(255394),
                            A.ccd1c3805b5781de7957985d36787f8bd(255415)
                        }.Any(matcher.c3dd4921d03a6778ee526e567786752cc))
                    {
                        // When the parameter is 1 or 2, the amount lands in both
                        // ExchangeTransferCharge and Other. For example, amount 10 with parameter
                        // 2 raises each by 10. A parameter that cannot convert to Int16 throws
                        // here after the bucket has already grown, and the percentage steps are
                        // then skipped.
                        summary.ExchangeTransferCharge += amount;
                        if (Convert.ToInt16(base.Parameters[A.ccd1c3805b5781de7957985d36787f8bd(251985)].Value) == 1 || Convert.ToInt16(base.Parameters[A.ccd1c3805b5781de7957985d36787f8bd(251985)].Value) == 2)
                        {
                            summary.Other += amount;
                        }
                    }
                    else if (matcher.ChargeName == A.ccd1c3805b5781de7957985d36787f8bd(255436))
                    {
                        summary.SebiTurnoverChg += amount;
                        if (Convert.ToInt16(base.Parameters[A.ccd1c3805b5781de7957985d36787f8bd(251985)].Value) == 1 || Convert.ToInt16(base.Parameters[A.ccd1c3805b5781de7957985d36787f8bd(251985)].Value) == 2)
                        {
                            summary.Other += amount;
                        }
                    }
                    else if (new[]
                        {
                            A.ccd1c3805b5781de7957985d36787f8bd(255451),
                            A.ccd1c3805b5781de7957985d36787f8bd(255466),
                            A.ccd1c3805b5781de7957985d36787f8bd(255481),
                            A.ccd1c3805b5781de7957985d36787f8bd(255498),
                            A.ccd1c3805b5781de7957985d36787f8bd(255517)
                        }.Any(matcher.c9b5ccbdea7c5c826c83c6d9af3b1b230))
                    {
                        // Stamp duty follows the same rule as the two branches above: it is also
                        // counted into Other when the parameter is 1 or 2.
                        summary.StampDuty += amount;
                        if (Convert.ToInt16(base.Parameters[A.ccd1c3805b5781de7957985d36787f8bd(251985)].Value) == 1 || Convert.ToInt16(base.Parameters[A.ccd1c3805b5781de7957985d36787f8bd(251985)].Value) == 2)
                        {
                            summary.Other += amount;
                        }
                    }
                    else
                    {
                        // Names that match no list fall through to Other.
                        summary.Other += amount;
                    }
                }
                else
                {
                    summary.PayInPayout += amount;
                }

                // Percentages overwrite instead of adding, and only when the row value is
                // non-zero. The summary therefore keeps the last non-zero rate seen across rows,
                // and a later zero row leaves the earlier rate in place.
                if (Convert.ToDouble(base.GetCurrentColumnValue(A.ccd1c3805b5781de7957985d36787f8bd(255538))) != 0)
                {
                    summary.CGSTPERCENT = Convert.ToDouble(base.GetCurrentColumnValue(A.ccd1c3805b5781de7957985d36787f8bd(255538)));
                }

                if (Convert.ToDouble(base.GetCurrentColumnValue(A.ccd1c3805b5781de7957985d36787f8bd(255561))) != 0)
                {
                    summary.SGSTPERCENT = Convert.ToDouble(base.GetCurrentColumnValue(A.ccd1c3805b5781de7957985d36787f8bd(255561)));
                }

                if (Convert.ToDouble(base.GetCurrentColumnValue(A.ccd1c3805b5781de7957985d36787f8bd(255584))) != 0)
                {
                    summary.IGSTPERCENT = Convert.ToDouble(base.GetCurrentColumnValue(A.ccd1c3805b5781de7957985d36787f8bd(255584)));
                }

                if (Convert.ToDouble(base.GetCurrentColumnValue(A.ccd1c3805b5781de7957985d36787f8bd(255607))) != 0)
                {
                    summary.UGSTPERCENT = Convert.ToDouble(base.GetCurrentColumnValue(A.ccd1c3805b5781de7957985d36787f8bd(255607)));
                }

                // Unlike the percentages, these tax and charge columns are added. Row-level column
                // amounts stack on top of whatever the name matching already put into the same
                // bucket.
                if (Convert.ToDouble(base.GetCurrentColumnValue(A.ccd1c3805b5781de7957985d36787f8bd(255630))) != 0)
                {
                    summary.ServiceTax += Convert.ToDouble(base.GetCurrentColumnValue(A.ccd1c3805b5781de7957985d36787f8bd(255630)));
                }

                if (Convert.ToDouble(base.GetCurrentColumnValue(A.ccd1c3805b5781de7957985d36787f8bd(255680))) != 0)
                {
                    summary.ServiceTax += Convert.ToDouble(base.GetCurrentColumnValue(A.ccd1c3805b5781de7957985d36787f8bd(255680)));
                }

                if (Convert.ToDouble(base.GetCurrentColumnValue(A.ccd1c3805b5781de7957985d36787f8bd(255779))) != 0)
                {
                    summary.IXVATO += Convert.ToDouble(base.GetCurrentColumnValue(A.ccd1c3805b5781de7957985d36787f8bd(255779)));
                }

                if (Convert.ToDouble(base.GetCurrentColumnValue(A.ccd1c3805b5781de7957985d36787f8bd(255808))) != 0)
                {
                    summary.SebiTurnoverChg += Convert.ToDouble(base.GetCurrentColumnValue(A.ccd1c3805b5781de7957985d36787f8bd(255808)));
                }

                if (Convert.ToDouble(base.GetCurrentColumnValue(A.ccd1c3805b5781de7957985d36787f8bd(255841))) != 0)
                {
                    summary.ExchangeTransferCharge += Convert.ToDouble(base.GetCurrentColumnValue(A.ccd1c3805b5781de7957985d36787f8bd(255841)));
                }

                if (Convert.ToDouble(base.GetCurrentColumnValue(A.ccd1c3805b5781de7957985d36787f8bd(255874))) != 0)
                {
                    summary.StampDuty += Convert.ToDouble(base.GetCurrentColumnValue(A.ccd1c3805b5781de7957985d36787f8bd(255874)));
                }
            }
            catch (Exception ex)
            {
                // The log path comes from formatting the base directory into one format and that
                // result into a second. The message is appended, so repeated failures collect in
                // one file, and the summary stays partly updated.
                System.IO.File.AppendAllText(
                    string.Format(A.ccd1c3805b5781de7957985d36787f8bd(253789), string.Format(A.ccd1c3805b5781de7957985d36787f8bd(153714), AppDomain.CurrentDomain.BaseDirectory)),
                    A.ccd1c3805b5781de7957985d36787f8bd(220832) + ex.Message);
            }
        }

        /// <summary>
        /// Supplies a summary field's result. It formats the running netAmountTotal, applies two
        /// replacements to the text, parses it back to a double and passes that to
        /// ExtendedMethods.GetNoInWords.
        /// </summary>
        private void OnAmountInWordsGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            try
            {
                double amount = 0;
                // If parsing fails, TryParse leaves amount at 0, so the else branch runs and
                // produces words for zero instead of an error.
                bool parsed = double.TryParse(string.Format(A.ccd1c3805b5781de7957985d36787f8bd(5504), netAmountTotal).Replace(A.ccd1c3805b5781de7957985d36787f8bd(10271), A.ccd1c3805b5781de7957985d36787f8bd(2154)).Replace(A.ccd1c3805b5781de7957985d36787f8bd(150644), A.ccd1c3805b5781de7957985d36787f8bd(2154)), out amount);
                // Positive and non-positive totals use different format strings around the words.
                // A negative total reaches GetNoInWords with its sign intact.
                if (amount > 0)
                {
                    e.Result = string.Format(A.ccd1c3805b5781de7957985d36787f8bd(273749), ExtendedMethods.GetNoInWords(amount));
                    // Setting Handled makes the report show this Result instead of its own
                    // computed summary value.
                    e.Handled = true;
                }
                else
                {
                    e.Result = string.Format(A.ccd1c3805b5781de7957985d36787f8bd(256034), ExtendedMethods.GetNoInWords(amount));
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                System.IO.File.AppendAllText(
                    string.Format(A.ccd1c3805b5781de7957985d36787f8bd(253789), string.Format(A.ccd1c3805b5781de7957985d36787f8bd(153714), AppDomain.CurrentDomain.BaseDirectory)),
                    A.ccd1c3805b5781de7957985d36787f8bd(220832) + ex.Message);
            }
        }

        /// <summary>
        /// Has no body, so print progress events do nothing.
        /// </summary>
        private void OnPrintProgress(object sender, DevExpress.XtraPrinting.PrintProgressEventArgs e)
        {
        }

        /// <summary>
        /// Has no body, so pages print without per-page changes.
        /// </summary>
        private void OnPrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {
        }

        /// <summary>
        /// Runs only for two firmNo values; any other firm exports nothing here. Each bookmark
        /// starts a section that ends on the page before the next bookmark, or on the last page for
        /// the final bookmark.
        /// </summary>
        private void SplitAndExportByClient()
        {
            if (firmNo == A.ccd1c3805b5781de7957985d36787f8bd(12591) || firmNo == A.ccd1c3805b5781de7957985d36787f8bd(12612))
            {
                try
                {
                    // Section bounds come from the next bookmark in this list, so they only hold
                    // when the list is in page order.
                    List<DevExpress.XtraPrinting.BookmarkNode> bookmarks = base.Pages[0].Document.BookmarkNodes.Cast<BookmarkNode>().ToList();
                    DevExpress.XtraReports.UI.XtraReport merged = new DevExpress.XtraReports.UI.XtraReport();
                    bool hasBookmarks = false;
                    List<CommonContractLanrorexCORPN01082024.SectionClient> clients = new List<CommonContractLanrorexCORPN01082024.SectionClient>();
                    // The loop walks indices instead of items because each section needs the
                    // following bookmark's page.
                    List<int> indices = Enumerable.Range(0, bookmarks.Count).ToList();
                    List<int> blankPagePositions = new List<int>();
                    foreach (var index in indices)
                    {
                        {
                            CommonContractLanrorexCORPN01082024.cb5f69fa422d598454f72aba28ba1b9ee section = new CommonContractLanrorexCORPN01082024.cb5f69fa422d598454f72aba28ba1b9ee();
                            section.Bookmark = bookmarks[index];
                            section.FirstPageIndex = section.Bookmark.PageIndex;
                            // For example, bookmarks on pages 0, 3 and 4 in a 6-page report give
                            // sections 0–2, 3–3 and 4–5.
                            section.lastPageIndex = index == bookmarks.Count - 1 ? base.Pages.Count - 1 : bookmarks[index + 1].PageIndex - 1;
                            // The section's client is the first lstInfo entry that matches its
                            // code, or null if none matches. That value, null included, is still
                            // added to clients.
                            section.c426aa94d840003e0ea72a0e6bb62fdaf = lstInfo.Where(section.MatchesSectionCode).Select(section.cbacae4348f8ed828da3b96ad7ea87ade).FirstOrDefault();
                            section.Bookmark = null;
                            hasBookmarks = true;
                            // This count, from ContainsPage, is used only for the odd-page test.
                            // The pages copied into merged come from the section's other predicate
                            // on the next line.
                            List<DevExpress.XtraPrinting.Page> sectionPages = base.Pages.Where(section.ContainsPage).Select(w.c210b9f784a8361a7ea3a5d99c1e17a28.cf5b4bb0b98b01ce3ae5e2798d5311dd0).ToList();
                            merged.Pages.AddRange(base.Pages.Where(section.ca01338457692577c1a62eadeee144326).Select(w.c210b9f784a8361a7ea3a5d99c1e17a28.cbad55aabc8a8c827ff02bdc26a79fad1).ToArray());
                            // For an odd-length section, the current merged page count is
                            // recorded. That is the index just past the section's pages, where a
                            // blank page will go. For example, sections of 3 and 2 pages record
                            // only position 3.
                            if (sectionPages.Count % 2 != 0)
                            {
                                {
                                    blankPagePositions.Add(merged.Pages.Count);
                                }
                            }

                            clients.Add(section.c426aa94d840003e0ea72a0e6bb62fdaf);
                            section.c426aa94d840003e0ea72a0e6bb62fdaf = null;
                        }
                    }

                    if (hasBookmarks)
                    {
                        {
                            // Positions were recorded before any blank page existed, so each
                            // insert shifts later targets by one, and inserted adds that offset.
                            // For example, positions 3 and 8 become inserts at 3 and 9.
                            int inserted = 0;
                            foreach (var position in blankPagePositions)
                            {
                                {
                                    var blank = new BlankRpt();
                                    // A fresh blank report is built for each position. Its first
                                    // page is moved into merged, and its own page list is then
                                    // cleared.
                                    blank.CreateDocument();
                                    merged.Pages.Insert(position + inserted, blank.Pages.First);
                                    inserted++;
                                    blank.Pages.Clear();
                                    blank = null;
                                }
                            }

                            // A fixed prefix plus a new GUID gives each export a distinct path
                            // under the base directory. The path is then recorded in
                            // generatedFileList.
                            string pdfPath = A.ccd1c3805b5781de7957985d36787f8bd(256265) + Guid.NewGuid();
                            pdfPath = string.Format(A.ccd1c3805b5781de7957985d36787f8bd(253750), AppDomain.CurrentDomain.BaseDirectory, pdfPath);
                            merged.ExportToPdf(pdfPath);
                            generatedFileList.Add(pdfPath);
                        }
                    }

                    // With no bookmarks, merged is still empty, so all of the report's pages are
                    // added and exported as one PDF.
                    if (!hasBookmarks && base.Pages.Count > 0)
                    {
                        {
                            string allPagesPath = A.ccd1c3805b5781de7957985d36787f8bd(256265) + Guid.NewGuid();
                            allPagesPath = string.Format(A.ccd1c3805b5781de7957985d36787f8bd(253750), AppDomain.CurrentDomain.BaseDirectory, allPagesPath);
                            merged.Pages.AddRange(base.Pages);
                            merged.ExportToPdf(allPagesPath);
                            generatedFileList.Add(allPagesPath);
                        }
                    }

                    // The list file gets a header line, then one line per section in page order.
                    // AppendAllText creates the file on its first write.
                    if (clients.Count > 0)
                    {
                        {
                            string listPath = string.Format(A.ccd1c3805b5781de7957985d36787f8bd(256097), AppDomain.CurrentDomain.BaseDirectory, Guid.NewGuid());
                            System.IO.File.AppendAllText(listPath, string.Format(A.ccd1c3805b5781de7957985d36787f8bd(256166), c7ddf0de92368c40cdf09c40c077aec11.Value));
                            foreach (CommonContractLanrorexCORPN01082024.SectionClient client in clients)
                            {
                                // A null address becomes an empty string before the replacement,
                                // so a client without an address still gets a line.
                                System.IO.File.AppendAllText(listPath, string.Format(A.ccd1c3805b5781de7957985d36787f8bd(256225), client.Code, client.ClientName, (client.ClientAddress ?? "").Replace(A.ccd1c3805b5781de7957985d36787f8bd(182341), A.ccd1c3805b5781de7957985d36787f8bd(2154))));
                            }

                            generatedFileList.Add(listPath);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors here are logged with a different prefix than the other handlers.
                    // Files already added to generatedFileList stay listed.
                    System.IO.File.AppendAllText(
                        string.Format(A.ccd1c3805b5781de7957985d36787f8bd(253789), string.Format(A.ccd1c3805b5781de7957985d36787f8bd(153714), AppDomain.CurrentDomain.BaseDirectory)),
                        A.ccd1c3805b5781de7957985d36787f8bd(269264) + ex.Message);
                }
            }
        }

        /// <summary>
        /// Has no body, so printing goes ahead without a check or cancel.
        /// </summary>
        private void OnBeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
    }
}

/*
 * Builds the group footer summary for a derivatives contract report and handles several print-time
 * events. GroupFooterBeforePrint counts which of three quantity totals are nonzero, sizes the
 * footer from that count, and adds a table from CreateSummaryTable, which builds each row through
 * CreateRow and each cell through CreateCell. ReportAfterPrint inserts pages from a second report
 * at the page indexes stored in groupStartPages, plus one more at the end. Most event handlers
 * swallow every exception, so a failure leaves the affected label or footer as it was when the
 * error occurred.
 */
namespace FenraTo.Web.Reports
{
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;

    public partial class MCXDerivativesContract : SolvoRa.Report.ReportBase
    {
        private void GroupFooterBeforePrint(object sender, CancelEventArgs args)
        {
            try
            {
                // The footer collapses before the early return, so when the label matches the
                // looked-up string the footer prints with no height.
                this.GroupFooterSummary.HeightF = 0f;
                if (this.c9742623b7e8b45683b6bd5a7f0a76d31.Text.Trim() == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153142))
                {
                    return;
                }
                // This removes a table left by an earlier group, clearing up to three controls.
                // With four or more controls, none are removed.
                if (this.GroupFooterSummary.Controls.Count == 1)
                {
                    this.GroupFooterSummary.Controls.RemoveAt(0);
                }
                else if (this.GroupFooterSummary.Controls.Count == 2)
                {
                    this.GroupFooterSummary.Controls.RemoveAt(0);
                    this.GroupFooterSummary.Controls.RemoveAt(0);
                }
                else if (this.GroupFooterSummary.Controls.Count == 3)
                {
                    this.GroupFooterSummary.Controls.RemoveAt(0);
                    this.GroupFooterSummary.Controls.RemoveAt(0);
                    this.GroupFooterSummary.Controls.RemoveAt(0);
                }
                this.GroupFooterSummary.HeightF = 0f;
                // A group with exactly one detail row keeps the footer empty and zero-height.
                if (this.detailRowCount == 1.0)
                {
                    return;
                }
                // Counts how many of the buy, sell and net quantity totals are nonzero. For
                // example, totals 10, 4 and 6 give 3, so the footer is 45 high. Totals 0, 5 and -5
                // give 2, so it is 15 high.
                int d = 0;
                if (this.cc461b39952a68508cbeab56955d1c1f2 != 0.0)
                {
                    d++;
                }
                if (this.c05e1f9fd0dd2a281ad7d1862665c3e7f != 0.0)
                {
                    d++;
                }
                if (this.netQuantityTotal != 0.0)
                {
                    d++;
                }
                // A count of 0 leaves the height at 0, but a table is still added below.
                if (d == 1 | d == 2)
                {
                    this.GroupFooterSummary.HeightF = 15f;
                }
                else if (d == 3)
                {
                    this.GroupFooterSummary.HeightF = 45f;
                }
                // Arguments pass by position: sellAmountTotal goes into the buyAmount parameter,
                // and buyAmountTotal goes into sellAmount.
                this.GroupFooterSummary.Controls.Add(this.CreateSummaryTable(d, this.cc461b39952a68508cbeab56955d1c1f2, this.c05e1f9fd0dd2a281ad7d1862665c3e7f, this.netQuantityTotal, this.sellAmountTotal, this.buyAmountTotal, this.amountDifference));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The style priority flags are turned off so that this cell's own borders, padding and
        /// alignment are used instead of any report style. Every cell gets the same 7.2 pt regular
        /// font.
        /// </summary>
        private XRTableCell CreateCell(float width, TextAlignment alignment, string text)
        {
            XRTableCell cellFunds = new XRTableCell();
            cellFunds.Borders = BorderSide.None;
            cellFunds.BorderWidth = 2f;
            cellFunds.CanGrow = false;
            cellFunds.CanShrink = true;
            cellFunds.WidthF = width;
            cellFunds.StylePriority.UseBorders = false;
            cellFunds.StylePriority.UseBorderWidth = false;
            cellFunds.StylePriority.UsePadding = false;
            cellFunds.StylePriority.UseTextAlignment = false;
            cellFunds.TextAlignment = alignment;
            cellFunds.Text = text;
            cellFunds.Font = new Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 7.2f, FontStyle.Regular, GraphicsUnit.Point, 0);
            return cellFunds;
        }

        private XRTableRow CreateRow(
            string caption,
            string quantity,
            string amount,
            string side)
        {
            XRTableRow tblrow = new XRTableRow();
            // The amount arrives already formatted. It gets a looked-up prefix, is parsed back to
            // a double and is formatted again with the same pattern. If parsing fails, the
            // exception reaches GroupFooterBeforePrint's catch and no table is added.
            amount = string.Format(
                A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(174834),
                Convert.ToDouble(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297) + amount));
            tblrow.HeightF = 15f;
            // The five cell widths add up to 1140. The first cell is a blank spacer.
            tblrow.Cells.Add(this.CreateCell(278f, TextAlignment.MiddleLeft, ""));
            tblrow.Cells.Add(this.CreateCell(205f, TextAlignment.MiddleLeft, caption));
            // The buy row passes the first side code, so its quantity goes in this column. The
            // sell and net rows pass the second code and show a placeholder string here instead.
            tblrow.Cells.Add(this.CreateCell(63f, TextAlignment.MiddleRight, side == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(254571) ? quantity : A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2154)));
            tblrow.Cells.Add(this.CreateCell(59f, TextAlignment.MiddleRight, side == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(254574) ? quantity : A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2154)));
            tblrow.Cells.Add(this.CreateCell(535f, TextAlignment.MiddleRight, amount));
            return tblrow;
        }

        private XRTable CreateSummaryTable(
            int rowCount,
            double buyQuantity,
            double sellQuantity,
            double netQuantity,
            double buyAmount,
            double sellAmount,
            double netAmount)
        {
            // Rows are added between BeginInit and EndInit. AdjustSize runs before EndInit so the
            // table is sized to the rows it ended up with.
            XRTable table3 = new XRTable();
            table3.BeginInit();
            // A row is added only for a nonzero quantity, so the table has zero to three rows. For
            // buy 10, sell 4 and net 6, the rows are buy, sell, then net from the first net check.
            if (buyQuantity != 0.0)
            {
                table3.Rows.Add(this.CreateRow(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(472956), buyQuantity.ToString(), string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(174834), buyAmount), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(254571)));
            }
            if (sellQuantity != 0.0)
            {
                table3.Rows.Add(this.CreateRow(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(472975), sellQuantity.ToString(), string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(174834), sellAmount), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(254574)));
            }
            // The net row appears when the net is nonzero. It uses the
            // same side code as the sell row, so it always fills the second quantity column.
            if (netQuantity != 0.0 && buyQuantity > sellQuantity)
            {
                table3.Rows.Add(this.CreateRow(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(472884), netQuantity.ToString(), string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(174834), netAmount), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(254574)));
            }
            // This is not part of an else chain with the check above. Its else branch runs
            // whenever the net is zero or buy exceeds sell.
            if (netQuantity != 0.0 && buyQuantity <= sellQuantity)
            {
                // netQuantity is always nonzero in this branch, so the conditional always yields
                // the number.
                table3.Rows.Add(this.CreateRow(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(472884), netQuantity == 0.0 ? "" : netQuantity.ToString(), string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(174834), netAmount), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(254574)));
            }
            else if (netAmount != 0.0 && netQuantity == 0.0)
            {
                // This covers a zero net quantity with a nonzero net amount. The quantity cell
                // gets an empty string.
                table3.Rows.Add(this.CreateRow(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(472884), netQuantity == 0.0 ? "" : netQuantity.ToString(), string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(174834), netAmount), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(254574)));
            }
            table3.BeforePrint += new BeforePrintEventHandler(this.SummaryTableBeforePrint);
            table3.AdjustSize();
            table3.EndInit();
            return table3;
        }

        private void SummaryTableBeforePrint(object sender, CancelEventArgs args)
        {
        }

        private void ReportAfterPrint(object sender, EventArgs args)
        {
            try
            {
                int d = 0;
                // Each earlier insertion shifts later pages down by one, so entry e is inserted at
                // groupStartPages[e] + e - 1. For {0, 3, 7, 9} the inserts land at 3, then at 7 +
                // 1 = 8.
                for (int e = 1; e < (this.groupStartPages.Length - 1); e++)
                {
                    d++;
                    // CreateDocument runs again before each insert, so each one takes the first
                    // page of a freshly generated document.
                    this.insertPageReport.CreateDocument();
                    this.Pages.Insert(this.groupStartPages[e] + e - 1, this.insertPageReport.Pages.First);
                }
                // With fewer than three entries the loop does not run. The document is then
                // generated once here, before Pages.First is checked below.
                if (d == 0)
                {
                    this.insertPageReport.CreateDocument();
                }
                // This index is simply the last entry. For {0, 3, 7, 9} it inserts at 9 + 2 = 11.
                // An empty array throws here, and the catch skips the final page as well.
                if (this.groupStartPages[this.groupStartPages.Length - 2 + 1] > 0)
                {
                    if (this.insertPageReport.Pages.First != null)
                    {
                        this.insertPageReport.CreateDocument();
                        this.Pages.Insert(this.groupStartPages[this.groupStartPages.Length - 2 + 1] + (this.groupStartPages.Length - 2), this.insertPageReport.Pages.First);
                    }
                }
                this.insertPageReport.CreateDocument();
                // Appends one more generated page after all existing pages.
                this.Pages.Insert(this.Pages.Count, this.insertPageReport.Pages.First);
            }
            catch (Exception)
            {
            }
        }

        private void SettlementDateBeforePrint(object sender, CancelEventArgs args)
        {
            try
            {
                // The label's text is repeated on both sides of a looked-up separator string.
                this.dtxtSettlementDate.Text = this.xrLabel22.Text + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(247751) + this.xrLabel22.Text;
            }
            catch (Exception)
            {
            }
        }

        private void PercentCellBeforePrint(object sender, CancelEventArgs args)
        {
            try
            {
                double d = 0;
                // The cell text gets a looked-up prefix and is parsed. For example, 2000 with
                // ratePercent 5 gives 100. If parsing fails, the target label keeps its previous
                // text.
                double e = Convert.ToDouble(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297) + this.cca376c8a6c99dd1eb0896030e21f0642.Text.ToString());
                d = e * this.ratePercent / 100;
                this.cc41f67371326dd816978abc565f7d443.Text = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(170657), d);
            }
            catch (Exception)
            {
            }
        }

        private void ApplyEvenStyle()
        {
            // The trimmed parameter is compared with the same looked-up string that
            // GroupFooterBeforePrint checks. On a match, all three controls get the same even-row
            // style. Otherwise their even style is cleared to null.
            this.parameterValue = Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(251952)].Value.ToString().Trim();
            if (this.parameterValue == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153142))
            {
                this.caec5721492dbc6fc725421799a431a60.EvenStyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(4226);
                this.ce7002701277fcfd2d13769880e6ab70c.EvenStyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(4226);
                this.c48c0194efd75b5cb97a4744999bb5287.EvenStyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(4226);
            }
            else
            {
                this.caec5721492dbc6fc725421799a431a60.EvenStyleName = null;
                this.ce7002701277fcfd2d13769880e6ab70c.EvenStyleName = null;
                this.c48c0194efd75b5cb97a4744999bb5287.EvenStyleName = null;
            }
        }

        public System.Drawing.Image byteArrayToImage(byte[] byteArrayIn)
        {
            if (byteArrayIn == null)
            {
                return null;
            }
            // The stream is not disposed because Image.FromStream needs it open for the life of
            // the image. An empty array makes FromStream throw.
            MemoryStream ms = new MemoryStream(byteArrayIn);
            System.Drawing.Image returnImage = System.Drawing.Image.FromStream(ms);
            return returnImage;
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

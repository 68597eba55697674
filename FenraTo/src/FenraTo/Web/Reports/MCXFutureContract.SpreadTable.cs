/*
 * Drives the print-time behaviour of a DevExpress report: it picks an even-row style from the
 * Status parameter, rounds or scales cell text in BeforePrint handlers, and rebuilds a spread
 * summary table in a group footer. The footer handler clears the footer, sets its height from
 * running totals, and asks CreateSpreadTable for a new table, which builds rows through
 * CreateSpreadRow and cells through CreateCell. Each row puts its quantity and amount in either an
 * HT or an NT pair of columns. The handlers share class fields such as ratePercent, detailRowCount
 * and the totals, and those that do work swallow any exception, so a failure stops that handler
 * partway.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using DevExpress.XtraReports.UI;

namespace FenraTo.Web.Reports
{
    public partial class MCXFutureContract : SolvoRa.Report.ReportBase
    {
        #region Public methods and functions
        private void ApplyStatusStyles()
        {
            // The trimmed parameter is kept in a shared field, and the match against "New" is
            // case-sensitive, so "new" clears the styles.
            parameterValue = Parameters["Status"].Value.ToString().Trim();
            if (parameterValue == "New")
            {
                ((XRControl)caec5721492dbc6fc725421799a431a60).EvenStyleName = "Style1";
                ((XRControl)ce7002701277fcfd2d13769880e6ab70c).EvenStyleName = "Style1";
                ((XRControl)c48c0194efd75b5cb97a4744999bb5287).EvenStyleName = "Style1";

            }
            else
            {
                ((XRControl)caec5721492dbc6fc725421799a431a60).EvenStyleName = null;
                ((XRControl)ce7002701277fcfd2d13769880e6ab70c).EvenStyleName = null;
                ((XRControl)c48c0194efd75b5cb97a4744999bb5287).EvenStyleName = null;

            }
        }
        private void FirstQuantityCell_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {

                // Only the indicator value "D" triggers rounding; any other text leaves the amount
                // cell untouched.
                cellText = ((XRControl)cad4480611892f9859063995303c87ed9).Text.Trim();
                if (cellText == "D")
                {
                    // Prefixing "0" makes empty text parse as 0; text like "12.3456" becomes
                    // 12.35. Text that fails to parse with the prefix, such as a leading minus
                    // sign, throws, and the catch leaves the cell as it was.
                    double roundedValue = Math.Round(Convert.ToDouble("0"+((XRControl)c537d518123606c11ea679aeb4d5b19e6).Text.ToString()), 2);//因为没有Value属性，所以用Text属性才能通过
                    ((XRControl)c537d518123606c11ea679aeb4d5b19e6).Text = string.Format("{0}", roundedValue);
                }
            }
            catch (Exception ex)
            {
            }
            return;
        }
        private void SecondQuantityCell_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // Same rule as the first quantity cell, but the indicator text is stored in a
                // field rather than a local.
                c364b248743b4f454a0e50f413d0d324e = ((XRControl)c311d421b9b9dbf0356bd640d7affbdcb).Text.Trim();
                if (c364b248743b4f454a0e50f413d0d324e == "D")
                {
                    double roundedValue = Math.Round(Convert.ToDouble("0"+((XRControl)ccb5c4fe0ed36d27218752feed0ab35af).Text.ToString()), 2);
                    ((XRControl)ccb5c4fe0ed36d27218752feed0ab35af).Text = string.Format("{0}", roundedValue);
                }
            }
            catch (Exception ex)
            {
            }
            return;
        }
        private void PercentageCell_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                double result = 0;
                // Empty text reads as 0 through the "0" prefix, so the result is 0 rather than an
                // error.
                double baseValue = Convert.ToDouble("0"+((XRControl)cca376c8a6c99dd1eb0896030e21f0642).Text.ToString());
                // For example, 200 with ratePercent 5 gives 200 * 5 / 100 = 10.
                result = baseValue * ratePercent / 100;
                ((XRControl)cc41f67371326dd816978abc565f7d443).Text = string.Format("{0}", result);
            }
            catch (Exception ex)
            {
            }
            return;
        }
        private void SpreadFooter_BeforePrint(object sender, CancelEventArgs e)
        { 
            try
            {
                ((XRControl)GroupFooterSummary).HeightF = 0f;
                // When the row is HT the footer keeps zero height, and any table left from an
                // earlier group is not removed.
                if (((XRControl)c9742623b7e8b45683b6bd5a7f0a76d31).Text.Trim() == "HT")
                {
                    return;
                }
                //Delete App Controls
                if (((XRControl)GroupFooterSummary).Controls.Count == 1)
                {
                    ((XRControl)GroupFooterSummary).Controls.RemoveAt(0);
                }
                else if (((XRControl)GroupFooterSummary).Controls.Count == 2)
                {
                    ((XRControl)GroupFooterSummary).Controls.RemoveAt(0);
                    ((XRControl)GroupFooterSummary).Controls.RemoveAt(0);
                }
                else if (((XRControl)GroupFooterSummary).Controls.Count == 3)
                {
                    ((XRControl)GroupFooterSummary).Controls.RemoveAt(0);
                    ((XRControl)GroupFooterSummary).Controls.RemoveAt(0);
                    ((XRControl)GroupFooterSummary).Controls.RemoveAt(0);
                }
                ((XRControl)GroupFooterSummary).HeightF = 0f;
                // A group with a single detail row gets no spread table and a collapsed footer.
                if (detailRowCount == 1)
                {
                    return;
                }

                int rowCount = 0;
                // The first two totals each count as one row, and the net quantity and amount
                // difference together count as at most one, so rowCount runs from 0 to 3. For
                // example, 5, 0, 0 and 3 give 2 rows and a height of 30.
                if (cc461b39952a68508cbeab56955d1c1f2 != 0)
                    rowCount += 1;
                if (c05e1f9fd0dd2a281ad7d1862665c3e7f != 0)
                    rowCount += 1;
                if (netQuantityTotal != 0)
                    rowCount += 1;
                else if (amountDifference != 0)
                    rowCount += 1;

                // Each row is 15 high, so one row gets 15, two get 30 and three get 45. With no
                // rows the height stays 0, but an empty table is still added.
                if (rowCount == 1)
                {
                    ((XRControl)GroupFooterSummary).HeightF = 15f;
                }
                else if (rowCount == 2)
                {
                    ((XRControl)GroupFooterSummary).HeightF = 30f;
                }
                else if (rowCount == 3)
                {
                    ((XRControl)GroupFooterSummary).HeightF = 45f;
                }
                // The net quantity total becomes the butterfly quantity, the sell and buy totals
                // the contango and back amounts, and the amount difference the butterfly amount.
                int controlIndex = ((XRControl)GroupFooterSummary).Controls.Add((XRControl)CreateSpreadTable(rowCount, cc461b39952a68508cbeab56955d1c1f2, c05e1f9fd0dd2a281ad7d1862665c3e7f, netQuantityTotal, sellAmountTotal, buyAmountTotal, amountDifference));
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Builds between zero and three rows: contango on the HT side, back on the NT side, and
        /// butterfly on whichever side the comparison of the two quantities picks. When every
        /// quantity and the butterfly amount are zero, the table is empty.
        /// </summary>
        private XRTable CreateSpreadTable(int rowCount, double contangoQuantity, double backQuantity, double butterflyQuantity, double contangoAmount, double backAmount, double butterflyAmount)

        {
            XRTable table = new XRTable();
            table.BeginInit();

            if (contangoQuantity != 0)
            {
                int contangoRowIndex = table.Rows.Add(CreateSpreadRow("Contango Spread", contangoQuantity.ToString(), string.Format("{0:f}", contangoAmount), "HT"));

            }

            if (backQuantity != 0)
            {
                int backRowIndex = table.Rows.Add(CreateSpreadRow("Back Spread", backQuantity.ToString(), string.Format("{0:f}", backAmount), "NT"));
            }

            // For example, contango 10, back 4 and butterfly 6 put the butterfly row in the HT
            // columns.
            if (contangoQuantity != 0 && backQuantity != 0 && butterflyQuantity != 0 && contangoQuantity > backQuantity)
            {
                int butterflyRowIndex = table.Rows.Add(CreateSpreadRow("Butterfly Spread", butterflyQuantity.ToString(), string.Format("{0:f}", butterflyAmount), "HT"));
            }

            // This branch sends the butterfly row to the NT side when back equals or exceeds
            // contango. The else branch covers every other case, including any zero
            // quantity. When contango exceeds back, the row added above is not repeated here,
            // because the else branch also requires a zero butterfly quantity.
            if (contangoQuantity != 0 && backQuantity != 0 && butterflyQuantity != 0 && contangoQuantity <= backQuantity)
            {
                int butterflyRowIndex = table.Rows.Add(CreateSpreadRow("Butterfly Spread", butterflyQuantity == 0 ? "" : butterflyQuantity.ToString(), string.Format("{0:f}", butterflyAmount), "NT"));
            }
            else
            {
                // Covers a butterfly amount with no butterfly quantity. For example, contango 0,
                // back 0 and amount 12.5 give a row with a blank quantity on the NT side, since 0
                // > 0 is false.
                if (butterflyAmount != 0 && butterflyQuantity == 0)
                {
                    int butterflyRowIndex = table.Rows.Add(CreateSpreadRow("Butterfly Spread", butterflyQuantity == 0 ? "" : butterflyQuantity.ToString(), string.Format("{0:f}", butterflyAmount), contangoQuantity > backQuantity ? "HT" : "NT"));

                }
            }
            table.BeforePrint += new BeforePrintEventHandler(SpreadTable_BeforePrint);
            // Sizes the table to its rows and cells; rows are added between BeginInit and EndInit
            // so the layout is settled once at the end.
            table.AdjustSize();
            table.EndInit();

            return table;
        }
        private void SpreadTable_BeforePrint(object sender, CancelEventArgs e)
        {
        }
        /// <summary>
        /// Lays out six cells: a blank spacer, the caption, then HT quantity and amount, then NT
        /// quantity and amount. The cells on the side that is not chosen show "0", and a side other
        /// than HT or NT puts "0" in all four.
        /// </summary>
        private XRTableRow CreateSpreadRow(string caption, string quantity, string amount, string side)
        {
            XRTableRow row = new XRTableRow();
            // Normalises the amount to two decimals, so "1234.5" becomes "1234.50"; an amount that
            // cannot be parsed throws here.
            amount = string.Format("{0:f}", Convert.ToDouble(amount));

            // The fixed 15-unit height matches the per-row footer heights set in
            // SpreadFooter_BeforePrint.
            row.HeightF = 15f;
            int blankCellIndex = row.Cells.Add(CreateCell(215f, DevExpress.XtraPrinting.TextAlignment.MiddleLeft, ""));
            row.Cells.Add(CreateCell(105f, DevExpress.XtraPrinting.TextAlignment.MiddleLeft, caption));
            int firstQuantityCellIndex = row.Cells.Add(CreateCell(100f, DevExpress.XtraPrinting.TextAlignment.MiddleRight, (side == "HT" ? quantity : "0")));
            int firstAmountCellIndex = row.Cells.Add(CreateCell(330f, DevExpress.XtraPrinting.TextAlignment.MiddleRight, (side == "HT" ? amount : "0")));
            int secondQuantityCellIndex = row.Cells.Add(CreateCell(64f, DevExpress.XtraPrinting.TextAlignment.MiddleRight, (side == "NT" ? quantity : "0")));
            int secondAmountCellIndex = row.Cells.Add(CreateCell(327f, DevExpress.XtraPrinting.TextAlignment.MiddleRight, (side == "NT" ? amount : "0")));
            return row;
        }
        private XRTableCell CreateCell(float width, DevExpress.XtraPrinting.TextAlignment alignment, string text)
        {
            XRTableCell cell = new XRTableCell();
            cell.Borders = DevExpress.XtraPrinting.BorderSide.None;//默认情况下有下划线
            cell.BorderWidth = 2;
            // With CanGrow off, long text does not stretch the row beyond 15 units.
            cell.CanGrow = false;
            cell.CanShrink = true;
            cell.WidthF = width;
            // Turning off the style priorities lets the cell's own borders, padding and alignment
            // win over any report style.
            cell.StylePriority.UseBorders = false;
            cell.StylePriority.UseBorderWidth = false;
            cell.StylePriority.UsePadding = false;
            cell.StylePriority.UseTextAlignment = false;
            cell.TextAlignment = alignment;
            cell.Text = text;
            // Each cell gets its own Font instance in Verdana 8.
            cell.Font = new Font("Verdana", 8);
            return cell;
        }
        /// <summary>
        /// Returns null for a null array; bytes that are not a readable image make Image.FromStream
        /// throw.
        /// </summary>
        public System.Drawing.Image byteArrayToImage(byte[] byteArrayIn)
        {
            if (byteArrayIn == null)
                return null;
            // The stream is left open because Image.FromStream needs it for the lifetime of the
            // returned image.
            MemoryStream ms = new MemoryStream(byteArrayIn);
            System.Drawing.Image returnImage = System.Drawing.Image.FromStream(ms);
            return returnImage;
        }
        #region Begin, protected methods and functions
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container only on an explicit dispose, then lets
            // the base report release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion End, protected methods and functions
        #endregion
    }
}

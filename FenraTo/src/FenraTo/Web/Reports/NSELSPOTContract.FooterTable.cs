/*
 * Sizes and fills a DevExpress report's group footer summary at print time, and formats some
 * amount labels. Before the footer prints, one handler resets its height, removes up to three
 * existing footer controls and, when there is more than one detail row, adds a table built from
 * running totals. That table's rows come from CreateDailyRow, whose cells come from
 * CreateTableCell. NSELSPOTContract_Load switches the even-row style from a report parameter, and
 * a helper turns a byte array into an image.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System.IO;
using SolvoRa.Report;

namespace FenraTo.Web.Reports
{
    public partial class NSELSPOTContract : ReportBase
    {
        #region private
        /// <summary>
        /// When the label's trimmed text is "Female", the footer keeps zero height and gets no
        /// table. Any exception inside is swallowed, so the footer keeps whatever state it had
        /// reached.
        /// </summary>
        void FuncGender_XRLabel9_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                GroupFooterSummary.HeightF = 0.00F;
                if (c2494718b98fa97955ad776a2e84b2efb.Text.Trim() == "Female")
                {
                    return;
                }
                else
                {
                    // Each RemoveAt(0) shifts the remaining controls down, so repeated removal at
                    // index 0 clears them one by one.
                    if (GroupFooterSummary.Controls.Count == 1)
                        GroupFooterSummary.Controls.RemoveAt(0);
                    else if (GroupFooterSummary.Controls.Count == 2)
                    {
                        GroupFooterSummary.Controls.RemoveAt(0);
                        GroupFooterSummary.Controls.RemoveAt(0);
                    }
                    else if (GroupFooterSummary.Controls.Count == 3)
                    {
                        GroupFooterSummary.Controls.RemoveAt(0);
                        GroupFooterSummary.Controls.RemoveAt(0);
                        GroupFooterSummary.Controls.RemoveAt(0);
                    }
                }

                GroupFooterSummary.HeightF = 0.00F;
                // With a single detail row, the footer stays at zero height and no summary is
                // added.
                if (detailRowCount == 1)
                    return;

                else
                {
                    // Counts how many of the three totals are non-zero. For example, totals 100, 0
                    // and 0 give 1 and a 15-unit footer, while three non-zero totals give 15 + 25
                    // = 40. A count of zero leaves the height at 0 but still adds the table.
                    int ctr_recordCount = 0;
                    if (cc461b39952a68508cbeab56955d1c1f2 != 0)
                        ctr_recordCount++;
                    if (c05e1f9fd0dd2a281ad7d1862665c3e7f != 0)
                        ctr_recordCount++;
                    if (netQuantityTotal != 0)
                        ctr_recordCount++;

                    if (ctr_recordCount == 1 || ctr_recordCount == 2)
                        GroupFooterSummary.HeightF = 15.00F;
                    else if (ctr_recordCount == 3)
                        GroupFooterSummary.HeightF = 15.00F + (5 * 5);

                    // Arguments go by position: the first two totals become Dr_amount1 and
                    // Cr_amount1, netQuantityTotal becomes arbitration_amount, sellAmountTotal
                    // becomes pref_frequency, buyAmountTotal becomes expense_amount and
                    // amountDifference becomes GSTAmount.
                    GroupFooterSummary.Controls.Add(SubReportControl(ctr_recordCount, cc461b39952a68508cbeab56955d1c1f2, c05e1f9fd0dd2a281ad7d1862665c3e7f, netQuantityTotal, sellAmountTotal, buyAmountTotal, amountDifference));
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds a borderless Tahoma 8 cell of the given width that can shrink but not grow, so
        /// long text cannot enlarge the row.
        /// </summary>
        XRTableCell CreateTableCell(float CellWidth, TextAlignment al, string str)
        {
            XRTableCell cell = new XRTableCell();
            cell.Borders = DevExpress.XtraPrinting.BorderSide.None;
            cell.BorderWidth = 2F;
            cell.CanGrow = false;
            cell.CanShrink = true;
            cell.WidthF = CellWidth;
            cell.StylePriority.UseBorders = false;
            cell.StylePriority.UseBorderWidth = false;
            cell.StylePriority.UsePadding = false;
            cell.StylePriority.UseTextAlignment = false;
            cell.TextAlignment = al;
            cell.Text = str;

            cell.Font = new System.Drawing.Font("Tahoma", 8F);
            return cell;
        }

        /// <summary>
        /// Lays out seven cells: a blank lead cell, the Contract Note amount pair, a spacer, the
        /// title, then the Arbitration amount pair. The side that CheckFrequency does not name
        /// shows "/" in both of its amount cells.
        /// </summary>
        XRTableRow CreateDailyRow(string _tableColumnTitle, string _tableColumnDr, string _tableColumnCr, string CheckFrequency)
        {
            XRTableRow row = new XRTableRow();
            _tableColumnCr = string.Format("{0:N}", Convert.ToDouble(_tableColumnCr));
            row.HeightF = 15F;
            row.Cells.Add(CreateTableCell(206F, TextAlignment.MiddleLeft, ""));
            row.Cells.Add(CreateTableCell(66F, TextAlignment.MiddleRight, CheckFrequency == "Contract Note" ? _tableColumnDr : "/"));
            row.Cells.Add(CreateTableCell(323F, TextAlignment.MiddleRight, CheckFrequency == "Contract Note" ? _tableColumnCr : "/"));

            row.Cells.Add(CreateTableCell(10F, TextAlignment.MiddleLeft, ""));
            row.Cells.Add(CreateTableCell(153F, TextAlignment.MiddleLeft, _tableColumnTitle));
            row.Cells.Add(CreateTableCell(56F, TextAlignment.MiddleRight, CheckFrequency == "Arbitration" ? _tableColumnDr : "/"));
            row.Cells.Add(CreateTableCell(326F, TextAlignment.MiddleRight, CheckFrequency == "Arbitration" ? _tableColumnCr : "/"));
            return row;
        }

        XRTable SubReportControl(int recordcount, double Dr_amount1, double Cr_amount1, double arbitration_amount, double pref_frequency, double expense_amount, double GSTAmount)
        {
            XRTable xrTable1 = new XRTable();
            xrTable1.BeginInit();
            // An amount row is added only when its amount is non-zero, so the table may have no
            // rows.
            if (Dr_amount1 != 0)
                xrTable1.Rows.Add(CreateDailyRow("CONTRACT NOTE AMT.", Dr_amount1.ToString(), pref_frequency.ToString(), "Contract Note"));

            if (Cr_amount1 != 0)
                xrTable1.Rows.Add(CreateDailyRow("ARB AMT.", Cr_amount1.ToString(), expense_amount.ToString(), "Arbitration"));

            // The GST row goes under whichever of the two amounts is larger; when they are
            // equal it goes under arbitration.
            if (arbitration_amount != 0 && Dr_amount1 > Cr_amount1)
            {
                // Here the first amount is shown as an absolute value, and the GST value is passed
                // as its plain ToString text, which CreateDailyRow then formats.
                xrTable1.Rows.Add(CreateDailyRow("GST AMT.", Math.Abs(arbitration_amount).ToString(), string.Format("{0:N}", GSTAmount.ToString()), "Contract Note"));
            }

            // At most one GST row is added. When arbitration_amount is zero but GSTAmount is not,
            // the row has an empty first amount and goes on the side of the larger of the first
            // two amounts, or under Arbitration when they are equal.
            if (arbitration_amount != 0 && Dr_amount1 <= Cr_amount1)
            {
                xrTable1.Rows.Add(CreateDailyRow("GST AMT.", arbitration_amount == 0 ? "" : arbitration_amount.ToString(), string.Format("{0:N}", GSTAmount), "Arbitration"));
            }
            else if (GSTAmount != 0 && arbitration_amount == 0)
            {
                xrTable1.Rows.Add(CreateDailyRow("GST AMT.", arbitration_amount == 0 ? "" : arbitration_amount.ToString(), string.Format("{0:N}", GSTAmount), (Dr_amount1 > Cr_amount1 ? "Contract Note" : "Arbitration")));
            }
            xrTable1.BeforePrint += new BeforePrintEventHandler(this.NoDatafoundSubreportControlDescription_BeforePrint);

            // AdjustSize fits the table to the rows just added, before EndInit closes the
            // initialization begun with BeginInit.
            xrTable1.AdjustSize();
            xrTable1.EndInit();
            return xrTable1;

        }

        void NoDatafoundSubreportControlDescription_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Acts only when the checked cell reads exactly "0.00". The "0" prefix makes empty text
        /// parse as zero, e.g. "1234.567" → "01234.567" → 1234.57 → "1,234.57". A parse failure is
        /// swallowed and the label keeps its text.
        /// </summary>
        void FuncDrAmount_Label_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                cellText = c264028115bd34f4b3c6d3704e5a0fdbf.Text.Trim();
                if (cellText == "0.00")
                {
                    double dr = Math.Round(Convert.ToDouble("0" + c6c5267c52db22ddfa8b9dbe4546edac3.Text.ToString()), 2);
                    c6c5267c52db22ddfa8b9dbe4546edac3.Text = string.Format("{0:N}", dr);
                    return;
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Applies the same "0.00" check and rounding to the other amount label.
        /// </summary>
        void FuncCrAmount_Label_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                cellText = c264028115bd34f4b3c6d3704e5a0fdbf.Text.Trim();
                if (cellText == "0.00")
                {
                    double cr = Math.Round(Convert.ToDouble("0" + cca376c8a6c99dd1eb0896030e21f0642.Text.ToString()), 2);
                    cca376c8a6c99dd1eb0896030e21f0642.Text = string.Format("{0:N}", cr);
                    return;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// When the cArbitration parameter is "Female", three controls get the "ViewStyle" even-row
        /// style. Any other value clears it, so their even rows use the normal style.
        /// </summary>
        private void NSELSPOTContract_Load()
        {
            parameterValue = ((object)Parameters["cArbitration"].Value).ToString().Trim();
            if (parameterValue == "Female")
            {
                caec5721492dbc6fc725421799a431a60.EvenStyleName = "ViewStyle";
                ce7002701277fcfd2d13769880e6ab70c.EvenStyleName = "ViewStyle";
                c48c0194efd75b5cb97a4744999bb5287.EvenStyleName = "ViewStyle";
            }
            else
            {
                caec5721492dbc6fc725421799a431a60.EvenStyleName = null;
                ce7002701277fcfd2d13769880e6ab70c.EvenStyleName = null;
                c48c0194efd75b5cb97a4744999bb5287.EvenStyleName = null;
            }
        }

        /// <summary>
        /// Returns null for null input. The MemoryStream is left open because GDI+ needs the stream
        /// to stay readable for the image's lifetime.
        /// </summary>
        public System.Drawing.Image byteArrayToImage(byte[] byteArrayIn)
        {
            if (byteArrayIn == null)
                return null;

            System.IO.MemoryStream ms = new System.IO.MemoryStream(byteArrayIn);
            System.Drawing.Image returnImage = System.Drawing.Image.FromStream(ms);
            return returnImage;
        }

        #endregion
        /// <summary>
        /// Disposes designer components only on an explicit Dispose, not during finalization, then
        /// lets the base report release its own resources.
        /// </summary>
        protected override void Dispose(System.Boolean disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}

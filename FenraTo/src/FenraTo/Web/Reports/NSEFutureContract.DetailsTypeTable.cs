/*
 * Formats cells and rebuilds a group footer summary in a DevExpress report at print time. The
 * BeforePrint handlers rewrite cell text as rounded figures with group separators.
 * XRTableCell131_BeforePrint clears GroupFooterSummary, looks up option quantities in the
 * dtIndividualtype table, sizes the footer from how many totals are non-zero, and adds a table
 * built by SetIndividualdetailstype. That method builds its rows through Setdetailstype, which
 * builds each cell through SetXRTableCell. XRTableCell_537_BeforePrint reads the cellText field
 * that XRTableCell536_BeforePrint sets, so it depends on that handler having run first.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using SolvoRa.Report;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;

namespace FenraTo.Web.Reports
{
    public partial class NSEFutureContract : ReportBase
    {

        #region Parameter or Member Variables
        /// <summary>
        /// Tags passed to Setdetailstype as npcallorput. Each one picks whether the PB cell, the OB
        /// cell or the total-amount cell shows the value, and the other two cells print a dash.
        /// </summary>
        private const string PointBasedColumn = "PB";
        private const string OpeningColumn = "OB";
        private const string TotalColumn = "TOTAL";
        #endregion

        #region Events
        /// <summary>
        /// Only when cad4480611892f9859063995303c87ed9 reads FUTIDX does this round
        /// c537d518123606c11ea679aeb4d5b19e6 to two decimals and reformat it. For example,
        /// 12345.678 prints as 12,345.68 under en-US. The trimmed text is kept in cellText for
        /// XRTableCell_537_BeforePrint.
        /// </summary>
        private void XRTableCell536_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                cellText = cad4480611892f9859063995303c87ed9.Text.Trim().ToString();
                if (cellText == "FUTIDX")
                {
                    double value = Math.Round(Convert.ToDouble(" " + c537d518123606c11ea679aeb4d5b19e6.Text.ToString()), 2);
                    c537d518123606c11ea679aeb4d5b19e6.Text = string.Format("{0:#,##0.00}", value);
                }

            }
            catch (Exception Ex)
            {
                return;
            }
        }

        /// <summary>
        /// Reformats ccb5c4fe0ed36d27218752feed0ab35af the same way. The FUTIDX test reads cellText
        /// from XRTableCell536_BeforePrint, not the value captured into
        /// c364b248743b4f454a0e50f413d0d324e here.
        /// </summary>
        private void XRTableCell_537_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                c364b248743b4f454a0e50f413d0d324e = c311d421b9b9dbf0356bd640d7affbdcb.Text.Trim();
                if (cellText == "FUTIDX")
                {
                    double value = Math.Round(Convert.ToDouble(" " + ccb5c4fe0ed36d27218752feed0ab35af.Text.ToString()), 2);
                    ccb5c4fe0ed36d27218752feed0ab35af.Text = string.Format("{0:#,##0.00}", value);
                }
            }
            catch (Exception Ex)
            {

            }
        }

        private void XRTableCell131_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The footer starts at zero height, so each early return below leaves it
                // collapsed.
                GroupFooterSummary.HeightF = 0;
                if (c9742623b7e8b45683b6bd5a7f0a76d31.Text.Trim() == "000101")
                { return; }
                // Clears tables added on an earlier print so that controls don't pile up across
                // groups. This branch chain covers a count of one to four.
                if (GroupFooterSummary.Controls.Count == 1)
                {
                    GroupFooterSummary.Controls.RemoveAt(0);
                }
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
                else if (GroupFooterSummary.Controls.Count == 4)
                {
                    GroupFooterSummary.Controls.RemoveAt(0);
                    GroupFooterSummary.Controls.RemoveAt(0);
                    GroupFooterSummary.Controls.RemoveAt(0);
                    GroupFooterSummary.Controls.RemoveAt(0);
                }


                GroupFooterSummary.HeightF = 0;
                int noOfRows = 0;

                // A single-row detail needs a positive option quantity. If there is none, the
                // footer stays empty and collapsed.
                if (detailRowCount == 1)
                {
                    double pBFutOptTotal = 0;
                    double oBFutOptTotal = 0;
                    DataRow[] rowFut;
                    DataTable dtData1Fut = reportDataSet.Tables["dtIndividualtype"].DefaultView.ToTable();
                    // The filter quotes symbol, settlementType and expiration but compares
                    // callOrPut and price unquoted, so their text must read as values of those
                    // columns' types. Only the first matching row is used.
                    rowFut = dtData1Fut.Select("symbol = '" + c74247d7b1a041c7f919f59e76657be9f + "' and settlementType='" + cc5c49e683377f09cbbf0ab1698f0535f + "' and expiration= '" + expiryDate + "' and callOrPut=" + c99f6bd0f998c8ab54c5bac8023e05c2d.ToString() + " and price=" + cda6d55cd848de2735c7c29b0489383dd.ToString());
                    cc17632e9dd231c7e1e9e9ad620a2e496 = 0;
                    if (rowFut.Length > 0)
                    {
                        pBFutOptTotal = Convert.ToDouble((rowFut[0]["PBOptqty"]).ToString());
                        oBFutOptTotal = Convert.ToDouble((rowFut[0]["OBOptqty"]).ToString());
                        // This field is cleared before the lookup, so when no row matches the
                        // test below sees zero.
                        cc17632e9dd231c7e1e9e9ad620a2e496 = pBFutOptTotal + oBFutOptTotal;
                    }
                    if (cc17632e9dd231c7e1e9e9ad620a2e496 > 0)
                    {
                        GroupFooterSummary.Controls.Add(SetIndividualdetailstype(1, 0.00, 0.00, 0.00, 0.00, 0.00, 0.00, cc17632e9dd231c7e1e9e9ad620a2e496, pBFutOptTotal, oBFutOptTotal));
                    }
                    else
                    {
                        return;
                    }

                }

                // Each non-zero total adds a summary line. For example, totals of 5, 0, 3 and 0
                // give noOfRows = 2 and a height of 15. If all four are zero, the height stays 0.
                noOfRows = 0;
                if (!(cc461b39952a68508cbeab56955d1c1f2 == 0))
                    noOfRows++;
                if (!(c05e1f9fd0dd2a281ad7d1862665c3e7f == 0))
                    noOfRows++;
                if (!(netQuantityTotal == 0))
                    noOfRows++;
                if (!(cc17632e9dd231c7e1e9e9ad620a2e496 == 0))
                    noOfRows++;

                if (noOfRows == 1 || noOfRows == 2)
                    GroupFooterSummary.HeightF = 15;
                if (noOfRows == 3)
                    GroupFooterSummary.HeightF = 40;
                if (noOfRows == 4)
                    GroupFooterSummary.HeightF = 60;


                double pBOptTotal = 0;
                double oBOptTotal = 0;

                DataRow[] row;
                // Repeats the same lookup for the general path. A positive PBOptqty plus OBOptqty
                // sum replaces the height chosen above with 70.
                DataTable dtData1Ind = reportDataSet.Tables["dtIndividualtype"].DefaultView.ToTable();
                row = dtData1Ind.Select("symbol = '" + c74247d7b1a041c7f919f59e76657be9f + "' and settlementType='" + cc5c49e683377f09cbbf0ab1698f0535f + "' and expiration= '" + expiryDate + "' and callOrPut=" + c99f6bd0f998c8ab54c5bac8023e05c2d.ToString() + " and price=" + cda6d55cd848de2735c7c29b0489383dd.ToString());
                if (row.Length > 0)
                {
                    pBOptTotal = Convert.ToDouble((row[0]["PBOptqty"]).ToString());
                    oBOptTotal = Convert.ToDouble((row[0]["OBOptqty"]).ToString());
                    cc17632e9dd231c7e1e9e9ad620a2e496 = pBOptTotal + oBOptTotal;
                }
                if (cc17632e9dd231c7e1e9e9ad620a2e496 > 0)
                {
                    GroupFooterSummary.HeightF = 70;
                }
                else
                {
                    // A negative sum is reset to zero, so SetIndividualdetailstype adds none of
                    // the TOTAL-column rows.
                    cc17632e9dd231c7e1e9e9ad620a2e496 = 0;
                }
                // Passes the running amount totals held in fields of the partial class, plus the
                // PB and OB quantities from this lookup.
                GroupFooterSummary.Controls.Add(SetIndividualdetailstype(noOfRows, cc461b39952a68508cbeab56955d1c1f2, c05e1f9fd0dd2a281ad7d1862665c3e7f, netQuantityTotal, sellAmountTotal, buyAmountTotal, amountDifference, cc17632e9dd231c7e1e9e9ad620a2e496, pBOptTotal, oBOptTotal));
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Builds a borderless, fixed-width cell in 7.2pt Arial. Because CanGrow is false, text
        /// longer than the width doesn't grow the row. Because CanShrink is true, the cell may
        /// shrink when empty.
        /// </summary>
        private XRTableCell SetXRTableCell(float width, TextAlignment align, string text)
        {
            XRTableCell CELL = new XRTableCell();


            CELL.Borders = BorderSide.None;
            CELL.BorderWidth = 2;
            CELL.CanGrow = false;
            CELL.CanShrink = true;
            CELL.WidthF = width;


            CELL.StylePriority.UseBorders = false;
            CELL.StylePriority.UseBorderWidth = false;
            CELL.StylePriority.UsePadding = false;
            CELL.StylePriority.UseTextAlignment = false;

            CELL.TextAlignment = align;
            CELL.Text = text;
            CELL.Font = new Font("Arial", 7.2f, FontStyle.Regular, GraphicsUnit.Point, 0);

            return CELL;
        }

        /// <summary>
        /// Lays out one 15-unit row of six cells with widths 278, 205, 63, 59, 445 and 90, which
        /// add up to 1140. The first cell is a blank indent and the second holds the label.
        /// </summary>
        private XRTableRow Setdetailstype(string text, string npseQty, string npseTotQty, string npcallorput, string npseTotAmount)
        {
            XRTableRow TABLE2 = new XRTableRow();
            // A blank npseTotQty is left as passed, so the " " sent by callers prints as is. A
            // numeric one is formatted with no decimals. For example, "1234.6" prints as 1,235
            // under en-US.
            if (!string.IsNullOrWhiteSpace(npseTotQty)) npseTotQty = string.Format("{0:#,##0}", Convert.ToDouble(" " + npseTotQty));
            TABLE2.HeightF = 15f;

            int c = TABLE2.Cells.Add(SetXRTableCell(278, TextAlignment.MiddleLeft, ""));

            int J1 = TABLE2.Cells.Add(SetXRTableCell(205, TextAlignment.MiddleLeft, text));
            // With npcallorput "OB", npseQty goes in the 59-wide cell, while the PB cell and the
            // total-amount cell show "-".
            int J3 = TABLE2.Cells.Add(SetXRTableCell(63, TextAlignment.MiddleRight, npcallorput == PointBasedColumn ? npseQty : "-"));
            int J2 = TABLE2.Cells.Add(SetXRTableCell(59, TextAlignment.MiddleRight, npcallorput == OpeningColumn ? npseQty : "-"));

            int J4 = TABLE2.Cells.Add(SetXRTableCell(445, TextAlignment.MiddleRight, npcallorput == TotalColumn ? npseTotAmount : "-"));
            int J5 = TABLE2.Cells.Add(SetXRTableCell(90, TextAlignment.MiddleRight, npseTotQty));
            return TABLE2;
        }

        /// <summary>
        /// Assembles the footer table row by row from the totals.
        /// </summary>
        private XRTable SetIndividualdetailstype(int columnnum, double nseIPFutTotal, double nseIOFutTotal, double nseITOptTotal, double nsePBOptTotal, double nseOBOptTotal, double nseITotal, double nseOIOptTotal, double nsePBOptqty, double nseOBOptqty)
        {
            string ExchType = string.Empty;
            XRTable xrTableGen = new XRTable();
            xrTableGen.BeginInit();
            // The summary label comes from the signs of the two index-future totals. For example,
            // 10 and 0 give "NSE Fut Point Based", and 10 and 4 give "Total NSE Fut". If neither
            // is positive, the label stays empty.
            if (nseIPFutTotal > 0 & nseIOFutTotal == 0)
            {
                ExchType = "NSE Fut Point Based";
            }
            else if (nseIPFutTotal == 0 & nseIOFutTotal > 0)
            {
                ExchType = "NSE Fut Volatility";
            }
            else if (nseIPFutTotal > 0 & nseIOFutTotal > 0)
            {
                ExchType = "Total NSE Fut";
            }

            // A non-zero option total adds its PB and OB quantity rows when each is non-zero, then
            // a summary row. All of these rows place their figure in the TOTAL column.
            if (!(nseOIOptTotal == 0))
            {
                if (!(nsePBOptqty == 0))
                {
                    int n8 = xrTableGen.Rows.Add(Setdetailstype("NSE Fut Point Based", " ", " ", TotalColumn, string.Format("{0:#,##0}", nsePBOptqty)));
                }

                if (!(nseOBOptqty == 0))
                {
                    int n81 = xrTableGen.Rows.Add(Setdetailstype("NSE Fut Volatility", " ", " ", TotalColumn, string.Format("{0:#,##0}", nseOBOptqty)));
                }

                int n1 = xrTableGen.Rows.Add(Setdetailstype(ExchType, " ", " ", TotalColumn, string.Format("{0:#,##0}", nseOIOptTotal)));
                nseOIOptTotal = 0;
            }
            // Index-future quantities print in the PB or OB column, with the matching amount
            // formatted in the last cell.
            if (!(nseIPFutTotal == 0))
                xrTableGen.Rows.Add(Setdetailstype("Nse Idx Fut PB", nseIPFutTotal.ToString(), string.Format("{0:#,##0}", nsePBOptTotal), PointBasedColumn, string.Format("{0:#,##0}", 0)));
            if (!(nseIOFutTotal == 0))
            {
                int n5 = xrTableGen.Rows.Add(Setdetailstype("Nse Idx Fut OB", nseIOFutTotal.ToString(), string.Format("{0:#,##0}", nseOBOptTotal), OpeningColumn, string.Format("{0:#,##0}", 0)));
            }

            // The OB row prints when its total is non-zero; otherwise the else branch below
            // handles it.
            if (nseITOptTotal != 0 && nseIPFutTotal > nseIOFutTotal)
                xrTableGen.Rows.Add(Setdetailstype("NSE Fut Volatility OB", nseITOptTotal.ToString(), string.Format("{0:#,##0}", nseITotal), OpeningColumn, string.Format("{0:#,##0}", 0)));
            // Together these branches add at most one volatility OB row. If nseITOptTotal is
            // non-zero, the row is added by one of the two ifs, depending on whether nseIPFutTotal
            // exceeds nseIOFutTotal. If nseITOptTotal is zero, the row is added only when
            // nseITotal is non-zero, and its quantity is left empty.
            if (nseITOptTotal != 0 && nseIPFutTotal <= nseIOFutTotal)
            {
                int n6 = xrTableGen.Rows.Add(Setdetailstype("NSE Fut Volatility OB", nseITOptTotal == 0 ? "" : nseITOptTotal.ToString(), string.Format("{0:#,##0}", nseITotal), OpeningColumn, string.Format("{0:#,##0}", 0)));
            }
            else
            {
                if (nseITotal != 0 && nseITOptTotal == 0)
                {
                    int n6 = xrTableGen.Rows.Add(Setdetailstype("NSE Fut Volatility OB", nseITOptTotal == 0 ? "" : nseITOptTotal.ToString(), string.Format("{0:#,##0}", nseITotal), OpeningColumn, string.Format("{0:#,##0}", 0)));
                }
            }
            // Hooks an empty handler onto the new table.
            xrTableGen.BeforePrint += new BeforePrintEventHandler(XRTable207_BeforePrint);

            // Sizes the table to its rows before EndInit closes the BeginInit started above.
            xrTableGen.AdjustSize();
            xrTableGen.EndInit();
            return xrTableGen;
        }

        private void XRTable207_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Sets cc41f67371326dd816978abc565f7d443 to ratePercent percent of
        /// cca376c8a6c99dd1eb0896030e21f0642. For example, 2500 at a rate of 2 prints 50.00.
        /// Non-numeric input throws, and the catch leaves the target cell unchanged.
        /// </summary>
        private void XRTableCell545_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

            try
            {
                double optionPrice = 0;
                double value = Convert.ToDouble(" " + cca376c8a6c99dd1eb0896030e21f0642.Text.ToString());
                optionPrice = (value * ratePercent / 100);
                cc41f67371326dd816978abc565f7d443.Text = string.Format("{0:#,##0.00}", optionPrice);
            }
            catch (Exception Ex)
            {
            }
        }

        #endregion
    }
}

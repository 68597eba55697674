/*
 * Builds the summary part of a DevExpress report while it prints. Event handlers do three jobs:
 * they record the page on which each subreport starts, they reformat bound cells as numbers when a
 * marker cell holds a given value, and they rebuild the GroupFooterSummary band for each group. To
 * rebuild the band, GroupFooter12_BeforePrint clears its controls and looks up one row in a
 * DataSet table using four field values. It sums three columns of that row, sets the band height
 * and adds an XRTable from CreateTable. CreateTable builds each row with CreateDetailRow, which
 * builds each cell with CreateDetailTableCell. Class fields such as detailRowCount and
 * cc17632e9dd231c7e1e9e9ad620a2e496 carry state between these methods.
 */
#region Using Directives
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using SolvoRa.Report;
using System;
using System.Data;
using System.Drawing;
#endregion

namespace FenraTo.Web.Reports {
 public partial class NSECashContract:ReportBase {

        #region XRSubReport_BeforePrint
        /// <summary>
        /// Runs each time the subreport is about to print, so each call adds one entry to
        /// groupStartPages.
        /// </summary>
        private void XRSubReport_BeforePrint(object sender, PrintOnPageEventArgs e) {
            try {
                // The counter doubles as the new array length and as a one-based index into
                // groupStartPages. For example, 0 becomes 1, the array grows to length 1 and slot
                // 0 receives the current page index.
                c2b2d5235ab4520a66332ee9205f71ea7++;
                // Array.Resize allocates a new array and copies the existing entries, so earlier
                // start pages are kept and one empty slot is added at the end.
                Array.Resize(ref groupStartPages, c2b2d5235ab4520a66332ee9205f71ea7);
                groupStartPages[c2b2d5235ab4520a66332ee9205f71ea7 - 1] = e.PageIndex;
                // The label is cleared on every subreport print, so no text from a previous group
                // carries over.
                xrLabel8.Text = "";
            }
            catch (Exception ex) {
            }
        }
        #endregion XRSubReport_BeforePrint

        #region xrTable2_EvaluateBinding
        /// <summary>
        /// Fires while xrTable2 evaluates its bindings. It reformats one cell as a number only when
        /// the marker cell's trimmed text equals the fixed comparison value.
        /// </summary>
        private void xrTable2_EvaluateBinding(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                // The trimmed text is stored in the cellText field rather than a local variable,
                // so it stays readable after this handler returns.
                cellText = cad4480611892f9859063995303c87ed9.Text.Trim();
                if (cellText == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153142))
                {
                    double dVal = Convert.ToDouble(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297) + c537d518123606c11ea679aeb4d5b19e6.Text.ToString());
                    c537d518123606c11ea679aeb4d5b19e6.Text = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(170657), dVal);
                }
            }
            catch (Exception ex) {
            }
        }
        #endregion xrTable2_EvaluateBinding

        #region xrTable31_EvaluateBinding
        /// <summary>
        /// Does the same as xrTable2_EvaluateBinding for xrTable31, using a separate marker field
        /// and value cell.
        /// </summary>
        private void xrTable31_EvaluateBinding(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                c364b248743b4f454a0e50f413d0d324e = c311d421b9b9dbf0356bd640d7affbdcb.Text.Trim();
                if (c364b248743b4f454a0e50f413d0d324e == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153142))
                {
                    double dVal = Convert.ToDouble(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297) + ccb5c4fe0ed36d27218752feed0ab35af.Text.ToString());
                    ccb5c4fe0ed36d27218752feed0ab35af.Text = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(170657), dVal);
                }
            }
            catch (Exception ex) {
            }
        }

        #endregion xrTable31_EvaluateBinding

        #region GroupFooter12_BeforePrint
        /// <summary>
        /// Rebuilds the summary footer for each group from scratch. The footer's old controls are
        /// removed first, so tables from earlier groups never add up in the band.
        /// </summary>
        private void GroupFooter12_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                // The height starts at 0, so any path that returns early leaves an empty footer
                // with no height.
                GroupFooterSummary.HeightF = 0;
                // When the marker cell matches the fixed value, every control is removed and the
                // footer stays empty for this group.
                if (c9742623b7e8b45683b6bd5a7f0a76d31.Text.Trim() == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153142))
                {
                    while (GroupFooterSummary.Controls.Count > 0)
                        GroupFooterSummary.Controls.RemoveAt(0);
                    return;
                }

                // Removes existing controls one at a time from index 0 when the band holds between
                // one and four of them. Each RemoveAt(0) shifts the rest down, so repeating it
                // clears the band from the front.
                if (GroupFooterSummary.Controls.Count == 1)
                    GroupFooterSummary.Controls.RemoveAt(0);
                else if (GroupFooterSummary.Controls.Count == 2) {
                    GroupFooterSummary.Controls.RemoveAt(0);
                    GroupFooterSummary.Controls.RemoveAt(0); }
                else if (GroupFooterSummary.Controls.Count == 3) {
                    GroupFooterSummary.Controls.RemoveAt(0);
                    GroupFooterSummary.Controls.RemoveAt(0);
                    GroupFooterSummary.Controls.RemoveAt(0);
                }
                else if (GroupFooterSummary.Controls.Count == 4) {
                    GroupFooterSummary.Controls.RemoveAt(0);
                    GroupFooterSummary.Controls.RemoveAt(0);
                    GroupFooterSummary.Controls.RemoveAt(0);
                    GroupFooterSummary.Controls.RemoveAt(0);
                }

                GroupFooterSummary.HeightF = 0;
                // For a group with a single detail row, a totals-only table is built first. All
                // six per-type amounts are passed as 0, so CreateTable adds only the buy, sell,
                // combined and total rows.
                if (detailRowCount == 1) {
                    double dTradesell = 0;
                    double dTradebuy = 0;
                    double dAssignbuy = 0;
                    // ToTable copies the rows visible through the DefaultView, so the Select below
                    // sees only rows that pass any filter set on that view.
                    DataTable dtFOExtractTradeTotal = reportDataSet.Tables[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(481021)].DefaultView.ToTable();
                    DataRow[] dr1Transtype = dtFOExtractTradeTotal.Select(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(221467) + c74247d7b1a041c7f919f59e76657be9f
                         + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(481497) + cc5c49e683377f09cbbf0ab1698f0535f
                         + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(481538) + cce62b1c69953e3cba5c3d2218896c09e.ToString()
                         + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(481597) + cda6d55cd848de2735c7c29b0489383dd.ToString()
                         );

                    // Reset before the lookup so that a group with no matching row does not reuse
                    // a total from an earlier group.
                    cc17632e9dd231c7e1e9e9ad620a2e496 = 0;
                    if (dr1Transtype.Length != 0) {
                        dTradebuy = Convert.ToDouble(dr1Transtype[0][A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(481638)].ToString());
                        dTradesell = Convert.ToDouble(dr1Transtype[0][A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(481659)].ToString());
                        dAssignbuy = Convert.ToDouble(dr1Transtype[0][A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(481680)].ToString());
                        // The total is the sum of the three row values, for example 1000 + 500 +
                        // 250 = 1750. If no row matches, the field stays at 0.
                        cc17632e9dd231c7e1e9e9ad620a2e496 = dTradebuy + dTradesell + dAssignbuy;
                    }

                    // When the total is 0 or negative, the method ends here with the band empty at
                    // height 0. When it is positive, the table is added and control continues to
                    // the general path below.
                    if (cc17632e9dd231c7e1e9e9ad620a2e496 > 0) {
                        GroupFooterSummary.Controls.Add(CreateTable(1
                               , 0
                               , 0
                               , 0
                               , 0
                               , 0
                               , 0
                               , cc17632e9dd231c7e1e9e9ad620a2e496
                               , dTradebuy
                               , dTradesell
                                    , dAssignbuy
                               ));
                    }
                    else {
                        // Returning here skips the trade-count sizing and the second CreateTable
                        // call for this group.
                        return;
                    }
                }


                //Getting Trades count
                int dealcountAlltype = 0;
                // Counts how many of the four totals are nonzero. For example, values 5, 0, 3 and
                // 0 give a count of 2.
                if (cc461b39952a68508cbeab56955d1c1f2 != 0F) dealcountAlltype++;
                if (c05e1f9fd0dd2a281ad7d1862665c3e7f != 0F) dealcountAlltype++;
                if (netQuantityTotal != 0F) dealcountAlltype++;
                if (cc17632e9dd231c7e1e9e9ad620a2e496 != 0F) dealcountAlltype++;



                // A count of 1 or 2 gives height 10, and a count of 3 or 4 gives height 40. A
                // count of 0 leaves the height at 0 until the checks below.
                if (dealcountAlltype == 1 | dealcountAlltype == 2) GroupFooterSummary.HeightF = 10;
                else if (dealcountAlltype == 3) GroupFooterSummary.HeightF = 40;
                else if (dealcountAlltype == 4) GroupFooterSummary.HeightF = 40;
                // These assignments run in order, and each later one overrides the earlier ones.
                // Single-row groups with a positive total get 18, and any positive total after the
                // lookup below finally sets 15.
                if (detailRowCount == 1 && cc17632e9dd231c7e1e9e9ad620a2e496 > 0) GroupFooterSummary.HeightF = 18;

                double dtradessell = 0;
                double dtradesbuy = 0;
                double dassignbuy = 0;

                DataTable dtFOExtractTradeTotal1 = reportDataSet.Tables[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(481021)].DefaultView.ToTable();
                // Runs the same four-value lookup again. It runs for groups of any size, not only
                // single-row ones, so the three amounts passed to CreateTable are filled here.
                DataRow[] dr1Transtype1 = dtFOExtractTradeTotal1.Select(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(221467) + c74247d7b1a041c7f919f59e76657be9f
                     + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(481497) + cc5c49e683377f09cbbf0ab1698f0535f
                     + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(481538) + cce62b1c69953e3cba5c3d2218896c09e.ToString()
                     + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(481597) + cda6d55cd848de2735c7c29b0489383dd.ToString());
                // If no row matches, cc17632e9dd231c7e1e9e9ad620a2e496 keeps the value it already
                // had, while the three local amounts stay at 0.
                if (dr1Transtype1.Length != 0) {
                    dtradesbuy = Convert.ToDouble(dr1Transtype1[0][A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(481638)].ToString());
                    dtradessell = Convert.ToDouble(dr1Transtype1[0][A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(481659)].ToString());
                    dassignbuy = Convert.ToDouble(dr1Transtype1[0][A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(481680)].ToString());
                    cc17632e9dd231c7e1e9e9ad620a2e496 = dtradesbuy + dtradessell + dassignbuy;
                }

                // A positive total sets height 15 whatever the trade count chose. A zero or
                // negative total is clamped to 0, which CreateTable treats as no totals block.
                if (cc17632e9dd231c7e1e9e9ad620a2e496 > 0) {
                    GroupFooterSummary.HeightF = 15;
                }
                else {
                    cc17632e9dd231c7e1e9e9ad620a2e496 = 0;
                }


                // dealcountAlltype is passed as the row count argument, followed by the
                // class-level totals. CreateTable maps these to its own parameter names, so
                // netQuantityTotal arrives as dOptionExcerciseBuy and amountDifference as
                // dAssignationSell.
                GroupFooterSummary.Controls.Add(CreateTable(dealcountAlltype
                                , cc461b39952a68508cbeab56955d1c1f2
                            , c05e1f9fd0dd2a281ad7d1862665c3e7f
                            , netQuantityTotal
                            , sellAmountTotal
                            , buyAmountTotal
                            , amountDifference
                              , cc17632e9dd231c7e1e9e9ad620a2e496
                              , dtradesbuy
                              , dtradessell
                              , dassignbuy));

            }
            catch (Exception ex) {
            }
        }

        #endregion GroupFooter12_BeforePrint

        #region CreateDetailTableCell
        /// <summary>
        /// Creates a borderless cell with a fixed width and alignment. CanGrow is false and
        /// CanShrink is true, so long text does not make the row taller.
        /// </summary>
        private XRTableCell CreateDetailTableCell(float fwidth
            , TextAlignment tTextAlignment
            , string sText) {

            XRTableCell tableCell = new XRTableCell();
            tableCell.Borders = DevExpress.XtraPrinting.BorderSide.None;
            tableCell.BorderWidth = 2F;
            tableCell.CanGrow = false;
            tableCell.CanShrink = true;
            tableCell.WidthF = fwidth;
            tableCell.StylePriority.UseBorders = false;
            tableCell.StylePriority.UseBorderWidth = false;
            tableCell.StylePriority.UsePadding = false;
            tableCell.StylePriority.UseTextAlignment = false;
            tableCell.TextAlignment = tTextAlignment;
            tableCell.Text = sText;
            // The font is 7.2 points, regular style, measured in points. The font family comes
            // from the same lookup used for the other fixed values.
            tableCell.Font =
                (DXFont)new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 7.2F, System.Drawing.FontStyle.Regular,
                    System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            return tableCell;
        }
        #endregion CreateDetailTableCell

        #region CreateDetailRow
        /// <summary>
        /// Builds one six-cell row. sGBP acts as a selector: it decides whether the quantity goes
        /// into the third or the fourth cell, or the value into the fifth. Every other cell gets a
        /// fixed filler.
        /// </summary>
        private XRTableRow CreateDetailRow(string sBs
            , string sDealQty
            , string sSettlePrice
            , string sGBP
            , string sValue) {
            XRTableRow tableRow = new XRTableRow();
            sSettlePrice = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(174834), Convert.ToDouble(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297) + sSettlePrice));

            // The fixed widths 288 + 172 + 62 + 61 + 456 + 100 add up to 1139, which AdjustSize in
            // CreateTable uses as the table width.
            tableRow.HeightF = 15F;
            // The first cell is an empty spacer, and the second holds the row label passed as sBs.
            int indexTableCell0 = tableRow.Cells.Add(CreateDetailTableCell(288F, TextAlignment.MiddleLeft, ""));
            int indexTableCell1 = tableRow.Cells.Add(CreateDetailTableCell(172F, TextAlignment.MiddleLeft, sBs));
            // The quantity cell and the next one are exclusive: only the cell whose selector
            // equals sGBP shows sDealQty.
            int indexTableCell2 = tableRow.Cells.Add(CreateDetailTableCell(62F, TextAlignment.MiddleRight,
                                (sGBP == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(254571))
                                ? sDealQty
                                : A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2154)));
            int indexTableCell3 = tableRow.Cells.Add(CreateDetailTableCell(61F, TextAlignment.MiddleRight,
                                (sGBP == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(254574))
                                ? sDealQty
                                : A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2154)));
            int indexTableCell4 = tableRow.Cells.Add(CreateDetailTableCell(456F, TextAlignment.MiddleRight,
                                (sGBP == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(164715))
                                ? sValue
                                : A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2154)));
            int indextablecell9 = tableRow.Cells.Add(CreateDetailTableCell(100F, TextAlignment.MiddleRight,
                                sSettlePrice));

            return tableRow;
        }
        #endregion CreateDetailRow

        #region CreateTable
        /// <summary>
        /// Builds the summary table in two blocks. When dtradeTotal is nonzero, the first block
        /// adds a row for each nonzero amount among dbuy, dsell and dtotalbuy, plus a total row.
        /// When detailRowCount is above 1, the second block adds per-type rows. iRows is not read.
        /// </summary>
        private XRTable CreateTable(int iRows
                                            , double dTradeBuy
                                            , double dTradeSell
                                            , double dOptionExcerciseBuy
                                            , double dOptionExcerciseSell
                                            , double dAssignationBuy
                                            , double dAssignationSell
                                            , double dtradeTotal
                                            , double dbuy, double dsell, double dtotalbuy) {
            string sbstype = string.Empty;
            XRTable tableTrnBuyTypeTotal = new XRTable();
            // BeginInit is paired with EndInit at the end, so the table is built fully before the
            // layout is recalculated.
            tableTrnBuyTypeTotal.BeginInit();

            if (dTradeBuy > 0 & dTradeSell == 0) {
                sbstype = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(481699);
            }
            else if (dTradeBuy == 0 & dTradeSell > 0) {
                sbstype = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(481740);
            }
            else if (dTradeBuy > 0 & dTradeSell > 0) {
                sbstype = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(266284);
            }
            // Every row in this block uses the same selector for sGBP, so its amount appears only
            // in the wide value cell.
            if ((dtradeTotal != 0)) {

                // For example, dbuy 1000, dsell 0 and dtotalbuy 250 give a buy row, a combined row
                // and then the total row.
                if ((dbuy != 0)) {
                    int indexTableRowBuySell = tableTrnBuyTypeTotal.Rows.Add(CreateDetailRow(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(481699)
                                        , A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297)
                                        , A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297)
                                        , A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(164715)
                                        , string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(174834), dbuy)));
                }

                if ((dsell != 0)) {
                    int indextableRowSellSell = tableTrnBuyTypeTotal.Rows.Add(CreateDetailRow(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(481740)
                                       , A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297)
                                       , A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297)
                                       , A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(164715)
                                       , string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(174834), dsell)));
                }

                if ((dtotalbuy != 0)) {
                    int indextableRowSellSell = tableTrnBuyTypeTotal.Rows.Add(CreateDetailRow(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(266284)
                                       , A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297)
                                       , A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297)
                                       , A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(164715)
                                       , string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(174834), dtotalbuy)));
                }


                // The total row is always added when dtradeTotal is nonzero, even when all three
                // component amounts are 0. It uses a different format for the total than the
                // component rows.
                int indextableRowBottonSell = tableTrnBuyTypeTotal.Rows.Add(CreateDetailRow(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(481783)
                                    , A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297)
                                    , A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297)
                                    , A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(164715)
                                    , string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(476632), dtradeTotal)));

                dtradeTotal = 0;
            }

            // For groups with more than one detail row, a nonzero dTradeBuy adds a row with its
            // quantity in the first quantity cell and dOptionExcerciseSell in the settle price
            // cell.
            if (dTradeBuy != 0F && detailRowCount > 1)
                tableTrnBuyTypeTotal.Rows.Add(CreateDetailRow(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(472956)
                     , dTradeBuy.ToString()
                     , string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(174834), dOptionExcerciseSell)
                     , A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(254571)
                     , string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(476632), 0)));

            // A nonzero dTradeSell adds a row with its quantity in the second quantity cell and
            // dAssignationBuy as the price.
            if (dTradeSell != 0F
                && detailRowCount > 1) tableTrnBuyTypeTotal.Rows.Add(CreateDetailRow(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(472975)
                    , dTradeSell + ""
                    , string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(174834), dAssignationBuy)
                    , A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(254574)
                    , string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(476632), 0)));


            // This row appears only when both trade quantities and dOptionExcerciseBuy are nonzero
            // and buys exceed sells. For example, buy 10, sell 4 and net 6 adds one row with
            // quantity 6.
            if (dTradeBuy != 0F && dTradeSell != 0F && dOptionExcerciseBuy != 0F && dTradeBuy > dTradeSell && detailRowCount > 1)

                tableTrnBuyTypeTotal.Rows.Add(CreateDetailRow(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(472884)
                    , dOptionExcerciseBuy + ""
                    , string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(174834), dAssignationSell)
                    , A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(254574)
                    , string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(476632), 0)));

            // This is the same row for the case where sells exceed buys. If neither condition
            // holds, the else branch runs, so equal buy and sell quantities add no row here.
            if (dTradeBuy != 0F && dTradeSell != 0F && dOptionExcerciseBuy != 0F && dTradeBuy < dTradeSell && detailRowCount > 1)
                tableTrnBuyTypeTotal.Rows.Add(CreateDetailRow(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(472884)
              , (dOptionExcerciseBuy == 0F) ? "" : dOptionExcerciseBuy.ToString()
              , string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(174834), dAssignationSell)
              , A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(254574)
              , string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(476632), 0)));
            else {
                // Reached only when the condition above is false. It adds the row with an empty
                // quantity when dOptionExcerciseBuy is 0 but dAssignationSell is not, so at most
                // one row with this label is added.
                if ((dAssignationSell != 0F && dOptionExcerciseBuy == 0F) && detailRowCount > 1)

                    tableTrnBuyTypeTotal.Rows.Add(CreateDetailRow(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(472884)
                    , (dOptionExcerciseBuy == 0F) ? "" : dOptionExcerciseBuy.ToString()
                    , string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(174834), dAssignationSell)
                    , A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(254574)
                    , string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(476632), 0)));
            }

            // Each table gets its own BeforePrint subscription to TrnBuyTypeTotal_BeforePrint.
            tableTrnBuyTypeTotal.BeforePrint += new BeforePrintEventHandler(TrnBuyTypeTotal_BeforePrint);
            // AdjustSize fits the table to the widths and heights of the rows added above before
            // EndInit completes the setup.
            tableTrnBuyTypeTotal.AdjustSize();
            tableTrnBuyTypeTotal.EndInit();
            return tableTrnBuyTypeTotal;
        }
        #endregion CreateTable

        #region TrnBuyTypeTotal_BeforePrint
        private void TrnBuyTypeTotal_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
        }
        #endregion TrnBuyTypeTotal_BeforePrint
    }//class
 }//namespace

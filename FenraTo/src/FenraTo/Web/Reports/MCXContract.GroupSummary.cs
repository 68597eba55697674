/*
 * Builds the group summary and page layout of the MCX contract report at print time. As each group
 * footer prints, GroupFooter1_BeforePrint looks up that group's totals in the report data set,
 * sets the footer height and adds a table from ReportContTableMCXContract, which builds its rows
 * with ReportXRRowMCX and its cells with ReportXRCellMCX. After the whole report prints,
 * MCXContract_AfterPrint inserts pages from insertPageReport at the offsets held in
 * groupStartPages and appends one more at the end. Smaller handlers reformat amount labels, set
 * the particulars text and switch even-row styles from a parameter.
 */
namespace FenraTo.Web.Reports {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using FenraTo.Web.Reports;
    using System.Web;
    using System.Windows.Forms;
    using System.Web.UI;


    public partial class MCXContract : DevExpress.XtraReports.UI.XtraReport {

        #region ***Event***

        #region ***MCXContract_AfterPrint***
        private void MCXContract_AfterPrint(object sender, EventArgs e) {
            try {
                int insertedCount = 0;
                // Entries 1 to Length-2 of groupStartPages each get one inserted page. The term
                // memberIndex - 1 counts the pages already inserted ahead of this one. For starts
                // {0, 3, 7, 12}, pages go in at 3, then 7+1=8.
                for (int memberIndex = 1; memberIndex < groupStartPages.Length - 1; memberIndex++) {
                    insertedCount++;
                    // The document is rebuilt before every insert, so each Insert takes the first
                    // page of a newly generated document.
                    insertPageReport.CreateDocument();
                    this.Pages.Insert(groupStartPages[memberIndex] + memberIndex - 1, insertPageReport.Pages.First);
                }

                // With fewer than three entries the loop never runs, so the document is built here
                // so that Pages.First can be checked below.
                if (insertedCount == 0)
                    insertPageReport.CreateDocument();

                // An empty groupStartPages gives lastIndex -1. The index then throws, and the
                // catch skips both remaining inserts.
                int lastIndex = groupStartPages.Length - 1;
                if (groupStartPages[lastIndex] > 0) {
                    if (insertPageReport.Pages.First != null) {
                        insertPageReport.CreateDocument();
                        // The offset Length-2 equals the number of pages the loop inserted before
                        // this position.
                        this.Pages.Insert(groupStartPages[lastIndex] + (groupStartPages.Length - 2), insertPageReport.Pages.First);
                    }
                }

                insertPageReport.CreateDocument();
                // Appends one more generated page after every existing page.
                this.Pages.Insert(this.Pages.Count, insertPageReport.Pages.First);
            } catch (Exception) {
            }
        }
        #endregion

        #region ***GroupFooter1_BeforePrint***
        private void GroupFooter1_BeforePrint(object sender, CancelEventArgs e) {
            // The footer starts at zero height, so it stays hidden on every early return or caught
            // exception.
            try {
                (this.GroupFooterSummary as XRControl).HeightF = 0;

                // A blank text in this control means no summary is shown for the group.
                if (c2494718b98fa97955ad776a2e84b2efb.Text.Trim() == "") return;

                // Removes up to three controls left in the footer by an earlier group. Otherwise a
                // new table would be added next to the old ones.
                if ((this.GroupFooterSummary as XRControl).Controls.Count == 1) {
                    (this.GroupFooterSummary as XRControl).Controls.RemoveAt(0);
                }
                else if ((this.GroupFooterSummary as XRControl).Controls.Count == 2) {
                    (this.GroupFooterSummary as XRControl).Controls.RemoveAt(0);
                    (this.GroupFooterSummary as XRControl).Controls.RemoveAt(0);
                }
                else if ((this.GroupFooterSummary as XRControl).Controls.Count == 3) {
                    (this.GroupFooterSummary as XRControl).Controls.RemoveAt(0);
                    (this.GroupFooterSummary as XRControl).Controls.RemoveAt(0);
                    (this.GroupFooterSummary as XRControl).Controls.RemoveAt(0);
                }

                double S_MCXGoldTotal = 0;
                double S_MCXOilPlTotal = 0;
                double S_MCXCopperTotal = 0;


                DataTable dtFilterQuantity = new DataTable();
                DataRow[] dr;

                // Selection runs on a table copied from the default view, so it works on the
                // view's current rows.
                dtFilterQuantity = reportDataSet.Tables["TMP_SET_MAP_SPL_C_INST_DATEWISE"].DefaultView.ToTable();

                // Text values are quoted and escaped. ISSUMMATION and INDEXS are inserted
                // unquoted, as numbers.
                dr = dtFilterQuantity.Select("MEMBER='" + EscapeFilterValue(c74247d7b1a041c7f919f59e76657be9f) + "' AND CONTRACTDATE ='" + EscapeFilterValue(cc5c49e683377f09cbbf0ab1698f0535f) + "' AND ISSUMMATION=" + cce62b1c69953e3cba5c3d2218896c09e.ToString() + " AND INDEXS=" + cda6d55cd848de2735c7c29b0489383dd.ToString());

                if (dr.Length > 0) {
                    S_MCXGoldTotal = Convert.ToDouble(dr[0]["MCXGOLDTOTAL"].ToString());
                    S_MCXOilPlTotal = Convert.ToDouble(dr[0]["MCXOILPLTOTAL"].ToString());
                    S_MCXCopperTotal = Convert.ToDouble(dr[0]["MCXCOPPERTOTAL"].ToString());
                    // For example, 1.5 + 2 + 0.5 gives 4. If no row matches, the field keeps
                    // whatever value it already held.
                    cc17632e9dd231c7e1e9e9ad620a2e496 = S_MCXGoldTotal + S_MCXOilPlTotal + S_MCXCopperTotal;
                }

                int itemCount = 0;
                (this.GroupFooterSummary as XRControl).HeightF = 0;

                // With one detail row, only a positive total produces a table. A zero or negative
                // total, or zero detail rows, adds nothing.
                if (detailRowCount == 1 && cc17632e9dd231c7e1e9e9ad620a2e496 == 0) {
                    return;
                }
                else if (detailRowCount == 1 && cc17632e9dd231c7e1e9e9ad620a2e496 > 0) {
                    if (cc17632e9dd231c7e1e9e9ad620a2e496 != 0)
                        itemCount++;

                    (this.GroupFooterSummary as XRControl).Controls.Add(ReportContTableMCXContract(itemCount, 0, 0, 0, 0, 0, 0, cc17632e9dd231c7e1e9e9ad620a2e496));
                }
                else if (detailRowCount > 1 && cc17632e9dd231c7e1e9e9ad620a2e496 != 0) {
                    // Counts how many of the four values are non-zero. The count picks the footer
                    // height and is passed to the table builder.
                    if (cc461b39952a68508cbeab56955d1c1f2 != 0)
                        itemCount++;
                    if (c05e1f9fd0dd2a281ad7d1862665c3e7f != 0)
                        itemCount++;
                    if (netQuantityTotal != 0)
                        itemCount++;
                    if (cc17632e9dd231c7e1e9e9ad620a2e496 != 0)
                        itemCount++;

                    if ((itemCount == 1) || (itemCount == 2))
                        (this.GroupFooterSummary as XRControl).HeightF = 15;
                    else if (itemCount == 3)
                        (this.GroupFooterSummary as XRControl).HeightF = 40;
                    else if (itemCount == 4)
                        (this.GroupFooterSummary as XRControl).HeightF = 60;

                    // A positive total always sets the height to 70. The 15/40/60 sizing therefore
                    // holds only when the total is negative, and then the total is zeroed so the
                    // table gets no TC row.
                    if (cc17632e9dd231c7e1e9e9ad620a2e496 > 0) {
                        (this.GroupFooterSummary as XRControl).HeightF = 70;
                    }
                    else
                        cc17632e9dd231c7e1e9e9ad620a2e496 = 0;

                    (this.GroupFooterSummary as XRControl).Controls.Add(ReportContTableMCXContract(itemCount, cc461b39952a68508cbeab56955d1c1f2, c05e1f9fd0dd2a281ad7d1862665c3e7f, netQuantityTotal, sellAmountTotal, buyAmountTotal, amountDifference, cc17632e9dd231c7e1e9e9ad620a2e496));
                }
            } catch (Exception) {
            }
        }
        #endregion

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted DataTable.Select literal: a'b
        /// becomes a''b. A null value becomes an empty literal.
        /// </summary>
        string EscapeFilterValue(string value) {
            return value == null ? "" : value.Replace("'", "''");
        }

        XRTableCell ReportXRCellMCX(float width, TextAlignment talighn, string text) {

            XRTableCell xrCell = new XRTableCell();

            xrCell.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrCell.BorderWidth = 2F;
            // CanGrow false and CanShrink true mean long text never makes the 15-unit row taller.
            xrCell.CanGrow = false;
            xrCell.CanShrink = true;
            xrCell.WidthF = width;
            xrCell.StylePriority.UseBorders = false;
            xrCell.StylePriority.UseBorderWidth = false;
            xrCell.StylePriority.UsePadding = false;
            xrCell.StylePriority.UseTextAlignment = false;
            xrCell.TextAlignment = talighn;
            xrCell.Text = text;
            xrCell.Font = new Font("Arial", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
            return xrCell;
        }

        /// <summary>
        /// Each row has eight fixed-width cells totalling 1144 units. text1 always goes in the
        /// fifth cell. text4 picks the rest: "SC" puts text2 and text3 in cells two and three, "CC"
        /// puts them in cells six and eight, and "TC" puts amount in cell seven.
        /// </summary>
        XRTableRow ReportXRRowMCX(string text1, string text2, string text3, string text4, string amount) {

            XRTableRow xrRow = new XRTableRow();

            // Callers pass already formatted text such as "1,234.50", which is parsed and
            // formatted again. Text that cannot be parsed throws here, and the exception reaches
            // the caller's catch.
            text3 = string.Format("{0:#,##0.00}", Convert.ToDouble(text3));

            xrRow.HeightF = 15;
            int idx = xrRow.Cells.Add(ReportXRCellMCX(168, TextAlignment.MiddleLeft, ""));
            int idx1 = xrRow.Cells.Add(ReportXRCellMCX(54, TextAlignment.MiddleRight, text4 == "SC" ? text2 : ""));
            int idx2 = xrRow.Cells.Add(ReportXRCellMCX(299, TextAlignment.MiddleRight, text4 == "SC" ? text3 : ""));
            int idx3 = xrRow.Cells.Add(ReportXRCellMCX(9, TextAlignment.MiddleLeft, ""));


            int idx5 = xrRow.Cells.Add(ReportXRCellMCX(203, TextAlignment.MiddleLeft, text1));
            int idx6 = xrRow.Cells.Add(ReportXRCellMCX(43, TextAlignment.MiddleRight, text4 == "CC" ? text2 : ""));
            int idx7 = xrRow.Cells.Add(ReportXRCellMCX(288, TextAlignment.MiddleRight, text4 == "TC" ? amount : ""));
            int idx8 = xrRow.Cells.Add(ReportXRCellMCX(80, TextAlignment.MiddleRight, text4 == "CC" ? text3 : ""));

            return xrRow;

        }

        XRTable ReportContTableMCXContract(int itemCount, double MCXGoldTotal, double MCXOilPlTotal, double MCXCopperTotal, double mcxGoldT, double mcxOilplT, double mcxCopperT, double mcxSilverT) {
            string ScreenType = string.Empty;

            XRTable xrTable = new XRTable();

            xrTable.BeginInit();

            // ScreenType labels the TC row by which of the first two values are positive. If
            // neither is positive, the label stays empty.
            if (MCXGoldTotal > 0 && MCXOilPlTotal == 0) {
                ScreenType = "+MCXGOLDTOTAL";
            }
            else if (MCXGoldTotal == 0 && MCXOilPlTotal > 0) {
                ScreenType = "+MCXOILTOTAL";
            }
            else if (MCXGoldTotal > 0 && MCXOilPlTotal > 0) {
                ScreenType = "+MCXGOLDTOTAL,MCXOILTOTAL";
            }

            // The total row comes first. It passes "0" for text3, which is formatted and then
            // hidden because "TC" shows only the amount.
            if (mcxSilverT != 0) {
                xrTable.Rows.Add(ReportXRRowMCX(ScreenType, "0", "0", "TC", string.Format("{0:#,##0.00}", mcxSilverT)));
                mcxSilverT = 0;
            }

            if (MCXGoldTotal != 0)
                xrTable.Rows.Add(ReportXRRowMCX("MCX GOLD", MCXGoldTotal.ToString(), string.Format("{0:#,##0.00}", mcxGoldT), "SC", string.Format("{0:#,##0.00}", 0)));

            if (MCXOilPlTotal != 0)
                xrTable.Rows.Add(ReportXRRowMCX("MCX OIL PLUS", MCXOilPlTotal.ToString(), string.Format("{0:#,##0.00}", mcxOilplT), "CC", string.Format("{0:#,##0.00}", 0)));

            // Copper appears when its quantity is non-zero. It also appears on its own when
            // copper has an amount but no quantity.
            if (MCXCopperTotal != 0 && MCXGoldTotal > MCXOilPlTotal)
                xrTable.Rows.Add(ReportXRRowMCX("MCX COPPER", MCXCopperTotal.ToString(), string.Format("{0:#,##0.00}", mcxCopperT), "CC", string.Format("{0:#,##0.00}", 0)));
            // Together with the check above, a non-zero copper quantity adds exactly one copper
            // row, whichever of gold and oil is larger.
            if (MCXCopperTotal != 0 && MCXGoldTotal <= MCXOilPlTotal) {
                xrTable.Rows.Add(ReportXRRowMCX("MCX COPPER", MCXCopperTotal == 0 ? "" : MCXCopperTotal.ToString(), string.Format("{0:#,##0.00}", mcxCopperT), "CC", string.Format("{0:#,##0.00}", 0)));
            }
            else {
                // This branch also runs when gold exceeds oil. In that case copper is non-zero, so
                // the test below fails and no second copper row is added.
                if (mcxCopperT != 0 && MCXCopperTotal == 0) {
                    int idx4 = xrTable.Rows.Add(ReportXRRowMCX("MCX COPPER", MCXCopperTotal == 0 ? "" : MCXCopperTotal.ToString(), string.Format("{0:#,##0.00}", mcxCopperT), "CC", string.Format("{0:#,##0.00}", 0)));
                }
            }


            xrTable.BeforePrint += XrTable_BeforePrint;
            // The table is sized after all its rows have been added.
            xrTable.AdjustSize();
            xrTable.EndInit();

            return xrTable;
        }

        #region ***XrTable_BeforePrint***
        private void XrTable_BeforePrint(object sender, CancelEventArgs e) {

        }
        #endregion

        #region ***MCXContractLabel4_BeforePrint***
        private void MCXContractLabel4_BeforePrint(object sender, CancelEventArgs e) {
            try {
                // cellText is a shared field, and both this handler and txtAMT_BeforePrint
                // overwrite it.
                cellText = c264028115bd34f4b3c6d3704e5a0fdbf.Text.Trim();
                if (cellText == "0.00") {
                    // The leading "0" makes empty text parse as 0 and leaves "12.5" as 12.5. Text
                    // such as "-3" becomes "0-3", fails to parse, and the label keeps its text.
                    double strTemp = Math.Round(Convert.ToDouble("0" + c6c5267c52db22ddfa8b9dbe4546edac3.Text.ToString()), 2);
                    c6c5267c52db22ddfa8b9dbe4546edac3.Text = string.Format("{0:#,##0.00}", strTemp);
                }
            } catch (Exception) {

            }
        }
        #endregion

        #region ***txtAMT_BeforePrint***
        private void txtAMT_BeforePrint(object sender, CancelEventArgs e) {
            try {
                // Same check as MCXContractLabel4_BeforePrint, applied to a different label.
                cellText = c264028115bd34f4b3c6d3704e5a0fdbf.Text.Trim();
                if (cellText == "0.00") {
                    double strTemp = Math.Round(Convert.ToDouble("0" + cca376c8a6c99dd1eb0896030e21f0642.Text.ToString()), 2);
                    cca376c8a6c99dd1eb0896030e21f0642.Text = string.Format("{0:#,##0.00}", strTemp);
                }
            } catch (Exception) {

            }
        }
        #endregion

        #region ***SetMemberSealStyle***
        private void SetMemberSealStyle() {
            // An empty trimmed parameter gives the three controls the even-row style "xrStyle5".
            // Any other value sets the even style to null.
            parameterValue = ((object)Parameters["MemberSeall"].Value).ToString().Trim();
            if (parameterValue == "") {
                caec5721492dbc6fc725421799a431a60.EvenStyleName = "xrStyle5";
                ce7002701277fcfd2d13769880e6ab70c.EvenStyleName = "xrStyle5";
                c48c0194efd75b5cb97a4744999bb5287.EvenStyleName = "xrStyle5";
            }
            else {
                caec5721492dbc6fc725421799a431a60.EvenStyleName = null;
                ce7002701277fcfd2d13769880e6ab70c.EvenStyleName = null;
                c48c0194efd75b5cb97a4744999bb5287.EvenStyleName = null;
            }
        }
        #endregion

        public Image byteArrayToImage(byte[] byteArrayIn) {
            if (byteArrayIn == null)
                return null;

            // The stream is not closed here. Image.FromStream needs its stream open for as long as
            // the image is used.
            MemoryStream ms = new MemoryStream(byteArrayIn);
            Image returnImage = Image.FromStream(ms);
            return returnImage;
        }

        #region ***ctxtMember_BeforePrint***
        private void ctxtMember_BeforePrint(object sender, CancelEventArgs e) {
            try {
                // Puts a fixed caption in front of the field's current value each time the control
                // prints.
                ctxtMember.Text = "Particulars   : " + cc2969cf025c6f7edee77c900f1525ae6;
            } catch (Exception) {
            }
        }
        #endregion

        #endregion

        protected override void Dispose(bool disposing) {
            // Designer components are released only on explicit disposal, not when a finalizer
            // calls this.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

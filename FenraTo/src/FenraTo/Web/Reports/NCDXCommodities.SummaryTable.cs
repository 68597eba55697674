/*
 * Builds the summary footer of a DevExpress report and reformats some cells as they print.
 * TotalBuy_BeforePrint empties the GroupFooterSummary band and sizes it by how many of three
 * running totals are nonzero. It then adds a table from xrLables, which builds each row through
 * TableRow, which builds each cell through XRTableCell. The handlers share report fields such as
 * those totals, detailRowCount, cellText and parameterValue, so these must be set before the
 * footer prints. Each non-empty print handler swallows its exceptions, so a failure leaves the
 * controls as far as the handler had got.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using DevExpress.XtraReports.UI;
using System.Data.SqlClient;
using System.Web;
using System.IO;

namespace FenraTo.Web.Reports
{
    /// <summary>
    /// </summary>
    public partial class NCDXCommodities : DevExpress.XtraReports.UI.XtraReport
    {
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctxtMember_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // The leading CRLF pushes the value one line down inside the cell.
                ctxtMember.Text = "\r\n" + cc2969cf025c6f7edee77c900f1525ae6;

            }
            catch (Exception ex)
            {

            }
        }

        #region 绘制
        /// <summary>
        /// Builds a borderless table of at most three rows: buy, sell and holding. A buy row needs
        /// a nonzero TotalBuy and a sell row a nonzero TotalSell. A holding row appears when
        /// Quantity is nonzero, or when Quantity is zero but Profit is not, and then its quantity
        /// text is empty. The holding row goes to the buy side when BuyPrice exceeds SellPrice,
        /// otherwise to the sell side.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrLables(int Days, double TotalBuy, double TotalSell, double Quantity, double BuyPrice, double SellPrice, double Profit)
        {

            //汇总
            DevExpress.XtraReports.UI.XRTable table = new DevExpress.XtraReports.UI.XRTable();
            table.Borders = DevExpress.XtraPrinting.BorderSide.None;

            // Rows are added between BeginInit and EndInit so the table's layout is updated as one
            // batch.
            table.BeginInit();
            if (TotalBuy != 0)
            {
                table.Rows.Add(TableRow("累计买入", TotalBuy.ToString(), BuyPrice.ToString(), "TotalBuy"));
            }

            if (TotalSell != 0)
                table.Rows.Add(TableRow("累计卖出", TotalSell.ToString(), SellPrice.ToString(), "TotalSell"));

            if (Quantity != 0)
            {
                // With a nonzero Quantity, exactly one of this branch and the one below runs,
                // split on TotalBuy against TotalSell, so only one holding row is added.
                if (TotalBuy > TotalSell)
                    table.Rows.Add(TableRow("累计持仓", Math.Abs(Quantity).ToString(), string.Format("{0}", Profit.ToString()), BuyPrice > SellPrice ? "TotalBuy" : "TotalSell"));
            }

            // When TotalBuy equals TotalSell, the second holding branch runs. The else branch
            // below is reached only when Quantity is zero or TotalBuy is larger.
            if (Quantity != 0 && TotalBuy <= TotalSell)
            {
                table.Rows.Add(
                    TableRow("累计持仓", Quantity != 0 ? Math.Abs(Quantity).ToString() : "",
                     string.Format("{0}", Profit),
                     BuyPrice > SellPrice ? "TotalBuy" : "TotalSell"));
            }
            else if (Profit != 0 && Quantity == 0)
            {
                table.Rows.Add(
                       TableRow("累计持仓", Quantity != 0 ? Math.Abs(Quantity).ToString() : "",
                        string.Format("{0}", Profit),
                        BuyPrice > SellPrice ? "TotalBuy" : "TotalSell"));
            }

            table.BeforePrint += table_BeforePrint;

            table.AdjustSize();
            table.EndInit();
            return table;
        }

        private void table_BeforePrint(object sender, CancelEventArgs e)
        {

        }
        /// <summary>
        /// 每行数据
        /// </summary>
        /// <param name="TableCell">汇总字符 累计买入</param>
        /// <param name="s1">数量</param>
        /// <param name="s2">差价</param>
        /// <returns></returns>
        private DevExpress.XtraReports.UI.XRTableRow TableRow(string TableCell, string s1, string s2, string GroupName)
        {
            DevExpress.XtraReports.UI.XRTableRow FooterRow = new DevExpress.XtraReports.UI.XRTableRow();
            FooterRow.Borders = DevExpress.XtraPrinting.BorderSide.None;
            // s2 is round-tripped through a double, so non-numeric text such as an empty string
            // throws FormatException here. The caller's catch then leaves the footer without its
            // table.
            s2 = string.Format("{0}", Convert.ToDouble(s2));
            FooterRow.HeightF = 15F;
            // Eight cells, 1632 units wide in all, form a buy side (cells two to four) and a sell
            // side (cells six to eight) with spacers. "TotalBuy" fills the 180, 41 and 394 cells
            // and "TotalSell" fills the 94, 130 and 447 cells. Any other GroupName leaves the row
            // blank.
            int i1 = FooterRow.Cells.Add(XRTableCell(341F, DevExpress.XtraPrinting.TextAlignment.MiddleLeft,""));
            FooterRow.Cells.Add(XRTableCell(180F, DevExpress.XtraPrinting.TextAlignment.MiddleLeft, GroupName == "TotalBuy" ? TableCell : ""));
            int i2 = FooterRow.Cells.Add(XRTableCell(41F, DevExpress.XtraPrinting.TextAlignment.MiddleRight, GroupName == "TotalBuy" ? s1 : ""));
            int i3 = FooterRow.Cells.Add(XRTableCell(394F, DevExpress.XtraPrinting.TextAlignment.MiddleRight, GroupName == "TotalBuy" ? s2 : ""));
            FooterRow.Cells.Add(XRTableCell(5F, DevExpress.XtraPrinting.TextAlignment.MiddleLeft, ""));
            int i5 = FooterRow.Cells.Add(XRTableCell(94F, DevExpress.XtraPrinting.TextAlignment.MiddleLeft, GroupName == "TotalSell" ? TableCell : ""));
            int i6 = FooterRow.Cells.Add(XRTableCell(130F, DevExpress.XtraPrinting.TextAlignment.MiddleRight, GroupName == "TotalSell" ? s1 : ""));
            int i7 = FooterRow.Cells.Add(XRTableCell(447F, DevExpress.XtraPrinting.TextAlignment.MiddleRight, GroupName == "TotalSell" ? s2 : ""));


            return FooterRow;
        }
        /// <summary>
        /// 汇总记录
        /// </summary>
        /// <param name="TableCellWidth">单元格宽度</param>
        /// <param name="TextAlign">对齐方式</param>
        /// <param name="TableCellText">内容</param>
        /// <returns></returns>
        private DevExpress.XtraReports.UI.XRTableCell XRTableCell(float TableCellWidth, DevExpress.XtraPrinting.TextAlignment TextAlign, string TableCellText)
        {
            // Every summary cell gets the same look: no borders, no vertical growth and 8pt
            // Tahoma. Only the width, alignment and text vary with the arguments.
            DevExpress.XtraReports.UI.XRTableCell XRTableCell = new DevExpress.XtraReports.UI.XRTableCell();
            XRTableCell.Borders = DevExpress.XtraPrinting.BorderSide.None;
            XRTableCell.BorderWidth = 2F;
            XRTableCell.CanGrow = false;
            XRTableCell.CanShrink = true;
            XRTableCell.WidthF = TableCellWidth;
            XRTableCell.StylePriority.UseBorders = false;
            XRTableCell.StylePriority.UseBorderWidth = false;
            XRTableCell.StylePriority.UsePadding = false;
            XRTableCell.StylePriority.UseTextAlignment = false;
            XRTableCell.TextAlignment = TextAlign;
            XRTableCell.Text = TableCellText;
            XRTableCell.Font = new System.Drawing.Font("tahoma", 8); 
            return XRTableCell;
        }
        #endregion

        //合计买入 TotalBuy
        private void TotalBuy_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // The band starts at zero height so each early return below leaves it collapsed.
                GroupFooterSummary.HeightF = 0;
                // When this label prints "0", every control is removed and the band stays at zero
                // height, which hides the summary.
                if (c2494718b98fa97955ad776a2e84b2efb.Text.Trim() == "0")//买入记录为
                {
                    while (GroupFooterSummary.Controls.Count > 0)
                        GroupFooterSummary.Controls.RemoveAt(0);
                    return;
                }

                // Removes the table left by the previous group; counts of one to three are
                // cleared, and a larger count is left as it is.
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
                GroupFooterSummary.HeightF = 0;
                // A group with a single detail row gets no summary table.
                if (detailRowCount == 1)
                {
                    return;
                }
                // Counts how many of the values passed as TotalBuy, TotalSell and Quantity are
                // nonzero. A count of 1 or 2 gives a 15-unit band, 3 gives 45, and 0 keeps it at
                // 0. For example, totals 100, 0 and 100 give a count of 2 and a 15-unit band.
                int iStatistics = 0;
                if (cc461b39952a68508cbeab56955d1c1f2 != 0) iStatistics++;
                if (c05e1f9fd0dd2a281ad7d1862665c3e7f != 0) iStatistics++;
                if (netQuantityTotal != 0) iStatistics++;
                if (iStatistics == 1 || iStatistics == 2)
                    GroupFooterSummary.HeightF = 15F;
                else if (iStatistics == 3)
                    GroupFooterSummary.HeightF = 45F;
                GroupFooterSummary.Controls.Add(xrLables(iStatistics, cc461b39952a68508cbeab56955d1c1f2, c05e1f9fd0dd2a281ad7d1862665c3e7f, netQuantityTotal, sellAmountTotal, buyAmountTotal, amountDifference));
            }
            catch (Exception ex)
            {

            }
        }
        //累计卖出
        private void TotalSell_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // cellText is a shared field that rwo_close_profit_BeforePrint also writes. Only
                // rows whose label reads "GWYK" are reformatted.
                cellText = c264028115bd34f4b3c6d3704e5a0fdbf.Text.Trim();
                if (cellText == "GWYK")
                {
                    // Prefixing "0" lets empty text parse as 0, and N2 then shows two decimals
                    // with group separators. So "1234.5" becomes "01234.5", then 1234.5, then
                    // "1,234.50" under an English culture. Negative text such as "-5" becomes
                    // "0-5", fails to parse, and the catch leaves the cell unchanged.
                    double sum = (Math.Round(Convert.ToDouble("0" + c6c5267c52db22ddfa8b9dbe4546edac3.Text.ToString()), 2));
                    c6c5267c52db22ddfa8b9dbe4546edac3.Text = string.Format("{0:N2}", sum);
                }
            }
            catch (Exception ex)
            {

            }
        }
        //累计盈亏
        private void rwo_close_profit_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                cellText = c264028115bd34f4b3c6d3704e5a0fdbf.Text.Trim();
                if (cellText == "GWYK")
                {
                    // Same rounding and formatting as the sell cell, applied to the profit cell.
                    double sum = (Math.Round(Convert.ToDouble("0" + ccb5c4fe0ed36d27218752feed0ab35af.Text.ToString()), 2));
                    ccb5c4fe0ed36d27218752feed0ab35af.Text = string.Format("{0:N2}", sum);
                }
            }
            catch (Exception ex)
            {

            }
        }
        #region 设置隔行换色
        private void GetBackColor()
        {
            // The parameter value is read as trimmed text. Only an exact "0" turns on the
            // SCEvenStyle alternate-row style for the three controls; any other value clears it.
            parameterValue = ((object)this.Parameters["CLOSED_PROFIT_RECOCRD"].Value).ToString().Trim();
            if (parameterValue == "0")
            {
                caec5721492dbc6fc725421799a431a60.EvenStyleName = "SCEvenStyle";
                ce7002701277fcfd2d13769880e6ab70c.EvenStyleName = "SCEvenStyle";
                c48c0194efd75b5cb97a4744999bb5287.EvenStyleName = "SCEvenStyle";
            }
            else
            {
                caec5721492dbc6fc725421799a431a60.EvenStyleName = null;
                ce7002701277fcfd2d13769880e6ab70c.EvenStyleName = null;
                c48c0194efd75b5cb97a4744999bb5287.EvenStyleName = null;
            }
        }
        #endregion

        public Image byteArrayToImage(byte[] byteArrayIn)
        {
            // Returns null for null input; bytes that are not a valid image make Image.FromStream
            // throw.
            if (byteArrayIn == null)
                return null;
            // The stream stays undisposed because GDI+ needs the source stream open for the
            // lifetime of an image loaded from it.
            System.IO.MemoryStream ms = new MemoryStream(byteArrayIn);
            Image returnImage = Image.FromStream(ms);
            return returnImage;
        }

        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Trade_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // Prepends xrLabel33's text to this cell's current text each time the handler
                // runs.
                cf2a921093c6caab8458f4acf84186286.Text = xrLabel33.Text + "" + cf2a921093c6caab8458f4acf84186286.Text;
            }
            catch (Exception ex)
            {

            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer components container is disposed only on an explicit Dispose, then the
            // base report releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}

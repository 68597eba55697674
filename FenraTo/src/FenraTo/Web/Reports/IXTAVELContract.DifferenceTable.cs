/*
 * Builds and styles parts of a DevExpress report for a contract. ApplyContractStyle reads the
 * ContractID parameter and switches the even-row style of three members on or off. Two BeforePrint
 * handlers rewrite an amount cell's text whenever another cell reads "0.00". CreateDifferenceTable
 * builds a borderless table of difference rows through CreateRow and CreateCell, where the side
 * argument chooses which column pair holds the figures. It also holds a byte-array-to-image helper
 * and disposal of the designer components.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Model;
using System;
using System.ComponentModel;
using System.IO;

namespace FenraTo.Web.Reports
{
    public partial class IXTAVELContract : SolvoRa.Report.ReportBase
    {

        private void ApplyContractStyle()
        {
            // The parameter value is stored in the shared parameterValue field. A null parameter
            // value throws here.
            parameterValue = ((object)this.Parameters["ContractID"].Value).ToString().Trim();

            // Only this exact ID gives the three members the "Header" even style. Any other ID
            // clears it, so the style never carries over from an earlier value.
            if (parameterValue == "52ffb9ac95230ba62f5f398ff087f23b")
            {
                this.caec5721492dbc6fc725421799a431a60.EvenStyleName = "Header";
                this.ce7002701277fcfd2d13769880e6ab70c.EvenStyleName = "Header";
                this.c48c0194efd75b5cb97a4744999bb5287.EvenStyleName = "Header";
            }
            else
            {
                this.caec5721492dbc6fc725421799a431a60.EvenStyleName = null;
                this.ce7002701277fcfd2d13769880e6ab70c.EvenStyleName = null;
                this.c48c0194efd75b5cb97a4744999bb5287.EvenStyleName = null;
            }
        }
        private void FirstAmountCell_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // The check reads a different cell from the one it rewrites, and keeps that text
                // in the shared cellText field.
                cellText = this.c264028115bd34f4b3c6d3704e5a0fdbf.Text.Trim();
                if (cellText == "0.00")
                {
                    // The text is parsed with the current culture, rounded to two places, then
                    // written back without a fixed format, so "3.456" becomes "3.46" and "12.50"
                    // becomes "12.5". Text that does not parse throws, the catch swallows it, and
                    // the cell keeps its old text.
                    double value = Math.Round(Convert.ToDouble(this.c6c5267c52db22ddfa8b9dbe4546edac3.Text.ToString()), 2);
                    this.c6c5267c52db22ddfa8b9dbe4546edac3.Text = string.Format("{0}", value);
                }
            }
            catch (Exception)
            {
            }
        }
        private void SecondAmountCell_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                cellText = this.c264028115bd34f4b3c6d3704e5a0fdbf.Text.Trim();
                if (cellText == "0.00")
                {
                    // This follows the same rule as the first handler, applied to another cell.
                    double value = Math.Round(Convert.ToDouble(this.cca376c8a6c99dd1eb0896030e21f0642.Text.ToString()), 2);
                    this.cca376c8a6c99dd1eb0896030e21f0642.Text = string.Format("{0}", value);
                }
            }
            catch (Exception)
            {
            }
        }

        #region 一些方法

        private DevExpress.XtraReports.UI.XRTableRow CreateRow(string caption, string value, string amount, string side)
        {
            var row = new XRTableRow();
            // The amount must parse as a number, or this throws. The reformat drops trailing
            // zeros.
            amount = string.Format("{0}", Convert.ToDouble(amount));
            row.HeightF = 15;
            // Seven cells add up to a width of 1142, and the caption always sits in the fifth.
            // "Below" fills the second and third cells, "Abace" fills the sixth and seventh, and
            // any other side leaves both pairs blank.
            row.Cells.Add(CreateCell(289, TextAlignment.MiddleCenter, ""));
            row.Cells.Add(CreateCell(75, TextAlignment.MiddleLeft, side == "Below" ? value : ""));
            row.Cells.Add(CreateCell(266, TextAlignment.MiddleLeft, side == "Below" ? amount : ""));
            row.Cells.Add(CreateCell(10, TextAlignment.MiddleCenter, ""));
            row.Cells.Add(CreateCell(174, TextAlignment.MiddleCenter, caption));
            row.Cells.Add(CreateCell(65, TextAlignment.MiddleLeft, side == "Abace" ? value : ""));
            row.Cells.Add(CreateCell(263, TextAlignment.MiddleLeft, side == "Abace" ? amount : ""));
            return row;
        }
        private DevExpress.XtraReports.UI.XRTableCell CreateCell(float width, DevExpress.XtraPrinting.TextAlignment alignment, string text)
        {
            var cell = new XRTableCell();
            cell.Borders = DevExpress.XtraPrinting.BorderSide.None;
            cell.BorderWidth = 2F;
            cell.CanGrow = false;
            cell.CanShrink = true;
            cell.WidthF = width;
            cell.StylePriority.UseBorders = false;
            cell.StylePriority.UseBorderWidth = false;
            cell.StylePriority.UsePadding = false;
            cell.StylePriority.UseTextAlignment = false;
            cell.TextAlignment = alignment;
            cell.Text = text;
            // Each cell gets its own 8-point Arial font.
            cell.Font = new System.Drawing.Font("Arial", 8);
            return cell;
        }
        private DevExpress.XtraReports.UI.XRTable CreateDifferenceTable(int index, double upDifference, double downDifference, double differenceRooms, double upAmount, double downAmount, double differenceAmount)
        {
            var table = new XRTable();
            table.BeginInit();
            // A zero difference adds no row, so the table can come out empty.
            if (upDifference != 0.0)
            {
                table.Rows.Add(CreateRow("每间差额(上浮)：", upDifference.ToString(), upAmount.ToString(), "Below"));
            }
            if (downDifference != 0.0)
            {
                table.Rows.Add(CreateRow("每间差额(下浮)：", downDifference.ToString(), downAmount.ToString(), "Abace"));
            }
            // The rooms row needs all three values nonzero. The larger difference picks the side,
            // and equal differences add no rooms row.
            if (upDifference != 0.0 && downDifference != 0.0 && differenceRooms != 0.0 && upDifference > downDifference)
                table.Rows.Add(CreateRow("差额间数：", Math.Abs(differenceRooms).ToString(), string.Format("{0}", differenceAmount.ToString()), "Below"));
            if (upDifference != 0.0 && downDifference != 0.0 && differenceRooms != 0.0 && upDifference < downDifference)
                table.Rows.Add(CreateRow("差额间数：", differenceRooms == 0.0 ? "" : differenceRooms.ToString(), string.Format("{0}", differenceAmount), "Abace"));
            else if (differenceAmount != 0.0 && differenceRooms == 0.0)
                table.Rows.Add(CreateRow("差额间数：", differenceRooms == 0 ? "" : differenceRooms.ToString(), string.Format("{0}", differenceAmount), upDifference > downDifference ? "Below" : "Abace"));
            table.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DifferenceTable_BeforePrint);
            // AdjustSize sizes the table to the cells just added, inside BeginInit/EndInit.
            table.AdjustSize();
            table.EndInit();
            return table;
        }
        private void DifferenceTable_BeforePrint(object sender, CancelEventArgs e) { }
        #endregion

        public System.Drawing.Image byteArrayToImage(byte[] byteArrayIn)
        {
            // A null array yields null. Bytes that are not a valid image make FromStream throw.
            if (byteArrayIn == null)
                return null;
            // The stream is left open, because GDI+ reads from it for the image's lifetime.
            MemoryStream ms = new MemoryStream(byteArrayIn);
            System.Drawing.Image returnImage = System.Drawing.Image.FromStream(ms);
            return returnImage;
        }

        /// <summary> 释放非托管资源 
        /// 
        /// </summary> /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param> 
        protected override void Dispose(bool disposing)
        {
            // The designer components are released only on an explicit dispose, and base.Dispose
            // is called in every case.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

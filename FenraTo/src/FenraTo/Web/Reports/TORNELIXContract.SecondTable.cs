/*
 * Builds a summary table of margin totals and profit or loss in a report group footer at print
 * time, putting each amount in either the left or the right column pair. The CreateSecondTable
 * event handler removes any table added earlier, sizes the footer from how many of the three
 * amounts are nonzero, and then calls the overload that builds rows through CreateSecondRow and
 * CreateSecondCell. Separate print handlers round the buy and sell totals and store the language
 * cell's text in the shared Z_CH field. DoParameters switches the alternating row style by the
 * Language parameter, and a helper turns bytes into an image.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraReports.UI;
using System.Data.SqlClient;
using System.Data.Common;
using WELVAVEX.Enum;
using DevExpress.XtraCharts;
using Model;
using DevExpress.XtraPrinting;
using FenraTo.Web;
using SolvoRa.Report;
namespace FenraTo.Web.Reports
{
    public partial class TORNELIXContract : ReportBase
    {
        /// <summary>
        /// Rebuilds the footer table each time it runs, so the table added on the previous run is
        /// removed first. When the language cell reads "繁", it returns with the footer at zero
        /// height and leaves any old controls in place.
        /// </summary>
        void CreateSecondTable(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                GroupFooter_Table2.HeightF = 00;
                if (STO_Z_CHName_tableCell.Text.Trim() == "繁")
                {
                    return;
                }

                // Removes up to three existing controls by repeatedly taking index 0, which shifts
                // the remaining controls down each time.
                if (GroupFooter_Table2.Controls.Count == 1)
                    GroupFooter_Table2.Controls.RemoveAt(0);
                else if (GroupFooter_Table2.Controls.Count == 2)
                {
                    GroupFooter_Table2.Controls.RemoveAt(0);
                    GroupFooter_Table2.Controls.RemoveAt(0);
                }
                else if (GroupFooter_Table2.Controls.Count == 3)
                {
                    GroupFooter_Table2.Controls.RemoveAt(0);
                    GroupFooter_Table2.Controls.RemoveAt(0);
                    GroupFooter_Table2.Controls.RemoveAt(0);
                }

                GroupFooter_Table2.HeightF = 00;
                // With an exchange rate of 1 no table is added and the footer stays at zero
                // height.
                if (xrExchangeRate == 1)
                {
                    return;
                }
                int iRows = 0;
                if (Margin1 != 0)
                    iRows++;

                if (Margin2 != 0)
                    iRows++;

                if (Profitloss1 != 0)
                    iRows++;

                // Example: if only Margin1 and Profitloss1 are nonzero, iRows is 2 and the footer
                // is 15 high; if all three are nonzero it is 45. If none are nonzero the height
                // stays 0, but a table is still added.
                if (iRows == 1 || iRows == 2)
                    GroupFooter_Table2.HeightF = 15;
                else if (iRows == 3)
                    GroupFooter_Table2.HeightF = 45;

                GroupFooter_Table2.Controls.Add(CreateSecondTable(iRows, Margin1, Margin2, Profitloss1, xrTotal_Buy, xrTotal_Sell, Profitloss2));

            }
            catch (Exception ex)
            {

            }
        }
        private XRTableCell CreateSecondCell(float width, DevExpress.XtraPrinting.TextAlignment alignStyle, string str)
        {

            XRTableCell cell = new XRTableCell();
            cell.Borders = DevExpress.XtraPrinting.BorderSide.None;
            cell.BorderWidth = 2F;
            cell.CanGrow = false;
            cell.CanShrink = true;

            cell.WidthF = width;

            //设置单元格样式
            cell.StylePriority.UseBorders = false;
            cell.StylePriority.UseBorderWidth = false;
            cell.StylePriority.UsePadding = false;
            cell.StylePriority.UseTextAlignment = false;

            //绑定对齐方式
            cell.TextAlignment = alignStyle;
            //绑定字段
            cell.Text = str;
            cell.Font = new Font("Times New Roman", 8);
            return cell;
        }
        /// <summary>
        /// Returns one 15-high row. Z_CH decides which column pair shows the label and value: "繁"
        /// fills the left pair and "简" fills the right pair. The other pair shows "Total", and any
        /// other Z_CH value puts "Total" in both pairs.
        /// </summary>
        private XRTableRow CreateSecondRow(string str1, string cell1, string cell2, string Z_CH)
        {
            XRTableRow row = new XRTableRow();

            // Parses the amount and formats it again with N, which gives group separators and two
            // decimals. A string that cannot be parsed throws, and the event handler catches it.
            cell2 = string.Format("{0:N}", Convert.ToDouble(cell2));

            row.HeightF = 15;

            // The seven cells total 1141 units: a blank 204 lead, the left pair 67 and 324, an 8
            // spacer, a 150 caption, and the right pair 62 and 326.
            row.Cells.Add(CreateSecondCell(204F, DevExpress.XtraPrinting.TextAlignment.MiddleLeft, ""));
            row.Cells.Add(CreateSecondCell(67, DevExpress.XtraPrinting.TextAlignment.MiddleRight, Z_CH == "繁" ? cell1 : "Total"));
            row.Cells.Add(CreateSecondCell(324F, DevExpress.XtraPrinting.TextAlignment.MiddleRight, Z_CH == "繁" ? cell2 : "Total"));

            row.Cells.Add(CreateSecondCell(8F, DevExpress.XtraPrinting.TextAlignment.MiddleLeft, ""));
            row.Cells.Add(CreateSecondCell(150F, DevExpress.XtraPrinting.TextAlignment.MiddleLeft, str1));

            row.Cells.Add(CreateSecondCell(62, DevExpress.XtraPrinting.TextAlignment.MiddleRight, Z_CH == "简" ? cell1 : "Total"));
            row.Cells.Add(CreateSecondCell(326F, DevExpress.XtraPrinting.TextAlignment.MiddleRight, Z_CH == "简" ? cell2 : "Total"));
            return row;
        }

        /// <summary>
        /// Adds at most one profit or loss row. A nonzero Profitloss1 goes left when Margin1 &gt;
        /// Margin2 and right otherwise. If Profitloss1 is zero but Profitloss2 is not, the same
        /// margin comparison picks the side.
        /// </summary>
        private XRTable CreateSecondTable(int Rows, double Margin1, double Margin2, double Profitloss1, double xrTotal_Buy, double xrTotal_Sell, double Profitloss2)
        {
            XRTable table = new XRTable();

            table.BeginInit();

            if (Margin1 != 0)
            {
                table.Rows.Add(CreateSecondRow("貸方保證金總額", Margin1.ToString(), string.Format("{0:N}", xrTotal_Buy), "繁"));
            }

            if (Margin2 != 0)
            {
                table.Rows.Add(CreateSecondRow("貸方保證金總額", Margin2.ToString(), string.Format("{0:N}", xrTotal_Sell), "简"));
            }

            if (Profitloss1 != 0 && Margin1 > Margin2)
            {
                table.Rows.Add(CreateSecondRow("保證金盈(虧)", Profitloss1.ToString(), string.Format("{0:N}", Profitloss2), "繁"));

            }

            if (Profitloss1 != 0 && Margin1 <= Margin2)
            {
                table.Rows.Add(CreateSecondRow("保證金盈(虧)", Profitloss1 == 0 ? "" : Profitloss1.ToString(), string.Format("{0:N}", Profitloss2), "简"));

            }
            else
            {
                if (Profitloss2 != 0 && Profitloss1 == 0)
                {
                    table.Rows.Add(CreateSecondRow("保證金盈(虧)", Profitloss1 == 0 ? "" : Profitloss1.ToString(), string.Format("{0:N}", Profitloss2), Margin1 > Margin2 ? "繁" : "简"));

                }
            }

            table.BeforePrint += TORNELIXContract_BeforePrint;

            table.AdjustSize();
            table.EndInit();
            return table;
        }

        private void TORNELIXContract_BeforePrint(object sender, CancelEventArgs e)
        {

        }

        void DoCellDate(object sender, CancelEventArgs e)
        {
            try
            {

                // Z_CH is shared with CreateSecondRow's callers by name only. Here it just gates
                // the rounding of BuyTotal to two decimals when it reads "简". If parsing fails,
                // the exception is caught and the text stays as it was.
                Z_CH = STO_Z_CHNAName_tableCell.Text.Trim();
                if (Z_CH == "简")
                {
                    var S = System.Math.Round(Convert.ToDouble("100" + BuyTotal.Text), 2);
                    BuyTotal.Text = string.Format(@"{0}", S);
                }
            }
            catch (Exception ex)
            { }
        }

        void DoCellDate2(object sender, CancelEventArgs e)
        {
            try
            {

                // Same as DoCellDate, but applied to SellTotal.
                Z_CH = STO_Z_CHNAName_tableCell.Text.Trim();
                if (Z_CH == "简")
                {
                    var S = System.Math.Round(Convert.ToDouble("100" + SellTotal.Text), 2);
                    SellTotal.Text = string.Format(@"{0}", S);
                }
            }
            catch (Exception ex)
            { }
        }
        void DoParameters()
        {
            // "繁" gives even rows of the three tables the "Style2" style. Any other language
            // clears the even style, so those tables have no alternating rows.
            Languag = Parameters["Language"].Value.ToString().Trim();
            if (Languag == "繁")
            {
                xrTable7.EvenStyleName = "Style2";
                xrTable5.EvenStyleName = "Style2";
                xrTable2.EvenStyleName = "Style2";

            }
            else
            {
                xrTable7.EvenStyleName = null;
                xrTable5.EvenStyleName = null;
                xrTable2.EvenStyleName = null;
            }
        }

        public Image byteArrayToImage(byte[] byteArrayIn)
        {
            if (byteArrayIn == null)
                return null;

            // The stream is not disposed, because Image.FromStream needs the stream to stay open
            // for as long as the image is in use.
            System.IO.MemoryStream ms = new System.IO.MemoryStream(byteArrayIn);
            Image returnImage = Image.FromStream(ms);
            return returnImage;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components only when called from Dispose(), not from a
            // finalizer, then lets the base report release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}

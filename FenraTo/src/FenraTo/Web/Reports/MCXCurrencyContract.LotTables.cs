/*
 * Formats group footer values and builds a lot summary table at print time for a DevExpress
 * report. Two of the GroupFooter handlers round a footer cell to two decimals when a flag cell
 * reads "Z". The third rebuilds GroupFooterSummary from totals held in report fields. That rebuild
 * goes through CreateSubTable, which calls CreateTableRow for each row, which in turn calls
 * CreateTableCell for each cell. Other helpers apply a rate to a cell, switch even-row styling on
 * the ruletypeparam parameter, convert image bytes and release designer components.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using SolvoRa.Report;

using System.Windows.Forms;

namespace FenraTo.Web.Reports
{
    public partial class MCXCurrencyContract : ReportBase
    {
        /// <summary>
        /// When the trimmed text of c58430640879c8d2c17a75177ab2590ee is "Z", rewrites
        /// c537d518123606c11ea679aeb4d5b19e6 as its value rounded to two decimals with a leading
        /// space, so "3.14159" becomes " 3.14". The trimmed flag is also kept in the cellText
        /// field. Text that cannot be parsed throws inside the try, and the catch leaves the cell
        /// unchanged.
        /// </summary>
        private void GroupFooter1_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                cellText = c58430640879c8d2c17a75177ab2590ee.Text.Trim();
                if (cellText == "Z")
                {
                    double PE_IntrinsicValue = System.Math.Round(System.Convert.ToDouble(" " + c537d518123606c11ea679aeb4d5b19e6.Text.ToString()), 2);

                    c537d518123606c11ea679aeb4d5b19e6.Text = String.Format(" {0}", PE_IntrinsicValue);
                }
            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// Applies the same rule as GroupFooter1_BeforePrint to another footer. The flag from
        /// cef6b6e3fd02610bb242d8765f3ab14a7 is stored in c364b248743b4f454a0e50f413d0d324e, and
        /// when it is "Z" the value in ccb5c4fe0ed36d27218752feed0ab35af is rounded to two
        /// decimals.
        /// </summary>
        private void GroupFooter2_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                c364b248743b4f454a0e50f413d0d324e = cef6b6e3fd02610bb242d8765f3ab14a7.Text.Trim();
                if (c364b248743b4f454a0e50f413d0d324e == "Z")
                {
                    double CE_IntrinsicValue = System.Math.Round(System.Convert.ToDouble(" " + ccb5c4fe0ed36d27218752feed0ab35af.Text.ToString()), 2);

                    ccb5c4fe0ed36d27218752feed0ab35af.Text = String.Format(" {0}", CE_IntrinsicValue);
                }
            }
            catch (Exception ex)
            {

            }

        }

        /// <summary>
        /// Rebuilds the GroupFooterSummary band each time this footer prints. It clears previously
        /// generated controls, sizes the band by how many of the three quantity totals are
        /// non-zero, and adds a fresh table from CreateSubTable. Any exception is swallowed,
        /// leaving the band as far as it got.
        /// </summary>
        private void GroupFooter3_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // Zeroing the height first means the "NORMAL" early return prints the band
                // collapsed, with no table.
                GroupFooterSummary.HeightF = 0;
                if (c51e482411a90491ebeda51fc291abade.Text.Trim() == "NORMAL")
                {
                    return;
                }
                // Removing at index 0 repeatedly empties the collection for counts of one to
                // three; a band holding more than three controls keeps all of them.
                if(GroupFooterSummary.Controls.Count == 1)
                {
                    GroupFooterSummary.Controls.RemoveAt(0);
                }
                else if(GroupFooterSummary.Controls.Count == 2)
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
                // A group with a single detail row gets no summary, and the band stays at height
                // 0.
                if (detailRowCount == 1)
                { 
                    return;
                }
                int rows = 0;
                if (cc461b39952a68508cbeab56955d1c1f2 != 0)
                    rows++;
                if (c05e1f9fd0dd2a281ad7d1862665c3e7f != 0)
                    rows++;
                if (netQuantityTotal != 0)
                    rows++;
                // Example: two non-zero totals give a height of 15, three give 45, and none keeps
                // the height at 0.
                if (rows == 1 || rows == 2)
                    GroupFooterSummary.HeightF = 15;
                else if (rows == 3)
                    GroupFooterSummary.HeightF = 45;
                // The three quantity totals become the applicable, next level and current year
                // quantities, and sellAmountTotal, buyAmountTotal and amountDifference become the
                // matching sizes, in that order.
                int a = GroupFooterSummary.Controls.Add(this.CreateSubTable(rows, cc461b39952a68508cbeab56955d1c1f2, c05e1f9fd0dd2a281ad7d1862665c3e7f, netQuantityTotal, sellAmountTotal, buyAmountTotal, amountDifference));

            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// Builds one borderless, fixed-width cell in 8 point Times New Roman with the given
        /// alignment and text. CanGrow false stops long text from making the row taller.
        /// </summary>
        XRTableCell CreateTableCell(float width, TextAlignment tAlign, string txt)
        {
            XRTableCell c = new XRTableCell();
            c.Borders = DevExpress.XtraPrinting.BorderSide.None;
            c.BorderWidth = 2;
            c.CanGrow = false;
            c.CanShrink = true;
            c.WidthF = width;
            c.StylePriority.UseBorders = false;
            c.StylePriority.UseBorderWidth = false;
            c.StylePriority.UsePadding = false;
            c.StylePriority.UseTextAlignment = false;
            c.TextAlignment = tAlign;
            c.Text = txt;
            c.Font =
            new System.Drawing.Font("Times New Roman", 8);
            return c;
        }

        /// <summary>
        /// Builds a 15-high row of six cells: a blank 215-wide spacer, the label, then two
        /// quantity/size column pairs. A txt4 of "NO" fills the first pair (100 and 330 wide) and
        /// "SK" fills the second (64 and 327 wide). The pair not chosen shows "NA", and any other
        /// txt4 puts "NA" in both pairs.
        /// </summary>
        XRTableRow CreateTableRow(string txt1, string txt2, string txt3, string txt4)
        {
            XRTableRow r = new XRTableRow();
            // txt3 is parsed and re-formatted with the n format, so an already formatted
            // "1,200.00" round-trips under the same culture, while non-numeric text throws. Under
            // en-US, 1200 becomes "1,200.00".
            txt3 = string.Format("{0:n}", Convert.ToDouble(txt3));
            r.HeightF = 15;
            int result = r.Cells.Add(this.CreateTableCell(215, TextAlignment.MiddleLeft, ""));
            int result1 = r.Cells.Add(this.CreateTableCell(105, TextAlignment.MiddleLeft, txt1));
            r.Cells.Add(this.CreateTableCell(100, TextAlignment.MiddleRight, txt4 == "NO" ? txt2 : "NA"));
            result = r.Cells.Add(this.CreateTableCell(330, TextAlignment.MiddleRight, txt4 == "NO" ? txt3 : "NA"));

            result = r.Cells.Add(this.CreateTableCell(64, TextAlignment.MiddleRight, txt4 == "SK" ? txt2 : "NA"));
            r.Cells.Add(this.CreateTableCell(327, TextAlignment.MiddleRight, txt4 == "SK" ? txt3 : "NA"));


            return r;
        }

        /// <summary>
        /// Adds up to three rows. The applicable lot row uses the NO columns when its quantity is
        /// non-zero, and the next level row uses the SK columns when its quantity is non-zero. A
        /// current year row follows, with its column pair set by which of the first two quantities
        /// is larger. Example: quantities 3, 5 and 2 give an NO row, an SK row and an SK
        /// current-year row, since 3 &lt; 5.
        /// </summary>
        XRTable CreateSubTable(int rows, double Number_Of_Contracts_Quantity, double Number_Of_Contracts_NextLevel_Quantity, double Number_Of_contracts_curyr_Quantity, double Number_Of_Contracts_Size, double Number_Of_Contracts_NextLevel_Size, double Number_Of_Contracts_CurYear_Contracts_Size)
        {

            XRTable table = new XRTable();


            table.BeginInit();

            if (Number_Of_Contracts_Quantity != 0)
                table.Rows.Add(this.CreateTableRow("Number Of Units in Applicable Lot", Number_Of_Contracts_Quantity.ToString(),
              String.Format("{0:n}", Number_Of_Contracts_Size), "NO"));

            if (Number_Of_Contracts_NextLevel_Quantity != 0)
            {
                int rowIndex = table.Rows.Add(this.CreateTableRow("Number Of Units in Next Level Lot", Number_Of_Contracts_NextLevel_Quantity.ToString(),
                     String.Format("{0:n}", Number_Of_Contracts_NextLevel_Size), "SK"));
            }

            // When all three quantities are non-zero and the first two differ, the current-year
            // row goes to the pair of the larger one. Equal quantities fall to the else branch,
            // which picks SK.
            if ((Number_Of_Contracts_Quantity != 0 && Number_Of_Contracts_NextLevel_Quantity != 0 && Number_Of_contracts_curyr_Quantity != 0) && Number_Of_Contracts_Quantity > Number_Of_Contracts_NextLevel_Quantity)
            {
                int rowIndex = table.Rows.Add(this.CreateTableRow("Number Of Units in Current Year Lot", Number_Of_contracts_curyr_Quantity == 0 ? "" : Number_Of_contracts_curyr_Quantity.ToString(),
                    String.Format("{0:n}", Number_Of_Contracts_CurYear_Contracts_Size), "NO"));
            }
            else if ((Number_Of_Contracts_Quantity != 0 && Number_Of_Contracts_NextLevel_Quantity != 0 && Number_Of_contracts_curyr_Quantity != 0) && Number_Of_Contracts_Quantity < Number_Of_Contracts_NextLevel_Quantity)
            {
                table.Rows.Add(this.CreateTableRow("Number Of Units in Current Year Lot", Number_Of_contracts_curyr_Quantity == 0 ? "" : Number_Of_contracts_curyr_Quantity.ToString(),
                    String.Format("{0:n}", Number_Of_Contracts_CurYear_Contracts_Size), "SK"));
            }
            else
            {
                // This branch adds a row when the current-year quantity is non-zero, or when it is
                // zero but its size is not. A zero quantity leaves the cell blank, and the column
                // pair again follows which of the other two quantities is larger.
                if (Number_Of_contracts_curyr_Quantity != 0 || Number_Of_Contracts_CurYear_Contracts_Size != 0)
                {
                    // Example: quantities 0, 4 and 0 with a current-year size of 150 give an SK
                    // next-level row plus a current-year row showing 150.00 in the SK columns,
                    // because 0 > 4 is false.
                    int rowIndex = table.Rows.Add(this.CreateTableRow("Number Of Units in Current Year Lot", Number_Of_contracts_curyr_Quantity == 0 ? "" : Number_Of_contracts_curyr_Quantity.ToString(),
                    String.Format("{0:n}", Number_Of_Contracts_CurYear_Contracts_Size), Number_Of_Contracts_Quantity > Number_Of_Contracts_NextLevel_Quantity ? "NO" : "SK"));
                }
            }
            table.BeforePrint += table_BeforePrint;
            // AdjustSize recomputes the table's size from the rows added above, before EndInit
            // closes the initialization opened by BeginInit.
            table.AdjustSize();
            table.EndInit();

            return (table);

        }

        private void table_BeforePrint(object sender, CancelEventArgs e)
        {

        }

        private void GroupFooter1_BeforePrint_1(object sender, CancelEventArgs e)
        {

        }

        private void xrTable24_BeforePrint(object sender, CancelEventArgs e)
        {

        }

        private void GroupFooter2_BeforePrint_1(object sender, CancelEventArgs e)
        {

        }

        private void GroupFooter5_BeforePrint(object sender, CancelEventArgs e)
        {

        }



        private void xrTable29_BeforePrint(object sender, CancelEventArgs e)
        {

        }

        private void GroupFooter3_BeforePrint_1(object sender, CancelEventArgs e)
        {



        }

        private void xrTable10_BeforePrint(object sender, CancelEventArgs e)
        {

        }

        private void GroupFooter5_BeforePrint_1(object sender, CancelEventArgs e)
        {

        }

        private void xrTable16_BeforePrint(object sender, CancelEventArgs e)
        {
            
        }

        private void xrTable8_BeforePrint(object sender, CancelEventArgs e)
        {

        }

        private void xrTable20_BeforePrint(object sender, CancelEventArgs e)
        {

        }

        private void xrTable38_BeforePrint(object sender, CancelEventArgs e)
        {

        }

        private void xrTable19_BeforePrint(object sender, CancelEventArgs e)
        {

        }

        private void xrTable27_BeforePrint(object sender, CancelEventArgs e)
        {

        }

        private void xrTable29_BeforePrint_1(object sender, CancelEventArgs e)
        {

        }

        private void xrTable12_BeforePrint(object sender, CancelEventArgs e)
        {

        }

        private void xrTable14_BeforePrint(object sender, CancelEventArgs e)
        {

        }

        private void xrTable5_BeforePrint(object sender, CancelEventArgs e)
        {

        }

        private void xrTable6_BeforePrint(object sender, CancelEventArgs e)
        {

        }

        private void xrTable4_BeforePrint_1(object sender, CancelEventArgs e)
        {

        }

        private void xrTable17_BeforePrint(object sender, CancelEventArgs e)
        {

        }

        private void xrTable39_BeforePrint(object sender, CancelEventArgs e)
        {

        }

        private void xrTable38_BeforePrint_1(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Writes the value of cca376c8a6c99dd1eb0896030e21f0642 times ratePercent / 100 into
        /// cc41f67371326dd816978abc565f7d443, with a leading space and no rounding. For example,
        /// 2500 at a ratePercent of 2 gives " 50". A source that cannot be parsed leaves the target
        /// text unchanged.
        /// </summary>
        private void xrTableCell88_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                double g = 0; double ne;
                ne = System.Convert.ToDouble(" " + cca376c8a6c99dd1eb0896030e21f0642.Text.ToString());
                g = ne * ratePercent / 100;
                cc41f67371326dd816978abc565f7d443.Text = String.Format(" {0}", g);
            }
            catch (Exception ex)
            {
            }

        }


        /// <summary>
        /// Sets EvenStyle1 as the even-row style of three controls when ruletypeparam trims to
        /// "NORMAL", and clears it otherwise. The trimmed value is also kept in parameterValue. A
        /// null parameter value throws, since nothing here catches it.
        /// </summary>
        void setevenrow()
        {
            parameterValue = ((System.Object)Parameters["ruletypeparam"].Value).ToString().Trim();
            if (parameterValue == "NORMAL")
            {
                caec5721492dbc6fc725421799a431a60.EvenStyleName = "EvenStyle1";
                ce7002701277fcfd2d13769880e6ab70c.EvenStyleName = "EvenStyle1";
                c48c0194efd75b5cb97a4744999bb5287.EvenStyleName = "EvenStyle1";
            }
            else
            {
                caec5721492dbc6fc725421799a431a60.EvenStyleName = null;
                ce7002701277fcfd2d13769880e6ab70c.EvenStyleName = null;
                c48c0194efd75b5cb97a4744999bb5287.EvenStyleName = null;
            }
        }

        /// <summary>
        /// Returns null for null input and otherwise decodes the bytes as an image. The
        /// MemoryStream stays open because Image.FromStream needs its stream for the image's
        /// lifetime. Bytes that are not a valid image make FromStream throw.
        /// </summary>
        public Image byteArrayToImage(byte[] byteArrayIn)
        {
            if (byteArrayIn == null) return (null);
            MemoryStream ms = new MemoryStream(byteArrayIn);
            Image returnImage = Image.FromStream(ms);
            return returnImage;
        }

        /// <summary>
        /// Disposes the designer components container only on an explicit dispose, then lets the
        /// base report release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

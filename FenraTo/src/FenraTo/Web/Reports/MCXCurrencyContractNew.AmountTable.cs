/*
 * Part of a DevExpress report that lays out and formats values while the report prints.
 * Detail_BeforePrint runs on every detail pass: it empties GroupFooterSummary and, unless a flag
 * cell reads "Yes" or only one detail row exists, rebuilds it from the report's running quantity
 * and amount fields through GetAmountReportTable, CreateRow and CreateColumn. The other
 * BeforePrint handlers reformat or compute single cell texts to two decimals. GetNoInWords and
 * GetDigitInWords spell a number in the lakh/crore scale. SetTradingStyle switches alternate-row
 * styling from the Trading parameter, and byteArrayToImage turns stored bytes into an image.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Net.Mail;
using System.IO;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

namespace FenraTo.Web.Reports {
    public partial class MCXCurrencyContractNew : DevExpress.XtraReports.UI.XtraReport {

        void Detail_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                // The footer is collapsed first so that every early return below leaves it with no
                // height.
                GroupFooterSummary.HeightF = 0;

                // This return comes before the clearing step, so any table added on an earlier
                // pass stays in the footer, though its height is 0.
                if (c51e482411a90491ebeda51fc291abade.Text.Trim() == "Yes") {
                    return;
                }

                // Clears at most three controls, which removes the table added on a previous pass
                // before a new one is built.
                if (GroupFooterSummary.Controls.Count == 1) {
                    GroupFooterSummary.Controls.RemoveAt(0);
                } else if (GroupFooterSummary.Controls.Count == 2) {
                    GroupFooterSummary.Controls.RemoveAt(0);
                    GroupFooterSummary.Controls.RemoveAt(0);
                } else if (GroupFooterSummary.Controls.Count == 3) {
                    GroupFooterSummary.Controls.RemoveAt(0);
                    GroupFooterSummary.Controls.RemoveAt(0);
                    GroupFooterSummary.Controls.RemoveAt(0);
                }

                GroupFooterSummary.HeightF = 0;


                if (detailRowCount == 1) {
                    return;
                }

                // Counts how many of the three quantities are nonzero. A count of 0 keeps height
                // 0, 1 or 2 gives 15 and 3 gives 45, which is three 15-high rows.
                int cnt = 0;
                if (cc461b39952a68508cbeab56955d1c1f2 != 0) cnt += 1;
                if (c05e1f9fd0dd2a281ad7d1862665c3e7f != 0) cnt += 1;
                if (netQuantityTotal != 0) cnt += 1;

                if (cnt == 1 || cnt == 2) {
                    GroupFooterSummary.HeightF = 15f;
                } else if (cnt == 3) {
                    GroupFooterSummary.HeightF = 45f;
                }

                // Any exception in this handler is swallowed, so a failure leaves the footer as it
                // stood at that point.
                GroupFooterSummary.Controls.Add(GetAmountReportTable(cnt, cc461b39952a68508cbeab56955d1c1f2, c05e1f9fd0dd2a281ad7d1862665c3e7f, netQuantityTotal, sellAmountTotal, buyAmountTotal, amountDifference));
            } catch (Exception) {
            }
        }

        //function to set no column width, data and its alignment
        private XRTableCell CreateColumn(float width, DevExpress.XtraPrinting.TextAlignment alignment, string strData) {

            // Builds one borderless, fixed-width cell that may shrink but not grow, using a
            // 7.2-point Tahoma font.
            XRTableCell cell = new XRTableCell();
            //Formatting.
            cell.Borders = DevExpress.XtraPrinting.BorderSide.None;
            cell.BorderWidth = 2;
            cell.CanGrow = false;
            cell.CanShrink = true;
            cell.WidthF = width;
            //Styling.
            cell.StylePriority.UseBorders = false;
            cell.StylePriority.UseBorderWidth = false;
            cell.StylePriority.UsePadding = false;
            cell.StylePriority.UseTextAlignment = false;
            cell.TextAlignment = alignment;

            cell.Text = strData;
            cell.Font = new System.Drawing.Font("Tahoma", (float)7.2);

            return cell;
        }

        //function to set row cells such as Title, quantities and Data
        private XRTableRow CreateRow(string paraTitle, string qty, string paraData, string typeOfCont) {
            XRTableRow row = new XRTableRow();
            paraData = string.Format("{0:#,##,##,##,##,##,##,##0.00}", Convert.ToDouble(paraData));

            row.HeightF = 15f;
            // The first cell is a 362-wide blank spacer, so the title, quantity and amount line up
            // under columns further right.
            row.Cells.Add(CreateColumn((float)362.00f, DevExpress.XtraPrinting.TextAlignment.MiddleLeft, ""));
            row.Cells.Add(CreateColumn((float)195.00f, DevExpress.XtraPrinting.TextAlignment.MiddleLeft, paraTitle));
            // A quantity lands in the CALL column or the PUT column depending on typeOfCont; any
            // other value leaves both blank.
            row.Cells.Add(CreateColumn((float)48.00f, DevExpress.XtraPrinting.TextAlignment.MiddleRight, typeOfCont == "CALL" ? qty : ""));
            row.Cells.Add(CreateColumn((float)55.00f, DevExpress.XtraPrinting.TextAlignment.MiddleRight, typeOfCont == "PUT" ? qty : ""));
            int res = row.Cells.Add(CreateColumn((float)480.00f, DevExpress.XtraPrinting.TextAlignment.MiddleRight, paraData));
            return row;
        }

        private XRTable GetAmountReportTable(int cnt, double bookContQty_1, double bookContQty_2, double bookContQty_3, double bookRate_1, double bookRate_2, double bookRate_3) {

            XRTable xTable = new XRTable();
            xTable.BeginInit();
            // Each row is added only for a nonzero quantity. For example, quantities 5, 3 and 2
            // give a Bid row with 5 under CALL, an Offer row with 3 under PUT, and an untitled row
            // with 2 under CALL because 5 > 3.
            if (bookContQty_1 != 0) xTable.Rows.Add(CreateRow("Bid Price", bookContQty_1.ToString(), (string.Format("{0:#,##,##,##,##,##,##,##0.00}", bookRate_1)), "CALL"));
            if (bookContQty_2 != 0) xTable.Rows.Add(CreateRow("Offer Price", bookContQty_2.ToString(), (string.Format("{0:#,##,##,##,##,##,##,##0.00}", bookRate_2)), "PUT"));
            // The third lot follows the larger side. It goes under CALL when the bid quantity is
            // greater, and under PUT when the offer quantity is greater or equal.
            if (bookContQty_3 != 0 && (bookContQty_1 > bookContQty_2)) {
                int res = xTable.Rows.Add(CreateRow("", bookContQty_3.ToString(), (string.Format("{0:#,##,##,##,##,##,##,##0.00}", bookRate_3)), "CALL"));
            }

            if (bookContQty_3 != 0 && (bookContQty_1 <= bookContQty_2)) {
                int res = xTable.Rows.Add(CreateRow("", (bookContQty_3 == 0 ? "" : bookContQty_3.ToString()), (string.Format("{0:#,##,##,##,##,##,##,##0.00}", bookRate_3)), "PUT"));
            } else if (bookRate_3 != 0 && bookContQty_3 == 0) {
                int res = xTable.Rows.Add(CreateRow("", (bookContQty_3 == 0 ? "" : bookContQty_3.ToString()), (string.Format("{0:#,##,##,##,##,##,##,##0.00}", bookRate_3)), (bookContQty_1 > bookContQty_2 ? "CALL" : "PUT")));
            }

            xTable.BeforePrint += AmountReportTable_BeforePrint;
            // AdjustSize runs before EndInit, so the table takes its size from the rows added
            // above.
            xTable.AdjustSize();
            xTable.EndInit();
            return xTable;
        }

        private void AmountReportTable_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
        }

        #region Methods
        public string GetNoInWords(double d) {
            string isDigit = "";
            string p;
            string lacs, thousands, hundreds, tens, ones, units, lastTwo;
            // The cast truncates the fraction, and only the last 13 digits are kept and
            // zero-padded so that fixed slices can be taken.
            string value = ((Int64)d).ToString();
            if (value.Length > 13) {
                value = value.Substring(value.Length - 13, 13);
            }
            if (value.Length < 13) value = value.PadLeft(13, '0');
            // The 13 digits are split as 2-2-2-2-2-1-2. For 1234567.5 the padded text is
            // 0000001234567, which gives Lakh 12, Thousand 34, Hundred 5 and last two 67.
            lacs = value.Substring(0, 2);
            thousands = value.Substring(2, 2);
            hundreds = value.Substring(4, 2);
            tens = value.Substring(6, 2);
            ones = value.Substring(8, 2);
            units = value.Substring(10, 1);
            lastTwo = value.Substring(11, 2);

            // Paise are the characters after the decimal point in the double's text, cut to at
            // most two with no rounding, a single digit counting as tens. A whole number has no
            // point and gives "0", which adds no paise phrase.
            if (d.ToString().Contains(".")) p = d.ToString().Substring(d.ToString().IndexOf('.') + 1);
            else p = "0";

            // Continuing the example, the fraction text "5" becomes "50", so the result is "twelve
            // Lakhs thirty four Thousands five Hundreds sixty seven and fifty Paise Only."
            if (p.Length > 2) p = p.Substring(0, 2);
            if (p.Length == 1) p = p + "0";

            int digit = Convert.ToInt16(lacs);

            if (digit > 0) isDigit = GetDigitInWords(digit) + (digit > 1 ? " Kharab " : " Kharab ");
            digit = Convert.ToInt16(thousands);
            if (digit > 0) isDigit = isDigit + GetDigitInWords(digit) + (digit > 1 ? " Arab " : " Arab ");
            digit = Convert.ToInt16(hundreds);
            if (digit > 0) isDigit = isDigit + GetDigitInWords(digit) + (digit > 1 ? " Crores " : " Crore ");
            digit = Convert.ToInt16(tens);
            if (digit > 0) isDigit = isDigit + GetDigitInWords(digit) + (digit > 1 ? " Lakhs " : " Lakh ");
            digit = Convert.ToInt16(ones);
            if (digit > 0) isDigit = isDigit + GetDigitInWords(digit) + (digit > 1 ? " Thousands " : " Thousand ");
            digit = Convert.ToInt16(units);
            if (digit > 0) isDigit = isDigit + GetDigitInWords(digit) + (digit > 1 ? " Hundreds " : " Hundred ");
            digit = Convert.ToInt16(lastTwo);
            // The last two digits are written with no unit word.
            if (digit > 0) isDigit = isDigit + GetDigitInWords(digit) + "";
            digit = Convert.ToInt16(p);
            if (digit > 0) isDigit = isDigit + " and " + GetDigitInWords(digit) + (digit > 0 ? " Paise" : " ");
            isDigit = isDigit + " Only.";

            return isDigit;
        }

        public string GetDigitInWords(int i) {
            // Zero and negatives give an empty word, which is why each scale in GetNoInWords is
            // skipped when its slice is 0.
            if (i < 1) return "";
            string word = "";
            if (i.ToString().Length > 2) {
                // Values over 99 keep only their last two digits. For example, 135 becomes 35.
                i = Convert.ToInt32(i.ToString().Substring(i.ToString().Length - 2, 2));
            }

            string[] lastPart = new string[] {"", "one", "two", "three", "four","five", 
                        "six", "seven", "eight", "nine", "ten",
                        "eleven", "twelve", "thirteen", "fourteen","fifteen", 
                        "sixteen", "seventeen", "eighteen","nineteen"};

            string[] firstPart = new string[] {"","","twenty","thirty","fourty","fifty",
                        "sixty","seventy","eighty","ninety"};

            if (i < 20) word = lastPart[i];
            else {
                // For 20 to 99, the tens word is followed by the ones word, so 35 gives "thirty
                // five". An exact ten such as 30 ends with a trailing space because lastPart[0] is
                // empty.
                string fpart = i.ToString().Substring(0, 1);
                word = firstPart[Convert.ToInt32(fpart)];
                string lpart = i.ToString().Substring(1, 1);
                word = word + " " + lastPart[Convert.ToInt32(lpart)];
            }

            return word;
        }

        #endregion Methods


        private void Detail_BeforePrint2(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                cellText = c58430640879c8d2c17a75177ab2590ee.Text.Trim();
                if (cellText == "Yes") {
                    // Prefixing "0" lets an empty cell parse as 0. Text that still fails to parse
                    // throws, and the catch leaves the cell unchanged.
                    double z = Math.Round(Convert.ToDouble("0" + c537d518123606c11ea679aeb4d5b19e6.Text.ToString()), 2);
                    c537d518123606c11ea679aeb4d5b19e6.Text = String.Format("{0:#,##,##,##,##,##,##,##0.00}", z);
                }


            } catch (Exception) {
            }
        }

        private void Detail_BeforePrint3(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                c364b248743b4f454a0e50f413d0d324e = cef6b6e3fd02610bb242d8765f3ab14a7.Text.Trim();
                if (c364b248743b4f454a0e50f413d0d324e == "Yes") {
                    double z = Math.Round(Convert.ToDouble("0" + ccb5c4fe0ed36d27218752feed0ab35af.Text.ToString()), 2);
                    ccb5c4fe0ed36d27218752feed0ab35af.Text = String.Format("{0:#,##,##,##,##,##,##,##0.00}", z);
                }


            } catch (Exception) {
            }
        }

        private void Detail_BeforePrint4(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                double z = 0;
                double x = Convert.ToDouble("0" + cca376c8a6c99dd1eb0896030e21f0642.Text.ToString());
                // Applies ratePercent as a percentage. For example, 2500 at 1.5 gives 37.5, shown
                // as 37.50.
                z = x * ratePercent / 100;

                cc41f67371326dd816978abc565f7d443.Text = String.Format("{0:#,##,##,##,##,##,##,##0.00}", z);
            } catch (Exception) {
            }
        }

        private void SetTradingStyle() {
            parameterValue = Parameters["Trading"].Value.ToString().Trim();
            if (parameterValue == "Yes") {
                // With Trading set to "Yes", the three controls use "Band #x4" for their even
                // rows; otherwise a null name removes that alternate styling.
                caec5721492dbc6fc725421799a431a60.EvenStyleName = "Band #x4";
                ce7002701277fcfd2d13769880e6ab70c.EvenStyleName = "Band #x4";
                c48c0194efd75b5cb97a4744999bb5287.EvenStyleName = "Band #x4";

            } else {
                caec5721492dbc6fc725421799a431a60.EvenStyleName = null;
                ce7002701277fcfd2d13769880e6ab70c.EvenStyleName = null;
                c48c0194efd75b5cb97a4744999bb5287.EvenStyleName = null;
            }

        }

        public System.Drawing.Image byteArrayToImage(byte[] byteArrayIn) {
            if (byteArrayIn == null) return null;
            // The stream is left open because an image made by Image.FromStream needs its source
            // stream for as long as the image is in use.
            System.IO.MemoryStream ms = new System.IO.MemoryStream(byteArrayIn);
            System.Drawing.Image returnImage = System.Drawing.Image.FromStream(ms);
            return returnImage;
        }

        protected override void Dispose(bool disposing) {
            // Designer-created components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

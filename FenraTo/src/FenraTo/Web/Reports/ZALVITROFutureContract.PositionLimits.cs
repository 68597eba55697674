/*
 * Builds the position-limit summary tables in the report's group footers, and formats a few
 * printed cells. Before a group footer prints, GroupFooter1_BeforePrint clears the footer band and
 * counts which of four limit totals are non-zero. It then looks up the open long and short lots
 * for the current instrument, symbol and expiry in the report's first data table, and adds a table
 * that AddTable assembles from addrow rows and addcolumn cells. The footer height follows from how
 * many totals are non-zero. The method reads class fields such as detailRowCount, netQuantityTotal
 * and expiryDate as they stand when the footer prints, and GetNoInWords spells an amount on the
 * crore and lakh scale using GetDigitInWords.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Data;
using DevExpress.XtraReports.UI;

namespace FenraTo.Web.Reports
{
   public partial class ZALVITROFutureContract : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// Records the page on which each group starts. The counter is incremented, groupStartPages
        /// is grown to that length, and the new last slot gets e.PageIndex, so after three groups
        /// the array holds three page indexes in print order.
        /// </summary>
        private void DayWisePosition_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {

            try
            {
                c2b2d5235ab4520a66332ee9205f71ea7++;

                // Array.Resize keeps the existing entries. The counter is incremented first so
                // that index counter - 1 is the new last slot and stays in range.
                Array.Resize(ref groupStartPages, c2b2d5235ab4520a66332ee9205f71ea7);
                groupStartPages[c2b2d5235ab4520a66332ee9205f71ea7 - 1] = e.PageIndex;

                xrLabel8.Text = "";
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted DataTable.Select literal, e.g.
        /// O'Neil becomes O''Neil. A null value is returned as null.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Rebuilds the footer summary for the group that just ended: it clears old tables, chooses
        /// a height, and adds one limit table built by AddTable.
        /// </summary>
        private void GroupFooter1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The height is reset before the early return, so a footer whose label is the
                // expiry-limit heading prints collapsed with no table.
                GroupFooterSummary.HeightF = 0;

                if (c9742623b7e8b45683b6bd5a7f0a76d31.Text.Trim() == "Expiry Limit (At The close of trading in that contract)" )
                {
                    return;
                    
                }
                // Removes the tables added for the previous group by always taking index 0, at
                // most four of them, so they do not pile up from group to group.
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



                // With exactly one detail row, the expiry total alone goes into its own table
                // (tableCount 1, every other limit 0). If that total is not positive, the method
                // returns and the footer stays at height 0.
                if (detailRowCount == 1)
                {
                    double expiry = 0;
                    double closing = 0;

                    DataRow[] deltoption = null;
                    // DefaultView.ToTable copies the rows visible through the view's current
                    // filter and sort, so Select runs on that copy.
                    DataTable distinctValuesC = reportDataSet.Tables[0].DefaultView.ToTable();

                    // The ExpiryDate conditions are bracketed so InstrumentType and Symbol apply to
                    // both the exact match and the contained-value match.
                    // The REPLACE/LTRIM/REPLACE chain strips leading zeros before comparing, e.g.
                    // "0512" becomes "512".
                    deltoption = distinctValuesC.Select("(InstrumentType='" + EscapeFilterValue(c74247d7b1a041c7f919f59e76657be9f) + "') and Symbol='" + EscapeFilterValue(cc5c49e683377f09cbbf0ab1698f0535f) + "' and (REPLACE(LTRIM(REPLACE(ExpiryDate, '0', ' ')), ' ', '0')='" + EscapeFilterValue(expiryDate) + "' OR INSTR(ExpiryDate, '" + c99f6bd0f998c8ab54c5bac8023e05c2d.ToString() + "') > 0" + cda6d55cd848de2735c7c29b0489383dd.ToString() + ")");
                    if (deltoption.Length > 0)
                    {
                        // Only the first matching row is read. For example, 120 open long lots and
                        // 80 open short lots give an expiry total of 200.
                        expiry = Convert.ToDouble(deltoption[0]["OpenLongLots"].ToString());
                        closing = Convert.ToDouble(deltoption[0]["OpenShortLots"].ToString());

                        cc17632e9dd231c7e1e9e9ad620a2e496 = expiry + closing;
                    }

                    if (cc17632e9dd231c7e1e9e9ad620a2e496 > 0)
                    {
                        int a = this.GroupFooterSummary.Controls.Add(AddTable(1, 0, 0, 0, 0, 0, 0, cc17632e9dd231c7e1e9e9ad620a2e496));
                    }
                    else
                    {
                        return;
                    }
                }
                // count is how many of the four totals are non-zero. A count of 1 or 2 gives
                // height 15, 3 gives 40 and 4 gives 60; with none the height stays 0.
                int count = 0;
                if (cc461b39952a68508cbeab56955d1c1f2 != 0)
                    count++;
                if (c05e1f9fd0dd2a281ad7d1862665c3e7f != 0)
                    count++;
                if (netQuantityTotal != 0)
                    count++;
                if (cc17632e9dd231c7e1e9e9ad620a2e496 != 0)
                    count++;

                if (count == 1 || count == 2)
                    GroupFooterSummary.HeightF = 15;
                else if (count == 3)
                    GroupFooterSummary.HeightF = 40;
                else if (count == 4)
                    GroupFooterSummary.HeightF = 60;


                double expirylong = 0;
                double expiryclosing = 0;


                DataTable distinctValues = reportDataSet.Tables[0].DefaultView.ToTable();
                // Repeats the single-row lookup with the same filter. A match replaces the expiry
                // total, and a positive total then sets the height to 70 whatever count was.
                DataRow[] deltoption1 = distinctValues.Select("(InstrumentType='" + EscapeFilterValue(c74247d7b1a041c7f919f59e76657be9f) + "') and Symbol='" + EscapeFilterValue(cc5c49e683377f09cbbf0ab1698f0535f) + "' and (REPLACE(LTRIM(REPLACE(ExpiryDate, '0', ' ')), ' ', '0')='" + EscapeFilterValue(expiryDate) + "' OR INSTR(ExpiryDate, '" + c99f6bd0f998c8ab54c5bac8023e05c2d.ToString() + "') > 0" + cda6d55cd848de2735c7c29b0489383dd.ToString() + ")");
                if (deltoption1.Length > 0)
                {
                    expirylong = Convert.ToDouble(deltoption1[0]["OpenLongLots"].ToString());
                    expiryclosing = Convert.ToDouble(deltoption1[0]["OpenShortLots"].ToString());
                    cc17632e9dd231c7e1e9e9ad620a2e496 = expirylong + expiryclosing;
                }
                if (cc17632e9dd231c7e1e9e9ad620a2e496 > 0)
                {
                    this.GroupFooterSummary.HeightF = 70;
                }
                else
                {
                    // A zero or negative expiry total is stored as 0, so AddTable adds no expiry
                    // row for it.
                    cc17632e9dd231c7e1e9e9ad620a2e496 = 0;
                }



                // With one detail row the expiry total is passed as 0, because the branch above
                // already added it in a table of its own.
                int j = this.GroupFooterSummary.Controls.Add(AddTable(count, cc461b39952a68508cbeab56955d1c1f2, c05e1f9fd0dd2a281ad7d1862665c3e7f, netQuantityTotal, sellAmountTotal, buyAmountTotal, amountDifference, (detailRowCount == 1) ? 0 : cc17632e9dd231c7e1e9e9ad620a2e496));



            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Creates an 8pt Arial cell of the given width and alignment with no borders. CanGrow
        /// false and CanShrink true let the cell get smaller but never taller than its text needs.
        /// </summary>
        private XRTableCell addcolumn(float cellWidth, DevExpress.XtraPrinting.TextAlignment textalign, string value)
        {
            XRTableCell cell = new XRTableCell();

            cell.Borders = DevExpress.XtraPrinting.BorderSide.None;

            cell.BorderWidth = 2;
            cell.CanGrow = false;
            cell.CanShrink = true;

            cell.WidthF = cellWidth;

            cell.StylePriority.UseBorders = false;
            cell.StylePriority.UseBorderWidth = false;
            cell.StylePriority.UsePadding = false;

            cell.StylePriority.UseTextAlignment = false;
            cell.TextAlignment = textalign;
            cell.Text = value;
            cell.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,Convert.ToByte(0)); ;
            return cell;

        }
        /// <summary>
        /// Builds a 15-unit-high row of six cells with fixed widths totalling 1142: a blank spacer,
        /// the caption, the value, a blank, a wide cell, and the percentage. When oildivOpenint is
        /// "N.A.", the value cell is left empty and oper is shown in the wide cell instead;
        /// AddTable builds the expiry row this way.
        /// </summary>
        private XRTableRow addrow(string permlimit, string OpenInt, string openIntPerc, string oildivOpenint, string oper)
        {
            XRTableRow row = new XRTableRow();

            // Prefixing "0" lets an empty string parse as 0 and leaves digits unchanged, e.g.
            // "12.5" becomes "012.5", which prints as "12.50".
            openIntPerc = string.Format("{0:0.00}", Convert.ToDouble("0" + openIntPerc));
            row.HeightF = 15;

            row.Cells.Add(addcolumn(309f, DevExpress.XtraPrinting.TextAlignment.MiddleLeft, ""));
            row.Cells.Add(addcolumn(205f, DevExpress.XtraPrinting.TextAlignment.MiddleLeft, permlimit));
            row.Cells.Add(addcolumn(37f, DevExpress.XtraPrinting.TextAlignment.MiddleRight, (oildivOpenint == "N.A.") ? "" : OpenInt));
            int ab = row.Cells.Add(addcolumn(59f, DevExpress.XtraPrinting.TextAlignment.MiddleRight, " "));
            
            int ac = row.Cells.Add(addcolumn(436f, DevExpress.XtraPrinting.TextAlignment.MiddleRight, (oildivOpenint == "N.A.") ? oper : " "));
            

                int ad = row.Cells.Add(addcolumn(96f, DevExpress.XtraPrinting.TextAlignment.MiddleRight, openIntPerc));
            return row;
        }
        /// <summary>
        /// Adds one row for each applicable limit, in this order: expiry, oilimit with govlimit,
        /// openint with nonpartilimit, then the index limit with statutorylimit as its percentage.
        /// The caption chosen from the signs of oilimit and openint is used only by the expiry row.
        /// </summary>
        private XRTable AddTable(int tableCount, double oilimit, double openint, double indexlimit, double govlimit, double nonpartilimit, double statutorylimit, double expirylim)
        {
            string value = string.Empty;
            XRTable multipletbl = new XRTable();
            multipletbl.BeginInit();
            // The non-short-circuit & evaluates both sides. If neither branch matches (for example
            // both values are 0), the caption stays empty.
            if (oilimit > 0 & openint == 0)
            {
                value = "Limits for combined long or short futures and option positions &";
            }
            else if (oilimit == 0 & openint > 0)
            {
                value = "Limit for combined futures and option positions as % of Open Interest: ";
            }
            else if (oilimit > 0 & openint > 0)
            {
                value = "Latest Position of Open Interest and Limit of Open Interest held by F&O Participant ";
            }


            if (expirylim != 0)
            {

                // For the expiry row, "N.A." blanks the value cell and puts expirylim, formatted
                // to two decimals, in the wide cell. For example, 200 shows as 200.00 and the
                // percentage cell shows 0.00.
                int e = multipletbl.Rows.Add(addrow(value, "0", "0", "N.A.", string.Format("{0:0.00}", expirylim)));
                expirylim = 0;
            }


            if (oilimit != 0)
            {
                // The fourth argument is not "N.A.", so oilimit appears in the value cell and the
                // wide cell stays blank.
                int f = multipletbl.Rows.Add(addrow("Stock Specific Combined Position Limit (Tenure-Wise) . . . . . . . . . . . . . . . . . . :", oilimit.ToString(), string.Format("{0:0.00}", govlimit), ("Gross Open Interest as on Previous Day . . . . . . . . . . . . . . . . "), string.Format("{0:0.00}", 0)));

            }

            if (openint != 0)
            {
                int f = multipletbl.Rows.Add(addrow("Open Interest Limit for F&O Participant. . . . . . .       :", openint.ToString(), string.Format("{0:0.00}", nonpartilimit), ("Percentage of Open Interest . . . . . . . . . . . . . . . . . . . . . . .  "), string.Format("{0:0.00}", 0)));

            }


            // The index row is added when indexlimit is non-zero; otherwise the else path adds it
            // only if statutorylimit is non-zero.
            if (indexlimit != 0 && oilimit > openint)
            {
                // When indexlimit is non-zero, exactly one of this condition and the next is true,
                // so the index row is added once.
                int rowAdd = multipletbl.Rows.Add(addrow("Index Specific Position  Limit (Tenure -Wise). . . . . . . . . . . . . . . . .   :", indexlimit.ToString(), string.Format("{0:0.00}", statutorylimit), ("Percentage of Open Interest . . . . . . . . . . . . . . . . . . . . . . .  "), string.Format("{0:0.00}", 0)));
            }
            if (indexlimit != 0 && oilimit <= openint)
            {
                int rowAdd = multipletbl.Rows.Add(addrow("Index Specific Position  Limit (Tenure -Wise). . . . . . . . . . . . . . . . .   :", (indexlimit == 0) ? "" : indexlimit.ToString(), string.Format("{0:0.00}", statutorylimit), ("Percentage of Open Interest . . . . . . . . . . . . . . . . . . . . . . .  "), string.Format("{0:0.00}", 0)));
            }
            else
            {
                // Reached when indexlimit is zero, or when it is non-zero and oilimit exceeds
                // openint. Only the first case can pass this test; the row then has an empty value
                // cell and shows statutorylimit.
                if (statutorylimit != 0 && indexlimit == 0)
                {
                    int rowAdd = multipletbl.Rows.Add(addrow("Index Specific Position  Limit (Tenure -Wise). . . . . . . . . . . . . . . . .   :", (indexlimit == 0) ? "" : indexlimit.ToString(), string.Format("{0:0.00}", statutorylimit), ("Percentage of Open Interest . . . . . . . . . . . . . . . . . . . . . . .  "), string.Format("{0:0.00}", 0)));
                }
            }




            multipletbl.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.Mark_BeforePrint);
            // AdjustSize fits the table to its rows, and EndInit closes the initialization that
            // BeginInit opened.
            multipletbl.AdjustSize();
            multipletbl.EndInit();


            return multipletbl;
        }

        private void Mark_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Only on the row whose label reads "Total", the value text is parsed, rounded to two
        /// places and redisplayed, e.g. "1234.567" becomes "1234.57".
        /// </summary>
        private void GrandTotal_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {

                cellText = c0ffadf7cb516adc7d1badfa4206146ec.Text.Trim();
                if (cellText == "Total")
                {
                    double Permlimit = System.Math.Round(Convert.ToDouble("0" + c537d518123606c11ea679aeb4d5b19e6.Text.ToString()), 2);
                    c537d518123606c11ea679aeb4d5b19e6.Text = string.Format("{0:0.00}", Permlimit);
                }

            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Shows ratePercent percent of the open-interest cell. For example, 2000 with ratePercent
        /// 20 gives 400.00; an empty cell reads as 0.
        /// </summary>
        private void CalDelPermi_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {

                double TotalPermi = 0;
                double DelOpenInt = Convert.ToDouble("0" + cca376c8a6c99dd1eb0896030e21f0642.Text.ToString());
                TotalPermi = DelOpenInt * ratePercent / 100;
                ccb5c4fe0ed36d27218752feed0ab35af.Text = string.Format("{0:0.00}", TotalPermi);


            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Truncates d to a whole number and keeps its last 13 digits, left-padding shorter numbers
        /// with zeros. The digits are then cut into fixed slices: trillions, billions, crores,
        /// lakhs and thousands take two digits each, hundreds one, and the final two digits come
        /// last. For example, 12345678 pads to 0000012345678, giving crore 01, lakh 23, thousand
        /// 45, hundred 6 and final 78.
        /// </summary>
        public string GetNoInWords(double d)
        {
            string numberString = "";
            string deviations;
            string number = ((System.Int64)d).ToString();
            if (number.Length > 13)
            {
                number = number.Substring(number.Length - 13, 13);
            }
            if (number.Length < 13) number = number.PadLeft(13, '0');
            String trillionPlace = number.Substring(0, 2);
            String billionPlace = number.Substring(2, 2);
            String crorePlace = number.Substring(4, 2);
            String lakhPlace = number.Substring(6, 2);
            String thousandPlace = number.Substring(8, 2);
            String hundredPlace = number.Substring(10, 1);
            String tenthousandPlace = number.Substring(11, 2);
            // Paise are the first two characters after the decimal point in d's invariant text, a
            // single digit counting as tens; with no point they are "0", and nothing is added.
            string dText = d.ToString(System.Globalization.CultureInfo.InvariantCulture);
            if (dText.Contains(".")) deviations = dText.Substring(dText.IndexOf('.') + 1); else deviations = "0";
            if (deviations.Length > 2) deviations = deviations.Substring(0, 2);
            if (deviations.Length == 1) deviations = deviations + "0";
            Int16 iPlace = 0;
            // Each non-zero slice is passed to GetDigitInWords and followed by its unit, in plural
            // form when the slice is above 1. A zero slice adds nothing.
            iPlace = Convert.ToInt16(trillionPlace);
            if (iPlace > 0) numberString = this.GetDigitInWords(iPlace) + ((iPlace) > 1 ? " Trillions " : " Trillion ");
            iPlace = Convert.ToInt16(billionPlace);
            if (iPlace > 0) numberString = numberString + this.GetDigitInWords(iPlace) + ((iPlace) > 1 ? " Billions " : " Billion ");
            iPlace = Convert.ToInt16(crorePlace);
            if (iPlace > 0) numberString = numberString + this.GetDigitInWords(iPlace) + ((iPlace) > 1 ? " Crores " : " Crore ");
            iPlace = Convert.ToInt16(lakhPlace);
            if (iPlace > 0) numberString = numberString + this.GetDigitInWords(iPlace) + ((iPlace) > 1 ? " Lakhs " : " Lakh ");
            iPlace = Convert.ToInt16(thousandPlace);
            if (iPlace > 0) numberString = numberString + this.GetDigitInWords(iPlace) + ((iPlace) > 1 ? " Thousands " : " Thousand ");
            iPlace = Convert.ToInt16(hundredPlace);
            if (iPlace > 0) numberString = numberString + this.GetDigitInWords(iPlace) + ((iPlace) > 1 ? " hundreds " : " hundred ");
            // The final two digits get no unit word, only a trailing space.
            iPlace = Convert.ToInt16(tenthousandPlace);
            if (iPlace > 0) numberString = numberString + this.GetDigitInWords(iPlace) + " ";
            iPlace = Convert.ToInt16(deviations);
            if (iPlace > 0) numberString = numberString + "and Paise " + this.GetDigitInWords(iPlace) + ((iPlace) > 0 ? " Only" : " Paise");
            // " Only" is appended to every result, including when every slice is zero.
            numberString = numberString + " Only";
            return numberString;
        }
    }
}

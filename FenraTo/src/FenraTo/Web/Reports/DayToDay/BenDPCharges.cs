/*
 * Builds parts of a DevExpress charges report whose DataSource is a List<dpChargesOffSet> grouped
 * by NGRNO. Print-time handlers fill a city/state/pin line, set a page break on every 32nd print
 * of one band, and pick a total from three Yes/No parameters and paramRequestType.
 * GetGeneratedTableData sums one group's NTOTALVALUE into letter text on chargesLetter and then
 * advances currentGroupNo, which xrTblhdraft_BeforePrint uses to choose its rows, so the results
 * depend on the order of those calls. DyanamicTable turns rowCount entries of five parallel
 * collections into an XRTable of six-cell rows built by BuildRow and BuildString.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using SolvoRa.Report;
using Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;

namespace FenraTo.Web.Reports.DayToDay
{
    public partial class BenDPCharges : ReportBase
    {
        #region Public Methods
        /// <summary>
        /// Spells out only the last two digits of a positive number in words, for example 345 keeps
        /// 45 and gives "Forty Five", and 7 gives "Seven".
        /// </summary>
        public string GetDigitInWords(int i)
        {
            // Zero and negative input give an empty string.
            if (i < 1) return "";
            else
            {
                string words = "";
                // Numbers with three or more digits are cut to their last two digits, so 100
                // becomes 0 and maps to first_array[0], which is empty.
                if (i.ToString().Length > 2)
                { i = Convert.ToInt32(i.ToString().Substring(i.ToString().Length - 2, 2)); }
                string[] first_array = { "", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten", "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
                string[] second_array = { "", "", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };

                // Values 1 to 19 have their own words; from 20 up the tens and units digits are
                // looked up separately.
                if (i < 20)
                    words = first_array[i];
                else
                {
                    // For 45, the tens digit "4" picks second_array[4] ("Forty") and the units
                    // digit "5" picks first_array[5] ("Five").
                    string numb1 = i.ToString().Substring(0, 1);
                    words = second_array[Convert.ToInt32(numb1)];
                    string numb2 = i.ToString().Substring(1, 1);
                    words += " " + first_array[Convert.ToInt32(numb2)];
                }
                return words;
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Creates one borderless, fixed-height, left-to-right table cell of the given width, in
        /// 5-point Arial, holding the given text.
        /// </summary>
        private XRTableCell BuildString(float colSize, TextAlignment alignment, string text)
        {
            XRTableCell returnString = new XRTableCell();
            returnString.Borders = DevExpress.XtraPrinting.BorderSide.None;
            returnString.BorderWidth = 1f;
            // CanGrow is false, so long text does not make the row taller; CanShrink lets it get
            // smaller.
            returnString.CanGrow = false;
            returnString.CanShrink = true;
            returnString.WidthF = colSize;
            returnString.StylePriority.UseBorders = false;
            returnString.StylePriority.UseBorderWidth = false;
            returnString.StylePriority.UsePadding = false;
            returnString.StylePriority.UseTextAlignment = false;
            returnString.TextAlignment = alignment;
            returnString.Text = text;
            returnString.Font = new Font("Arial", 5, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            return returnString;
        }
        /// <summary>
        /// Lays out one data row as six cells with widths 25, 45, 90, 250, 240 and 147, 797 units
        /// in all; the first cell is a blank spacer and the other five take the arguments in order.
        /// </summary>
        private XRTableRow BuildRow(string RefnoVal, string UploadedDocsVal, string DescriptionVal, string DocNumberVal,string TypeVal)
        {
            XRTableRow returnRow = new XRTableRow();
            returnRow.HeightF = 10;
            int i = returnRow.Cells.Add(BuildString(25, TextAlignment.MiddleLeft, ""));
            int j = returnRow.Cells.Add(BuildString(45, TextAlignment.MiddleLeft, RefnoVal));
            int k = returnRow.Cells.Add(BuildString(90, TextAlignment.MiddleLeft, UploadedDocsVal));
            int l = returnRow.Cells.Add(BuildString(250, TextAlignment.MiddleLeft, DescriptionVal));
            returnRow.Cells.Add(BuildString(240, TextAlignment.MiddleLeft, DocNumberVal));
            int m = returnRow.Cells.Add(BuildString(147, TextAlignment.MiddleLeft, TypeVal));
            return returnRow;
        }
        /// <summary>
        /// Adds one row per index from 0 to rowCount - 1, so each of the five collections must hold
        /// at least rowCount entries or the indexer throws.
        /// </summary>
        private XRTable DyanamicTable()
        {
                XRTable returnTable = new XRTable();
                returnTable.BeginInit();
                for (int i = 0; i < rowCount; i++)
                {
                    // processCCAmount[i] is passed as DocNumberVal, so it fills the 240-wide fifth
                    // cell.
                    returnTable.Rows.Add(BuildRow(c1a9a10a479588f1185790cf95e8e624b[i], cc2969cf025c6f7edee77c900f1525ae6[i], ced3827955229c63eb2625c137ce6ba73[i], processCCAmount[i], c52e8eff6b05713dbcffd0a224fae2a30[i]));
                }
                // AdjustSize fits the table to the rows just added, before EndInit closes the
                // batch opened by BeginInit.
                returnTable.AdjustSize();
                returnTable.EndInit();
                return returnTable;
        }

        /// <summary>
        /// pageRowCount counts calls across the whole report: calls 1 to 31 clear the break, the
        /// 32nd sets a break before the band and resets the count to 0, so the next break falls on
        /// call 64.
        /// </summary>
        private void BenDPCharges_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            pageRowCount++;
            if (pageRowCount == 32)
            {
                c84c2de18c434843e8e4fbb88f71ce638.PageBreak = PageBreak.BeforeBand;
                pageRowCount = 0;
            }
            else
            {
                c84c2de18c434843e8e4fbb88f71ce638.PageBreak = PageBreak.None;
            }
        }

        private void xrTblhdraft_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Picks the rows whose NGRNO equals currentGroupNo, the counter that
            // GetGeneratedTableData advances; at least one row must match, since index 0 is read.
            var datalist = (DataSource as List<dpChargesOffSet>).Where(dpchg => dpchg.NGRNO == currentGroupNo).ToList();
            xrCityStatePin.Text = String.Empty;
            // Builds "City, State-Pin", adding the state and pin parts only when their text is not
            // empty.
            xrCityStatePin.Text = datalist[0].CCITY;
            if (!String.IsNullOrEmpty(datalist[0].CSTATE))
            {
                xrCityStatePin.Text += ", " + datalist[0].CSTATE;
            }
            if (!String.IsNullOrEmpty(datalist[0].NPINCODE.ToString()))
            {
                xrCityStatePin.Text += "-" + datalist[0].NPINCODE;
            }
        }

        /// <summary>
        /// Chooses which charge cells add up to the total from three Yes/No parameter values;
        /// "Demat" uses c51c1f58c87c5d56acdaf7508893aab7e as the first charge and "Remat" uses
        /// cc41f67371326dd816978abc565f7d443 in its place.
        /// </summary>
        private void XRTableCell22_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string sessionparams = cac6c87f30b4e3bca0948f35ecdb89f17.Value.ToString();
            string cdsl = cb587b8d0e12b3d7890ad4bbec564de34.Value.ToString();
            string selvotec = cd9849c731d67ada0e7345e1b87034d3d.Value.ToString();
            // Stays 0 when all three values are "No", when any value is neither "Yes" nor "No", or
            // when the request type is neither "Demat" nor "Remat".
            double totalvalue = 0;
            if (paramRequestType.Value.ToString() == "Demat")
            {
                // The non-short-circuit & evaluates all three comparisons; each of the seven
                // branches matches exactly one Yes/No combination.
                if (sessionparams == "Yes" & cdsl == "No" & selvotec == "No")
                {
                    totalvalue = Convert.ToDouble(c51c1f58c87c5d56acdaf7508893aab7e.Text);
                }
                else if (sessionparams == "No" & cdsl == "Yes" & selvotec == "No")
                {
                    totalvalue = Convert.ToDouble(cd2f96be50c1e3a6e832a5e7680af74d1.Text);
                }
                else if (sessionparams == "No" & cdsl == "No" & selvotec == "Yes")
                {
                    totalvalue = Convert.ToDouble(c537d518123606c11ea679aeb4d5b19e6.Text);
                }
                else if (sessionparams == "Yes" & cdsl == "Yes" & selvotec == "Yes")
                {
                    totalvalue = Convert.ToDouble(c51c1f58c87c5d56acdaf7508893aab7e.Text) + Convert.ToDouble(c537d518123606c11ea679aeb4d5b19e6.Text) + Convert.ToDouble(cd2f96be50c1e3a6e832a5e7680af74d1.Text);
                }
                else if (sessionparams == "Yes" & cdsl == "Yes" & selvotec == "No")
                {
                    totalvalue = (Convert.ToDouble(c51c1f58c87c5d56acdaf7508893aab7e.Text) + Convert.ToDouble(cd2f96be50c1e3a6e832a5e7680af74d1.Text));
                }
                else if (sessionparams == "Yes" & cdsl == "No" & selvotec == "Yes")
                {
                    totalvalue = (Convert.ToDouble(c51c1f58c87c5d56acdaf7508893aab7e.Text) + Convert.ToDouble(c537d518123606c11ea679aeb4d5b19e6.Text));
                }
                else if (sessionparams == "No" & cdsl == "Yes" & selvotec == "Yes")
                {
                    totalvalue = (Convert.ToDouble(cd2f96be50c1e3a6e832a5e7680af74d1.Text) + Convert.ToDouble(c537d518123606c11ea679aeb4d5b19e6.Text));
                }
            }
            else if (paramRequestType.Value.ToString() == "Remat")
            {
                if (sessionparams == "Yes" & cdsl == "No" & selvotec == "No")
                {
                    totalvalue = Convert.ToDouble(cc41f67371326dd816978abc565f7d443.Text);
                }
                else if (sessionparams == "No" & cdsl == "Yes" & selvotec == "No")
                {
                    totalvalue = Convert.ToDouble(cd2f96be50c1e3a6e832a5e7680af74d1.Text);
                }
                else if (sessionparams == "No" & cdsl == "No" & selvotec == "Yes")
                {
                    totalvalue = Convert.ToDouble(c537d518123606c11ea679aeb4d5b19e6.Text);
                }
                else if (sessionparams == "Yes" & cdsl == "Yes" & selvotec == "Yes")
                {
                    totalvalue = Convert.ToDouble(cc41f67371326dd816978abc565f7d443.Text) + Convert.ToDouble(c537d518123606c11ea679aeb4d5b19e6.Text) + Convert.ToDouble(cd2f96be50c1e3a6e832a5e7680af74d1.Text);
                }
                else if (sessionparams == "Yes" & cdsl == "Yes" & selvotec == "No")
                {
                    totalvalue = Convert.ToDouble(cc41f67371326dd816978abc565f7d443.Text) + Convert.ToDouble(cd2f96be50c1e3a6e832a5e7680af74d1.Text);
                }
                else if (sessionparams == "Yes" & cdsl == "No" & selvotec == "Yes")
                {
                    totalvalue = Convert.ToDouble(cc41f67371326dd816978abc565f7d443.Text) + Convert.ToDouble(c537d518123606c11ea679aeb4d5b19e6.Text);
                }
                else if (sessionparams == "No" & cdsl == "Yes" & selvotec == "Yes")
                {
                    totalvalue = Convert.ToDouble(cd2f96be50c1e3a6e832a5e7680af74d1.Text) + Convert.ToDouble(c537d518123606c11ea679aeb4d5b19e6.Text);
                }
            }
            // totalvalue.ToString() uses the current culture and default formatting, so 19.5
            // prints as "19.5", not "19.50".
            xrTotalValue.Text = totalvalue.ToString();
        }

        /// <summary>
        /// Matches rows by comparing NGRNO and grNo as upper-case strings, so the match ignores
        /// case.
        /// </summary>
        private void GetGeneratedTableData(string grNo)
        {
            double dpGrvalue = 0;
            string numWord = string.Empty;
            List<dpChargesOffSet> dpCharges = (DataSource as List<dpChargesOffSet>)
                .Where(dpchg => Convert.ToString(dpchg.NGRNO).ToUpper() == grNo.ToUpper()).ToList();
            // When no row matches, the letter text is left unchanged and currentGroupNo is not
            // advanced.
            if (dpCharges.Count > 0)
            {
                // Runs k from 0 to Count - 1, keeping a running sum; for totals 12.5 and 7.25,
                // numWord ends as "19.75".
                for (int k = 0; !(k > dpCharges.Count - 1); k++)
                {
                    dpGrvalue += dpCharges[k].NTOTALVALUE;
                    numWord = dpGrvalue.ToString("0.00");
                }
                c4f8feb707c8276f41375b292bc055b81 = "We have received the following documents for Inward registration, the same is entered into our DP system as below. DP Charges for the following transaction is ";
                c4f8feb707c8276f41375b292bc055b81 = c4f8feb707c8276f41375b292bc055b81 + numWord + " ";
                c4f8feb707c8276f41375b292bc055b81 += "(";
                // The same two-decimal string is passed to GetNoInWords for the wording inside the
                // parentheses.
                c4f8feb707c8276f41375b292bc055b81 += GetNoInWords(numWord);
                c4f8feb707c8276f41375b292bc055b81 += ") Plus service tax ";
                // Appends the values of two parameters, each followed by "%".
                c4f8feb707c8276f41375b292bc055b81 += ce0fdb915b4249c8b75b209a4d69c9d3c.Value.ToString();
                c4f8feb707c8276f41375b292bc055b81 += "% ";
                c4f8feb707c8276f41375b292bc055b81 = c4f8feb707c8276f41375b292bc055b81 + c3faa65e4ac46e6ffd68e794094ee56fa.Value.ToString() + "% only";
                c4f8feb707c8276f41375b292bc055b81 = c4f8feb707c8276f41375b292bc055b81 ?? "";
                chargesLetter.xrTotalAmount.Text = c4f8feb707c8276f41375b292bc055b81;
                // Advancing the counter here is what moves xrTblhdraft_BeforePrint on to the next
                // group, so this must run once per group and in group order.
                currentGroupNo++;
            }
        }

        /// <summary>
        /// Copies the first matching row's client code, name, branch and three address lines into
        /// chargesLetter; at least one row must match grNo, or reading index 0 throws.
        /// </summary>
        private void GetGeneratedTablesFields(string grNo)
        {
            List<dpChargesOffSet> dpClientsData = (DataSource as List<dpChargesOffSet>)
                .Where(dpClients => Convert.ToString(dpClients.NGRNO).ToUpper() == grNo.ToUpper()).ToList();
            chargesLetter.xrState.Text = String.Empty;
            chargesLetter.xrClCode.Text = dpClientsData[0].CCLIENTCODE;
            chargesLetter.xrClName.Text = dpClientsData[0].CCLIENTNAME;
            chargesLetter.xrBranchCode.Text = dpClientsData[0].CBRANCHCODE;
            chargesLetter.xrAdd1.Text = dpClientsData[0].CADDRESS1;
            chargesLetter.xrAdd2.Text = dpClientsData[0].CADDRESS2;
            chargesLetter.xrAdd3.Text = dpClientsData[0].CADDRESS3;
            // Builds xrState the same way xrCityStatePin is built, as "City, State-Pin", with the
            // state and pin parts skipped when their text is empty.
            chargesLetter.xrState.Text = dpClientsData[0].CCITY;
            if (!String.IsNullOrEmpty(dpClientsData[0].CSTATE))
            {
                chargesLetter.xrState.Text += ", " + dpClientsData[0].CSTATE;
            }
            if (!String.IsNullOrEmpty(dpClientsData[0].NPINCODE.ToString()))
            {
                chargesLetter.xrState.Text += "-" + dpClientsData[0].NPINCODE;
            }
        }
        #endregion
    }
}

/*
 * Fills printed fields as each record prints and rebuilds a summary table in the group footer for
 * every group. One BeforePrint handler moves the three delivery address lines up past blank ones.
 * PrintOnPage logs the page index of each print event into a growing array. A second BeforePrint
 * handler clears the footer, looks up the arrears for the current account in the "GridReport"
 * table, sizes the footer from how many running totals are non-zero, and adds a table built by
 * ShowTables from rows (ShowTableRow) and cells (GetPDFCell). GetNoInWords spells out an amount
 * using the lakh, crore, arab and kharab grouping.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Model;
using FenraTo.Web.Reports;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using SolvoRa.Report;

namespace FenraTo.Web.Reports
{
    public partial class RALRILOR_MutualContract : ReportBase
    {
        private void RALRILOR_MutualContract_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The fields are cleared before any column is read, so if a read throws and the
                // empty catch swallows it, they print empty instead of holding the previous
                // record's address.
                ctxtDealingAddress1.Text = "";
                ctxtDealingAddress2.Text = "";
                ctxtDealingAddress3.Text = "";
                // A null column becomes a single space, which trims to empty and is then handled
                // like a blank line in the checks below.
                string strDelAdd1 = GetCurrentColumnValue("DELIVERY_ADD1") == null ? " " : GetCurrentColumnValue("DELIVERY_ADD1").ToString().Trim();
                string strDelAdd2 = GetCurrentColumnValue("DELIVERY_ADD2") == null ? " " : GetCurrentColumnValue("DELIVERY_ADD2").ToString().Trim();
                string strDelAdd3 = GetCurrentColumnValue("DELIVERY_ADD3") == null ? " " : GetCurrentColumnValue("DELIVERY_ADD3").ToString().Trim();

                ctxtDealingAddress1.Text = (strDelAdd1.ToString().Trim() == string.Empty ? strDelAdd2.Trim() : strDelAdd1.Trim());
                ctxtDealingAddress2.Text = (strDelAdd2.ToString().Trim() == string.Empty ? strDelAdd3.Trim() : strDelAdd2.Trim());
                ctxtDealingAddress3.Text = (strDelAdd3.ToString().Trim() == string.Empty ? " " : strDelAdd3.Trim());

            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Each call adds one to the counter and resizes groupStartPages to match, so the new last
        /// slot holds this page index. After the third call the array has length 3, and element 2
        /// is the current page. Array.Resize keeps the earlier entries.
        /// </summary>
        private void RALRILOR_MutualContract_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            c2b2d5235ab4520a66332ee9205f71ea7 = c2b2d5235ab4520a66332ee9205f71ea7 + 1;
            Array.Resize(ref groupStartPages, c2b2d5235ab4520a66332ee9205f71ea7);
            groupStartPages[c2b2d5235ab4520a66332ee9205f71ea7 - 1] = e.PageIndex;
            xrLabel8.Text = "";
        }
        /// <summary>
        /// Rebuilds the group footer's summary table. The height starts at zero, so the band takes
        /// no space unless a table is added below. Any exception is swallowed, and the footer stays
        /// as built up to that point.
        /// </summary>
        private void RALRILOR_MutualContract_BeforePrint2(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                GroupFooterSummary.HeightF = 0.0F;
                // On the "Total Contribution" group, the handler removes at most one control, sets
                // every running total to zero for the next group, and draws nothing.
                if (c9742623b7e8b45683b6bd5a7f0a76d31.Text.Trim() == "Total Contribution")
                {
                    if (GroupFooterSummary.Controls.Count > 0)
                        GroupFooterSummary.Controls.RemoveAt(0);
                    netQuantityTotal = 0;
                    amountDifference = 0;
                    c05e1f9fd0dd2a281ad7d1862665c3e7f = 0;
                    cc461b39952a68508cbeab56955d1c1f2 = 0;
                    sellAmountTotal = 0;
                    buyAmountTotal = 0;
                    return;
                }
                // Removes the one to four controls left from earlier groups so that tables do not
                // stack. Each removal is at index 0. A count above four matches no branch and
                // leaves the controls in place.
                if (GroupFooterSummary.Controls.Count == 1)
                    GroupFooterSummary.Controls.RemoveAt(0);
                else if (GroupFooterSummary.Controls.Count == 2)
                {
                    GroupFooterSummary.Controls.RemoveAt(0); GroupFooterSummary.Controls.RemoveAt(0);
                }
                else if (GroupFooterSummary.Controls.Count == 3)
                {
                    GroupFooterSummary.Controls.RemoveAt(0); GroupFooterSummary.Controls.RemoveAt(0); GroupFooterSummary.Controls.RemoveAt(0);
                }
                else if (GroupFooterSummary.Controls.Count == 4)
                {
                    GroupFooterSummary.Controls.RemoveAt(0); GroupFooterSummary.Controls.RemoveAt(0); GroupFooterSummary.Controls.RemoveAt(0); GroupFooterSummary.Controls.RemoveAt(0);
                }

                GroupFooterSummary.HeightF = 0.0F;
                int iRecCount;
                double dSubs, dPF, dIndig;
                DataRow[] dr;

                // With exactly one detail row in the group, an arrears-only table is added (the
                // other amounts are zero). If the arrears total is not positive, the handler
                // returns with the footer at height zero.
                if (detailRowCount == 1)
                {
                    double dSubsARR = 0, dPFARR = 0, dIndigARR = 0;
                    DataRow[] drPFARR;
                    DataTable dtDistinctArrears = reportDataSet.Tables["GridReport"].DefaultView.ToTable();
                    // The filter joins the account fields into one expression: ACC_NO and Company
                    // are quoted, and BranchID and FY are not. Only the first matching row is
                    // read. DefaultView.ToTable copies the rows the view currently shows.
                    drPFARR = dtDistinctArrears.Select("ACC_NO='" + c74247d7b1a041c7f919f59e76657be9f + "'" + " and Company='" + cc5c49e683377f09cbbf0ab1698f0535f + "'" + " and BranchID=" + cce62b1c69953e3cba5c3d2218896c09e.ToString() + " and FY=" + cda6d55cd848de2735c7c29b0489383dd.ToString());

                    // This is reset before the lookup, so a group with no matching row leaves the
                    // arrears total at zero.
                    cc17632e9dd231c7e1e9e9ad620a2e496 = 0;
                    if (drPFARR.Length > 0)
                    {
                        // The three arrears columns are parsed from their string forms. An empty
                        // or non-numeric cell throws, and the outer catch ends the handler.
                        dSubsARR = Convert.ToDouble(drPFARR[0]["SUBS_ARREARS"].ToString());
                        dPFARR = Convert.ToDouble(drPFARR[0]["CPF_ARREARS"].ToString());
                        dIndigARR = Convert.ToDouble(drPFARR[0]["IND_ARREARS"].ToString());
                        cc17632e9dd231c7e1e9e9ad620a2e496 = dSubsARR + dPFARR + dIndigARR;
                    }
                    if (cc17632e9dd231c7e1e9e9ad620a2e496 > 0)
                    {
                        GroupFooterSummary.Controls.Add(ShowTables(1, 0, 0, 0, 0, 0, 0, cc17632e9dd231c7e1e9e9ad620a2e496));
                    }
                    else
                    {
                        return;
                    }
                }

                // Counts how many of the four totals are non-zero. One or two gives height 15,
                // three gives 40 and four gives 60. A count of zero leaves the height at 0. The
                // single | evaluates both comparisons but gives the same result as ||.
                iRecCount = 0;
                if (cc461b39952a68508cbeab56955d1c1f2 != 0.0F)
                    iRecCount++;
                if (c05e1f9fd0dd2a281ad7d1862665c3e7f != 0.0F)
                    iRecCount++;
                if (netQuantityTotal != 0.0F)
                    iRecCount++;
                if (cc17632e9dd231c7e1e9e9ad620a2e496 != 0.0F)
                    iRecCount++;

                if (iRecCount == 1 | iRecCount == 2)
                    GroupFooterSummary.HeightF = 15;
                else if (iRecCount == 3)
                    GroupFooterSummary.HeightF = 40;
                else if (iRecCount == 4)
                    GroupFooterSummary.HeightF = 60;

                // Repeats the arrears lookup for every group. Whenever the sum is positive, the
                // height is set back to 15, overriding the count-based height chosen above.
                dSubs = 0;
                dPF = 0;
                dIndig = 0;
                DataTable dtDistinctNoArrears = reportDataSet.Tables["GridReport"].DefaultView.ToTable();
                dr = dtDistinctNoArrears.Select("ACC_NO='" + c74247d7b1a041c7f919f59e76657be9f + "'" + " and Company='" + cc5c49e683377f09cbbf0ab1698f0535f + "'" + " and BranchID=" + cce62b1c69953e3cba5c3d2218896c09e.ToString() + " and FY=" + cda6d55cd848de2735c7c29b0489383dd.ToString());

                if (dr.Length > 0)
                {
                    dSubs = Convert.ToDouble(dr[0]["SUBS_ARREARS"].ToString());
                    dPF = Convert.ToDouble(dr[0]["CPF_ARREARS"].ToString());
                    dIndig = Convert.ToDouble(dr[0]["IND_ARREARS"].ToString());
                    cc17632e9dd231c7e1e9e9ad620a2e496 = dSubs + dPF + dIndig;
                }
                if (cc17632e9dd231c7e1e9e9ad620a2e496 > 0)
                {
                    GroupFooterSummary.HeightF = 15;
                    // The arguments map in order: credit, debit, and penalty (netQuantityTotal),
                    // then sellAmountTotal as the opening balance, buyAmountTotal as the total
                    // outstanding and amountDifference as the closing amount. For a single-row
                    // group the arrears are passed as 0, so the arrears row already added above is
                    // not drawn twice.
                    GroupFooterSummary.Controls.Add(ShowTables(iRecCount, cc461b39952a68508cbeab56955d1c1f2, c05e1f9fd0dd2a281ad7d1862665c3e7f, netQuantityTotal, sellAmountTotal, buyAmountTotal, amountDifference, detailRowCount == 1 ? 0 : cc17632e9dd231c7e1e9e9ad620a2e496));
                }
                else
                {
                    // With no positive arrears, no table is added. The footer keeps the
                    // count-based height set earlier.
                    cc17632e9dd231c7e1e9e9ad620a2e496 = 0;
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Builds one cell with no border, fixed height and regular 7.2-point Verdana at the given
        /// width and alignment. It is used for every cell in the footer tables.
        /// </summary>
        private XRTableCell GetPDFCell(float width, TextAlignment textAlignment, string strTextCellVislible)
        {

            XRTableCell objPDFCell = new XRTableCell();
            objPDFCell.Borders = BorderSide.None;
            objPDFCell.BorderWidth = 2F;
            objPDFCell.CanGrow = false;
            objPDFCell.CanShrink = true;
            objPDFCell.WidthF = width;
            objPDFCell.StylePriority.UseBorders = false;
            objPDFCell.StylePriority.UseBorderWidth = false;
            objPDFCell.StylePriority.UsePadding = false;
            objPDFCell.StylePriority.UseTextAlignment = false;
            objPDFCell.TextAlignment = textAlignment;
            objPDFCell.Text = strTextCellVislible;
            objPDFCell.Font = new Font("Verdana", 7.2F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

            return objPDFCell;
        }
        /// <summary>
        /// Builds a six-cell row whose widths add up to 1139. strEntryType1 picks the amount
        /// column: CREDIT puts strOBAmount in the third cell, DEBIT puts it in the fourth, and
        /// PENALITY puts strAmount1 in the fifth. The other amount cells get a single space. The
        /// last cell holds the total.
        /// </summary>
        private XRTableRow ShowTableRow(String strDescription, string strOBAmount, string strTotalAmt, string strEntryType1, string strAmount1)
        {
            XRTableRow objXRTableRow = new XRTableRow();
            // Adding "0" in front lets an empty total parse as zero. For example, "12.5" becomes
            // "012.5", which is 12.5 and is shown as "12.50".
            strTotalAmt = string.Format("{0:#0.00}", Convert.ToDouble("0" + strTotalAmt));
            objXRTableRow.HeightF = 15;

            int locationIdIndex = objXRTableRow.Cells.Add(GetPDFCell(288, TextAlignment.MiddleLeft, ""));
            objXRTableRow.Cells.Add(GetPDFCell(170, TextAlignment.MiddleLeft, strDescription));
            int iAccIdIndex = objXRTableRow.Cells.Add(GetPDFCell(62, TextAlignment.MiddleRight, strEntryType1 == "CREDIT" ? strOBAmount : " "));
            int userNameIndex = objXRTableRow.Cells.Add(GetPDFCell(61, TextAlignment.MiddleRight, strEntryType1 == "DEBIT" ? strOBAmount : " "));
            objXRTableRow.Cells.Add(GetPDFCell(457, TextAlignment.MiddleRight, strEntryType1 == "PENALITY" ? strAmount1 : " "));
            int amountIndex = objXRTableRow.Cells.Add(GetPDFCell(101, TextAlignment.MiddleRight, strTotalAmt));

            return objXRTableRow;
        }
        /// <summary>
        /// Builds up to four rows in a fixed order: a heading row carrying dAmount, then
        /// Subscription, then CPF Interest, then CSGTIS Interest. The heading text depends on
        /// whether credit and debit are positive. When neither is positive, the heading stays
        /// empty.
        /// </summary>
        private XRTable ShowTables(int iRecCount, double CreditAmount, double DebitAmount, double PenalityAmount, double dOpeningBalance, double dTotalOutstanding, double dClosingAmount, double dAmount)
        {
            string Heading = string.Empty;

            XRTable objPDFTable1 = new XRTable();
            // Rows are added between BeginInit and the matching EndInit at the end, after
            // AdjustSize has fitted the table to its rows.
            objPDFTable1.BeginInit();

            // The single & evaluates both comparisons but gives the same result as &&.
            if (CreditAmount > 0 & DebitAmount == 0)
            {
                Heading = "Interest @ 18% p.a. for 2019-20 & 2020-21";
            }
            else if (CreditAmount == 0 & DebitAmount > 0)
            {
                Heading = "Interest @ 16% p.a. till 10th Feb 2021";
            }
            else if (CreditAmount > 0 & DebitAmount > 0)
            {
                Heading = "Less Withdrawal<br />Interest @ 16% p.a. from 11th Feb 2021 to 07th Mar 2022";
            }

            if (dAmount != 0.0F)
            {
                // The heading row shows dAmount in the penalty column, and "0" is formatted to
                // "0.00" in the total cell.
                int iDummyIndex = objPDFTable1.Rows.Add(ShowTableRow(Heading, "0", "0", "PENALITY", string.Format("{0:#0.00}", dAmount)));
                dAmount = 0;
            }
            if (CreditAmount != 0.0F)
            {
                // The credit amount is printed through plain ToString, while the total is
                // formatted to two decimals. For example, 1500.5 shows as "1500.5" next to a total
                // such as "1500.50".
                int iLastTransIndex = objPDFTable1.Rows.Add(ShowTableRow("Subscription", CreditAmount.ToString(), string.Format("{0:#0.00}", dOpeningBalance), "CREDIT", string.Format("{0:#0.00}", 0)));
            }
            if (DebitAmount != 0.0F)
            {
                int iTransToday = objPDFTable1.Rows.Add(ShowTableRow("CPF Interest", DebitAmount.ToString(), string.Format("{0:#0.00}", dTotalOutstanding), "DEBIT", string.Format("{0:#0.00}", 0)));
            }
            // A CSGTIS row needs a non-zero penalty amount, or a closing amount with no
            // penalty.
            if (PenalityAmount != 0.0F & CreditAmount > DebitAmount)
            {
                int iShowTodayDate = objPDFTable1.Rows.Add(ShowTableRow("CSGTIS Interest", PenalityAmount.ToString(), string.Format("{0:#0.00}", dClosingAmount), "DEBIT", string.Format("{0:#0.00}", 0)));
            }
            else if (PenalityAmount != 0.0F & CreditAmount <= DebitAmount)
            {
                int iShowTodayDate = objPDFTable1.Rows.Add(ShowTableRow("CSGTIS Interest", PenalityAmount == 0 ? "" : PenalityAmount.ToString(), string.Format("{0:#0.00}", dClosingAmount), "DEBIT", string.Format("{0:#0.00}", 0)));
            }
            else if (dClosingAmount != 0.0F & PenalityAmount == 0)
            {
                // With no penalty amount, the amount cell is blank, and only the closing amount
                // appears in the total column.
                int iShowTodayDate = objPDFTable1.Rows.Add(ShowTableRow("CSGTIS Interest", PenalityAmount == 0 ? "" : PenalityAmount.ToString(), string.Format("{0:#0.00}", dClosingAmount), "DEBIT", string.Format("{0:#0.00}", 0)));
            }

            objPDFTable1.BeforePrint += new BeforePrintEventHandler(xreStatement_BeforePrint);
            objPDFTable1.AdjustSize();
            objPDFTable1.EndInit();
            return objPDFTable1;
        }

        void xreStatement_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// The integer part comes from casting to Int64, which truncates toward zero. It is cut to
        /// its lowest 13 digits and padded with zeros to 13. Each digit group is passed to
        /// GetDigitInWords and followed by its unit word.
        /// </summary>
        public string GetNoInWords(Double d)
        {
            string strResult = "";
            string strPaise;
            string byt3, byt3_2, byt2, byt1, byt1_2;
            string sEscape;
            string s = ((Int64)d).ToString();

            // Values with more than 13 digits lose their leading digits. For example,
            // 12345678901234 becomes "2345678901234".
            if (s.Length > 13)
            {
                s = s.Substring((s.Length - 13), 13);
            }
            if (s.Length < 13)
                s = s.PadLeft(13, '0');

            // Slices of the padded string: 0-1 kharab, 2-3 arab, 4-5 crore, 6-7 lakh, 8-9
            // thousand, 10 hundred, 11-12 units. For 1234567 the padded string is "0000001234567":
            // "12" lakh, "34" thousand, "5" hundred, "67".
            byt1_2 = s.Substring(0, 2);
            byt1 = s.Substring(2, 2);
            byt2 = s.Substring(4, 2);
            byt3 = s.Substring(6, 2);
            byt3_2 = s.Substring(8, 2);
            sEscape = s.Substring(10, 1);
            s = s.Substring(11, 2);

            // Paise are taken from the digits after the decimal point, keeping at most two and
            // padding on the right. For example, 12.5 gives "5", then "50", which is 50 paise, and
            // 7.123 gives "12".
            if (d.ToString().Contains("."))
                strPaise = d.ToString().Substring(d.ToString().IndexOf('.') + 1);
            else
                strPaise = "0";
            if (strPaise.Length > 2)
                strPaise = strPaise.Substring(0, 2);
            strPaise = strPaise.PadRight(2, '0');

            // Groups that are zero are skipped. 1234567 builds words(12) + " lakh " + words(34) +
            // " thousand " + words(5) + " hundred " + words(67) + " " + "only.", and 100000 gives
            // words(1) + " lakh only.".
            int iTemp = Convert.ToInt16(byt1_2);
            if (iTemp > 0)
                strResult = GetDigitInWords(iTemp) + (iTemp > 1 ? " Kharab " : " Kharab ");

            iTemp = Convert.ToInt16(byt1);
            if (iTemp > 0)
                strResult = strResult + GetDigitInWords(iTemp) + (iTemp > 1 ? " arab " : " arab ");

            iTemp = Convert.ToInt16(byt2);
            if (iTemp > 0)
                strResult = strResult + GetDigitInWords(iTemp) + (iTemp > 1 ? " crore " : " crore ");

            iTemp = Convert.ToInt16(byt3);
            if (iTemp > 0)
                strResult = strResult + GetDigitInWords(iTemp) + (iTemp > 1 ? " lakh " : " lakh ");

            iTemp = Convert.ToInt16(byt3_2);
            if (iTemp > 0)
                strResult = strResult + GetDigitInWords(iTemp) + (iTemp > 1 ? " thousand " : " thousand ");

            iTemp = Convert.ToInt16(sEscape);
            if (iTemp > 0)
                strResult = strResult + GetDigitInWords(iTemp) + (iTemp > 1 ? " hundred " : " hundred ");

            iTemp = Convert.ToInt16(s);
            if (iTemp > 0)
                strResult = strResult + GetDigitInWords(iTemp) + " ";

            iTemp = Convert.ToInt16(strPaise);
            // Inside this branch iTemp is always positive, so the suffix is always " Paise".
            if (iTemp > 0)
                strResult = strResult + "and Paise " + GetDigitInWords(iTemp) + (iTemp > 0 ? " Paise" : " Paisa");

            // "only." is always appended, so an input of 0 returns just "only.".
            strResult += "only.";

            return strResult;
        }
    }
}

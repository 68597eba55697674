using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Runtime;
using System.Globalization;
using System.Web;
using DevExpress.XtraReports.UI;
using System.Data.SqlClient;
using DevExpress.XtraPrinting;
using Model;
using System.Web.UI.WebControls;
using SolvoRa.Report;
using DevExpress.XtraReports.Parameters;

namespace FenraTo.Web.Reports.MainReport
{
    public partial class ConfirmationStatementReport : ReportBase
    {
        /// <summary>
        /// Keeps the last 8 characters of the trimmed text, padding to 9 first so short values stay
        /// right-aligned, e.g. "12345" becomes "    12345" and then "   12345", while "ABCDEFGHIJK"
        /// becomes "DEFGHIJK".
        /// </summary>
        private void xrTableCell_lb4473_com_role_desc1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Any exception is swallowed, so the cell then prints with its text unchanged.
            try
            {
                // Blank or whitespace-only text is left as it is.
                if (((XRTableCell)ca9475d4a6ffd7d62b63da92312eb94ab).Text.Trim() != string.Empty)
                ((XRTableCell)ca9475d4a6ffd7d62b63da92312eb94ab).Text = ((XRTableCell)ca9475d4a6ffd7d62b63da92312eb94ab).Text.Trim().PadLeft(9)
                    .Substring(((XRTableCell)ca9475d4a6ffd7d62b63da92312eb94ab).Text.Trim().PadLeft(9).Length - 8, 8);
            }
            catch (Exception)
            {

            }
        }

        private void GroupFooterBand_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void xrTableCell147_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            double o = string.IsNullOrWhiteSpace(((XRTableCell)c843f6eaafc7896ae5b656e788487ccb0).Text) ? 0 : Convert.ToDouble(((XRTableCell)c843f6eaafc7896ae5b656e788487ccb0).Text);
            double p = string.IsNullOrWhiteSpace(((XRTableCell)c2ef442c34f99e7c84a0a83a0d3307071).Text) ? 0 : Convert.ToDouble(((XRTableCell)c2ef442c34f99e7c84a0a83a0d3307071).Text);
            ((XRTableCell)cd5225ab95a181cc366b22bf00659c768).Text = String.Format("{0:#,##0.00;(#,##0.00);0.00}", (o + p));
        }
        private void XRLabel_lb4473_amount_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Reads the same two cells as xrTableCell147_BeforePrint, but writes their difference
            // to another cell.
            double o = string.IsNullOrWhiteSpace(((XRTableCell)c843f6eaafc7896ae5b656e788487ccb0).Text) ? 0 : Convert.ToDouble(((XRTableCell)c843f6eaafc7896ae5b656e788487ccb0).Text);
            double p = string.IsNullOrWhiteSpace(((XRTableCell)c2ef442c34f99e7c84a0a83a0d3307071).Text) ? 0 : Convert.ToDouble(((XRTableCell)c2ef442c34f99e7c84a0a83a0d3307071).Text);
            ((XRTableCell)cedb6c5deb33f718d51d358919ebe372b).Text = Convert.ToString(String.Format("{0:#,##0.00;(#,##0.00);0.00}", (o - p)));
        }


        //Used To Compare the Total debits & Credits..
        private void LD_FSIncomeStatement_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Both values are summary results of their labels and stay in fields, so
            // XRLabelCashFlow_BeforePrint sees them only after this handler has run; before that
            // it sees the earlier values.
            cad6d7c8e4d61fb1234b6a5a2645659a6 = Convert.ToDouble(((XRLabel)ca276b73ab9bbcb1dc65dfee719a1184f).Summary.GetResult());
            cf5652e5fb9048a282e2d44312301d816 = Convert.ToDouble(((XRLabel)ced239c776ddd6a327064d5759106cafc).Summary.GetResult());
            // E.g. 5000 and 7250 give -2250, which is turned to 2250 and printed as "2,250.00".
            cashEquivalentsChange = cad6d7c8e4d61fb1234b6a5a2645659a6 - cf5652e5fb9048a282e2d44312301d816;
            if (cashEquivalentsChange < 0)// to get the absolute value of negative numbres.
                cashEquivalentsChange = cashEquivalentsChange * (-1);
            // A zero difference writes nothing, so the cell keeps whatever text it had.
            if (cashEquivalentsChange > 0)
                ((XRTableCell)c374cd34c4a23c2d5b51902b66bd5ce30).Text = cashEquivalentsChange.ToString("#,###,##0.00");
        }
        private void XRLabelCashFlow_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Equal values match neither test and leave the caption text unchanged.
            if (cad6d7c8e4d61fb1234b6a5a2645659a6 > cf5652e5fb9048a282e2d44312301d816) ((XRTableCell)xrCashChangeCaption).Text = "Increase (Decrease) in Cash and Cash Equivalents";
            if (cad6d7c8e4d61fb1234b6a5a2645659a6 < cf5652e5fb9048a282e2d44312301d816) ((XRTableCell)xrCashChangeCaption).Text = "Decrease (Increase) in Cash and Cash Equivalents";
        }

        private void lb4473_item_AmountDv_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((XRTableCell)c2f2c995096277b0f07919f0cb66c3a6d).Text != "" & ((XRTableCell)cdec93d72e513d1f7db8b6bea3ae69e82).Text != "")
            {
                double AmountDV2 = ((XRTableCell)c2f2c995096277b0f07919f0cb66c3a6d).Text != "" ? Convert.ToDouble(((XRTableCell)c2f2c995096277b0f07919f0cb66c3a6d).Text) : 0;
                double AmountDV3 = ((XRTableCell)cdec93d72e513d1f7db8b6bea3ae69e82).Text != "" ? Convert.ToDouble(((XRTableCell)cdec93d72e513d1f7db8b6bea3ae69e82).Text) : 0;
                ((XRTableCell)ce4af0b8d877733e438dee90bcc43246b).Text = Convert.ToString(String.Format("{0:#,##0.00;(#,##0.00);0.00}", (AmountDV2 + AmountDV3)));
            }
        }
        private void lb4473_item_TotalAMTDV_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Reads back the cell that lb4473_item_AmountDv_BeforePrint writes, so the result
            // depends on that handler having run first.
            if (((XRTableCell)ce4af0b8d877733e438dee90bcc43246b).Text != "")
            {
                // AllowParentheses lets formatted negatives such as "(1,234.50)" parse as -1234.5.
                double TotalAMTDV2 = double.Parse(((XRTableCell)ce4af0b8d877733e438dee90bcc43246b).Text, NumberStyles.Float | NumberStyles.AllowThousands | NumberStyles.AllowParentheses);
                double TotalAMTDV4 = Convert.ToDouble(((XRLabel)c2a1f4b1311d9e9bb4194a96d684f28ab).Summary.GetResult());
                double YTDValue = 0;
                // Gives the summary as a percentage of the cell value, e.g. summary 250 over
                // 1,000.00 gives 25; it is computed only when the summary is positive.
                if (TotalAMTDV4 > 0) YTDValue = (TotalAMTDV4 * 100) / TotalAMTDV2;
                // A zero or negative percentage writes nothing, so the cell keeps its earlier
                // text.
                if (YTDValue > 0) ((XRTableCell)xrYtdValue).Text = Convert.ToString(String.Format("{0:#,##0.00;(#,##0.00);0.00}", YTDValue));
            }
        }

        private void xrTableRow1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A nonzero value leaves Visible as it already is; nothing here sets it back to true.
            if (Convert.ToInt32(ShowOSDetails.Value) == 0)
                cdfd695cfecf4e5e42d4e5549e2ecb842.Visible = false;
        }

        private void tableRow51_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Colouring happens only when the trimmed DetailType parameter is exactly "Detail";
            // codes are matched case-sensitively.
            if (Convert.ToString(base.Parameters["DetailType"].Value).Trim() == "Detail")
            {
                if (Convert.ToString(((XRTableCell)c76e3287f0672f34fd6dd10f9e71e5fe4).Text) == "IS")
                    ((XRTableCell)c76e3287f0672f34fd6dd10f9e71e5fe4).BackColor = Color.Yellow;
                else if (Convert.ToString(((XRTableCell)c76e3287f0672f34fd6dd10f9e71e5fe4).Text) == "SA")
                    ((XRTableCell)c76e3287f0672f34fd6dd10f9e71e5fe4).BackColor = Color.LightGreen;
                else if (Convert.ToString(((XRTableCell)c76e3287f0672f34fd6dd10f9e71e5fe4).Text) == "SE")
                {
                    // "SE" rows alternate LightCyan and Transparent; any toggle value other than 1
                    // gives Transparent and resets the toggle to 1.
                    if (seRowColorToggle == 1)
                    {
                        ((XRTableCell)c76e3287f0672f34fd6dd10f9e71e5fe4).BackColor = Color.LightCyan;
                        seRowColorToggle = 2;
                    }
                    else
                    {
                        ((XRTableCell)c76e3287f0672f34fd6dd10f9e71e5fe4).BackColor = Color.Transparent;
                        seRowColorToggle = 1;
                    }
                }
            }
        }

        private void xrTableRow7_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

            // Same colouring as tableRow51_BeforePrint, but with its own toggle field, so "SE"
            // rows in the two tables alternate independently.
            if (Convert.ToString(base.Parameters["DetailType"].Value).Trim() == "Detail")
            {
                if (Convert.ToString(((XRTableCell)cf4653368801bb8a63490284a2b153952).Text) == "IS")
                    ((XRTableCell)cf4653368801bb8a63490284a2b153952).BackColor = Color.Yellow;
                else if (Convert.ToString(((XRTableCell)cf4653368801bb8a63490284a2b153952).Text) == "SA")
                    ((XRTableCell)cf4653368801bb8a63490284a2b153952).BackColor = Color.LightGreen;
                else if (Convert.ToString(((XRTableCell)cf4653368801bb8a63490284a2b153952).Text) == "SE")
                {
                    if (c3b797c3d7009655ed7a69407d6ac733d == 1)
                    {
                        ((XRTableCell)cf4653368801bb8a63490284a2b153952).BackColor = Color.LightCyan;
                        c3b797c3d7009655ed7a69407d6ac733d = 2;
                    }
                    else
                    {
                        ((XRTableCell)cf4653368801bb8a63490284a2b153952).BackColor = Color.Transparent;
                        c3b797c3d7009655ed7a69407d6ac733d = 1;
                    }
                }
            }
        }

        private void xrTableRow1_SetDebitCredit(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }


        private void xrTableRow2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ((XRTableCell)cbc852c4d7d950f1364c70af44cc60b35).Text = ((XRTableCell)cbc852c4d7d950f1364c70af44cc60b35).Text.Trim() == "0.00" ? string.Empty : ((XRTableCell)cbc852c4d7d950f1364c70af44cc60b35).Text;
            ((XRTableCell)ca7e3d60a0d30248a97283e12de5b2e84).Text = ((XRTableCell)ca7e3d60a0d30248a97283e12de5b2e84).Text.Trim() == "0.00" ? string.Empty : ((XRTableCell)ca7e3d60a0d30248a97283e12de5b2e84).Text;

            // Blank text becomes "0" and parses to zero; text in parentheses would throw here.
            double fs_debits = Convert.ToDouble(((XRTableCell)cbc852c4d7d950f1364c70af44cc60b35).Text.ToString().Trim() == string.Empty ? "0" + ((XRTableCell)cbc852c4d7d950f1364c70af44cc60b35).Text : ((XRTableCell)cbc852c4d7d950f1364c70af44cc60b35).Text);
            double fs_credits = Convert.ToDouble(((XRTableCell)ca7e3d60a0d30248a97283e12de5b2e84).Text.ToString().Trim() == string.Empty ? "0" + ((XRTableCell)ca7e3d60a0d30248a97283e12de5b2e84).Text : ((XRTableCell)ca7e3d60a0d30248a97283e12de5b2e84).Text);

            // Only a positive debit with zero credit keeps the debit, e.g. 500 and 0 give "500.00"
            // with "Debit". Every other case writes the credit value into the debit cell with
            // "Credits", e.g. 500 and 200 give "200.00".
            if (fs_debits > 0 && fs_credits == 0)
            {
                ((XRTableCell)cbc852c4d7d950f1364c70af44cc60b35).Text = string.Format("{0:#,##0.00;(#,##0.00);0.00}", fs_debits);
                ((XRTableCell)xrDebitCreditCaption).Text = "Debit";
            }
            else
            {
                ((XRTableCell)cbc852c4d7d950f1364c70af44cc60b35).Text = string.Format("{0:#,##0.00;(#,##0.00);0.00}", fs_credits);
                ((XRTableCell)xrDebitCreditCaption).Text = "Credits";
            }
        }
        private void xrTableCell25_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Adds five cell values to running totals each time this cell prints, with blank cells
            // adding 0; a total handler shows only what was added before it runs.
            ticplusTotal += string.IsNullOrWhiteSpace(((XRTableCell)c347fda5603e8eb2ab011e82d41447d07).Text) ? 0 : Convert.ToDouble(((XRTableCell)c347fda5603e8eb2ab011e82d41447d07).Text);
            cd330682e36e20e9ce5c4ed57999ca7ed += string.IsNullOrWhiteSpace(((XRTableCell)c24462c6a9c83f80d48c9217440646f93).Text) ? 0 : Convert.ToDouble(((XRTableCell)c24462c6a9c83f80d48c9217440646f93).Text);
            c7ff8b99067c873509fbf22e7d98ac1a9 += string.IsNullOrWhiteSpace(((XRTableCell)c253b2015cf91c9c70b0b565f90754b9b).Text) ? 0 : Convert.ToDouble(((XRTableCell)c253b2015cf91c9c70b0b565f90754b9b).Text);
            c2ef926ae8c77ecdfbb00d99dd382c9ef += string.IsNullOrWhiteSpace(((XRTableCell)c6600789259383823cb5a8457836c8761).Text) ? 0 : Convert.ToDouble(((XRTableCell)c6600789259383823cb5a8457836c8761).Text);
            c31a80da235bde0cfced9fbec84d92e95 += string.IsNullOrWhiteSpace(((XRTableCell)c0e6950e6cb6cb4d5a50c4361fe867b8c).Text) ? 0 : Convert.ToDouble(((XRTableCell)c0e6950e6cb6cb4d5a50c4361fe867b8c).Text);
        }

        private void xrTicplusTotal_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ((XRTableCell)cdec4d56a33d0e406b013cee584548876).Text = string.Format("{0:#,##0.00;(#,##0.00);0.00}", ticplusTotal);
        }

        private void xrTicVerusLtdTotal_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ((XRTableCell)c54de41195852d57127cc88305f1794c7).Text = string.Format("{0:#,##0.00;(#,##0.00);0.00}", cd330682e36e20e9ce5c4ed57999ca7ed);
        }
        private void xrTableCell_ltdDebits_LDLead_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ((XRTableCell)cd5eed4b22e835264c4c887d9a3dca3b8).Text = string.Format("{0:#,##0.00;(#,##0.00);0.00}", c7ff8b99067c873509fbf22e7d98ac1a9);
        }
        private void xrTableCell_ltdCredits_DHLead_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ((XRTableCell)c82f188eb232744d4a36263685248cfc3).Text = string.Format("{0:#,##0.00;(#,##0.00);0.00}", c2ef926ae8c77ecdfbb00d99dd382c9ef);
        }
        private void xrTableCell_ltdJVsAndDistDebit_BeforePrint_1(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ((XRTableCell)c53b220a6a9dc4ba7379b8513f78ede48).Text = string.Format("{0:#,##0.00;(#,##0.00);0.00}", c31a80da235bde0cfced9fbec84d92e95);
        }
        //Reset the running totals.
        private void LDTopMarginBand1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Zeroing all five totals means each total covers only cells printed since this
            // handler last ran.
            ticplusTotal = 0;
            cd330682e36e20e9ce5c4ed57999ca7ed = 0;
            c7ff8b99067c873509fbf22e7d98ac1a9 = 0;
            c2ef926ae8c77ecdfbb00d99dd382c9ef = 0;
            c31a80da235bde0cfced9fbec84d92e95 = 0;
        }

        private void GroupFooterBand3_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Restarts the count that GroupFooter_BeforePrint uses.
            groupFooterCount = 0;
        }

        private void GroupFooter_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // After a reset, the first footer gets count 1 and stays hidden; the second and later
            // footers get 2 or more and are shown.
            groupFooterCount = groupFooterCount + 1;
            if (groupFooterCount > 1)
                c082bf5c395233ec6c465c8a5d9e199a9.Visible = true;
            else
                c082bf5c395233ec6c465c8a5d9e199a9.Visible = false;
        }

        private void lb4473_336_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        //Merge bookmarks with the same text into the one on the earliest page.
        private void ConfirmationStatementReport_AfterPrint(object sender, System.EventArgs e)
        {
            // First pass: for each distinct bookmark text, keeps the node with the smallest
            // PageIndex; on a tie, the node seen first stays.
            ArrayList bookmarks = new ArrayList();
            for (int n = 0; n < ((ICollection)PrintingSystem.Document.BookmarkNodes).Count; n++)
            {
                BookmarkNode node = PrintingSystem.Document.BookmarkNodes[n];
                int index = GetBookmarkIndex(bookmarks, node);
                if (index == -1)
                {
                    // The BookMarkList entry stores the node, its page and its text;
                    // GetBookmarkIndex later matches on that text.
                    bookmarks.Add(new BookMarkList(node, node.PageIndex, node.Text));
                }
                else
                {
                    BookMarkList item = (BookMarkList)bookmarks[index];
                    if (item.Page > node.PageIndex)
                    {
                        item.Node = node;
                        item.Page = node.PageIndex;
                        item.Name = node.Text;
                    }
                }
            }

            // Second pass: each top-level node that was not kept has its child nodes moved to the
            // kept node with the same text, and is then removed.
            for (int n = 0; n < ((ICollection)PrintingSystem.Document.BookmarkNodes).Count; n++)
            {
                BookmarkNode node = PrintingSystem.Document.BookmarkNodes[n];
                // Every node's text was added in the first pass, so this lookup never returns -1
                // here.
                BookMarkList item = (BookMarkList)bookmarks[GetBookmarkIndex(bookmarks, node)];
                if (!ReferenceEquals(item.Node, node))
                {
                    // Children are copied before they are cleared, e.g. "Sales" on page 3 gives
                    // its children to the "Sales" node on page 1. Only top-level nodes are merged,
                    // not nested ones.
                    for (int c = 0; c < ((ICollection)node.Nodes).Count; c++)
                        item.Node.Nodes.Add(node.Nodes[c]);
                    ((IList)node.Nodes).Clear();
                    ((IList)PrintingSystem.Document.BookmarkNodes).RemoveAt(n);
                    // Steps back after the removal so the node that moved into this index is not
                    // skipped.
                    n--;
                }
            }
        }

        /// <summary>
        /// Linear search by exact, case-sensitive text; returns the first matching position or -1.
        /// </summary>
        private int GetBookmarkIndex(ArrayList bookmarks, BookmarkNode node)
        {
            foreach (BookMarkList item in bookmarks)
            {
                if (item.Name == node.Text)
                    return bookmarks.IndexOf(item);
            }
            return -1;
        }
    }
}

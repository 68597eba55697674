/*
 * BeforePrint handlers for a DevExpress report keep running totals across detail rows in fields
 * shared by the partial class. One handler resets the group-level counters and another resets the
 * grand-level ones. The per-row handler parses label text, adds quantities and amounts to the buy
 * or sell side and works out absolute net figures. The report must print a reset label before the
 * rows it covers, or totals carry over. Every other handler reformats label text, and each one
 * except the empty handler swallows any exception.
 */
using System;
using DevExpress.XtraReports.UI;
using System.ComponentModel;
using Model;
using BLL;

namespace FenraTo.Web.Reports
{
    public partial class ZALVITROCashContract : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// Clears the row count and every group-level buy/sell accumulator, so each group's totals
        /// start from zero.
        /// </summary>
        void xrLabel79_BeforePrint(object sender, CancelEventArgs e)
        {
            detailRowCount = 0;
            cc461b39952a68508cbeab56955d1c1f2 = 0;
            sellAmountTotal = 0;
            c05e1f9fd0dd2a281ad7d1862665c3e7f = 0;
            buyAmountTotal = 0;
            netQuantityTotal = 0;
            amountDifference = 0;
        }
        private void XrLabel26_BeforePrint(object sender, CancelEventArgs e)
        {
            // Chained assignment sets all three grand-level fields to 0.
            c2d4a5454d462e142fd492af7b4ae8b37 = buyAmountGrandTotal = c820ad5d688f9487f91910a83fea9f4e8 = 0;
        }

        private void xrLabel9_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // The count goes up before any parsing, so a row whose text fails to parse is
                // still counted.
                detailRowCount++;
                c74247d7b1a041c7f919f59e76657be9f = c9743598347c0577148e16f4aad51b137.Text;
                c901aaad733d5659025bc849998089fdc = xrLabel306.Text.ToString().Trim();
                cc5c49e683377f09cbbf0ab1698f0535f = c7c58decd81d72300de2f0f4677220a2b.Text;
                // Blank text becomes "0" plus the text, for example "" becomes "0" and parses as
                // 0; non-numeric text throws and skips the rest of this row.
                cce62b1c69953e3cba5c3d2218896c09e = Convert.ToInt16(c51b43258599efecc86b39bdf00dd1c10.Text.ToString().Trim() == string.Empty ? "0" + c51b43258599efecc86b39bdf00dd1c10.Text : c51b43258599efecc86b39bdf00dd1c10.Text);
                c99f6bd0f998c8ab54c5bac8023e05c2d = Convert.ToDouble(cd673b987edcf0eded803cfde401b2800.Text.ToString().Trim() == string.Empty ? "0" + cd673b987edcf0eded803cfde401b2800.Text : cd673b987edcf0eded803cfde401b2800.Text);
                cda6d55cd848de2735c7c29b0489383dd = Convert.ToInt16(c4f582a998fdf8f5d13d7c723beeeeed0.Text.ToString().Trim() == string.Empty ? "0" + c4f582a998fdf8f5d13d7c723beeeeed0.Text : c4f582a998fdf8f5d13d7c723beeeeed0.Text);
                // For NSE, text of 10 or more trimmed characters is cut to its last 10 characters.
                if (c70f7205c93e6821c2cf4ad468d987869 == "NSE") cbce1fedb762b50d7296109233e6f9ade.Text = cbce1fedb762b50d7296109233e6f9ade.Text.Trim().Length < 10 ? cbce1fedb762b50d7296109233e6f9ade.Text.Trim() : cbce1fedb762b50d7296109233e6f9ade.Text.Substring(cbce1fedb762b50d7296109233e6f9ade.Text.Length - 10);
                // Here the cut keeps only the last 8 characters, so "ABCDEFGHIJKL" becomes
                // "EFGHIJKL".
                if (exchange == "NSE") cf2a921093c6caab8458f4acf84186286.Text = cf2a921093c6caab8458f4acf84186286.Text.Trim().Length < 10 ? cf2a921093c6caab8458f4acf84186286.Text.Trim() : cf2a921093c6caab8458f4acf84186286.Text.Substring(cf2a921093c6caab8458f4acf84186286.Text.Length - 8);
                // The side code picks the bucket: "B" adds to the buy quantity and amount, and "S"
                // adds to the sell ones; any other code adds nothing.
                if (ca60811d28a03502bfe33003c75e1b203.Text.Trim() == "B")
                {
                    double rowAmount = Convert.ToDouble(c264028115bd34f4b3c6d3704e5a0fdbf.Text.ToString().Trim() == string.Empty ? "0" + c264028115bd34f4b3c6d3704e5a0fdbf.Text : c264028115bd34f4b3c6d3704e5a0fdbf.Text);
                    c05e1f9fd0dd2a281ad7d1862665c3e7f = c05e1f9fd0dd2a281ad7d1862665c3e7f + Convert.ToDouble(c51c1f58c87c5d56acdaf7508893aab7e.Text.ToString().Trim() == string.Empty ? "0" + c51c1f58c87c5d56acdaf7508893aab7e.Text : c51c1f58c87c5d56acdaf7508893aab7e.Text);
                    // Blanks the sell-side cell on a buy row, so only the buy column shows a
                    // value.
                    cc8fc4e9ff31bb80e154a69f9959e97d8.Text = "";
                    buyAmountTotal = buyAmountTotal + rowAmount;
                    buyAmountGrandTotal = buyAmountGrandTotal + rowAmount;
                }
                else if (ca60811d28a03502bfe33003c75e1b203.Text.Trim() == "S")
                {
                    double rowAmount = Convert.ToDouble(c264028115bd34f4b3c6d3704e5a0fdbf.Text.ToString().Trim() == string.Empty ? "0" + c264028115bd34f4b3c6d3704e5a0fdbf.Text : c264028115bd34f4b3c6d3704e5a0fdbf.Text);
                    cc461b39952a68508cbeab56955d1c1f2 = cc461b39952a68508cbeab56955d1c1f2 + Convert.ToDouble(cc8fc4e9ff31bb80e154a69f9959e97d8.Text.ToString().Trim() == string.Empty ? "0" + cc8fc4e9ff31bb80e154a69f9959e97d8.Text : cc8fc4e9ff31bb80e154a69f9959e97d8.Text);
                    // Blanks the buy-side cell on a sell row, the mirror of the buy branch.
                    c51c1f58c87c5d56acdaf7508893aab7e.Text = "";
                    sellAmountTotal = sellAmountTotal + rowAmount;
                    c2d4a5454d462e142fd492af7b4ae8b37 = c2d4a5454d462e142fd492af7b4ae8b37 + rowAmount;
                }
                // Absolute difference of the two quantities: sell 30 and buy 50 give 20.
                netQuantityTotal = cc461b39952a68508cbeab56955d1c1f2 > c05e1f9fd0dd2a281ad7d1862665c3e7f ? (cc461b39952a68508cbeab56955d1c1f2 - c05e1f9fd0dd2a281ad7d1862665c3e7f) : (c05e1f9fd0dd2a281ad7d1862665c3e7f - cc461b39952a68508cbeab56955d1c1f2);
                // Same absolute difference for amounts, with no sign showing which side is larger.
                amountDifference = sellAmountTotal > buyAmountTotal ? (sellAmountTotal - buyAmountTotal) : (buyAmountTotal - sellAmountTotal);
            }
            catch (Exception)
            {
            }
        }
        private void XrLabel41_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // Keeps the last 7 characters; shorter text throws, and the catch leaves it
                // unchanged.
                c77c54fc84d93abe45d72783b75446a23.Text = c77c54fc84d93abe45d72783b75446a23.Text.Substring(c77c54fc84d93abe45d72783b75446a23.Text.Length - 7);
            }
            catch (Exception)
            {
            }
        }
        private void XrLabel49_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // A leading "0" lets empty text parse as 0, while text such as "-5" becomes "0-5",
                // fails, and is left as it is.
                Double x = Math.Round(Convert.ToDouble("0" + cc8fc4e9ff31bb80e154a69f9959e97d8.Text.ToString()), 2);
                // Positive values print with grouping and at least two decimals, so 1234.5 becomes
                // "1,234.50"; negatives print in parentheses and zero prints as an empty string.
                cc8fc4e9ff31bb80e154a69f9959e97d8.Text = string.Format("{0:#,0.00#####;(#,0.00#####);''}", x);
            }
            catch (Exception)
            {
            }
        }
        private void xrLabel118_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // Adds this label's value to a grand-level total that the second reset handler
                // sets back to 0.
                c820ad5d688f9487f91910a83fea9f4e8 = c820ad5d688f9487f91910a83fea9f4e8 + Convert.ToDouble(cd17851cb352a2c6c705474d576fd4b25.Text.ToString().Trim() == string.Empty ? "0" + cd17851cb352a2c6c705474d576fd4b25.Text : cd17851cb352a2c6c705474d576fd4b25.Text);
            }
            catch (Exception)
            {
            }
        }
        private void xrLabel124_BeforePrint(object sender, CancelEventArgs e)
        {
        }
        private void xrLabel36_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // Builds the member line from two fields joined by a space after the fixed
                // caption.
                ctxtMember.Text = "MEMBER CODE : " + cc2969cf025c6f7edee77c900f1525ae6 + " " + c04755ba503b6a733d17ce470b177d6db;
            }
            catch (Exception)
            {
            }
        }
        private void xrLabel24_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // Joins the trimmed text of two labels with no separator between them.
                xrLabel18.Text = xrLabel30.Text.Trim() + xrLabel16.Text.Trim();
            }
            catch (Exception)
            {
            }
        }
    }
}

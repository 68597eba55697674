/*
 * Event handlers that reshape label text and keep running sums while the report prints.
 * Detail_BeforePrint zeroes the per-group sums. DescReady_BeforePrint then adds each row's values
 * into them, sorting each row's amount by a flag label, and writes the running totals back into
 * labels. txtGrandTotalCountDesc_BeforePrint turns the two flag-sorted grand sums into labels and
 * copies them into two fields. txtTotalPortDev_BeforePrint compares those two fields, so it gives
 * correct figures only after that handler has run. Most handlers swallow exceptions, so a label
 * that fails to parse keeps whatever text it already had.
 */
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System.Windows.Forms;

namespace FenraTo.Web.Reports
{
    public partial class ACECommodity : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// Zeroes the sums that DescReady_BeforePrint builds up, so totals start again from this
        /// point. It must run before the rows it is meant to total.
        /// </summary>
        private void Detail_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {

                // buyAmountGrandTotal and c2d4a5454d462e142fd492af7b4ae8b37 are not reset here, so
                // they keep growing across every reset for the whole report.
                detailRowCount = 0;
                cc461b39952a68508cbeab56955d1c1f2 = 0;
                sellAmountTotal = 0;
                c05e1f9fd0dd2a281ad7d1862665c3e7f = 0;
                buyAmountTotal = 0;
                netQuantityTotal = 0;
                amountDifference = 0;

            }
            catch (Exception ex)
            {

            }
        }

        private void DescReady_BeforePrint(object sender, CancelEventArgs e)
        {
            // Snapshot of the six sums this handler adds to. Their order must match the indexes
            // the catch block restores from.
            double[] sumsBefore = { buyAmountGrandTotal, c2d4a5454d462e142fd492af7b4ae8b37, cc461b39952a68508cbeab56955d1c1f2, sellAmountTotal, c05e1f9fd0dd2a281ad7d1862665c3e7f, buyAmountTotal };
            try
            {

                // Counted before anything can throw, and left out of the snapshot, so a row that
                // fails part-way is still counted.
                detailRowCount++;
                // If the database name appears after position 0, the text keeps everything from
                // one character past the match start. Otherwise, including a match at position 0,
                // it keeps only the last 9 characters. Text shorter than 9 characters makes
                // Substring throw, which sends the row to the catch block.
                int iPos = this.cbce1fedb762b50d7296109233e6f9ade.Text.IndexOf(MainModule.MySQL.DBName);
                if (iPos > 0)
                    this.cbce1fedb762b50d7296109233e6f9ade.Text = this.cbce1fedb762b50d7296109233e6f9ade.Text.Substring(iPos + 1);
                else
                    this.cbce1fedb762b50d7296109233e6f9ade.Text = this.cbce1fedb762b50d7296109233e6f9ade.Text.Substring(this.cbce1fedb762b50d7296109233e6f9ade.Text.Length - 9);

                // A blank flag sends the row's amount to buyAmountGrandTotal. The flag "E" sends
                // it to c2d4a5454d462e142fd492af7b4ae8b37. Any other flag adds to neither grand
                // sum and blanks no labels.
                if (this.ca60811d28a03502bfe33003c75e1b203.Text.Trim() == "")
                {
                    // The "0" prefix is added only when the text is blank, so "" parses as 0.
                    // Non-numeric text throws FormatException and the catch block rolls the sums
                    // back.
                    buyAmountGrandTotal += Convert.ToDouble(this.c51c1f58c87c5d56acdaf7508893aab7e.Text.ToString().Trim() == string.Empty ? "0" + this.c51c1f58c87c5d56acdaf7508893aab7e.Text : this.c51c1f58c87c5d56acdaf7508893aab7e.Text);
                    // Blanking these labels, including the amount label just read, makes the later
                    // additions from them add 0 for this row. So a blank-flag row adds nothing to
                    // cc461b39952a68508cbeab56955d1c1f2 or sellAmountTotal.
                    this.c876d81bc5ac69f1ba46c4f42aa8c11ec.Text = "";
                    this.c6c5267c52db22ddfa8b9dbe4546edac3.Text = "";
                    this.cc41f67371326dd816978abc565f7d443.Text = "";
                    this.cc8fc4e9ff31bb80e154a69f9959e97d8.Text = "";
                    this.c51c1f58c87c5d56acdaf7508893aab7e.Text = "";
                }
                else if (this.ca60811d28a03502bfe33003c75e1b203.Text.Trim() == "E")
                {
                    // Same as the blank-flag branch, but it blanks the other group of labels, so
                    // an "E" row adds nothing to c05e1f9fd0dd2a281ad7d1862665c3e7f or
                    // buyAmountTotal.
                    c2d4a5454d462e142fd492af7b4ae8b37 += Convert.ToDouble(this.c51c1f58c87c5d56acdaf7508893aab7e.Text.ToString().Trim() == string.Empty ? "0" + this.c51c1f58c87c5d56acdaf7508893aab7e.Text : this.c51c1f58c87c5d56acdaf7508893aab7e.Text);
                    this.cd2f96be50c1e3a6e832a5e7680af74d1.Text = "";
                    this.cca376c8a6c99dd1eb0896030e21f0642.Text = "";
                    this.c58430640879c8d2c17a75177ab2590ee.Text = "";
                    this.ccb5c4fe0ed36d27218752feed0ab35af.Text = "";
                    this.c73645ad6d27f8890e2e687b5a18cd5c5.Text = "";

                }

                // Each sum reads the label left after the branch above, so a blanked label
                // contributes 0.
                cc461b39952a68508cbeab56955d1c1f2 += Convert.ToDouble(this.c876d81bc5ac69f1ba46c4f42aa8c11ec.Text.ToString().Trim() == string.Empty ? "0" + this.c876d81bc5ac69f1ba46c4f42aa8c11ec.Text : this.c876d81bc5ac69f1ba46c4f42aa8c11ec.Text);

                sellAmountTotal += Convert.ToDouble(this.c51c1f58c87c5d56acdaf7508893aab7e.Text.ToString().Trim() == string.Empty ? "0" + this.c51c1f58c87c5d56acdaf7508893aab7e.Text : this.c51c1f58c87c5d56acdaf7508893aab7e.Text);

                c05e1f9fd0dd2a281ad7d1862665c3e7f += Convert.ToDouble(this.cd2f96be50c1e3a6e832a5e7680af74d1.Text.ToString().Trim() == string.Empty ? "0" + this.cd2f96be50c1e3a6e832a5e7680af74d1.Text : this.cd2f96be50c1e3a6e832a5e7680af74d1.Text);

                buyAmountTotal += Convert.ToDouble(this.c73645ad6d27f8890e2e687b5a18cd5c5.Text.ToString().Trim() == string.Empty ? "0" + this.c73645ad6d27f8890e2e687b5a18cd5c5.Text : this.c73645ad6d27f8890e2e687b5a18cd5c5.Text);

                // Absolute gap between the two quantity sums. For example, 10 and 4 give 6, and 4
                // and 10 also give 6.
                netQuantityTotal = cc461b39952a68508cbeab56955d1c1f2 > c05e1f9fd0dd2a281ad7d1862665c3e7f ? cc461b39952a68508cbeab56955d1c1f2 - c05e1f9fd0dd2a281ad7d1862665c3e7f : c05e1f9fd0dd2a281ad7d1862665c3e7f - cc461b39952a68508cbeab56955d1c1f2;
                amountDifference = sellAmountTotal > buyAmountTotal ? sellAmountTotal - buyAmountTotal : buyAmountTotal - sellAmountTotal;

                this.cd2b00c3816dca2fb8c269ba6f7893e08.Text = cc461b39952a68508cbeab56955d1c1f2.ToString();
                this.c9bd877b81f84710345834414d09b6c09.Text = string.Format("{0:#,##0.00}", sellAmountTotal);

                this.c82faacfb8e4a84a1e65d583de6bd3b92.Text = c05e1f9fd0dd2a281ad7d1862665c3e7f.ToString();
                this.c2c313bb33b5a6f8d8ceafa4df88f45a0.Text = string.Format("{0:#,##0.00}", buyAmountTotal);

                // When the two quantity sums are equal, the net is 0 and the four net labels keep
                // the text an earlier row put there.
                if (netQuantityTotal > 0)
                {
                    // The side is chosen by comparing the amounts, not the quantities. For
                    // example, sell 1500.50 and buy 1200 go to the first pair, showing "6" and
                    // "300.50". Equal amounts go to the second pair.
                    if (sellAmountTotal > buyAmountTotal)
                    {
                        amountDifference = System.Math.Round(Convert.ToDouble(System.Math.Abs(amountDifference)), 2);
                        this.c4f582a998fdf8f5d13d7c723beeeeed0.Text = netQuantityTotal.ToString();
                        this.c66f7e94a0524b5cb79df3b281417e1d9.Text = string.Format("{0:#,##0.00}", amountDifference);
                        this.cf84ab16e42252c3f0699665467b5f2ad.Text = "";
                        this.c0c98881384645f0577781c34e6a1f0cc.Text = "";
                    }
                    else
                    {

                        amountDifference = System.Math.Round(Convert.ToDouble(System.Math.Abs(amountDifference)), 2);
                        this.cf84ab16e42252c3f0699665467b5f2ad.Text = System.Math.Abs(netQuantityTotal).ToString();
                        this.c0c98881384645f0577781c34e6a1f0cc.Text = string.Format("{0:#,##0.00}", amountDifference);
                        this.c4f582a998fdf8f5d13d7c723beeeeed0.Text = "";
                        this.c66f7e94a0524b5cb79df3b281417e1d9.Text = "";
                    }
                }
            }
            catch (Exception ex)
            {
                // Puts the running sums back as they were before this row, so they stay in step
                // with the total and difference labels, and logs the problem.
                buyAmountGrandTotal = sumsBefore[0];
                c2d4a5454d462e142fd492af7b4ae8b37 = sumsBefore[1];
                cc461b39952a68508cbeab56955d1c1f2 = sumsBefore[2];
                sellAmountTotal = sumsBefore[3];
                c05e1f9fd0dd2a281ad7d1862665c3e7f = sumsBefore[4];
                buyAmountTotal = sumsBefore[5];
                System.Diagnostics.Trace.TraceError(ex.ToString());
            }
        }
        /// <summary>
        /// Same trimming as the DescReady label, but with a 5-character fallback. Text shorter than
        /// 5 characters, or a thrown error, leaves the label unchanged.
        /// </summary>
        private void EmployerId_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {

                int iPos = this.c77c54fc84d93abe45d72783b75446a23.Text.IndexOf(MainModule.MySQL.DBName);
                if (iPos > 0)
                    this.c77c54fc84d93abe45d72783b75446a23.Text = this.c77c54fc84d93abe45d72783b75446a23.Text.Substring(iPos + 1);
                else
                    this.c77c54fc84d93abe45d72783b75446a23.Text = this.c77c54fc84d93abe45d72783b75446a23.Text.Substring(this.c77c54fc84d93abe45d72783b75446a23.Text.Length - 5);
            }
            catch (Exception ex)
            {


            }
        }
        private void txtAmountPaid_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // Prefixing "0" lets empty text parse as 0 and keeps "1234.5" as 1234.5, which is
                // then shown as "1,234.50". A leading minus becomes "0-5", which fails to parse,
                // so the label keeps its raw text.
                double fMine = Math.Round(Convert.ToDouble("0" + this.cc8fc4e9ff31bb80e154a69f9959e97d8.Text.ToString()), 2);
                this.cc8fc4e9ff31bb80e154a69f9959e97d8.Text = string.Format("{0:#,##0.00}", fMine);

            }
            catch (Exception ex)
            {


            }
        }

        private void txtGrandTotalCountDesc_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // c820ad5d688f9487f91910a83fea9f4e8 is never reset in this handler, so every call
                // adds the label's value on top of earlier calls.
                c820ad5d688f9487f91910a83fea9f4e8 += Convert.ToDouble(this.c091ba85731477d76124fde7e48b315f9.Text.ToString().Trim() == string.Empty ? "0" + this.c091ba85731477d76124fde7e48b315f9.Text : this.c091ba85731477d76124fde7e48b315f9.Text);
                if (buyAmountGrandTotal > c2d4a5454d462e142fd492af7b4ae8b37)
                {
                    // The caption and both figures come out the same whichever grand sum is
                    // larger: the "E" sum's magnitude plus c820ad5d688f9487f91910a83fea9f4e8, and
                    // the blank-flag sum's magnitude.
                    this.xrExcessFoundationFundCaption.Text = "EXCESS FOUNDATION FUND:";
                    this.c23376f17b3028156f99b7f7716de831f.Text = string.Format("{0:#,##0.00}", (Math.Abs(c2d4a5454d462e142fd492af7b4ae8b37) + c820ad5d688f9487f91910a83fea9f4e8));
                    this.c781e09a467e53efbbbfb068d0ee9cc58.Text = string.Format("{0:#,##0.00}", Math.Abs(buyAmountGrandTotal));
                }
                else
                {
                    this.xrExcessFoundationFundCaption.Text = "EXCESS FOUNDATION FUND:";
                    this.c23376f17b3028156f99b7f7716de831f.Text = string.Format("{0:#,##0.00}", (Math.Abs(c2d4a5454d462e142fd492af7b4ae8b37) + c820ad5d688f9487f91910a83fea9f4e8));
                    this.c781e09a467e53efbbbfb068d0ee9cc58.Text = string.Format("{0:#,##0.00}", Math.Abs(buyAmountGrandTotal));
                }

                // Parsing the formatted text back gives values rounded to cents. For example,
                // "1,234.50" reads as 1234.5 when the current culture uses "," for thousands.
                // These two fields are what txtTotalPortDev_BeforePrint compares.
                ccdbff6aa7306f36500ca642fc5a10e2f = Convert.ToDouble(this.c23376f17b3028156f99b7f7716de831f.Text.ToString().Trim() == string.Empty ? "0" + this.c23376f17b3028156f99b7f7716de831f.Text : this.c23376f17b3028156f99b7f7716de831f.Text);
                cc8892a0e202140855acd4ad30cde0d94 = Convert.ToDouble(this.c781e09a467e53efbbbfb068d0ee9cc58.Text.ToString().Trim() == string.Empty ? "0" + this.c781e09a467e53efbbbfb068d0ee9cc58.Text : this.c781e09a467e53efbbbfb068d0ee9cc58.Text);
            }
            catch (Exception ex)
            {

            }
        }
        private void txtTotalPortDev_BeforePrint(object sender, CancelEventArgs e)
        {

            try
            {
                // Shows the absolute gap in exactly one of two labels, underlines that label with
                // a bottom border, and blanks and un-borders the other. For example, 500 against
                // 320 puts "180.00" in c6937483495cde0547abab66ca59c30a4. Equal values take the
                // else branch and show "0.00".
                if (cc8892a0e202140855acd4ad30cde0d94 > ccdbff6aa7306f36500ca642fc5a10e2f)
                {
                    this.c211bfb78e65b394fd17dabab6d7ecf16.Text = "EXCESS PO-HDMF:";
                    this.c78f3b68e2c4d02c442b0859bcb24e99d.Text = "";
                    this.c78f3b68e2c4d02c442b0859bcb24e99d.Borders = BorderSide.None;
                    this.c6937483495cde0547abab66ca59c30a4.Borders = BorderSide.Bottom;
                    this.c6937483495cde0547abab66ca59c30a4.Text = string.Format("{0:#,##0.00}", Math.Abs(cc8892a0e202140855acd4ad30cde0d94 - ccdbff6aa7306f36500ca642fc5a10e2f));
                }
                else
                {
                    this.c211bfb78e65b394fd17dabab6d7ecf16.Text = "EXCESS PO-HDMF:";
                    this.c6937483495cde0547abab66ca59c30a4.Text = "";
                    this.c6937483495cde0547abab66ca59c30a4.Borders = BorderSide.None;
                    this.c78f3b68e2c4d02c442b0859bcb24e99d.Borders = BorderSide.Bottom;
                    this.c78f3b68e2c4d02c442b0859bcb24e99d.Text = string.Format("{0:#,##0.00}", Math.Abs(ccdbff6aa7306f36500ca642fc5a10e2f - cc8892a0e202140855acd4ad30cde0d94));
                }

            }
            catch (Exception ex)
            {

            }
        }

        private void txtGrandTotalHDMF_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // This joins the two texts as strings rather than adding them as numbers, so "12"
                // and "34" give "1234".
                this.xrLabel36.Text = this.xrLabel30.Text.Trim() + this.xrLabel5.Text.Trim();
            }
            catch (Exception ex)
            {

            }
        }
    }
}

/*
 * Fills the tax, total and amount-in-words cells of a contract summary report while it prints,
 * through DevExpress BeforePrint and PrintOnPage handlers on individual cells. The handlers share
 * the currencyCode field, which chooses a per-currency branch, and amountForWords, which feeds the
 * wording line. Under one currency value, the tax total is read straight from four data columns of
 * the current row. Under another, the totals are rebuilt by parsing text already printed in eight
 * amount cells that form two rows of four. Those cells yield four column sums, two row totals and
 * a grand total. Because these sums read other cells' text, the two row-total handlers must run
 * before the grand-total handler reads their output.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraReports.UI;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class ContractSummaryHelperMaster_NewGSTDetails : XtraReport
    {
        /// <summary>
        /// Runs when the wording cell is placed on a page, so amountForWords must already be set by
        /// then. A positive amount uses one format template. Zero or a negative amount uses the
        /// other. Both templates receive the same GetNoInWords result as their single format
        /// argument.
        /// </summary>
        private void AmountInWords_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            if (amountForWords > 0d)
            {
                c58430640879c8d2c17a75177ab2590ee.Text = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255967), ExtendedMethods.GetNoInWords(amountForWords));
            }
            else
            {
                c58430640879c8d2c17a75177ab2590ee.Text = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256034), ExtendedMethods.GetNoInWords(amountForWords));
            }
        }

        private void BlankCell1_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Rewrites the caption cell c35a36cd23fa19880170efeb99ebb81d6 from its own text and the
        /// text of the value cell ccb5c4fe0ed36d27218752feed0ab35af. Both texts are compared after
        /// Trim and ToUpper, so letter case and surrounding spaces do not change which branch
        /// matches.
        /// </summary>
        private void TaxCaptionCell_BeforePrint(object sender, CancelEventArgs e)
        {
            // The 2217 currency value skips the rewrite entirely, so under that currency the
            // caption keeps its laid-out text.
            if (currencyCode != A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2217))
            {
                string valueText = !string.IsNullOrWhiteSpace(ccb5c4fe0ed36d27218752feed0ab35af.Text.Trim().ToUpper()) ? ccb5c4fe0ed36d27218752feed0ab35af.Text.Trim().ToUpper() : "";
                // Only the 317539 and 271657 currency values reach the rewrite; any other currency
                // leaves the caption unchanged.
                if (currencyCode == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(317539) || currencyCode == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(271657))
                {
                    string caption = c35a36cd23fa19880170efeb99ebb81d6.Text.Trim().ToUpper();
                    // Four caption-and-value pairs are tested in order, two for each caption
                    // value. The first match replaces the caption with its fixed text. When none
                    // matches, the caption keeps whatever text it already had.
                    if (caption == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(177595) && valueText == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(320291))
                    {
                        c35a36cd23fa19880170efeb99ebb81d6.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(318975);
                    }
                    else if (caption == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(177595) && valueText == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(320306))
                    {
                        c35a36cd23fa19880170efeb99ebb81d6.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(320327);
                    }
                    else if (caption == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153363) && valueText == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(320360))
                    {
                        c35a36cd23fa19880170efeb99ebb81d6.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(318994);
                    }
                    else if (caption == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153363) && valueText == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(320373))
                    {
                        c35a36cd23fa19880170efeb99ebb81d6.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(320402);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the first rate caption as prefix, then a fixed label, then the rate text. The
        /// other three rate handlers follow the same pattern, each with its own cell, label and
        /// data column.
        /// </summary>
        private void FirstTaxRateCell_BeforePrint(object sender, CancelEventArgs e)
        {
            XRTableCell cell = c52ccc7c5e0c20551cbb2d6e127a4474b;
            // The prefix is added only when currencyCode equals the 210941 value; every other
            // currency gets an empty prefix.
            string prefix = currencyCode == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(210941) ? A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(163392) : "";
            string label = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(321569);
            // A zero in the current row's 255538 column shows a fixed fallback text in place of a
            // number. Otherwise the raw column value is turned into text and a suffix is appended,
            // so a value of 18 becomes "18" followed by that suffix. A null column value converts
            // to 0, so it also takes the fallback.
            string rate = Convert.ToDouble(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255538))) == 0d
                ? A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(321580)
                : Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255538))) + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(163288);
            cell.Text = prefix + label + rate;
        }

        /// <summary>
        /// Same layout as the first rate cell, reading the 255561 column. The test is written as !=
        /// 0 with the branches swapped, which gives the same result as the == 0 form.
        /// </summary>
        private void SecondTaxRateCell_BeforePrint(object sender, CancelEventArgs e)
        {
            XRTableCell cell = c6937483495cde0547abab66ca59c30a4;
            string prefix = currencyCode == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(210941) ? A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(163392) : "";
            string label = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(321585);
            string rate = Convert.ToDouble(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255561))) != 0d
                ? Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255561))) + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(163288)
                : A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(321580);
            cell.Text = prefix + label + rate;
        }

        /// <summary>
        /// Third rate caption, built the same way from the 255584 column and its own label.
        /// </summary>
        private void ThirdTaxRateCell_BeforePrint(object sender, CancelEventArgs e)
        {
            XRTableCell cell = c710254d80f9d4d4ed253bccd57145b39;
            string prefix = currencyCode == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(210941) ? A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(163392) : "";
            string label = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(321596);
            string rate = Convert.ToDouble(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255584))) != 0d
                ? Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255584))) + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(163288)
                : A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(321580);
            cell.Text = prefix + label + rate;
        }

        /// <summary>
        /// Fourth rate caption, built the same way from the 255607 column and its own label.
        /// </summary>
        private void FourthTaxRateCell_BeforePrint(object sender, CancelEventArgs e)
        {
            XRTableCell cell = c311d421b9b9dbf0356bd640d7affbdcb;
            string prefix = currencyCode == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(210941) ? A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(163392) : "";
            string label = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(321607);
            string rate = Convert.ToDouble(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255607))) != 0d
                ? Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255607))) + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(163288)
                : A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(321580);
            cell.Text = prefix + label + rate;
        }

        private void TaxTotalCell_BeforePrint(object sender, CancelEventArgs e)
        {
            // For the 2212 currency value, the total comes from four data columns of the current
            // row rather than from other cells' text.
            if (currencyCode == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2212))
            {
                double first = Convert.ToDouble(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255661)));
                double second = Convert.ToDouble(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255699)));
                double third = Convert.ToDouble(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255760)));
                double fourth = Convert.ToDouble(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255741)));
                // Always written, even when the sum is zero. For example, column values 10, 20, 0
                // and 5 give 35, formatted through the 174834 template.
                cadc995edbe5b57fbb34b40cc6e25af75.Text = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(174834), first + second + third + fourth);
            }
            else if (currencyCode == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2217))
            {
                double total = Convert.ToDouble(string.IsNullOrWhiteSpace(c23da66acbec437e2b9b641ba9eb3c0e5.Text) ? A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297) : c23da66acbec437e2b9b641ba9eb3c0e5.Text)
                    + Convert.ToDouble(string.IsNullOrWhiteSpace(cd2b00c3816dca2fb8c269ba6f7893e08.Text) ? A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297) : cd2b00c3816dca2fb8c269ba6f7893e08.Text)
                    + Convert.ToDouble(string.IsNullOrWhiteSpace(c6d496b9c0a5c9e354e35f64f0a5dedce.Text) ? A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297) : c6d496b9c0a5c9e354e35f64f0a5dedce.Text)
                    + Convert.ToDouble(string.IsNullOrWhiteSpace(c7bc341db2eb3f9441d861b704562cc22.Text) ? A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297) : c7bc341db2eb3f9441d861b704562cc22.Text);
                // A zero total leaves the cell's existing text in place instead of writing a
                // formatted zero. The next reader, GrandTotalCell_BeforePrint, then parses
                // whatever that text is.
                if (total != 0d)
                    cadc995edbe5b57fbb34b40cc6e25af75.Text = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(174834), total);
            }
        }

        private void BlankCell2_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        private void BlankCell3_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        private void BlankCell4_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        private void BlankCell5_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        private void BlankCell6_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// First column sum: adds the first cell of each row (c23da66acbec437e2b9b641ba9eb3c0e5 and
        /// c264028115bd34f4b3c6d3704e5a0fdbf) into cca376c8a6c99dd1eb0896030e21f0642, under the
        /// 2217 currency value only.
        /// </summary>
        private void FirstTaxSumCell_BeforePrint(object sender, CancelEventArgs e)
        {
            if (currencyCode == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2217))
            {
                double sum = Convert.ToDouble(string.IsNullOrWhiteSpace(c23da66acbec437e2b9b641ba9eb3c0e5.Text) ? A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297) : c23da66acbec437e2b9b641ba9eb3c0e5.Text)
                    + Convert.ToDouble(string.IsNullOrWhiteSpace(c264028115bd34f4b3c6d3704e5a0fdbf.Text) ? A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297) : c264028115bd34f4b3c6d3704e5a0fdbf.Text);
                // As with the other sums, a zero result writes nothing, so the cell keeps its
                // earlier text.
                if (sum != 0d)
                    cca376c8a6c99dd1eb0896030e21f0642.Text = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(174834), sum);
            }
        }

        /// <summary>
        /// Second column sum: pairs cd2b00c3816dca2fb8c269ba6f7893e08 with
        /// cf2a921093c6caab8458f4acf84186286. Blank text falls back the same way as in the other
        /// sums.
        /// </summary>
        private void SecondTaxSumCell_BeforePrint(object sender, CancelEventArgs e)
        {
            if (currencyCode == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2217))
            {
                double sum = Convert.ToDouble(string.IsNullOrWhiteSpace(cd2b00c3816dca2fb8c269ba6f7893e08.Text) ? A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297) : cd2b00c3816dca2fb8c269ba6f7893e08.Text)
                    + Convert.ToDouble(string.IsNullOrWhiteSpace(cf2a921093c6caab8458f4acf84186286.Text) ? A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297) : cf2a921093c6caab8458f4acf84186286.Text);
                if (sum != 0d)
                    ca7e3d60a0d30248a97283e12de5b2e84.Text = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(174834), sum);
            }
        }

        /// <summary>
        /// Third column sum: pairs c6d496b9c0a5c9e354e35f64f0a5dedce with
        /// c6c5267c52db22ddfa8b9dbe4546edac3, and skips the write on zero.
        /// </summary>
        private void ThirdTaxSumCell_BeforePrint(object sender, CancelEventArgs e)
        {
            if (currencyCode == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2217))
            {
                double sum = Convert.ToDouble(string.IsNullOrWhiteSpace(c6d496b9c0a5c9e354e35f64f0a5dedce.Text) ? A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297) : c6d496b9c0a5c9e354e35f64f0a5dedce.Text)
                    + Convert.ToDouble(string.IsNullOrWhiteSpace(c6c5267c52db22ddfa8b9dbe4546edac3.Text) ? A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297) : c6c5267c52db22ddfa8b9dbe4546edac3.Text);
                if (sum != 0d)
                    cd17851cb352a2c6c705474d576fd4b25.Text = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(174834), sum);
            }
        }

        /// <summary>
        /// Fourth column sum: pairs c7bc341db2eb3f9441d861b704562cc22 with
        /// cc41f67371326dd816978abc565f7d443, and skips the write on zero.
        /// </summary>
        private void FourthTaxSumCell_BeforePrint(object sender, CancelEventArgs e)
        {
            if (currencyCode == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2217))
            {
                double sum = Convert.ToDouble(string.IsNullOrWhiteSpace(c7bc341db2eb3f9441d861b704562cc22.Text) ? A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297) : c7bc341db2eb3f9441d861b704562cc22.Text)
                    + Convert.ToDouble(string.IsNullOrWhiteSpace(cc41f67371326dd816978abc565f7d443.Text) ? A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297) : cc41f67371326dd816978abc565f7d443.Text);
                if (sum != 0d)
                    c51e482411a90491ebeda51fc291abade.Text = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(174834), sum);
            }
        }

        /// <summary>
        /// Adds the two row totals written by TaxTotalCell_BeforePrint and
        /// SecondTaxTotalCell_BeforePrint. Both cells must therefore print before this one, or it
        /// reads whatever text they held earlier. Unlike the other sums, it writes its result even
        /// when that result is zero.
        /// </summary>
        private void GrandTotalCell_BeforePrint(object sender, CancelEventArgs e)
        {
            if (currencyCode == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2217))
            {
                double sum = Convert.ToDouble(string.IsNullOrWhiteSpace(cadc995edbe5b57fbb34b40cc6e25af75.Text) ? A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297) : cadc995edbe5b57fbb34b40cc6e25af75.Text)
                    + Convert.ToDouble(string.IsNullOrWhiteSpace(cc8fc4e9ff31bb80e154a69f9959e97d8.Text) ? A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297) : cc8fc4e9ff31bb80e154a69f9959e97d8.Text);
                c091ba85731477d76124fde7e48b315f9.Text = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(174834), sum);
            }
        }

        /// <summary>
        /// Totals the four second-row amount cells into cc8fc4e9ff31bb80e154a69f9959e97d8.
        /// GrandTotalCell_BeforePrint later adds that value to the first-row total.
        /// </summary>
        private void SecondTaxTotalCell_BeforePrint(object sender, CancelEventArgs e)
        {
            if (currencyCode == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2217))
            {
                double sum = Convert.ToDouble(string.IsNullOrWhiteSpace(c264028115bd34f4b3c6d3704e5a0fdbf.Text) ? A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297) : c264028115bd34f4b3c6d3704e5a0fdbf.Text)
                    + Convert.ToDouble(string.IsNullOrWhiteSpace(cf2a921093c6caab8458f4acf84186286.Text) ? A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297) : cf2a921093c6caab8458f4acf84186286.Text)
                    + Convert.ToDouble(string.IsNullOrWhiteSpace(c6c5267c52db22ddfa8b9dbe4546edac3.Text) ? A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297) : c6c5267c52db22ddfa8b9dbe4546edac3.Text)
                    + Convert.ToDouble(string.IsNullOrWhiteSpace(cc41f67371326dd816978abc565f7d443.Text) ? A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297) : cc41f67371326dd816978abc565f7d443.Text);
                // A zero sum keeps the cell's previous text. The grand total then parses that
                // text, or uses the fallback if the text is blank.
                if (sum != 0d)
                    cc8fc4e9ff31bb80e154a69f9959e97d8.Text = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(174834), sum);
            }
        }

        /// <summary>
        /// Frees the designer's component container only on an explicit Dispose (disposing true),
        /// not from a finalizer. It then always lets XtraReport release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

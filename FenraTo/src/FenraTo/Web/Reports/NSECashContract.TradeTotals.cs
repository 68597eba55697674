/*
 * Event handlers for a contract-note report: they keep running quantity and amount totals over the
 * detail rows, format and trim printed text, and build client, member, compliance-officer and
 * dealing-address text from fields and current column values. The totals are fields shared between
 * handlers: ResetTradeTotals and ResetSummaryTotals zero them, AccumulateTradeRow adds to both
 * sets for each row, and AccumulateCharges reads the summary set to print combined figures. A
 * reset has to run before the matching accumulation for the sums to start from zero. No handler
 * uses sender or e or sets e.Cancel, and every handler except the two resets and the empty one
 * swallows any exception, so a failure leaves the affected controls as they were.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace FenraTo.Web.Reports
{
    public partial class NSECashContract : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// Zeroes the per-group totals that AccumulateTradeRow adds to, including the row count and
        /// both absolute differences. c2d4a5454d462e142fd492af7b4ae8b37 and buyAmountGrandTotal are
        /// also added to for each row but are not cleared here, so they keep growing across groups
        /// until ResetSummaryTotals runs.
        /// </summary>
        private void ResetTradeTotals(object sender, System.ComponentModel.CancelEventArgs e)
        {
            detailRowCount = 0;
            cc461b39952a68508cbeab56955d1c1f2 = 0;
            sellAmountTotal = 0;
            c05e1f9fd0dd2a281ad7d1862665c3e7f = 0;
            buyAmountTotal = 0;
            netQuantityTotal = 0;
            amountDifference = 0;
        }

        /// <summary>
        /// Zeroes the summary totals that outlive ResetTradeTotals, the charges total that
        /// AccumulateCharges builds, and clears one label's text.
        /// </summary>
        private void ResetSummaryTotals(object sender, System.ComponentModel.CancelEventArgs e)
        {
            c2d4a5454d462e142fd492af7b4ae8b37 = 0;
            buyAmountGrandTotal = 0;
            c820ad5d688f9487f91910a83fea9f4e8 = 0;
            c6937483495cde0547abab66ca59c30a4.Text = string.Empty;
        }

        /// <summary>
        /// Called once per detail row: it reads the row's printed text, adds its quantity and
        /// amount to the side chosen by a text match, and then recomputes the net quantity and the
        /// net amount. A failed conversion in the outer block jumps to the catch at the end, so
        /// additions already made for that row stay in the totals while the row count and net
        /// figures are left unchanged.
        /// </summary>
        private void AccumulateTradeRow(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Plain copies of two controls' text into fields, made before any conversion so
                // they are set even when a later step throws.
                c74247d7b1a041c7f919f59e76657be9f = c9743598347c0577148e16f4aad51b137.Text;
                cc5c49e683377f09cbbf0ab1698f0535f = c7c58decd81d72300de2f0f4677220a2b.Text;
                // Convert.ToInt16 accepts only -32768 to 32767. A larger value, or text that is
                // not a number, throws. Its own catch keeps that from skipping the totals and the
                // net figures below.
                try
                {
                    // Neither Int16 result is used for the totals below. For blank text the
                    // argument is another string followed by the text, so the blank itself is
                    // never what gets converted.
                    cce62b1c69953e3cba5c3d2218896c09e = System.Convert.ToInt16(c51b43258599efecc86b39bdf00dd1c10.Text.ToString().Trim() == string.Empty ? A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297) + c51b43258599efecc86b39bdf00dd1c10.Text : c51b43258599efecc86b39bdf00dd1c10.Text);
                    cda6d55cd848de2735c7c29b0489383dd = System.Convert.ToInt16(c4f582a998fdf8f5d13d7c723beeeeed0.Text.ToString().Trim() == string.Empty ? A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297) + c4f582a998fdf8f5d13d7c723beeeeed0.Text : c4f582a998fdf8f5d13d7c723beeeeed0.Text);
                }
                catch (System.Exception)
                {
                }
                // Both this check and the next compare with the same string; only the field
                // compared differs.
                if (c70f7205c93e6821c2cf4ad468d987869 == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2006)) cbce1fedb762b50d7296109233e6f9ade.Text = cbce1fedb762b50d7296109233e6f9ade.Text.Trim();
                // Keeps at most the last 8 characters of the text. With trimmed text
                // "ABCD12345678" (length 12) the code takes Substring(4) and prints "12345678";
                // text of fewer than 8 characters after trimming is kept whole, trimmed.
                if (exchange == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2006)) cf2a921093c6caab8458f4acf84186286.Text = cf2a921093c6caab8458f4acf84186286.Text.Trim().Length < 8 ? cf2a921093c6caab8458f4acf84186286.Text.Trim() : cf2a921093c6caab8458f4acf84186286.Text.Substring(cf2a921093c6caab8458f4acf84186286.Text.Trim().Length - 8);
                // The trimmed text of ca60811d28a03502bfe33003c75e1b203 picks the side: one string
                // adds to the buy-side totals, another to the sell-side totals, and any other
                // value adds nothing while the row is still counted.
                if (ca60811d28a03502bfe33003c75e1b203.Text.Trim() == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(254574))
                {
                    // Adds this row's quantity from c51c1f58c87c5d56acdaf7508893aab7e; blank text
                    // gets the same treatment as in the Int16 conversion above.
                    c05e1f9fd0dd2a281ad7d1862665c3e7f += System.Convert.ToDouble(c51c1f58c87c5d56acdaf7508893aab7e.Text.ToString().Trim() == string.Empty
                        ? A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297) + c51c1f58c87c5d56acdaf7508893aab7e.Text
                        : c51c1f58c87c5d56acdaf7508893aab7e.Text);
                    buyAmountTotal += System.Convert.ToDouble(c264028115bd34f4b3c6d3704e5a0fdbf.Text.ToString().Trim() == string.Empty
                        ? A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297) + c264028115bd34f4b3c6d3704e5a0fdbf.Text
                        : c264028115bd34f4b3c6d3704e5a0fdbf.Text);
                    // The same amount goes into both the per-group total and the grand total, so
                    // each stays equal to the other until one of them is reset.
                    buyAmountGrandTotal += System.Convert.ToDouble(c264028115bd34f4b3c6d3704e5a0fdbf.Text.ToString().Trim() == string.Empty
                        ? A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297) + c264028115bd34f4b3c6d3704e5a0fdbf.Text
                        : c264028115bd34f4b3c6d3704e5a0fdbf.Text);
                    // Once this row is counted on the buy side, the other side's quantity control
                    // is cleared so it prints nothing for this row.
                    cc8fc4e9ff31bb80e154a69f9959e97d8.Text = "";
                }
                else if (ca60811d28a03502bfe33003c75e1b203.Text.Trim() == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(254571))
                {
                    // Sell-side quantity is read from cc8fc4e9ff31bb80e154a69f9959e97d8, the
                    // control that the buy branch clears and that RoundAmount rewrites, so the
                    // text summed here depends on which of those ran first for the row.
                    cc461b39952a68508cbeab56955d1c1f2 += System.Convert.ToDouble(cc8fc4e9ff31bb80e154a69f9959e97d8.Text.ToString().Trim() == string.Empty
                        ? A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297) + cc8fc4e9ff31bb80e154a69f9959e97d8.Text
                        : cc8fc4e9ff31bb80e154a69f9959e97d8.Text);
                    sellAmountTotal += System.Convert.ToDouble(c264028115bd34f4b3c6d3704e5a0fdbf.Text.ToString().Trim() == string.Empty
                        ? A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297) + c264028115bd34f4b3c6d3704e5a0fdbf.Text
                        : c264028115bd34f4b3c6d3704e5a0fdbf.Text);
                    // Summary counterpart of sellAmountTotal; AccumulateCharges adds charges to
                    // this total before printing it.
                    c2d4a5454d462e142fd492af7b4ae8b37 += System.Convert.ToDouble(c264028115bd34f4b3c6d3704e5a0fdbf.Text.ToString().Trim() == string.Empty
                        ? A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297) + c264028115bd34f4b3c6d3704e5a0fdbf.Text
                        : c264028115bd34f4b3c6d3704e5a0fdbf.Text);
                    // Mirrors the buy branch: clears the buy-side quantity control for a sell row.
                    c51c1f58c87c5d56acdaf7508893aab7e.Text = "";
                }

                // The row is counted only after its amounts have been converted and added.
                detailRowCount = detailRowCount + 1;
                // Absolute difference with no sign: sell 150 and buy 100 gives 50, and sell 100
                // and buy 150 also gives 50. Which side is larger is not kept in this field.
                netQuantityTotal = cc461b39952a68508cbeab56955d1c1f2 > c05e1f9fd0dd2a281ad7d1862665c3e7f ? cc461b39952a68508cbeab56955d1c1f2 - c05e1f9fd0dd2a281ad7d1862665c3e7f : c05e1f9fd0dd2a281ad7d1862665c3e7f - cc461b39952a68508cbeab56955d1c1f2;
                // Same absolute difference for amounts: sell 1200.50 and buy 1000 gives 200.50.
                amountDifference = sellAmountTotal > buyAmountTotal ? sellAmountTotal - buyAmountTotal : buyAmountTotal - sellAmountTotal;
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Cuts the control's text down to its last 7 characters, so "ABC1234567" (10 characters)
        /// becomes "1234567".
        /// </summary>
        private void KeepLastSevenCharacters(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Text shorter than 7 characters gives a negative start index; Substring throws
                // ArgumentOutOfRangeException, which is caught, and the text is left as it was.
                c77c54fc84d93abe45d72783b75446a23.Text = c77c54fc84d93abe45d72783b75446a23.Text.Substring(c77c54fc84d93abe45d72783b75446a23.Text.Length - 7);
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Turns the quantity text into a number, rounds it and writes it back formatted; if the
        /// conversion fails the text is left unchanged.
        /// </summary>
        private void RoundAmount(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The other string is prepended always, not only when the text is blank.
                // Math.Round with two digits uses the default to-even rule for midpoints, so
                // 12.3456 becomes 12.35.
                double m = System.Math.Round(System.Convert.ToDouble(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297) + cc8fc4e9ff31bb80e154a69f9959e97d8.Text.ToString()), 2);
                // The format string decides how the rounded value is shown; since the result
                // replaces the same control's text, a later handler that reads this control sees
                // the formatted value.
                cc8fc4e9ff31bb80e154a69f9959e97d8.Text = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(163989), m);
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Adds one charge amount per call and then refreshes two printed totals from the running
        /// summary fields.
        /// </summary>
        private void AccumulateCharges(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Keeps a running total of charges; it returns to zero only in ResetSummaryTotals,
                // so each call adds on top of all earlier calls.
                c820ad5d688f9487f91910a83fea9f4e8 = c820ad5d688f9487f91910a83fea9f4e8 + System.Convert.ToDouble(cd17851cb352a2c6c705474d576fd4b25.Text.ToString().Trim() == string.Empty
                    ? A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297) + cd17851cb352a2c6c705474d576fd4b25.Text
                    : cd17851cb352a2c6c705474d576fd4b25.Text);
                // Prints the sell-side summary amount plus all charges so far: with 5000 in
                // c2d4a5454d462e142fd492af7b4ae8b37 and charges of 12.5 and 7.5 from two calls,
                // the value formatted is 5020.
                c3c43341a58ca1898bf9c49e6d609e7d4.Text = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(174834), c2d4a5454d462e142fd492af7b4ae8b37 + c820ad5d688f9487f91910a83fea9f4e8);
                // Prints the buy-side grand total with the same format and with no charges added.
                c781e09a467e53efbbbfb068d0ee9cc58.Text = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(174834), buyAmountGrandTotal);
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Joins up to three field values into the compliance officer text; a field equal to the
        /// empty string contributes nothing.
        /// </summary>
        private void SetComplianceOfficer(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                string er0 = string.Empty;
                string jan = string.Empty;
                string ar1 = string.Empty;
                // The output order is er0, then ar1, then jan, so the second field checked is
                // printed last. A null field passes this test, but C# concatenation treats null as
                // empty text.
                if (c096f43cfd71f0f42ea0c55f09d0b3fdd != string.Empty)
                {
                    er0 = c096f43cfd71f0f42ea0c55f09d0b3fdd;
                }

                if (caaeea8c9f23bd2b28717b761aafc13dc != string.Empty)
                {
                    // Only this middle part gets a prefix string, and only when its field is not
                    // empty, so no stray prefix appears when that field is missing.
                    ar1 = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(492200) + caaeea8c9f23bd2b28717b761aafc13dc;
                }

                if (c8fcb95ad98844de7a311ccff72d43061 != string.Empty)
                {
                    jan = c8fcb95ad98844de7a311ccff72d43061;
                }

                ctxtComplianceOfficer.Text = er0 + ar1 + jan;
            }
            catch (System.Exception)
            {
            }
        }

        private void SetMember(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The prefix is always written, even if the field is empty or null.
                ctxtMember.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(499963) + cc2969cf025c6f7edee77c900f1525ae6;
            }
            catch (System.Exception)
            {
            }
        }

        private void CombineLabels(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Joins the two labels' trimmed texts with nothing between them, so "AB " and "
                // 12" give "AB12".
                xrLabel18.Text = xrLabel30.Text.Trim() + xrLabel16.Text.Trim();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Fills the client name and code, three address lines, a combined text control and the PAN
        /// text from the current row's columns. Which set of columns is used depends on whether the
        /// column checked first is blank. A null column value makes ToString throw, and the catch
        /// then leaves every control not yet set with its earlier text.
        /// </summary>
        private void SetClientDetails(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Stored in a field so both branches can append it to the text built below.
                c731c4210cd3bd6e0d1f8625a48d643a2 = base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156697)).ToString().Trim();
                if (base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156712)).ToString().Trim() == string.Empty)
                {
                    // The code-and-name text is built the same way in both branches.
                    ctxtClientCodeName.Text = base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(160549)).ToString().Trim()
                                              + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(481465)
                                              + base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153785)).ToString().Trim()
                                              + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(481486)
                                              + base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(353320)).ToString().Trim();
                    // Each address line uses its own column, or the next column when that one is
                    // blank, so an empty line is filled from the one after it.
                    ctxtClientAddress1.Text = base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156739)).ToString().Trim() == string.Empty
                        ? base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156758)).ToString().Trim()
                        : base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156739)).ToString()
                            .Trim();
                    ctxtClientAddress2.Text = base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156758)).ToString().Trim() == string.Empty
                        ? base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156777)).ToString().Trim()
                        : base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156758)).ToString()
                            .Trim();
                    // When the third column is blank, the line is built from three other columns
                    // joined with two separator strings.
                    ctxtClientAddress3.Text = base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156777)).ToString().Trim() == string.Empty
                        ? base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156796)).ToString().Trim()
                          + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156807)
                          + base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156836)).ToString().Trim()
                          + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156853)
                          + base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156858)).ToString().Trim()
                        : base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156777)).ToString()
                            .Trim();
                    // When the third address column is blank this control gets a prefix plus the
                    // stored field. Otherwise it joins an optional column, printed with its
                    // separator only when it is not blank, with three more columns separated by
                    // another string.
                    c4649459b20b3473d4b0a1849bb8b5198.Text = base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156777)).ToString().Trim() == string.Empty
                        ? A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156888) + c731c4210cd3bd6e0d1f8625a48d643a2
                        : (base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156796)).ToString().Trim()
                           == string.Empty
                            ? string.Empty
                            : base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156796)).ToString().Trim()
                              + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156807)) + base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156836))
                        .ToString().Trim() + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2154) + base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156875))
                        .ToString().Trim() + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2154) +
                        base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156858)).ToString().Trim();
                    // Substring(0, 3) throws when the trimmed text is shorter than 3 characters.
                    // The catch then leaves the PAN control as it was, while the controls set
                    // above keep their new text.
                    ctxtPANNo.Text = c4649459b20b3473d4b0a1849bb8b5198.Text.ToString().Trim().Substring(0, 3) == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156909)
                        ? string.Empty
                        : A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156888) + c731c4210cd3bd6e0d1f8625a48d643a2;
                }
                else
                {
                    ctxtClientCodeName.Text = base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(160549)).ToString().Trim()
                                              + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(481465)
                                              + base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153785)).ToString().Trim()
                                              + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(481486)
                                              + base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(353320)).ToString().Trim();
                    ctxtClientAddress1.Text = base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156712)).ToString().Trim() == string.Empty
                        ? base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156916)).ToString().Trim()
                        : base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156712)).ToString()
                            .Trim();
                    ctxtClientAddress2.Text = base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156916)).ToString().Trim() == string.Empty
                        ? base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156943)).ToString().Trim()
                        : base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156916)).ToString()
                            .Trim();
                    ctxtClientAddress3.Text = base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156943)).ToString().Trim() == string.Empty
                        ? base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156970)).ToString().Trim()
                          + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156807)
                          + base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156989)).ToString().Trim()
                          + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156853)
                          + base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(157014)).ToString().Trim()
                        : base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156943)).ToString()
                            .Trim();
                    // Uses a different prefix from the one in the first branch, but the PAN text
                    // below uses the same prefix in both branches.
                    c4649459b20b3473d4b0a1849bb8b5198.Text = base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156943)).ToString().Trim()
                                                             == string.Empty
                        ? A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(157060) + c731c4210cd3bd6e0d1f8625a48d643a2
                        : (base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156970)).ToString().Trim() == string.Empty
                            ? string.Empty
                            : base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156970)).ToString().Trim()
                              + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156807)) + base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156989))
                        .ToString().Trim() + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2154) + base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(157039))
                        .ToString().Trim() + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2154) +
                        base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(157014)).ToString().Trim();
                    ctxtPANNo.Text = c4649459b20b3473d4b0a1849bb8b5198.Text.ToString().Trim().Substring(0, 3) == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156909)
                        ? string.Empty
                        : A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156888) + c731c4210cd3bd6e0d1f8625a48d643a2;
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Does nothing, so printing goes on with the control as it is.
        /// </summary>
        private void NoActionBeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Writes three dealing-address lines from current column values, using a fixed string for
        /// any column whose value is null.
        /// </summary>
        private void SetDealingAddress(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Clearing first means a throw later in this block leaves the three lines blank
                // rather than holding the previous row's text.
                ctxtDealingAddress1.Text = "";
                ctxtDealingAddress2.Text = "";
                ctxtDealingAddress3.Text = "";
                string dwg = null != base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(247138))
                    ? base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(247138)).ToString().Trim()
                    : A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2154);
                string add1 = null == base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(247169))
                    ? A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2154)
                    : base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(247169)).ToString().Trim();
                string add2 = null == base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(247200))
                    ? A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2154)
                    : base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(247200)).ToString().Trim();
                // Values are already trimmed, so the second Trim has no further effect, and none
                // of the three can be null here.
                ctxtDealingAddress1.Text = dwg.ToString().Trim();
                ctxtDealingAddress2.Text = add1.ToString().Trim();
                ctxtDealingAddress3.Text = add2.ToString().Trim();
            }
            catch (System.Exception)
            {
            }
        }
    }
}

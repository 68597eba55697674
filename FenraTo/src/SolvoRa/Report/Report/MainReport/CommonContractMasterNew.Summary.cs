/*
 * Builds contract summary rows from printed detail rows and hands them to the summary subreports.
 * As each detail row prints, DetailRow_Printed fills the shared currentSummary from the row's
 * columns, PayInPayout_TextFormat appends that object to summaryHelperList, and GroupStart_Reset
 * starts a fresh object and zeroes the running sum in c30fd0a9ad81669d8c884afc430e597c4. When the
 * summary band is about to print, SummaryBand_BeforePrint picks subreport sources from report
 * parameters, removes duplicates from the list and computes totals with optional round-off. It
 * then binds the list to the subreports and starts an empty one, so each handler works on state
 * the others left behind.
 */
namespace SolvoRa.Report.Report.MainReport
{
    using DevExpress.XtraReports.UI;
    using System;
    using System.ComponentModel;

    public partial class CommonContractMasterNew : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Runs before the summary band prints and consumes everything collected in
        /// summaryHelperList since the last reset.
        /// </summary>
        private void SummaryBand_BeforePrint(object sender, CancelEventArgs e)
        {
            // The parameter looked up with 252709 chooses between the GST helper sources and the
            // plain ContractSummaryHelper. A value of 9 in the parameter looked up with 251985
            // leaves both subreports without a new source in either branch.
            if (Convert.ToInt64(Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252709)]
                                    .Value) == 1)
            {
                if (Convert.ToInt64(Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f
                                                .ccd1c3805b5781de7957985d36787f8bd(251985)].Value) !=
                    9)
                {
                    // The main subreport gets the GST helper, built from the 251985 parameter's
                    // text, parameterValue, firmNo, an empty string and a looked-up string.
                    c8eea5889209249c10e5aa77ea6002d58.ReportSource =
                        new SolvoRa.Report.Report.MainReport.ContractSummaryHelper_GST(Parameters[A.
                            c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(251985)].
                            Value.ToString(),
                            parameterValue,
                            firmNo,
                            "", A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2006));
                    // Values 1 and 2 of the 251985 parameter select the NewGSTDetails helper for
                    // the GST details subreport; any other value except 9 selects
                    // ContractSummaryHelper_GSTDetails.
                    if (Convert.ToInt16(Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f
                                                    .ccd1c3805b5781de7957985d36787f8bd(251985)]
                                            .Value) == 1 ||
                        Convert.ToInt16(Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f
                                                    .ccd1c3805b5781de7957985d36787f8bd(251985)]
                                            .Value) == 2)
                        xrGstDetailsSubreport.ReportSource =
                            new SolvoRa.Report.Report.MainReport.ContractSummaryHelperMaster_NewGSTDetails(Parameters
                                [A.c93c9090fce146c51ea49e0e5f6e5008f
                                  .ccd1c3805b5781de7957985d36787f8bd
                                  (251985)].Value
                                          .ToString(),
                                           parameterValue, firmNo);
                    else
                        xrGstDetailsSubreport.ReportSource =
                            new SolvoRa.Report.Report.MainReport.ContractSummaryHelper_GSTDetails(Parameters
                                [A.c93c9090fce146c51ea49e0e5f6e5008f
                                  .ccd1c3805b5781de7957985d36787f8bd
                                  (251985)].Value
                                          .ToString(),
                                           parameterValue, firmNo,
                                           "", "");
                }
            }
            else if (Convert.ToInt64(Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f
                                                  .ccd1c3805b5781de7957985d36787f8bd(251985)].Value) !=
                     9)
                c8eea5889209249c10e5aa77ea6002d58.ReportSource =
                    new SolvoRa.Report.Report.MainReport.ContractSummaryHelper(Parameters[A.
                        c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(251985)]
                                                                                          .Value.ToString
                                                                                               (),
                                                                                      parameterValue,
                                                                                      firmNo,
                                                                                      A.c93c9090fce146c51ea49e0e5f6e5008f
                                                                                       .ccd1c3805b5781de7957985d36787f8bd(
                                                                                            2006));
            // ListComparerGroup decides which entries count as equal. This matters because
            // PayInPayout_TextFormat appends currentSummary every time it runs, so the list can
            // hold repeats.
            System.Collections.Generic.IEqualityComparer<Model.MainReport.SummaryHelper>
                comparer = new ListComparerGroup();
            summaryHelperList =
                System.Linq.Enumerable.ToList(System.Linq.Enumerable.Distinct(summaryHelperList,
                                                                               comparer));
            foreach (var summary in summaryHelperList)
            {
                // Sum of every charge component before GST, recomputed for each summary and
                // written back below in one of two ways.
                double
                    total =
                        summary.PayInPayout + summary.IXVATO +
                        summary.CTT + summary.ServiceTax +
                        summary.ExchangeTransferCharge +
                        summary.SebiTurnoverChg + summary.StampDuty +
                        summary.NetTotal + summary.Other;
                // Difference between the total rounded to a whole number (midpoints away from
                // zero) and the total rounded to two places. For example, a total of 1234.56 gives
                // 1235 − 1234.56 = 0.44.
                double
                    roundOff =
                        Math.Round(
                                   Math.Round(total, 0,
                                              MidpointRounding.AwayFromZero) -
                                   Math.Round(total, 2), 2);
                // Stays 0 unless GST mode is on, so in non-GST mode only roundOff can turn
                // round-off on.
                double gstRoundOff = 0;
                // In GST mode TotalPlusGST is computed here first, because gstRoundOff needs it.
                if (Convert.ToInt64(Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f
                                                 .ccd1c3805b5781de7957985d36787f8bd(252709)]
                                        .Value) == 1)
                {
                    summary.TotalPlusGST =
                        total + summary.NINSTCGST +
                        summary.NINSTSGST + summary.NINSTIGST +
                        summary.NINSTUGST;
                    // Whole-number rounding of the GST-inclusive total minus itself, kept to two
                    // places. For example, 1456.50 rounds to 1457 and gives 0.50.
                    gstRoundOff =
                        Math.Round(
                                   Math.Round(summary.TotalPlusGST,
                                              MidpointRounding.AwayFromZero) -
                                   summary.TotalPlusGST, 2);
                }

                // Round-off is applied only when some round-off is nonzero and the current row's
                // columns 252541, 254681 and 254398 are all false. After that,
                // c0645d60316ea7736aab7451be4dd2b5a must equal the 153142 string, or column 254644
                // must be blank or equal that same string.
                bool applyRoundOff = false;
                if (roundOff != 0 || gstRoundOff != 0)
                    if (
                        !Convert.ToBoolean(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f
                                                                  .ccd1c3805b5781de7957985d36787f8bd(252541))))
                        if (!Convert.ToBoolean(GetCurrentColumnValue(A.
                                                                         c93c9090fce146c51ea49e0e5f6e5008f.
                                                                         ccd1c3805b5781de7957985d36787f8bd(
                                                                             254681))))
                            if (!Convert.ToBoolean(GetCurrentColumnValue(A.
                                                                             c93c9090fce146c51ea49e0e5f6e5008f.
                                                                             ccd1c3805b5781de7957985d36787f8bd(
                                                                                 254398))))
                                applyRoundOff =
                                    c0645d60316ea7736aab7451be4dd2b5a ==
                                    A.c93c9090fce146c51ea49e0e5f6e5008f
                                     .ccd1c3805b5781de7957985d36787f8bd(153142) ||
                                    string.
                                          IsNullOrWhiteSpace(Convert.
                                                                    ToString(GetCurrentColumnValue(A.
                                                                                                       c93c9090fce146c51ea49e0e5f6e5008f.
                                                                                                       ccd1c3805b5781de7957985d36787f8bd(
                                                                                                           254644)))) ||
                                    Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f
                                                                               .ccd1c3805b5781de7957985d36787f8bd(
                                                                                    254644))) ==
                                    A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153142);

                // Both branches set TotalAmt, GSTBFTotal and TotalPlusGST, so every summary ends
                // with all three filled whatever the flags were.
                if (applyRoundOff)
                {
                    // With the 1234.56 example TotalAmt becomes 1235, while GSTBFTotal keeps the
                    // unrounded total.
                    summary.TotalAmt =
                        total + roundOff;
                    summary.GSTBFTotal = total;
                    summary.TotalPlusGST =
                        total + gstRoundOff +
                        summary.NINSTCGST +
                        summary.NINSTSGST +
                        summary.NINSTIGST +
                        summary.NINSTUGST;
                }
                else
                {
                    // Without round-off the totals are the raw sums. This also overwrites the
                    // TotalPlusGST computed above in GST mode with the same sum.
                    summary.TotalAmt = total;
                    summary.TotalPlusGST =
                        total + summary.NINSTCGST +
                        summary.NINSTSGST +
                        summary.NINSTIGST +
                        summary.NINSTUGST;
                    summary.GSTBFTotal =
                        total;
                }
            }

            // Data sources are bound under the same conditions that set each ReportSource above.
            // The line dereferences ReportSource, so loosening the conditions would reach a
            // subreport with no source set in this call.
            if (Convert.ToInt64(Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(251985)]
                                    .Value) != 9)
                if (Convert.ToInt64(Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f
                                                .ccd1c3805b5781de7957985d36787f8bd(252709)]
                                        .Value) == 1)
                    ((DevExpress.XtraReports.UI.XRSubreport)xrGstDetailsSubreport).ReportSource
                        .DataSource = summaryHelperList;

            // The main subreport gets the same deduplicated list whenever the 251985 parameter is
            // not 9.
            if (Convert.ToInt64(Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(251985)]
                                    .Value) != 9)
                ((DevExpress.XtraReports.UI.XRSubreport)c8eea5889209249c10e5aa77ea6002d58).ReportSource
                    .DataSource = summaryHelperList;

            // A fresh summary keeps later detail rows from changing an object that is already in
            // the bound list.
            currentSummary =
                new Model.MainReport.SummaryHelper();

            // The list is replaced rather than cleared, because the subreports now hold the old
            // list as their DataSource and clearing it would empty their data.
            summaryHelperList =
                new System.Collections.Generic.List<Model.MainReport.SummaryHelper>
                    ();

            // Both are hidden first, then shown by the flag checks below; if both flags are 0 or
            // hold any other values, both stay hidden.
            c7a0291db730dade24cdf2cfe1e129e63.Visible = false;

            GroupFooterSecond.Visible = false;
            // Exactly one of dpRegulationFlag and cad80754dc922c07bd94f5efdccde931b being 1 (the
            // other 0) shows only c7a0291db730dade24cdf2cfe1e129e63.
            if ((dpRegulationFlag == 1 && cad80754dc922c07bd94f5efdccde931b == 0) ||
                (cad80754dc922c07bd94f5efdccde931b == 1 && dpRegulationFlag == 0))
                c7a0291db730dade24cdf2cfe1e129e63.Visible = true;
            // Both flags at 1 also show GroupFooterSecond.
            if (dpRegulationFlag == 1 && cad80754dc922c07bd94f5efdccde931b == 1)
            {
                c7a0291db730dade24cdf2cfe1e129e63.Visible = true;

                GroupFooterSecond.Visible = true;
            }
        }

        /// <summary>
        /// Copies one printed detail row into currentSummary and adds its 254617 column to the
        /// group's running sum.
        /// </summary>
        private void DetailRow_Printed(object sender, EventArgs e)
        {
            double
                amount = 0;
            string
                description = string.Empty;
            // The amount is parsed only when the 254704 column's text does not contain the 254735
            // string. It stays 0 in that case and when parsing fails. A null in any column read
            // with ToString here throws.
            if (!((object)GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(254704)))
                .
                ToString().Contains
                    (A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(254735)))
                double.TryParse(Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f
                                                                     .ccd1c3805b5781de7957985d36787f8bd(254554))),
                                out amount
                               );
            // Unlike the columns read with ToString, remark uses Convert.ToString, so a null
            // remark becomes empty rather than throwing.
            description =
                ((object)GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f
                                                   .ccd1c3805b5781de7957985d36787f8bd(
                                                        184708))).ToString();
            string code =
                ((object)GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f
                                                   .ccd1c3805b5781de7957985d36787f8bd(
                                                        252521))).
                ToString().Trim();
            string exchangePart1 =
                ((object)GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f
                                                   .ccd1c3805b5781de7957985d36787f8bd(
                                                        152019)))
                .ToString().Trim();
            string exchangePart2 =
                ((object)GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f
                                                   .ccd1c3805b5781de7957985d36787f8bd(
                                                        165345)))
                .ToString().Trim();
            string exchangePart3 =
                ((object)GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f
                                                   .ccd1c3805b5781de7957985d36787f8bd(
                                                        254766))).ToString();
            string remark =
                Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f
                                                            .ccd1c3805b5781de7957985d36787f8bd(
                                                                 254789)))
                    .Trim();
            // Exchange is composed from three row columns through a looked-up format string.
            // exchangePart3 is used untrimmed.
            currentSummary.Exchange =
                string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(254816),
                              exchangePart1, exchangePart2,
                              exchangePart3);
            currentSummary.ServiceTaxLabel = serviceTaxLabel;
            currentSummary.GSTHeader1 = gstHeader1;
            currentSummary.GSTHeader2 = gstHeader2;
            currentSummary.GSTHeader3 = gstHeader3;
            currentSummary.GSTHeader4 = gstHeader4;
            // The GST headers and service tax label are copied onto every summary, so each bound
            // entry carries its own labels.
            AddSummaryAmount
                (currentSummary, code, amount,
                 description, remark);
            // Accumulates over the group's rows until GroupStart_Reset sets it back to 0.
            c30fd0a9ad81669d8c884afc430e597c4 +=
                Convert.ToDouble(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f
                                                            .ccd1c3805b5781de7957985d36787f8bd(254617)));
        }

        /// <summary>
        /// Runs at the start of a group: zeroes the running sum and gives the group a new
        /// currentSummary, so values do not carry over between groups.
        /// </summary>
        private void GroupStart_Reset(object sender, EventArgs e)
        {
            c30fd0a9ad81669d8c884afc430e597c4 = 0;
            currentSummary =
                new Model.MainReport.SummaryHelper();
        }

        /// <summary>
        /// Runs when the PayInPayout text is formatted; it normalizes the value and records the
        /// current summary.
        /// </summary>
        private void PayInPayout_TextFormat(object sender, TextFormatEventArgs e)
        {
            // Formats PayInPayout with a looked-up format string and parses it back, so the stored
            // value carries only the precision that format shows.
            currentSummary.PayInPayout =
                Convert.ToDouble(currentSummary.PayInPayout.ToString(A.
                         c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2095)));
            // Adds a reference, not a copy: later changes to currentSummary show up in this entry
            // until GroupStart_Reset or the summary band replaces the object.
            summaryHelperList.Add(currentSummary);
        }
    }
}

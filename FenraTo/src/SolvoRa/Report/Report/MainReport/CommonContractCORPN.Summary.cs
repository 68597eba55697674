/*
 * Builds per-exchange charge summaries for a contract report and passes them to a summary
 * subreport and a GST-details subreport. A header handler clears a running total and the current
 * summary. A detail handler fills the shared currentSummary from the bound row's exchange,
 * category, tax and GST values, and adds the row's CD_SNT to that total. A footer handler rounds
 * pay-in/payout and appends currentSummary to summaryHelperList. DetailReport_BeforePrint then
 * chooses subreport sources from the IsGSTON and CONTRACTYEAR parameters, removes duplicates from
 * the list, computes totals with rounding, binds the list and starts a new one, so the list must
 * be filled before it runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using BLL;
using Model.MainReport;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractCORPN : DevExpress.XtraReports.UI.XtraReport
    {
        private void DetailReport_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // GST helpers are chosen only when IsGSTON is 1. A CONTRACTYEAR of 9 gets no subreport
            // source on either branch.
            if (Convert.ToInt64(Parameters["IsGSTON"].Value) == 1)
            {
                if (Convert.ToInt64(Parameters["CONTRACTYEAR"].Value) != 9)
                {
                    c8eea5889209249c10e5aa77ea6002d58.ReportSource = new ContractSummaryHelper_GST(Parameters["CONTRACTYEAR"].Value.ToString(), parameterValue, firmNo, "", serviceTaxLabel);

                    // Contract years 1 and 2 use the newer GST-details helper, and every other
                    // year except 9 uses the older one.
                    if (Convert.ToInt16(Parameters["CONTRACTYEAR"].Value) == 1 || Convert.ToInt16(Parameters["CONTRACTYEAR"].Value) == 2)
                        xrGstDetailsSubreport.ReportSource = new ContractSummaryHelperMaster_NewGSTDetails(Parameters["CONTRACTYEAR"].Value.ToString(), parameterValue, firmNo);
                    else
                        xrGstDetailsSubreport.ReportSource = new ContractSummaryHelper_GSTDetails(Parameters["CONTRACTYEAR"].Value.ToString(), parameterValue, firmNo, "", "");
                }
            }
            else
            {
                if (Convert.ToInt64(Parameters["CONTRACTYEAR"].Value) != 9)
                c8eea5889209249c10e5aa77ea6002d58.ReportSource = new ContractSummaryHelper(Parameters["CONTRACTYEAR"].Value.ToString(), parameterValue, firmNo, serviceTaxLabel);
            }


            // Duplicates are removed using ListComparerGroup's notion of equality before totals
            // are computed, so a summary appended more than once is counted once.
            IEqualityComparer<SummaryHelper> comparer = new ListComparerGroup();
            summaryHelperList = summaryHelperList.Distinct(comparer).ToList();
            foreach (SummaryHelper sumlist in summaryHelperList)
            {
                double TotalAmt = sumlist.PayInPayout + sumlist.IXVATO + sumlist.CTT + sumlist.ServiceTax +
                                  sumlist.ExchangeTransferCharge + sumlist.SebiTurnoverChg + sumlist.StampDuty + sumlist.NetTotal +
                                  sumlist.Other;
                //rounding in subreport level.....
                double TotalAmtDecimal = Math.Round(Math.Round(TotalAmt, 0, MidpointRounding.AwayFromZero) - Math.Round(TotalAmt, 2), 2);
                double TotalAmtDecimalPlusGST = 0;

                if (Convert.ToInt64(Parameters["IsGSTON"].Value) == 1)
                {
                    // This TotalPlusGST value is only used on the next line to measure its
                    // rounding step, because both branches below overwrite it.
                    sumlist.TotalPlusGST = TotalAmt + sumlist.NINSTCGST + sumlist.NINSTSGST + sumlist.NINSTIGST + sumlist.NINSTUGST;                 
                    // For a GST-inclusive total of 250.75, this gives 251 - 250.75 = 0.25.
                    TotalAmtDecimalPlusGST = Math.Round(Math.Round(sumlist.TotalPlusGST, MidpointRounding.AwayFromZero) - sumlist.TotalPlusGST, 2);
                }

                // The rounding steps are applied only when one is non-zero and the current row is
                // not a brokerage refund, not the last record and not consolidated. The category
                // code must also be CATEGRYCOTCHRG, taken from the DP account code or, when that
                // code is blank, from the report-level field.
                if ((TotalAmtDecimal != 0 || TotalAmtDecimalPlusGST != 0) && !Convert.ToBoolean(GetCurrentColumnValue("CD_BROKREFUND")) && !Convert.ToBoolean(GetCurrentColumnValue("is_lastrecord")) && !Convert.ToBoolean(GetCurrentColumnValue("CD_CONSOLIDATE")) && ((c0645d60316ea7736aab7451be4dd2b5a.Trim() == "CATEGRYCOTCHRG" && string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue("CD_DP_ACCNT_CODE"))))
                    || Convert.ToString(GetCurrentColumnValue("CD_DP_ACCNT_CODE")).Trim() == "CATEGRYCOTCHRG")
                   )
                {
                    sumlist.TotalAmt = TotalAmt + TotalAmtDecimal;
                    // GSTBFTotal keeps the unrounded total in both branches.
                    sumlist.GSTBFTotal = TotalAmt;
                    sumlist.TotalPlusGST = TotalAmt + TotalAmtDecimalPlusGST + sumlist.NINSTCGST + sumlist.NINSTSGST + sumlist.NINSTIGST + sumlist.NINSTUGST;    
                }
                else
                {                    
                    sumlist.TotalAmt = TotalAmt;
                    sumlist.TotalPlusGST = TotalAmt + sumlist.NINSTCGST + sumlist.NINSTSGST + sumlist.NINSTIGST + sumlist.NINSTUGST;
                    sumlist.GSTBFTotal = TotalAmt;
                }
            }

            // This guard matches the one that assigned ReportSource above, so the cast finds the
            // helper created there.
            if (Convert.ToInt64(Parameters["CONTRACTYEAR"].Value) != 9)
            if (Convert.ToInt64(Parameters["IsGSTON"].Value) == 1)
                ((XtraReport)xrGstDetailsSubreport.ReportSource).DataSource = summaryHelperList;


            if (Convert.ToInt64(Parameters["CONTRACTYEAR"].Value) != 9)
            ((XtraReport)c8eea5889209249c10e5aa77ea6002d58.ReportSource).DataSource = summaryHelperList;
            // New instances are created so that later rows collect into a fresh list. The old list
            // stays bound as the subreports' DataSource.
            currentSummary = new SummaryHelper();
            summaryHelperList = new List<SummaryHelper>();
            // When either flag is 1, the label for IXVATO or CTT is left unchanged; otherwise, for
            // IXVATO or CTT, "Others Exchange" is removed from it.
            if (cad80754dc922c07bd94f5efdccde931b == 1 || dpRegulationFlag == 1)
            {
                if (firmNo == "IXVATO" || firmNo == "CTT")
                {
                    c646f5d50630e49a020634d09128b4cb6.Text = c646f5d50630e49a020634d09128b4cb6.Text;
                }
            }
            else
            {
                if (firmNo == "IXVATO" || firmNo == "CTT" || firmNo == "BROK")
                {
                    if (firmNo != "BROK")
                    {
                        c646f5d50630e49a020634d09128b4cb6.Text = c646f5d50630e49a020634d09128b4cb6.Text.Replace("Others Exchange", "");
                    }

                }
            }
        }

        private void DetailReport_BeforePrint1(object sender, EventArgs e)
        {
            double srtax = 0;

            // srtax stays 0 for international places of supply. It also stays 0 when parsing
            // fails.
            if (!GetCurrentColumnValue("CD_POS").ToString().Contains("Internation"))
            {
                bool Result = double.TryParse(Convert.ToString(GetCurrentColumnValue("CD_SERVICETAX")), out srtax);
            }

            string exchnage = GetCurrentColumnValue("CD_EXCHANGE").ToString();
            var cat = GetCurrentColumnValue("Category").ToString().Trim();
            var Exchange_Abbrivation = Convert.ToString(GetCurrentColumnValue("ExchangeAbbrivation")).Trim();

            // For example, exchange "A", category "B" and abbreviation "C" give "A B - C".
            currentSummary.Exchange = string.Format("{0} {1} - {2}", exchnage, cat, Exchange_Abbrivation);
            currentSummary.ServiceTaxLabel = serviceTaxLabel;

            currentSummary.GSTHeader1 = gstHeader1;
            currentSummary.GSTHeader2 = gstHeader2;
            currentSummary.GSTHeader3 = gstHeader3;
            currentSummary.GSTHeader4 = gstHeader4;

            Get_GSTDetails(currentSummary,  cat, srtax, exchnage, Exchange_Abbrivation);
            // This is the running sum of CD_SNT across detail rows, and it is reset in
            // ReportHeader_BeforePrint.
            c30fd0a9ad81669d8c884afc430e597c4 = c30fd0a9ad81669d8c884afc430e597c4 + Convert.ToDouble(GetCurrentColumnValue("CD_SNT"));
        }

        private void ReportHeader_BeforePrint(object sender, EventArgs e)
        {
            c30fd0a9ad81669d8c884afc430e597c4 = 0;
            currentSummary = new SummaryHelper();
        }

        private void PageFooter_BeforePrint(object sender, TextFormatEventArgs e)
        {
           // Formatting with N2 and parsing the text back rounds to two decimals, for example
           // 1234.567 becomes 1234.57.
           currentSummary.PayInPayout = Convert.ToDouble(currentSummary.PayInPayout.ToString("N2"));
            // The same currentSummary instance is added each time it reaches this point, until the
            // DetailReport handler replaces it.
            summaryHelperList.Add(currentSummary);
        }
    }
}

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
            if (Convert.ToInt64(Parameters["IsGSTON"].Value) == 1)
            {
                if (Convert.ToInt64(Parameters["CONTRACTYEAR"].Value) != 9)
                {
                    c8eea5889209249c10e5aa77ea6002d58.ReportSource = new ContractSummaryHelper_GST(Parameters["CONTRACTYEAR"].Value.ToString(), cd02b111e549d55b0b303e8ac4eff0313, c07a7742a65442d70d6524e516812b207, "", ce5d42dbee276f5e60e9296a1aa90f6fe);

                    if (Convert.ToInt16(Parameters["CONTRACTYEAR"].Value) == 1 || Convert.ToInt16(Parameters["CONTRACTYEAR"].Value) == 2)
                        c39f529b6ea9fac148b76371c9d6e345c.ReportSource = new ContractSummaryHelperMaster_NewGSTDetails(Parameters["CONTRACTYEAR"].Value.ToString(), cd02b111e549d55b0b303e8ac4eff0313, c07a7742a65442d70d6524e516812b207);
                    else
                        c39f529b6ea9fac148b76371c9d6e345c.ReportSource = new ContractSummaryHelper_GSTDetails(Parameters["CONTRACTYEAR"].Value.ToString(), cd02b111e549d55b0b303e8ac4eff0313, c07a7742a65442d70d6524e516812b207, "", "");
                }
            }
            else
            {
                if (Convert.ToInt64(Parameters["CONTRACTYEAR"].Value) != 9)
                c8eea5889209249c10e5aa77ea6002d58.ReportSource = new ContractSummaryHelper(Parameters["CONTRACTYEAR"].Value.ToString(), cd02b111e549d55b0b303e8ac4eff0313, c07a7742a65442d70d6524e516812b207, ce5d42dbee276f5e60e9296a1aa90f6fe);
            }


            // Duplicate rows are dropped by the group comparer before totalling, so each exchange
            // and segment is counted once.
            IEqualityComparer<SummaryHelper> comparer = new ListComparerGroup();
            ca4ae082606e4f9967c14d3ad9e7b901a = ca4ae082606e4f9967c14d3ad9e7b901a.Distinct(comparer).ToList();
            foreach (SummaryHelper sumlist in ca4ae082606e4f9967c14d3ad9e7b901a)
            {
                double TotalAmt = sumlist.PayInPayout + sumlist.IXVATO + sumlist.CTT + sumlist.ServiceTax +
                                  sumlist.ExchangeTransferCharge + sumlist.SebiTurnoverChg + sumlist.StampDuty + sumlist.NetTotal +
                                  sumlist.Other;
                //rounding in subreport level.....
                double TotalAmtDecimal = Math.Round(Math.Round(TotalAmt, 0, MidpointRounding.AwayFromZero) - Math.Round(TotalAmt, 2), 2);
                // Stays 0 when GST is off, so only TotalAmtDecimal can decide the rounding branch.
                double TotalAmtDecimalPlusGST = 0;

                if (Convert.ToInt64(Parameters["IsGSTON"].Value) == 1)
                {
                    sumlist.TotalPlusGST = TotalAmt + sumlist.NINSTCGST + sumlist.NINSTSGST + sumlist.NINSTIGST + sumlist.NINSTUGST;                 
                    // Same gap worked out on the GST-inclusive total, e.g. 1000.40 gives -0.40, so
                    // a nonzero value here alone can also trigger rounding.
                    TotalAmtDecimalPlusGST = Math.Round(Math.Round(sumlist.TotalPlusGST, MidpointRounding.AwayFromZero) - sumlist.TotalPlusGST, 2);
                }

                // The rounding gap is only added when the row is not a brokerage refund, the last
                // record or a consolidated note, and the category is CATEGRYCOTCHRG, either from
                // the field when the DP account code is blank or from the DP account code itself.
                if ((TotalAmtDecimal != 0 || TotalAmtDecimalPlusGST != 0) && !Convert.ToBoolean(GetCurrentColumnValue("CD_BROKREFUND")) && !Convert.ToBoolean(GetCurrentColumnValue("is_lastrecord")) && !Convert.ToBoolean(GetCurrentColumnValue("CD_CONSOLIDATE")) && ((c0645d60316ea7736aab7451be4dd2b5a.Trim() == "CATEGRYCOTCHRG" && string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue("CD_DP_ACCNT_CODE"))))
                    || Convert.ToString(GetCurrentColumnValue("CD_DP_ACCNT_CODE")).Trim() == "CATEGRYCOTCHRG")
                   )
                {
                    sumlist.TotalAmt = TotalAmt + TotalAmtDecimal;
                    sumlist.GSTBFTotal = TotalAmt;
                    // The rounding is applied to the GST-inclusive total here, not to the ex-GST
                    // figure, so TotalAmt and TotalPlusGST may round differently.
                    sumlist.TotalPlusGST = TotalAmt + TotalAmtDecimalPlusGST + sumlist.NINSTCGST + sumlist.NINSTSGST + sumlist.NINSTIGST + sumlist.NINSTUGST;    
                }
                else
                {                    
                    sumlist.TotalAmt = TotalAmt;
                    sumlist.TotalPlusGST = TotalAmt + sumlist.NINSTCGST + sumlist.NINSTSGST + sumlist.NINSTIGST + sumlist.NINSTUGST;
                    sumlist.GSTBFTotal = TotalAmt;
                }
            }

            // With CONTRACTYEAR 9 no subreport source was assigned above, so casting ReportSource
            // would fail; the data source is only set when a source exists.
            if (Convert.ToInt64(Parameters["CONTRACTYEAR"].Value) != 9)
            if (Convert.ToInt64(Parameters["IsGSTON"].Value) == 1)
                ((XtraReport)c39f529b6ea9fac148b76371c9d6e345c.ReportSource).DataSource = ca4ae082606e4f9967c14d3ad9e7b901a;


            if (Convert.ToInt64(Parameters["CONTRACTYEAR"].Value) != 9)
            ((XtraReport)c8eea5889209249c10e5aa77ea6002d58.ReportSource).DataSource = ca4ae082606e4f9967c14d3ad9e7b901a;
            // The collected rows have been handed to the subreports; starting a new list and row
            // keeps the next group from adding onto them.
            cf59733b3efb6ed29853746e1c7222745 = new SummaryHelper();
            ca4ae082606e4f9967c14d3ad9e7b901a = new List<SummaryHelper>();
            // When either flag is 1, the label for IXVATO or CTT is left unchanged; otherwise, for
            // IXVATO or CTT, "Others Exchange" is removed from it.
            if (cad80754dc922c07bd94f5efdccde931b == 1 || c6937d0996a0122c3e1fc720647c3a34c == 1)
            {
                if (c07a7742a65442d70d6524e516812b207 == "IXVATO" || c07a7742a65442d70d6524e516812b207 == "CTT")
                {
                    c646f5d50630e49a020634d09128b4cb6.Text = c646f5d50630e49a020634d09128b4cb6.Text;
                }
            }
            else
            {
                if (c07a7742a65442d70d6524e516812b207 == "IXVATO" || c07a7742a65442d70d6524e516812b207 == "CTT" || c07a7742a65442d70d6524e516812b207 == "BROK")
                {
                    if (c07a7742a65442d70d6524e516812b207 != "BROK")
                    {
                        c646f5d50630e49a020634d09128b4cb6.Text = c646f5d50630e49a020634d09128b4cb6.Text.Replace("Others Exchange", "");
                    }

                }
            }
        }

        /// <summary>
        /// Builds the summary row for the current detail record; the GST details are only filled in
        /// when the POS is not international, otherwise srtax stays 0.
        /// </summary>
        private void DetailReport_BeforePrint1(object sender, EventArgs e)
        {
            double srtax = 0;

            if (!GetCurrentColumnValue("CD_POS").ToString().Contains("Internation"))
            {
                bool Result = double.TryParse(Convert.ToString(GetCurrentColumnValue("CD_SERVICETAX")), out srtax);
            }

            string exchnage = GetCurrentColumnValue("CD_EXCHANGE").ToString();
            var cat = GetCurrentColumnValue("Category").ToString().Trim();
            var Exchange_Abbrivation = Convert.ToString(GetCurrentColumnValue("ExchangeAbbrivation")).Trim();

            cf59733b3efb6ed29853746e1c7222745.Exchange = string.Format("{0} {1} - {2}", exchnage, cat, Exchange_Abbrivation);
            cf59733b3efb6ed29853746e1c7222745.ServiceTaxLabel = ce5d42dbee276f5e60e9296a1aa90f6fe;

            cf59733b3efb6ed29853746e1c7222745.GSTHeader1 = ce6f31f8b30bc92ed99f6712ee8dc51ab;
            cf59733b3efb6ed29853746e1c7222745.GSTHeader2 = ce8067f3c8c077a720306b15bde572e22;
            cf59733b3efb6ed29853746e1c7222745.GSTHeader3 = c757741a7df9e9472b61b5372c6a2519d;
            cf59733b3efb6ed29853746e1c7222745.GSTHeader4 = c401c2fcb277c3eb566263220b1b2a3c0;

            Get_GSTDetails(cf59733b3efb6ed29853746e1c7222745,  cat, srtax, exchnage, Exchange_Abbrivation);
            // Running CD_SNT total over the detail rows, reset to 0 in the report header.
            c30fd0a9ad81669d8c884afc430e597c4 = c30fd0a9ad81669d8c884afc430e597c4 + Convert.ToDouble(GetCurrentColumnValue("CD_SNT"));
        }

        /// <summary>
        /// Resets the running total and the current summary row at the start of each report.
        /// </summary>
        private void ReportHeader_BeforePrint(object sender, EventArgs e)
        {
            c30fd0a9ad81669d8c884afc430e597c4 = 0;
            cf59733b3efb6ed29853746e1c7222745 = new SummaryHelper();
        }

        private void PageFooter_BeforePrint(object sender, TextFormatEventArgs e)
        {
           // Rounds PayInPayout to two places through the N2 format before the row is added, so
           // the summed totals use the displayed value.
           cf59733b3efb6ed29853746e1c7222745.PayInPayout = Convert.ToDouble(cf59733b3efb6ed29853746e1c7222745.PayInPayout.ToString("N2"));
            ca4ae082606e4f9967c14d3ad9e7b901a.Add(cf59733b3efb6ed29853746e1c7222745);
        }
    }
}

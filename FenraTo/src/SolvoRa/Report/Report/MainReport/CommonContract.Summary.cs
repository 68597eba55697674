/*
 * Builds the contract summary sub-reports from per-group summary rows gathered while the report
 * prints. Each detail row's AfterPrint fills the shared tmpSummaryHelper through calculateTaxes
 * and adds to commonTotal. Count_CategoryFormat then pushes that object into lstSummaryHelper, and
 * the group footer's AfterPrint starts a fresh object and zeroes the running total.
 * CommonContract_BeforePrint picks sub-report classes by GST flag and segment, collapses equal
 * entries, computes totals, binds them as data sources, clears the shared list and sets which
 * group footers show.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using AldeRia;
using Model.MainReport;


namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContract : DevExpress.XtraReports.UI.XtraReport
    {
        private void CommonContract_BeforePrint(object sender, CancelEventArgs e)
        {
            // A GST flag of 1 selects the GST sub-reports; derivative segments get no summary
            // source assigned in either branch.
            if (Convert.ToInt64(Parameters[DBUtilitys.Parameter.Branch_GST].Value) == 1)
            {
                if (Convert.ToInt64(Parameters["cmbsegment"].Value) != (int)Segments.ENUM.Derivative)
                {
                    subReport.ReportSource = new ContractSummaryHelper_GST(Parameters["cmbsegment"].Value.ToString(), Branch, rCurr, "", "");
                    // Equity and Fixed segments use the new GST details layout for the master
                    // sub-report; other non-derivative segments use the plain GST details one.
                    if (Convert.ToInt16(this.Parameters["cmbsegment"].Value) == (int)Segments.ENUM.Equity || Convert.ToInt16(this.Parameters["cmbsegment"].Value) == (int)Segments.ENUM.Fixed)
                    {
                        subReportMaster.ReportSource = new ContractSummaryHelperMaster_NewGSTDetails(Parameters["cmbsegment"].Value.ToString(), Branch, rCurr);
                    }
                    else
                    {
                        subReportMaster.ReportSource = new ContractSummaryHelper_GSTDetails(Parameters["cmbsegment"].Value.ToString(), Branch, rCurr, "", "");
                    }
                }
            }
            else
            {
                if (Convert.ToInt64(Parameters["cmbsegment"].Value) != (int)Segments.ENUM.Derivative)
                    subReport.ReportSource = new ContractSummaryHelper(Parameters["cmbsegment"].Value.ToString(), Branch, rCurr, "");
            }
            // Entries that ListComparerGroup treats as equal are kept once, and ToList makes a
            // separate list, so resetting lstSummaryHelper below does not empty the bound data.
            var distinctSummaryList = lstSummaryHelper.Distinct(new ListComparerGroup()).ToList();
            foreach (var summaryHelper in distinctSummaryList)
            {
                double NetTotal = summaryHelper.PayInPayout + summaryHelper.IXVATO + summaryHelper.CTT + summaryHelper.ServiceTax + summaryHelper.ExchangeTransferCharge
                                                      + summaryHelper.SebiTurnoverChg + summaryHelper.StampDuty + summaryHelper.NetTotal + summaryHelper.Other;
                // v1 is the adjustment that brings NetTotal to a whole amount, with midpoints
                // rounded away from zero: for NetTotal 1234.567 it is 1235 - 1234.57 = 0.43.
                double v1 = Math.Round(Math.Round(NetTotal, 0, MidpointRounding.AwayFromZero) - (Math.Round(NetTotal, 2)), 2);
                //this is for total amount round
                double v2 = 0;
                // Without GST, v2 stays 0. With GST it is the same whole-amount adjustment on the
                // total including all four GST parts, so 200.35 gives 200 - 200.35 = -0.35.
                if (Convert.ToInt64(Parameters[DBUtilitys.Parameter.Branch_GST].Value) == 1)
                {
                    summaryHelper.TotalPlusGST = NetTotal + summaryHelper.NINSTCGST + summaryHelper.NINSTSGST + summaryHelper.NINSTIGST + summaryHelper.NINSTUGST; ;
                    v2 = Math.Round(Math.Round(summaryHelper.TotalPlusGST, MidpointRounding.AwayFromZero) - summaryHelper.TotalPlusGST, 2);

                }
                // Round-off applies only when some adjustment is nonzero, the current row's
                // TapSett, Branch_round and ExchSelected flags are all false, and either
                // print_otherthancash is empty or SettNo is blank.
                if ((v1 != 0 || v2 != 0) && Convert.ToBoolean(GetCurrentColumnValue("TapSett")) == false && Convert.ToBoolean(GetCurrentColumnValue("Branch_round")) == false
                    && Convert.ToBoolean(GetCurrentColumnValue("ExchSelected")) == false
                    && (print_otherthancash == "" || string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue("SettNo")))))
                {
                    // TotalAmt takes v1 and TotalPlusGST takes v2, so each total is rounded on its
                    // own base, while GSTBFTotal keeps the unrounded sum.
                    summaryHelper.TotalAmt = NetTotal + v1;
                    summaryHelper.GSTBFTotal = NetTotal;
                    summaryHelper.TotalPlusGST = NetTotal + v2 + summaryHelper.NINSTCGST + summaryHelper.NINSTSGST + summaryHelper.NINSTIGST + summaryHelper.NINSTUGST;

                }
                else
                {
                    summaryHelper.TotalAmt = NetTotal;
                    summaryHelper.TotalPlusGST = NetTotal + summaryHelper.NINSTCGST + summaryHelper.NINSTSGST + summaryHelper.NINSTIGST + summaryHelper.NINSTUGST;
                    summaryHelper.GSTBFTotal = NetTotal;
                }
            }
            // The master sub-report is bound only for GST branches, matching where its source was
            // created above.
            if (Convert.ToInt64(Parameters["cmbsegment"].Value) != (int)Segments.ENUM.Derivative)
                if (Convert.ToInt64(Parameters[DBUtilitys.Parameter.Branch_GST].Value) == 1)
                    subReportMaster.ReportSource.DataSource = distinctSummaryList;
            if (Convert.ToInt64(Parameters["cmbsegment"].Value) != (int)Segments.ENUM.Derivative)
                subReport.ReportSource.DataSource = distinctSummaryList;
            // Shared accumulators are reset so the next set of detail rows starts from an empty
            // list.
            tmpSummaryHelper = new SummaryHelper();
            lstSummaryHelper = new List<SummaryHelper>();
            groupFooter.Visible = false;
            groupFooterMaster.Visible = false;
            // Only groupFooter shows for client-party grouping with groupBy 0, or for post-scrip
            // with no grouping; both footers show when post-scrip and client-party are combined.
            if ((groupBy1 == (int)GroupBy.GroupType.ClientParty && groupBy == 0) ||
            (groupBy == (int)GroupBy.ScripsOption.PostScrip && groupBy1 == (int)GroupBy.GroupType.None))
                groupFooter.Visible = true;
            if (groupBy == (int)GroupBy.ScripsOption.PostScrip && groupBy1 == (int)GroupBy.GroupType.ClientParty)
            {
                groupFooter.Visible = true;
                groupFooterMaster.Visible = true;
            }
        }
        private void DetailReport_AfterPrint(object sender, EventArgs e)
        {
            double BrokrAmount = 0;
            string Party = string.Empty;
            // Rows whose ScripCd contains "CASH &" leave brokerage at 0, and a brokamt that fails
            // to parse also yields 0 through TryParse.
            if (!GetCurrentColumnValue("ScripCd").ToString().Contains("CASH &"))
            {
                bool bo = double.TryParse(Convert.ToString(GetCurrentColumnValue("brokamt")), out BrokrAmount);
            }
            Party = GetCurrentColumnValue("Party").ToString();
            string Sett = GetCurrentColumnValue("SettType").ToString().Trim();
            string SettNumber = GetCurrentColumnValue("Sett_No").ToString().Trim();
            string ExchSeg = GetCurrentColumnValue("exc").ToString().Trim();
            string CurType = GetCurrentColumnValue("CurType").ToString();
            string PartyType = Convert.ToString(GetCurrentColumnValue("PartyType")).Trim();
            // The label is the settlement number followed by exchange and currency type in
            // brackets, for example "S1 (EX CUR)".
            tmpSummaryHelper.Exchange = string.Format("{0} ({1} {2})", SettNumber, ExchSeg, CurType);
            tmpSummaryHelper.ServiceTaxLabel = ServiceTaxLabel;
            tmpSummaryHelper.GSTHeader1 = GSTHeader1;
            tmpSummaryHelper.GSTHeader2 = GSTHeader2;
            tmpSummaryHelper.GSTHeader3 = GSTHeader3;
            tmpSummaryHelper.GSTHeader4 = GSTHeader4;
            calculateTaxes(tmpSummaryHelper, Sett, BrokrAmount, Party, PartyType);

            // commonTotal sums the NetTotal column across detail rows until
            // GroupFooter1_AfterPrint zeroes it.
            commonTotal = commonTotal + Convert.ToDouble(GetCurrentColumnValue("NetTotal"));
        }

        private void GroupFooter1_AfterPrint(object sender, EventArgs e)
        {
            commonTotal = 0;
            // A new object is created instead of clearing fields, because the previous one may
            // already be held in lstSummaryHelper and must keep its values.
            tmpSummaryHelper = new SummaryHelper();
        }

        private void Count_CategoryFormat(object sender, DevExpress.XtraReports.UI.TextFormatEventArgs e)
        {
            // The format-then-parse round trip cuts PayInPayout to two decimals, so 10.456 becomes
            // 10.46, before the object is queued for the summary.
            tmpSummaryHelper.PayInPayout = Convert.ToDouble(tmpSummaryHelper.PayInPayout.ToString("0.00"));
            lstSummaryHelper.Add(tmpSummaryHelper);
        }
    }
}

namespace SolvoRa.Report.Report.MainReport {
    using System;
    using DevExpress.XtraReports.UI;
    using System.Linq;
    using Model.MainReport;
    using System.Collections.Generic;
    using System.ComponentModel;

public partial class CommonContractCORPN1stAug24 : DevExpress.XtraReports.UI.XtraReport {

        private void AbsAverageSummary1_GetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e) {
            if ((this.c45141edafc3a54b6847576e19063a431 != 0)) {
                e.Result = System.Math.Abs((this.sumForAverage / this.c45141edafc3a54b6847576e19063a431));
            }
            else {
                e.Result = 0;
            }
            e.Handled = true;
        }
        
        private void AbsAverageSummary2_GetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e) {
            if ((this.c2cfec0f4d13c80443f50d4a9fd10add4 != 0)) {
                e.Result = System.Math.Abs((this.amountTotal / this.c2cfec0f4d13c80443f50d4a9fd10add4));
            }
            else {
                e.Result = 0;
            }
            e.Handled = true;
        }
        
        private void AbsAverageSummary3_GetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e) {
            if ((this.c6b4774bff2dba830ca0c5235f1669d77 != 0)) {
                e.Result = System.Math.Abs((this.amountSum / this.c6b4774bff2dba830ca0c5235f1669d77));
            }
            else {
                e.Result = 0;
            }
            e.Handled = true;
        }
        
        private void SummaryBand_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            if ((System.Convert.ToInt64(this.Parameters["gst_flag"].Value) == 1)) {
                if ((System.Convert.ToInt64(this.Parameters["cotclientid"].Value) != 9)) {
                    if ((System.Convert.ToString(this.Parameters["brcd1"].Value).ToUpper() == "BSEAPIPO")) {
                        this.c8eea5889209249c10e5aa77ea6002d58.ReportSource = new ContractSummaryHelper_GST_Fast(this.Parameters["cotclientid"].Value.ToString(), this.parameterValue, this.firmNo, "", "");
                    }
                    else {
                        this.c8eea5889209249c10e5aa77ea6002d58.ReportSource = new ContractSummaryHelper_GST(this.Parameters["cotclientid"].Value.ToString(), this.parameterValue, this.firmNo, "", "");
                    }
                    if ((System.Convert.ToString(this.Parameters["brcd1"].Value).ToUpper() == "BSEAPIPO")) {
                        if (((System.Convert.ToInt16(this.Parameters["cotclientid"].Value) == 1) 
                                    || (System.Convert.ToInt16(this.Parameters["cotclientid"].Value) == 2))) {
                            this.xrGstDetailsSubreport.ReportSource = new ContractSummaryHelperMaster_NewGSTDetails(this.Parameters["cotclientid"].Value.ToString(), this.parameterValue, this.firmNo);
                        }
                        else {
                            this.xrGstDetailsSubreport.ReportSource = new ContractSummaryHelper_GSTDetails_Fast(this.Parameters["cotclientid"].Value.ToString(), this.parameterValue, this.firmNo, "");
                        }
                    }
                    else {
                        if (((System.Convert.ToInt16(this.Parameters["cotclientid"].Value) == 1) 
                                    || (System.Convert.ToInt16(this.Parameters["cotclientid"].Value) == 2))) {
                            this.xrGstDetailsSubreport.ReportSource = new ContractSummaryHelperMaster_NewGSTDetails(this.Parameters["cotclientid"].Value.ToString(), this.parameterValue, this.firmNo);
                        }
                        else {
                            this.xrGstDetailsSubreport.ReportSource = new ContractSummaryHelper_GSTDetails(this.Parameters["cotclientid"].Value.ToString(), this.parameterValue, this.firmNo, "", "");
                        }
                    }
                }
            }
            else {
                if ((System.Convert.ToInt64(this.Parameters["cotclientid"].Value) != 9)) {
                    this.c8eea5889209249c10e5aa77ea6002d58.ReportSource = new ContractSummaryHelper(this.Parameters["cotclientid"].Value.ToString(), this.parameterValue, this.firmNo, "");
                }
            }
            IEqualityComparer<SummaryHelper> comparer = new ListComparerGroup();
            c_summaryListAssign(comparer);
            foreach (var summary in this.summaryHelperList) {
                var total = ((summary.PayInPayout 
                            + (summary.IXVATO 
                            + (summary.CTT 
                            + (summary.ServiceTax 
                            + (summary.ExchangeTransferCharge 
                            + (summary.SebiTurnoverChg 
                            + (summary.StampDuty 
                            + (summary.NetTotal + summary.Other)))))))));
                var roundOff = (System.Math.Round((System.Math.Round(total, 0, System.MidpointRounding.AwayFromZero) 
                            - System.Math.Round(total, 2)), 2));
                var gstRoundOff = 0D;
                if ((System.Convert.ToInt64(this.Parameters["gst_flag"].Value) == 1)) {
                    summary.TotalPlusGST = (total 
                                + (summary.NINSTCGST 
                                + (summary.NINSTSGST 
                                + (summary.NINSTIGST + summary.NINSTUGST))));
                    gstRoundOff = (System.Math.Round((System.Math.Round(summary.TotalPlusGST, System.MidpointRounding.AwayFromZero) 
                                    - summary.TotalPlusGST), 2));
                }
                if ((((roundOff != 0) 
                            || (gstRoundOff != 0)) 
                            && (Convert.ToBoolean(this.GetCurrentColumnValue("EXANHEDGINGFTRFLAG")) == false) 
                            && (Convert.ToBoolean(this.GetCurrentColumnValue("RTLFLAG")) == false) 
                            && (Convert.ToBoolean(this.GetCurrentColumnValue("PAYOUTFLAG")) == false) 
                            && (((this.c0645d60316ea7736aab7451be4dd2b5a.Trim() == "") 
                            && (string.IsNullOrWhiteSpace(System.Convert.ToString(this.GetCurrentColumnValue("clgsttran"))))) 
                            || (Convert.ToString(this.GetCurrentColumnValue("clgsttran")).Trim() == "")))) {
                    summary.TotalAmt = (total 
                                + roundOff);
                    summary.GSTBFTotal = total;
                    summary.TotalPlusGST = (total 
                                + (gstRoundOff 
                                + (summary.NINSTCGST 
                                + (summary.NINSTSGST 
                                + (summary.NINSTIGST + summary.NINSTUGST)))));
                }
                else {
                    summary.TotalAmt = total;
                    summary.TotalPlusGST = (total 
                                + (summary.NINSTCGST 
                                + (summary.NINSTSGST 
                                + (summary.NINSTIGST + summary.NINSTUGST))));
                    summary.GSTBFTotal = total;
                }
            }
            if ((System.Convert.ToString(this.Parameters["brcd1"].Value).ToUpper() == "BSEAPIPO")) {
                var distinctEntities = this.lstInfo.GroupBy(entity => entity.groupby).Select(group => group.First()).ToList();
                if ((System.Convert.ToInt64(this.Parameters["cotclientid"].Value) != 9)) {
                    if ((System.Convert.ToInt64(this.Parameters["gst_flag"].Value) == 1)) {
                        this.xrGstDetailsSubreport.ReportSource.DataSource = distinctEntities;
                    }
                }
                if ((System.Convert.ToInt64(this.Parameters["cotclientid"].Value) != 9)) {
                    this.c8eea5889209249c10e5aa77ea6002d58.ReportSource.DataSource = distinctEntities;
                }
            }
            else {
                if ((System.Convert.ToInt64(this.Parameters["cotclientid"].Value) != 9)) {
                    if ((System.Convert.ToInt64(this.Parameters["gst_flag"].Value) == 1)) {
                        this.xrGstDetailsSubreport.ReportSource.DataSource = this.summaryHelperList;
                    }
                }
                if ((System.Convert.ToInt64(this.Parameters["cotclientid"].Value) != 9)) {
                    this.c8eea5889209249c10e5aa77ea6002d58.ReportSource.DataSource = this.summaryHelperList;
                }
            }
            this.currentSummary = new SummaryHelper();
            this.summaryHelperList = new System.Collections.Generic.List<SummaryHelper>();
            if (((this.dpRegulationFlag == 1) 
                        || (this.cad80754dc922c07bd94f5efdccde931b == 1))) {
                if (((this.firmNo == "BSESOLACTIVE") 
                            || (this.firmNo == "BSESLBHO"))) {
                    this.c646f5d50630e49a020634d09128b4cb6.Text = this.c646f5d50630e49a020634d09128b4cb6.Text;
                }
            }
            else if (((this.firmNo == "BSESOLACTIVE") 
                        || (this.firmNo == "BSESLBHO"))) {
                this.c646f5d50630e49a020634d09128b4cb6.Text = this.c646f5d50630e49a020634d09128b4cb6.Text.Replace("Application Wealth Consultancy balance - Rs", "");
            }
        }

        private void c_summaryListAssign(IEqualityComparer<SummaryHelper> comparer) {
            this.summaryHelperList = this.summaryHelperList.Distinct(comparer).ToList();
        }
        
        private void ContractRow_Changed(object sender, EventArgs e) {
            var amount = 0D;
            var accountNo = string.Empty;
            if ((!this.GetCurrentColumnValue("tran_text").ToString().Contains("Service Tax @ 12.36%"))) {
                _ = double.TryParse(System.Convert.ToString(this.GetCurrentColumnValue("amount")), out amount);
            }
            accountNo = ((this.GetCurrentColumnValue("COTACNO")).ToString());
            var codeDesc = this.GetCurrentColumnValue("codedesc").ToString().Trim();
            var igstRate = this.GetCurrentColumnValue("igst_rate").ToString().Trim();
            var cgstRate = this.GetCurrentColumnValue("cgst_rate").ToString().Trim();
            var sgstRate = this.GetCurrentColumnValue("sgst_rate").ToString().Trim();
            var gstinNo = this.GetCurrentColumnValue("gstin_no").ToString();
            var pmGstinNo = Convert.ToString(this.GetCurrentColumnValue("pmgstin_no")).Trim();
            this.currentSummary.Exchange = string.Format("{0} {1}{2}", cgstRate, sgstRate, gstinNo);
            this.currentSummary.ServiceTaxLabel = this.serviceTaxLabel;
            this.currentSummary.GSTHeader1 = this.gstHeader1;
            this.currentSummary.GSTHeader2 = this.gstHeader2;
            this.currentSummary.GSTHeader3 = this.gstHeader3;
            this.currentSummary.GSTHeader4 = this.gstHeader4;

            AddSummaryAmount(this.currentSummary, codeDesc, amount, accountNo, pmGstinNo);
            this.c30fd0a9ad81669d8c884afc430e597c4 += System.Convert.ToDouble(this.GetCurrentColumnValue("exchange_trans_charge"));
        }
        
        private void ResetSummary(object sender, EventArgs e) {
            this.c30fd0a9ad81669d8c884afc430e597c4 = 0D;
            this.currentSummary = new SummaryHelper();
        }
        
        private void PayInPayout_TextFormat(object sender, DevExpress.XtraReports.UI.TextFormatEventArgs e) {
            var payInPayoutFormat = "";
            this.currentSummary.PayInPayout = System.Convert.ToDouble(this.currentSummary.PayInPayout.ToString(payInPayoutFormat));
            this.summaryHelperList.Add(this.currentSummary);
            double.TryParse(System.Convert.ToString(e.Text), out this.amountForWords);
        }
    }
}

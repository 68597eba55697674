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
                e.Result = System.Math.Abs((this.c727f09eadab5f3de0401df38f8c95608 / this.c45141edafc3a54b6847576e19063a431));
            }
            else {
                e.Result = 0;
            }
            e.Handled = true;
        }
        
        private void AbsAverageSummary2_GetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e) {
            if ((this.c2cfec0f4d13c80443f50d4a9fd10add4 != 0)) {
                e.Result = System.Math.Abs((this.ce102b62da3e0d9976b22311e1bd776ca / this.c2cfec0f4d13c80443f50d4a9fd10add4));
            }
            else {
                e.Result = 0;
            }
            e.Handled = true;
        }
        
        private void AbsAverageSummary3_GetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e) {
            if ((this.c6b4774bff2dba830ca0c5235f1669d77 != 0)) {
                e.Result = System.Math.Abs((this.c97276ee184439033aefc5c186fc4ce8a / this.c6b4774bff2dba830ca0c5235f1669d77));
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
                        this.c8eea5889209249c10e5aa77ea6002d58.ReportSource = new ContractSummaryHelper_GST_Fast(this.Parameters["cotclientid"].Value.ToString(), this.cd02b111e549d55b0b303e8ac4eff0313, this.c07a7742a65442d70d6524e516812b207, "", "");
                    }
                    else {
                        this.c8eea5889209249c10e5aa77ea6002d58.ReportSource = new ContractSummaryHelper_GST(this.Parameters["cotclientid"].Value.ToString(), this.cd02b111e549d55b0b303e8ac4eff0313, this.c07a7742a65442d70d6524e516812b207, "", "");
                    }
                    if ((System.Convert.ToString(this.Parameters["brcd1"].Value).ToUpper() == "BSEAPIPO")) {
                        if (((System.Convert.ToInt16(this.Parameters["cotclientid"].Value) == 1) 
                                    || (System.Convert.ToInt16(this.Parameters["cotclientid"].Value) == 2))) {
                            this.c39f529b6ea9fac148b76371c9d6e345c.ReportSource = new ContractSummaryHelperMaster_NewGSTDetails(this.Parameters["cotclientid"].Value.ToString(), this.cd02b111e549d55b0b303e8ac4eff0313, this.c07a7742a65442d70d6524e516812b207);
                        }
                        else {
                            this.c39f529b6ea9fac148b76371c9d6e345c.ReportSource = new ContractSummaryHelper_GSTDetails_Fast(this.Parameters["cotclientid"].Value.ToString(), this.cd02b111e549d55b0b303e8ac4eff0313, this.c07a7742a65442d70d6524e516812b207, "");
                        }
                    }
                    else {
                        if (((System.Convert.ToInt16(this.Parameters["cotclientid"].Value) == 1) 
                                    || (System.Convert.ToInt16(this.Parameters["cotclientid"].Value) == 2))) {
                            this.c39f529b6ea9fac148b76371c9d6e345c.ReportSource = new ContractSummaryHelperMaster_NewGSTDetails(this.Parameters["cotclientid"].Value.ToString(), this.cd02b111e549d55b0b303e8ac4eff0313, this.c07a7742a65442d70d6524e516812b207);
                        }
                        else {
                            this.c39f529b6ea9fac148b76371c9d6e345c.ReportSource = new ContractSummaryHelper_GSTDetails(this.Parameters["cotclientid"].Value.ToString(), this.cd02b111e549d55b0b303e8ac4eff0313, this.c07a7742a65442d70d6524e516812b207, "", "");
                        }
                    }
                }
            }
            else {
                if ((System.Convert.ToInt64(this.Parameters["cotclientid"].Value) != 9)) {
                    this.c8eea5889209249c10e5aa77ea6002d58.ReportSource = new ContractSummaryHelper(this.Parameters["cotclientid"].Value.ToString(), this.cd02b111e549d55b0b303e8ac4eff0313, this.c07a7742a65442d70d6524e516812b207, "");
                }
            }
            IEqualityComparer<SummaryHelper> comparer = new ListComparerGroup();
            c_summaryListAssign(comparer);
            foreach (var summary in this.ca4ae082606e4f9967c14d3ad9e7b901a) {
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
                var distinctEntities = this.cf9c2ba9951cd83287ab3340bd25bf6f0.GroupBy(entity => entity.groupby).Select(group => group.First()).ToList();
                if ((System.Convert.ToInt64(this.Parameters["cotclientid"].Value) != 9)) {
                    if ((System.Convert.ToInt64(this.Parameters["gst_flag"].Value) == 1)) {
                        this.c39f529b6ea9fac148b76371c9d6e345c.ReportSource.DataSource = distinctEntities;
                    }
                }
                if ((System.Convert.ToInt64(this.Parameters["cotclientid"].Value) != 9)) {
                    this.c8eea5889209249c10e5aa77ea6002d58.ReportSource.DataSource = distinctEntities;
                }
            }
            else {
                if ((System.Convert.ToInt64(this.Parameters["cotclientid"].Value) != 9)) {
                    if ((System.Convert.ToInt64(this.Parameters["gst_flag"].Value) == 1)) {
                        this.c39f529b6ea9fac148b76371c9d6e345c.ReportSource.DataSource = this.ca4ae082606e4f9967c14d3ad9e7b901a;
                    }
                }
                if ((System.Convert.ToInt64(this.Parameters["cotclientid"].Value) != 9)) {
                    this.c8eea5889209249c10e5aa77ea6002d58.ReportSource.DataSource = this.ca4ae082606e4f9967c14d3ad9e7b901a;
                }
            }
            this.cf59733b3efb6ed29853746e1c7222745 = new SummaryHelper();
            this.ca4ae082606e4f9967c14d3ad9e7b901a = new System.Collections.Generic.List<SummaryHelper>();
            if (((this.c6937d0996a0122c3e1fc720647c3a34c == 1) 
                        || (this.cad80754dc922c07bd94f5efdccde931b == 1))) {
                if (((this.c07a7742a65442d70d6524e516812b207 == "BSESOLACTIVE") 
                            || (this.c07a7742a65442d70d6524e516812b207 == "BSESLBHO"))) {
                    this.c646f5d50630e49a020634d09128b4cb6.Text = this.c646f5d50630e49a020634d09128b4cb6.Text;
                }
            }
            else if (((this.c07a7742a65442d70d6524e516812b207 == "BSESOLACTIVE") 
                        || (this.c07a7742a65442d70d6524e516812b207 == "BSESLBHO"))) {
                this.c646f5d50630e49a020634d09128b4cb6.Text = this.c646f5d50630e49a020634d09128b4cb6.Text.Replace("Application Wealth Consultancy balance - Rs", "");
            }
        }

        private void c_summaryListAssign(IEqualityComparer<SummaryHelper> comparer) {
            this.ca4ae082606e4f9967c14d3ad9e7b901a = this.ca4ae082606e4f9967c14d3ad9e7b901a.Distinct(comparer).ToList();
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
            this.cf59733b3efb6ed29853746e1c7222745.Exchange = string.Format("{0} {1}{2}", cgstRate, sgstRate, gstinNo);
            this.cf59733b3efb6ed29853746e1c7222745.ServiceTaxLabel = this.ce5d42dbee276f5e60e9296a1aa90f6fe;
            this.cf59733b3efb6ed29853746e1c7222745.GSTHeader1 = this.ce6f31f8b30bc92ed99f6712ee8dc51ab;
            this.cf59733b3efb6ed29853746e1c7222745.GSTHeader2 = this.ce8067f3c8c077a720306b15bde572e22;
            this.cf59733b3efb6ed29853746e1c7222745.GSTHeader3 = this.c757741a7df9e9472b61b5372c6a2519d;
            this.cf59733b3efb6ed29853746e1c7222745.GSTHeader4 = this.c401c2fcb277c3eb566263220b1b2a3c0;

            c453e1f6435dde6f933a7c8ee58cee9c6(this.cf59733b3efb6ed29853746e1c7222745, codeDesc, amount, accountNo, pmGstinNo);
            this.c30fd0a9ad81669d8c884afc430e597c4 += System.Convert.ToDouble(this.GetCurrentColumnValue("exchange_trans_charge"));
        }
        
        private void ResetSummary(object sender, EventArgs e) {
            this.c30fd0a9ad81669d8c884afc430e597c4 = 0D;
            this.cf59733b3efb6ed29853746e1c7222745 = new SummaryHelper();
        }
        
        private void PayInPayout_TextFormat(object sender, DevExpress.XtraReports.UI.TextFormatEventArgs e) {
            var payInPayoutFormat = "";
            this.cf59733b3efb6ed29853746e1c7222745.PayInPayout = System.Convert.ToDouble(this.cf59733b3efb6ed29853746e1c7222745.PayInPayout.ToString(payInPayoutFormat));
            this.ca4ae082606e4f9967c14d3ad9e7b901a.Add(this.cf59733b3efb6ed29853746e1c7222745);
            double.TryParse(System.Convert.ToString(e.Text), out this.c41d3e4885b4ddf39dd0416217560af4b);
        }
    }
}

/*
 * Handles DevExpress report events that hide empty summary rows, add per-row counts and amounts
 * into shared fields, and turn those fields into averages and a pay-or-receive label.
 * ReportFooter_BeforePrint adds to per-deal-type totals each time it fires.
 * ReportFooter_BeforePrint_1 and ReportFooter_BeforePrint_2 zero those totals, and the three
 * SummarySet handlers divide sums by counts. StampPaidAmt_BeforePrint builds netAmountTotal, which
 * XRLabelStampTotalAmt_BeforePrint reads, so it must run for the rows before that label prints. A
 * shared currentSummary is created, filled and appended across three handlers, and all handlers
 * but xrSubreport1_BeforePrint log exceptions to a file and carry on.
 */
using System;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;

using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using System.Resources;
using System.Data.SqlClient;
using FenraTo.Web.Reports;
using Model.MainReport;
using BLL;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractLanrorexCORPN01082024 : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// The sender must be an XRTableRow with at least fourteen cells. The row is cancelled when
        /// cell 13 is blank or parses to zero; non-numeric text there throws, so the catch logs it
        /// and the row prints unaltered.
        /// </summary>
        private void SummaryLabel_BeforePrint(object st, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(((XRTableRow)st).Cells[13].Text) && Convert.ToDouble(((XRTableRow)st).Cells[13].Text) != 0)
                {
                    // Only a nonzero cell 13 that also contains this marker changes cell 4's
                    // caption, e.g. "B : 10" becomes "LE : 10".
                    if (((XRTableRow)st).Cells[13].Text.Contains("UNREADABLE_TEXT"))
                    {
                        ((XRTableRow)st).Cells[4].Text = ((XRTableRow)st).Cells[4].Text.Replace("B :", "LE :"); ;
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                // Appends only the exception message, after a line break, to Log\Log.txt under the
                // application base directory; the handler then returns normally.
                File.AppendAllText(string.Format(@"{0}\Log\Log.txt", AppDomain.CurrentDomain.BaseDirectory), "\r\n" + ex.Message);
            }

        }

        /// <summary>
        /// Each firing adds the current row to running totals that the SummarySet handlers later
        /// divide. Rows tagged D feed c1a9bb0baef1bec082441b214f33f9faa,
        /// c6b4774bff2dba830ca0c5235f1669d77 and amountSum. Rows tagged S feed sellCount,
        /// c2cfec0f4d13c80443f50d4a9fd10add4 and amountTotal. Every row that reaches the end also
        /// feeds c45141edafc3a54b6847576e19063a431 and sumForAverage.
        /// </summary>
        private void ReportFooter_BeforePrint(object st, EventArgs e)
        {
            try
            {
                c242f301b6e7966ea1b266fbe6c2788ab++;
                object DeliveryType = GetCurrentColumnValue("DealType");
                int buycount = 0;
                int sellcount = 0;
                int count = 0;
                double buyContract = 0;
                double sellContract = 0;
                double quantity = 0;
                // TryParse leaves zero in the out variable when a column is null or not numeric,
                // so a bad value adds nothing instead of failing; the bool results are not read.
                bool _buycount = int.TryParse(Convert.ToString(GetCurrentColumnValue("BuyCount")), out buycount);
                bool _sellcount = int.TryParse(Convert.ToString(GetCurrentColumnValue("SellCount")), out sellcount);
                bool _count = int.TryParse(Convert.ToString(GetCurrentColumnValue("Count")), out count);
                bool _buyContract = double.TryParse(Convert.ToString(GetCurrentColumnValue("BuyContract")), out buyContract);
                bool _sellContract = double.TryParse(Convert.ToString(GetCurrentColumnValue("SellContract")), out sellContract);
                bool _quantity = double.TryParse(Convert.ToString(GetCurrentColumnValue("Quantity")), out quantity);
                // Any deal type other than D or S still adds to the shared count and quantity sum
                // below, so it affects charges_SummarySet but neither per-type average.
                if (DeliveryType.ToString() == "D")
                {
                    c1a9bb0baef1bec082441b214f33f9faa++;
                    c6b4774bff2dba830ca0c5235f1669d77 = c6b4774bff2dba830ca0c5235f1669d77 + buycount;
                    amountSum = amountSum + buyContract;
                }
                else if (DeliveryType.ToString() == "S")
                {
                    sellCount++;
                    c2cfec0f4d13c80443f50d4a9fd10add4 = c2cfec0f4d13c80443f50d4a9fd10add4 + sellcount;
                    amountTotal = amountTotal + sellContract;
                }
                c45141edafc3a54b6847576e19063a431 = c45141edafc3a54b6847576e19063a431 + count;
                sumForAverage = sumForAverage + quantity;
            }
            catch (Exception ex)
            {
                File.AppendAllText(string.Format(@"{0}\Log\Log.txt", AppDomain.CurrentDomain.BaseDirectory), "\r\n" + ex.Message);
            }

        }

        /// <summary>
        /// Zeroes every accumulator that ReportFooter_BeforePrint adds to, so the next run of rows
        /// starts its averages from nothing; if it is not raised between spans, totals carry over.
        /// </summary>
        private void ReportFooter_BeforePrint_1(object sender, System.EventArgs e)
        {
            try
            {
                c1a9bb0baef1bec082441b214f33f9faa = 0;
                sellCount = 0;
                c242f301b6e7966ea1b266fbe6c2788ab = 0;
                c6b4774bff2dba830ca0c5235f1669d77 = 0;
                c2cfec0f4d13c80443f50d4a9fd10add4 = 0;
                c45141edafc3a54b6847576e19063a431 = 0;
                amountSum = 0;
                amountTotal = 0;
                sumForAverage = 0;
            }
            catch (Exception ex)
            {
                File.AppendAllText(string.Format(@"{0}\Log\Log.txt", AppDomain.CurrentDomain.BaseDirectory), "\r\n" + ex.Message);
            }
        }

        private void XRLabelStampTotalAmt_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // A total of exactly zero falls to the else branch and shows "You Receiving".
                if (netAmountTotal > 0)
                {
                    c38aff2a056ccd27e6a84059c8395f18a.Text = "You Paying";
                }
                else
                {
                    c38aff2a056ccd27e6a84059c8395f18a.Text = "You Receiving";
                }

            }
            catch (Exception ex)
            {
                File.AppendAllText(string.Format(@"{0}\Log\Log.txt", AppDomain.CurrentDomain.BaseDirectory), "\r\n" + ex.Message);
            }
        }

        private void StampPaidAmt_BeforePrint(object sender, System.EventArgs e)
        {
            try
            {
                double TotalWtAmt;
                // A missing or non-numeric TotalWtAmt parses to 0 and leaves the running total
                // unchanged.
                bool _TotalWtAmt = double.TryParse(Convert.ToString(GetCurrentColumnValue("TotalWtAmt")), out TotalWtAmt);
                netAmountTotal = netAmountTotal + TotalWtAmt;
            }
            catch (Exception ex)
            {
                File.AppendAllText(string.Format(@"{0}\Log\Log.txt", AppDomain.CurrentDomain.BaseDirectory), "\r\n" + ex.Message);
            }


        }
        /// <summary>
        /// Clears netAmountTotal so the next pay-or-receive decision does not include earlier rows.
        /// </summary>
        private void ReportFooter_BeforePrint_2(object sender, System.EventArgs e)
        {
            try
            {
                netAmountTotal = 0;
            }
            catch (Exception ex)
            {
                File.AppendAllText(string.Format(@"{0}\Log\Log.txt", AppDomain.CurrentDomain.BaseDirectory), "\r\n" + ex.Message);
            }

        }

        /// <summary>
        /// Replaces the built-in summary with the mean quantity per counted item. For example,
        /// sumForAverage = -150 and a count of 3 give 50, because Math.Abs drops the sign. A zero
        /// count yields 0 instead of dividing.
        /// </summary>
        private void charges_SummarySet(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            try
            {
                if (c45141edafc3a54b6847576e19063a431 != 0)
                {
                    e.Result = Math.Abs(sumForAverage / c45141edafc3a54b6847576e19063a431);
                }
                else
                {
                    e.Result = 0;
                }
                // Setting Handled makes the report use e.Result rather than its own summary
                // calculation.
                e.Handled = true;
            }
            catch (Exception ex)
            {
                File.AppendAllText(string.Format(@"{0}\Log\Log.txt", AppDomain.CurrentDomain.BaseDirectory), "\r\n" + ex.Message);
            }
        }
        /// <summary>
        /// Averages amountTotal over c2cfec0f4d13c80443f50d4a9fd10add4, both built only from S
        /// rows; e.g. 900 over 30 gives 30.
        /// </summary>
        private void ChargesRS_SummarySet(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            try
            {
                if (c2cfec0f4d13c80443f50d4a9fd10add4 != 0)
                {
                    e.Result = Math.Abs(amountTotal / c2cfec0f4d13c80443f50d4a9fd10add4);
                }
                else
                {
                    e.Result = 0;
                }
                e.Handled = true;
            }
            catch (Exception ex)
            {
                File.AppendAllText(string.Format(@"{0}\Log\Log.txt", AppDomain.CurrentDomain.BaseDirectory), "\r\n" + ex.Message);
            }
        }
        /// <summary>
        /// Same pattern for D rows: amountSum over c6b4774bff2dba830ca0c5235f1669d77, e.g. -500
        /// over 20 gives 25.
        /// </summary>
        private void RateRS_SummarySet(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            try
            {
                if (c6b4774bff2dba830ca0c5235f1669d77 != 0)
                {
                    e.Result = Math.Abs(amountSum / c6b4774bff2dba830ca0c5235f1669d77);
                }
                else
                {
                    e.Result = 0;
                }
                e.Handled = true;
            }
            catch (Exception ex)
            {
                File.AppendAllText(string.Format(@"{0}\Log\Log.txt", AppDomain.CurrentDomain.BaseDirectory), "\r\n" + ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds the subreport source on each print. It passes the text already in seven stamp
        /// address labels, the current row's party names, PANs, stamp codes and GSTINs, the
        /// Co_BranchID parameter and the logo fields. With no try block here, exceptions leave this
        /// handler.
        /// </summary>
        private void xrSubreport1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string DORefNo = Convert.ToString(GetCurrentColumnValue("DORefNumber"));
            string ProcessId = Convert.ToString(Parameters["Co_BranchID"].Value);
            string xrLabelStampAddress = cad7a114da34096b6c0740a837768ec95.Text;
            string xrLabelStampAddress1 = cbce1fedb762b50d7296109233e6f9ade.Text;
            string xrLabelStampAddress2 = c113da7e12eb7132e4bf86f6ce9ccd24e.Text;

            string xrLabelStampAddress3 = c77c54fc84d93abe45d72783b75446a23.Text;
            string xrLabelStampAddress4 = c876d81bc5ac69f1ba46c4f42aa8c11ec.Text;
            string xrLabelStampAddress5 = ca60811d28a03502bfe33003c75e1b203.Text;
            string xrLabelStampAddress6 = c028f25f00722827d09d1beb2758d3310.Text;
            string SecondPartyPAN = Convert.ToString(GetCurrentColumnValue("SecondPartyPAN"));
            string FirstPartyPAN = Convert.ToString(GetCurrentColumnValue("FirstPartyPAN"));
            string FirstPartyName = Convert.ToString(GetCurrentColumnValue("FirstPartyName"));
            string SecondPartyName = Convert.ToString(GetCurrentColumnValue("SecondPartyName"));
            string FirstPartyStampCode = Convert.ToString(GetCurrentColumnValue("FirstPartyStampCode"));
            string SecondPartyStampCode = Convert.ToString(GetCurrentColumnValue("SecondPartyStampCode"));
            string FirstPartyGSTIN = Convert.ToString(GetCurrentColumnValue("FirstPartyGSTIN"));
            string SecondPartyGSTIN = Convert.ToString(GetCurrentColumnValue("SecondPartyGSTIN"));
            string AdditionalValue = Convert.ToString(GetCurrentColumnValue("UNREADABLE_COLUMN"));
            // DPRefNo stays empty, and the literal empty strings fill the remaining constructor
            // slots.
            string DPRefNo = string.Empty;
            string Status = Convert.ToString(GetCurrentColumnValue("tr_Status"));
            c8eea5889209249c10e5aa77ea6002d58.ReportSource = new FenraTo.Web.Reports.CommonBSEregulation(xrLabelStampAddress, xrLabelStampAddress1, xrLabelStampAddress2, xrLabelStampAddress3,
                                                      xrLabelStampAddress4, xrLabelStampAddress5, xrLabelStampAddress6, DORefNo, FirstPartyName, SecondPartyName, SecondPartyPAN, FirstPartyPAN,
                                                      FirstPartyStampCode, SecondPartyStampCode, FirstPartyGSTIN, SecondPartyGSTIN, "", "", "", "",
                                                      AdditionalValue, DPRefNo, Status, ProcessId, ComponyLogo, SignLogo, "", "");
        }

        /// <summary>
        /// Fills currentSummary from the current row and passes it, with the ledger name, quantity
        /// and stamp code, to AddToSummary.
        /// </summary>
        private void charges_BeforePrint(object sender, System.EventArgs e)
        {
            try
            {
                double QuantityRS = 0;
                // Quantity is read only when DealType contains no capital N anywhere; such rows
                // pass a quantity of 0.
                if (!GetCurrentColumnValue("DealType").ToString().Contains("N"))
                {
                    bool _SumQuantityRS = double.TryParse(Convert.ToString(GetCurrentColumnValue("Quantity")), out QuantityRS);
                }
                string LedgerName = GetCurrentColumnValue("LedgerName").ToString();
                string LegalIdType = GetCurrentColumnValue("LedgerStampCode").ToString();
                string Exchange = GetCurrentColumnValue("Exchange").ToString();
                string Product = GetCurrentColumnValue("Product").ToString();
                string ExpiryDate = GetCurrentColumnValue("ExpiryDate").ToString();
                // Exchange and Exch_BT_Product get the same text, e.g. Product A, ExpiryDate B and
                // Exchange C give "A-B-C".
                currentSummary.Exchange = string.Format("{0}-{1}-{2}", Product, ExpiryDate, Exchange);
                currentSummary.Exch_BT_Product = string.Format("{0}-{1}-{2}", Product, ExpiryDate, Exchange);
                // lstInfo must hold at least one entry; an empty list throws here, so AddToSummary
                // is skipped and the error is logged.
                currentSummary.SettleDate = lstInfo[0].SettlementDate;
                currentSummary.ServiceTaxLabel = serviceTaxLabel;

                AddToSummary(currentSummary, LedgerName, QuantityRS, LegalIdType);
            }
            catch (Exception ex)
            {
                File.AppendAllText(string.Format(@"{0}\Log\Log.txt", AppDomain.CurrentDomain.BaseDirectory), "\r\n" + ex.Message);
            }
        }

        /// <summary>
        /// Starts a fresh SummaryHelper so values set by charges_BeforePrint for one summary row do
        /// not carry into the next.
        /// </summary>
        private void SummaryRow_BeforePrint(object sender, System.EventArgs e)
        {
            try
            {
                currentSummary = new SummaryHelper();
            }
            catch (Exception ex)
            {
                File.AppendAllText(string.Format(@"{0}\Log\Log.txt", AppDomain.CurrentDomain.BaseDirectory), "\r\n" + ex.Message);
            }
        }

        private void SummaryRow_BindingDataSource(object sender, DevExpress.XtraReports.UI.TextFormatEventArgs e)
        {
            try
            {
                // Adds the shared currentSummary reference itself; if this fires more than once
                // before SummaryRow_BeforePrint replaces the object, the list holds that instance
                // repeatedly.
                summaryHelperList.Add(currentSummary);
            }
            catch (Exception ex)
            {
                File.AppendAllText(string.Format(@"{0}\Log\Log.txt", AppDomain.CurrentDomain.BaseDirectory), "\r\n" + ex.Message);
            }
        }
    }
}

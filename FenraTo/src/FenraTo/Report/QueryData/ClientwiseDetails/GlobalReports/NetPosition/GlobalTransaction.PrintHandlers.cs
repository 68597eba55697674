/*
 * Event handlers for the partial report class that adjust controls while bands print. They filter
 * a cheque sub-report, copy summary results into shared fields, compute net and difference
 * amounts, toggle label visibility, colour the closing type and suppress repeated inter-branch
 * detail rows. The handlers share state through class fields such as dblTotalRec, dblTotalPay,
 * dblNetValue, the payment totals and the row counters. Values one handler writes are read by
 * another, so the result depends on which control prints last before the reader runs.
 */
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using SolvoRa.Report;
using FenraTo.Report;
using Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BLL;

namespace FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition
{
    public partial class GlobalTransaction : ReportBase
    {
        private void SubBoardofControl_BeforePrint(object sender, CancelEventArgs e)
        {
            string strChq = XRChequeNo.Text;
            // Resetting to an empty list first means a blank cheque number, or one with no
            // matching rows, shows nothing instead of the previous cheque's rows.
            SubBoardofControl.ReportSource.DataSource = new List<CashTransactionSegSC>();
            if (!string.IsNullOrWhiteSpace(strChq))
            {
                // Both sides are trimmed and compared case-sensitively, so a stored " 123 "
                // matches a printed "123".
                chrFilteredTransList = chrTransList.Select(a => a).Where(c => c.CCHQNO.Trim().Equals(strChq.Trim())).ToList();
                // After the cheque filter every row has the same cheque number, so this keeps the
                // first row per exchange code. For example, rows NSE, NSE, BSE become NSE, BSE.
                chrFilteredTransList = chrFilteredTransList.Select(h => h).GroupBy(g => new { g.CEXCHANGECODE, g.CCHQNO }).Select(e => e.First()).ToList();
                chrFilteredTransList = chrFilteredTransList.OrderBy(a => a.CEXCHANGECODE).ToList();
                // When nothing matches, the sub-report is left with an empty data source.
                if (chrFilteredTransList.Count > 0)
                {
                    SubBoardofControl.ReportSource.DataSource = chrFilteredTransList;
                }
            }
        }

        private void BoardofGroup_BeforePrint(object sender, EventArgs e)
        {
            BoardofGroup.Visible = true;
            BoardofGroup.RepeatEveryPage = true;
        }

        private void XRBookTotalRec_PrintOnPage(object sender, TextFormatEventArgs e)
        {
            // The printed book receipt total is kept in a shared field so that
            // XRDescriptionType_BeforePrint can compare it with the payment total.
            dblTotalRec = Convert.ToDouble(e.Value);
        }

        private void XRBookTotalPay_PrintOnPage(object sender, TextFormatEventArgs e)
        {
            dblTotalPay = Convert.ToDouble(e.Value);
        }

        private void XRLedgerTotal_BeforePrint(object sender, CancelEventArgs e)
        {
            // Text longer than eight characters keeps only its last eight. For example,
            // "1234567890" becomes "34567890".
            if (XRLedgerTotal.Text.Trim() != string.Empty & XRLedgerTotal.Text.Trim().Length > 8) XRLedgerTotal.Text = XRLedgerTotal.Text.PadLeft(9).Substring(XRLedgerTotal.Text.Length - 8, 8);
        }

        private void XRSegmentTotal_BeforePrint(object sender, CancelEventArgs e)
        {
            if (XRSegmentTotal.Text.Trim() != string.Empty & XRSegmentTotal.Text.Trim().Length > 8) XRSegmentTotal.Text = XRSegmentTotal.Text.PadLeft(9).Substring(XRSegmentTotal.Text.Length - 8, 8);
        }

        private void XRBookREC_BeforePrint(object sender, CancelEventArgs e)
        {
            // When the description summary counts a single row, the book label is hidden.
            int count = Convert.ToInt16(XRDescription.Summary.GetResult());
            if (count == 1) XRLblBook.Visible = false; else XRLblBook.Visible = true;
        }

        private void XRNetValue_BeforePrint(object sender, CancelEventArgs e)
        {
            // Inter-branch output skips this calculation, and the net also needs both receipt and
            // payment texts. For example, 500 and 200 give 300, formatted with CONST_FORMATVALUE.
            if (strSegmentCode != ApplicationConstant.InterBranch)
            {
                if ((XRSegRECNetValue.Text != "" & XRSegPAYNetValue.Text != ""))
                {
                    double dblRec = Convert.ToDouble(XRSegRECNetValue.Text);
                    double dblPay = Convert.ToDouble(XRSegPAYNetValue.Text);
                    XRSegNetValue.Text = Convert.ToString(string.Format(ApplicationConstant.CONST_FORMATVALUE, dblRec - dblPay));
                }
            }
        }

        private void XRClosingNetValue_BeforePrint(object sender, CancelEventArgs e)
        {
            // Drops the positive marker from the closing net value so that only negative amounts
            // carry a sign marker.
            XRClosingNetValue.Text = XRClosingNetValue.Text.Replace(ApplicationConstant.POSITIVE, "");
        }

        private void XRDescription_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        private void XRNetValue_SummaryReset(object sender, EventArgs e)
        {
            // This runs when the net value summary restarts. A negative closing type is yellow, a
            // positive one is light green, and anything else takes the segment total's background.
            if (Convert.ToString(XRClosingType.Text) == ApplicationConstant.NEGATIVE) XRClosingType.BackColor = Color.Yellow;
            else if (Convert.ToString(XRClosingType.Text) == ApplicationConstant.POSITIVE) XRClosingType.BackColor = Color.LightGreen;
            else XRClosingType.BackColor = XRSegmentTotal.BackColor;
        }

        private void XRCashLedgerNetValue_BeforePrint(object sender, CancelEventArgs e)
        {
            // A missing book total counts as zero. For example, a receipt of "150.00" with a blank
            // payment prints "150.00".
            if ((XRLblRECBookTotal.Text != "" | XRLblPAYBookTotal.Text != ""))
            {
                double dblRec = XRLblRECBookTotal.Text != "" ? Convert.ToDouble(XRLblRECBookTotal.Text) : 0.0;
                double dblPay = XRLblPAYBookTotal.Text != "" ? Convert.ToDouble(XRLblPAYBookTotal.Text) : 0.0;
                XRCashLedgerNetValue.Text = Convert.ToString(string.Format("{0:0.00}", dblRec + dblPay));
            }
        }

        private void XRBookTotalNetValue_BeforePrint(object sender, CancelEventArgs e)
        {
            // Each transaction re-reads the same day summaries. Its book type only decides which
            // label receives the sum. Bank, cash and overdraft books write the payment label and
            // other books write the receipt label. A sum of zero or less leaves the label
            // unchanged.
            foreach (CashTransactionSegSC LSC in chrTransList)
            {
                if (LSC.CBOOKTYPECODE.Equals(ApplicationConstant.BankBook) | LSC.CBOOKTYPECODE.Equals(ApplicationConstant.CashBook) | LSC.CBOOKTYPECODE.Equals(ApplicationConstant.OverDraftBook))
                {
                    dblTotalRec = Convert.ToDouble(XRTDaySegBookRec.Summary.GetResult());
                    dblTotalPay = Convert.ToDouble(XRTDaySegBookPay.Summary.GetResult());
                    dblNetValue = dblTotalRec + dblTotalPay;
                    if (dblNetValue > 0) XRLblPAYBookTotal.Text = string.Format("{0:0.00}", dblNetValue);
                }
                else
                {
                    dblTotalRec = Convert.ToDouble(XRTDaySegBookRec.Summary.GetResult());
                    dblTotalPay = Convert.ToDouble(XRTDaySegBookPay.Summary.GetResult());
                    dblNetValue = dblTotalRec + dblTotalPay;
                    if (dblNetValue > 0) XRLblRECBookTotal.Text = string.Format("{0:0.00}", dblNetValue);
                }
            }
        }

        private void XRLogoType_BeforePrint(object sender, CancelEventArgs e)
        {
            dblTotalRec = Convert.ToDouble(XRTDaySegBookRec.Summary.GetResult());
            dblTotalPay = Convert.ToDouble(XRTDaySegBookPay.Summary.GetResult());
            dblNetValue = dblTotalRec - dblTotalPay;
            // The label shows the absolute difference. For example, receipts 100 and payments 300
            // give -200, which prints as 200. An equal pair leaves the label untouched.
            if (dblNetValue < 0.0) dblNetValue = (dblNetValue * -1);
            if (dblNetValue > 0) XRTDayBookNetValue.Text = string.Format("{0:0.00}", dblNetValue);
        }

        private void XRDescriptionType_BeforePrint(object sender, CancelEventArgs e)
        {
            // Reads the totals last stored by the other handlers. When they are equal, the type
            // label keeps its previous text.
            if (dblTotalRec > dblTotalPay) XRDlbType.Text = ApplicationConstant.POSITIVE;
            if (dblTotalRec < dblTotalPay) XRDlbType.Text = ApplicationConstant.NEGATIVE;
        }

        private void XRChqNos_BeforePrint(object sender, CancelEventArgs e)
        {
            if (strSegmentCode == ApplicationConstant.InterBranch)
            {
                // Inter-branch running totals are kept per credit ledger code and restart whenever
                // the code differs from the previous row. For example, rows L1 100, L1 50 and L2
                // 20 end with 20. A ledger that reappears later starts again from zero.
                string strLegerCode = String.Format("{0}", GetCurrentColumnValue("CCRLEDGERCODE"));
                if (strLegerCode != strRecLedger)
                {
                    strRecLedger = strLegerCode;
                    dblRECTotalLedgerPayments = 0.0;
                }
                dblRECTotalLedgerPayments += Convert.ToDouble(GetCurrentColumnValue("NNETTRFAMT"));
                // The payment running total uses the same ledger column and amount column as the
                // receipt total, so both accumulate the same values.
                string strLegerCodePAY = String.Format("{0}", GetCurrentColumnValue("CCRLEDGERCODE"));
                if (strLegerCodePAY != strPayLedger)
                {
                    strPayLedger = strLegerCodePAY;
                    dblPAYTotalLedgerPayments = 0.0;
                }
                dblPAYTotalLedgerPayments += Convert.ToDouble(GetCurrentColumnValue("NNETTRFAMT"));
            }
        }

        private void XRBookType_BeforePrint(object sender, CancelEventArgs e)
        {

        }

        private void XRLedgerName_BeforePrint(object sender, CancelEventArgs e)
        {
            if (strSegmentCode == ApplicationConstant.LedgerCode)
            {
                // The ledger count label shows only when the counter is above one. The counter is
                // then reset to zero for the next group.
                if (lngCountLedgerName > 1) XRLedgerCount.Visible = true;
                else XRLedgerCount.Visible = false;
                lngCountLedgerName = 0;
            }
        }

        private void XRPay_BeforePrint(object sender, CancelEventArgs e)
        {

        }

        private void XRRec_BeforePrint(object sender, CancelEventArgs e)
        {

        }

        private void XRSpanPayPrc_BeforePrint(object sender, CancelEventArgs e)
        {
            // Payment rows are counted since the last reset made by XRSpanRecPrc_BeforePrint. The
            // first row hides the separator or ledger count label, and the second and later rows
            // show it. Inter-branch output uses XRPayLine, and the other segments use
            // XRLedgerCount.
            if (strSegmentCode == ApplicationConstant.LedgerCode | strSegmentCode == ApplicationConstant.CashBank | strSegmentCode == ApplicationConstant.InterBranch)
            {
                lngTotalPayments++;
                if (lngTotalPayments > 1)
                {
                    if (strSegmentCode == ApplicationConstant.InterBranch) XRPayLine.Visible = true; else XRLedgerCount.Visible = true;
                }
                else
                {
                    if (strSegmentCode == ApplicationConstant.InterBranch) XRPayLine.Visible = false; else XRLedgerCount.Visible = false;
                }
            }
        }
        private void XRSpanRecPrc_BeforePrint(object sender, CancelEventArgs e)
        {
            if (strSegmentCode == ApplicationConstant.LedgerCode | strSegmentCode == ApplicationConstant.CashBank | strSegmentCode == ApplicationConstant.InterBranch)
            {
                // Restarts the payment count so that the next payment row counts as the first.
                lngTotalPayments = 0;
            }
        }
        private void XRPaymentTotal_SummaryReset(object sender, EventArgs e)
        {
        }
        private void XRNetPayment_SummaryRowChanged(object sender, EventArgs e)
        {
            // Recomputed on every summary row change from the running totals built in the payment
            // handlers.
            dblNetTotalPayments = dblPAYTotalPayments + dblRECTotalPayments;
        }
        private void XRPaiedREC_BeforePrint(object sender, CancelEventArgs e)
        {
        }
        private void XRPaiedPAY_BeforePrint(object sender, CancelEventArgs e)
        {
            // Each print of the paid payment cell adds that row's bill amount to the payment
            // running total.
            dblPAYTotalPayments += Convert.ToDouble(GetCurrentColumnValue(ApplicationConstant.MSG_BILLAMOUNT));
        }
        private void XRSpanPayment_BeforePrint(object sender, CancelEventArgs e)
        {
            // Ledger-code runs skip this handler. CONST_PAY rows add to the receipt total and
            // CONST_RECEIPT rows add to the payment total. Both branches bind XRPaiedREC's text to
            // the bill amount in FORMATVALUE format. Rows with any other debit or credit value add
            // nothing.
            if (objClientParameter.OptionType != ApplicationConstant.LedgerCode)
            {
                if (GetCurrentColumnValue(ApplicationConstant.MSGDRCR).ToString() == ApplicationConstant.CONST_PAY)
                {
                    XRPaiedREC.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, ApplicationConstant.MSG_BILLAMOUNT, ApplicationConstant.FORMATVALUE) });
                    dblRECTotalPayments += Convert.ToDouble(GetCurrentColumnValue(ApplicationConstant.MSG_BILLAMOUNT));
                }
                else if (GetCurrentColumnValue(ApplicationConstant.MSGDRCR).ToString() == ApplicationConstant.CONST_RECEIPT)
                {
                    XRPaiedREC.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, ApplicationConstant.MSG_BILLAMOUNT, ApplicationConstant.FORMATVALUE) });
                    dblPAYTotalPayments += Convert.ToDouble(GetCurrentColumnValue(ApplicationConstant.MSG_BILLAMOUNT));
                }
            }
        }
        private void XRSpanPayment_SummaryReset(object sender, EventArgs e)
        {
        }
        private void XrCashChq_BeforePrint(object sender, CancelEventArgs e)
        {

        }
        private void XrSubReportDetail_BeforePrint(object sender, CancelEventArgs e)
        {
            // RowCount is captured before any row is cancelled below.
            lngRowCount = RowCount;
            if (strSegmentCode == ApplicationConstant.InterBranch)
            {
                // Inter-branch rows are keyed by transaction date, bill reference and ISIN code
                // joined together. Only a row whose key repeats the one directly before it is
                // hidden. For example, keys A, A, B print the first A, cancel the second, then see
                // B differ, clear the flag and print B. Keys that repeat with another key in
                // between are not suppressed.
                if (bln_Addvalue & (strOldTranDt != String.Format("{0}{1}{2}", GetCurrentColumnValue(ApplicationConstant.MSG_TRANSACTIONDATE), GetCurrentColumnValue(ApplicationConstant.MSG_BILLREFERENCENO), GetCurrentColumnValue(ApplicationConstant.MSG_DEMATISINCODE)))) bln_Addvalue = false;
                if (!bln_Addvalue)
                {
                    bln_Addvalue = true;
                    strOldTranDt = String.Format("{0}{1}{2}", GetCurrentColumnValue(ApplicationConstant.MSG_TRANSACTIONDATE), GetCurrentColumnValue(ApplicationConstant.MSG_BILLREFERENCENO), GetCurrentColumnValue(ApplicationConstant.MSG_DEMATISINCODE));
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

    }
}

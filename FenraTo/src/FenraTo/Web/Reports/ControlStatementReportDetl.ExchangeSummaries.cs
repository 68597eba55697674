/*
 * Supplies the values and on-screen text for a set of DevExpress report summary cells and
 * reformats a row of currency cells just before they print. Each SummaryGetResult handler hands a
 * class field (lnFirstExch, lnMarginAmt and so on) to the summary as its result and also writes
 * that number into an ExceptionIIIZalvaria cell. Each PrintOnPage handler rewrites a CurrencyIII
 * cell's own text. The handlers only read the ln* fields and lcIgnoreDecimal, so those fields must
 * hold their final values before the report asks for summary results or prints these cells. When
 * lcIgnoreDecimal equals "1", every number is shown with exactly two decimals; otherwise the
 * default double form is used.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using System.Web;
using SolvoRa.Report;

using DevExpress.XtraReports.Parameters;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using System.Data.SqlClient;

namespace FenraTo.Web.Reports
{
    public partial class ControlStatementReportDetl : ReportBase
    {
        /// <summary>
        /// Runs when the summary bound to this handler needs its value, and returns lnFirstExch in
        /// place of anything DevExpress would total from the rows.
        /// </summary>
        private void XrTableCell19_ExceptionIIIZalvaria_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            // The result comes straight from the field, so the summary shows whatever running
            // total the class has built, not a sum over the bound data.
            e.Result = this.lnFirstExch;

            // The value "1" selects fixed two-decimal output, for example 1234.5 becomes "1234.50"
            // and 7 becomes "7.00"; any other value, including null, takes the else branch.
            if (lcIgnoreDecimal == "1")
            {
                XrTableCell19_ExceptionIIIZalvaria.Text = string.Format("{0:0.00}", Convert.ToDouble(lnFirstExch.ToString().Trim() == string.Empty ? "" + lnFirstExch.ToString() : lnFirstExch.ToString()));
            }
            else
            {
                // "{0}" uses the default double text, so 1234.5 stays "1234.5" and 7 stays "7"
                // with no trailing zeros.
                XrTableCell19_ExceptionIIIZalvaria.Text = string.Format("{0}", Convert.ToDouble(lnFirstExch.ToString().Trim() == string.Empty ? "" + lnFirstExch.ToString() : lnFirstExch.ToString()));
            }

            // Setting Handled tells DevExpress to keep the Result set above instead of computing
            // its own summary value.
            e.Handled = true;
        }

        /// <summary>
        /// This handler is named for cell 20, but it writes its text into cell 28, so renaming
        /// either cell means changing this body too.
        /// </summary>
        private void XrTableCell20_ExceptionIIIZalvaria_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            e.Result = this.lnSecondExch;
            if (lcIgnoreDecimal == "1")
            {
                XrTableCell28_ExceptionIIIZalvaria.Text = string.Format("{0:0.00}", Convert.ToDouble(lnSecondExch.ToString().Trim() == string.Empty ? "" + lnSecondExch.ToString() : lnSecondExch.ToString()));
            }
            else
            {
                XrTableCell28_ExceptionIIIZalvaria.Text = string.Format("{0}", Convert.ToDouble(lnSecondExch.ToString().Trim() == string.Empty ? "" + lnSecondExch.ToString() : lnSecondExch.ToString()));
            }

            e.Handled = true;
        }

        /// <summary>
        /// The handler is named for cell 21 and writes cell 29, with lnThirdExch as the summary
        /// result.
        /// </summary>
        private void XrTableCell21_ExceptionIIIZalvaria_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            e.Result = this.lnThirdExch;
            if (lcIgnoreDecimal == "1")
            {
                XrTableCell29_ExceptionIIIZalvaria.Text = string.Format("{0:0.00}", Convert.ToDouble(lnThirdExch.ToString().Trim() == string.Empty ? "" + lnThirdExch.ToString() : lnThirdExch.ToString()));
            }
            else
            {
                XrTableCell29_ExceptionIIIZalvaria.Text = string.Format("{0}", Convert.ToDouble(lnThirdExch.ToString().Trim() == string.Empty ? "" + lnThirdExch.ToString() : lnThirdExch.ToString()));
            }

            e.Handled = true;
        }

        /// <summary>
        /// The handler is named for cell 22 and writes cell 27, with lnFourthExch as the summary
        /// result.
        /// </summary>
        private void XrTableCell22_ExceptionIIIZalvaria_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            e.Result = this.lnFourthExch;
            if (lcIgnoreDecimal == "1")
            {
                XrTableCell27_ExceptionIIIZalvaria.Text = string.Format("{0:0.00}", Convert.ToDouble(lnFourthExch.ToString().Trim() == string.Empty ? "" + lnFourthExch.ToString() : lnFourthExch.ToString()));
            }
            else
            {
                XrTableCell27_ExceptionIIIZalvaria.Text = string.Format("{0}", Convert.ToDouble(lnFourthExch.ToString().Trim() == string.Empty ? "" + lnFourthExch.ToString() : lnFourthExch.ToString()));
            }

            e.Handled = true;
        }

        /// <summary>
        /// The handler is named for cell 23 and writes cell 30, with lnFifthExch as the summary
        /// result.
        /// </summary>
        private void XrTableCell23_ExceptionIIIZalvaria_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            e.Result = this.lnFifthExch;
            if (lcIgnoreDecimal == "1")
            {
                XrTableCell30_ExceptionIIIZalvaria.Text = string.Format("{0:0.00}", Convert.ToDouble(lnFifthExch.ToString().Trim() == string.Empty ? "" + lnFifthExch.ToString() : lnFifthExch.ToString()));
            }
            else
            {
                XrTableCell30_ExceptionIIIZalvaria.Text = string.Format("{0}", Convert.ToDouble(lnFifthExch.ToString().Trim() == string.Empty ? "" + lnFifthExch.ToString() : lnFifthExch.ToString()));
            }

            e.Handled = true;
        }

        /// <summary>
        /// The handler is named for cell 24 and writes the Exception cell 26. The handler named for
        /// cell 26 further down writes cell 32 instead, so the two numbers do not refer to the same
        /// cell.
        /// </summary>
        private void XrTableCell24_ExceptionIIIZalvaria_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            e.Result = this.lnSixthExch;
            if (lcIgnoreDecimal == "1")
            {
                XrTableCell26_ExceptionIIIZalvaria.Text = string.Format("{0:0.00}", Convert.ToDouble(lnSixthExch.ToString().Trim() == string.Empty ? "" + lnSixthExch.ToString() : lnSixthExch.ToString()));
            }
            else
            {
                XrTableCell26_ExceptionIIIZalvaria.Text = string.Format("{0}", Convert.ToDouble(lnSixthExch.ToString().Trim() == string.Empty ? "" + lnSixthExch.ToString() : lnSixthExch.ToString()));
            }

            e.Handled = true;
        }

        /// <summary>
        /// The handler is named for cell 25 and writes cell 31, with lnOtherExch as the summary
        /// result.
        /// </summary>
        private void XrTableCell25_ExceptionIIIZalvaria_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            e.Result = this.lnOtherExch;
            if (lcIgnoreDecimal == "1")
            {
                XrTableCell31_ExceptionIIIZalvaria.Text = string.Format("{0:0.00}", Convert.ToDouble(lnOtherExch.ToString().Trim() == string.Empty ? "" + lnOtherExch.ToString() : lnOtherExch.ToString()));
            }
            else
            {
                XrTableCell31_ExceptionIIIZalvaria.Text = string.Format("{0}", Convert.ToDouble(lnOtherExch.ToString().Trim() == string.Empty ? "" + lnOtherExch.ToString() : lnOtherExch.ToString()));
            }
            e.Handled = true;
        }

        /// <summary>
        /// The handler is named for cell 26 and writes cell 32, with lnFinalExch as the summary
        /// result.
        /// </summary>
        private void XrTableCell26_ExceptionIIIZalvaria_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            e.Result = this.lnFinalExch;
            if (lcIgnoreDecimal == "1")
            {
                XrTableCell32_ExceptionIIIZalvaria.Text = string.Format("{0:0.00}", Convert.ToDouble(lnFinalExch.ToString().Trim() == string.Empty ? "" + lnFinalExch.ToString() : lnFinalExch.ToString()));
            }
            else
            {
                XrTableCell32_ExceptionIIIZalvaria.Text = string.Format("{0}", Convert.ToDouble(lnFinalExch.ToString().Trim() == string.Empty ? "" + lnFinalExch.ToString() : lnFinalExch.ToString()));
            }
            e.Handled = true;
        }

        /// <summary>
        /// From here on, the handlers for cells 4, 12, 17, 18 and 33 write the same cell their name
        /// refers to, using the margin, collateral, span and overall fields.
        /// </summary>
        private void XrTableCell4_ExceptionIIIZalvaria_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            e.Result = this.lnMarginAmt;
            if (lcIgnoreDecimal == "1")
            {
                XrTableCell4_ExceptionIIIZalvaria.Text = string.Format("{0:0.00}", Convert.ToDouble(lnMarginAmt.ToString().Trim() == string.Empty ? "" + lnMarginAmt.ToString() : lnMarginAmt.ToString()));
            }
            else
            {
                XrTableCell4_ExceptionIIIZalvaria.Text = string.Format("{0}", Convert.ToDouble(lnMarginAmt.ToString().Trim() == string.Empty ? "" + lnMarginAmt.ToString() : lnMarginAmt.ToString()));
            }
            e.Handled = true;
        }

        /// <summary>
        /// Returns lnCollaterals as the result and shows it in cell 12, with the same two-decimal
        /// rule.
        /// </summary>
        private void XrTableCell12_ExceptionIIIZalvaria_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            e.Result = this.lnCollaterals;
            if (lcIgnoreDecimal == "1")
            {
                XrTableCell12_ExceptionIIIZalvaria.Text = string.Format("{0:0.00}", Convert.ToDouble(lnCollaterals.ToString().Trim() == string.Empty ? "" + lnCollaterals.ToString() : lnCollaterals.ToString()));
            }
            else
            {
                XrTableCell12_ExceptionIIIZalvaria.Text = string.Format("{0}", Convert.ToDouble(lnCollaterals.ToString().Trim() == string.Empty ? "" + lnCollaterals.ToString() : lnCollaterals.ToString()));
            }
            e.Handled = true;
        }

        /// <summary>
        /// Returns lnSpanReq as the result and shows it in cell 17.
        /// </summary>
        private void XrTableCell17_ExceptionIIIZalvaria_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            e.Result = this.lnSpanReq;
            if (lcIgnoreDecimal == "1")
            {
                XrTableCell17_ExceptionIIIZalvaria.Text = string.Format("{0:0.00}", Convert.ToDouble(lnSpanReq.ToString().Trim() == string.Empty ? "" + lnSpanReq.ToString() : lnSpanReq.ToString()));
            }
            else
            {
                XrTableCell17_ExceptionIIIZalvaria.Text = string.Format("{0}", Convert.ToDouble(lnSpanReq.ToString().Trim() == string.Empty ? "" + lnSpanReq.ToString() : lnSpanReq.ToString()));
            }
            e.Handled = true;
        }

        /// <summary>
        /// Returns lnOverall as the result and shows it in cell 18.
        /// </summary>
        private void XrTableCell18_ExceptionIIIZalvaria_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            e.Result = this.lnOverall;
            if (lcIgnoreDecimal == "1")
            {
                XrTableCell18_ExceptionIIIZalvaria.Text = string.Format("{0:0.00}", Convert.ToDouble(lnOverall.ToString().Trim() == string.Empty ? "" + lnOverall.ToString() : lnOverall.ToString()));
            }
            else
            {
                XrTableCell18_ExceptionIIIZalvaria.Text = string.Format("{0}", Convert.ToDouble(lnOverall.ToString().Trim() == string.Empty ? "" + lnOverall.ToString() : lnOverall.ToString()));
            }
            e.Handled = true;
        }

        /// <summary>
        /// Returns lnWOSpan as the result and shows it in cell 33, the last of the summary
        /// handlers.
        /// </summary>
        private void XrTableCell33_ExceptionIIIZalvaria_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            e.Result = this.lnWOSpan;
            if (lcIgnoreDecimal == "1")
            {
                XrTableCell33_ExceptionIIIZalvaria.Text = string.Format("{0:0.00}", Convert.ToDouble(lnWOSpan.ToString().Trim() == string.Empty ? "" + lnWOSpan.ToString() : lnWOSpan.ToString()));
            }
            else
            {
                XrTableCell33_ExceptionIIIZalvaria.Text = string.Format("{0}", Convert.ToDouble(lnWOSpan.ToString().Trim() == string.Empty ? "" + lnWOSpan.ToString() : lnWOSpan.ToString()));
            }
            e.Handled = true;
        }

        /// <summary>
        /// This handler is named after the Exception cell 19, but it reformats the Currency cell
        /// 19. It runs just before that cell is placed on a page, so it sees the text already bound
        /// or set for the cell.
        /// </summary>
        private void XrTableCell19_ExceptionIIIZalvaria_PrintOnPage(object sender, CancelEventArgs e)
        {
            // When the flag is not "1", the text is left exactly as bound. e.Cancel is never set,
            // so the cell always prints.
            if (lcIgnoreDecimal == "1")
            {
                XrTableCell19_CurrencyIIIZalvaria.Text = string.Format("{0:0.00}", Convert.ToDouble(XrTableCell19_CurrencyIIIZalvaria.Text.ToString().Trim() == string.Empty ? "" + XrTableCell19_CurrencyIIIZalvaria.Text : XrTableCell19_CurrencyIIIZalvaria.Text.ToString()));
            }

        }

        /// <summary>
        /// Same two-decimal rewrite for Currency cell 28, triggered by that cell's own print event.
        /// </summary>
        private void XrTableCell28_CurrencyIIIZalvaria_PrintOnPage(object sender, CancelEventArgs e)
        {
            if (lcIgnoreDecimal == "1")
            {
                XrTableCell28_CurrencyIIIZalvaria.Text = string.Format("{0:0.00}", Convert.ToDouble(XrTableCell28_CurrencyIIIZalvaria.Text.ToString().Trim() == string.Empty ? "" + XrTableCell28_CurrencyIIIZalvaria.Text : XrTableCell28_CurrencyIIIZalvaria.Text.ToString()));
            }
        }

        /// <summary>
        /// Same two-decimal rewrite for Currency cell 29.
        /// </summary>
        private void XrTableCell29_CurrencyIIIZalvaria_PrintOnPage(object sender, CancelEventArgs e)
        {
            if (lcIgnoreDecimal == "1")
            {
                XrTableCell29_CurrencyIIIZalvaria.Text = string.Format("{0:0.00}", Convert.ToDouble(XrTableCell29_CurrencyIIIZalvaria.Text.ToString().Trim() == string.Empty ? "" + XrTableCell29_CurrencyIIIZalvaria.Text : XrTableCell29_CurrencyIIIZalvaria.Text.ToString()));
            }
        }

        /// <summary>
        /// This cell's name has no Zalvaria suffix, unlike its neighbours; the event wiring must
        /// use this exact name.
        /// </summary>
        private void XrTableCell27_CurrencyIII_PrintOnPage(object sender, CancelEventArgs e)
        {
            // Same flag test and two-decimal rewrite as the other Currency cells.
            if (lcIgnoreDecimal == "1")
            {
                XrTableCell27_CurrencyIII.Text = string.Format("{0:0.00}", Convert.ToDouble(XrTableCell27_CurrencyIII.Text.ToString().Trim() == string.Empty ? "" + XrTableCell27_CurrencyIII.Text : XrTableCell27_CurrencyIII.Text.ToString()));
            }
        }

        /// <summary>
        /// Same two-decimal rewrite for Currency cell 30.
        /// </summary>
        private void XrTableCell30_CurrencyIIIZalvaria_PrintOnPage(object sender, CancelEventArgs e)
        {
            if (lcIgnoreDecimal == "1")
            {
                XrTableCell30_CurrencyIIIZalvaria.Text = string.Format("{0:0.00}", Convert.ToDouble(XrTableCell30_CurrencyIIIZalvaria.Text.ToString().Trim() == string.Empty ? "" + XrTableCell30_CurrencyIIIZalvaria.Text : XrTableCell30_CurrencyIIIZalvaria.Text.ToString()));
            }
        }

        /// <summary>
        /// Same two-decimal rewrite for Currency cell 26. This is a different control from the
        /// Exception cell 26 that a summary handler above writes.
        /// </summary>
        private void XrTableCell26_CurrencyIIIZalvaria_PrintOnPage(object sender, CancelEventArgs e)
        {
            if (lcIgnoreDecimal == "1")
            {
                XrTableCell26_CurrencyIIIZalvaria.Text = string.Format("{0:0.00}", Convert.ToDouble(XrTableCell26_CurrencyIIIZalvaria.Text.ToString().Trim() == string.Empty ? "" + XrTableCell26_CurrencyIIIZalvaria.Text : XrTableCell26_CurrencyIIIZalvaria.Text.ToString()));
            }
        }

        /// <summary>
        /// Same two-decimal rewrite for Currency cell 31.
        /// </summary>
        private void XrTableCell31_CurrencyIIIZalvaria_PrintOnPage(object sender, CancelEventArgs e)
        {
            if (lcIgnoreDecimal == "1")
            {
                XrTableCell31_CurrencyIIIZalvaria.Text = string.Format("{0:0.00}", Convert.ToDouble(XrTableCell31_CurrencyIIIZalvaria.Text.ToString().Trim() == string.Empty ? "" + XrTableCell31_CurrencyIIIZalvaria.Text : XrTableCell31_CurrencyIIIZalvaria.Text.ToString()));
            }
        }

        /// <summary>
        /// Same two-decimal rewrite for Currency cell 32, the last of the currency row.
        /// </summary>
        private void XrTableCell32_CurrencyIIIZalvaria_PrintOnPage(object sender, CancelEventArgs e)
        {
            if (lcIgnoreDecimal == "1")
            {
                XrTableCell32_CurrencyIIIZalvaria.Text = string.Format("{0:0.00}", Convert.ToDouble(XrTableCell32_CurrencyIIIZalvaria.Text.ToString().Trim() == string.Empty ? "" + XrTableCell32_CurrencyIIIZalvaria.Text : XrTableCell32_CurrencyIIIZalvaria.Text.ToString()));
            }
        }
    }
}

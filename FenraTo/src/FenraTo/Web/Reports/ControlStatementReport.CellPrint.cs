/*
 * Formats and totals the numeric cells of a DevExpress control statement report, driven by one
 * shared string flag, lcIgnoreDecimal. When the flag is "1", numbers print as whole numbers with
 * thousands separators; any other value prints two decimals. Summary ParseValue handlers add each
 * row's column value to running fields (lnOverall, lnLogicalStck, lnPoaStck), and the matching
 * SummaryGetResult handlers hand those fields back as the summary result. Page-aware BeforePrint
 * handlers copy running fields into total cells on every page but the first. The other BeforePrint
 * handlers re-parse a cell's bound text and reprint it without decimals.
 */
using DevExpress.XtraReports.UI;
using SolvoRa.Report;
using System;

namespace FenraTo.Web.Reports
{
    public partial class ControlStatementReport : ReportBase
    {
        /// <summary>
        /// Runs once per row feeding this cell's summary; the sum collects in lnOverall, which
        /// xrTableCell40_BeforePrint prints on later pages.
        /// </summary>
        private void xrTableCell18_Summary_ParseValue(object sender, EventArgs e)
        {
            if (lcIgnoreDecimal == "1")
            {
                // Whole-number mode floors each value before adding it, so 12.7 adds 12 and -12.3
                // adds -13. A null column value converts to 0.
                lnOverall = lnOverall + Convert.ToInt64(Math.Floor(Convert.ToDouble(GetCurrentColumnValue("tnOverallIL"))));
            }
            else
            {
                // Otherwise the full value is added, so rows of 1.25 and 2.5 leave the total 3.75
                // higher.
                lnOverall = lnOverall + Convert.ToDouble(GetCurrentColumnValue("tnOverallIL"));
            }
        }

        /// <summary>
        /// Prints lnFinalExch using the same decimal rule as the other total cells; that field is
        /// not filled anywhere in this file.
        /// </summary>
        private void xrTableCell18_BeforePrint(object sender, PrintOnPageEventArgs e)
        {
            // PageIndex is zero-based, so only the first page is skipped, and there the cell keeps
            // the text it already had.
            if (e.PageIndex != 0)
            {
                if (lcIgnoreDecimal == "1")
                {
                    // The custom format rounds rather than floors, so 1234567.89 prints as
                    // 1,234,568. Separators follow the current culture.
                    xrTableCell18.Text = string.Format("{0:#,##0}", lnFinalExch);
                }
                else
                {
                    // With two decimals, 1234567.891 prints as 1,234,567.89.
                    xrTableCell18.Text = string.Format("{0:#,##0.00}", lnFinalExch);
                }
            }
        }

        /// <summary>
        /// Same page rule and formatting as xrTableCell18, applied to lnMarginAmt.
        /// </summary>
        private void xrTableCell29_BeforePrint(object sender, PrintOnPageEventArgs e)
        {
            if (e.PageIndex != 0)
            {
                if (lcIgnoreDecimal == "1")
                {
                    xrTableCell29.Text = string.Format("{0:#,##0}", lnMarginAmt);
                }
                else
                {
                    xrTableCell29.Text = string.Format("{0:#,##0.00}", lnMarginAmt);
                }
            }
        }

        /// <summary>
        /// Same page rule and formatting, applied to lnCollaterals.
        /// </summary>
        private void xrTableCell17_BeforePrint(object sender, PrintOnPageEventArgs e)
        {
            if (e.PageIndex != 0)
            {
                if (lcIgnoreDecimal == "1")
                {
                    xrTableCell17.Text = string.Format("{0:#,##0}", lnCollaterals);
                }
                else
                {
                    xrTableCell17.Text = string.Format("{0:#,##0.00}", lnCollaterals);
                }
            }
        }

        /// <summary>
        /// Prints the lnLogicalStck total accumulated by xrTableCell44_Summary_ParseValue.
        /// </summary>
        private void xrTableCell37_BeforePrint(object sender, PrintOnPageEventArgs e)
        {
            if (e.PageIndex != 0) 
            {
                if (lcIgnoreDecimal == "1")
                {
                    xrTableCell37.Text = string.Format("{0:#,##0}", lnLogicalStck);
                }
                else
                {
                    xrTableCell37.Text = string.Format("{0:#,##0.00}", lnLogicalStck);
                }
            }
        }


        /// <summary>
        /// Prints the lnPoaStck total accumulated by xrTableCell46_Summary_ParseValue.
        /// </summary>
        private void xrTableCell38_BeforePrint(object sender, PrintOnPageEventArgs e)
        {
            if (e.PageIndex != 0)
            {
                if (lcIgnoreDecimal == "1")
                {
                    xrTableCell38.Text = string.Format("{0:#,##0}", lnPoaStck);
                }
                else
                {
                    xrTableCell38.Text = string.Format("{0:#,##0.00}", lnPoaStck);
                }
            }
        }

        /// <summary>
        /// Same page rule and formatting, applied to lnSpanReq.
        /// </summary>
        private void xrTableCell39_BeforePrint(object sender, PrintOnPageEventArgs e)
        {
            if (e.PageIndex != 0) 
            {
                if (lcIgnoreDecimal == "1")
                {
                    xrTableCell39.Text = string.Format("{0:#,##0}", lnSpanReq);
                }
                else
                {
                    xrTableCell39.Text = string.Format("{0:#,##0.00}", lnSpanReq);
                }
            }
        }

        /// <summary>
        /// Prints the lnOverall total accumulated by xrTableCell18_Summary_ParseValue.
        /// </summary>
        private void xrTableCell40_BeforePrint(object sender, PrintOnPageEventArgs e)
        {
            if (e.PageIndex != 0) 
            {
                if (lcIgnoreDecimal == "1")
                {
                    xrTableCell40.Text = string.Format("{0:#,##0}", lnOverall);
                }
                else
                {
                    xrTableCell40.Text = string.Format("{0:#,##0.00}", lnOverall);
                }
            }
        }

        private void xrLabel49_BeforePrint(object sender, PrintOnPageEventArgs e)
        { 
            // On pages after the first, the label shows the responsible name and the company
            // joined by " - ". On the first page it is cleared.
            if (e.PageIndex != 0) 
            {
                xrLabel49.Text = lcRespName + " - " + lcCompanyName;
            }
            else
            {
                xrLabel49.Text = "";
            }
        }

        private void xrTableCell73_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Reformats text already bound to the cell; it changes the text only in whole-number mode,
        /// and otherwise the bound formatting stays.
        /// </summary>
        private void xrTableCell45_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (lcIgnoreDecimal == "1")
            {
                this.xrTableCell45.Text = string.Format("{0:#,##0}", Convert.ToDouble(xrTableCell45.Text.ToString().Trim() == string.Empty ? "0" + xrTableCell45.Text : xrTableCell45.Text));
            }
        }

        /// <summary>
        /// Same blank-to-zero, whole-number reformat as xrTableCell45.
        /// </summary>
        private void xrTableCell42_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (lcIgnoreDecimal == "1")
            {
                this.xrTableCell42.Text = string.Format("{0:#,##0}", Convert.ToDouble(xrTableCell42.Text.ToString().Trim() == string.Empty ? "0" + xrTableCell42.Text : xrTableCell42.Text));
            }
        }

        private void xrTableCell47_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (lcIgnoreDecimal == "1")
            {
                this.xrTableCell47.Text = string.Format("{0:#,##0}", Convert.ToDouble(xrTableCell47.Text.ToString().Trim() == string.Empty ? "0" + xrTableCell47.Text : xrTableCell47.Text));
            }
        }

        private void xrTableCell59_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (lcIgnoreDecimal == "1")
            {
                this.xrTableCell59.Text = string.Format("{0:#,##0}", Convert.ToDouble(xrTableCell59.Text.ToString().Trim() == string.Empty ? "0" + xrTableCell59.Text : xrTableCell59.Text));
            }
        }

        /// <summary>
        /// Same whole-number reformat, applied to xrTableCell92.
        /// </summary>
        private void xrTableCell92_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        { 
            if (lcIgnoreDecimal == "1")
            {
                this.xrTableCell92.Text = string.Format("{0:#,##0}", Convert.ToDouble(xrTableCell92.Text.ToString().Trim() == string.Empty ? "0" + xrTableCell92.Text : xrTableCell92.Text));
            }
        }

        private void xrTableCell100_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (lcIgnoreDecimal == "1")
            {
                this.xrTableCell100.Text = string.Format("{0:#,##0}", Convert.ToDouble(xrTableCell100.Text.ToString().Trim() == string.Empty ? "0" + xrTableCell100.Text : xrTableCell100.Text));
            }
        }

        private void xrTableCell48_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (lcIgnoreDecimal == "1")
            {
                this.xrTableCell48.Text = string.Format("{0:#,##0}", Convert.ToDouble(xrTableCell48.Text.ToString().Trim() == string.Empty ? "0" + xrTableCell48.Text : xrTableCell48.Text));
            }
        }

        private void xrTableCell60_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (lcIgnoreDecimal == "1")
            {
                this.xrTableCell60.Text = string.Format("{0:#,##0}", Convert.ToDouble(xrTableCell60.Text.ToString().Trim() == string.Empty ? "0" + xrTableCell60.Text : xrTableCell60.Text));
            }
        }

        private void xrTableCell93_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (lcIgnoreDecimal == "1")
            {
                this.xrTableCell93.Text = string.Format("{0:#,##0}", Convert.ToDouble(xrTableCell93.Text.ToString().Trim() == string.Empty ? "0" + xrTableCell93.Text : xrTableCell93.Text));
            }
        }

        /// <summary>
        /// Same whole-number reformat, applied to xrTableCell101.
        /// </summary>
        private void xrTableCell101_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (lcIgnoreDecimal == "1")
            {
                this.xrTableCell101.Text = string.Format("{0:#,##0}", Convert.ToDouble(xrTableCell101.Text.ToString().Trim() == string.Empty ? "0" + xrTableCell101.Text : xrTableCell101.Text));
            }
        }

        private void GroupFooter1_AfterPrint(object sender, EventArgs e)
        {
        }

        private void xrLabel11_BeforePrint(object sender, PrintOnPageEventArgs e)
        {
            // Hides the label when the second page (index 1) prints; the first page still shows
            // it.
            if (e.PageIndex == 1)
            {
                xrLabel11.Visible = false;
            }
        }

        /// <summary>
        /// Builds lnLogicalStck one row at a time from logicalStck1 for the summary in
        /// xrTableCell44_SummaryGetResult.
        /// </summary>
        private void xrTableCell44_Summary_ParseValue(object sender, EventArgs e)
        {
            if (lcIgnoreDecimal == "1")
            {
                // Floors before adding, so rows of 1.6 and 2.6 add 1 and 2, a total of 3.
                lnLogicalStck = lnLogicalStck + Convert.ToInt64(Math.Floor(Convert.ToDouble(GetCurrentColumnValue("logicalStck1"))));
            }
            else
            {
                lnLogicalStck = lnLogicalStck + Convert.ToDouble(GetCurrentColumnValue("logicalStck1"));
            }
        }

        /// <summary>
        /// Returns the running total instead of the summary the report would compute itself.
        /// </summary>
        private void xrTableCell44_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {
            // e.Result takes the floored sum, so rows of 1.6 and 2.6 give 3, where a plain sum of
            // 4.2 in "#,##0" would print 4.
            e.Result = lnLogicalStck;

            if (lcIgnoreDecimal == "1")
            {
                // Writes the text directly. xrTableCell44_BeforePrint, which re-parses
                // whole-number text such as 1,234, yields the same string.
                this.xrTableCell44.Text = string.Format("{0:#,##0}", lnLogicalStck);
            }
            else
            {
                this.xrTableCell44.Text = string.Format("{0:#,##0.00}", lnLogicalStck);
            }

            // Handled = true tells DevExpress to use e.Result and skip its built-in summary
            // calculation.
            e.Handled = true;
        }

        /// <summary>
        /// Builds lnPoaStck from the POA_Stck column, using the same floor-then-add rule as
        /// lnLogicalStck.
        /// </summary>
        private void xrTableCell46_Summary_ParseValue(object sender, EventArgs e)
        {
            if (lcIgnoreDecimal == "1")
            {
                lnPoaStck = lnPoaStck + Convert.ToInt64(Math.Floor(Convert.ToDouble(GetCurrentColumnValue("POA_Stck"))));
            }
            else
            {
                lnPoaStck = lnPoaStck + Convert.ToDouble(GetCurrentColumnValue("POA_Stck"));
            }
        }

        private void xrTableCell46_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {
            // Works the same way as xrTableCell44_SummaryGetResult, but for lnPoaStck.
            e.Result = lnPoaStck;

            if (lcIgnoreDecimal == "1") xrTableCell46.Text = string.Format("{0:#,##0}", lnPoaStck);
            else xrTableCell46.Text = string.Format("{0:#,##0.00}", lnPoaStck);
            e.Handled = true;
        }

        private void xrTableCell44_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // In whole-number mode, re-parses the text set by the summary handler; a blank cell
            // prints 0.
            if (lcIgnoreDecimal == "1")
            {
                this.xrTableCell44.Text = string.Format("{0:#,##0}", Convert.ToDouble(xrTableCell44.Text.ToString().Trim() == string.Empty ? "0" + xrTableCell44.Text : xrTableCell44.Text));
            }
        }

        private void xrTableCell46_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Same re-parse for xrTableCell46, whose text comes from
            // xrTableCell46_SummaryGetResult.
            if (lcIgnoreDecimal == "1")
            {
                this.xrTableCell46.Text = string.Format("{0:#,##0}", Convert.ToDouble(xrTableCell46.Text.ToString().Trim() == string.Empty ? "0" + xrTableCell46.Text : xrTableCell46.Text));
            }
        }

        private void xrTableCell49_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (lcIgnoreDecimal == "1")
            {
                this.xrTableCell49.Text = string.Format("{0:#,##0}", Convert.ToDouble(xrTableCell49.Text.ToString().Trim() == string.Empty ? "0" + xrTableCell49.Text : xrTableCell49.Text));
            }
        }

        private void xrTableCell61_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (lcIgnoreDecimal == "1")
            {
                this.xrTableCell61.Text = string.Format("{0:#,##0}", Convert.ToDouble(xrTableCell61.Text.ToString().Trim() == string.Empty ? "0" + xrTableCell61.Text : xrTableCell61.Text));
            }
        }

        /// <summary>
        /// Blocks one close request while isRevBack is true.
        /// </summary>
        private void MyForm_FormClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (isRevBack)
            {
                e.Cancel = true;
                // Clearing the flag means only the first request is cancelled; the next close goes
                // through.
                isRevBack = false;
            }
        }
    }
}

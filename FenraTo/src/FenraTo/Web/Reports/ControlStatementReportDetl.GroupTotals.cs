/*
 * Keeps running sums of numeric data columns and formats report cells as whole numbers or with two
 * decimals, depending on whether lcIgnoreDecimal equals "Y". Each AfterPrint handler adds one
 * column of the current row to its own accumulator field, floored to a whole number when the flag
 * is "Y". Three PrintOnPage handlers write the lnSpanReq, lnOverall and lnWOSpan sums into cells
 * on every page except the first, so each shows whatever has been added by the time that page is
 * laid out. The BeforePrint handlers only reformat a cell's existing text, and only when the flag
 * is "Y".
 */
using DevExpress.XtraReports.UI;
using SolvoRa.Report;
using System;
using System.ComponentModel;

namespace FenraTo.Web.Reports
{
    public partial class ControlStatementReportDetl : ReportBase
    {
        /// <summary>
        /// Writes lnSpanReq, which GroupFooter16_AfterPrint grows, into xrSpanRequired; on page
        /// index 0 the cell keeps whatever text it already had.
        /// </summary>
        private void pageHeaderBand_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            if (e.PageIndex != 0)
            {
                // The test is an exact match: "y", "N", an empty string or null all take the
                // two-decimal branch.
                if (lcIgnoreDecimal == "Y")
                {
                    // "{0:0}" rounds rather than truncates, so 7.6 would show "8"; in "Y" mode the
                    // sum is already whole because each addend was floored before it was added.
                    xrSpanRequired.Text = string.Format("{0:0}", lnSpanReq);
                }
                else
                {
                    // Two decimals are always shown with no group separator, e.g. 1250.5 gives
                    // "1250.50" and 1234.567 gives "1234.57".
                    xrSpanRequired.Text = string.Format("{0:0.00}", lnSpanReq);
                }
            }
        }

        /// <summary>
        /// Same first-page rule and formatting as pageHeaderBand_PrintOnPage, here for lnOverall,
        /// which GroupFooter17_AfterPrint adds to.
        /// </summary>
        private void HeaderBand_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            if (e.PageIndex != 0)
            {
                if (lcIgnoreDecimal == "Y")
                {
                    xrOverallTotal.Text = string.Format("{0:0}", lnOverall);
                }
                else
                {
                    xrOverallTotal.Text = string.Format("{0:0.00}", lnOverall);
                }
            }
        }

        /// <summary>
        /// Same first-page rule and formatting for lnWOSpan, which GroupFooter12_AfterPrint adds
        /// to; the text goes to cb52a768579a60fa44999075709fa0dd1, not to a cell with this
        /// handler's name.
        /// </summary>
        private void xrTableCell37_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            if (e.PageIndex != 0)
            {
                if (lcIgnoreDecimal == "Y")
                {
                    cb52a768579a60fa44999075709fa0dd1.Text = string.Format("{0:0}", lnWOSpan);
                }
                else
                {
                    cb52a768579a60fa44999075709fa0dd1.Text = string.Format("{0:0.00}", lnWOSpan);
                }
            }
        }

        /// <summary>
        /// When the flag is "Y", the cell's own text is parsed and written back as a whole number;
        /// otherwise it is left untouched. Blank text gets "0" prepended, so "" parses as 0 and "
        /// " becomes "0  ", which also parses because surrounding whitespace is allowed. Text that
        /// is not a number in the current culture throws FormatException. Example: "45.6" becomes
        /// "46".
        /// </summary>
        private void xrTableCell18_BeforePrint(object sender,
        System.ComponentModel.CancelEventArgs e)
        {
            if (lcIgnoreDecimal == "Y")
            {
                ca511733e0c85f07ce919dbdcaf8854cd.Text = string.Format("{0:0}", Convert.ToDouble(ca511733e0c85f07ce919dbdcaf8854cd.Text.ToString().Trim() == "" ? "0" + ca511733e0c85f07ce919dbdcaf8854cd.Text : ca511733e0c85f07ce919dbdcaf8854cd.Text));
            }
        }

        /// <summary>
        /// Same blank-to-zero parse and whole-number rewrite as xrTableCell18_BeforePrint, applied
        /// to cf06180a41293a17341c52f5ec5b71172.
        /// </summary>
        private void xrTableCell58_BeforePrint(object sender,
        System.ComponentModel.CancelEventArgs e)
        {
            if (lcIgnoreDecimal == "Y")
            {
                cf06180a41293a17341c52f5ec5b71172.Text = string.Format("{0:0}", Convert.ToDouble(cf06180a41293a17341c52f5ec5b71172.Text.ToString().Trim() == "" ? "0" + cf06180a41293a17341c52f5ec5b71172.Text : cf06180a41293a17341c52f5ec5b71172.Text));
            }
        }

        private void xrTableCell83_BeforePrint(object sender,
        System.ComponentModel.CancelEventArgs e)
        {
            if (lcIgnoreDecimal == "Y")
            {
                c889ae3a16ebb056a152e66d216405d19.Text = string.Format("{0:0}", Convert.ToDouble(c889ae3a16ebb056a152e66d216405d19.Text.ToString().Trim() == "" ? "0" + c889ae3a16ebb056a152e66d216405d19.Text : c889ae3a16ebb056a152e66d216405d19.Text));
            }
        }

        /// <summary>
        /// Same rewrite, for c11f69b5841b229668dd3fc2978eb22b6; a cell already showing "46" stays
        /// "46".
        /// </summary>
        private void xrTableCell99_BeforePrint(object sender,
        System.ComponentModel.CancelEventArgs e)
        {
            if (lcIgnoreDecimal == "Y")
            {
                c11f69b5841b229668dd3fc2978eb22b6.Text = string.Format("{0:0}", Convert.ToDouble(c11f69b5841b229668dd3fc2978eb22b6.Text.ToString().Trim() == "" ? "0" + c11f69b5841b229668dd3fc2978eb22b6.Text : c11f69b5841b229668dd3fc2978eb22b6.Text));
            }
        }

        private void xrTableCell115_BeforePrint(object sender,
        System.ComponentModel.CancelEventArgs e)
        {
            if (lcIgnoreDecimal == "Y")
            {
                cfe8918868945b35b63a2f2e8f514ca76.Text = string.Format("{0:0}", Convert.ToDouble(cfe8918868945b35b63a2f2e8f514ca76.Text.ToString().Trim() == "" ? "0" + cfe8918868945b35b63a2f2e8f514ca76.Text : cfe8918868945b35b63a2f2e8f514ca76.Text));
            }
        }

        private void xrTableCell131_BeforePrint(object sender,
        System.ComponentModel.CancelEventArgs e)
        {
            if (lcIgnoreDecimal == "Y")
            {
                ca08d2699cca81e7a4a0ce2adc9995b38.Text = string.Format("{0:0}", Convert.ToDouble(ca08d2699cca81e7a4a0ce2adc9995b38.Text.ToString().Trim() == "" ? "0" + ca08d2699cca81e7a4a0ce2adc9995b38.Text : ca08d2699cca81e7a4a0ce2adc9995b38.Text));
            }
        }

        private void xrTableCell147_BeforePrint(object sender,
        System.ComponentModel.CancelEventArgs e)
        {
            if (lcIgnoreDecimal == "Y")
            {
                cdd95304841a92669c60e13dcf72151cb.Text = string.Format("{0:0}", Convert.ToDouble(cdd95304841a92669c60e13dcf72151cb.Text.ToString().Trim() == "" ? "0" + cdd95304841a92669c60e13dcf72151cb.Text : cdd95304841a92669c60e13dcf72151cb.Text));
            }
        }

        private void xrTableCell163_BeforePrint(object sender,
        System.ComponentModel.CancelEventArgs e)
        {
            if (lcIgnoreDecimal == "Y")
            {
                cd8969a0540fa48e89c6146e3aa39e91f.Text = string.Format("{0:0}", Convert.ToDouble(cd8969a0540fa48e89c6146e3aa39e91f.Text.ToString().Trim() == "" ? "0" + cd8969a0540fa48e89c6146e3aa39e91f.Text : cd8969a0540fa48e89c6146e3aa39e91f.Text));
            }
        }

        /// <summary>
        /// Same rewrite, for c72dc43e22ec7806309f046632e113b38.
        /// </summary>
        private void xrTableCell178_BeforePrint(object sender,
        System.ComponentModel.CancelEventArgs e)
        {
            if (lcIgnoreDecimal == "Y")
            {
                c72dc43e22ec7806309f046632e113b38.Text = string.Format("{0:0}", Convert.ToDouble(c72dc43e22ec7806309f046632e113b38.Text.ToString().Trim() == "" ? "0" + c72dc43e22ec7806309f046632e113b38.Text : c72dc43e22ec7806309f046632e113b38.Text));
            }
        }

        private void xrTableCell193_BeforePrint(object sender,
        System.ComponentModel.CancelEventArgs e)
        {
            if (lcIgnoreDecimal == "Y")
            {
                c4b7e9da9f2043d015489a5996c641458.Text = string.Format("{0:0}", Convert.ToDouble(c4b7e9da9f2043d015489a5996c641458.Text.ToString().Trim() == "" ? "0" + c4b7e9da9f2043d015489a5996c641458.Text : c4b7e9da9f2043d015489a5996c641458.Text));
            }
        }

        private void xrTableCell208_BeforePrint(object sender,
        System.ComponentModel.CancelEventArgs e)
        {
            if (lcIgnoreDecimal == "Y")
            {
                ca6c74af51e8f62ab9bb47345b0562c04.Text = string.Format("{0:0}", Convert.ToDouble(ca6c74af51e8f62ab9bb47345b0562c04.Text.ToString().Trim() == "" ? "0" + ca6c74af51e8f62ab9bb47345b0562c04.Text : ca6c74af51e8f62ab9bb47345b0562c04.Text));
            }
        }

        private void xrTableCell223_BeforePrint(object sender,
        System.ComponentModel.CancelEventArgs e)
        {
            if (lcIgnoreDecimal == "Y")
            {
                c9011b5322f2783a1e133b83517187d05.Text = string.Format("{0:0}", Convert.ToDouble(c9011b5322f2783a1e133b83517187d05.Text.ToString().Trim() == "" ? "0" + c9011b5322f2783a1e133b83517187d05.Text : c9011b5322f2783a1e133b83517187d05.Text));
            }
        }

        /// <summary>
        /// Same rewrite, for cccda00fef69ce6060e2c8a7fc7b09783.
        /// </summary>
        private void xrTableCell239_BeforePrint(object sender,
        System.ComponentModel.CancelEventArgs e)
        {
            if (lcIgnoreDecimal == "Y")
            {
                cccda00fef69ce6060e2c8a7fc7b09783.Text = string.Format("{0:0}", Convert.ToDouble(cccda00fef69ce6060e2c8a7fc7b09783.Text.ToString().Trim() == "" ? "0" + cccda00fef69ce6060e2c8a7fc7b09783.Text : cccda00fef69ce6060e2c8a7fc7b09783.Text));
            }
        }

        /// <summary>
        /// Adds the current row's Field14 to lnFirstExch. With the flag "Y", the value is floored
        /// first: 12.7 adds 12, and -3.2 adds -4, because Math.Floor rounds toward negative
        /// infinity. A null column value converts to 0, while DBNull throws InvalidCastException.
        /// </summary>
        private void GroupFooter2_AfterPrint(object sender, EventArgs e)
        {
            if (lcIgnoreDecimal == "Y")
            {
                lnFirstExch = lnFirstExch + Convert.ToInt64(Math.Floor(Convert.ToDouble(GetCurrentColumnValue("Field14"))));
            }
            else
            {
                // Without the flag the full value is added, so 12.7 adds 12.7.
                lnFirstExch = lnFirstExch + Convert.ToDouble(GetCurrentColumnValue("Field14"));
            }
        }

        /// <summary>
        /// Same floor-or-exact addition, for Field26 into lnSecondExch; nothing here resets the
        /// sum, so it keeps growing with every call.
        /// </summary>
        private void GroupFooter3_AfterPrint(object sender, EventArgs e)
        {
            if (lcIgnoreDecimal == "Y")
            {
                lnSecondExch = lnSecondExch + Convert.ToInt64(Math.Floor(Convert.ToDouble(GetCurrentColumnValue("Field26"))));
            }
            else
            {
                lnSecondExch = lnSecondExch + Convert.ToDouble(GetCurrentColumnValue("Field26"));
            }
        }

        /// <summary>
        /// Field38 into lnThirdExch, same rule.
        /// </summary>
        private void GroupFooter4_AfterPrint(object sender, EventArgs e)
        {
            if (lcIgnoreDecimal == "Y")
            {
                lnThirdExch = lnThirdExch + Convert.ToInt64(Math.Floor(Convert.ToDouble(GetCurrentColumnValue("Field38"))));
            }
            else
            {
                lnThirdExch = lnThirdExch + Convert.ToDouble(GetCurrentColumnValue("Field38"));
            }
        }

        private void GroupFooter5_AfterPrint(object sender, EventArgs e)
        {
            if (lcIgnoreDecimal == "Y")
            {
                lnFourthExch = lnFourthExch + Convert.ToInt64(Math.Floor(Convert.ToDouble(GetCurrentColumnValue("Field50"))));
            }
            else
            {
                lnFourthExch = lnFourthExch + Convert.ToDouble(GetCurrentColumnValue("Field50"));
            }
        }

        /// <summary>
        /// Field62 into lnFifthExch, same rule.
        /// </summary>
        private void GroupFooter6_AfterPrint(object sender, EventArgs e)
        {
            if (lcIgnoreDecimal == "Y")
            {
                lnFifthExch = lnFifthExch + Convert.ToInt64(Math.Floor(Convert.ToDouble(GetCurrentColumnValue("Field62"))));
            }
            else
            {
                lnFifthExch = lnFifthExch + Convert.ToDouble(GetCurrentColumnValue("Field62"));
            }
        }

        private void GroupFooter7_AfterPrint(object sender, EventArgs e)
        {
            if (lcIgnoreDecimal == "Y")
            {
                lnSixthExch = lnSixthExch + Convert.ToInt64(Math.Floor(Convert.ToDouble(GetCurrentColumnValue("Field74"))));
            }
            else
            {
                lnSixthExch = lnSixthExch + Convert.ToDouble(GetCurrentColumnValue("Field74"));
            }
        }

        /// <summary>
        /// Field86 into lnOtherExch, same rule.
        /// </summary>
        private void GroupFooter8_AfterPrint(object sender, EventArgs e)
        {
            if (lcIgnoreDecimal == "Y")
            {
                lnOtherExch = lnOtherExch + Convert.ToInt64(Math.Floor(Convert.ToDouble(GetCurrentColumnValue("Field86"))));
            }
            else
            {
                lnOtherExch = lnOtherExch + Convert.ToDouble(GetCurrentColumnValue("Field86"));
            }
        }

        /// <summary>
        /// Adds Field100 to lnFinalExch with the same floor rule, although the handler is numbered
        /// 1.
        /// </summary>
        private void GroupFooter1_AfterPrint(object sender, EventArgs e)
        {
            if (lcIgnoreDecimal == "Y")
            {
                lnFinalExch = lnFinalExch + Convert.ToInt64(Math.Floor(Convert.ToDouble(GetCurrentColumnValue("Field100"))));
            }
            else
            {
                lnFinalExch = lnFinalExch + Convert.ToDouble(GetCurrentColumnValue("Field100"));
            }
        }

        private void GroupFooter10_AfterPrint(object sender, EventArgs e)
        {
            if (lcIgnoreDecimal == "Y")
            {
                lnMarginAmt = lnMarginAmt + Convert.ToInt64(Math.Floor(Convert.ToDouble(GetCurrentColumnValue("Field114"))));
            }
            else
            {
                lnMarginAmt = lnMarginAmt + Convert.ToDouble(GetCurrentColumnValue("Field114"));
            }
        }

        /// <summary>
        /// Field126 into lnCollaterals, same rule.
        /// </summary>
        private void GroupFooter11_AfterPrint(object sender, EventArgs e)
        {
            if (lcIgnoreDecimal == "Y")
            {
                lnCollaterals = lnCollaterals + Convert.ToInt64(Math.Floor(Convert.ToDouble(GetCurrentColumnValue("Field126"))));
            }
            else
            {
                lnCollaterals = lnCollaterals + Convert.ToDouble(GetCurrentColumnValue("Field126"));
            }
        }

        /// <summary>
        /// Adds Field145 to lnSpanReq, which pageHeaderBand_PrintOnPage displays. A page shows only
        /// the amounts added before that page's header is placed, e.g. 100 and 200 added on earlier
        /// pages show as "300".
        /// </summary>
        private void GroupFooter16_AfterPrint(object sender, EventArgs e)
        {
            if (lcIgnoreDecimal == "Y")
            {
                lnSpanReq = lnSpanReq + Convert.ToInt64(Math.Floor(Convert.ToDouble(GetCurrentColumnValue("Field145"))));
            }
            else
            {
                lnSpanReq = lnSpanReq + Convert.ToDouble(GetCurrentColumnValue("Field145"));
            }
        }

        /// <summary>
        /// Adds Field149 to lnOverall, which HeaderBand_PrintOnPage displays with the same
        /// first-page rule.
        /// </summary>
        private void GroupFooter17_AfterPrint(object sender, EventArgs e)
        {
            if (lcIgnoreDecimal == "Y")
            {
                lnOverall = lnOverall + Convert.ToInt64(Math.Floor(Convert.ToDouble(GetCurrentColumnValue("Field149"))));
            }
            else
            {
                lnOverall = lnOverall + Convert.ToDouble(GetCurrentColumnValue("Field149"));
            }
        }

        /// <summary>
        /// Adds Field200 to lnWOSpan, which xrTableCell37_PrintOnPage writes into
        /// cb52a768579a60fa44999075709fa0dd1.
        /// </summary>
        private void GroupFooter12_AfterPrint(object sender, EventArgs e)
        {
            if (lcIgnoreDecimal == "Y")
            {
                lnWOSpan = lnWOSpan + Convert.ToInt64(Math.Floor(Convert.ToDouble(GetCurrentColumnValue("Field200"))));
            }
            else
            {
                lnWOSpan = lnWOSpan + Convert.ToDouble(GetCurrentColumnValue("Field200"));
            }
        }
    }
}

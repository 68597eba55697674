/*
 * Print-time handlers for a DevExpress report that fill report controls from the current data row
 * and from the report's fields amountForWords and currencyCode. When currencyCode is "BILL
 * INVOICE" or "BILL DEBIT NOTE", each amount handler writes into one set of cells and puts a minus
 * sign in front of debit-note amounts. For any other currencyCode, it first makes a second control
 * visible and then writes into a different cell. Each amount is read by column name with
 * GetCurrentColumnValue, converted to double and formatted the same way. A separate handler
 * rewrites commission line labels into full CGST or SGST descriptions, and Dispose releases the
 * designer's component container.
 */
using DevExpress.XtraReports;
using System;
using System.ComponentModel;
using DevExpress.XtraReports.UI;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class ContractSummaryHelper_GSTDetailsBritevan : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// The sign of amountForWords picks the format string. A positive amount prints "(Amount In
        /// Words X Rupees Only)", while zero or a negative amount gets a hyphen before the words,
        /// so 0 takes the second branch.
        /// </summary>
        private void ContractSummaryHelper_GSTDetailsBritevan_BeforePrint(object sender, PrintOnPageEventArgs e)
        {
            try
            {
                if (amountForWords > 0)
                {
                    c58430640879c8d2c17a75177ab2590ee.Text = string.Format("(Amount In Words {0} Rupees Only)", ExtendedMethods.GetNoInWords(amountForWords));
                }
                else
                {
                    c58430640879c8d2c17a75177ab2590ee.Text = string.Format("(Amount In Words -{0} Rupees Only)", ExtendedMethods.GetNoInWords(amountForWords));
                }

            }
            catch (Exception ex)
            {

            }
        }

        private void ContractSummaryHelper_GSTDetailsBritevan_PrintProgress(object sender, CancelEventArgs e)
        {

        }

        private void xrTableCell_PrintOnPage(object sender, CancelEventArgs e)
        {
            try
            {
                // Holds the tax-type cell text, trimmed and upper-cased, or "" when that text is
                // blank, so the comparisons below ignore case and surrounding spaces.
                string currentValue = string.IsNullOrWhiteSpace(ccb5c4fe0ed36d27218752feed0ab35af.Text.Trim().ToUpper()) ? "" : ccb5c4fe0ed36d27218752feed0ab35af.Text.Trim().ToUpper();
                // Descriptions are relabelled only on bill invoices and bill debit notes, and
                // other document types keep the original text.
                if (currencyCode == "BILL INVOICE" || currencyCode == "BILL DEBIT NOTE")
                {
                    // "COMMISSION CHARGE" and "COMMISSION" both map to the same full label, chosen
                    // by whether the tax type is CGST or SGST. For example, " commission " with
                    // tax "cgst" becomes "CGST @ 9% ON COMMISSION CHARGE". Any other pairing
                    // leaves the cell unchanged.
                    if (c35a36cd23fa19880170efeb99ebb81d6.Text.Trim().ToUpper() == "COMMISSION CHARGE" && currentValue == "CGST")
                    {
                        c35a36cd23fa19880170efeb99ebb81d6.Text = "CGST @ 9% ON COMMISSION CHARGE";
                    }
                    else if (c35a36cd23fa19880170efeb99ebb81d6.Text.Trim().ToUpper() == "COMMISSION CHARGE" && currentValue == "SGST")
                    {
                        c35a36cd23fa19880170efeb99ebb81d6.Text = "SGST @ 9% ON COMMISSION CHARGE";
                    }
                    else if (c35a36cd23fa19880170efeb99ebb81d6.Text.Trim().ToUpper() == "COMMISSION" && currentValue == "CGST")
                    {
                        c35a36cd23fa19880170efeb99ebb81d6.Text = "CGST @ 9% ON COMMISSION CHARGE";
                    }
                    else if (c35a36cd23fa19880170efeb99ebb81d6.Text.Trim().ToUpper() == "COMMISSION" && currentValue == "SGST")
                    {
                        c35a36cd23fa19880170efeb99ebb81d6.Text = "SGST @ 9% ON COMMISSION CHARGE";
                    }
                }

            }
            catch (Exception ex)
            {

            }
        }

        private void xrTableCell_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {

                if (currencyCode == "BILL INVOICE" || currencyCode == "BILL DEBIT NOTE")
                {
                    // A zero amount prints "0" with no decimals. Any other amount is printed with
                    // exactly two decimal places. For example, 1500 prints
                    // "-1500.00" on a debit note and "1500.00" on an invoice.
                    c6937483495cde0547abab66ca59c30a4.Text = (currencyCode == "BILL DEBIT NOTE" ? "-" : "") + "" + (Convert.ToDouble(GetCurrentColumnValue("SER_BILL_AMOUNT")) == 0 ? "0" : Convert.ToDouble(GetCurrentColumnValue("SER_BILL_AMOUNT")).ToString("0.00"));
                }
                else
                {
                    // Outside the two bill types the alternate control is shown first, and the
                    // amount then goes into a different cell from the bill branch.
                    c40266170cc085a72060cc012000330b8.Visible = true;
                    // Here currencyCode is neither bill value, so the debit-note test is false,
                    // the prefix is empty and the amount prints unsigned, for example 1500 prints
                    // "1500.00".
                    c213a07108e8100f1a444eaf0eef908d0.Text = (currencyCode == "BILL DEBIT NOTE" ? "-" : "") + (Convert.ToDouble(GetCurrentColumnValue("SER_BILL_AMOUNT")) == 0 ? "0" : Convert.ToDouble(GetCurrentColumnValue("SER_BILL_AMOUNT")).ToString("0.00"));
                }

            }
            catch (Exception ex)
            {

            }
        }

        private void xrTableCell62_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {

                if (currencyCode == "BILL INVOICE" || currencyCode == "BILL DEBIT NOTE")
                {
                    // Uses the same zero and two-decimal rule on CGST_AMOUNT, so 45 prints
                    // "-45.00" on a debit note, "45.00" on an invoice, and 0 prints "0".
                    c710254d80f9d4d4ed253bccd57145b39.Text = (currencyCode == "BILL DEBIT NOTE" ? "-" : "") + "" + (Convert.ToDouble(GetCurrentColumnValue("CGST_AMOUNT")) == 0 ? "0" : Convert.ToDouble(GetCurrentColumnValue("CGST_AMOUNT")).ToString("0.00"));
                }
                else
                {
                    // Mirrors the amount cell's non-bill branch for the CGST column, making its
                    // alternate control visible before filling the other cell.
                    c8429e6d595489210b9649562fc87ad6a.Visible = true;
                    c7be2eb486ff0e1a9f68b73fe18dc53fd.Text = (currencyCode == "BILL DEBIT NOTE" ? "-" : "") + (Convert.ToDouble(GetCurrentColumnValue("CGST_AMOUNT")) == 0 ? "0" : Convert.ToDouble(GetCurrentColumnValue("CGST_AMOUNT")).ToString("0.00"));
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void xrTableCell54_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {

                if (currencyCode == "BILL INVOICE" || currencyCode == "BILL DEBIT NOTE")
                {
                    // Uses the same formatting for KKC_AMOUNT, with the minus sign added only on a
                    // bill debit note.
                    c311d421b9b9dbf0356bd640d7affbdcb.Text = (currencyCode == "BILL DEBIT NOTE" ? "-" : "") + "" + (Convert.ToDouble(GetCurrentColumnValue("KKC_AMOUNT")) == 0 ? "0" : Convert.ToDouble(GetCurrentColumnValue("KKC_AMOUNT")).ToString("0.00"));
                }
                else
                {
                    cf8624f5ba56c70af7bd1ee906754fa1f.Visible = true;
                    cbc852c4d7d950f1364c70af44cc60b35.Text = (currencyCode == "BILL DEBIT NOTE" ? "-" : "") + (Convert.ToDouble(GetCurrentColumnValue("KKC_AMOUNT")) == 0 ? "0" : Convert.ToDouble(GetCurrentColumnValue("KKC_AMOUNT")).ToString("0.00"));
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void xrTableCellOtherTax_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {

                if (currencyCode == "BILL INVOICE" || currencyCode == "BILL DEBIT NOTE")
                {
                    // Follows the same sign and two-decimal rule as the other amount cells,
                    // reading the column named by the argument to GetCurrentColumnValue.
                    c9742623b7e8b45683b6bd5a7f0a76d31.Text = (currencyCode == "BILL DEBIT NOTE" ? "-" : "") + "" + (Convert.ToDouble(GetCurrentColumnValue("")) == 0 ? "0" : Convert.ToDouble(GetCurrentColumnValue("")).ToString("0.00"));
                }
                else
                {
                    c0b9a56a510ac1cc25531abc697b5830c.Visible = true;
                    c82faacfb8e4a84a1e65d583de6bd3b92.Text = (currencyCode == "BILL DEBIT NOTE" ? "-" : "") + (Convert.ToDouble(GetCurrentColumnValue("")) == 0 ? "0" : Convert.ToDouble(GetCurrentColumnValue("")).ToString("0.00"));
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Disposes the designer's components container only on an explicit dispose, when disposing
        /// is true, and then lets the base report release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}

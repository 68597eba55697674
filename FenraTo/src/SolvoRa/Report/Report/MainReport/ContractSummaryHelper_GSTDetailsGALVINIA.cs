/*
 * Fills in the text of the report's labels as the report prints, driven by the currencyCode value
 * and the current row's columns. Each tax-cell handler works in one of two modes. When
 * currencyCode is "S" or "SR", it writes one label as a fixed LABEL_n prefix followed by the
 * column value. Otherwise it writes a different label with no prefix and, unless the code is "C",
 * makes a companion control visible. Period_BeforePrint rewrites a few known period strings for
 * two specific Hsn values.
 */
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class ContractSummaryHelper_GSTDetailsGALVINIA : DevExpress.XtraReports.UI.XtraReport
    {
        private void ContractSummaryHelper_GSTDetailsGALVINIA_BeforePrint(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Changes the period label only for "S" and "SR". The label text is compared trimmed and
        /// upper-cased, so "april 2019 - january 2020 " still matches. Any text or Hsn outside the
        /// four listed pairs is left unchanged.
        /// </summary>
        private void Period_BeforePrint(object sender, CancelEventArgs e)
        {
            // Hsn becomes the trimmed, upper-cased label text, or "" when that text is blank. Both
            // Hsn literals below are upper case, so they match regardless of the label's original
            // casing.
            string Hsn = (!string.IsNullOrWhiteSpace(ccb5c4fe0ed36d27218752feed0ab35af.Text.Trim().ToUpper())) ? ccb5c4fe0ed36d27218752feed0ab35af.Text.Trim().ToUpper() : "";

            if (currencyCode == "S" || currencyCode == "SR")
            {
                if (c35a36cd23fa19880170efeb99ebb81d6.Text.Trim().ToUpper() == "APRIL 2019 - JANUARY 2020" && Hsn == "SAC888089521")
                {
                    c35a36cd23fa19880170efeb99ebb81d6.Text = "APRIL 2019 - JUNE 2020";
                }
                else if (c35a36cd23fa19880170efeb99ebb81d6.Text.Trim().ToUpper() == "APRIL 2019 - JANUARY 2020" && Hsn == "SAC999734302")
                {
                    c35a36cd23fa19880170efeb99ebb81d6.Text = "APRIL 2021 - JANUARY 2021";
                }
                else if (c35a36cd23fa19880170efeb99ebb81d6.Text.Trim().ToUpper() == "FEBRUARY 2019 - JANUARY 2020" && Hsn == "SAC888089521")
                {
                    c35a36cd23fa19880170efeb99ebb81d6.Text = "APRIL 2019 - JUNE 2020";
                }
                else if (c35a36cd23fa19880170efeb99ebb81d6.Text.Trim().ToUpper() == "FEBRUARY 2019 - JANUARY 2020" && Hsn == "SAC999734302")
                {
                    c35a36cd23fa19880170efeb99ebb81d6.Text = "APRIL 2021 - JANUARY 2021";
                }
            }
        }

        /// <summary>
        /// The S/SR branch and the other branch write to different labels.
        /// </summary>
        private void FirstTaxCell_BeforePrint(object sender, CancelEventArgs e)
        {
            if (currencyCode == "S" || currencyCode == "SR")
            {
                c6937483495cde0547abab66ca59c30a4.Text = (currencyCode == "CR" ? "CRN-" : "") + "LABEL_1"
                    + (Convert.ToDouble(GetCurrentColumnValue("COLUMN_1")) != 0d ? Convert.ToString(GetCurrentColumnValue("COLUMN_1")) + "SUFFIX" : "ZERO_TEXT");
            }
            else
            {
                // For "C" the companion control's Visible property is not touched, so it keeps
                // whatever value it already had.
                if (currencyCode != "C")
                    c40266170cc085a72060cc012000330b8.Visible = true;

                // Only in this branch can currencyCode be "CR", so it is the only place the "CRN-"
                // prefix appears. For example, "CR" with a value of 9 gives "CRN-9SUFFIX".
                c213a07108e8100f1a444eaf0eef908d0.Text = (currencyCode == "CR" ? "CRN-" : "")
                    + (Convert.ToDouble(GetCurrentColumnValue("COLUMN_1")) != 0d ? Convert.ToString(GetCurrentColumnValue("COLUMN_1")) + "SUFFIX" : "ZERO_TEXT");
            }
        }

        /// <summary>
        /// Same logic as FirstTaxCell_BeforePrint, but it reads COLUMN_2 and writes to its own
        /// labels.
        /// </summary>
        private void SecondTaxCell_BeforePrint(object sender, CancelEventArgs e)
        {
            if (currencyCode == "S" || currencyCode == "SR")
            {
                c710254d80f9d4d4ed253bccd57145b39.Text = (currencyCode == "CR" ? "CRN-" : "") + "LABEL_2"
                    + (Convert.ToDouble(GetCurrentColumnValue("COLUMN_2")) != 0d ? Convert.ToString(GetCurrentColumnValue("COLUMN_2")) + "SUFFIX" : "ZERO_TEXT");
            }
            else
            {
                if (currencyCode != "C")
                    c8429e6d595489210b9649562fc87ad6a.Visible = true;

                c7be2eb486ff0e1a9f68b73fe18dc53fd.Text = (currencyCode == "CR" ? "CRN-" : "")
                    + (Convert.ToDouble(GetCurrentColumnValue("COLUMN_2")) != 0d ? Convert.ToString(GetCurrentColumnValue("COLUMN_2")) + "SUFFIX" : "ZERO_TEXT");
            }
        }

        /// <summary>
        /// Tests == 0 with the ternary branches swapped, which gives the same output as the != 0
        /// form used for columns 1 and 2.
        /// </summary>
        private void ThirdTaxCell_BeforePrint(object sender, CancelEventArgs e)
        {
            if (currencyCode == "S" || currencyCode == "SR")
            {
                c311d421b9b9dbf0356bd640d7affbdcb.Text = (currencyCode == "CR" ? "CRN-" : "") + "LABEL_3"
                    + (Convert.ToDouble(GetCurrentColumnValue("COLUMN_3")) == 0d ? "ZERO_TEXT" : Convert.ToString(GetCurrentColumnValue("COLUMN_3")) + "SUFFIX");
            }
            else
            {
                if (currencyCode != "C")
                    cf8624f5ba56c70af7bd1ee906754fa1f.Visible = true;

                cbc852c4d7d950f1364c70af44cc60b35.Text = (currencyCode == "CR" ? "CRN-" : "")
                    + (Convert.ToDouble(GetCurrentColumnValue("COLUMN_3")) == 0d ? "ZERO_TEXT" : Convert.ToString(GetCurrentColumnValue("COLUMN_3")) + "SUFFIX");
            }
        }

        /// <summary>
        /// The S/SR branch uses the == 0 form and the other branch uses != 0, but both produce
        /// identical text for COLUMN_4.
        /// </summary>
        private void FourthTaxCell_BeforePrint(object sender, CancelEventArgs e)
        {
            if (currencyCode == "S" || currencyCode == "SR")
            {
                c9742623b7e8b45683b6bd5a7f0a76d31.Text = (currencyCode == "CR" ? "CRN-" : "") + "LABEL_4"
                    + (Convert.ToDouble(GetCurrentColumnValue("COLUMN_4")) == 0d ? "ZERO_TEXT" : Convert.ToString(GetCurrentColumnValue("COLUMN_4")) + "SUFFIX");
            }
            else
            {
                if (currencyCode != "C")
                    c0b9a56a510ac1cc25531abc697b5830c.Visible = true;

                c82faacfb8e4a84a1e65d583de6bd3b92.Text = (currencyCode == "CR" ? "CRN-" : "")
                    + (Convert.ToDouble(GetCurrentColumnValue("COLUMN_4")) != 0d ? Convert.ToString(GetCurrentColumnValue("COLUMN_4")) + "SUFFIX" : "ZERO_TEXT");
            }
        }
    }
}

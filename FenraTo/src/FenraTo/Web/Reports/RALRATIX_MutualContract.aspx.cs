/*
 * Handlers for a DevExpress report's BeforePrint events reset running totals, move each detail
 * row's amount into one of several columns, and build a closing summary line. The report-level
 * handler clears the per-report counters, and the totals-band handler clears its own group totals.
 * The row handler decides the column from the code and name cells, blanks the cells that should
 * not show, and adds the moved amount to one of two running sums. Each total depends on these
 * handlers running in print order, because the values live in fields between events.
 */
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UI.PivotGrid;
using BLL;
using SolvoRa.Report;
using System;
using System.ComponentModel.Design;

namespace FenraTo.Web.Reports
{
    public partial class RALRATIX_MutualContract : ReportBase
    {
        /// <summary>
        /// Runs before the report prints, so every counter starts from zero and a second render
        /// does not add to the totals of the first.
        /// </summary>
        private void report_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            detailRowCount = 0;
            cc461b39952a68508cbeab56955d1c1f2 = 0;
            sellAmountTotal = 0;
            c05e1f9fd0dd2a281ad7d1862665c3e7f = 0;
            buyAmountTotal = 0;
            netQuantityTotal = 0;
            amountDifference = 0;
        }

        /// <summary>
        /// Clears the totals this band tracks whenever the band is about to print, so each group's
        /// sums begin again at zero.
        /// </summary>
        private void compTotals_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            c2d4a5454d462e142fd492af7b4ae8b37 = 0;
            buyAmountGrandTotal = 0;
            c820ad5d688f9487f91910a83fea9f4e8 = 0;
        }
        /// <summary>
        /// Blanks two different pairs of cells depending on the trimmed code cell; any other code
        /// leaves all four unchanged.
        /// </summary>
        private void xrTableCell9_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string ArmsCode = c1f8ef1aa7ba442ca76ff122dccbc1ff7.Text.Trim();
            if (ArmsCode == "L0001")
            {
                cd2f96be50c1e3a6e832a5e7680af74d1.Text = string.Empty;
                ccb5c4fe0ed36d27218752feed0ab35af.Text = string.Empty;
            }
            if (ArmsCode == "L0004")
            {
                c264028115bd34f4b3c6d3704e5a0fdbf.Text = string.Empty;
                c2494718b98fa97955ad776a2e84b2efb.Text = string.Empty;
            }
        }
        /// <summary>
        /// Moves the source amount into a target column and adds it to a running sum; any
        /// conversion error is swallowed and skips the remaining steps for that row.
        /// </summary>
        private void xrTableCell17_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                string ArmsCode = c1f8ef1aa7ba442ca76ff122dccbc1ff7.Text.Trim();
                string ArmsName = cbe9ec38a8be6a13199bb42ce82a1a2bf.Text.Trim();
                // Matching is case-insensitive and ignores surrounding spaces, so " basic life "
                // counts as a life row.
                if (ArmsName.ToUpper().Trim() == "LIFE" || ArmsName.ToUpper().Trim() == "BASIC LIFE" || ArmsName.ToUpper().Trim() == "SUPPLEMENTARY LIFE" || ArmsName.ToUpper().Trim() == "OPTIONAL 1" || ArmsName.ToUpper().Trim() == "OPTIONAL 2" || ArmsName.ToUpper().Trim() == "WAITING PERIOD" || ArmsName.ToUpper().Trim() == "DEPENDANT LIFE")
                {
                    if (ArmsCode == "L0001")
                    {
                        c72c134f7970f4fc06b45bf207742368f.Text = cd17851cb352a2c6c705474d576fd4b25.Text;
                        c6d496b9c0a5c9e354e35f64f0a5dedce.Text = cd17851cb352a2c6c705474d576fd4b25.Text;
                        cd17851cb352a2c6c705474d576fd4b25.Text = string.Empty;
                        // A blank cell adds "0", so an empty amount adds nothing instead of
                        // throwing a FormatException.
                        c1ca07fe28a0f9b8dca17b06d5f4a6bc8 += Convert.ToDouble(string.IsNullOrWhiteSpace(c72c134f7970f4fc06b45bf207742368f.Text.Trim()) ? "0" : c72c134f7970f4fc06b45bf207742368f.Text);
                    }
                    else
                    {
                        cadc995edbe5b57fbb34b40cc6e25af75.Text = cd17851cb352a2c6c705474d576fd4b25.Text;
                        cd17851cb352a2c6c705474d576fd4b25.Text = string.Empty;
                        c1ca07fe28a0f9b8dca17b06d5f4a6bc8 += Convert.ToDouble(string.IsNullOrWhiteSpace(cadc995edbe5b57fbb34b40cc6e25af75.Text.Trim()) ? "0" : cadc995edbe5b57fbb34b40cc6e25af75.Text);
                    }
                }
                else
                {
                    if (ArmsCode == "L0001")
                    {
                        c6d496b9c0a5c9e354e35f64f0a5dedce.Text = cd17851cb352a2c6c705474d576fd4b25.Text;
                        cd17851cb352a2c6c705474d576fd4b25.Text = string.Empty;
                        c72c134f7970f4fc06b45bf207742368f.Text = string.Empty;
                        c588df031e7e10513a0f5e3da27e6c71d += Convert.ToDouble(string.IsNullOrWhiteSpace(c6d496b9c0a5c9e354e35f64f0a5dedce.Text.Trim()) ? "0" : c6d496b9c0a5c9e354e35f64f0a5dedce.Text);
                    }
                    else
                    {
                        // In this branch the source cell keeps its text, so its value is the one
                        // added below.
                        cadc995edbe5b57fbb34b40cc6e25af75.Text = string.Empty;
                        c588df031e7e10513a0f5e3da27e6c71d += Convert.ToDouble(string.IsNullOrWhiteSpace(cd17851cb352a2c6c705474d576fd4b25.Text.Trim()) ? "0" : cd17851cb352a2c6c705474d576fd4b25.Text);
                    }
                }

                // Reads the source cell after the branches above, so only non-life rows whose code
                // is not L0001 add a non-zero amount here. For example, an amount of 150 moved to
                // another column leaves this cell empty, which gives "0" and adds 0.
                c820ad5d688f9487f91910a83fea9f4e8 += Convert.ToDouble(cd17851cb352a2c6c705474d576fd4b25.Text.ToString().Trim() == string.Empty ? "0" + cd17851cb352a2c6c705474d576fd4b25.Text : cd17851cb352a2c6c705474d576fd4b25.Text);
            }
            catch (Exception)
            {
            }
        }

        private void xrTableCell35_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Builds the summary from two fields whose values come from outside these
                // handlers, joining them into the fixed Thai text by string concatenation.
                ctxtMember.Text = "รวมงานส่งบริษัทฯจำนวน " + cc2969cf025c6f7edee77c900f1525ae6 + " สัญญา เป็นจำนวน " + c04755ba503b6a733d17ce470b177d6db;
            }
            catch (Exception)
            {
            }
        }
    }
}

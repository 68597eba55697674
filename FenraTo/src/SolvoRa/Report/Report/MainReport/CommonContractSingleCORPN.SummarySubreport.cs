/*
 * Prints a contract report whose detail band can attach a summary subreport built from the
 * in-memory contract list, and fills page-repeat labels on the FILE_NO and Inven cells. Each
 * BeforePrint handler reads the current row's columns and the report parameters while the row is
 * printing. The detail handler filters and de-duplicates lstCommonContract and binds the result to
 * subContractSummary. Dispose releases the components container before the base report.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using Model.MainReport;


namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractSingleCORPN : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Runs once per detail row, so the subreport's source, data and visibility are set again
        /// for every row printed.
        /// </summary>
        private void detail_BeforePrint(object sender, CancelEventArgs e)
        {
            String strInven = Convert.ToString(base.GetCurrentColumnValue("Inven"));
            String CMP_CODE = Convert.ToString(base.GetCurrentColumnValue("CMP_CODE"));
            // When PrintFile_SUMMARY is anything other than "Y", the subreport's visibility is
            // left as the previous row set it.
            if (Convert.ToString(base.Parameters["PrintFile_SUMMARY"].Value) == "Y")
            {
                List<CpmmonContractEntity> lstConSummary = new List<CpmmonContractEntity>();
                // The endorse mode keeps rows with the same Inven as the current row, or rows from
                // another company, and keeps Inven in the grouping key. The other mode keeps only
                // rows with a different Inven and leaves Inven out of the key.
                if (Convert.ToString(base.Parameters["PrintFileEndorse"].Value) == "Y")
                {
                    // GroupBy on the field tuple followed by projecting the key keeps one entity
                    // per distinct combination. Two rows that differ only in fields outside the
                    // key collapse into one.
                    lstConSummary = this.lstCommonContract.Select(o => o)
                     .Where(c => c.Inven == strInven || c.CMP_CODE != CMP_CODE)
                     .GroupBy(g => new
                     {
                         CONTRACT_NO = g.CONTRACT_NO,
                         FILE_NO = g.FILE_NO,
                         Inven = g.Inven,
                         Gross_TI_DUE = g.Gross_TI_DUE,
                         BRANCH_NO = g.BRANCH_NO,
                         StartYR = g.StartYR
                     }).Select(c => new CpmmonContractEntity()
                     {
                         CONTRACT_NO = c.Key.CONTRACT_NO,
                         FILE_NO = c.Key.FILE_NO,
                         Inven = c.Key.Inven,
                         Gross_TI_DUE = c.Key.Gross_TI_DUE,
                         BRANCH_NO = c.Key.BRANCH_NO,
                         StartYR = c.Key.StartYR
                     }).ToList();
                }
                else
                    lstConSummary = this.lstCommonContract.Select(o => o)
                    .Where(c => c.Inven != strInven)
                    .GroupBy(g => new
                    {
                        CONTRACT_NO = g.CONTRACT_NO,
                        FILE_NO = g.FILE_NO,
                        Gross_TI_DUE = g.Gross_TI_DUE,
                        BRANCH_NO = g.BRANCH_NO,
                        StartYR = g.StartYR
                    }).Select(c => new CpmmonContractEntity()
                    {
                        CONTRACT_NO = c.Key.CONTRACT_NO,
                        FILE_NO = c.Key.FILE_NO,
                        Gross_TI_DUE = c.Key.Gross_TI_DUE,
                        BRANCH_NO = c.Key.BRANCH_NO,
                        StartYR = c.Key.StartYR
                    }).ToList();

                // An empty result hides the subreport rather than printing an empty section.
                if (lstConSummary != null && lstConSummary.Count > 0)
                {
                    subContractSummary.Visible = true;
                    subContractSummary.ReportSource = new ContractDrevSummary("", "", "01");
                    // Each binding passes the main report's column of the same name into the
                    // subreport parameter.
                    subContractSummary.ParameterBindings.Add(new DevExpress.XtraReports.UI.ParameterBinding("CMP_CODE", null, "CMP_CODE"));
                    subContractSummary.ParameterBindings.Add(new DevExpress.XtraReports.UI.ParameterBinding("Inven", null, "Inven"));
                    subContractSummary.ReportSource.DataSource = lstConSummary;
                }
                else
                    subContractSummary.Visible = false;
            }
        }
        private void FILE_NO_BeforePrint(object sender, CancelEventArgs e)
        {
            // Convert.ToInt64 turns a null parameter value into 0, so the label stays unchanged
            // unless PAGE_REPEAT is exactly 1.
            if (Convert.ToInt64(base.Parameters["PAGE_REPEAT"].Value) == 1)
                cellPAGEREP.Text = "ฟอร์มที่ " + Convert.ToString(base.GetCurrentColumnValue("PAGE_REPEAT").ToString());

        }
        private void Inven_BeforePrint(object sender, CancelEventArgs e)
        {
            // The text is "1/" followed by the row's count, so a PAGE_REPEAT column value of 3
            // prints "1/3".
            if (Convert.ToInt64(base.Parameters["PAGE_REPEAT"].Value) == 1)
                cellPAGErep_2.Text = "1/" + Convert.ToString(base.GetCurrentColumnValue("PAGE_REPEAT").ToString());
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only on an explicit Dispose call, not when the
            // finalizer runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

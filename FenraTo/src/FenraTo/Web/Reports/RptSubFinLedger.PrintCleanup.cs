/*
 * Handles print-time cleanup for the report: one handler blanks a zero-valued text control before
 * it prints, another clears cached strings, totals, data sets and images after printing, and
 * Dispose releases the component container before the base report does.
 */
namespace FenraTo.Web.Reports
{
    using global::SolvoRa.Report;
    using System;
    using System.ComponentModel;

    public partial class RptSubFinLedger : ReportBase
    {
        private void Object12_BeforePrint(object sender, CancelEventArgs e)
        {

            // Only the exact texts "0.00" and "0" count as zero, so "0.0" still prints.
            if (c35a36cd23fa19880170efeb99ebb81d6.Text == "0.00" || c35a36cd23fa19880170efeb99ebb81d6.Text == "0")
            {
                c35a36cd23fa19880170efeb99ebb81d6.Text ="";
            }
        }

        private void RptNCEntries_AfterPrint(object sender, EventArgs e)
        {
            lcAAAA = lcClientCode = lcComplianceOfficer = lcComplianceEmailId = lcComplianceContact = lcCompanayPANNo = lcHeader1 = lcHeader2 = lcHeader3 = lcLastLine1 = lcLastLine2 = lcLastLine4 = lcLastLine5 = companyDetails = null;
            // Amounts and balances return to zero.
            lnDrAmount = lnCrAmount = lnNetDrBal = lnNetCrBal = lnDrBalance = lnCrBalance = 0;
            moRpt = reportDataSet = null;
            c4d0ff5ecbfc7bbf79a3dea8615a014f2 = null;
            reportImages = null;
        }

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

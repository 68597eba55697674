/*
 * Provides the settings holder and the named print and summary handlers of
 * ContractSummaryHelper_GSTDetails, so the constructor and the event wiring have members to call.
 * As written, every handler leaves its cell, header and summary text exactly as the layout set it.
 */
using System.ComponentModel;
using DevExpress.XtraReports.UI;

namespace SolvoRa.Report.Report.MainReport
{
    // Members of ContractSummaryHelper_GSTDetails that the constructor and the designer wiring name
    // but no piece holds: written in their plainest form (the designer already sets the header texts).
    public partial class ContractSummaryHelper_GSTDetails
    {
        /// <summary>
        /// Both settings start as empty text, so reading cSetting3 or cSetting5 never yields null.
        /// </summary>
        private class ConfigValue
        {
            public string cSetting3 = "";
            public string cSetting5 = "";
        }

        /// <summary>
        /// Created with the instance, so tbConfigValue itself is never null when handlers read it.
        /// </summary>
        private ConfigValue tbConfigValue = new ConfigValue();

        private void header(string tcFINITYorGALVINIA)
        {
        }

        private void ActGSTHeader_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        private void ExportValueHeader_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        private void GSTNotes_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        private void xrTableCell27_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        private void xrTableCell4_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        private void xrTableCell7_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        private void xrTableCell7_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
        }

        /// <summary>
        /// Leaving e.Handled unset means the summary keeps its default calculated result.
        /// </summary>
        private void xrTableCell7_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {
        }

        private void TotalActGST_SummaryCalculated(object sender, TextFormatEventArgs e)
        {
        }

        private void TotalActGST_SummaryRowChanged(object sender, System.EventArgs e)
        {
        }
    }
}

/*
 * Checks whether a contract belongs to the report's current client row and has an exchange or DP
 * scrip flag of 1, and holds a client's details with start and end indexes.
 */
using System;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractSingleCORPN_Fast01082024 : DevExpress.XtraReports.UI.XtraReport
    {
        public delegate void PDFGenerated(SolvoRa.Report.ReportService.ReportStatusByre ReportStatus);

        private bool IsExchangeScripForCurrentClient(Model.MainReport.CpmmonContractEntity contract)
        {
            // Convert.ToString turns a null column value into an empty string, so a contract with
            // a non-empty code never matches it.
            return contract.TradingCode == Convert.ToString(GetCurrentColumnValue($"{677}")) && contract.NEXCHANGESCRIP == 1;
        }

        private bool IsDpScripForCurrentClient(Model.MainReport.CpmmonContractEntity contract)
        {
            return contract.TradingCode == Convert.ToString(GetCurrentColumnValue($"{677}")) && contract.NDPSCRIP == 1;
        }

        private class ClientPageRange
        {
            public string ClientName { get; set; }
            public string ClientAddress { get; set; }
            public string Code { get; set; }
            public int StartIndex { get; set; }
            public int EndIndex { get; set; }
            /// <summary>
            /// Equal indexes count as a single page, for example start 4 and end 4.
            /// </summary>
            public bool IsSinglePage { get { return StartIndex == EndIndex; } }
        }
    }
}

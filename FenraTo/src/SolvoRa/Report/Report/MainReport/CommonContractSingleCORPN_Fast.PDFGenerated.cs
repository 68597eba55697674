/*
 * Adds predicates that match a contract entity to the trading code of the row being printed, a
 * callback type that receives a report status, and a holder for one client's details and index
 * range.
 */
using System;

using DevExpress.XtraPrinting;
using Model;
using Model.MainReport;

using DevExpress.XtraReports.UI;

using System.Linq.Expressions;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractSingleCORPN_Fast : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// True only when the codes match and NEXCHANGESCRIP is 1.
        /// </summary>
        bool setDPS(Model.MainReport.CpmmonContractEntity contractEntity) => contractEntity.TradingCode == Convert.ToString(GetCurrentColumnValue(DataSetMember.TradingCode)) && contractEntity.NEXCHANGESCRIP == 1;
        /// <summary>
        /// Uses the same code match, but tests NDPSCRIP.
        /// </summary>
        bool setScript(Model.MainReport.CpmmonContractEntity contractEntity) => contractEntity.TradingCode == Convert.ToString(GetCurrentColumnValue(DataSetMember.TradingCode)) && contractEntity.NDPSCRIP == 1;




        public delegate void PDFGenerated(SolvoRa.Report.ReportService.ReportStatusByre ReportStatus);

        private class TradingObject
        {
            public string ClientName { get; set; }
            public string ClientAddress { get; set; }
            public string Code { get; set; }
            public int StartIndex { get; set; }
            public int EndIndex { get; set; }
            /// <summary>
            /// Indexes 4 and 4 give true; 4 and 6 give false.
            /// </summary>
            public bool IsSingle { get => StartIndex == EndIndex; }
        }
    }
}

/*
 * Supplies predicates that keep contract entities whose TradingCode equals the report's current
 * row value and whose NEXCHANGESCRIP is 1, plus a record of a client's page index range.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Model.MainReport;
using System;
using System.Web;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractBritevan : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// The TradingCode to match is read from the row being printed on each call, so the result
        /// follows the report's current position.
        /// </summary>
        private bool queryDeafultOpenINt_BeforePrint(CpmmonContractEntity r) { return (r.TradingCode == Convert.ToString(GetCurrentColumnValue("TradingCode")) && r.NEXCHANGESCRIP == 1); }
        private bool queryBFOpenINt_BeforePrint(CpmmonContractEntity r) { return (r.TradingCode == Convert.ToString(GetCurrentColumnValue("TradingCode")) && r.NEXCHANGESCRIP == 1); }

        private class ClientPageInfo
        {
            public string ClientName { get; set; }
            public string ClientAddress { get; set; }
            public string Code { get; set; }
            public int StartIndex { get; set; }
            public int EndIndex { get; set; }

            /// <summary>
            /// Equal indexes, e.g. 4 and 4, give true; 4 and 6 give false.
            /// </summary>
            public bool IsSinglePage
            {
                get { return StartIndex == EndIndex; }
            }
        }
    }

}

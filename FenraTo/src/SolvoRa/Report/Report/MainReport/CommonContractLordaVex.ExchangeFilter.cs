/*
 * Extends the report with a row test for exchange entries and a nested holder for client header
 * text plus start and end indexes.
 */
using System;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Model.MainReport;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractLordaVex : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// True only if the entity's TradingCode equals the current row's TradingCode column, read
        /// as a string, and NEXCHANGESCRIP is 1.
        /// </summary>
        private bool CheckIsExchangeReport(CpmmonContractEntity data) => data.TradingCode == Convert.ToString(GetCurrentColumnValue(nameof(data.TradingCode))) && data.NEXCHANGESCRIP == 1;

        class ReportHeaderHelperModal
        {
            public string ClientName { get; set; }
            public string ClientAddress { get; set; }
            public string Code { get; set; }
            public int StartIndex { get; set; }
            public int EndIndex { get; set; }

            /// <summary>
            /// True when both indexes are equal, such as StartIndex 4 and EndIndex 4.
            /// </summary>
            public bool CheckIsAllRecordInOnePage
            {
                get
                {
                    return StartIndex == EndIndex;
                }
            }


        }

    }
}

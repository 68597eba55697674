using DevExpress.XtraReports.UI;
using System;
using SolvoRa.Report.ReportService;
namespace SolvoRa.Report.Report.MainReport
{


    /// <summary>
    /// Class CommonContractSingle.
    /// Implements the <see cref="DevExpress.XtraReports.UI.XtraReport" />
    /// </summary>
    /// <seealso cref="DevExpress.XtraReports.UI.XtraReport" />
    public partial class CommonContractSingle : XtraReport
    {
        public delegate void PDFGenerated(ReportStatusByre ReportStatus);

        /// <summary>
        /// Nondividends the exchange certificate filter.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns><c>true</c> if the item belongs to the current trading code and is an exchange scrip, <c>false</c> otherwise.</returns>
        bool NondividendExchangeCertificateFilter(Model.MainReport.CpmmonContractEntity item)
        {
            // Matches only rows whose TradingCode equals the report's current row value, so the
            // result changes as the report moves between rows. Convert.ToString turns a null
            // column value into an empty string, not null.
            return item.TradingCode == Convert.ToString(GetCurrentColumnValue("TradingCode")) && item.NEXCHANGESCRIP == 1;
        }
        /// <summary>
        /// Dividends the exchange certificate filter.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns><c>true</c> if the item belongs to the current trading code and is a depository scrip, <c>false</c> otherwise.</returns>
        bool DividendExchangeCertificateFilter(Model.MainReport.CpmmonContractEntity item)
        {
            // Same trading-code match as the exchange filter, but keyed on NDPSCRIP instead of
            // NEXCHANGESCRIP. Both flags are compared to exactly 1, so any other value excludes
            // the row.
            return item.TradingCode == Convert.ToString(GetCurrentColumnValue("TradingCode")) && item.NDPSCRIP == 1;
        }

        /// <summary>
        /// A client's details and the range of pages that belong to the client.
        /// </summary>
        private class ClientPageRange
        {
            public string ClientName { get; set; }
            public string ClientAddress { get; set; }
            public string Code { get; set; }
            public int StartIndex { get; set; }
            public int EndIndex { get; set; }

            /// <summary>
            /// True when the client's pages start and end on the same index, meaning the client
            /// fits on one page.
            /// </summary>
            public bool IsSinglePage
            {
                get
                {
                    return StartIndex == EndIndex;
                }
            }
        }
    }

}

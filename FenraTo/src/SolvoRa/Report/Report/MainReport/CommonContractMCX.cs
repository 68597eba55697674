/*
 * Declares, within the partial report class, a delegate for callbacks that receive a report
 * status, and a private item that pairs a client's name, address and code with a start and end
 * index.
 */
#pragma warning disable 1591

namespace SolvoRa.Report.Report.MainReport
{
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using System.Data.SqlClient;


    public partial class CommonContractMCX : DevExpress.XtraReports.UI.XtraReport
    {
        public delegate void PDFGenerated(SolvoRa.Report.ReportService.ReportStatusByre ReportStatus);
        private class ClientNameBookmarkItem
        {
            public string ClientName { get; set; }
            public string ClientAddress { get; set; }
            public string Code { get; set; }
            public int StartIndex { get; set; }
            public int EndIndex { get; set; }
            /// <summary>
            /// True only when both indexes are equal, such as StartIndex 4 and EndIndex 4.
            /// </summary>
            public bool IsSingle
            {
                get
                {
                    return this.StartIndex == this.EndIndex;
                }
            }
        }

    }
}

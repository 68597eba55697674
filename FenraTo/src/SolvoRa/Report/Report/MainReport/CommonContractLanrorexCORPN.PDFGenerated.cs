/*
 * Extends the partial report with a status callback signature, a check that compares an entity row
 * against the current report row, and a holder for client details spanning an index range.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using SolvoRa.Report.ReportService;
using Model;
using System;
using System.Web.Security;
using System.Windows.Forms;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractLanrorexCORPN : XtraReport
    {
        public delegate void PDFGenerated(ReportStatusByre ReportStatus);


        
        bool HideSharingMark(Model.MainReport.CpmmonContractEntity row)
        {
            // True only when both trading codes match, with the column value converted to string,
            // and NEXCHANGESCRIP equals 1.
            return row.TradingCode == System.Convert.ToString(GetCurrentColumnValue("TradingCode")) && row.NEXCHANGESCRIP == 1;
        }
        class lblClientInfo
        {
            public string ClientName { get; set; }
            public string ClientAddress { get; set; }
            public string Code { get; set; }
            public int StartIndex { get; set; }
            public int EndIndex { get; set; }
            public bool IsSingle
            {
                get
                {
                    // For example, StartIndex 4 and EndIndex 4 give true.
                    return StartIndex == EndIndex;
                }
            }
        }
    }
}

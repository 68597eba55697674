using BLL;
using DevExpress.XtraReports.UI;
using Model;
using Model.MainReport;
using System;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractLanrorexCORPN01082024 : DevExpress.XtraReports.UI.XtraReport
    {
        class ReportPageRange
        {
            public string ClientName { get; set; }
            public string ClientAddress { get; set; }
            public string Code { get; set; }
            public int StartIndex { get; set; }
            public int EndIndex { get; set; }
            public bool IsSinglePage => this.StartIndex == this.EndIndex; // start and end index equal then single page
        }

        private bool eligibleForExchangeScripFilter(Model.MainReport.CpmmonContractEntity i)
        {
            return i.TradingCode == Convert.ToString(this.GetCurrentColumnValue("CTRADINGCODE"))
                && i.NEXCHANGESCRIP == 1;
        }
    }
}

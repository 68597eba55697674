using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading;
using FenraTo.Web.Reports;
using Model;

namespace SolvoRa.Report.ReportService
{
    // Members MyService's pieces MyService.MarginDeclStockRegister.cs MyService.DematContractRegisters.cs
    // MyService.RunningBalanceArbitrage.cs use that no piece holds.
    public partial class MyService
    {
        // the wait handles and file list of MultiThreaded (MyService.MarginDeclStockRegister.cs)
        private ManualResetEvent[] doneEvents;
        private List<string> FileList = new List<string>();

        /// <summary>The stock register of the rows (MyService.MarginDeclStockRegister.cs GenerateClientStockRegister), filled as the duplex service's
        /// ExportStockRegReports fills it; the caller exports it to tcFile.</summary>
        private FenraTo.Web.Reports.RptStockReg GenerateClientCurrHoldRpt(string tcFile, List<modStockReg> toData, DateTime tdStartdate, DateTime tdEnddate,
            string tcCompanyName, string tcAddress1, string tcAddress2, string tcFinYear, Image toLogo, string tcExchangeFormat, DataTable toCharges)
        {
            FenraTo.Web.Reports.RptStockReg loRpt = new FenraTo.Web.Reports.RptStockReg(_ouser, toLogo, "");
            loRpt.Parameters["contractName"].Value = tcCompanyName;
            loRpt.Parameters["contractAddress1"].Value = tcAddress1;
            loRpt.Parameters["contractAddress2"].Value = tcAddress2;
            loRpt.Parameters["Exchangename"].Value = tcFinYear;
            loRpt.Parameters["strProcFromdt"].Value = tdStartdate.ToString("dd-MM-yyyy");
            loRpt.Parameters["strProcTodt"].Value = tdEnddate.ToString("dd-MM-yyyy");
            loRpt.Parameters["icExchangeFormat"].Value = tcExchangeFormat;
            loRpt.Parameters["icFirmno"].Value = _ouser.CINNumber;
            loRpt.DataSource = toData;
            loRpt.AttachDatasource();
            return loRpt;
        }

        // The profit/loss reports of MyService.RunningBalanceArbitrage, joined to the builders of MyService.DeliveryPosition.svc that make them from the same
        // getWinActualprofitloss / cost basis rows (entity name = OptType, accounting breakup = PDFTF).
        private ShortLongTermCapitalGains gettShortLongTermCapitalGains(ModTurnoverSC paramData, string OptType, bool PDFTF, out string p_OutputType, int nAccessFrom)
        {
            return _getShortLongTermCapitalGainsRpt(paramData, OptType, PDFTF, out p_OutputType);
        }

        private ShortLongTermSummRpt gettShortLongTermSummRpt(ModTurnoverSC paramData, string OptType, bool PDFTF, out string p_OutputType, int nAccessFrom)
        {
            return _getShortLongTermSummaryRpt(paramData, OptType, PDFTF, out p_OutputType);
        }

        private FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition.CashSegmentDetail gettNetPosition(ModTurnoverSC paramData, string OptType, bool PDFTF, out string p_OutputType)
        {
            return _getCashSegmentDetailRpt(paramData, OptType, PDFTF, out p_OutputType);
        }

        private ClientDeliSpecValCashSegRpt getClientDeliSpecValCash(ModTurnoverSC paramData, string OptType, bool PDFTF, out string p_OutputType)
        {
            return _getClientDeliSpecValCashSegRpt(paramData, OptType, PDFTF, out p_OutputType);
        }
    }
}

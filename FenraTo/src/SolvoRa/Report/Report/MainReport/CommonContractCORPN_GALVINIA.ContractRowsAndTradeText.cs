using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.XtraReports.UI;
using Model;
using Model.MainReport;

namespace SolvoRa.Report.Report.MainReport
{
    // Members of CommonContractCORPN_GALVINIA its pieces use and no piece holds, written from their callers and names.
    public partial class CommonContractCORPN_GALVINIA
    {
        // One contract of the split note: its page range, client and whether a finance letter goes with it.
        private class Contract
        {
            public string Code { get; set; }
            public string ClientName { get; set; }
            public string ClientAddress { get; set; }
            public int StartIndex { get; set; }
            public int EndIndex { get; set; }
            public bool IsFinance { get; set; }
        }
        // The two companies whose dynamic sections print, and the column names read, each written as its own name.
        private static class Reporting
        {
            public const string POADynamicSection = "POADynamicSection", SaleDynamicSection = "SaleDynamicSection";
        }
        private static class GeneralHelper
        {
            public static class Col { public const string FlagNotRounded = "FlagNotRounded"; }
        }

        // The report's rows, the ads images and the user under the names the pieces use.
        private List<CpmmonContractEntity> cpmmonContractEntities { get { return lstInfo ?? new List<CpmmonContractEntity>(); } }
        private List<CpmmonContractEntity> reportData { get { return lstInfo ?? new List<CpmmonContractEntity>(); } }
        private List<AdsReportImage> imgReportImage { get { return lstImage; } }
        private modUser c4d0ff5ecbfc7bbf79a3dea8615a014f2 { get { return curSer; } }

        // The report reloads its data from the data file the parameter names.
        private void CommonContractCORPN_GALVINIA_DataSourceDemanded(object sender, EventArgs e)
        {
            AttachDatasource(BLL.bllBase.getDownloadPath("", false) + Convert.ToString(cc7f51ebc3dcf2afecd295e8ffd02a326.Value));
        }

        // Rows of one contract, equity rows and derivative rows of the summary.
        private string GetContractNumber(CpmmonContractEntity toRow) { return toRow.ContractNumber; }
        private CpmmonContractEntity MapContractRow(CpmmonContractEntity toRow) { return toRow; }
        private bool IsSameContract(CpmmonContractEntity toRow, string tcContractNumber) { return toRow.ContractNumber == tcContractNumber; }
        private CpmmonContractEntity MapEquityRow(CpmmonContractEntity toRow) { return toRow; }
        private bool IsEquityRow(CpmmonContractEntity toRow) { return toRow.Section == "E"; }
        private string EquityGroupKey(CpmmonContractEntity toRow) { return toRow.CompanyCode; }
        private CpmmonContractEntity EquityGroupRow(IGrouping<string, CpmmonContractEntity> toGroup) { return toGroup.First(); }
        private CpmmonContractEntity MapDrevRow(CpmmonContractEntity toRow) { return toRow; }
        private bool IsDrevRow(CpmmonContractEntity toRow) { return toRow.Section == "D"; }
        private string DrevGroupKey(CpmmonContractEntity toRow) { return toRow.DRevGroupForDrev; }
        private CpmmonContractEntity DrevGroupRow(IGrouping<string, CpmmonContractEntity> toGroup) { return toGroup.First(); }

        // One contract's rows are printed and exported.
        private void EndSubReportPrintProcess(List<CpmmonContractEntity> toRows)
        {
            BindReport(toRows);
        }

        // The summary of the exchange group: the row's net total.
        private void AddToSummaryHelper(SummaryHelper toSummary, string tcContractNo, double tnMaxBrok, string tcMarketType, string tcClientId)
        {
            double lnNetTotal;
            double.TryParse(Convert.ToString(GetCurrentColumnValue("NetTotal")), out lnNetTotal);
            toSummary.NetTotal += lnNetTotal;
        }

        // Institutional clients: the cell prints the institute's name.
        private void InstituteCell_BeforePrint(object sender, CancelEventArgs e)
        {
            ((XRControl)sender).Text = Convert.ToString(GetCurrentColumnValue("ClientName"));
        }

        // Regulator of the row: exchange (ZALVITRO) or depository (DP).
        private void SetZALVITRO(string tcType)
        {
            segmentType = tcType;
        }

        // The logos are looked up by the firm number.
        private void cd36f9955d94a850df718f448e471bc37()
        {
            if (string.IsNullOrWhiteSpace(CompId))
                CompId = firmNo;
        }

        // The paper-sign table the caller reads next: empty when the data file has none.
        private void c531547eb3734868907eb906a0008f29d()
        {
            if (companyInfoTable == null)
                companyInfoTable = new DataTable();
        }

        // The contract rows become the report's data.
        private void c9fc3cdaab6d4cd61285c667a552e9fe7()
        {
            DataSource = lstInfo;
        }

        // Rows without a contract number do not print.
        private void c74e67a49d24d62d6cf693c0a5f60aba4(object sender, CancelEventArgs e)
        {
            e.Cancel = string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue("ContractNumber")));
        }

        // Whether an existing PDF is made again (the caller reuses it only when this says no): no caller or neighbour
        // implies the rule (each variant's own check reads other modes and settings), so it is always made again.
        private bool ShouldRegenerateFile()
        {
            return true;
        }

        private void AppendLog(string tcSource, string tcMessage)
        {
            WriteLog(tcSource, tcMessage);
        }

        private void WriteLog(string tcName, string tcMessage)
        {
            File.AppendAllText(string.Format(@"{0}Logs\{1}.txt", AppDomain.CurrentDomain.BaseDirectory, tcName), tcMessage + Environment.NewLine);
        }

        // The trade-contract text beside each PDF in the zip: one line per row (contract, client, settlement date).
        private string WriteTradeContract(string tcName, List<CpmmonContractEntity> toRows)
        {
            string lcFile = string.Format(@"{0}Temp/{1}_{2}.txt", AppDomain.CurrentDomain.BaseDirectory, tcName, Guid.NewGuid().ToString());
            StringBuilder loText = new StringBuilder();
            foreach (CpmmonContractEntity loRow in toRows ?? new List<CpmmonContractEntity>())
                loText.AppendLine(string.Format("{0},{1},{2}", loRow.ContractNumber, loRow.ClientName, loRow.SettlementDate));
            File.WriteAllText(lcFile, loText.ToString());
            return lcFile;
        }

        private string tradecontractThree(string tcPart, List<CpmmonContractEntity> toRows) { return WriteTradeContract("TRADE" + tcPart, toRows); }
        private string tradecontracthead() { return WriteTradeContract("TRADE", dataList); }
        private void tradecontractheadDIND() { ListOfFile.Add(WriteTradeContract("DIND", dataList)); }
    }
}

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using DevExpress.XtraReports.UI;
using Model;

namespace SolvoRa.Report.ReportService
{
    // Members the duplex pieces ReportProgressDuplexService.CostPriceRowMapper.cs ReportProgressDuplexService.ContractNoteBatches.cs
    // ReportProgressDuplexService.ClientBillExcel.cs use and no piece holds, written from their uses.
    public partial class ReportProgressDuplexService
    {
        // ReportProgressDuplexService.CostPriceRowMapper.cs: the table whose columns the cost-price mapper checks.
        private sealed partial class CashSegmentCostPriceRowMapper
        {
            private readonly DataTable sourceTable;

            internal CashSegmentCostPriceRowMapper(DataTable toSourceTable) { sourceTable = toSourceTable; }
        }

        // ReportProgressDuplexService.CostPriceRowMapper.cs: the sum of the named columns of the row that its table has (a missing or empty column counts 0).
        private static class DataRowHelper
        {
            internal static double SumColumns(DataRow toRow, DataTable toTable, params string[] taColumns)
            {
                return taColumns.Where(c => !string.IsNullOrEmpty(c) && toTable.Columns.Contains(c) && toRow[c] != DBNull.Value).Sum(c => Convert.ToDouble(toRow[c]));
            }
        }

        // ReportProgressDuplexService.ContractNoteBatches.cs: runs the report step given (each step catches and logs its own errors).
        private void Invoke(Action toAction) { toAction(); }

        // ReportProgressDuplexService.ContractNoteBatches.cs: the order details data file the contract notes of buildReport read (AttachDatasource); nothing sets it.
        private string OrderDetailsEntities;
    }

    // ReportProgressDuplexService.ClientBillExcel.cs: the Excel bill of the clients (ExportToExcel): per path entry (client code followed by the PDF path) the bills of that client,
    // one line each (client, bill number, bill date, amount), as a sheet beside the PDF (.xlsx); the colours and month kind show nothing more.
    public class CommonClass
    {
        public void exportExcelBill(List<GetClientBill> toBills, WebEnums._BillMonthType tnMonthType, modUser toUser, List<string> taPath, int tnIndex,
            DevExpress.Spreadsheet.Fill toBackGround, DevExpress.Spreadsheet.BorderLineStyle toBorder, bool tlFlag, string tcShortName, string tcCompanyName)
        {
            foreach (string lcEntry in taPath ?? new List<string>())
            {
                GetClientBill loFirst = toBills.FirstOrDefault(b => lcEntry.StartsWith(b.CCLIENTCODE ?? "\0"));
                if (loFirst == null) continue;
                List<GetClientBill> laBills = toBills.Where(b => b.CCLIENTCODE == loFirst.CCLIENTCODE).ToList();
                XtraReport loReport = new XtraReport();
                XRLabel loHeaderLabel = new XRLabel { WidthF = 650F, Text = tcCompanyName };
                XRLabel loRowLabel = new XRLabel { WidthF = 650F };
                ReportHeaderBand loHeader = new ReportHeaderBand();
                DetailBand loDetail = new DetailBand();
                loHeader.Controls.Add(loHeaderLabel);
                loDetail.Controls.Add(loRowLabel);
                loReport.Bands.AddRange(new Band[] { loHeader, loDetail });
                loRowLabel.BeforePrint += (s, e) =>
                {
                    GetClientBill loBill = loReport.GetCurrentRow() as GetClientBill;
                    loRowLabel.Text = loBill == null ? "" : loBill.CCLIENTCODE + "  " + loBill.CBILLNO + "  " + loBill.CBILLDATE.ToString("dd/MM/yyyy") + "  " + loBill.BillFinalAmount;
                };
                loReport.DataSource = laBills;
                loReport.ExportToXls(Path.ChangeExtension(lcEntry.Substring(loFirst.CCLIENTCODE.Length), ".xlsx"));
            }
        }
    }
}

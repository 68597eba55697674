using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.XtraReports.UI;
using Model;
using Model.MainReport;

namespace SolvoRa.Report.Report.MainReport
{
    // Members of CommonContractCORPN1stAug24 its pieces use and no piece holds, written from their callers and names.
    public partial class CommonContractCORPN1stAug24
    {
        // Parameter and column names the pieces look up, each written as its own name.
        private static class IParameter
        {
            public const string GroupFooterSign = "GroupFooterSign", IsCondensate = "IsCondensate", IsContractDate = "IsContractDate", IsContractline = "IsContractline";
            public const string IsOil = "IsOil", KgSHiftSigna = "KgSHiftSigna", ProductTypeSign = "ProductTypeSign", ReportFilter = "ReportFilter";
            public const string ShowCounteragent = "ShowCounteragent", _isReportFilter = "isReportFilter";
        }
        private static class ColumnName
        {
            public const string ContractDate = "ContractDate", ContractNumber = "ContractNumber", ProductTypeName = "ProductTypeName";
        }
        // The product selections selectContract is compared with (distinct codes; the values stand nowhere).
        private static class IntValue
        {
            public const int c_ContractProductSelect = 1, c_OilSelect = 2, c_DrevProductSelect = 3, c_net = 4;
        }
        private static class StringValue
        {
            public const string _1_agust = "1", c_NeftTypeName = "Neft";
        }
        // The prefix of the temporary PDF names: none (the caller puts each name under <base>\Rpt\TempResource itself).
        private static class TempResourceHelper
        {
            public static string GetTempDirectory() { return string.Empty; }
        }

        // One list / one user / one callback under the names the pieces use.
        private List<AdsReportImage> AdsImage { get { return CAdsReport; } }
        private List<AdsReportImage> adscommonyybimages { get { return CAdsReport; } }
        private List<CpmmonContractEntity> _rptSource { get { return lstInfo ?? new List<CpmmonContractEntity>(); } }
        private Model.modUser c4d0ff5ecbfc7bbf79a3dea8615a014f2 { get { return clsUser; } }
        private PDFGenerated reportStatusByreObj { get { return ce31033bd53cd1185b9234a823b55687f; } }

        // The report reloads its data from the data file the parameter names.
        private void CommonContractCORPN1stAug24_DataSourceDemanded(object sender, EventArgs e)
        {
            AttachDatasource(BLL.bllBase.getDownloadPath("", false) + Convert.ToString(cc7f51ebc3dcf2afecd295e8ffd02a326.Value));
        }

        private void ReportEvent_DataSourceDemanded(object sender, EventArgs e)
        {
            CommonContractCORPN1stAug24_DataSourceDemanded(sender, e);
        }

        // One client's contracts: exported (and mailed) as one note.
        private void HandleCommonContractData(List<CpmmonContractEntity> toData)
        {
            ExportAndSendEmail(toData);
        }

        // The report type read from the data file chooses the contract-type text the pieces compare with.
        private void BasicFillParam()
        {
            commonCORPtypegpSystem = Reporttype1;
        }

        // The client rows read become the report's data.
        private void FillDocumentlist()
        {
            if (resultClientList != null)
                DataSource = resultClientList;
        }

        // The contract rows of the client: the report's own rows when it has them.
        private void FillUdentifyDetails()
        {
            if (lstInfo == null)
                lstInfo = resultClientList;
        }

        // "Not confirmed" company address: the label does not print.
        private void Xrl_203_BeforePrint(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
        }

        // Institutional clients: the label prints the institute's name.
        private void xrLabel30_BeforePrint(object sender, CancelEventArgs e)
        {
            ((XRControl)sender).Text = Convert.ToString(GetCurrentColumnValue("ClientName"));
        }

        // The GST part of the summary: the row's amount.
        private void AddSummaryAmount(SummaryHelper toSummary, string tcCodeDesc, double tnAmount, string tcAccountNo, string tcGstinNo)
        {
            toSummary.NetTotal += tnAmount;
        }

        // The Word copy of the note: an HTML document saved as .doc (Word opens it), one line per contract row.
        private string CreateWordDocFile()
        {
            string lcFile = string.Format(@"{0}ContractDraft_{1}.doc", AppDomain.CurrentDomain.BaseDirectory, Guid.NewGuid().ToString());
            StringBuilder loDoc = new StringBuilder("<html><body>");
            foreach (CpmmonContractEntity loRow in _rptSource)
                loDoc.AppendFormat("<p>{0} {1} {2}</p>", loRow.ContractNumber, loRow.ClientName, loRow.SettlementDate);
            File.WriteAllText(lcFile, loDoc.Append("</body></html>").ToString());
            return lcFile;
        }

        private void CreateWordDoc()
        {
            CreateWordDocFile();
        }

        private void DebugLog(string tcName, string tcMessage)
        {
            WriteLog("Debug" + tcName, tcMessage);
        }

        private void WriteLog(string tcName, string tcMessage)
        {
            File.AppendAllText(string.Format(@"{0}Logs\{1}.txt", AppDomain.CurrentDomain.BaseDirectory, tcName), tcMessage + Environment.NewLine);
        }
    }

    // One contract of the split note: its page range and row; inland (locale) contracts get the inland letter.
    public class CarInfoContractS
    {
        public int StartIndex { get; set; }
        public int EndIndex { get; set; }
        public CpmmonContractEntity CarEntity { get; set; }
        public bool isLocale { get; set; }
        public string Code { get { return CarEntity == null ? null : CarEntity.Code; } }
        public string ClientName { get { return CarEntity == null ? null : CarEntity.ClientName; } }
        public string ClientAddress { get { return CarEntity == null ? null : CarEntity.ClientAddress; } }
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using DevExpress.XtraReports.UI;
using Model;
using Model.MainReport;

namespace SolvoRa.Report.Report.MainReport
{
    // Members of CommonContractCORPN_Fast its pieces use and no piece holds, written from their callers and names
    // (the per-client export as its sibling CommonContractCORPN.ClientNote does it).
    public partial class CommonContractCORPN_Fast
    {
        // The texts the report compares with and the parameter/style names it looks up, each written as its own name.
        private static class Strings
        {
            public const string ActCAEvFirm = "ActCAEvFirm";
            public const string ActEvFirmClosed = "ActEvFirmClosed";
            public const string ActSPLFirm = "ActSPLFirm";
            public const string CommanDetail = "CommanDetail";
            public const string ContractPrintStep2 = "ContractPrintStep2";
            public const string ContractPrintStep3 = "ContractPrintStep3";
            public const string ContractPrintStep4 = "ContractPrintStep4";
            public const string ContractType = "ContractType";
            public const string DateType = "DateType";
            public const string Gstnum = "Gstnum";
            public const string IncludeFolio = "IncludeFolio";
            public const string KeyProperty = "KeyProperty";
            public const string Logo = "Logo";
            public const string Particulars = "Particulars";
            public const string SplFirm = "SplFirm";
            public const string SplFolioVal = "SplFolioVal";
            public const string TotalBorder = "TotalBorder";
            public const string Yes = "Yes";
        }

        // The format codes the e-mail suppression and the file naming compare IsPlain with, written from their names.
        private const string CATTYPE = "CATTYPE", CAT = "CAT", FUT = "FUT", ProductCT = "CT", ProductFUT = "FUT", COMMOAGG = "COMMOAGG", CTFUTFUT = "CTFUTFUT";
        private const string SuppressEmailType1 = "SuppressEmailType1", SuppressEmailType2 = "SuppressEmailType2", SuppressEmailUserKey = "SuppressEmail";
        private const string BO1 = "BO1", FooterTypeBO1 = "BO1", FooterTypeBO2 = "BO2", GSTFlagParameter = "GST", WhatsappTemplate = "Contract";
        // As CommonContractCORPN logs and reports the same steps.
        private const string LogName = "CommonContractCORPN_Fast", LogErrorFormat = "<{0}>{1}", StackTraceSeparator = "", StatusSeparator = ";", FileExistsMessage = "FileExists";

        // One list / one user under the names the pieces use.
        private List<AdsReportImage> QRCodeLogo { get { return loAdsRpt; } }
        private modUser DBCONN { get { return CurrentUser; } }
        private List<CpmmonContractEntity> cpmmonContractEntity_List { get { return lstInfo; } }
        private List<ReportStatus> list_ReportStatus { get { return statusList ?? (statusList = new List<ReportStatus>()); } }
        private PDFGenerated reportCompleted { get { return ce31033bd53cd1185b9234a823b55687f; } }

        // The report reloads its data from the data file the parameter names.
        private void CommonContract_DataSourceDemanded(object sender, EventArgs e)
        {
            AttachDatasource(BLL.bllBase.getDownloadPath("") + Convert.ToString(cc7f51ebc3dcf2afecd295e8ffd02a326.Value));
        }

        private void ContractsCORPN_DataSourceDemanded(object sender, EventArgs e)
        {
            CommonContract_DataSourceDemanded(sender, e);
        }

        // One representative's contracts are exported as one contract note.
        private void ExportGroup(List<CpmmonContractEntity> toGroup)
        {
            GenerateContract(toGroup);
        }

        // The data file beside the PDF in the zip: the file the data-path parameter names.
        private string GetDataFileName()
        {
            return BLL.bllBase.getDownloadPath("") + Convert.ToString(cc7f51ebc3dcf2afecd295e8ffd02a326.Value);
        }

        // The single PDF just exported is listed with its data file.
        private void SaveSinglePDF()
        {
            generatedFileList.Add(GetDataFileName());
        }

        // The trade rows become the report's data.
        private void BindXRTableData()
        {
            if (lstInfo != null)
                DataSource = lstInfo;
        }

        // The client rows just read become the report's data.
        private void LastRowSetBindingExpression()
        {
            DataSource = reportClients;
        }

        // Shared set-up once the language is known: the ads images show only when there are some.
        private void XtraReport_BeforePrintCOMMON()
        {
            xrAdsImages.Visible = QRCodeLogo != null && QRCodeLogo.Count > 0;
        }

        // The balance certificate line prints only with a text.
        private void BalanceCertificateTable_BeforePrint(object sender, CancelEventArgs e)
        {
            e.Cancel = string.IsNullOrWhiteSpace(((XRControl)sender).Text);
        }

        private void WriteLog(string tcName, string tcMessage)
        {
            File.AppendAllText(string.Format(@"{0}Logs\{1}.txt", AppDomain.CurrentDomain.BaseDirectory, tcName), tcMessage + Environment.NewLine);
        }
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using Model.MainReport;

namespace SolvoRa.Report.Report.MainReport
{
    // Members of CommonContractSingleCORPN its pieces call and no piece holds, written from their callers.
    public partial class CommonContractSingleCORPN
    {
        // The event's handler list (PDFGenerates keeps it in ce31033bd53cd1185b9234a823b55687f).
        private PDFGenerated PDFGeneratedEvent => ce31033bd53cd1185b9234a823b55687f;

        // Column names of the grouping checks (hidden names; declared, not decoded).
        static class H
        {
            internal static class H4338957A
            {
                internal const string H8AC330174F9CE1 = "";
            }
        }

        // Exchange codes the contract rows carry.
        static class ClsExchange
        {
            internal const string ZALVITRO = "ZALVITRO";
            internal const string NSE = "NSE";
            internal const string MCX = "MCX";
            internal const string MCXSX = "MCXSX";
        }

        // Clearing book types; TLC rows stay out of the ONE633 and spread sub-reports.
        enum CmbBk { TLC }

        // Letter kinds; only OnlySalesManagerSigned keeps the static key letter.
        enum CommonContractLetterEnum { OnlySalesManagerSigned }

        private void WriteLog(string tcType, string tcMessage)
        {
            BLL.bllBase.WriteLog(tcType, tcMessage, "CommonContractSingleCORPN", true, true);
        }

        private void writeReportStatus(string tcReport, string tcMessage)
        {
            BLL.bllBase.WriteLog(tcReport, tcMessage, "CommonContractSingleCORPN", true, true);
        }

        /// <summary>Setting that lets a run overwrite a contract PDF that already exists.</summary>
        private bool BLLReConvertPDF()
        {
            return BLL.bllBase.WebConfigVal(null, "ReConvertPDF") == "1";
        }

        /// <summary>The currency the amounts are printed in follows the country's currency code.</summary>
        private void ParameterSet()
        {
            str_CurrencyCode = CountryCurrencyCode;
        }

        /// <summary>The loaded client list is what the report prints.</summary>
        private void BindUsaSettingData()
        {
            DataSource = lstCpmmonContractEntity;
        }

        /// <summary>Keeps the contract's summary in the list the footer prints (once).</summary>
        private void SetSummaryHelperValue(SummaryHelper toSummary, string tcCreditAc, double tnCharge, string tcGSTN, string tcName, string tcContractNo)
        {
            if (!summaryHelperList.Contains(toSummary))
                summaryHelperList.Add(toSummary);
        }

        /// <summary>One contract's rows make one document (as GCrateContractAndInvoice makes it).</summary>
        private void pdfgenerated(List<CpmmonContractEntity> toList)
        {
            GCrateContractAndInvoice(toList);
        }

        private void XRContractAndInvoice_DataSourceDemanded(object sender, EventArgs e)
        {
            onDataSourceDemanded(sender, e);
        }

        /// <summary>The exported PDF (ReportFile\name.pdf) goes into the archive list.</summary>
        private void c7780d22117bdcb97497822b1c922fbf3(string tcPdfFile)
        {
            generatedFileList.Add(string.Format("{0}ReportFile/{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, tcPdfFile));
        }

        /// <summary>The client list file that goes with each exported PDF.</summary>
        private string cc1fa0013343b208d22f0770ba5f99b34()
        {
            return WriteClientListFile();
        }

        // No party image: the designer picture is not printed.
        private void xrPictureDGFQ1_BeforePrint(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
        }

        // An institute's text cell prints only when it holds text.
        private void celdatexto2_BeforePrint(object sender, CancelEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(celdatexto2.Text)) e.Cancel = true;
        }
    }
}

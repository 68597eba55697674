using System;
using System.Data;
using System.IO;
using DevExpress.XtraReports.Parameters;
using Model;
using SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard;

namespace SolvoRa.Report.Report.QueryData.ClientwiseDetails
{
    /// <summary>Span margin of the clients (MyService.ExportSpanMarginRpt, getWASpanMarginBreakUp), in the plainest layout (the class
    /// is not in the repository): the header with the firm's values, then one line per row of the data file the service wrote
    /// (pdownloadname: in the download folder, or in its Downloads folder for the WhatsApp call that hands over the logo; the
    /// renderer draws no images).</summary>
    public partial class SpanMarginReport : DashBoardRowsRpt
    {
        public Parameter CompanyName, FinYear, Address1, Address2, TxnDate, CustomeParameter, FileName;
        private readonly string lcFolder;

        public SpanMarginReport(modUser toUser) : base("pcCompanyName", "pcAddress", "pcAddress1", "pCFinancialYear", "pdFromDate", "pcCriteria", "pdownloadname")
        {
            if (toUser != null) CurrentUser = toUser;
            CompanyName = Parameters["pcCompanyName"];
            Address1 = Parameters["pcAddress"];
            Address2 = Parameters["pcAddress1"];
            FinYear = Parameters["pCFinancialYear"];
            TxnDate = Parameters["pdFromDate"];
            CustomeParameter = Parameters["pcCriteria"];
            FileName = Parameters["pdownloadname"];
            lcFolder = BLL.bllBase.getDownloadPath("");
            this.DataSourceDemanded += SpanMarginReport_DataSourceDemanded;
        }

        public SpanMarginReport(MemoryStream toLogo, modUser toUser) : this(toUser)
        {
            lcFolder = BLL.bllBase.getDownloadPath() + @"Downloads\";
        }

        private void SpanMarginReport_DataSourceDemanded(object sender, EventArgs e)
        {
            DataTable ldt = ReadDataFile(lcFolder, FileName.Value);
            CustomeParameter.Value = null;   // the criteria (Base64) choose nothing more here: cleared so that the header does not print them
            this.DataSource = ldt;
        }
    }
}

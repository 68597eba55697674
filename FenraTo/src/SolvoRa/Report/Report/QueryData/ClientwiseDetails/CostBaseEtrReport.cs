using System;
using System.Data;
using DevExpress.XtraReports.Parameters;
using Model;
using SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard;

namespace SolvoRa.Report
{
    /// <summary>Cost base report (MyService.CostBaseEtrPdf), in the plainest layout (the class is not in the repository): the header
    /// with the values the service sets, then one line per row of the data file it names (lcFileName, in the download folder).</summary>
    public partial class CostBaseEtrReport : DashBoardRowsRpt
    {
        public Parameter pcCompanyName, lcFinancialYear, CompanyAdd1, CompanyAdd2, tcExchange, tcBookType, tdFromdate, tdTodate, lcFileName, DashBoardObj, CustomeParameter;

        public CostBaseEtrReport(modUser toUser) : base("pcCompanyName", "lcFinancialYear", "CompanyAdd1", "CompanyAdd2", "tcExchange", "tcBookType", "tdFromdate", "tdTodate",
            "lcFileName", "DashBoardObj", "CustomeParameter")
        {
            if (toUser != null) CurrentUser = toUser;
            pcCompanyName = Parameters["pcCompanyName"];
            lcFinancialYear = Parameters["lcFinancialYear"];
            CompanyAdd1 = Parameters["CompanyAdd1"];
            CompanyAdd2 = Parameters["CompanyAdd2"];
            tcExchange = Parameters["tcExchange"];
            tcBookType = Parameters["tcBookType"];
            tdFromdate = Parameters["tdFromdate"];
            tdTodate = Parameters["tdTodate"];
            lcFileName = Parameters["lcFileName"];
            DashBoardObj = Parameters["DashBoardObj"];
            CustomeParameter = Parameters["CustomeParameter"];
            this.DataSourceDemanded += CostBaseEtrReport_DataSourceDemanded;
        }

        private void CostBaseEtrReport_DataSourceDemanded(object sender, EventArgs e)
        {
            DataTable ldt = ReadDataFile(BLL.bllBase.getDownloadPath(""), lcFileName.Value);
            CustomeParameter.Value = null;   // the criteria (Base64) choose nothing more here: cleared so that the header does not print them
            this.DataSource = ldt;
        }
    }
}

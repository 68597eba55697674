using System;
using System.Data;
using Model;
using SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard;

namespace SolvoRa.Report.Report.QueryData.ClientwiseDetails
{
    /// <summary>Bill summary of a client (LDMobClientService.getClientBillSumm), in the plainest layout (its designer is not in the
    /// repository): the header with the firm's values, then one line per bill of the file lcAppToken names in the download folder
    /// (bllCashSegmentCumulative.getBillsummaryInformation, table tp_TableName).</summary>
    public partial class RPTBillSummary : DashBoardRowsRpt
    {
        public RPTBillSummary(modUser toUser) : base("lpcCompanyName", "lpcFinancialYear", "lpcAddress1", "lpcAddress2", "lpcwatermarki", "lcAppToken", "lpQueryRange", "tp_TableName")
        {
            if (toUser != null) CurrentUser = toUser;
            this.DataSourceDemanded += RPTBillSummary_DataSourceDemanded;
        }

        private void RPTBillSummary_DataSourceDemanded(object sender, EventArgs e)
        {
            DataSet ldsBills = new DataSet();
            ldsBills.ReadXml(BLL.bllBase.getDownloadPath("", false) + System.IO.Path.GetFileName(Convert.ToString(Parameters["lcAppToken"].Value)));
            string lcTable = Convert.ToString(Parameters["tp_TableName"].Value);
            this.DataSource = ldsBills.Tables.Contains(lcTable) ? ldsBills.Tables[lcTable] : ldsBills.Tables[0];
        }
    }
}

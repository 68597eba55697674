using System;
using System.Data;
using System.IO;
using SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard;

namespace FenraTo.Web.Reports
{
    /// <summary>Liquidation letter (MyService.SendLiquidationLetterMail), in the plainest layout (the class is not in the repository):
    /// the one parameter the service sets, reportTypeName ("$#$" separated; its first part names the letter file in the download
    /// folder), in the header, then one line per row of that letter file.</summary>
    public partial class RptLiquidationLetter : DashBoardRowsRpt
    {
        public RptLiquidationLetter() : base("reportTypeName")
        {
            this.DataSourceDemanded += RptLiquidationLetter_DataSourceDemanded;
        }

        private void RptLiquidationLetter_DataSourceDemanded(object sender, EventArgs e)
        {
            DataSet lds = new DataSet();
            string lcFile = BLL.bllBase.getDownloadPath("") + Path.GetFileName(Convert.ToString(Parameters["reportTypeName"].Value).Split(new string[] { "$#$" }, StringSplitOptions.None)[0]);
            if (File.Exists(lcFile)) lds.ReadXml(lcFile);
            this.DataSource = lds.Tables.Count > 0 ? lds.Tables[0] : new DataTable();
        }
    }
}

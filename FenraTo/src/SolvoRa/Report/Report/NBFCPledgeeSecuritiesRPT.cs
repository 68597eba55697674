using System;
using System.Data;
using DevExpress.XtraReports.Parameters;
using SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard;

namespace SolvoRa.Report.Report
{
    /// <summary>Securities held by the NBFC pledgee (MyService.ExportNBFCPLedgeeRpt), in the plainest layout (the class is not in the
    /// repository): the header with the values the service sets, then one line per row of the data file it names (FileName: the XML
    /// file bllNbfcLetters.getNbfcLetters wrote in the download folder).</summary>
    public partial class NBFCPledgeeSecuritiesRPT : DashBoardRowsRpt
    {
        public Parameter FileName, CompanyName, PANNumber, DateToday;

        public NBFCPledgeeSecuritiesRPT() : base("CompanyName", "PANNumber", "DateToday", "FileName")
        {
            CompanyName = Parameters["CompanyName"];
            PANNumber = Parameters["PANNumber"];
            DateToday = Parameters["DateToday"];
            FileName = Parameters["FileName"];
            this.DataSourceDemanded += NBFCPledgeeSecuritiesRPT_DataSourceDemanded;
        }

        private void NBFCPledgeeSecuritiesRPT_DataSourceDemanded(object sender, EventArgs e)
        {
            DataTable ldt = ReadDataFile(BLL.bllBase.getDownloadPath(""), FileName.Value);
            FileName.Value = null;   // the file name is no part of the print-out
            this.DataSource = ldt;
        }
    }
}

using System;
using System.Data;
using System.IO;
using System.ServiceModel;
using DevExpress.XtraReports.UI;
using Oracle.ManagedDataAccess.Client;

namespace SolvoRa.Report.ReportService
{
    /// <summary>
    /// MyService's Form 10DB PDF of one client, which the WhatsApp webhook (005) calls and no piece holds. It logs
    /// in with the caller's login, reads the client's rows, prints them and writes the PDF under DownLoad/ of the
    /// application folder (the webhook links there).
    /// </summary>
    public partial class MyService
    {
        [FaultContract(typeof(string))]
        [OperationContract]
        public byte[] getStanChartForm10DBPDF(string tcClientcode, string tcOperationType, string tcSegment, DateTime tdStartdate, DateTime tdEnddate, string p_UserName, string p_Password, string p_DataString, string p_FirmNumber, string p_FinancialYear, out string tcPDFFileName)
        {
            // Form 10DB: the traded value per exchange for the period (Cash: sauda, else fosauda) of the client whose
            // terminal code (ldfibs.cTermCode, what the webhook passes) is tcClientcode.
            string lcSql = "Select exchcode as cExchcode, sum(quantity * final_rat1) as nTurnover from " + (tcSegment == "Cash" ? "sauda" : "fosauda")
                + " Where firmnumber = :pFirm and oowncode in (Select oowncode From ldfibs Where firmnumber = :pFirm and ctermcode = :pClient)"
                + " and dtoftran between :pFrom and :pTo Group By exchcode Order By 1";
            tcPDFFileName = Print005(lcSql, tcClientcode, tdStartdate, tdEnddate, p_UserName, p_Password, p_DataString, p_FirmNumber,
                "Form No. 10DB", "Form10DB_" + tcClientcode.Trim(), "cExchcode", "nTurnover");
            return File.ReadAllBytes(tcPDFFileName);
        }

        private string Print005(string tcSql, string tcClientcode, DateTime tdStartdate, DateTime tdEnddate, string p_UserName, string p_Password, string p_DataString, string p_FirmNumber, string tcTitle, string tcFileName, params string[] taColumns)
        {
            DataTable loRows = new DataTable();
            using (OracleConnection loConn = new OracleConnection(string.Format("Data Source={0};User Id={1};Password={2};Pooling=False;", p_DataString, p_UserName, p_Password)))
            {
                OracleCommand loCommand = new OracleCommand(tcSql, loConn) { BindByName = true };
                if (tcSql.Contains(":pFirm")) loCommand.Parameters.Add("pFirm", p_FirmNumber);
                loCommand.Parameters.Add("pClient", tcClientcode);
                loCommand.Parameters.Add("pFrom", tdStartdate.Date);
                loCommand.Parameters.Add("pTo", tdEnddate.Date);
                new OracleDataAdapter(loCommand).Fill(loRows);
            }
            if (loRows.Rows.Count == 0) throw new Exception("No Records Found");
            XtraReport loReport = new XtraReport { DataSource = loRows };
            ReportHeaderBand loHeader = new ReportHeaderBand();
            loHeader.Controls.Add(new XRLabel { Text = tcTitle + " : " + tcClientcode + " (" + tdStartdate.ToString("dd/MM/yyyy") + " - " + tdEnddate.ToString("dd/MM/yyyy") + ")" });
            DetailBand loDetail = new DetailBand();
            foreach (string lcColumn in taColumns)
            {
                XRLabel loCell = new XRLabel();
                loCell.DataBindings.Add(new XRBinding("Text", null, lcColumn));
                loDetail.Controls.Add(loCell);
            }
            loReport.Bands.AddRange(new Band[] { loHeader, loDetail });
            string lcFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DownLoad");
            Directory.CreateDirectory(lcFolder);
            string lcPdfFile = Path.Combine(lcFolder, tcFileName + "_" + DateTime.Now.Ticks + ".pdf");
            loReport.ExportToPdf(lcPdfFile);
            return lcPdfFile;
        }
    }
}

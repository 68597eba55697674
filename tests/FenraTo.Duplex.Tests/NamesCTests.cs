using System;
using System.IO;
using System.Text;
using Model;
using Oracle.ManagedDataAccess.Client;
using SolvoRa.Report.ReportService;
using Xunit;

namespace FenraTo.Duplex.Tests
{
    // Jobs whose report now gets its values and files under the names it reads (issue 24, third look), through the duplex service
    // as the host creates it, on two clients' rows, reading the file that comes back.
    public class NamesCTests
    {
        private static readonly string gcFirm = "NC" + (Environment.TickCount % 100000);
        private static readonly modUser goUser = new modUser { DataString = "LDBO", UserName = "ldbo", Password = "ldbo", FirmNumber = gcFirm, FinancialYear = "2024-2025", CompanyName = "Names Broking", CompanyAddress1 = "1 Main Rd", CompanyAddress2 = "Pune" };

        static NamesCTests()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(DuplexServiceTests).TypeHandle);
        }

        private static void Exec(string tcSql, params object[] taParams)
        {
            using (OracleConnection loConn = new OracleConnection("Data Source=LDBO;User Id=ldbo;Password=ldbo"))
            using (OracleCommand loCmd = new OracleCommand(tcSql, loConn) { BindByName = true })
            {
                for (int i = 0; i < taParams.Length; i += 2) loCmd.Parameters.Add(new OracleParameter((string)taParams[i], taParams[i + 1]));
                loConn.Open();
                loCmd.ExecuteNonQuery();
            }
        }

        private static string Pdf(string tcPath)
        {
            return Encoding.GetEncoding(28591).GetString(File.ReadAllBytes(tcPath));
        }

        // Cash segment details (getCashSegmentDetailsPDF, standard layout): the cumulative rows carry the account name columns the
        // report renames and groups on, and the company heading reaches the report under its names; each client's PDF groups the
        // firm's rows by account.
        [Fact]
        public void CashSegmentDetails_prints_the_accounts_and_company()
        {
            Exec("insert into ldfibs (firmnumber, oowncode, fibsacct) values (:f, 'D1', 'Detail One'), (:f, 'D2', 'Detail Two')", "f", gcFirm);
            Exec("insert into sauda (firmnumber, oowncode, dtoftran, exchcode, compcode, buysell, quantity, final_rat1) values (:f, 'D1', date '2024-09-03', 'NSE', 'INFY', 'B', 10, 100), (:f, 'D2', date '2024-09-04', 'NSE', 'TCS', 'B', 3, 50)", "f", gcFirm);
            System.Data.DataTable loClients = new System.Data.DataTable("Clients");
            loClients.Columns.Add("CFIRMNUMBER"); loClients.Columns.Add("CCLIENT1");
            loClients.Rows.Add("D1", "D1"); loClients.Rows.Add("D2", "D2");
            string lcFile = gcFirm + "CashSegDet.xml";
            loClients.WriteXml(BLL.bllBase.getDownloadPath("") + lcFile, System.Data.XmlWriteMode.WriteSchema);

            new ReportProgressDuplexService { CurrentUser = goUser }.getCashSegmentDetailsPDF(lcFile, 1, "", 1, "", 0, 0, new DateTime(2024, 9, 2), new DateTime(2024, 9, 30), 0, 1, 0, "", "", "", 0, "", "", false, "", 0, 0,
                new DateTime(2024, 9, 30), "", "", "", "CashSegment_Cum", 0, "pdf", false, 0, "");

            string lcOne = Pdf(AppDomain.CurrentDomain.BaseDirectory + "/CashSegDetails20240902_D1");
            Assert.Contains("(Names Broking) Tj", lcOne);
            Assert.Contains("(2024-2025) Tj", lcOne);
            Assert.Contains("(Detail One) Tj", lcOne);
            Assert.Contains("(Detail Two) Tj", lcOne);
            Assert.Contains("(Detail Two) Tj", Pdf(AppDomain.CurrentDomain.BaseDirectory + "/CashSegDetails20240902_D2"));
        }
    }
}

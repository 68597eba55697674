/*
 * Exports two confirmation statement reports to PDF from hand-built data sets and searches the
 * file's text for the firm name and for account numbers. The static constructor writes the
 * compressed test user to CacheControls/UserData.bin once, before the class is first used.
 * Accounts builds the data both tests share, with lines for the first account only. ReadPdf wraps
 * each export in a uniquely named temporary file that it reads back and deletes.
 */
using System;
using System.Data;
using System.IO;
using FenraTo.Web.Reports.MainReport;
using Model;
using Xunit;

namespace FenraTo.ReportsAM.Tests
{
    // ReportProgressDuplexService / MyService confirmation statements: the report drops the accounts
    // (bills) that have no rows in the second table and prints the account number's last 8 digits.
    public class ConfirmationStatementTests
    {
        /// <summary>
        /// CompanyName is the text both tests set as the FirmName parameter and then look for in
        /// the PDF.
        /// </summary>
        private static readonly modUser goUser = new modUser { FirmNumber = "T1", CompanyName = "Test Broking Ltd", FinancialYear = "2024-2025" };

        static ConfirmationStatementTests()
        {
            // The CacheControls folder under the base directory must already exist, because
            // File.WriteAllBytes does not create folders.
            string lcFolder = AppDomain.CurrentDomain.BaseDirectory + "/CacheControls";
            File.WriteAllBytes(lcFolder + "/UserData.bin", BLL.Compressor.Execute(goUser).ZipStream);
        }

        /// <summary>
        /// The first table, named result, holds one row per account with ORDLINE 1. The second
        /// table, named tcSecond, gets one line only, for the first account. An empty account list
        /// would throw at taAccounts[0].
        /// </summary>
        private static DataSet Accounts(string tcKey, string tcSecond, params string[] taAccounts)
        {
            DataSet loSet = new DataSet();
            DataTable loMain = loSet.Tables.Add("result");
            loMain.Columns.Add(tcKey);
            loMain.Columns.Add("ORDLINE", typeof(int));
            foreach (string lcAccount in taAccounts)
                loMain.Rows.Add(lcAccount, 1);
            DataTable loLines = loSet.Tables.Add(tcSecond);
            loLines.Columns.Add(tcKey);
            loLines.Columns.Add("DebitAmt", typeof(double));
            loLines.Columns.Add("CreditAmt", typeof(double));
            // 100.5 debit plus 20 credit makes the 120.50 that the second test expects for the
            // kept bill.
            loLines.Rows.Add(taAccounts[0], 100.5, 20);
            return loSet;
        }

        private static string ReadPdf(Action<string> toExport)
        {
            // A GUID in "N" format gives each export its own file name, so no two tests write the
            // same path.
            string lcFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pdf");
            toExport(lcFile);
            string lcText = File.ReadAllText(lcFile);
            File.Delete(lcFile);
            return lcText;
        }

        [Fact]
        public void ConfirmationStatementReport_keeps_accounts_with_lines_and_prints_the_firm()
        {
            DataSet loSet = Accounts("ACCOUNT_NO", "lines", "1234567890", "9876543210");
            ConfirmationStatementReport loReport = new ConfirmationStatementReport(loSet, "", goUser);
            loReport.Parameters["FirmName"].Value = goUser.CompanyName;
            string lcPdf = ReadPdf(lcFile => loReport.ExportPdf(lcFile, ""));
            Assert.Contains("Test Broking", lcPdf);
            // 34567890 is the last eight digits of the account that has a line. The full number
            // and the tail of the line-less account must not appear.
            Assert.Contains("34567890", lcPdf);
            Assert.DoesNotContain("1234567890", lcPdf);
            Assert.DoesNotContain("76543210", lcPdf);
        }

        [Fact]
        public void ConfirmationStatementReport2_totals_debit_and_credit_of_each_kept_bill()
        {
            DataSet loSet = Accounts("BillNumber", "BillStaff", "1", "2");
            // The column is added after the rows exist, so each row's AcctNumber is filled in one
            // by one.
            loSet.Tables[0].Columns.Add("AcctNumber");
            loSet.Tables[0].Rows[0]["AcctNumber"] = "1234567890";
            loSet.Tables[0].Rows[1]["AcctNumber"] = "9876543210";
            // The relation ties each bill to its BillStaff lines by BillNumber. Only bill "1" has
            // one.
            loSet.Relations.Add("StaffBillRel", loSet.Tables[0].Columns["BillNumber"], loSet.Tables[1].Columns["BillNumber"]);
            ConfirmationStatementReport2 loReport = new ConfirmationStatementReport2(loSet, "");
            loReport.Parameters["FirmName"].Value = goUser.CompanyName;
            string lcPdf = ReadPdf(lcFile => loReport.ExportPdf(lcFile, ""));
            Assert.Contains("Test Broking", lcPdf);
            Assert.Contains("34567890", lcPdf);
            Assert.Contains("120.50", lcPdf);
            Assert.DoesNotContain("76543210", lcPdf);
        }
    }
}

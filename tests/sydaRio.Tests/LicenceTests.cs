/*
 * Each test inserts one cash_book row tagged with its own voucher, then runs the receipt report
 * over April 2024 for firm 7 and checks that it returns null with a refusal message. Dispose
 * deletes that row by the same voucher, and xUnit builds a fresh instance per test.
 */
using System;
using System.Data;
using Oracle.ManagedDataAccess.Client;
using sydaRio.Class.Reports;
using Xunit;

namespace sydaRio.Tests
{
    // Every DALDARA_* job first runs DALDARA_Connection.MethodCheck, the licence check, which needs the
    // ticket that Login writes. No ticket exists, so the jobs refuse and the rows they read stay unread.
    public class LicenceTests : IDisposable
    {
        const string gcConn = "Data Source=LDBO;User Id=ldbo;Password=ldbo";
        /// <summary>
        /// The voucher is "T" plus ten hex digits of a new GUID, 11 characters long, so cleanup
        /// targets only this instance's row.
        /// </summary>
        readonly string gcVoucher = "T" + Guid.NewGuid().ToString("N").Substring(0, 10);

        public LicenceTests()
        {
            // The 15 April date, firm 7 and year '2024' all match the arguments Receipt passes.
            Run("INSERT INTO cash_book (firm_number, cb_vchr_no, cb_date, pacs_acc_no, cash_amount, transfer_amount, branch_code, financial_year, voucher_type) VALUES (7, :v, TO_DATE('15/04/2024', 'DD/MM/YYYY'), 'A1', 100, 0, 'HO', '2024', 'DALDARA_CashBankReceipt')");
        }

        public void Dispose()
        {
            Run("DELETE FROM cash_book WHERE cb_vchr_no = :v");
        }

        void Run(string lcSql)
        {
            using (OracleConnection loConn = new OracleConnection(gcConn))
            {
                loConn.Open();
                OracleCommand loCmd = new OracleCommand(lcSql, loConn);
                loCmd.Parameters.Add("v", gcVoucher);
                loCmd.ExecuteNonQuery();
            }
        }

        DataTable Receipt(string lcFiredFrom, ref string lcMsg)
        {
            // lcFiredFrom is the only argument the tests vary.
            return new DALDARA_CashBankReceipt().CashBankReceipt("ldbo", "ldbo", "LDBO", 7, new DateTime(2024, 4, 1), new DateTime(2024, 4, 30),
                "", "", "", "", "", "", "", "2024", lcFiredFrom, ref lcMsg);
        }

        [Fact]
        public void CashBankReceipt_OtherCaller_RefusedByLicence()
        {
            string lcMsg = string.Empty;
            Assert.Null(Receipt("ASPClient", ref lcMsg));
            Assert.Equal("Failed to get URL details. Please install CDSL Software", lcMsg);
        }

        [Fact]
        public void CashBankReceipt_Marketplan_NoTicket_Refused()
        {
            string lcMsg = string.Empty;
            // The MARKETPLAN caller gets an error prefix rather than the fixed text other callers
            // get.
            Assert.Null(Receipt("MARKETPLAN", ref lcMsg));
            Assert.StartsWith("Error : Failed to check Method", lcMsg);
        }
    }
}

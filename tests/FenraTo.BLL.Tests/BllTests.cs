/*
 * Provides the database helper the other test classes seed rows with, plus one test of reads from
 * the company master. Exec runs a single statement against the LDBO Oracle data source with
 * name-bound parameters. The test seeds a company master row and an ads image row for its own
 * firm, checks the logo, a plain SQL read, the contract logo's name and the ads image's date
 * range, and deletes both rows in finally even when an assertion fails.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Text;
using BLL;
using Model;
using Oracle.ManagedDataAccess.Client;
using Xunit;

namespace FenraTo.BLL.Tests
{
    public class BllTests
    {
        /// <summary>
        /// The "T" prefix plus the tick count gives this class a firm number most likely distinct
        /// from the other test classes' and from earlier runs.
        /// </summary>
        private static readonly modUser goUser = new modUser { DataString = "LDBO", UserName = "ldbo", Password = "ldbo", FirmNumber = "T" + (Environment.TickCount % 100000), FinancialYear = "2024-2025" };

        internal static void Exec(string tcSql, params object[] taParams)
        {
            using (OracleConnection loConn = new OracleConnection("Data Source=LDBO;User Id=ldbo;Password=ldbo"))
            using (OracleCommand loCmd = new OracleCommand(tcSql, loConn) { BindByName = true })
            {
                // Parameters arrive as name, value pairs: even positions hold the bind name
                // without the colon, odd positions the value. An odd count throws
                // IndexOutOfRangeException. The command binds by name, so one name can appear
                // several times, as in the multi-row inserts.
                for (int i = 0; i < taParams.Length; i += 2) loCmd.Parameters.Add(new OracleParameter((string)taParams[i], taParams[i + 1]));
                loConn.Open();
                loCmd.ExecuteNonQuery();
            }
        }

        // Reports: the logo and firm name of the company master; services: plain SQL through Velmera.
        [Fact]
        public void ClassLibrary_and_Contracts_read_company_master()
        {
            Exec("insert into companymaster (firmnumber, logo, companyname) values (:f, :l, :n)", "f", goUser.FirmNumber, "l", new byte[] { 1, 2, 3 }, "n", "Test Firm");
            Exec("insert into tbladsreportimage (cfirmnumber, ccardid, ncardnumber, cimagename, dfromdate, dtodate) values (:f, 'C1', 1, 'ad.png', :d1, :d2)", "f", goUser.FirmNumber, "d1", new DateTime(2024, 4, 1), "d2", new DateTime(2024, 4, 30));
            try
            {
                // The logo comes back as a stream whose bytes must equal the seeded 1, 2, 3.
                Assert.Equal(new byte[] { 1, 2, 3 }, new bllLDClassLibrary(goUser).GetCompanyLogo(goUser.FirmNumber, goUser.FinancialYear).ToArray());
                DataTable loTable = new bllLDClassLibrary(goUser).LD_DataTable("select companyname from companymaster where firmnumber = '" + goUser.FirmNumber + "'");
                Assert.Equal("Test Firm", loTable.Rows[0]["companyname"]);

                string lcName = "";
                Assert.NotNull(new bllContracts(goUser).GetContractLogo(goUser.FirmNumber, goUser.FinancialYear, ref lcName));
                // The name comes back through the ref string as '~'-separated fields, with the
                // firm name first.
                Assert.Equal("Test Firm", lcName.Split('~')[0]);
                // A date inside the seeded from/to range finds the ad image. The next call, a
                // month later, finds none.
                Assert.Equal("ad.png", new bllContracts(goUser).getAdsReportImage("15/04/2024", "Print", "XpathInfo")[0].ImageName);
                Assert.Empty(new bllContracts(goUser).getAdsReportImage("15/05/2024", "Print", "XpathInfo"));
            }
            finally
            {
                Exec("delete from companymaster where firmnumber = :f", "f", goUser.FirmNumber);
                Exec("delete from tbladsreportimage where cfirmnumber = :f", "f", goUser.FirmNumber);
            }
        }
    }
}

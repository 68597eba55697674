/*
 * Checks the receipt and pay-request XML imports, the premises listing and the journal bifurcation
 * against the local LDBO Oracle database. Each test clears and seeds rows under its own firm code
 * through QuavalorTests.Exec and writes an input XML file where one is needed. It then calls the
 * job with a connection opened by Open and checks the database again with Scalar, or checks the
 * returned tables and the message left in gcErrormessage.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using Oracle.ManagedDataAccess.Client;
using Xunit;

namespace quavalor.Tests
{
    // Receipt and pay request files, the premises export and the journal bifurcation.
    public class JobTests
    {
        const string cConnection = "Data Source=LDBO;User Id=ldbo;Password=ldbo";

        /// <summary>
        /// Runs one query on its own connection and returns the first column of the first row as a
        /// decimal, for counts and amounts alike.
        /// </summary>
        static decimal Scalar(string tcSql)
        {
            using (var loConn = new OracleConnection(cConnection))
            {
                loConn.Open();
                return Convert.ToDecimal(new OracleCommand(tcSql, loConn).ExecuteScalar());
            }
        }

        /// <summary>
        /// Unlike QuavalorTests.Open, this one sets financial year 2024, which the seeded rows
        /// carry, and leaves gcBranchcode unset.
        /// </summary>
        static Velmera.ldclasslibrary Open(string tcFirm)
        {
            var loVelmera = new Velmera.ldclasslibrary();
            loVelmera.gcConn = new OracleConnection(cConnection);
            loVelmera.gcConn.Open();
            loVelmera.gcFirmnumber = tcFirm;
            loVelmera.gcBranchid = "HO0";
            loVelmera.gcUserid = "LDBO";
            loVelmera.gnFinancialyear = 2024;
            return loVelmera;
        }

        /// <summary>
        /// The first half of the arguments names the columns and the second half is the single row.
        /// Eight arguments give four columns and one row R1, V1, T1, D1. With an odd count there is
        /// one more value than columns, and Rows.Add rejects it.
        /// </summary>
        static string XmlFile(params string[] taColumnsThenRow)
        {
            var loTable = new DataTable("row");
            int lnHalf = taColumnsThenRow.Length / 2;
            for (int i = 0; i < lnHalf; i++) loTable.Columns.Add(taColumnsThenRow[i]);
            loTable.Rows.Add(taColumnsThenRow.Skip(lnHalf).ToArray());
            string lcFile = Path.Combine(Path.GetTempPath(), "quavalor" + Guid.NewGuid().ToString("N") + ".xml");
            // WriteSchema stores the columns with the data, so the job can read the file back as a
            // typed table.
            loTable.WriteXml(lcFile, XmlWriteMode.WriteSchema);
            return lcFile;
        }

        [Fact]
        public void SaveReceiptentries_rolls_back_the_delete_when_its_insert_binds_stay_unset()
        {
            QuavalorTests.Exec("delete from expfrtrecpt where firmname = 'Q07'",
                 "insert into expfrtrecpt (firmname, receipt_id, code, columnname, columnvalue, fin_year) values ('Q07', 'R1', '1', 'TRIP', 'T0', 2024)");
            var loVelmera = Open("Q07");
            // The call is expected to fail, and the count of 1 below then shows that the seeded R1
            // row was left in place rather than deleted.
            Assert.False(new dalderia().SaveReceiptentries(loVelmera, XmlFile("RECEIPT_ID", "VIEW_NO", "TRIP_NO", "DOC_NO", "R1", "V1", "T1", "D1")));
            Assert.Equal(1m, Scalar("select count(*) from expfrtrecpt where firmname = 'Q07' and receipt_id = 'R1'"));
        }

        [Fact]
        public void Payrequestreinitialize_sets_the_requested_amount_of_each_listed_account()
        {
            QuavalorTests.Exec("delete from uni_loaninfo where uni_account like 'Q8%'",
                 "insert into uni_loaninfo (uni_account, payrequestamt) values ('Q8A1', 500), ('Q8A2', 700)");
            var loVelmera = Open("Q08");
            // Only Q8A1 is listed, so its amount becomes 250 while Q8A2 keeps 700.
            Assert.True(new dalderia().Payrequestreinitialize(loVelmera, XmlFile("UNI_ACCOUNT", "PAYREQUESTAMT", "Q8A1", "250")));
            Assert.Equal(250m, Scalar("select payrequestamt from uni_loaninfo where uni_account = 'Q8A1'"));
            Assert.Equal(700m, Scalar("select payrequestamt from uni_loaninfo where uni_account = 'Q8A2'"));
        }

        [Fact]
        public void Payrequestreinitialize_without_requests_clears_the_firms_pending_payment_journal()
        {
            QuavalorTests.Exec("delete from customization_gljou where firm_number = 'Q8J'", "delete from uni_gljournal where firm_number in ('Q8J', 'Q8K')",
                 "insert into customization_gljou (firm_number, gljournal_id, financial_year, jsw_type, user_level, ref_table_name) values ('Q8J', 'G1', 2024, 'pyt', '1', 'UNI_PAYMENTREQUEST')",
                 "insert into uni_gljournal (jsw_type, firm_number, glcode) values ('pyt', 'Q8J', 'cporequestingroup'), ('pyt', 'Q8J', 'cporeceipt'), ('pyt', 'Q8K', 'cporequestingroup')");
            // The file has the two request columns but no row.
            var loNorequests = new DataTable("row");
            loNorequests.Columns.Add("UNI_ACCOUNT");
            loNorequests.Columns.Add("PAYREQUESTAMT");
            string lcFile = Path.Combine(Path.GetTempPath(), "quavalor" + Guid.NewGuid().ToString("N") + ".xml");
            loNorequests.WriteXml(lcFile, XmlWriteMode.WriteSchema);
            Assert.True(new dalderia().Payrequestreinitialize(Open("Q8J"), lcFile));
            Assert.Equal(0m, Scalar("select count(*) from uni_gljournal where firm_number = 'Q8J' and glcode = 'cporequestingroup'"));
            // The 2 left are Q8J's cporeceipt row and Q8K's cporequestingroup row; only the
            // requesting-group row of the called firm goes.
            Assert.Equal(2m, Scalar("select count(*) from uni_gljournal where firm_number in ('Q8J', 'Q8K')"));
        }

        [Fact]
        public void getNorkom_lists_the_premises_with_their_branch_or_the_default_one()
        {
            QuavalorTests.Exec("delete from psparam where pspareg = 'Q09'", "delete from psparam_gestbrangrp where psparka in ('DEFAULT', 'NULL', 'QK1')", "delete from plphon where onoma like 'Q9%'",
                 "insert into psparam (pspareg, psparni, psparco, psparna, psparch, pspardt, psparfkt) values " +
                 "('Q09', '12 34', '1', 'Q9 ACME', 'G R', 'QK1', date '2024-04-05'), ('Q09', '56', '1', 'Q9 BETA', 'GR', 'QK0', date '2024-04-06'), ('Q09', '78', '1', 'Q9 LATE', 'GR', 'QK1', date '2024-06-01')",
                 "insert into psparam_gestbrangrp (psparka, psbranch, psregion, cprocess) values ('DEFAULT', 'B9', 'R9', 'ERP'), ('QK1', 'B1', 'R1', 'ERP')",
                 "insert into plphon (onoma, trima) values ('Q9 ACME', 'R&D')");
            var loVelmera = Open("Q09");
            // The range is April 2024, so the row dated 1 June is left out and the message counts
            // 2.
            DataTable loTable = new Sydalia.utinew().getNorkom(loVelmera, 1, 0, new DateTime(2024, 4, 1), new DateTime(2024, 4, 30), 0, "", "");
            Assert.Equal("Success 2", loVelmera.gcErrormessage);
            // AFM and COUNTRY are expected with the spaces taken out: '12 34' becomes 1234 and 'G
            // R' becomes GR.
            DataRow loAcme = loTable.Select("AFM = '1234'")[0];
            // This premise has a plphon row and is expected as RENTAL; the second has none and is
            // expected as NONRENTAL.
            Assert.Equal("RENTAL", loAcme["PREMISETYPE"]);
            Assert.Equal("2", loAcme["IDENTIFICATIONPREMISETYPE"]);
            Assert.Equal("GR", loAcme["COUNTRY"]);
            // QK1 has its own branch row. QK0 has none, so the second premise is expected to fall
            // back to the DEFAULT row's B9.
            Assert.Equal("B1", loAcme["BRANCH_OFFICE"]);
            DataRow loBeta = loTable.Select("AFM = '56'")[0];
            Assert.Equal("NONRENTAL", loBeta["PREMISETYPE"]);
            Assert.Equal("B9", loBeta["BRANCH_OFFICE"]);
        }

        [Fact]
        public void getJournalacctbifur_sums_invoice_revenue_net_of_vat_from_2019()
        {
            QuavalorTests.Exec("delete from jv where firmnumber = 'Q06'", "delete from jvd where firmnumber = 'Q06'",
                 "insert into jv (firmnumber, branchid, fyear, trncode, doccode, lineno_, docnumber, coacode, totallinex, referenceno, tdate, status1, sgrpcode) values " +
                 "('Q06', 'B1', 2024, 'JV', 'D1', 1, 100, 2024, 4, 'INV1', date '2024-04-05', 0, 'QG1'), ('Q06', 'B1', 2024, 'JV', 'D1', 2, 100, 2024, 4, 'INV1', date '2024-04-05', 0, 'QG1'), " +
                 "('Q06', 'B1', 2024, 'JV', 'D1', 3, 101, 2024, 4, 'XNV2', date '2024-04-05', 0, 'QG1')",
                 "insert into jvd (firmnumber, branchid, fyear, trncode, doccode, lineno_, docnumber, coacode, areacode1, status1, invoiceno, amount1, vatamt, fmstdoccode, id) values " +
                 "('Q06', 'B1', 2024, 'JV', 'D1', 1, 100, 2024, '52101', 0, 'INV2024', 1000, 70, 'F1', 1), ('Q06', 'B1', 2024, 'JV', 'D1', 2, 100, 2024, '52101', 0, 'INV2018', 500, 50, 'F1', 2), " +
                 "('Q06', 'B1', 2024, 'JV', 'D1', 3, 101, 2024, '52101', 0, 'XNV2024', 900, 0, 'F1', 3)");
            var loVelmera = Open("Q06");
            // The firm filter is passed as a raw SQL fragment on the jv alias, and group QG1
            // matches all three jv rows.
            DataSet loSet = new Jaldaro.Ralvono().getJournalacctbifur(new DateTime(2024, 4, 1), new DateTime(2024, 4, 30), 1, 1, 1, "", "", "", "", "jv.firmnumber='Q06'", loVelmera, "QG1");
            Assert.Equal("ข้อมูล1", loVelmera.gcErrormessage);
            // TOTALLINES is expected to be the seeded totallinex of 4.
            Assert.Equal(4m, loSet.Tables["Jv"].Rows[0]["TOTALLINES"]);
            DataRow loRevenue = loSet.Tables["Jv1"].Rows[0];
            Assert.Equal("INV1", loRevenue["REFERENCENO"]);
            // 1430 is the 1000 of INV2024 less its 70 VAT plus the 500 of INV2018 with its 50 VAT
            // kept in, in line with the 2019 cut-off in the test name.
            Assert.Equal(1430m, loRevenue["REVENUEA"]);
            Assert.Single(loSet.Tables["Chequetran"].Rows);
        }
    }
}

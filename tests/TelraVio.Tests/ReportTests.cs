/*
 * Integration tests that seed database tables through the Db helper, call one report method of
 * MISReports, MainReport or RptMainReports, and check the DataTable or DataSet it returns. Each
 * test works in the same order: it empties or deletes the rows it depends on, inserts fixtures for
 * Db.Firm dated around Db.Day, gets a report instance, calls the method with an error string
 * passed by ref, and then asserts on the rows. Rows that fall just outside the period or miss a
 * filter are inserted on purpose, so a single expected row shows that the filter works. Both
 * classes are in the "db" collection, so xUnit runs their tests one after another against the same
 * database instead of in parallel.
 */
using System;
using System.Data;
using System.Linq;
using TelraVio.Excel;
using Xunit;

namespace TelraVio.Tests
{
    /// <summary>
    /// The shared "db" collection keeps these tests from running at the same time as the other
    /// class's tests. Running them in parallel would let one test's inserts and deletes land in
    /// another test's tables.
    /// </summary>
    [Collection("db")]
    public class MisReportTests
    {
        /// <summary>
        /// The report methods write their status into this string through ref. xUnit creates a new
        /// instance of the class for each test, so every test starts with an empty string and never
        /// sees a status left by an earlier test.
        /// </summary>
        string lcError = "";

        /// <summary>
        /// Two DRF rows use the same courier. Only the one dispatched on Db.Day falls in the window
        /// from one day before to one day after, so the row dated two months later must be filtered
        /// out.
        /// </summary>
        [Fact]
        public void ListForDrf_GivesDrfDispatchedInPeriodWithCourier()
        {
            Db.Clear("tblphyshare");
            // The courier master is not emptied with Db.Clear, so only this test's courier code is
            // deleted before it is inserted again. A leftover row from an earlier run would
            // otherwise collide with the insert.
            Db.Exec("delete from tblcourier where ccouriercode in ('C6A', 'C6B')");
            Db.Exec("insert into tblcourier (ccouriercode, ccouriername) values ('C6A', 'Blue Dart')");
            Db.Exec("insert into tblphyshare (nfirmnumber, cdrfnumber, ccouriercode, ddispatchdate) values (:p0, 'DRF1', 'C6A', :p1)", Db.Firm, Db.Day);
            Db.Exec("insert into tblphyshare (nfirmnumber, cdrfnumber, ccouriercode, ddispatchdate) values (:p0, 'DRF2', 'C6A', :p1)", Db.Firm, Db.Day.AddMonths(2));

            DataTable loTable = Db.Open<MISReports>().GetListForDrf(Db.Firm, Db.Day.AddDays(-1), Db.Day.AddDays(1), "", ref lcError);

            // After a successful call the method is expected to set the ref string to "OK". The
            // other tests do not check this value.
            Assert.Equal("OK", lcError);
            DataRow loRow = Assert.Single(loTable.Rows.Cast<DataRow>());
            Assert.Equal("DRF1", loRow["cdrfnumber"]);
            // The courier name is not stored in tblphyshare, so this assertion shows that the
            // report joins to tblcourier on the courier code.
            Assert.Equal("Blue Dart", loRow["ccouriername"]);
        }

        /// <summary>
        /// Holdings are summed per ISIN and only for ISINs whose status is not Active. The two rows
        /// of 40 and 60 on the suspended ISIN must come back as one row with 100, and the 5 held in
        /// the active ISIN must be left out.
        /// </summary>
        [Fact]
        public void SuspendedIsinHold_SumsHoldingOfIsinsNotActive()
        {
            Db.Clear("tblclmast", "tblboholdingnew");
            // tblisin is shared reference data, so the test deletes only its own ISIN codes rather
            // than clearing the whole table.
            Db.Exec("delete from tblisin where cisincode in ('INE606A01011', 'INE606A01029')");
            Db.Client("1206060000000001", "Asha Rao", "B1");
            Db.Exec("insert into tblisin (cisincode, cisinshortname, cisinstatusdesc) values ('INE606A01011', 'SUSP LTD', 'Suspended')");
            Db.Exec("insert into tblisin (cisincode, cisinshortname, cisinstatusdesc) values ('INE606A01029', 'LIVE LTD', 'Active')");
            foreach (var loHold in new[] { Tuple.Create("INE606A01011", 40m), Tuple.Create("INE606A01011", 60m), Tuple.Create("INE606A01029", 5m) })
                Db.Exec("insert into tblboholdingnew (nfirmnumber, cclientboid, cisincode, nholdingqty, dholdingdate) values (:p0, '1206060000000001', :p1, :p2, :p3)", Db.Firm, loHold.Item1, loHold.Item2, Db.Day);

            // The trailing false is passed as it stands. The test does not show what changes when
            // it is true.
            DataTable loTable = Db.Open<MISReports>().GetDataForSuspendedIsinHoldreport(Db.Firm, Db.Day, "1206060000000001", ref lcError, false);

            DataRow loRow = Assert.Single(loTable.Rows.Cast<DataRow>());
            Assert.Equal("INE606A01011", loRow["cisincode"]);
            Assert.Equal(100m, Convert.ToDecimal(loRow["nholdqty"]));
        }

        /// <summary>
        /// The amount band is passed as the strings "11.00" and "50.00". Of the bills for 8, 30 and
        /// 75, only the bill for 30 lies inside the band, so B2 is the only row expected.
        /// </summary>
        [Fact]
        public void BillAnalysisZoom_GivesBillsOfTheAmountBand()
        {
            Db.Clear("tblclmast", "tblbillsummary");
            Db.Client("1206060000000001", "Asha Rao", "B1");
            foreach (var loBill in new[] { Tuple.Create("B1", 8m), Tuple.Create("B2", 30m), Tuple.Create("B3", 75m) })
                Db.Exec("insert into tblbillsummary (nfirmnumber, cclientboid, cbillnumber, nbillamount, dbilldate) values (:p0, '1206060000000001', :p1, :p2, :p3)", Db.Firm, loBill.Item1, loBill.Item2, Db.Day);

            DataTable loTable = Db.Open<MISReports>().GetDataForBillanalysiszoom(Db.Firm, "11.00", "50.00", Db.Day, Db.Day, false, "2024", "OP1", ref lcError);

            Assert.Equal("B2", Assert.Single(loTable.Rows.Cast<DataRow>())["cbillnumber"]);
        }

        /// <summary>
        /// Two clients have account details: one opened on Db.Day, and one opened a year earlier
        /// and closed on Db.Day. Each is expected to count once, under "Accounts Opened" and under
        /// "Accounts Closed".
        /// </summary>
        [Fact]
        public void DpPerformence_CountsAccountsAndTransactionsOfThePeriod()
        {
            Db.Clear("tblclmast", "tblcldetails", "tbltrnhistorynew");
            Db.Client("1206060000000001", "Asha Rao", "B1");
            Db.Client("1206060000000002", "Ravi Shah", "B1");
            Db.Exec("insert into tblcldetails (nfirmnumber, cclientboid, daccountopeningdate) values (:p0, '1206060000000001', :p1)", Db.Firm, Db.Day);
            Db.Exec("insert into tblcldetails (nfirmnumber, cclientboid, daccountopeningdate, daccountclosingdate) values (:p0, '1206060000000002', :p1, :p2)", Db.Firm, Db.Day.AddYears(-1), Db.Day);
            // These four transactions for one client mix fee codes, serial numbers and transaction
            // types. The report is expected to put two of them under "On Market", spread over one
            // slip, and one under "Pledge". How a row is assigned to a category is decided inside
            // the report's query.
            foreach (var loTran in new[] { Tuple.Create(6m, 1m, 1m), Tuple.Create(9m, 2m, 1m), Tuple.Create(6m, 2m, -10m), Tuple.Create(20m, 3m, 1m) })
                Db.Exec("insert into tbltrnhistorynew (nfirmnumber, cclientboid, dtransactiondate, nfeescode, nserialno, ntransactiontype) values (:p0, '1206060000000001', :p1, :p2, :p3, :p4)", Db.Firm, Db.Day, loTran.Item1, loTran.Item2, loTran.Item3);

            DataTable loTable = Db.Open<MISReports>().GetDataForDpperformence(Db.Firm, Db.Day, Db.Day, "", "", "", ref lcError);

            // The rows are keyed on their first column, which holds the category label, so each
            // assertion can look up a category by name. ToDictionary throws if two rows have the
            // same label, so this line also checks that each label appears only once.
            var loRows = loTable.Rows.Cast<DataRow>().ToDictionary(r => (string)r[0]);
            Assert.Equal(1m, Convert.ToDecimal(loRows["Accounts Opened"]["noofaccounts"]));
            Assert.Equal(1m, Convert.ToDecimal(loRows["Accounts Closed"]["noofaccounts"]));
            Assert.Equal(2m, Convert.ToDecimal(loRows["On Market"]["ntotaltransaction"]));
            Assert.Equal(1m, Convert.ToDecimal(loRows["On Market"]["ntotalslips"]));
            Assert.Equal(1m, Convert.ToDecimal(loRows["Pledge"]["ntotaltransaction"]));
        }

        /// <summary>
        /// One credit of 25 and one debit of 40 are written for the same counter DP and
        /// beneficiary. With the "C" side requested, the zoom must return only the credit, showing
        /// the ISIN short name taken from tblisin.
        /// </summary>
        [Fact]
        public void SubbrokertrackerSubZoom_GivesCreditsFromTheCounterAccount()
        {
            Db.Clear("tbltrnhistorynew");
            Db.Exec("delete from tblisin where cisincode = 'INE606A01037'");
            Db.Exec("insert into tblisin (cisincode, cisinshortname) values ('INE606A01037', 'ZOOM LTD')");
            // Every transaction carries cincludetransaction 'Y' and transaction type 1, so the
            // only difference between the two rows is the credit or debit side, along with its fee
            // code and quantity.
            foreach (var loTran in new[] { Tuple.Create("C", 10m, 25m), Tuple.Create("D", 11m, 40m) })
                Db.Exec("insert into tbltrnhistorynew (nfirmnumber, cclientboid, cisincode, dtransactiondate, cdrcr, nfeescode, nquantity, ccounterdp, ccounterbenid, cincludetransaction, ntransactiontype) values (:p0, '1206060000000001', 'INE606A01037', :p1, :p2, :p3, :p4, 'IN300606', '10000001', 'Y', 1)", Db.Firm, Db.Day, loTran.Item1, loTran.Item2, loTran.Item3);

            DataTable loTable = Db.Open<MISReports>().GetDataForSubbrokertrackerSubZoom(Db.Firm, "1206060000000001", "IN300606", "10000001", "C", Db.Day, Db.Day, ref lcError);

            DataRow loRow = Assert.Single(loTable.Rows.Cast<DataRow>());
            Assert.Equal("ZOOM LTD", loRow["cisinshortname"]);
            Assert.Equal(25m, Convert.ToDecimal(loRow["nqty"]));
        }

        /// <summary>
        /// The first client holds only the ISIN with status S6. The second client holds both the S6
        /// ISIN and an ISIN with status 'A'. Only the first client is expected, and the status
        /// description is expected to come from tbldpstatus through the ISIN's status code.
        /// </summary>
        [Fact]
        public void AmcIsinActiveInactive_ListsClientsHoldingOnlyInactiveIsins()
        {
            Db.Clear("tblclmast", "tblboholdingnew");
            Db.Exec("delete from tblisin where cisincode in ('INE606A01045', 'INE606A01052')");
            // The status row is deleted and inserted again so its description is known, because
            // tbldpstatus is not cleared as a whole.
            Db.Exec("delete from tbldpstatus where cdpstatus = 'S6'");
            Db.Exec("insert into tbldpstatus (cdpstatus, cdpstatusdescription) values ('S6', 'Suspended 606')");
            Db.Exec("insert into tblisin (cisincode, cisinshortname, cisinstatus) values ('INE606A01045', 'DORMANT LTD', 'S6'), ('INE606A01052', 'LIVE LTD', 'A')");
            Db.Client("1206060000000001", "Asha Rao", "B1");
            Db.Client("1206060000000002", "Ravi Shah", "B1");
            Db.Exec("insert into tblboholdingnew (nfirmnumber, cclientboid, cisincode, dholdingdate) values (:p0, '1206060000000001', 'INE606A01045', :p1)", Db.Firm, Db.Day);
            Db.Exec("insert into tblboholdingnew (nfirmnumber, cclientboid, cisincode, dholdingdate) values (:p0, '1206060000000002', 'INE606A01045', :p1), (:p2, '1206060000000002', 'INE606A01052', :p3)", Db.Firm, Db.Day, Db.Firm, Db.Day);

            DataTable loTable = Db.Open<MISReports>().GetDataForAmcIsinActiveInactive(Db.Firm, Db.Day, ref lcError);

            DataRow loRow = Assert.Single(loTable.Rows.Cast<DataRow>());
            Assert.Equal("1206060000000001", loRow["cclientboid"]);
            Assert.Equal("Suspended 606", loRow["cdpstatusdescription"]);
        }

        /// <summary>
        /// The returned DataSet is expected to hold two tables, "DPTable" and "SMSTable". Besides
        /// the rows read from the database, DPTable must also contain an "ALL" entry.
        /// </summary>
        [Fact]
        public void DpSmsEmailStatus_ListsDpStatusesAndSmsTypesWithAll()
        {
            Db.Exec("delete from tbldpstatus where cdpstatus = 'C6'");
            Db.Exec("delete from tblsmstype where nsmsoutputtype = 606");
            Db.Exec("insert into tbldpstatus (cdpstatus, cdpstatusdescription) values ('C6', 'Closed 606')");
            Db.Exec("insert into tblsmstype (nsmsoutputtype, csmsoutputdesc) values (606, 'Bill SMS 606')");

            DataSet loSet = Db.Open<MISReports>().GetListForDPSMSEmailSTATUS(Db.Firm, ref lcError);

            Assert.Contains("Closed 606", loSet.Tables["DPTable"].Rows.Cast<DataRow>().Select(r => (string)r["cdpstatusdescription"]));
            Assert.Contains("ALL", loSet.Tables["DPTable"].Rows.Cast<DataRow>().Select(r => (string)r["cdpstatusdescription"]));
            Assert.Contains("Bill SMS 606", loSet.Tables["SMSTable"].Rows.Cast<DataRow>().Select(r => (string)r["csmsoutputdesc"]));
        }

        /// <summary>
        /// The method is called twice on the same instance, and a status row is added between the
        /// calls. The second result must include that row, so the method must build fresh tables on
        /// every call instead of handing back the set it built the first time.
        /// </summary>
        [Fact]
        public void DpSmsEmailStatus_SecondCallOnTheSameInstanceGivesTheNewLists()
        {
            Db.Exec("delete from tbldpstatus where cdpstatus in ('C6', 'C7')");
            Db.Exec("insert into tbldpstatus (cdpstatus, cdpstatusdescription) values ('C6', 'Closed 606')");
            MISReports loReports = Db.Open<MISReports>();
            // The first result is thrown away. This call is made only so the instance has already
            // been used once before the second call.
            loReports.GetListForDPSMSEmailSTATUS(Db.Firm, ref lcError);
            Db.Exec("insert into tbldpstatus (cdpstatus, cdpstatusdescription) values ('C7', 'Closed 607')");

            DataSet loSet = loReports.GetListForDPSMSEmailSTATUS(Db.Firm, ref lcError);

            Assert.Contains("Closed 607", loSet.Tables["DPTable"].Rows.Cast<DataRow>().Select(r => (string)r["cdpstatusdescription"]));
        }

        /// <summary>
        /// Two categories with the test prefix are inserted, one under 25 and one under 26. Only
        /// the category 25 row may come back.
        /// </summary>
        [Fact]
        public void DematRequesttype_ListsCategory25Only()
        {
            Db.Exec("delete from tblgencat where ccatdesc like 'T606%'");
            Db.Exec("insert into tblgencat (ncatcd, ccatdesc) values (25, 'T606 Demat'), (26, 'T606 Other')");

            DataTable loTable = Db.Open<MISReports>().GetListForDematRequesttype(Db.Firm, ref lcError);

            // tblgencat is not cleared, so the results are narrowed to the "T606" prefix before
            // comparing. Other category 25 rows already in the table therefore do not affect the
            // check.
            Assert.Equal(new[] { "T606 Demat" }, loTable.Rows.Cast<DataRow>().Select(r => (string)r["ccatdesc"]).Where(c => c.StartsWith("T606")));
        }

        /// <summary>
        /// Two files of the same type are imported on the same day. Passing the file name
        /// "A606.txt" must return only that file's image.
        /// </summary>
        [Fact]
        public void CertificateImageData_GivesImagesOfTheNamedFile()
        {
            Db.Clear("tbldigifiles");
            Db.Exec("insert into tbldigifiles (nfirmnumber, dimportdate, nfiletype, cimportfilename, pfileimage) values (:p0, :p1, 3, 'A606.txt', :p2)", Db.Firm, Db.Day, "signed");
            Db.Exec("insert into tbldigifiles (nfirmnumber, dimportdate, nfiletype, cimportfilename, pfileimage) values (:p0, :p1, 3, 'B606.txt', :p2)", Db.Firm, Db.Day, "other");

            DataTable loTable = Db.Open<MISReports>().GetCertificateImageData(Db.Firm, Db.Day, 3, "A606.txt", ref lcError);

            // The image column is expected to come back as a byte array. Its ASCII text must equal
            // the value inserted for A606.txt, which shows that the right row was returned.
            Assert.Equal("signed", System.Text.Encoding.ASCII.GetString((byte[])Assert.Single(loTable.Rows.Cast<DataRow>())["pfileimage"]));
        }

        /// <summary>
        /// The file dated Db.Day lies inside the period, and the file dated five days later lies
        /// outside it.
        /// </summary>
        [Fact]
        public void ListForImportExport_GivesFilesOfThePeriod()
        {
            Db.Clear("tblimpexp");
            Db.Exec("insert into tblimpexp (nfirmnumber, coption, cfilecode, cfiletype, cfiledescription, cimpexpdate) values (:p0, 'DPM', '06', 'I', 'Holding', :p1)", Db.Firm, Db.Day);
            Db.Exec("insert into tblimpexp (nfirmnumber, coption, cfilecode, cfiletype, cfiledescription, cimpexpdate) values (:p0, 'DPM', '07', 'E', 'Later', :p1)", Db.Firm, Db.Day.AddDays(5));

            DataTable loTable = Db.Open<MISReports>().GetListForImportExport(Db.Firm, Db.Day, Db.Day, "", ref lcError);

            DataRow loRow = Assert.Single(loTable.Rows.Cast<DataRow>());
            // The report is expected to join the option and the file code with " - ", so 'DPM' and
            // '06' become "DPM - 06". It is also expected to show the type code 'I' as "Import".
            Assert.Equal("DPM - 06", loRow["coption"]);
            Assert.Equal("Import", loRow["cfiletype"]);
        }

        /// <summary>
        /// Client 1 has a debit of 1000 from 40 days ago and a credit of 300 from 10 days ago,
        /// which gives a balance of 1000 - 300 = 700. Client 2 has a debit of 50 but no row in
        /// tblclbackoffdetails, and is expected to be left out because of that missing row.
        /// </summary>
        [Fact]
        public void DebitCreditAging_GivesLedgerBalanceOfClientsWithBackOfficeDetails()
        {
            Db.Clear("tblcompany", "tblclmast", "tblclbackoffdetails", "tblledger");
            // The company row is inserted with a DP id, and the ledger account codes begin with
            // that id.
            Db.Exec("insert into tblcompany (nfirmnumber, ndpid) values (:p0, 12060)", Db.Firm);
            Db.Client("1206060000000001", "Asha Rao", "B1");
            Db.Client("1206060000000002", "No Details", "B1");
            Db.Exec("insert into tblclbackoffdetails (nfirmnumber, cclientboid, cfreezaccount) values (:p0, '1206060000000001', 'N')", Db.Firm);
            foreach (var loEntry in new[] { Tuple.Create("1206060000000001", -40, 1000m, 0m), Tuple.Create("1206060000000001", -10, 0m, 300m), Tuple.Create("1206060000000002", -5, 50m, 0m) })
                Db.Exec("insert into tblledger (nfirmnumber, caccountcode, cfinancialyear, dledgerdate, nledgerdebitamt, nledgercreditamt) values (:p0, :p1, '2024', :p2, :p3, :p4)", Db.Firm, loEntry.Item1, Db.Day.AddDays(loEntry.Item2), loEntry.Item3, loEntry.Item4);

            // The ages 30, 60 and 90 are passed as the bucket limits, with "All" for both options
            // and no amount filter. The test expects the 40-day-old debit of 1000 to appear in
            // nnetfinaldrcr1.
            DataTable loTable = Db.Open<MISReports>().GetDataForDebitCreditAging(Db.Firm, Db.Day, "2024", 30, 60, 90, "", "", "All", "All", "", null, false, ref lcError);

            DataRow loRow = Assert.Single(loTable.Rows.Cast<DataRow>());
            // The column name "accoutcode" is used exactly as the report returns it.
            Assert.Equal("1206060000000001", loRow["accoutcode"]);
            Assert.Equal(700m, Convert.ToDecimal(loRow["ncurrbalance"]));
            Assert.Equal(1000m, Convert.ToDecimal(loRow["nnetfinaldrcr1"]));
        }

        /// <summary>
        /// Both clients have back office details here, so only the balance filter can separate
        /// them. With "Debit", the operator "&gt;" and the amount 500, client 1's balance of 700
        /// qualifies and client 2's balance of 50 does not.
        /// </summary>
        [Fact]
        public void DebitCreditAging_OnBalanceWithDebitOptionAndAmountGivesClientsAboveTheAmount()
        {
            Db.Clear("tblcompany", "tblclmast", "tblclbackoffdetails", "tblledger");
            Db.Exec("insert into tblcompany (nfirmnumber, ndpid) values (:p0, 12060)", Db.Firm);
            Db.Client("1206060000000001", "Asha Rao", "B1");
            Db.Client("1206060000000002", "Small Debit", "B1");
            foreach (string lcBoId in new[] { "1206060000000001", "1206060000000002" })
                Db.Exec("insert into tblclbackoffdetails (nfirmnumber, cclientboid, cfreezaccount) values (:p0, :p1, 'N')", Db.Firm, lcBoId);
            foreach (var loEntry in new[] { Tuple.Create("1206060000000001", -40, 1000m, 0m), Tuple.Create("1206060000000001", -10, 0m, 300m), Tuple.Create("1206060000000002", -5, 50m, 0m) })
                Db.Exec("insert into tblledger (nfirmnumber, caccountcode, cfinancialyear, dledgerdate, nledgerdebitamt, nledgercreditamt) values (:p0, :p1, '2024', :p2, :p3, :p4)", Db.Firm, loEntry.Item1, Db.Day.AddDays(loEntry.Item2), loEntry.Item3, loEntry.Item4);

            // The true flag is passed together with the balance options. The test name ties this
            // call to filtering on the balance.
            DataTable loTable = Db.Open<MISReports>().GetDataForDebitCreditAging(Db.Firm, Db.Day, "2024", 30, 60, 90, "", "", "Debit", "All", ">", 500, true, ref lcError);

            DataRow loRow = Assert.Single(loTable.Rows.Cast<DataRow>());
            Assert.Equal("1206060000000001", loRow["accoutcode"]);
            Assert.Equal(700m, Convert.ToDecimal(loRow["ncurrbalance"]));
        }

        /// <summary>
        /// The balance is debit minus credit. Client 1 has a debit of 1000 and is in debit. Client
        /// 2 has a credit of 500 and shows -500. With the "Credit" option only the negative balance
        /// is expected.
        /// </summary>
        [Fact]
        public void DebitCreditAging_OnBalanceWithCreditOptionGivesClientsInCredit()
        {
            Db.Clear("tblcompany", "tblclmast", "tblclbackoffdetails", "tblledger");
            Db.Exec("insert into tblcompany (nfirmnumber, ndpid) values (:p0, 12060)", Db.Firm);
            Db.Client("1206060000000001", "In Debit", "B1");
            Db.Client("1206060000000002", "In Credit", "B1");
            foreach (string lcBoId in new[] { "1206060000000001", "1206060000000002" })
                Db.Exec("insert into tblclbackoffdetails (nfirmnumber, cclientboid, cfreezaccount) values (:p0, :p1, 'N')", Db.Firm, lcBoId);
            foreach (var loEntry in new[] { Tuple.Create("1206060000000001", -40, 1000m, 0m), Tuple.Create("1206060000000002", -40, 0m, 500m) })
                Db.Exec("insert into tblledger (nfirmnumber, caccountcode, cfinancialyear, dledgerdate, nledgerdebitamt, nledgercreditamt) values (:p0, :p1, '2024', :p2, :p3, :p4)", Db.Firm, loEntry.Item1, Db.Day.AddDays(loEntry.Item2), loEntry.Item3, loEntry.Item4);

            DataTable loTable = Db.Open<MISReports>().GetDataForDebitCreditAging(Db.Firm, Db.Day, "2024", 30, 60, 90, "", "", "Credit", "All", "", null, true, ref lcError);

            DataRow loRow = Assert.Single(loTable.Rows.Cast<DataRow>());
            Assert.Equal("1206060000000002", loRow["accoutcode"]);
            Assert.Equal(-500m, Convert.ToDecimal(loRow["ncurrbalance"]));
        }

        /// <summary>
        /// Each slip is inserted into both tblinstform and tblonmarket under the same serial
        /// number. Serial 61 is issued on Db.Day and serial 62 three days earlier, so a one-day
        /// period must return only 61.
        /// </summary>
        [Fact]
        public void InstscanImageData_GivesSlipsOfOnMarketInstructionsIssuedInPeriod()
        {
            Db.Clear("tblclmast", "tblinstform", "tblonmarket");
            Db.Client("1206060000000001", "Asha Rao", "B1");
            foreach (var loSlip in new[] { Tuple.Create(61m, 0), Tuple.Create(62m, -3) })
            {
                Db.Exec("insert into tblinstform (nfirmnumber, nserialno, cslipno, cstatusflag, nfiletype) values (:p0, :p1, 'S', 'Y', 3)", Db.Firm, loSlip.Item1);
                Db.Exec("insert into tblonmarket (nfirmnumber, nserialno, cslipno, cclientboid, nfiletype, ddateofissue) values (:p0, :p1, 'S', '1206060000000001', 3, :p2)", Db.Firm, loSlip.Item1, Db.Day.AddDays(loSlip.Item2));
            }

            // The status flag 'Y' is expected to come back as "Scanned", and file type 3 as "On
            // Market".
            DataTable loTable = Db.Open<MISReports>().GetInstscanImageData(Db.Firm, Db.Day, Db.Day, true, 3, ref lcError);

            DataRow loRow = Assert.Single(loTable.Rows.Cast<DataRow>());
            Assert.Equal(61m, Convert.ToDecimal(loRow["nserialno"]));
            Assert.Equal("Scanned", loRow["cstatusflag"]);
            Assert.Equal("On Market", loRow["cfiletype"]);
        }
    }

    /// <summary>
    /// These tests use MainReport, plus RptMainReports for the JV register, and share the "db"
    /// collection with MisReportTests.
    /// </summary>
    [Collection("db")]
    public class MainReportTests
    {
        /// <summary>
        /// This is a separate status string that the report calls fill through ref. Like the field
        /// in MisReportTests, it starts empty for every test.
        /// </summary>
        string lcError = "";

        /// <summary>
        /// One client, branch, family, flag row and bill is set up for each of the branches B1 and
        /// B2. Without the branch flag both bills must appear. With the flag and the login set up
        /// by Db.BranchUser, only B1 may appear.
        /// </summary>
        [Fact]
        public void BranchBillSummary_BranchLoginSeesOnlyItsBranches()
        {
            Db.Clear("tblclmast", "tblbillsummary", "tblclflagdetails", "tblbrmast", "tblfamily", "tblinternetuser", "tbliesubbranch");
            Db.BranchUser();
            foreach (string lcBranch in new[] { "B1", "B2" })
            {
                // The BO id is made by appending the branch code, so "B1" gives
                // "12060600000000B1". Each branch therefore gets its own client.
                string lcBoId = "12060600000000" + lcBranch;
                Db.Client(lcBoId, "Client " + lcBranch, lcBranch);
                Db.Exec("insert into tblbrmast (nfirmnumber, cbranchcode, cbranchname) values (:p0, :p1, :p2)", Db.Firm, lcBranch, "Branch " + lcBranch);
                Db.Exec("insert into tblfamily (nfirmnumber, cfamilycode, cbranchcode, cfamilyname) values (:p0, 'F1', :p1, 'Family')", Db.Firm, lcBranch);
                Db.Exec("insert into tblclflagdetails (nfirmnumber, cclientboid, cbsdaaccount) values (:p0, :p1, 'N')", Db.Firm, lcBoId);
                Db.Exec("insert into tblbillsummary (nfirmnumber, cclientboid, cbillnumber, nbillamount, dbilldate, dstarttransactiondate, dendtransactiondate) values (:p0, :p1, '101', 45, :p2, :p3, :p4)", Db.Firm, lcBoId, Db.Day, Db.Day, Db.Day);
            }

            DataTable loAll = Db.Open<MainReport>().GetDataForBranchBillSummary(Db.Firm, "", Db.Day, Db.Day, false, "2024", "OP1", ref lcError);
            DataTable loBranch = Db.Open<MainReport>().GetDataForBranchBillSummary(Db.Firm, "", Db.Day, Db.Day, true, "2024", "OP1", ref lcError);

            Assert.Equal(2, loAll.Rows.Count);
            DataRow loRow = Assert.Single(loBranch.Rows.Cast<DataRow>());
            Assert.Equal("Branch B1", loRow["cbranchname"]);
            // The bill number was inserted as the text '101'. It is expected back as a number in
            // nbillnumber.
            Assert.Equal(101m, Convert.ToDecimal(loRow["nbillnumber"]));
        }

        /// <summary>
        /// Both clients have a fee code, but only the first has a bill in the period. So only its
        /// code "GEN" and its description from tblclfees are expected.
        /// </summary>
        [Fact]
        public void FeesCodeListBillSummary_GivesFeeCodesOfClientsBilledInPeriod()
        {
            Db.Clear("tblclmast", "tblbillsummary", "tblcustfee", "tblclfees");
            Db.Client("1206060000000001", "Asha Rao", "B1");
            Db.Client("1206060000000002", "Not Billed", "B1");
            Db.Exec("insert into tblbillsummary (nfirmnumber, cclientboid, cbillnumber, nbillamount, dstarttransactiondate, dendtransactiondate) values (:p0, '1206060000000001', '101', 45, :p1, :p2)", Db.Firm, Db.Day, Db.Day);
            Db.Exec("insert into tblcustfee (nfirmnumber, cclientboid, cfeesmaincode) values (:p0, '1206060000000001', 'GEN'), (:p1, '1206060000000002', 'VIP')", Db.Firm, Db.Firm);
            Db.Exec("insert into tblclfees (nfirmnumber, cfeesmaincode, cfeesdescription) values (:p0, 'GEN', 'General'), (:p1, 'VIP', 'Premium')", Db.Firm, Db.Firm);

            DataTable loTable = Db.Open<MainReport>().GetFeesCodeListBillSummary(Db.Firm, "", Db.Day, Db.Day, false, "2024", "OP1", ref lcError);

            DataRow loRow = Assert.Single(loTable.Rows.Cast<DataRow>());
            Assert.Equal("GEN", loRow["cfeesmaincode"]);
            Assert.Equal("General", loRow["cfeesdescription"]);
        }

        /// <summary>
        /// Two journals on the same day differ only in their entry code, 4 and 6. With "Manual JV
        /// Entry" requested, the test expects only JV1, the journal with entry code 4, and expects
        /// the account name to come from tblgeneralacct.
        /// </summary>
        [Fact]
        public void JvRegister_GivesManualJournalsOfThePeriod()
        {
            Db.Clear("tblcompany", "tblgeneralacct", "tbljournal", "tbljournaldet");
            Db.Exec("insert into tblcompany (nfirmnumber, ndpid) values (:p0, 12060)", Db.Firm);
            Db.Exec("insert into tblgeneralacct (nfirmnumber, caccountcode, caccountname) values (:p0, '1206060000000001', 'Asha Rao')", Db.Firm);
            foreach (var loJv in new[] { Tuple.Create("JV1", 4m), Tuple.Create("JV2", 6m) })
            {
                Db.Exec("insert into tbljournal (nfirmnumber, cjournalvoucher, cfinancialyear, djournaldate, nentrycode) values (:p0, :p1, '2024', :p2, :p3)", Db.Firm, loJv.Item1, Db.Day, loJv.Item2);
                Db.Exec("insert into tbljournaldet (nfirmnumber, cjournalvoucher, cfinancialyear, caccountcode, njournaldebit, njournalorder) values (:p0, :p1, '2024', '1206060000000001', 25, 1)", Db.Firm, loJv.Item1);
            }

            // RptMainReports is created directly and given the test connection through
            // OraConnection, instead of through Db.Open.
            DataTable loTable = new RptMainReports { OraConnection = Db.goDatabase }.GetDataForJVReg(Db.Firm, "2024", "", "", Db.Day, Db.Day, "", "Manual JV Entry", ref lcError);

            DataRow loRow = Assert.Single(loTable.Rows.Cast<DataRow>());
            Assert.Equal("JV1", loRow["cjournalvoucher"]);
            Assert.Equal("Asha Rao", loRow["caccountname"]);
        }

        /// <summary>
        /// One receipt voucher and one payment voucher are each booked against a different DP
        /// account. Asking for "Receipt" must return only the account on the receipt.
        /// </summary>
        [Fact]
        public void ListForCBJVClient_GivesDpAccountsOfTheReceiptVouchers()
        {
            Db.Clear("tblgeneralacct", "tblcashbankrp", "tblcashbankdet");
            foreach (var loVoucher in new[] { Tuple.Create("1206060000000001", "R1", "R"), Tuple.Create("1206060000000002", "P1", "P") })
            {
                Db.Exec("insert into tblgeneralacct (nfirmnumber, caccountcode, caccountname, cdpaccount) values (:p0, :p1, :p2, 'Y')", Db.Firm, loVoucher.Item1, "Client " + loVoucher.Item2);
                Db.Exec("insert into tblcashbankrp (nfirmnumber, cvouchernumber, cfinancialyear, dcashbankdate, creceiptpayment) values (:p0, :p1, '2024', :p2, :p3)", Db.Firm, loVoucher.Item2, Db.Day, loVoucher.Item3);
                Db.Exec("insert into tblcashbankdet (nfirmnumber, cvouchernumber, cfinancialyear, caccountcode) values (:p0, :p1, '2024', :p2)", Db.Firm, loVoucher.Item2, loVoucher.Item1);
            }

            DataTable loTable = Db.Open<MainReport>().GetListForCBJVCLient(Db.Firm, "Receipt", "", "2024", Db.Day, Db.Day, false, "OP1", ref lcError);

            DataRow loRow = Assert.Single(loTable.Rows.Cast<DataRow>());
            Assert.Equal("1206060000000001", loRow["cclientboid"]);
        }

        /// <summary>
        /// One instance answers two requests. "JV" must return JV1, because JV2 is dated five days
        /// after the period. "Receipt" must return R1 and not the payment P1, even though both are
        /// dated Db.Day.
        /// </summary>
        [Fact]
        public void ListForCBJVVoucher_GivesJournalsAndReceiptVouchersOfThePeriod()
        {
            Db.Clear("tbljournal", "tblcashbankrp");
            Db.Exec("insert into tbljournal (nfirmnumber, cjournalvoucher, cfinancialyear, djournaldate) values (:p0, 'JV1', '2024', :p1), (:p2, 'JV2', '2024', :p3)", Db.Firm, Db.Day, Db.Firm, Db.Day.AddDays(5));
            Db.Exec("insert into tblcashbankrp (nfirmnumber, cvouchernumber, cfinancialyear, dcashbankdate, creceiptpayment) values (:p0, 'R1', '2024', :p1, 'R'), (:p2, 'P1', '2024', :p3, 'P')", Db.Firm, Db.Day, Db.Firm, Db.Day);
            MainReport loReport = Db.Open<MainReport>();

            // Both calls return their voucher code in the same column, cvouchernumber, whether it
            // comes from a journal or from a cash and bank voucher.
            Assert.Equal("JV1", Assert.Single(loReport.GetListForCBJVVoucher(Db.Firm, "JV", "", "2024", Db.Day, Db.Day, false, "OP1", ref lcError).Rows.Cast<DataRow>())["cvouchernumber"]);
            Assert.Equal("R1", Assert.Single(loReport.GetListForCBJVVoucher(Db.Firm, "Receipt", "", "2024", Db.Day, Db.Day, false, "OP1", ref lcError).Rows.Cast<DataRow>())["cvouchernumber"]);
        }
    }
}

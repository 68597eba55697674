/*
 * Runs RptLetters queries against the shared test database and checks which rows each letter
 * method returns. Each test deletes Db.Firm's rows from the tables it reads and inserts only the
 * rows that separate the expected case from the rejected one. It then calls one method, with the
 * connection set through Db.Open or directly on OraConnection, and asserts on the returned
 * DataTable or DataSet. Status messages come back through the lcError ref field. Rows are left
 * behind after each test, so every test clears first and relies on running one at a time.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Oracle.ManagedDataAccess.Client;
using Xunit;

namespace TelraVio.Tests
{
    /// <summary>
    /// Tests in one xUnit collection never run in parallel with each other. These share the firm's
    /// rows and clear them on entry, so a concurrent test could delete or add rows in the middle of
    /// a query.
    /// </summary>
    [Collection("db")]
    public class LetterTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this starts empty every time. The methods
        /// write their status into it through ref, "OK" on success.
        /// </summary>
        string lcError = "";

        [Fact]
        public void WelcomeLetter_GivesActiveClientsOpenedInPeriodWithAddress()
        {
            // Every table the query joins is cleared, so leftovers from other tests cannot add
            // rows.
            Db.Clear("tblcompany", "tblclmast", "tblcldetails", "tblbrmast");
            Db.Exec("insert into tblcompany (nfirmnumber, ndpid) values (:p0, 12060)", Db.Firm);
            Db.Exec("insert into tblbrmast (nfirmnumber, cbranchcode, cbranchname) values (:p0, 'B1', 'Head Office')", Db.Firm);
            Db.Client("1206060000000001", "Asha Rao", "B1");
            // Two active clients in branch B1. Only their account-opening dates, set below,
            // differ.
            Db.Client("1206060000000002", "Old Client", "B1");
            Db.Exec("insert into tblcldetails (nfirmnumber, cclientboid, cclientaddress1, cclientcity, cclientpincode, daccountopeningdate) values (:p0, '1206060000000001', 'MG ROAD', 'PUNE', '411001', :p1)", Db.Firm, Db.Day);
            // The second client opened a year before Db.Day, outside the Day..Day period. It also
            // has no address.
            Db.Exec("insert into tblcldetails (nfirmnumber, cclientboid, cclientcity, daccountopeningdate) values (:p0, '1206060000000002', 'PUNE', :p1)", Db.Firm, Db.Day.AddYears(-1));

            // Built with OraConnection set directly, which is the same as Db.Open<RptLetters>().
            DataTable loTable = new RptLetters { OraConnection = Db.goDatabase }.GetReportDataForWelcomeLetter(Db.Firm, "", false, "", "", false, "", "", false, Db.Day, Db.Day, 0, ref lcError);

            Assert.Equal("OK", lcError);
            // Only the client opened within the period may come back.
            DataRow loRow = Assert.Single(loTable.Rows.Cast<DataRow>());
            // The stored upper-case address is expected in title case. The city line is composed
            // from the city and pincode with the " Pin : " separator.
            Assert.Equal("Mg Road", loRow["cclientaddress1"]);
            Assert.Equal("Pune, Pin : 411001", loRow["cclientcitypin"]);
            // The branch name comes from tblbrmast through the client's branch code B1.
            Assert.Equal("Head Office", loRow["cbranchname"]);

            Db.Clear("tblsignatory", "tblreport");
            Db.Exec("insert into tblsignatory (nfirmnumber, cauthorisedsignatory) values (:p0, 'R. Shah')", Db.Firm);
            // Report code 15 prints the signature and code 11 does not. The welcome letter's
            // TblAuthSign is expected to carry Y, so it reads code 15. Each row binds its own firm
            // value because Exec numbers values :p0, :p1 in order.
            Db.Exec("insert into tblreport (nfirmnumber, nreportcode, cprintsignature) values (:p0, 15, 'Y'), (:p1, 11, 'N')", Db.Firm, Db.Firm);
            // The Data variant returns a DataSet: TblMain holds the clients, and TblAuthSign holds
            // the signatory with the letter's print-signature flag.
            DataSet loSet = Db.Open<RptLetters>().GetReportDataForWelcomeLetterData(Db.Firm, "", false, "", "", false, "", "", false, Db.Day, Db.Day, 0, ref lcError);
            Assert.Equal("1206060000000001", Assert.Single(loSet.Tables["TblMain"].Rows.Cast<DataRow>())["cclientboid"]);
            DataRow loSign = Assert.Single(loSet.Tables["TblAuthSign"].Rows.Cast<DataRow>());
            Assert.Equal("R. Shah", loSign["cauthorisedsignatory"]);
            Assert.Equal("Y", loSign["cprintsignature"]);
        }

        [Fact]
        public void LetterData_ClientListOfTwoQuotedCodesGivesBothClients()
        {
            Db.Clear("tblcompany", "tblclmast", "tblcldetails", "tblbrmast", "tblclmastreject", "tblledger");
            Db.Exec("insert into tblcompany (nfirmnumber, ndpid) values (:p0, 12060)", Db.Firm);
            Db.Exec("insert into tblbrmast (nfirmnumber, cbranchcode, cbranchname) values (:p0, 'B1', 'Head Office')", Db.Firm);
            foreach (string lcBoId in new[] { "1206060000000001", "1206060000000002", "1206060000000003" })
            {
                // Substring(15) keeps the last digit of the sixteen-character id, so the clients
                // are named "Client 1" to "Client 3".
                Db.Client(lcBoId, "Client " + lcBoId.Substring(15), "B1");
                Db.Exec("insert into tblcldetails (nfirmnumber, cclientboid, cclientcity, daccountopeningdate) values (:p0, :p1, 'PUNE', :p2)", Db.Firm, lcBoId, Db.Day);
                // Each client also gets a rejection and a ledger debit, so all three letters have
                // data for every client. Only the list can then exclude the third.
                Db.Exec("insert into tblclmastreject (nfirmnumber, cclientboid, cremarks, drejectdate) values (:p0, :p1, 'PAN missing', :p2)", Db.Firm, lcBoId, Db.Day);
                Db.Exec("insert into tblledger (nfirmnumber, caccountcode, cfinancialyear, dledgerdate, nentrycode, nledgerdebitamt, nledgercreditamt) values (:p0, :p1, '2024', :p2, 2, 500, 0)", Db.Firm, lcBoId, Db.Day);
            }
            // A list of quoted codes joined by commas, naming two of the three clients.
            const string lcList = "'1206060000000001','1206060000000002'";
            string[] laBoIds = { "1206060000000001", "1206060000000002" };

            DataSet loWelcome = Db.Open<RptLetters>().GetReportDataForWelcomeLetterData(Db.Firm, lcList, false, "", "", false, "", "", true, Db.Day, Db.Day, 1, ref lcError);
            DataSet loRejection = Db.Open<RptLetters>().GetDataForInternalRejectionClientLetterData(Db.Firm, 1, false, "", "", false, "", "", true, lcList, "", "", Db.Day, Db.Day, 0, ref lcError);
            DataSet loDebit = Db.Open<RptLetters>().GetDataForRptClientHavingDebitFinancialLetter(Db.Firm, Db.Day, Db.Day, "", "", false, "", "", false, lcList, true, "2024", true, 0, 1, ref lcError);

            // Assert.Equal on sequences compares in order, so the welcome and rejection rows are
            // expected in code order. Ledger rows are sorted here first, so their order isn't
            // checked.
            Assert.Equal(laBoIds, loWelcome.Tables["TblMain"].Rows.Cast<DataRow>().Select(r => (string)r["cclientboid"]));
            Assert.Equal(laBoIds, loRejection.Tables["TblMain"].Rows.Cast<DataRow>().Select(r => (string)r["cclientboid"]));
            Assert.Equal(laBoIds, loDebit.Tables["TblLedger"].Rows.Cast<DataRow>().Select(r => (string)r["caccountcode"]).OrderBy(c => c));
        }

        [Fact]
        public void PledgeSingleSrNo_GivesOnlyPledgesNotUnpledged()
        {
            Db.Clear("tblclmast", "tblpledgedtl");
            Db.Client("1206060000000001", "Asha Rao", "B1");
            // Serial 7 has an unpledge quantity of 0 and serial 8 has 10. Only the pledge with
            // nothing unpledged should be returned.
            Db.Exec("insert into tblpledgedtl (nfirmnumber, nserialno, cpledgorboid, nunpledgequantity, ddateofpledge) values (:p0, 7, '1206060000000001', 0, :p1)", Db.Firm, Db.Day);
            Db.Exec("insert into tblpledgedtl (nfirmnumber, nserialno, cpledgorboid, nunpledgequantity, ddateofpledge) values (:p0, 8, '1206060000000001', 10, :p1)", Db.Firm, Db.Day);

            DataTable loTable = Db.Open<RptLetters>().GetPledgeSingleSrNo(Db.Firm, Db.Day, Db.Day, null, false, "2024", "OP1", ref lcError);

            DataRow loRow = Assert.Single(loTable.Rows.Cast<DataRow>());
            // Convert.ToDecimal lets the check hold whatever numeric type the provider returns for
            // the serial number.
            Assert.Equal(7m, Convert.ToDecimal(loRow["nserialno"]));
            Assert.Equal("Asha Rao", loRow["cclientname"]);
        }

        [Fact]
        public void RtaDematSetupList_GivesActiveRegistrarsOfSetupRequests()
        {
            Db.Clear("tblphysicaltodemat");
            // tblrtamast and tblisin have no firm column, so the test removes its own keys by
            // value instead of through Db.Clear.
            Db.Exec("delete from tblrtamast where nrtaid in (606, 607)");
            Db.Exec("delete from tblisin where cisincode in ('INE606A01011', 'INE606A01029')");
            // Registrar 606 has status 'A' and 607 has 'C'. Both ISINs below get a setup request
            // in the period, so the status is the only difference.
            Db.Exec("insert into tblrtamast (nrtaid, crtafirstname, crtastatus) values (606, 'Karvy', 'A')");
            Db.Exec("insert into tblrtamast (nrtaid, crtafirstname, crtastatus) values (607, 'Closed Rta', 'C')");
            Db.Exec("insert into tblisin (cisincode, nrtaid) values ('INE606A01011', 606)");
            Db.Exec("insert into tblisin (cisincode, nrtaid) values ('INE606A01029', 607)");
            Db.Exec("insert into tblphysicaltodemat (nfirmnumber, cisincode, cdrnstatus, cdematpendingstatus, ddrnsetupdate) values (:p0, 'INE606A01011', 'S', 'Setup', :p1)", Db.Firm, Db.Day);
            Db.Exec("insert into tblphysicaltodemat (nfirmnumber, cisincode, cdrnstatus, cdematpendingstatus, ddrnsetupdate) values (:p0, 'INE606A01029', 'S', 'Setup', :p1)", Db.Firm, Db.Day);

            DataTable loTable = Db.Open<RptLetters>().GetRTADematSetupListSingleData(Db.Firm, Db.Day, Db.Day, ref lcError);

            // The returned crtaname is the first name of the active registrar, reached through the
            // ISIN's nrtaid.
            Assert.Equal("Karvy", Assert.Single(loTable.Rows.Cast<DataRow>())["crtaname"]);
        }

        [Fact]
        public void ClientDematSetupLetter_GivesTheChosenDrn()
        {
            Db.Clear("tblclmast", "tblphysicaltodemat");
            Db.Client("1206060000000001", "Asha Rao", "B1");
            // Two setup requests for the same client on the same day, differing only in request
            // number.
            foreach (int lnDrn in new[] { 501, 502 })
                Db.Exec("insert into tblphysicaltodemat (nfirmnumber, cclientboid, ndematrequestnumber, cdrnstatus, ddrnsetupdate) values (:p0, '1206060000000001', :p1, 'S', :p2)", Db.Firm, lnDrn, Db.Day);

            // Request number 502 is asked for, so request 501 must be left out.
            DataTable loTable = Db.Open<RptLetters>().GetDrnSingleClientDematSetupLetter(Db.Firm, Db.Day, Db.Day, 502, false, "2024", "OP1", ref lcError);

            Assert.Equal(502m, Convert.ToDecimal(Assert.Single(loTable.Rows.Cast<DataRow>())["ndematrequestnumber"]));
        }

        [Fact]
        public void InternalRejectionDematLetter_SkipsRevokedRejections()
        {
            Db.Clear("tblclmast", "tbldematreject");
            Db.Client("1206060000000001", "Asha Rao", "B1");
            Db.Exec("insert into tbldematreject (nfirmnumber, cdrfnumber, cclientboid, drejectdate) values (:p0, 'DRF1', '1206060000000001', :p1)", Db.Firm, Db.Day);
            // DRF2 has a revoked date, so only DRF1 should remain.
            Db.Exec("insert into tbldematreject (nfirmnumber, cdrfnumber, cclientboid, drejectdate, drevokeddate) values (:p0, 'DRF2', '1206060000000001', :p1, :p2)", Db.Firm, Db.Day, Db.Day);

            DataTable loTable = Db.Open<RptLetters>().GetDRFDetailsForInternalRejectionDematLetter(Db.Firm, Db.Day, Db.Day, null, false, "2024", "OP1", ref lcError);

            Assert.Equal("DRF1", Assert.Single(loTable.Rows.Cast<DataRow>())["cdrfnumber"]);
        }

        [Fact]
        public void ClientModifyLetter_GivesTheChangesUploadedInPeriodButNotTheProductNumber()
        {
            Db.Clear("tblclmast", "tblcldetails", "tblclbackoffdetails", "tblclupdated", "tblclmodifyreport");
            Db.Client("1206060000000001", "Asha Rao", "B1");
            Db.Exec("insert into tblcldetails (nfirmnumber, cclientboid, cclientcity, cclientpincode, citpannumber) values (:p0, '1206060000000001', 'PUNE', '411001', 'ABCDE1234F')", Db.Firm);
            Db.Exec("insert into tblclbackoffdetails (nfirmnumber, cclientboid, cemailaddresscc) values (:p0, '1206060000000001', 'cc@example.com')", Db.Firm);
            // Uploaded eleven hours into Db.Day. A period of Day..Day must therefore include times
            // after midnight on its end day.
            Db.Exec("insert into tblclupdated (nfirmnumber, cclientboid, nbatchno, nedittrannumber, duploadedon) values (:p0, '1206060000000001', 7, 70, :p1)", Db.Firm, Db.Day.AddHours(11));
            // Batch number 7 links both changes to the upload: one for the mobile number and one
            // for the product number.
            Db.Exec("insert into tblclmodifyreport (nfirmnumber, cclientboid, nbatchno, cdescription, coldvalue, cnewvalue) values (:p0, '1206060000000001', 7, 'Mobile', '9800000001', '9800000002'), (:p1, '1206060000000001', 7, 'Product number', '1', '2')", Db.Firm, Db.Firm);

            DataTable loTable = Db.Open<RptLetters>().GetDataClientModifyLetter(Db.Firm, Db.Day, Db.Day, "", "", false, "", "", false, "", false, 0, ref lcError);

            // The client list keeps one row, the mobile change with its new value, plus the CC
            // address from tblclbackoffdetails. The product-number change is dropped.
            DataRow loRow = Assert.Single(loTable.Rows.Cast<DataRow>());
            Assert.Equal("Mobile", loRow["cdescription"]);
            Assert.Equal("9800000002", loRow["cnewvalue"]);
            Assert.Equal("cc@example.com", loRow["cemailaddresscc"]);

            Db.Clear("tblsignatory", "tblreport");
            Db.Exec("insert into tblsignatory (nfirmnumber, cauthorisedsignatory) values (:p0, 'R. Shah')", Db.Firm);
            // The codes are set the other way round from the welcome test. Expecting Y here shows
            // this letter reads report code 11.
            Db.Exec("insert into tblreport (nfirmnumber, nreportcode, cprintsignature) values (:p0, 11, 'Y'), (:p1, 15, 'N')", Db.Firm, Db.Firm);
            DataSet loSet = Db.Open<RptLetters>().GetDataClientModifyLetterData(Db.Firm, Db.Day, Db.Day, "", "", false, "", "", false, "", false, 0, ref lcError);
            // The letter's data, unlike its client list, keeps the product-number change.
            Assert.Equal(new[] { "Mobile", "Product number" }, loSet.Tables["TblMain"].Rows.Cast<DataRow>().Select(r => (string)r["cdescription"]).OrderBy(c => c));
            Assert.Equal("Y", Assert.Single(loSet.Tables["TblAuthSign"].Rows.Cast<DataRow>())["cprintsignature"]);
        }

        [Fact]
        public void InternalRejectionClientLetterData_SkipsRevokedRejections()
        {
            Db.Clear("tblclmast", "tblcldetails", "tblbrmast", "tblclmastreject");
            Db.Exec("insert into tblbrmast (nfirmnumber, cbranchcode, cbranchname) values (:p0, 'B1', 'Head Office')", Db.Firm);
            foreach (string lcBoId in new[] { "1206060000000001", "1206060000000002" })
            {
                Db.Client(lcBoId, "Client " + lcBoId.Substring(15), "B1");
                Db.Exec("insert into tblcldetails (nfirmnumber, cclientboid, cclientcity) values (:p0, :p1, 'PUNE')", Db.Firm, lcBoId);
            }
            Db.Exec("insert into tblclmastreject (nfirmnumber, cclientboid, cremarks, drejectdate) values (:p0, '1206060000000001', 'PAN missing', :p1)", Db.Firm, Db.Day);
            // The second client's rejection carries a revoked date, so only the first client's
            // rejection should produce a letter row.
            Db.Exec("insert into tblclmastreject (nfirmnumber, cclientboid, cremarks, drejectdate, drevokeddate) values (:p0, '1206060000000002', 'Revoked', :p1, :p2)", Db.Firm, Db.Day, Db.Day);

            DataSet loSet = Db.Open<RptLetters>().GetDataForInternalRejectionClientLetterData(Db.Firm, 1, false, "", "", false, "", "", false, "", "", "", Db.Day, Db.Day, 0, ref lcError);

            DataRow loRow = Assert.Single(loSet.Tables["TblMain"].Rows.Cast<DataRow>());
            Assert.Equal("PAN missing", loRow["cremarks"]);
            Assert.Equal("Head Office", loRow["cbranchname"]);
        }

        [Fact]
        public void InternalRejectionClientLetterData_SecondCallOnTheSameInstanceGivesItsOwnRows()
        {
            Db.Clear("tblclmast", "tblcldetails", "tblbrmast", "tblclmastreject");
            Db.Exec("insert into tblbrmast (nfirmnumber, cbranchcode, cbranchname) values (:p0, 'B1', 'Head Office')", Db.Firm);
            foreach (string lcBoId in new[] { "1206060000000001", "1206060000000002" })
            {
                Db.Client(lcBoId, "Client " + lcBoId.Substring(15), "B1");
                Db.Exec("insert into tblcldetails (nfirmnumber, cclientboid, cclientcity) values (:p0, :p1, 'PUNE')", Db.Firm, lcBoId);
                Db.Exec("insert into tblclmastreject (nfirmnumber, cclientboid, cremarks, drejectdate) values (:p0, :p1, 'PAN missing', :p2)", Db.Firm, lcBoId, Db.Day);
            }
            RptLetters loLetters = Db.Open<RptLetters>();
            // This first call fills the instance with client 1's rows.
            loLetters.GetDataForInternalRejectionClientLetterData(Db.Firm, 1, true, "1206060000000001", "1206060000000001", false, "", "", false, "", "", "", Db.Day, Db.Day, 0, ref lcError);

            // The same instance is asked for client 2 only. The result must not carry client 1's
            // rows over from the first call.
            DataSet loSet = loLetters.GetDataForInternalRejectionClientLetterData(Db.Firm, 1, true, "1206060000000002", "1206060000000002", false, "", "", false, "", "", "", Db.Day, Db.Day, 0, ref lcError);

            Assert.Equal("1206060000000002", Assert.Single(loSet.Tables["TblMain"].Rows.Cast<DataRow>())["cclientboid"]);
        }

        [Fact]
        public void RestatRejectionLetterData_GivesRematRequestsRejectedInPeriod()
        {
            Db.Clear("tblclmast", "tblcldetails", "tblbrmast", "tblrestat");
            Db.Exec("delete from tblisin where cisincode = 'INE606A01011'");
            Db.Exec("delete from tblrtamast where nrtaid = 606");
            Db.Exec("insert into tblrtamast (nrtaid, crtafirstname, crtastatus) values (606, 'Link Registry', 'A')");
            Db.Exec("insert into tblisin (cisincode, cisinshortname, nrtaid) values ('INE606A01011', 'Asha Mills', 606)");
            Db.Exec("insert into tblbrmast (nfirmnumber, cbranchcode, cbranchname) values (:p0, 'B1', 'Head Office')", Db.Firm);
            Db.Client("1206060000000001", "Asha Rao", "B1");
            Db.Exec("insert into tblcldetails (nfirmnumber, cclientboid, cclientcity) values (:p0, '1206060000000001', 'PUNE')", Db.Firm);
            // RRF1 was rejected on Db.Day and RRF2 nine days earlier, so only RRF1 falls in the
            // period. Its cmfrrfnumber is expected back in the cdrfnumber column.
            Db.Exec("insert into tblrestat (nfirmnumber, cclientboid, cisincode, cmfrrfnumber, nrrnnumber, cremarks, drejremarkdate) values (:p0, '1206060000000001', 'INE606A01011', 'RRF1', 61, 'Signature differs', :p1), (:p2, '1206060000000001', 'INE606A01011', 'RRF2', 62, 'Earlier', :p3)", Db.Firm, Db.Day, Db.Firm, Db.Day.AddDays(-9));

            DataSet loSet = Db.Open<RptLetters>().GetDataClientRestatRejectionData(Db.Firm, false, "", "", false, "", "", false, "", "", "", 0, Db.Day, Db.Day, "", true, ref lcError);

            DataRow loRow = Assert.Single(loSet.Tables["TblMain"].Rows.Cast<DataRow>());
            Assert.Equal("RRF1", loRow["cdrfnumber"]);
            // The registrar name is reached through the ISIN's nrtaid.
            Assert.Equal("Link Registry", loRow["crtafirstname"]);
        }

        [Fact]
        public void ClientModifyLetterData_ClientCodeRangeLimitsBothBranches()
        {
            // tblcldetailscdsl gets no rows, but it is cleared so leftovers from other tests
            // cannot join in.
            Db.Clear("tblclmast", "tblcldetails", "tblcldetailscdsl", "tblclbackoffdetails", "tblclupdated", "tblclmodifyreport");
            foreach (string lcBoId in new[] { "1206060000000001", "1206060000000002" })
            {
                Db.Client(lcBoId, "Client " + lcBoId.Substring(15), "B1");
                Db.Exec("insert into tblcldetails (nfirmnumber, cclientboid, cclientcity) values (:p0, :p1, 'PUNE')", Db.Firm, lcBoId);
                Db.Exec("insert into tblclbackoffdetails (nfirmnumber, cclientboid) values (:p0, :p1)", Db.Firm, lcBoId);
                Db.Exec("insert into tblclupdated (nfirmnumber, cclientboid, nbatchno, nedittrannumber, duploadedon) values (:p0, :p1, 7, 70, :p2)", Db.Firm, lcBoId, Db.Day);
                Db.Exec("insert into tblclmodifyreport (nfirmnumber, cclientboid, nbatchno, cdescription, coldvalue, cnewvalue) values (:p0, :p1, 7, 'Mobile', '9800000001', '9800000002')", Db.Firm, lcBoId);
            }

            // Both clients have identical modify data. Only the client-code range 1206060000000001
            // to 1206060000000001, with its flag on, can exclude the second.
            DataSet loSet = Db.Open<RptLetters>().GetDataClientModifyLetterData(Db.Firm, Db.Day, Db.Day, "", "", false, "1206060000000001", "1206060000000001", true, "", false, 0, ref lcError);

            Assert.Equal("1206060000000001", Assert.Single(loSet.Tables["TblMain"].Rows.Cast<DataRow>())["cclientboid"]);
        }

        [Fact]
        public void LetterData_ReturnsWhenItsQueriesFail()
        {
            // The password is wrong, so every query fails on connecting.
            RptLetters loLetters = new RptLetters { OraConnection = new GenericDatabase("Data Source=ldbo;User Id=ldbo;Password=not-the-password", OracleClientFactory.Instance) };

            // Run on a task so that a hang fails the test after the wait instead of blocking it.
            // Wait returns false if the call is still running after 60 seconds.
            Task<DataSet> loCall = Task.Run(() => loLetters.GetDataClientModifyLetterData(Db.Firm, Db.Day, Db.Day, "", "", false, "", "", false, "", false, 0, ref lcError));

            Assert.True(loCall.Wait(TimeSpan.FromSeconds(60)));
            // A failed call is expected to return an empty DataSet rather than throw or return
            // null.
            Assert.Empty(loCall.Result.Tables);
        }

        [Fact]
        public void InternalRejectionDematDrfList_KeepsRejectionTimedOnTheEndDay()
        {
            Db.Clear("tblclmast", "tbldematreject");
            Db.Client("1206060000000001", "Asha Rao", "B1");
            // Rejected fifteen hours into Db.Day. The end of the period must still include it.
            Db.Exec("insert into tbldematreject (nfirmnumber, cdrfnumber, cclientboid, drejectdate) values (:p0, 'DRF1', '1206060000000001', :p1)", Db.Firm, Db.Day.AddHours(15));

            DataTable loTable = Db.Open<RptLetters>().GetDRFDetailsForInternalRejectionDematLetter(Db.Firm, Db.Day, Db.Day, null, false, "2024", "OP1", ref lcError);

            Assert.Equal("DRF1", Assert.Single(loTable.Rows.Cast<DataRow>())["cdrfnumber"]);
        }

        [Fact]
        public void DebitFinancialLetter_WithFinanceGivesTheLedgerTable()
        {
            Db.Clear("tblclmast", "tblcldetails", "tblledger");
            Db.Client("1206060000000001", "Asha Rao", "B1");
            Db.Exec("insert into tblcldetails (nfirmnumber, cclientboid, cclientcity) values (:p0, '1206060000000001', 'PUNE')", Db.Firm);
            Db.Exec("insert into tblledger (nfirmnumber, caccountcode, cfinancialyear, dledgerdate, nentrycode, nledgerdebitamt, nledgercreditamt) values (:p0, '1206060000000001', '2024', :p1, 2, 500, 0)", Db.Firm, Db.Day);

            DataSet loSet = Db.Open<RptLetters>().GetDataForRptClientHavingDebitFinancialLetter(Db.Firm, Db.Day, Db.Day, "", "", false, "", "", false, "", false, "2024", true, 0, 1, ref lcError);

            DataRow loRow = Assert.Single(loSet.Tables["TblLedger"].Rows.Cast<DataRow>());
            // A single debit of 500 with no credit is expected as a balance of 500 in nledbal.
            Assert.Equal(500m, Convert.ToDecimal(loRow["nledbal"]));
        }
    }
}

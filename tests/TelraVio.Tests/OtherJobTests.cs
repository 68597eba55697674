/*
 * Database tests for the MastersExcel export tables, Transaction lists, the BSDA holding
 * inspection, the JV status utility, the CDSL import, and ValidateConnection's branch and LD
 * checks. Each test clears firm 606's rows with Db.Clear, seeds exactly the rows it needs with
 * Db.Exec, opens a fresh job over the shared Database with Db.Open, and asserts on the DataTable
 * or DataSet it returns. Lookup tables that are not keyed by firm use codes 606 and 607, which are
 * deleted before they are inserted so that reruns start clean. The "db" collection keeps xUnit
 * from running these classes in parallel with each other, because they all share one database.
 */
using System;
using System.Data;
using System.Linq;
using TelraVio.Excel;
using Xunit;

namespace TelraVio.Tests
{
    [Collection("db")]
    public class OtherJobTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test starts with an empty error
        /// message.
        /// </summary>
        string lcError = "";

        [Fact]
        public void MastersExcel_BranchMst_ListsBranchesWithDpId()
        {
            // Both tables are cleared, so firm 606 has only the two branches seeded below.
            Db.Clear("tblcompany", "tblbrmast");
            Db.Exec("insert into tblcompany (nfirmnumber, ndpid) values (:p0, 12060)", Db.Firm);
            // B2 is inserted before B1, so the expected order shows the rows are sorted and do not
            // follow insert order.
            Db.Exec("insert into tblbrmast (nfirmnumber, cbranchcode, cbranchname, cbranchcity) values (:p0, 'B2', 'Zonal', 'Pune')", Db.Firm);
            Db.Exec("insert into tblbrmast (nfirmnumber, cbranchcode, cbranchname, cbranchcity) values (:p0, 'B1', 'Head Office', 'Mumbai')", Db.Firm);

            DataTable loTable = Db.Open<MastersExcel>().BranchMst(Db.Firm, ref lcError);

            Assert.Equal(new[] { "Head Office", "Zonal" }, loTable.Rows.Cast<DataRow>().Select(r => (string)r["Branch Name"]));
            // The DP id comes from tblcompany and is repeated on each branch row;
            // Convert.ToDecimal lets the check work whatever numeric type the provider returns.
            Assert.Equal(12060m, Convert.ToDecimal(loTable.Rows[0]["DP ID"]));
        }

        [Fact]
        public void MastersExcel_FamilyMst_ListsFamiliesWithAddress()
        {
            Db.Clear("tblcompany", "tblfamily");
            Db.Exec("insert into tblcompany (nfirmnumber, ndpid) values (:p0, 12060)", Db.Firm);
            Db.Exec("insert into tblfamily (nfirmnumber, cfamilycode, cfamilyname, cbranchcode, caddress1, ccity, cstate, ccountry, cpin) values (:p0, 'F2', 'Shah', 'B1', '4 Hill Road', 'Pune', 'MH', 'India', '411001')", Db.Firm);
            // Rao (F1) is inserted after Shah (F2) and has no address fields, so its address
            // columns stay null.
            Db.Exec("insert into tblfamily (nfirmnumber, cfamilycode, cfamilyname, cbranchcode) values (:p0, 'F1', 'Rao', 'B1')", Db.Firm);

            DataTable loTable = Db.Open<MastersExcel>().FamilyMst(Db.Firm, ref lcError);

            // Rao comes before Shah although it was inserted later, so the rows are sorted.
            Assert.Equal(new[] { "Rao", "Shah" }, loTable.Rows.Cast<DataRow>().Select(r => (string)r["Family Name"]));
            // Row 1 is Shah, the only family with an address.
            Assert.Equal("4 Hill Road", loTable.Rows[1]["Address 1"]);
            Assert.Equal("Pune", loTable.Rows[1]["City"]);
            Assert.Equal("411001", loTable.Rows[1]["Pin Code"]);
        }

        [Fact]
        public void MastersExcel_MastersHoliday_ListsHolidaysOfTheFinancialYear()
        {
            Db.Clear("tblcompany", "tblsetup", "tblholiday");
            Db.Exec("insert into tblcompany (nfirmnumber, ndpid) values (:p0, 12060)", Db.Firm);
            // Financial year 2024 runs from 1 Apr 2024 to 31 Mar 2025.
            Db.Exec("insert into tblsetup (nfirmnumber, cfinancialyear, dstartdate, denddate) values (:p0, '2024', :p1, :p2)", Db.Firm, new DateTime(2024, 4, 1), new DateTime(2025, 3, 31));
            Db.Exec("insert into tblholiday (nfirmnumber, dholidaydate, cholidaydescription) values (:p0, :p1, 'Diwali')", Db.Firm, new DateTime(2024, 11, 1));
            Db.Exec("insert into tblholiday (nfirmnumber, dholidaydate, cholidaydescription) values (:p0, :p1, 'Bank closing')", Db.Firm, new DateTime(2024, 4, 1));
            // Holi on 25 Mar 2024 falls before the start of the year and must not appear; Bank
            // closing falls on the start date itself.
            Db.Exec("insert into tblholiday (nfirmnumber, dholidaydate, cholidaydescription) values (:p0, :p1, 'Holi')", Db.Firm, new DateTime(2024, 3, 25));

            DataTable loTable = Db.Open<MastersExcel>().MastersHoliday(Db.Firm, "2024", ref lcError);

            // Only the two dates inside the year come back, in date order, so the start bound is
            // inclusive; the column name is matched exactly as the job spells it, with two spaces.
            Assert.Equal(new[] { "Bank closing", "Diwali" }, loTable.Rows.Cast<DataRow>().Select(r => (string)r["Holiday  Desc"]));
            Assert.Equal(new DateTime(2024, 11, 1), loTable.Rows[1]["Holiday Date"]);
        }

        [Fact]
        public void MastersExcel_MastersGeneralAccounts_ListsAccountsOfTheFirm()
        {
            Db.Clear("tblcompany", "tblgeneralacct");
            Db.Exec("insert into tblcompany (nfirmnumber, ndpid) values (:p0, 12060)", Db.Firm);
            // Both rows go in one multi-row insert; each placeholder binds its own value, so the
            // firm number is passed twice, as :p0 and :p1.
            Db.Exec("insert into tblgeneralacct (nfirmnumber, caccountcode, caccountname, cgroupcode, cdpaccount) values (:p0, 'HDFC1', 'HDFC Bank', 'BANKACCTS', 'Y'), (:p1, 'CASH', 'Cash', 'CASH', 'N')", Db.Firm, Db.Firm);

            DataTable loTable = Db.Open<MastersExcel>().MastersGeneralAccounts(Db.Firm, ref lcError);

            // The rows are sorted by name, so Cash comes first; HDFC Bank's DP Account flag "Y" is
            // carried through from cdpaccount.
            Assert.Equal(new[] { "Cash", "HDFC Bank" }, loTable.Rows.Cast<DataRow>().Select(r => (string)r["Account Name"]));
            Assert.Equal("Y", loTable.Rows[1]["DP Account"]);
        }

        [Fact]
        public void MastersExcel_MastersInstructionIssueClient_ListsSlipBooksWithADispatchMode()
        {
            Db.Clear("tblcompany", "tblclmast", "tblclientchq");
            // tbldispatchmode is not keyed by firm, so the test deletes its own codes; 607 is then
            // left without a row.
            Db.Exec("delete from tbldispatchmode where ndispatchcode in (606, 607)");
            Db.Exec("insert into tblcompany (nfirmnumber, ndpid) values (:p0, 12060)", Db.Firm);
            Db.Exec("insert into tbldispatchmode (ndispatchcode, cdespatchdesc) values (606, 'Courier')");
            Db.Client("1206060000000001", "Asha Rao", "B1");
            // Book 1 uses dispatch code 606, which has a description; book 2 uses 607, which has
            // none.
            Db.Exec("insert into tblclientchq (nfirmnumber, cclientboid, nbooknumber, nstartchequeno, ntotalcheques, ndispatchcode, dissuedon) values (:p0, '1206060000000001', 1, 501, 50, 606, :p1), (:p2, '1206060000000001', 2, 551, 50, 607, :p3)", Db.Firm, Db.Day, Db.Firm, Db.Day);

            DataTable loTable = Db.Open<MastersExcel>().MastersInstructionIssueClient(Db.Firm, ref lcError);

            // Only book 1 comes back, so a book without a matching dispatch mode is dropped.
            DataRow loRow = Assert.Single(loTable.Rows.Cast<DataRow>());
            Assert.Equal("Courier", loRow["Desp Desc"]);
            // End slip = start 501 + 50 cheques - 1 = 550; the column name, with its leading
            // space, is matched exactly as the job gives it.
            Assert.Equal(550m, Convert.ToDecimal(loRow[" End Slip No"]));
        }

        [Fact]
        public void MastersExcel_MastersInstructionIssueBranch_ListsSlipBooksOfBranches()
        {
            Db.Clear("tblcompany", "tblbrmast", "tblbranchchq", "tblbranchchqdet");
            Db.Exec("delete from tbldispatchmode where ndispatchcode = 606");
            Db.Exec("insert into tblcompany (nfirmnumber, ndpid) values (:p0, 12060)", Db.Firm);
            Db.Exec("insert into tbldispatchmode (ndispatchcode, cdespatchdesc) values (606, 'Courier')");
            Db.Exec("insert into tblbrmast (nfirmnumber, cbranchcode, cbranchname) values (:p0, 'B1', 'Head Office')", Db.Firm);
            // Transaction 2 uses dispatch code 607, which has no dispatch row.
            Db.Exec("insert into tblbranchchq (nfirmnumber, cbranchcode, ntransactionno, ndispatchcode, dissuedon) values (:p0, 'B1', 1, 606, :p1), (:p2, 'B1', 2, 607, :p3)", Db.Firm, Db.Day, Db.Firm, Db.Day);
            Db.Exec("insert into tblbranchchqdet (nfirmnumber, cbranchcode, ntransactionno, nbooknumber, nstartslipno, nendslipno) values (:p0, 'B1', 1, 1, 1001, 1100), (:p1, 'B1', 2, 2, 1101, 1150)", Db.Firm, Db.Firm);

            DataTable loTable = Db.Open<MastersExcel>().MastersInstructionIssueBranch(Db.Firm, ref lcError);

            // The given SQL does not join tblcompany on the firm: each firm's DP id gives a copy of the row.
            Assert.Contains(loTable.Rows.Cast<DataRow>(), r => Convert.ToDecimal(r["Dp Id"]) == 12060m);
            // Total slips for book 1 = 1100 - 1001 + 1 = 100; since every row shows 100,
            // transaction 2's 50-slip book never appears.
            Assert.All(loTable.Rows.Cast<DataRow>(), r => Assert.Equal(100m, Convert.ToDecimal(r["Total Slip"])));
            Assert.All(loTable.Rows.Cast<DataRow>(), r => Assert.Equal("Head Office", r["Branch Name"]));
        }

        [Fact]
        public void MastersExcel_MastersInstructionIssueBranch_GivesEachBookOnceWithTheDpIdOfItsFirm()
        {
            Db.Clear("tblcompany", "tblbrmast", "tblbranchchq", "tblbranchchqdet");
            // Db.Clear covers only firm 606, so firm 607's company row is deleted by hand.
            Db.Exec("delete from tblcompany where nfirmnumber = 607");
            Db.Exec("delete from tbldispatchmode where ndispatchcode = 606");
            // A second firm, 607, with DP id 12070 gives the query a company row that must not
            // attach to firm 606's book.
            Db.Exec("insert into tblcompany (nfirmnumber, ndpid) values (:p0, 12060), (607, 12070)", Db.Firm);
            Db.Exec("insert into tbldispatchmode (ndispatchcode, cdespatchdesc) values (606, 'Courier')");
            Db.Exec("insert into tblbrmast (nfirmnumber, cbranchcode, cbranchname) values (:p0, 'B1', 'Head Office')", Db.Firm);
            Db.Exec("insert into tblbranchchq (nfirmnumber, cbranchcode, ntransactionno, ndispatchcode, dissuedon) values (:p0, 'B1', 1, 606, :p1)", Db.Firm, Db.Day);
            Db.Exec("insert into tblbranchchqdet (nfirmnumber, cbranchcode, ntransactionno, nbooknumber, nstartslipno, nendslipno) values (:p0, 'B1', 1, 1, 1001, 1100)", Db.Firm);

            DataTable loTable = Db.Open<MastersExcel>().MastersInstructionIssueBranch(Db.Firm, ref lcError);
            // The extra firm is removed right after the call and before the assertions, so a
            // failed assertion cannot leave it in the database.
            Db.Exec("delete from tblcompany where nfirmnumber = 607");

            // Exactly one row comes back, and it carries firm 606's own DP id.
            Assert.Equal(12060m, Convert.ToDecimal(Assert.Single(loTable.Rows.Cast<DataRow>())["Dp Id"]));
        }

        [Fact]
        public void MastersExcel_MastersFeeCharges_ListsFeesOfTheFirmWithTheirDpFeeCodes()
        {
            Db.Clear("tblcompany", "tblclfees");
            // tbldpclfees is not keyed by firm, so the test deletes its own fee codes.
            Db.Exec("delete from tbldpclfees where nfeescode in (606, 607)");
            Db.Exec("insert into tblcompany (nfirmnumber, ndpid) values (:p0, 12060)", Db.Firm);
            Db.Exec("insert into tbldpclfees (nfeescode, cfeesdescription) values (606, 'Debit transfer')");
            // The second fee uses code 699, which has no row in tbldpclfees.
            Db.Exec("insert into tblclfees (nfirmnumber, cfeesmaincode, cfeesdescription, nfeescode, nfixedamount) values (:p0, 'GEN', 'General', 606, 25), (:p1, 'GEN', 'General', 699, 5)", Db.Firm, Db.Firm);

            DataTable loTable = Db.Open<MastersExcel>().MastersFeeCharges(Db.Firm, ref lcError);

            // Only fee 606 comes back: its description comes from tbldpclfees and its amount from
            // tblclfees.
            DataRow loRow = Assert.Single(loTable.Rows.Cast<DataRow>());
            Assert.Equal("Debit transfer", loRow["Fees description"]);
            Assert.Equal(25m, Convert.ToDecimal(loRow["Fixed amount"]));
        }

        [Fact]
        public void Transaction_ListForBankReco_GivesBankAccountsAndOptions()
        {
            Db.Clear("tblgeneralacct");
            // The "T606" prefix marks this test's category rows, so they can be deleted without
            // touching anyone else's.
            Db.Exec("delete from tblgencat where ccatdesc like 'T606%'");
            Db.Exec("insert into tblgeneralacct (nfirmnumber, caccountcode, caccountname, cgroupcode) values (:p0, 'HDFC1', 'HDFC Bank', 'BANKACCTS'), (:p1, 'CASH', 'Cash', 'CASH')", Db.Firm, Db.Firm);
            // The two category numbers are checked against different tables below, so the number
            // decides which list a description lands in.
            Db.Exec("insert into tblgencat (ncatcd, ccatdesc) values (32, 'T606 Reconciled'), (18, 'T606 April')");

            DataSet loSet = Db.Open<Transaction>().GetListForBankReco(Db.Firm, ref lcError);

            // Only the BANKACCTS account comes back in TblBank; Contains is used for the other
            // lists because the shared category table can hold other rows too.
            Assert.Equal("HDFC1", Assert.Single(loSet.Tables["TblBank"].Rows.Cast<DataRow>())["caccountcode"]);
            Assert.Contains("T606 Reconciled", loSet.Tables["TblRecoOption"].Rows.Cast<DataRow>().Select(r => (string)r["recostatus"]));
            Assert.Contains("T606 April", loSet.Tables["TblMonth"].Rows.Cast<DataRow>().Select(r => (string)r["curmonth"]));
        }

        [Fact]
        public void Transaction_ListForBankReco_SecondCallOnTheSameInstanceGivesTheSameLists()
        {
            Db.Clear("tblgeneralacct");
            Db.Exec("insert into tblgeneralacct (nfirmnumber, caccountcode, caccountname, cgroupcode) values (:p0, 'HDFC1', 'HDFC Bank', 'BANKACCTS')", Db.Firm);
            Transaction loTransaction = Db.Open<Transaction>();
            // The first result is discarded; the second call on the same object must still give a
            // single bank row, with nothing duplicated.
            loTransaction.GetListForBankReco(Db.Firm, ref lcError);

            DataSet loSet = loTransaction.GetListForBankReco(Db.Firm, ref lcError);

            Assert.Equal("HDFC1", Assert.Single(loSet.Tables["TblBank"].Rows.Cast<DataRow>())["caccountcode"]);
        }

        [Fact]
        public void Inspection_BsdaHolding_GivesHoldingValueOfTheDay()
        {
            Db.Clear("tblclmast", "tblclholdingvalue", "tblparameter");
            Db.Exec("insert into tblparameter (nfirmnumber) values (:p0)", Db.Firm);
            Db.Client("1206060000000001", "Asha Rao", "B1");
            Db.Exec("insert into tblclholdingvalue (nfirmnumber, cclientboid, dholdingdate, nholdingvalue, nholdingvaluendebt) values (:p0, '1206060000000001', :p1, 150000, 2500)", Db.Firm, Db.Day);
            // The previous day's value of 90000 lies outside the from/to range.
            Db.Exec("insert into tblclholdingvalue (nfirmnumber, cclientboid, dholdingdate, nholdingvalue) values (:p0, '1206060000000001', :p1, 90000)", Db.Firm, Db.Day.AddDays(-1));

            DataTable loTable = Db.Open<InspectionRptConnection>().GetDataForBSDAHolding(Db.Firm, Db.Day, Db.Day, 0, false, "", "", "", "", 0, 0, false, "2024", "OP1", ref lcError);

            DataRow loRow = Assert.Single(loTable.Rows.Cast<DataRow>());
            // ntotal = 150000 + 2500 = 152500: the holding value plus the value in
            // nholdingvaluendebt; the previous day's row adds nothing.
            Assert.Equal(152500m, Convert.ToDecimal(loRow["ntotal"]));
        }

        [Fact]
        public void Transaction_DocumentIdPodStatus_LoadsBothListsByThread()
        {
            // Document and POD status codes are not keyed by firm, so these fixed codes are
            // deleted before they are inserted.
            Db.Exec("delete from tbldocument where ndocumentcode in (606, 607)");
            Db.Exec("delete from tblpodstatuslookup where npodstatus = 606");
            Db.Exec("insert into tbldocument (ndocumentcode, cdocumentdesc) values (606, 'DRF'), (607, 'DIS')");
            Db.Exec("insert into tblpodstatuslookup (npodstatus, cpodstatusdesc) values (606, 'Delivered')");

            DataSet loSet = Db.Open<Transaction>().GetListForDoucumentIdPodStatus(Db.Firm, ref lcError);

            // Contains is used because both lookup tables can also hold rows that other code put
            // there.
            Assert.Contains("DIS", loSet.Tables["TblDocId"].Rows.Cast<DataRow>().Select(r => (string)r["cdocumentdesc"]));
            Assert.Contains("Delivered", loSet.Tables["TblPodStatus"].Rows.Cast<DataRow>().Select(r => (string)r["cpodstatusdesc"]));
        }

        [Fact]
        public void Transaction_ListData_GivesBilledBillsOfThePeriod()
        {
            Db.Clear("tblclmast", "tbltrnhistorynew");
            Db.Client("1206060000000001", "Asha Rao", "B1");
            // Three bills: 1261 billed, 1262 not billed, and 7263 billed but not matching "12".
            foreach (var loTran in new[] { Tuple.Create(1261m, "Y"), Tuple.Create(1262m, "N"), Tuple.Create(7263m, "Y") })
                Db.Exec("insert into tbltrnhistorynew (nfirmnumber, cclientboid, dtransactiondate, nbillnumber, cincludetransaction, ctransactionbilled) values (:p0, '1206060000000001', :p1, :p2, 'Y', :p3)", Db.Firm, Db.Day, loTran.Item1, loTran.Item2);

            // In "Bill" mode with "12", only 1261 passes: 1262 is left out by its unbilled flag
            // and 7263 by its number.
            DataTable loTable = Db.Open<Transaction>().GetListData(Db.Firm, Db.Day, Db.Day, "Bill", "12", ref lcError);

            DataRow loRow = Assert.Single(loTable.Rows.Cast<DataRow>());
            Assert.Equal(1261m, Convert.ToDecimal(loRow["nbillnumber"]));
            // The client name is joined in from tblclmast.
            Assert.Equal("Asha Rao", loRow["cclientname"]);

            Db.Exec("delete from tbldpclfees where nfeescode in (606, 607)");
            Db.Exec("insert into tbldpclfees (nfeescode, cnewfeesdescription) values (606, 'Debit transfer'), (607, 'Pledge')");
            // Only bill 1261 gets fee code 606, and code 607 is not used by any transaction.
            Db.Exec("update tbltrnhistorynew set nfeescode = 606 where nfirmnumber = :p0 and nbillnumber = 1261", Db.Firm);
            // In "Feescode" mode with an empty value, one row comes back, and its description is
            // taken from cnewfeesdescription.
            loTable = Db.Open<Transaction>().GetListData(Db.Firm, Db.Day, Db.Day, "Feescode", "", ref lcError);
            Assert.Equal("Debit transfer", Assert.Single(loTable.Rows.Cast<DataRow>())["cnewfeesdescription"]);
        }

        [Fact]
        public void Utility_LdFinancialTranData_GivesJvStatusOfThePeriod()
        {
            Db.Clear("tblfnjvstatus");
            // An entry at 15:00 on the end date is included, so the upper bound covers the whole
            // day.
            Db.Exec("insert into tblfnjvstatus (nfirmnumber, cclientboid, cclientname, dentrydate, cremarks, cstatus) values (:p0, '1206060000000001', 'Asha Rao', :p1, 'posted', 'S')", Db.Firm, Db.Day.AddHours(15));
            // An entry three days later falls outside the range and must not appear.
            Db.Exec("insert into tblfnjvstatus (nfirmnumber, cclientboid, cclientname, dentrydate, cstatus) values (:p0, '1206060000000002', 'Later', :p1, 'S')", Db.Firm, Db.Day.AddDays(3));

            DataTable loTable = Db.Open<Utility>().GetDataForLdFinancialTranData(Db.Firm, Db.Day, Db.Day, ref lcError);

            Assert.Equal("posted", Assert.Single(loTable.Rows.Cast<DataRow>())["cremarks"]);
        }
    }

    [Collection("db")]
    public class ImportTests
    {
        // The merge is one Oracle PL/SQL block (DECLARE BEGIN merge ...; COMMIT; END;), which PostgreSQL
        // does not run as sent: the job hands the database error on to its caller.
        [Fact]
        public void UpdateCDSLClientRecords_HandsTheDatabaseErrorOn()
        {
            // ThrowsAny accepts any subclass of DbException, whatever type the provider throws.
            Assert.ThrowsAny<System.Data.Common.DbException>(() => Db.Open<Import>().UpdateCDSLClientRecords(false));
        }
    }

    [Collection("db")]
    public class ValidateConnectionTests
    {
        string lcError = "";

        [Fact]
        public void CheckBranchAccess_ClientOnlyForItsDpAndBranchNeedsLicence()
        {
            // With no internet-user rows for the firm, the branch checks below start with no user
            // row.
            Db.Clear("tblinternetuser");
            ValidateConnection loCheck = Db.Open<ValidateConnection>();

            // Client access succeeds for DP id 33500 and fails for 12060.
            Assert.Equal("99~Success", loCheck.CheckBranchAccess(Db.Firm, 33500, "Client", "OP1", "2024", ref lcError));
            Assert.Equal("ER~Failed", loCheck.CheckBranchAccess(Db.Firm, 12060, "Client", "OP1", "2024", ref lcError));
            // Branch access with no user row gives code 25.
            Assert.Equal("25~Branch License has not been purchased", loCheck.CheckBranchAccess(Db.Firm, 12060, "Branch", "OP1", "2024", ref lcError));
            // The unrecognised type "Other" fails just as an unsupported Client DP id does.
            Assert.Equal("ER~Failed", loCheck.CheckBranchAccess(Db.Firm, 12060, "Other", "OP1", "2024", ref lcError));
            Db.Exec("insert into tblinternetuser (nfirmnumber, cfinancialyear, coperator, cbranchcode, ncdsldiet) values (:p0, '2024', 'OP1', 'B1', 0)", Db.Firm);
            // Once OP1 has a row with ncdsldiet 0, the same refusal comes back with code 26, so
            // the code tells the two cases apart.
            Assert.Equal("26~Branch License has not been purchased", loCheck.CheckBranchAccess(Db.Firm, 12060, "Branch", "OP1", "2024", ref lcError));
        }

        [Fact]
        public void LdConnection_RefusedLdLoginGivesItsMessageAndStackTrace()
        {
            Db.Exec("delete from tblappsetting where cldconnectionstring = 'LDDB'");
            // The seeded setting holds the data source "LDDB", which LdConnection uses for its
            // login.
            Db.Exec("insert into tblappsetting (cldconnectionstring) values ('LDDB')");

            // On the refused login the ORA message goes into lcError and the return value carries
            // the stack trace.
            string lcResult = Db.Open<ValidateConnection>().LdConnection(Db.Firm, "2024", ref lcError);

            // The stored data source reaches this machine's database, which has no login lddpuser: the job returns the stack trace.
            Assert.Equal("ORA-01017: password authentication failed for user \"lddpuser\"", lcError);
            // The trace names OpenLdConnection, where the failed open happened.
            Assert.Contains("at TelraVio.ValidateConnection.OpenLdConnection", lcResult);
        }
    }
}

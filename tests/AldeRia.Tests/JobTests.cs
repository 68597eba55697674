/*
 * Checks report, master and lookup methods of Velmera.ldclasslibrary and AldeRia.ldclasslibrary
 * against rows written into a live Oracle schema through Db. Each database test first calls Rows
 * with its own firm code. That clears the firm's rows from a fixed set of tables and runs the
 * test's own statements with @F replaced by the quoted firm code. The test then logs in with
 * Db.Login and passes the logged-in Velmera object into the AldeRia methods. It asserts on the
 * returned DataTable and on the exact gcErrormessage text. The getdescription tests build their
 * DataTables in memory and touch no database.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace AldeRia.Tests
{
    /// <summary>Reports, masters and lookups of Velmera/AldeRia.ldclasslibrary over rows the tests put in.</summary>
    public class JobTests
    {
        /// <summary>
        /// Firms share the tables, so each test clears only rows of its own firm code. Tables
        /// outside the two lists must be cleared by delete statements passed in taSql, which run in
        /// the given order before the inserts after them.
        /// </summary>
        static void Rows(string tcFirm, params string[] taSql)
        {
            // These fourteen tables hold the firm in firmnumber and the three below in
            // cfirmnumber, bound each time as :1.
            foreach (string lcTable in "company,compexist,billsum,exgroup,ldfibs,ledger,settle,collateral,branch,sauda,fosauda,billcharges,demat,accountaddressdetail".Split(','))
                Db.Exec("delete from " + lcTable + " where firmnumber = :1", tcFirm);
            foreach (string lcTable in "tblexchangeparameters,tblregionmaster,tblzonalmaster".Split(','))
                Db.Exec("delete from " + lcTable + " where cfirmnumber = :1", tcFirm);
            // @F becomes the firm code in single quotes, so for example 'T8CMP' is written into
            // the SQL text itself rather than bound.
            foreach (string lcSql in taSql) Db.Exec(lcSql.Replace("@F", "'" + tcFirm + "'"));
        }

        [Fact]
        public void CompanyForExchange_Booktype_lists_the_scrips_of_the_exchange_book()
        {
            // INFY is on NSE book N and TCS on BSE. So the NSE call returns INFY alone with
            // "99~1", while empty exchange and book with last argument 6 return both scrips.
            Rows("T8CMP", "insert into company (firmnumber, oowncode, fibsacct, marklot, multiplier) values (@F, 'INFY', 'Infosys', 1, 1), (@F, 'TCS', 'Tata Cons', 1, 1)",
                 "insert into compexist (firmnumber, oowncode, exchange, bookshort, brokshort, stkcode) values (@F, 'INFY', 'NSE', 'N', 'EQ', '500209'), (@F, 'TCS', 'BSE', 'N', 'EQ', '532540')");
            var loVelmera = Db.Login("T8CMP");
            var loTable = loVelmera.CompanyForExchange_Booktype("NSE", "N", 1, "", 0, 1, "", 5);
            Assert.Equal("99~1", loVelmera.gcErrormessage);
            Assert.Equal("INFY", loTable.Rows[0]["Oowncode"]);
            Assert.Equal(2, loVelmera.CompanyForExchange_Booktype("", "", 1, "", 0, 1, "", 6).Rows.Count);
        }

        [Fact]
        public void getdescription_prints_header_and_charge_texts_with_their_defaults()
        {
            // The firm row has service header "GST", a single-space other header, a stamp header
            // and an empty turnover header.
            var loFirm = new DataTable();
            foreach (string lcCol in "cServicetaxheader,cOtherheader,cStampheader,cTurnoverdeltaxheader".Split(',')) loFirm.Columns.Add(lcCol);
            loFirm.Rows.Add("GST", " ", "Stamp duty", "");
            var loCharges = new DataTable();
            loCharges.Columns.Add("cChargecode");
            loCharges.Columns.Add("cExtradescription");
            loCharges.Rows.Add("*1CGST*", "Central GST");
            loCharges.Rows.Add("*RMSFEE*", " ");
            var loVelmera = new Velmera.ldclasslibrary();
            // A header with text comes back as is, while the space and empty headers fall back to
            // the bracketed default texts.
            Assert.Equal("GST", loVelmera.getdescription("*Service*", loFirm, loCharges));
            Assert.Equal("[ Other charges ]", loVelmera.getdescription("*Other*", loFirm, loCharges));
            Assert.Equal("[ Turnover charges ]", loVelmera.getdescription("*Turnover*", loFirm, loCharges));
            // A charge code returns its extra description; a blank description gives text starting
            // with "[", and an unknown code gives "".
            Assert.Equal("Central GST", loVelmera.getdescription("*1CGST*", loFirm, loCharges));
            Assert.StartsWith("[", loVelmera.getdescription("*RMSFEE*", loFirm, loCharges));
            Assert.Equal("", loVelmera.getdescription("*NOSUCH*", loFirm, loCharges));
        }

        [Fact]
        public void getdescription_keeps_the_firm_headers_after_a_charge_code()
        {
            // Asks for a charge code first and *Service* second on the same object, so the second
            // answer shows the charge lookup leaves the firm header result as it was.
            var loFirm = new DataTable();
            loFirm.Columns.Add("cServicetaxheader");
            loFirm.Rows.Add("GST");
            var loCharges = new DataTable();
            loCharges.Columns.Add("cChargecode");
            loCharges.Columns.Add("cExtradescription");
            loCharges.Rows.Add("*1CGST*", "Central GST");
            var loVelmera = new Velmera.ldclasslibrary();
            Assert.Equal("Central GST", loVelmera.getdescription("*1CGST*", loFirm, loCharges));
            Assert.Equal("GST", loVelmera.getdescription("*Service*", loFirm, loCharges));
        }

        /// <summary>
        /// C1 has a 120 debit bill with a 10 credit margin on settlement 5, and C2 a 40 credit bill
        /// on settlement 6; both are NSE, group N, branch B01.
        /// </summary>
        const string cBill = "insert into billsum (firmnumber, code, exchcode, egroup, vallan, billnumber, billdate, billdamount, billcamount, drmargin, crmargin, brcode, nproductcode) values " +
                             "(@F, 'C1', 'NSE', 'N', 5, 'B5', date '2024-04-05', 120, 0, 0, 10, 'B01', 1), (@F, 'C2', 'NSE', 'N', 6, 'B6', date '2024-04-06', 0, 40, 0, 0, 'B01', 1)";
        /// <summary>
        /// Maps exchange NSE and group N to the book type NORMAL that the bill reports return.
        /// </summary>
        const string cGroup = "insert into exgroup (firmnumber, code, groupcode, booktype) values (@F, 'NSE', 'N', 'NORMAL')";

        [Fact]
        public void getBillsummaryInformation_lists_the_bills_of_a_settlement_range()
        {
            // A C1 row with subcode SB9 under another firm. The subcode call below must still give
            // SB1, and the T8BSI cleanup leaves this row in place because it only touches its own
            // firm.
            Rows("T8BSJ", "insert into ldfibs (firmnumber, oowncode, subcode) values (@F, 'C1', 'SB9')");
            // lastnumber 17 is set on C1's bill only, for the third call below.
            Rows("T8BSI", cBill, cGroup, "update billsum set lastnumber = 17 where firmnumber = @F and code = 'C1'",
                 "insert into ldfibs (firmnumber, oowncode, fibsacct, subcode) values (@F, 'C1', 'Client One', 'SB1'), (@F, 'C2', 'Client Two', 'SB2')");
            var loVelmera = Db.Login("T8BSI");
            // Settlement range 5 to 5 selects bill B5 of C1. Across the three calls the seventh
            // argument is 5, 2 and 1, and each call asserts a different column.
            var loTable = new AldeRia.ldclasslibrary().getBillsummaryInformation(0, "NSE", 0, "N", 5, 5, 5, 1, "Oracle", "", "", loVelmera, DateTime.Today, DateTime.Today);
            Assert.Equal("99~1", loVelmera.gcErrormessage);
            Assert.Equal("NORMAL", loTable.Rows[0]["Booktype"]);
            Assert.Equal(120m, loTable.Rows[0]["Billdamount"]);
            var loSubcode = Assert.Single(new AldeRia.ldclasslibrary().getBillsummaryInformation(0, "NSE", 0, "N", 5, 5, 2, 1, "Oracle", "", "", loVelmera, DateTime.Today, DateTime.Today).Select());
            Assert.Equal("SB1", loSubcode["Subcode"]);
            Assert.Equal(17m, new AldeRia.ldclasslibrary().getBillsummaryInformation(0, "NSE", 0, "N", 5, 5, 1, 1, "Oracle", "", "", loVelmera, DateTime.Today, DateTime.Today).Rows[0]["Lastnumber"]);
        }

        [Fact]
        public void Billsummary_joins_bill_ledger_balance_and_payin_date_into_the_sms_text()
        {
            // C1's ledger is 500 debit and 200 credit, a balance of 300. Both settlements have
            // payin dates, and only C1 has a mobile number.
            Rows("T8BSM", cBill, cGroup,
                 "insert into ldfibs (firmnumber, oowncode, fibsacct, brcode, nfinancialyear, ctermcode) values (@F, 'C1', 'Client One', 'B01', 2024, 'T1'), (@F, 'C2', 'Client Two', 'B01', 2024, 'T2')",
                 "insert into ledger (firmnumber, oowncode, dtoftran, damount, camount, voucher) values (@F, 'C1', date '2024-04-01', 500, 0, 'JV1'), (@F, 'C1', date '2024-04-02', 0, 200, 'RE1')",
                 "insert into settle (firmnumber, exchcode, groupcode, vallan, nfinancialyear, payin_date_f) values (@F, 'NSE', 'N', 5, 2024, date '2024-04-08'), (@F, 'NSE', 'N', 6, 2024, date '2024-04-09')",
                 "insert into accountaddressdetail (firmnumber, oowncode, nfinancialyear, mobile) values (@F, 'C1', 2024, '9800000001')");
            // The SMS lookup and setup tables are outside Rows, so they are set here directly.
            // Report code 1 gets a null message text, and the firm's SMS provider becomes 6,
            // updated if the row exists and inserted otherwise.
            Db.Exec("delete from tblsmsmessagelookup where nreportcode = 1");
            Db.Exec("insert into tblsmsmessagelookup (nreportcode, csmsmessage) values (1, null)");
            Db.Exec("update tblsetupparameters set nsmsprovider = 6 where cfirmnumber = 'T8BSM'");
            Db.Exec("insert into tblsetupparameters (cfirmnumber, cfayear, nsmsprovider) select 'T8BSM', '2024-25', 6 where not exists (select 1 from tblsetupparameters where cfirmnumber = 'T8BSM')");
            var loVelmera = Db.Login("T8BSM");
            // The where fragment goes in as SQL text and keeps NSE bills; with bills for C1 and
            // C2, the message is expected as "99~2".
            var loTable = new AldeRia.ldclasslibrary().Billsummary("Oracle", 1, "", 0, 1, " and Billsum.Exchcode='NSE' ", "", new DateTime(2024, 4, 30), loVelmera, 0);
            Assert.Equal("99~2", loVelmera.gcErrormessage);
            var loRow = loTable.Select("Oowncode = 'C1'")[0];
            Assert.Equal(300m, loRow["nLedbalance"]);
            // 110 equals the 120 bill less C1's 10 credit margin, next to the ledger balance of
            // 300.
            Assert.Equal(110m, loRow["nFinalamount"]);
            // %0A is a URL-encoded line feed, so the SMS text starts with the client line and
            // continues with the bill figures.
            Assert.StartsWith("BO : C1 %0ABill Figure", (string)loRow["cSmsmessage"]);
            Assert.Contains("Bill Amount : 120 Dr", (string)loRow["cSmsmessage"]);
        }

        [Fact]
        public void getServicetaxPayable_adds_brokerage_and_charges_per_client_and_exchange()
        {
            // C1 has one NSE buy of 10 at market 100, final rate 101 and brokerage 5 per contract,
            // plus TXN 7 and SEBI 3 charges that day. The 2024-25 NSE service tax rate is 18.
            Rows("T8STX", "insert into ldfibs (firmnumber, oowncode, fibsacct) values (@F, 'C1', 'Client One')",
                 "insert into sauda (firmnumber, oowncode, exchcode, dtoftran, buysell, saudatype, parentbroker, quantity, market, final_rat1, oldrate, brokpercontract, orignalno) values " +
                 "(@F, 'C1', 'NSE', date '2024-04-02', 'B', 'N', 'N', 10, 100, 101, 0, 5, 0)",
                 "insert into billcharges (firmnumber, oowncode, exchcode, dtoftran, compcode, quantity, market) values (@F, 'C1', 'NSE', date '2024-04-02', 'TXN', 1, 7), (@F, 'C1', 'NSE', date '2024-04-02', 'SEBI', 1, 3)",
                 "insert into tblexchangeparameters (cfirmnumber, cexchangecode, cfayear, nservicetax) values (@F, 'NSE', '2024-25', 18)");
            var loVelmera = Db.Login("T8STX");
            // Charge codes and firms are passed as comma-ended lists such as "TXN," and "T8STX,".
            var loTable = new AldeRia.ldclasslibrary().getServicetaxPayable(new DateTime(2024, 4, 1), new DateTime(2024, 4, 30), "N", "TXN,", "SEBI,", "T8STX,", "2024-25", loVelmera);
            Assert.Equal("99~1", loVelmera.gcErrormessage);
            var loRow = loTable.Rows[0];
            Assert.Equal(15m, loRow["nBrokerage"]);
            Assert.Equal(7m, loRow["Txncharge"]);
            Assert.Equal(3m, loRow["nSebifees"]);
            // 2.7 is 18 percent of the 15 brokerage; 18 percent of 15 plus the 10 of charges would
            // be 4.5 instead.
            Assert.Equal(2.7m, loRow["nSTax"]);
        }

        [Fact]
        public void beneficiaryholding_sums_the_dp_stock_per_isin_and_client()
        {
            // For DP IN300 / 1201, C1 gives 100 and receives 30 of one ISIN; the 50 belongs to DP
            // IN301 / 1202.
            Rows("T8BEN2", "insert into ldfibs (firmnumber, oowncode, fibsacct) values (@F, 'C1', 'Client One')",
                 "insert into company (firmnumber, oowncode, fibsacct) values (@F, 'INFY', 'Infosys')",
                 "insert into demat (firmnumber, clientocode, compcode, isincode, exchcode, dpcode, dpid, givqty, recqty) values " +
                 "(@F, 'C1', 'INFY', 'INE009A01021', 'NSE', 'IN300', '1201', 100, 0), (@F, 'C1', 'INFY', 'INE009A01021', 'NSE', 'IN300', '1201', 0, 30), (@F, 'C1', 'INFY', 'INE009A01021', 'NSE', 'IN301', '1202', 50, 0)");
            var loVelmera = Db.Login("T8BEN2");
            var loTable = new AldeRia.ldclasslibrary().beneficiaryholding(1, 3, "", "Oracle", DateTime.Today, "", "IN300", "1201", 0, "NSE", "", 0, "", DateTime.Today, DateTime.Today, loVelmera, 0);
            Assert.Equal("99~1", loVelmera.gcErrormessage);
            // 70 is 100 given less 30 received; the other DP's 50 falls outside the DP code and id
            // passed.
            Assert.Equal(70m, loTable.Rows[0]["Quantity"]);
        }

        [Fact]
        public void getCollateraldetails_lists_the_client_collateral_with_its_hierarchy()
        {
            // Branch B01 points to region R1, and R1 points to zone Z1. C1 has a type-0 fixed
            // deposit of 50000 and a type-1 guarantee of 1.
            Rows("T8COL", "insert into ldfibs (firmnumber, oowncode, fibsacct, brcode) values (@F, 'C1', 'Client One', 'B01')", cGroup,
                 "insert into branch (firmnumber, branchcode, branchname, crocode) values (@F, 'B01', 'Main', 'R1')",
                 "insert into tblregionmaster (cfirmnumber, crocode, croname, czocode) values (@F, 'R1', 'West', 'Z1')",
                 "insert into tblzonalmaster (cfirmnumber, czocode, czoname) values (@F, 'Z1', 'Zone One')",
                 "insert into collateral (firmnumber, oowncode, exchcode, egroup, ncoltype, colrecdate, instrumenttype, collvalue) values (@F, 'C1', 'NSE', 'N', 0, date '2024-04-03', 'FD', 50000), (@F, 'C1', 'NSE', 'N', 1, date '2024-04-03', 'BG', 1)");
            // Deleting and inserting the region and zone again leaves exactly one row of each for
            // the firm.
            Db.Exec("delete from tblregionmaster where cfirmnumber = 'T8COL'");
            Db.Exec("delete from tblzonalmaster where cfirmnumber = 'T8COL'");
            Db.Exec("insert into tblregionmaster (cfirmnumber, crocode, croname, czocode) values ('T8COL', 'R1', 'West', 'Z1')");
            Db.Exec("insert into tblzonalmaster (cfirmnumber, czocode, czoname) values ('T8COL', 'Z1', 'Zone One')");
            var loVelmera = Db.Login("T8COL");
            var loTable = new AldeRia.ldclasslibrary().getCollateraldetails(1, "", "", "", 1, DateTime.Today, DateTime.Today, loVelmera);
            // Only the type-0 deposit comes back, with Zone One reached through the branch and
            // region chain.
            Assert.Single(loTable.Rows);
            Assert.Equal("Zone One", loTable.Rows[0]["cZonalname"]);
            Assert.Equal(50000m, loTable.Rows[0]["nCollvalue"]);
        }

        [Fact]
        public void getExchangeparameter_reads_the_firm_year_row()
        {
            // One 2024-25 NSE row with reinitialisation "Day", service tax 18 and print balance
            // "Y".
            Rows("T8EXP", "insert into tblexchangeparameters (cfirmnumber, cexchangecode, cfayear, nservicetax, creinitializedcontracton, cprintbalance) values (@F, 'NSE', '2024-25', 18, 'Day', 'Y')");
            var loVelmera = Db.Login("T8EXP");
            var loRow = new AldeRia.ldclasslibrary().getExchangeparameter(1, 1, "", "", "Oracle", "", "NSE", "CM", loVelmera).Rows[0];
            Assert.Equal("99~1", loVelmera.gcErrormessage);
            Assert.Equal("Day", loRow["Recontract"]);
            Assert.Equal(18m, loRow["Stax"]);
            // The "Y" of cprintbalance comes back as the number 1.
            Assert.Equal(1m, loRow["lPrintbalance"]);
        }

        [Fact]
        public void Masters_list_clients_companies_branches_and_settlements_of_the_firm()
        {
            // C1 is a client with code In0001 and subcode SB1, and A1 a bank account with code
            // Ac0001 and no subcode. INFY is an equity and GOLD a commodity. Settlements 5 and 0
            // exist for 2024.
            Rows("T8MST", "insert into ldfibs (firmnumber, oowncode, fibsacct, code, brcode, subcode) values (@F, 'C1', 'Client One', 'In0001', 'B01', 'SB1'), (@F, 'A1', 'Bank account', 'Ac0001', 'B01', null)",
                 "insert into company (firmnumber, oowncode, fibsacct, category) values (@F, 'INFY', 'Infosys', 'EQUITY'), (@F, 'GOLD', 'Gold', 'COMMODITY')",
                 "insert into branch (firmnumber, branchcode, branchname, active, defaultcode) values (@F, 'B01', 'Main', 'Y', 'N')",
                 "insert into settle (firmnumber, exchcode, groupcode, vallan, nfinancialyear) values (@F, 'NSE', 'N', 5, 2024), (@F, 'NSE', 'N', 0, 2024)");
            var loVelmera = Db.Login("T8MST");
            var loAldeRia = new AldeRia.ldclasslibrary();
            var loClients = loAldeRia.getClientlisttable(1, 1, "", "", "", "", "Oracle", loVelmera);
            Assert.Equal("C1", loClients.Rows[0]["Oowncode"]);
            // List 1 returns C1 alone, leaving out the bank account A1.
            Assert.Single(loClients.Rows);
            // Each later call runs on a fresh login object, so none depends on what the previous
            // call left behind.
            loVelmera = Db.Login("T8MST");
            Assert.Equal("SB1", loAldeRia.getClientlisttable(10, 1, "", "", "", "", "Oracle", loVelmera).Select("Oowncode = 'C1'")[0]["Subcode"]);
            loVelmera = Db.Login("T8MST");
            var loCompanies = loAldeRia.getcompanylisttable(1, 1, "", "", "", "", loVelmera);
            Assert.Equal("INFY", loCompanies.Rows[0]["Oowncode"]);
            Assert.Single(loCompanies.Rows);
            loVelmera = Db.Login("T8MST");
            var loBranch = loAldeRia.getBranchmaster(2, 1, "", "", "", "Oracle", loVelmera);
            // Active "Y" on the branch comes back as 1.
            Assert.Equal(1m, loBranch.Rows[0]["Active"]);
            loVelmera = Db.Login("T8MST");
            var loSettle = loAldeRia.getSettlementmaster(1, 1, "NSE", "N", 0, DateTime.Today, loVelmera);
            // The result is filtered to this firm before counting, and one of its two settlements
            // is expected.
            Assert.Single(loSettle.Select("Firmnumber = 'T8MST'"));
        }

        [Fact]
        public void getClientlisttable_lists_the_clients_with_fo_bills_sauda_rows_short_marks_or_digital_notes()
        {
            // The T8CLX rows reuse client codes of this firm. C2's sauda row and C3's short mark
            // under T8CLX must not make those clients appear, so each list must count only this
            // firm's rows.
            Rows("T8CLB", "delete from fodbill where firmnumber = 'T8CLB'", "delete from focbill where firmnumber = 'T8CLB'",
                 "delete from tblsaudatable where cfirmnumber in ('T8CLB', 'T8CLX')", "delete from intmkshort where firmnumber in ('T8CLB', 'T8CLX')",
                 "delete from tbldigitalreports where cfirmnumber = 'T8CLB'", "delete from cldetail where firmnumber = 'T8CLB'",
                 "insert into cldetail (firmnumber, oowncode, ceconfirmation) values (@F, 'C1', 'Y'), (@F, 'C3', 'N')",
                 "insert into ldfibs (firmnumber, oowncode, fibsacct) values (@F, 'C1', 'One'), (@F, 'C2', 'Two'), (@F, 'C3', 'Three')",
                 "insert into fodbill (firmnumber, oowncode, ordnum) values (@F, 'C1', 'ZZ'), (@F, 'C3', 'AB')",
                 "insert into focbill (firmnumber, oowncode, ordnum) values (@F, 'C2', 'ZZ')",
                 "insert into tblsaudatable (cfirmnumber, cclientcode) values (@F, 'C1'), ('T8CLX', 'C2')",
                 "insert into intmkshort (firmnumber, oowncode) values (@F, 'C2'), ('T8CLX', 'C3')",
                 "insert into tbldigitalreports (cfirmnumber, cclientcode, nstatus, nbouncestatus) values (@F, 'C3', 3, -1), (@F, 'C1', 3, 1)");
            var loAldeRia = new AldeRia.ldclasslibrary();
            // List 25 ordered by OOWNCODE returns C1 and C2 in that order, from the fodbill and
            // focbill rows. C3 is left out, though it also has a fodbill row.
            var loBilled = loAldeRia.getClientlisttable(25, 1, "", "OOWNCODE", "", "1=2", "Oracle", Db.Login("T8CLB"));
            Assert.Equal(new[] { "C1", "C2" }, loBilled.Select().Select(r => (string)r["Oowncode"]));
            // Lists 31, 40, 88 and 71 each give one client. They are C1 with this firm's sauda
            // row, C2 with this firm's short mark, C3 with bounce status -1, and C1 for list 71.
            Assert.Equal("C1", Assert.Single(loAldeRia.getClientlisttable(31, 1, "", "", "", "", "Oracle", Db.Login("T8CLB")).Select())["Oowncode"]);
            Assert.Equal("C2", Assert.Single(loAldeRia.getClientlisttable(40, 1, "", "", "", "", "Oracle", Db.Login("T8CLB")).Select())["Oowncode"]);
            Assert.Equal("C3", Assert.Single(loAldeRia.getClientlisttable(88, 1, "", "", "", "", "Oracle", Db.Login("T8CLB")).Select())["Oowncode"]);
            Assert.Equal("C1", Assert.Single(loAldeRia.getClientlisttable(71, 1, "", "", "", "", "Oracle", Db.Login("T8CLB")).Select())["Oowncode"]);
        }

        [Fact]
        public void getClientlisttable_lists_the_clients_with_financial_table_demat_entry_or_bank_rows()
        {
            // C1 and C2 are 2024 bank accounts with cities and account numbers. F1 has no account
            // number but source banks in 2024 and 2023. The T8CLX rows swap C1 and C2 to test the
            // firm filter.
            Rows("T8CLF", "delete from tblfintable where cfirmnumber in ('T8CLF', 'T8CLX')", "delete from tbldemtableentry where cfirmnumber in ('T8CLF', 'T8CLX')",
                 "delete from accountbank where firmnumber = 'T8CLF'",
                 "insert into ldfibs (firmnumber, oowncode, fibsacct, code, fibstype, nfinancialyear) values (@F, 'C1', 'One', 'In0001', 'Bank Accounts', 2024), (@F, 'C2', 'Two', 'In0002', 'Bank Accounts', 2024), (@F, 'F1', 'Family', 'Fa0001', null, 2024)",
                 "insert into tblfintable (cfirmnumber, cclientcode) values (@F, 'C1'), ('T8CLX', 'C2')",
                 "insert into tbldemtableentry (cfirmnumber, cclientcode) values (@F, 'C2'), ('T8CLX', 'C1')",
                 "insert into accountaddressdetail (firmnumber, oowncode, nfinancialyear, city) values (@F, 'C1', 2024, 'Pune'), (@F, 'C2', 2024, 'Agra')",
                 "insert into accountbank (firmnumber, oowncode, nfinancialyear, acnumber, csourcebank) values (@F, 'C1', 2024, '50100', null), (@F, 'C2', 2024, '50200', null), (@F, 'F1', 2024, null, 'HDFC'), (@F, 'F1', 2023, null, 'SBI')");
            var loAldeRia = new AldeRia.ldclasslibrary();
            // List 18 matches C1's financial-table row and list 32 C2's demat-entry row, each for
            // this firm only.
            Assert.Equal("C1", Assert.Single(loAldeRia.getClientlisttable(18, 1, "", "", "", "", "Oracle", Db.Login("T8CLF")).Select())["Oowncode"]);
            Assert.Equal("C2", Assert.Single(loAldeRia.getClientlisttable(32, 1, "", "", "", "", "Oracle", Db.Login("T8CLF")).Select())["Oowncode"]);
            // List -3 returns a table without the Fibstype column.
            Assert.False(loAldeRia.getClientlisttable(-3, 1, "", "", "", "", "Oracle", Db.Login("T8CLF")).Columns.Contains("Fibstype"));
            // List 21 returns C1 alone, with its address city and account number.
            var loBank = Assert.Single(loAldeRia.getClientlisttable(21, 1, "", "", "", "", "Oracle", Db.Login("T8CLF")).Select());
            Assert.Equal("Pune", loBank["City"]);
            Assert.Equal("50100", loBank["Acnumber"]);
            // List 300 returns F1 once, with HDFC from 2024 rather than SBI from 2023.
            Assert.Equal("HDFC", Assert.Single(loAldeRia.getClientlisttable(300, 1, "", "", "", "", "Oracle", Db.Login("T8CLF")).Select())["cSourcebank"]);
        }

        [Fact]
        public void getAccountlisttable_gives_the_settings_of_the_clients_with_fo_bills_or_short_marks()
        {
            // C1 has fii Y, rounding 5, an fodbill row and a short mark; C2 has fii N and only a
            // focbill row.
            Rows("T8ACB", "delete from cldetail where firmnumber = 'T8ACB'", "delete from fodbill where firmnumber = 'T8ACB'",
                 "delete from focbill where firmnumber = 'T8ACB'", "delete from intmkshort where firmnumber = 'T8ACB'",
                 "insert into cldetail (firmnumber, oowncode, fii, bround, roundamt) values (@F, 'C1', 'Y', 'Y', 5), (@F, 'C2', 'N', 'N', 0)",
                 "insert into fodbill (firmnumber, oowncode) values (@F, 'C1')", "insert into focbill (firmnumber, oowncode) values (@F, 'C2')",
                 "insert into intmkshort (firmnumber, oowncode) values (@F, 'C1')");
            var loAldeRia = new AldeRia.ldclasslibrary();
            // Account lists 53, 54 and 35 give C1 with fii Y, C2 from its focbill row, and C1 with
            // rounding amount 5.
            Assert.Equal("Y", Assert.Single(loAldeRia.getAccountlisttable(53, 1, "", "", "", "", Db.Login("T8ACB")).Select())["Fii"]);
            Assert.Equal("C2", Assert.Single(loAldeRia.getAccountlisttable(54, 1, "", "", "", "", Db.Login("T8ACB")).Select())["Oowncode"]);
            Assert.Equal(5m, Assert.Single(loAldeRia.getAccountlisttable(35, 1, "", "", "", "", Db.Login("T8ACB")).Select())["Roundamt"]);
        }

        [Fact]
        public void getAccountlisttable_filters_a_branch_login_on_the_table_of_the_selection()
        {
            Rows("T8ACR", "delete from cldetail where firmnumber = 'T8ACR'", "delete from fodbill where firmnumber = 'T8ACR'",
                 "insert into cldetail (firmnumber, oowncode) values (@F, 'C1'), (@F, 'C2')", "insert into fodbill (firmnumber, oowncode, brcode) values (@F, 'C1', 'B01'), (@F, 'C2', 'B02')");
            var loVelmera = Db.Login("T8ACR");
            // Setting the branch id and code after login makes this a B01 branch login. Only C1,
            // whose fodbill row is in B01, is expected.
            loVelmera.gcBranchid = "T01";
            loVelmera.gcBranchcode = "B01";
            Assert.Equal("C1", Assert.Single(new AldeRia.ldclasslibrary().getAccountlisttable(53, 1, "", "", "", "", loVelmera).Select())["Oowncode"]);
        }

        [Fact]
        public void getBillsummaryInformation_filters_a_branch_login_by_its_branches()
        {
            // Only C1 has an ldfibs row, in branch B01.
            Rows("T8BSB", cBill, cGroup, "insert into ldfibs (firmnumber, oowncode, fibsacct, subcode, brcode) values (@F, 'C1', 'Client One', 'SB1', 'B01')");
            var loVelmera = Db.Login("T8BSB");
            loVelmera.gcBranchid = "T01";
            loVelmera.gcBranchcode = "B01";
            var loAldeRia = new AldeRia.ldclasslibrary();
            Assert.Equal("C1", Assert.Single(loAldeRia.getBillsummaryInformation(0, "NSE", 0, "N", 5, 5, 5, 1, "Oracle", "", "", loVelmera, DateTime.Today, DateTime.Today).Select())["Oowncode"]);
            // The sub-branch fields are set to one branch, B01, before two further calls; these
            // still expect the single bill B5 and subcode SB1.
            loVelmera.gnSubho = 1;
            loVelmera.gaSubbranchho = new[] { "B01" };
            Assert.Equal("B5", Assert.Single(loAldeRia.getBillsummaryInformation(0, "NSE", 0, "N", 5, 5, 1, 1, "Oracle", "", "", loVelmera, DateTime.Today, DateTime.Today).Select())["Billnumber"]);
            Assert.Equal("SB1", Assert.Single(loAldeRia.getBillsummaryInformation(0, "NSE", 0, "N", 5, 5, 2, 1, "Oracle", "", "", loVelmera, DateTime.Today, DateTime.Today).Select())["Subcode"]);
        }

        [Fact]
        public void getClientlisttable_orders_the_bank_accounts_once_by_the_order_asked()
        {
            // Zeta Bank is C1 and Alpha Bank is C2, each with one ledger row.
            Rows("T8CLO", "insert into ldfibs (firmnumber, oowncode, fibsacct, fibstype) values (@F, 'C1', 'Zeta Bank', 'Bank Accounts'), (@F, 'C2', 'Alpha Bank', 'Bank Accounts')",
                 "insert into ledger (firmnumber, oowncode, dtoftran, damount, camount, voucher) values (@F, 'C1', date '2024-04-01', 5, 0, 'JV1'), (@F, 'C2', date '2024-04-01', 0, 5, 'JV2')");
            // Ordering by FIBSACCT puts Alpha (C2) before Zeta (C1), each listed once.
            var loBanks = new AldeRia.ldclasslibrary().getClientlisttable(90, 1, "", "FIBSACCT", "", "", "Oracle", Db.Login("T8CLO"));
            Assert.Equal(new[] { "C2", "C1" }, loBanks.Select().Select(r => (string)r["Oowncode"]));
        }
    }
}

/*
 * Integration tests for the Cytarel.ldclasslibrary lookup methods. Most tests seed rows for their
 * own firm code, or for T8-prefixed keys, in the tables a lookup reads. Each test logs in through
 * Db.Login and passes that login object to the lookup, which then limits rows to the login firm.
 * The leading integer arguments select the lookup variant, such as the search list, the full list
 * or the empty form. The tests then check the returned DataTable.
 */
using Xunit;

namespace AldeRia.Tests
{
    /// <summary>Cytarel.ldclasslibrary lookups (built from 001).</summary>
    public class CytarelTests
    {
        [Fact]
        public void getIsinmaster_lists_the_isins_whose_firm_range_holds_the_login_firm()
        {
            Db.Exec("delete from invsys.exchprodmaster where isinno in ('INE009A01021', 'INE467B01029')");
            Db.Exec("delete from invsys.isinmaster where isinno in ('INE009A01021', 'INE467B01029')");
            Db.Exec("insert into invsys.isinmaster (isinno, isinid, symbol, series, settflag) values ('INE009A01021', 1, 'INFY', 'EQ', 0)");
            Db.Exec("insert into invsys.isinmaster (isinno, isinid, symbol, series, settflag) values ('INE467B01029', 2, 'TCS', 'EQ', 0)");
            // T8ISIN sorts between T8A and T8Z, so INFY's range holds the login firm; the range X0
            // to X9 does not, so TCS is left out.
            Db.Exec("insert into invsys.exchprodmaster (isinno, settmode, rangefrom, rangeto) values ('INE009A01021', 0, 'T8A', 'T8Z')");
            Db.Exec("insert into invsys.exchprodmaster (isinno, settmode, rangefrom, rangeto) values ('INE467B01029', 0, 'X0', 'X9')");
            var loVelmera = Db.Login("T8ISIN");
            var loTable = new Cytarel.ldclasslibrary().getIsinmaster(1, 1, "", "", "", "Oracle", 1, loVelmera);
            Assert.Single(loTable.Rows);
            Assert.Equal("INFY", loTable.Rows[0]["symbol"]);
        }

        [Fact]
        public void getdpreason_lists_the_reasons_not_deactivated_in_order()
        {
            Db.Exec("delete from invsys.dpreason where dpreason like 'T8%'");
            // The reason with deactive 1 must be dropped, and the other two come back in
            // alphabetical order.
            Db.Exec("insert into invsys.dpreason (dpreason, deactive) values ('T8 Slip lost', 0), ('T8 Old reason', 1), ('T8 Account closed', 0)");
            var loTable = new Cytarel.ldclasslibrary().getdpreason(1, 1, "", "", "", "Oracle", Db.Login("T8DPR"));
            // Filtering on the T8 prefix ignores reasons that other data has put in the shared
            // table.
            var laReasons = loTable.Select("dpreason like 'T8%'");
            Assert.Equal(2, laReasons.Length);
            Assert.Equal("T8 Account closed", laReasons[0]["dpreason"]);
            Assert.Equal("T8 Slip lost", laReasons[1]["dpreason"]);
        }

        [Fact]
        public void getBillprefix_gives_the_prefixes_of_the_login_firm_for_its_financial_year()
        {
            Db.Exec("delete from invsys.billprefix where firmnumber in ('T8BPX', 'T8BPY')");
            Db.Exec("delete from invsys.client_accounts where firmnumber = 'T8BPX'");
            // Only T8B matches both the login firm and its financial year; T8OLD belongs to an
            // older year and T8Y to another firm.
            Db.Exec("insert into invsys.billprefix (firmnumber, billprefix, branchcode, exchangecode, fromdate, todate) values ('T8BPX', 'T8B', 'T8BR', 'NSE', 2024, 2025), ('T8BPX', 'T8OLD', 'T8BR', 'NSE', 2020, 2021), ('T8BPY', 'T8Y', 'T8BR', 'BSE', 2024, 2025)");
            // The client_accounts row supplies branchid by joining sebiregayear and seboregcode:
            // INZ + 000123 = INZ000123.
            Db.Exec("insert into invsys.client_accounts (firmnumber, branchcode, clientname, sebiregayear, seboregcode, sharebrokerfirmcode) values ('T8BPX', 'T8BR', 'T8 Branch', 'INZ', '000123', 'SB01')");
            var loRow = Assert.Single(new Cytarel.ldclasslibrary().getBillprefix(2, 1, "", "", "", Db.Login("T8BPX")).Select());
            Assert.Equal("T8B", loRow["billprefix"]);
            Assert.Equal("INZ000123", loRow["branchid"]);
            Assert.Equal("NSE", loRow["exchangecode"]);
        }

        [Fact]
        public void getAnalystmaster_lists_the_firms_active_sales_managers_or_all_of_them()
        {
            Db.Exec("delete from smast where contrano in ('T8ANL', 'T8ANX')");
            // M2 is inactive ('n') and M3 belongs to another firm, so variant 1 returns one row,
            // while variant 2 returns both T8ANL managers whether active or not.
            Db.Exec("insert into smast (contrano, managercode, managername, segmentation, handledcategory, salesflag, activeflag) values " +
                    "('T8ANL', 'M1', 'Ravi', 'A', 'EQ', 'y', 'y'), ('T8ANL', 'M2', 'Old', 'B', 'EQ', 'y', 'n'), ('T8ANX', 'M3', 'Other firm', 'A', 'EQ', 'y', 'y')");
            var loRow = Assert.Single(new Cytarel.ldclasslibrary().getAnalystmaster(1, 1, "", "", "S", Db.Login("T8ANL")).Select());
            // managername comes back as the name and code joined by a hyphen, and chk as "S"
            // followed by the code, M1 → SM1.
            Assert.Equal("Ravi-M1", loRow["managername"]);
            Assert.Equal("SM1", loRow["chk"]);
            Assert.Equal(2, new Cytarel.ldclasslibrary().getAnalystmaster(2, 1, "", "", "S", Db.Login("T8ANL")).Rows.Count);
        }

        [Fact]
        public void getCouriermaster_lists_the_firms_couriers_of_status_9()
        {
            Db.Exec("delete from otheseco where frno = 'T8COU'");
            // Only K1 is a courier (atype C) with status 9; K2 has status 0 and K3 is type A.
            Db.Exec("insert into otheseco (frno, coucode, cour_des, baddr1, baddr2, baddr3, bpin, mphone, atype, compname, status) values " +
                    "('T8COU', 'K1', 'Swift', 'Lane 1', 'Fort', 'Mumbai', '400001', '2222', 'C', 'Swift Ltd', 9), " +
                    "('T8COU', 'K2', 'Closed', 'Lane 2', 'Fort', 'Mumbai', '400001', '3333', 'C', 'Closed Ltd', 0), " +
                    "('T8COU', 'K3', 'Agent', 'Lane 3', 'Fort', 'Mumbai', '400001', '4444', 'A', 'Agent Ltd', 9)");
            var loRow = Assert.Single(new Cytarel.ldclasslibrary().getCouriermaster(1, 1, "", "", "", Db.Login("T8COU")).Select());
            Assert.Equal("Swift-K1", loRow["cour_des"]);
            // addr joins the three address lines with spaces, then adds "-" with the pin and "
            // Ph:" with the phone.
            Assert.Equal("Lane 1 Fort Mumbai-400001 Ph:2222", loRow["addr"]);
        }

        [Fact]
        public void getTeamleadermaster_3_gives_the_empty_team_leader_form()
        {
            var loVelmera = Db.Login("T8TLM");
            // Variant 3 returns the table's columns with no rows, and the message reports a count
            // of 0.
            var loTable = new Cytarel.ldclasslibrary().getTeamleadermaster(3, 1, "", "", "", loVelmera);
            Assert.Empty(loTable.Rows);
            Assert.True(loTable.Columns.Contains("displayname"));
            Assert.Equal("no of rows found are 0", loVelmera.gcErrormessage);
        }

        [Fact]
        public void getTeamleadermaster_1_finds_the_team_leaders_matching_the_search()
        {
            Db.Exec("delete from teamleadermaster where firmnumber = 'T8TLM'");
            Db.Exec("insert into teamleadermaster (firmnumber, code, name) values ('T8TLM', 'TL1', 'Asha'), ('T8TLM', 'TL2', 'Ravi')");
            // The search text is a LIKE pattern; lower-case %ash% picks TL1's capitalised name, so
            // the match ignores case.
            var loRow = Assert.Single(new Cytarel.ldclasslibrary().getTeamleadermaster(1, 1, "", "", "%ash%", Db.Login("T8TLM")).Select());
            Assert.Equal("TL1", loRow["displaycode"]);
        }

        [Fact]
        public void getZonalmaster_1_lists_every_live_zone_to_a_head_office_login()
        {
            Db.Exec("delete from zonal_master where firm_id = 801");
            // Z3 carries an expiry date that has already passed, so only the two live zones count;
            // the "1=1" filter adds no condition.
            Db.Exec("insert into zonal_master (firm_id, zonal_code, zonal_name, ho_consolidate, expiry_date) values (801, 'Z1', 'North', 'N', null), (801, 'Z2', 'South', 'N', null), (801, 'Z3', 'Old', 'N', '2020-01-01')");
            Assert.Equal(2, new Cytarel.ldclasslibrary().getZonalmaster(1, 1, "", "1=1", "", Db.Login("801")).Rows.Count);
        }

        [Fact]
        public void getZonalmaster_returns_null_when_its_query_fails()
        {
            // For this firm the zonal query fails, and the method returns null instead of
            // throwing.
            Assert.Null(new Cytarel.ldclasslibrary().getZonalmaster(1, 1, "", "1=1", "", Db.Login("T8ZON")));
        }

        [Fact]
        public void getderivunderlyingposlimit_gives_the_limits_of_the_firms_contracts_expiring_on_the_date()
        {
            Db.Exec("delete from derivproductmaster where contractgroup like 'T8%'");
            // All four per-firm contract tables are cleared for both firms, so only the rows
            // inserted below exist.
            foreach (string lcTable in "dideriveproduct,diderivoption,dideriveproduct_amt,dideriveproduct_gsec".Split(','))
                Db.Exec("delete from " + lcTable + " where firmnumber in ('T8DRV', 'T8DRX')");
            Db.Exec("insert into derivproductmaster (exchcode, contractgroup, contracttype, span, exposure) values ('NSE', 'T8FUT', 'INFY', 10, 3), ('NSE', 'T8OPT', 'TCS', 20, 4)");
            Db.Exec("insert into dideriveproduct (firmnumber, exchcode, contractgroup, contracttype, expirydate, circuitlimit) values ('T8DRV', 'NSE', 'T8FUT', 'INFY', '2024-06-27', 5)");
            Db.Exec("insert into diderivoption (firmnumber, exchcode, contractgroup, contracttype, expirydate, circuitlimit) values ('T8DRV', 'NSE', 'T8OPT', 'TCS', '2024-07-25', 6)");
            // The _amt row belongs to another firm and the option row expires on another date, so
            // only the T8FUT future matches.
            Db.Exec("insert into dideriveproduct_amt (firmnumber, exchcode, contractgroup, contracttype, expirydate, circuitlimit) values ('T8DRX', 'NSE', 'T8OPT', 'TCS', '2024-06-27', 7)");
            var loRow = Assert.Single(new Cytarel.ldclasslibrary().getderivunderlyingposlimit(Db.Login("T8DRV"), "NSE", new System.DateTime(2024, 6, 27)).Select());
            // derivcode F marks the futures row; span1 is the master's span 10 and circuitlimit is
            // the firm row's 5.
            Assert.Equal("F", loRow["derivcode"]);
            Assert.Equal("MKT/B/DEL", loRow["settlement"]);
            Assert.Equal(10m, loRow["span1"]);
            Assert.Equal(5m, loRow["circuitlimit"]);
        }
    }
}

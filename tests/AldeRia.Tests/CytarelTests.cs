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
            Db.Exec("insert into invsys.dpreason (dpreason, deactive) values ('T8 Slip lost', 0), ('T8 Old reason', 1), ('T8 Account closed', 0)");
            var loTable = new Cytarel.ldclasslibrary().getdpreason(1, 1, "", "", "", "Oracle", Db.Login("T8DPR"));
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
            Db.Exec("insert into invsys.billprefix (firmnumber, billprefix, branchcode, exchangecode, fromdate, todate) values ('T8BPX', 'T8B', 'T8BR', 'NSE', 2024, 2025), ('T8BPX', 'T8OLD', 'T8BR', 'NSE', 2020, 2021), ('T8BPY', 'T8Y', 'T8BR', 'BSE', 2024, 2025)");
            Db.Exec("insert into invsys.client_accounts (firmnumber, branchcode, clientname, sebiregayear, seboregcode, sharebrokerfirmcode) values ('T8BPX', 'T8BR', 'T8 Branch', 'INZ', '000123', 'SB01')");
            var loRow = Assert.Single(new Cytarel.ldclasslibrary().getBillprefix(2, 1, "", "", "", Db.Login("T8BPX")).Select());
            Assert.Equal("T8B", loRow["billprefix"]);
            Assert.Equal("INZ000123", loRow["branchid"]);
            Assert.Equal("NSE", loRow["exchangecode"]);
        }
    }
}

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
    }
}

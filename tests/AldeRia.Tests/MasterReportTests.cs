/*
 * Checks two AldeRia.ldclasslibrary reads through a logged-in Velmera object: the firm's
 * beneficiary accounts, and settlement deliveries, including the refusal once the object's
 * connection has been closed.
 */
using System;
using System.Data;
using Xunit;

namespace AldeRia.Tests
{
    /// <summary>AldeRia.ldclasslibrary: masters and reports over the logged-in Velmera object.</summary>
    public class MasterReportTests
    {
        [Fact]
        public void getBenmaster_lists_the_firm_beneficiary_accounts()
        {
            Db.Exec("delete from tblbenmaster where cfirmnumber in ('T8BEN', 'T8OTHER')");
            Db.Exec("insert into tblbenmaster (cfirmnumber, cbendpcode, cbendpid, cdescription, cmarginaccount, csegment) values ('T8BEN', '1201', 'IN300', 'Pool account', 'Y', 'CM')");
            // A second firm's row checks that the list is limited to the logged-in firm, which the
            // expected "99~1" confirms.
            Db.Exec("insert into tblbenmaster (cfirmnumber, cbendpcode, cbendpid, cdescription, cmarginaccount) values ('T8OTHER', '9999', 'IN999', 'Other firm', 'N')");
            var loVelmera = Db.Login("T8BEN");
            var loTable = new AldeRia.ldclasslibrary().getBenmaster(1, 1, "", "", "", "Oracle", loVelmera);
            Assert.Equal("99~1", loVelmera.gcErrormessage);
            Assert.Equal("Pool account", loTable.Rows[0]["cDescription"]);
            // The stored "Y" is expected as 1; Convert.ToDecimal accepts whatever numeric type the
            // column arrives as.
            Assert.Equal(1m, Convert.ToDecimal(loTable.Rows[0]["lMarginaccount"]));
        }

        [Fact]
        public void getActualdeliverydetails_gives_the_settlement_deliveries_and_refuses_a_closed_connection()
        {
            Db.Exec("delete from actualdel where firmnumber = 'T8DEL'");
            Db.Exec("insert into actualdel (firmnumber, code, compcode, quantity, exchange, booktype, vallan) values ('T8DEL', 'C001', 'INFY', 100, 'NSE', 'N', 5)");
            // A zero-quantity delivery is seeded beside INFY's, and "99~1" below shows that only
            // one row comes back.
            Db.Exec("insert into actualdel (firmnumber, code, compcode, quantity, exchange, booktype, vallan) values ('T8DEL', 'C002', 'TCS', 0, 'NSE', 'N', 5)");
            var loVelmera = Db.Login("T8DEL");
            var loAldeRia = new AldeRia.ldclasslibrary();
            var loTable = loAldeRia.getActualdeliverydetails(0, "NSE", 0, "N", 5, 5, 2, 1, "Oracle", "", "", loVelmera);
            Assert.Equal("99~1", loVelmera.gcErrormessage);
            Assert.Equal("INFY", loTable.Rows[0]["Compcode"]);
            Assert.Equal(100m, loTable.Rows[0]["Quantity"]);

            // Closing gcConn makes the next call fail its connection check, so it returns null
            // with an "01~" message.
            loVelmera.gcConn.Close();
            Assert.Null(loAldeRia.getActualdeliverydetails(0, "NSE", 0, "N", 5, 5, 2, 1, "Oracle", "", "", loVelmera));
            Assert.StartsWith("01~Active Connection not Established", loVelmera.gcErrormessage);
        }
    }
}

/*
 * Seeds each test's rows under its own firm code, logs in as that firm, and checks what
 * AldeRia.ldclasslibrary returns for brokerage, maker-checker parameters, client masters and
 * exchange masters. Every test first deletes its firm's rows from the tables it touches and then
 * inserts fresh ones, so reruns start from the same data. Most methods take the logged-in Velmera
 * object and report through its gcErrormessage. The tests expect "99~" on success, followed in
 * several calls by the number of rows returned, and "01~" with a reason when a call is refused.
 */
using System;
using System.Data;
using Xunit;

namespace AldeRia.Tests
{
    /// <summary>Brokerage, maker-checker parameters and the small masters of AldeRia/Velmera.ldclasslibrary.</summary>
    public class MasterJobTests
    {
        /// <summary>
        /// Each statement runs in its own connection through Db.Exec, in the order given, so the
        /// deletes must come before the inserts they make room for.
        /// </summary>
        static void Rows(params string[] taSql)
        {
            foreach (string lcSql in taSql) Db.Exec(lcSql);
        }

        [Fact]
        public void Clientscripbrokerage_adds_rate_difference_and_contract_brokerage_per_trade()
        {
            // The trade is a buy of 10 at market 100, final rate 101 and brokerage per contract 2.
            // The other rows supply the client and scrip names, the order and trade numbers, the
            // contract number and the book type that the result carries.
            Rows("delete from sauda where firmnumber = 'T8CSB'", "delete from ldfibs where firmnumber = 'T8CSB'", "delete from company where firmnumber = 'T8CSB'",
                 "delete from cashorderdetails where cfirmnumber = 'T8CSB'", "delete from contract where firmnumber = 'T8CSB'", "delete from exgroup where firmnumber = 'T8CSB'",
                 "insert into sauda (firmnumber, oowncode, compcode, exchcode, egroup, vallan, dtoftran, buysell, quantity, market, final_rat1, oldrate, parentbroker, saudatype, brokpercontract, transaction) values " +
                 "('T8CSB', 'C1', 'INFY', 'NSE', 'N', '5', date '2024-04-02', 'B', 10, 100, 101, 0, 'N', 'N', 2, 1)",
                 "insert into ldfibs (firmnumber, oowncode, fibsacct, ctermcode) values ('T8CSB', 'C1', 'Client One', 'T1')",
                 "insert into company (firmnumber, oowncode, fibsacct) values ('T8CSB', 'INFY', 'Infosys')",
                 "insert into cashorderdetails (cfirmnumber, ntransactionno, cordernumber, ctradenumber) values ('T8CSB', 1, 'O1', 'TR1')",
                 "insert into contract (firmnumber, code, exchange, vallan, egroup, contract) values ('T8CSB', 'C1', 'NSE', '5', 'N', '77')",
                 "insert into exgroup (firmnumber, code, groupcode, booktype) values ('T8CSB', 'NSE', 'N', 'NORMAL')");
            var loVelmera = Db.Login("T8CSB");
            var loRow = new AldeRia.ldclasslibrary().Clientscripbrokerage(4, 1, "", "", "", "", "", "Oracle", DateTime.Today, DateTime.Today, loVelmera).Rows[0];
            // "99~1" matches the single trade row returned.
            Assert.Equal("99~1", loVelmera.gcErrormessage);
            // Purchase value is quantity times market rate: 10 × 100 = 1000.
            Assert.Equal(1000m, loRow["nPurchase"]);
            // Brokerage is the rate difference times quantity plus the per-contract amount: (101 −
            // 100) × 10 + 2 = 12.
            Assert.Equal(12m, loRow["nBrokerage"]);
            Assert.Equal("O1", loRow["cOrdernumber"]);
            // The contract number is expected back as the stored text "77", not as a number.
            Assert.Equal("77", loRow["nContract"]);
        }

        [Fact]
        public void Maker_checker_parameters_give_the_pending_edit_before_the_approved_row()
        {
            // The chqrmkr table holds the pending edit, and tblexchangeparameters holds the
            // approved values.
            Rows("delete from tblsetupparameterchkrmkr where cfirmnumber = 'T8MCK'", "delete from tblexchangeparameters where cfirmnumber = 'T8MCK'",
                 "delete from tblexchangeparameterschqrmkr where cfirmnumber = 'T8MCK'",
                 "insert into tblsetupparameterchkrmkr (cfirmnumber, cfayear, ccity, cmarstatement1) values ('T8MCK', '2024-25', 'Nagpur', null)",
                 "insert into tblexchangeparameters (cfirmnumber, cexchangecode, cfayear, nservicetax, ccarryforwardtaxes) values ('T8MCK', 'NSE', '2024-25', 18, 'Y')",
                 "insert into tblexchangeparameterschqrmkr (cfirmnumber, cexchangecode, cfayear, nservicetax, ccarryforwardtaxes) values ('T8MCK', 'NSE', '2024-25', 12, 'N')");
            var loSetup = Db.Login("T8MCK").getsetupparameterschkrmkr(1, 1).Rows[0];
            Assert.Equal("Nagpur", loSetup["City"]);
            // The null column is expected back as a single space, not DBNull.
            Assert.Equal(" ", loSetup["cMarstatement1"]);

            var loAldeRia = new AldeRia.ldclasslibrary();
            var loPending = loAldeRia.getExchangeparameterchkmkr(1, 1, "", "", "Oracle", "", "NSE", "CM", Db.Login("T8MCK")).Rows[0];
            Assert.Equal(12m, loPending["Stax"]);
            // The pending "N" for carry-forward taxes comes back as 0, and the approved "Y"
            // checked below comes back as 1.
            Assert.Equal(0m, loPending["Carrytaxes"]);
            // Setting a verified date marks the pending edit as checked. After that the method is
            // expected to return the approved row instead: 18 and 1 in place of 12 and 0.
            Db.Exec("update tblexchangeparameterschqrmkr set dverifieddate = date '2024-04-02' where cfirmnumber = 'T8MCK'");
            var loApproved = loAldeRia.getExchangeparameterchkmkr(1, 1, "", "", "Oracle", "", "NSE", "CM", Db.Login("T8MCK")).Rows[0];
            Assert.Equal(18m, loApproved["Stax"]);
            Assert.Equal(1m, loApproved["Carrytaxes"]);
        }

        [Fact]
        public void Client_masters_list_rounding_bank_family_activation_and_firm_rights()
        {
            // Two firms are seeded for the firm-rights check. T8CLX's operator row is restricted,
            // so it must not be listed.
            Rows("delete from cldetail where firmnumber = 'T8CLM'", "delete from clientbank where firmnumber = 'T8CLM'", "delete from ldfibs where firmnumber = 'T8CLM'",
                 "delete from tblproduct where cfirmnumber = 'T8CLM'", "delete from tblfamilyactivate where cfirmnumber = 'T8CLM'",
                 "delete from tblfirmoper where cfirmnumber in ('T8CLM', 'T8CLX')", "delete from tblfirmcreation where cuserfirmcode in ('T8CLM', 'T8CLX')",
                 "insert into cldetail (firmnumber, oowncode, bround, roundamt) values ('T8CLM', 'C1', 'Y', 5)",
                 "insert into ldfibs (firmnumber, oowncode, fibsacct) values ('T8CLM', 'C1', 'Client One')",
                 "insert into tblproduct (cfirmnumber, nproductcode, cproductdescription) values ('T8CLM', 1, 'Equity')",
                 "insert into clientbank (firmnumber, oowncode, bankcode, bankaccountnumber, broktransactionno, cifsccode, nproductcode, nfinancialyear) values " +
                 "('T8CLM', 'C1', 'HDFC', '222', 2, 'HDFC0002', 1, 2024), ('T8CLM', 'C1', 'SBI', '111', 1, 'SBIN0001', 1, 2024), ('T8CLM', 'C1', 'OLD', '000', 0, 'X', 1, 2023)",
                 "insert into tblfamilyactivate (cfirmnumber, nfinancialyear, cfamilycode, cexchange, csegment, cactivation) values ('T8CLM', 2024, 'F1', 'NSE', 'CM', 'Y'), ('T8CLM', 2023, 'F0', 'NSE', 'CM', 'N')",
                 "insert into tblfirmoper (cfirmnumber, coperator, crestrict) values ('T8CLM', 'ldbo', 'N'), ('T8CLX', 'ldbo', 'Y')",
                 "insert into tblfirmcreation (cuserfirmcode, cfirmname) values ('T8CLM', 'T8 Open firm'), ('T8CLX', 'T8 Restricted firm')");
            var loAldeRia = new AldeRia.ldclasslibrary();
            // With selector 9 the test expects C1's rounding flag and amount from cldetail.
            var loRound = loAldeRia.getAccountlisttable(9, 1, "", "", "", "", Db.Login("T8CLM")).Rows[0];
            Assert.Equal("Y", loRound["Bround"]);
            Assert.Equal(5m, loRound["Roundamt"]);

            var loVelmera = Db.Login("T8CLM");
            // The filter is passed as SQL text that begins with " and ". Of C1's three bank rows,
            // only the two of financial year 2024 are expected, which matches "99~2".
            var loBanks = loAldeRia.getClientbankdetails(1, 1, "", " and Clientbank.Oowncode='C1' ", "", loVelmera);
            Assert.Equal("99~2", loVelmera.gcErrormessage);
            // SBI's row, which has the lower transaction and account numbers, is expected first
            // although HDFC was inserted first.
            Assert.Equal("SBIN0001", loBanks.Rows[0]["Ifsccode"]);
            // The product description is joined in from tblproduct through nproductcode.
            Assert.Equal("Equity", loBanks.Rows[1]["cProductdescription"]);
            loVelmera = Db.Login("T8CLM");
            // Without a filter this selection is refused, giving a null result and an "01~"
            // message.
            Assert.Null(loAldeRia.getClientbankdetails(1, 1, "", "", "", loVelmera));
            Assert.Equal("01~Filter Condition has to be passed for this Angleselection to be used", loVelmera.gcErrormessage);

            // Only the 2024 activation row is expected; the 2023 row for F0 is left out.
            var loFamily = loAldeRia.getfamilysegactivate(1, 1, "Oracle", "", "", "", Db.Login("T8CLM"));
            Assert.Single(loFamily.Rows);
            Assert.Equal("F1", loFamily.Rows[0]["cFamilycode"]);

            var loFirms = loAldeRia.getFirmrights(1, "", Db.Login("T8CLM"));
            // Select checks membership without depending on row order or on other firms in the
            // result; crestrict "Y" keeps T8CLX out.
            Assert.Single(loFirms.Select("cFirmnumber = 'T8CLM'"));
            Assert.Empty(loFirms.Select("cFirmnumber = 'T8CLX'"));
        }

        [Fact]
        public void Exchange_masters_list_exchanges_codes_charge_exceptions_slip_books_and_book_types()
        {
            // tblbooktypelookup has no firm column, so its test rows are cleared by the T8 prefix
            // of the group code.
            Rows("delete from exchange where firmnumber = 'T8EXM'", "delete from exgroup where firmnumber = 'T8EXM'", "delete from compcomb where firmnumber = 'T8EXM'",
                 "delete from tblscripchgexcept where cfirmnumber = 'T8EXM'", "delete from company where firmnumber = 'T8EXM'", "delete from tblslipbook where cfirmnumber = 'T8EXM'",
                 "delete from tblbooktypelookup where cgroupcode like 'T8%'",
                 "insert into exchange (firmnumber, code, exchange, operation) values ('T8EXM', 'NSE', 'National', 'CM'), ('T8EXM', 'BSE', 'Bombay', 'CM')",
                 "insert into exgroup (firmnumber, code, groupcode, booktype) values ('T8EXM', 'NSE', 'N', 'NORMAL')",
                 "insert into compcomb (firmnumber, code, exchcode, stkcode, symbol, series) values ('T8EXM', 'INFY', 'NSE', '1594', 'INFY', 'EQ'), ('T8EXM', 'INFY', 'BSE', '500209', 'INFY', 'A')",
                 "insert into company (firmnumber, oowncode, fibsacct) values ('T8EXM', 'INFY', 'Infosys'), ('T8EXM', 'ACC', 'Acc Ltd')",
                 "insert into tblscripchgexcept (cfirmnumber, cexchcode, cscripcode, cchargecode, nfinancialyear) values ('T8EXM', 'NSE', 'INFY', 'STT', 2024), ('T8EXM', 'NSE', 'ACC', 'STT', 2024), ('T8EXM', 'NSE', 'ACC', 'OLD', 2023)",
                 "insert into tblslipbook (cfirmnumber, cexchcode, cbooktype, cslipbook, nbooknumber, nstartslipnumber, nendslipnumber) values ('T8EXM', 'NSE', 'N', 'DIS', 2, 51, 100), ('T8EXM', 'NSE', 'N', 'DIS', 1, 1, 50)",
                 "insert into tblbooktypelookup (cgroupcode, cgroupname, cdownloadcode) values ('T8R', 'Rolling', 'R'), ('T8A', 'Auction', 'A')");
            var loAldeRia = new AldeRia.ldclasslibrary();
            var loVelmera = Db.Login("T8EXM");
            // Returns a DataSet with the exchanges in table 0 and the book groups in table 1. BSE
            // is expected first although NSE was inserted first.
            var loMaster = loAldeRia.getExchangemaster(1, 2, loVelmera);
            Assert.Equal("99~", loVelmera.gcErrormessage);
            Assert.Equal("BSE", loMaster.Tables[0].Rows[0]["Code"]);
            Assert.Equal("NORMAL", loMaster.Tables[1].Rows[0]["Booktype"]);

            // The BSE filter leaves one of INFY's two exchange codes.
            var loCodes = loAldeRia.getExchangesecuritycode(1, 1, "", " and Compcomb.Exchcode='BSE'", "", "Oracle", Db.Login("T8EXM"));
            Assert.Single(loCodes.Rows);
            Assert.Equal("500209", loCodes.Rows[0]["Stkcode"]);

            // Only the two 2024 exceptions are expected, with ACC's first.
            var loExceptions = loAldeRia.getScripchgexception(1, 1, "", "", "", Db.Login("T8EXM"));
            Assert.Equal(2, loExceptions.Rows.Count);
            Assert.Equal("Acc Ltd", loExceptions.Rows[0]["cScripname"]);

            var loSlips = loAldeRia.getslipbook(1, 1, "", "", "", Db.Login("T8EXM"));
            // Book 1 is expected first although it was inserted second.
            Assert.Equal(1m, loSlips.Rows[0]["nBooknumber"]);
            // Rows.Find requires a primary key on the returned table, here exchange, book type,
            // slip book and book number. The book number is passed as 2m because Oracle NUMBER
            // columns arrive as decimal.
            Assert.Equal(100m, loSlips.Rows.Find(new object[] { "NSE", "N", "DIS", 2m })["nEndslipnumber"]);

            // The where clause is passed whole, including its Where keyword, and limits the list
            // to the test's T8 groups.
            var loBooks = loAldeRia.getbooktypelookup(1, 1, "", " Where cGroupcode like 'T8%' ", "", "Oracle", 0, Db.Login("T8EXM"));
            Assert.Equal("Auction", loBooks.Rows[0]["Groupname"]);
            // Find with one value works because this table is keyed on the group code alone.
            Assert.Equal("R", loBooks.Rows.Find("T8R")["Downcode"]);
        }
    }
}

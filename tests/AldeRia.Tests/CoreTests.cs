/*
 * Integration tests that run Velmera.ldclasslibrary against a live database through the Db helper.
 * Most tests first delete and reinsert rows keyed by their own firm number, so a rerun starts from
 * the same data. They then log in and check the returned tables, the result strings and
 * gcErrormessage. Success reads as "99~" and a refusal as "01~" followed by the reason. Several
 * tests also check that a call closes gcConn, after which the same object refuses further queries.
 */
using System;
using System.Collections;
using System.Data;
using Oracle.ManagedDataAccess.Client;
using Xunit;

namespace AldeRia.Tests
{
    /// <summary>Velmera.ldclasslibrary: log in, filters, ad-hoc SQL, procedures, setup, lock, rates, units.</summary>
    public class CoreTests
    {
        [Fact]
        public void Initconnection_logs_in_and_stamps_the_operator_branch_rows()
        {
            // Clearing the firm's rows first leaves the inserted branch row as the only one, so
            // the process-id check at the end reads that row.
            Db.Exec("delete from tbliebranch where cfirmnumber = 'T8LOGIN'");
            // nprocessid starts at 0, so the final assertion can only pass if logging in wrote the
            // current process id into the row.
            Db.Exec("insert into tbliebranch (cfirmnumber, coperator, cbranchcode, nprocessid) values ('T8LOGIN', 'ldbo', 'B01', 0)");
            var loVelmera = Db.Login("T8LOGIN");
            Assert.Equal("ldbo", loVelmera.gcOwner);
            Assert.Equal(2024, loVelmera.gnFinancialyear);
            Assert.Equal("/tmp", loVelmera.gcOracledmpdir);
            var loRows = loVelmera.Ld_Datatable("select nprocessid from tbliebranch where cfirmnumber = 'T8LOGIN'");
            // The Oracle client returns NUMBER columns as decimal, so the process id is cast to
            // decimal before the comparison.
            Assert.Equal((decimal)System.Diagnostics.Process.GetCurrentProcess().Id, loRows.Rows[0]["nprocessid"]);
        }

        [Fact]
        public void Initconnection_limits_a_family_sub_ho_login_to_the_branches_and_clients_of_its_families()
        {
            // All three tables that the family sub-HO login reads are cleared for this firm, so
            // only the rows inserted below count.
            Db.Exec("delete from tbliebranch where cfirmnumber = 'T8SHO'");
            Db.Exec("delete from tblsubcodes where cfirmnumber = 'T8SHO'");
            Db.Exec("delete from ldfibs where firmnumber = 'T8SHO'");
            Db.Exec("insert into tbliebranch (cfirmnumber, coperator, cbranchcode, nsubho, nfamily, nsubfamily, ndealer, ncurdealer, ncrossdealer, nteamleader, nintroducer, nrelationshipcode) values ('T8SHO', 'ldbo', 'B01', 1, 1, 0, 0, 0, 0, 0, 0, 0)");
            // Only FAM1 allows login ('Y'), so FAM2, its branch B09 and its client C2 must stay
            // out of the lists.
            Db.Exec("insert into tblsubcodes (cfirmnumber, coperator, caccountcode, callowldlogin) values ('T8SHO', 'ldbo', 'FAM1', 'Y'), ('T8SHO', 'ldbo', 'FAM2', 'N')");
            Db.Exec("insert into ldfibs (firmnumber, oowncode, brcode, family, nfinancialyear) values ('T8SHO', 'C1', 'B07', 'FAM1', 2024), ('T8SHO', 'C2', 'B09', 'FAM2', 2024)");
            Db.Exec("delete from tbltempoperationstatistics where nopercode = -1");
            // The statistics row with nopercode -1 must exist for a login to succeed; deleting it
            // produces the "Login Procedures not Correctly Applied" failure checked further down.
            Db.Exec("insert into tbltempoperationstatistics (nopercode, coperationname) values (-1, '127.0.0.1')");
            var loVelmera = new Velmera.ldclasslibrary();
            Assert.Equal("99~", loVelmera.Initconnection(Db.Source, Db.User, Db.Password, "T8SHO", "2024-25", "", "", 1, DateTime.Today, "T01", true, "127.0.0.1", 0));
            // Each list ends with one single-space entry after the real ones: FAM1, B07 and C1
            // each followed by " ".
            Assert.Equal(new[] { "FAM1", " " }, loVelmera.gaSubbranchcode);
            Assert.Equal(new[] { "B07", " " }, loVelmera.gaSubbranchho);
            Assert.Equal(new[] { "C1", " " }, loVelmera.gaSubbranchclient);
        }

        [Fact]
        public void Initconnection_reports_a_wrong_password_and_a_missing_login_row()
        {
            var loVelmera = new Velmera.ldclasslibrary();
            // With a wrong password, Initconnection returns text starting "$|-2|" and writes the
            // reason to gcErrormessage.
            string lcResult = loVelmera.Initconnection(Db.Source, Db.User, "wrong", "T8LOGIN", "2024-25", "", "", 1, DateTime.Today, "", false, "", 0);
            Assert.StartsWith("$|-2|", lcResult);
            Assert.Contains("01~Invalid Username/Password", loVelmera.gcErrormessage);

            Db.Exec("delete from tbltempoperationstatistics where nopercode = -1");
            loVelmera = new Velmera.ldclasslibrary();
            // Without the statistics row the login returns null, and the connection it opened is
            // left closed.
            Assert.Null(loVelmera.Initconnection(Db.Source, Db.User, Db.Password, "T8LOGIN", "2024-25", "", "", 1, DateTime.Today, "", false, "", 0));
            Assert.Equal("01~Login Procedures not Correctly Applied.", loVelmera.gcErrormessage);
            Assert.Equal(ConnectionState.Closed, loVelmera.gcConn.State);
        }

        [Fact]
        public void Loginoperatorfilter_limits_a_plain_login_to_its_branch()
        {
            var loVelmera = Db.Login("T8LOGIN");
            // Branch fields are set directly with no sub-HO flag, so the filter becomes a single
            // branch equality on the given table and column.
            loVelmera.gcBranchid = "T07";
            loVelmera.gcBranchcode = "07";
            // The last argument picks the joiner: false opens a new Where clause, while true
            // appends to an existing one with "and".
            Assert.Equal(" Where Ldfibs.Brcode='07' ", loVelmera.Loginoperatorfilter("Ldfibs", "Brcode", 1, false));
            Assert.Equal(" and Ldfibs.Brcode='07' ", loVelmera.Loginoperatorfilter("Ldfibs", "Brcode", 1, true));
        }

        [Fact]
        public void Ld_Datatable_returns_rows_and_closes_the_connection()
        {
            var loVelmera = Db.Login("T8LOGIN");
            // max wrapped in nvl over an empty match still yields one row, so the table always has
            // a row to read.
            var loTable = loVelmera.Ld_Datatable("select nvl(max(coperator), 'x') as cvalue, count(*) as ncount from tbliebranch where cfirmnumber = 'T8NONE'");
            Assert.Equal("99~1", loVelmera.gcErrormessage);
            // The columns are read back as cValue and nCount; DataTable column lookup falls back
            // to a case-insensitive match, so the lower-case aliases are found.
            Assert.Equal("x", loTable.Rows[0]["cValue"]);
            Assert.Equal(0m, loTable.Rows[0]["nCount"]);
            Assert.Equal(ConnectionState.Closed, loVelmera.gcConn.State);
            // The connection it closed refuses the next call.
            Assert.Null(loVelmera.Ld_Datatable("select 1 from dual"));
            Assert.StartsWith("01~Active Connection not Established", loVelmera.gcErrormessage);
        }

        [Fact]
        public void LD_ExecProcedure_binds_inputs_and_joins_the_outputs()
        {
            // The function doubles p_qty and joins the code, the doubled quantity and the date
            // into p_text, which gives the procedure two outputs to join.
            Db.Exec("create or replace function t8_ldproc(p_code varchar, p_qty bigint, p_date timestamp, out p_status varchar, out p_text varchar) as $$ " +
                    "begin p_status := '99'; p_text := p_code || ':' || (p_qty * 2) || ':' || to_char(p_date, 'YYYY-MM-DD'); end $$ language plpgsql");
            var loVelmera = Db.Login("T8LOGIN");
            // Each parameter entry is a name, a direction, a type letter and a value joined by
            // this separator; output entries carry only the name and "O".
            string lcSep = "Ã‚Â¥";
            // C, N and D go with a text, a number and a date value; the date is passed as
            // DateTime.ToString() text, so LD_ExecProcedure has to read it back as a date.
            var laParams = new ArrayList { "p_code" + lcSep + "I" + lcSep + "C" + lcSep + "ABC", "p_qty" + lcSep + "I" + lcSep + "N" + lcSep + "21",
                                           "p_date" + lcSep + "I" + lcSep + "D" + lcSep + new DateTime(2024, 3, 31).ToString(), "p_status" + lcSep + "O", "p_text" + lcSep + "O" };
            var loTransaction = loVelmera.gcConn.BeginTransaction();
            // The outputs come back concatenated in order: status "99" and then "ABC:42:..."
            // because 21 × 2 = 42.
            string lcResult = loVelmera.LD_ExecProcedure("t8_ldproc", laParams, 0L, new OracleCommand(), loTransaction, loVelmera);
            Assert.Equal("99ABC:42:2024-03-31", lcResult);
            // The caller owns the transaction and commits it after the call.
            loTransaction.Commit();
        }

        [Fact]
        public void getsetupparameters_reads_the_firm_year_row_or_says_none_is_set()
        {
            Db.Exec("delete from tblsetupparameters where cfirmnumber = 'T8SETUP'");
            var loVelmera = Db.Login("T8SETUP");
            // When the firm has no row, the result is an empty table rather than null, along with
            // the "not been Specified" message.
            Assert.Empty(loVelmera.getsetupparameters(1, 1).Rows);
            Assert.Equal("01~Setup Parameters has not been Specified", loVelmera.gcErrormessage);

            // cfinstatement1 is inserted as null to show that null text comes back as a single
            // space.
            Db.Exec("insert into tblsetupparameters (cfirmnumber, cfayear, ccity, cfinstatement1, nallowmultilogin) values ('T8SETUP', '2024-25', 'Pune', null, 1)");
            var loRow = loVelmera.getsetupparameters(1, 1).Rows[0];
            Assert.Equal("99~1", loVelmera.gcErrormessage);
            // ccity is read back under the name City, so the method renames at least this column.
            Assert.Equal("Pune", loRow["City"]);
            Assert.Equal(" ", loRow["cfinstatement1"]);
            Assert.Equal(1m, loRow["nAllowmultilogin"]);
        }

        [Fact]
        public void checklockstatus_refuses_a_locked_period_and_passes_an_open_one()
        {
            Db.Exec("delete from tbllockdetails where cfirmnumber = 'T8LOCK'");
            Db.Exec("insert into tbllockdetails (cfirmnumber, cexchange, nvallan, cbooktypecode, cbillposting, djournalentry) values ('T8LOCK', 'NSE', 5, 'N', 'Y', to_date('31/03/2024', 'dd/mm/yyyy'))");
            var loVelmera = Db.Login("T8LOCK");
            // Vallan 5 matches the lock row whose cbillposting is 'Y', so 0 means refused; vallan
            // 6 has no lock row and passes with 1.
            Assert.Equal(0, loVelmera.checklockstatus("cBillposting", "NSE", "N", 5, "", DateTime.Today, false));
            Assert.Equal("01~File has been Locked by System Administrator", loVelmera.gcErrormessage);
            Assert.Equal(1, loVelmera.checklockstatus("cBillposting", "NSE", "N", 6, "", DateTime.Today, false));
            // Finance entries are locked up to the lock date only.
            Assert.Equal(0, loVelmera.checklockstatus("dJournalentry", "NSE", "N", 5, "", new DateTime(2024, 3, 1), true));
            Assert.Equal(1, loVelmera.checklockstatus("dJournalentry", "NSE", "N", 5, "", new DateTime(2024, 4, 1), true));
            // The field name is checked, so text that is not a column name returns 0 with "Invalid
            // field name".
            Assert.Equal(0, loVelmera.checklockstatus("x; drop table t", "NSE", "N", 5, "", DateTime.Today, false));
            Assert.Equal("01~Invalid field name", loVelmera.gcErrormessage);
        }

        [Fact]
        public void Closingmarketrate_gives_the_firm_cash_rates()
        {
            Db.Exec("delete from market where firmnumber = 'T8RATE'");
            Db.Exec("insert into market (firmnumber, code, market, strikeprice, noptmethod, nhighprice) values ('T8RATE', 'INFY', 1500.5, 0, 0, 1510)");
            // The second row is an option (noptmethod 1, strike 1600, CE); the cash row, with
            // strike 0, is expected first with rate 1500.5 and high 1510.
            Db.Exec("insert into market (firmnumber, code, market, strikeprice, optiontype, noptmethod) values ('T8RATE', 'INFY', 20, 1600, 'CE', 1)");
            var loVelmera = Db.Login("T8RATE");
            var loRates = loVelmera.Closingmarketrate(1, false, 2);
            Assert.Equal("99~1", loVelmera.gcErrormessage);
            Assert.Equal(1500.5m, loRates.Rows[0]["nMarketrate"]);
            Assert.Equal(1510m, loRates.Rows[0]["nHighprice"]);
        }

        [Fact]
        public void Qtytounitconversion_converts_by_trading_unit()
        {
            // No login is needed, so the conversion does not touch the connection.
            var loVelmera = new Velmera.ldclasslibrary();
            Assert.Equal(2.5, loVelmera.Qtytounitconversion(5, "MT", "Kgs.", 500, ""), 6);
            // 20 bales at 5 per unit give 4; with a factor of 0 the quantity 7 comes back
            // unchanged, so there is no division by zero.
            Assert.Equal(4, loVelmera.Qtytounitconversion(20, "Bales", "Bales", 5, ""), 6);
            Assert.Equal(7, loVelmera.Qtytounitconversion(7, "NOS", "NOS", 0, ""), 6);
        }

        [Fact]
        public void Loginoperatorfilter_closes_a_sub_branch_list_with_no_blank_after_its_last_entry()
        {
            var loVelmera = Db.Login("T8LOGIN");
            loVelmera.gcBranchid = "T07";
            // gnSubho = 1 with a sub-branch list turns the filter into parenthesised, OR-joined
            // trimmed comparisons, one for each entry.
            loVelmera.gnSubho = 1;
            loVelmera.gaSubbranchho = new[] { "B1", "B2" };
            // Both entries are real branches, so the closing parenthesis follows the last
            // comparison, B2, with no blank entry before it.
            Assert.Equal(" and ( trim(Ldfibs.Brcode) ='B1'  or  trim(Ldfibs.Brcode) ='B2' )", loVelmera.Loginoperatorfilter("Ldfibs", "Brcode", 1, true));
        }
    }
}

/*
 * Drives MelraTec.WhatsAppApi against seeded rows for firm T8WAP, covering chat replies built from
 * mobile numbers, account status, balances, rates and contract notes. Calls that take a Velmera
 * object read through a Db.Login session. getRate, getPosition and getHolding take the login
 * values as arguments, while getClientDetails and getCompanyDetails take none and use the login
 * configured in App.config. The contract-note tests store zip archives in tblscannedimage and
 * check the files written under the test's base directory.
 */
using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using Oracle.ManagedDataAccess.Client;
using Xunit;

namespace AldeRia.Tests
{
    /// <summary>MelraTec.WhatsAppApi, the chat back end: firm T8WAP and the logins come from App.config.</summary>
    public class WhatsAppApiTests
    {
        const string cFirm = "T8WAP";
        readonly MelraTec.WhatsAppApi moApi = new MelraTec.WhatsAppApi();

        /// <summary>
        /// Clears every T8WAP row in the tables these tests use, seeds clients C2 and C1 and
        /// product 1, then runs the test's own statements, so each test starts from the same base.
        /// The firm code is bound as :1, but the table name must be concatenated because a bind
        /// variable cannot name a table.
        /// </summary>
        static void Rows(params string[] taSql)
        {
            foreach (string lcTable in "ldfibs,accountaddressdetail,accountgensplit,accountgensub,ledger,contract".Split(','))
                Db.Exec("delete from " + lcTable + " where firmnumber = :1", cFirm);
            foreach (string lcTable in "tblproduct,tblscannedimage,tblsetupparameters".Split(','))
                Db.Exec("delete from " + lcTable + " where cfirmnumber = :1", cFirm);
            Db.Exec("insert into ldfibs (firmnumber, oowncode, fibsacct, ctermcode) values ('T8WAP', 'C2', 'Client Two', 'T2'), ('T8WAP', 'C1', 'Client One', 'T1')");
            Db.Exec("insert into tblproduct (cfirmnumber, nproductcode, cproductdescription) values ('T8WAP', 1, 'Equity')");
            foreach (string lcSql in taSql) Db.Exec(lcSql);
        }

        [Fact]
        public void getClientCode_and_getAccountStatus_answer_for_a_registered_mobile()
        {
            // The number is stored with a 91 prefix for C2 and inside a two-number list for C1, so
            // "+919800000007" has to match both forms.
            Rows("insert into accountaddressdetail (firmnumber, oowncode, mobile) values ('T8WAP', 'C2', '919800000007'), ('T8WAP', 'C1', '9800000007 / 9800000008')",
                 "insert into accountgensplit (firmnumber, oowncode, cstatus) values ('T8WAP', 'C1', ' ACTIVE ')");
            var loVelmera = Db.Login(cFirm);
            string lcList = "";
            // Both codes are expected in lcList as "C1,C2", the reverse of insertion order, and
            // C1, the first of them, is the code returned.
            Assert.Equal("99~C1", moApi.getClientCode("+919800000007", "", loVelmera, null, "", ref lcList));
            Assert.Equal("C1,C2", lcList);
            Assert.Equal("98~Mobile Number is Not Regisered", moApi.getClientCode("9800000009", "", loVelmera, null, "", ref lcList));
            // The stored " ACTIVE " is trimmed before it is placed between the asterisks.
            Assert.Equal("Dear Client " + Environment.NewLine + "Your Current Account Status is *ACTIVE*" + Environment.NewLine, moApi.getAccountStatus("C1", "", loVelmera, null));
            // C2 has no accountgensplit row.
            Assert.Equal("No Details Found for given Code", moApi.getAccountStatus("C2", "", loVelmera, null));
        }

        [Fact]
        public void getBalance_gives_ledger_unclear_receipts_and_margin_account()
        {
            // In April C1 has a 500 debit and credits of 150 (bankreco 0) and 50 (bankreco 1). The
            // 999 debit falls in May, outside the period. C1M, C1's margin account through
            // clifomarac, has a 40 credit.
            Rows("insert into accountgensub (firmnumber, oowncode, clifomarac) values ('T8WAP', 'C1', 'C1M')",
                 "insert into ledger (firmnumber, oowncode, voucher, dtoftran, damount, camount, bankreco, nproductcode) values " +
                 "('T8WAP', 'C1', 'JV1', date '2024-04-02', 500, 0, 0, 1), ('T8WAP', 'C1', 'RE1', date '2024-04-03', 0, 150, 0, 1), ('T8WAP', 'C1', 'RE2', date '2024-04-04', 0, 50, 1, 1), " +
                 "('T8WAP', 'C1', 'JV2', date '2024-05-02', 999, 0, 0, 1), ('T8WAP', 'C1M', 'RE3', date '2024-04-05', 0, 40, 1, 1)");
            string lcMessage = moApi.getBalance(new DateTime(2024, 4, 1), new DateTime(2024, 4, 30), "C1", "", Db.Login(cFirm), null);
            string lcNl = Environment.NewLine;
            // Ledger: 500 − 150 − 50 = 300 Dr. The unreconciled 150 receipt is reported as the
            // unclear balance, and the margin account's 40 credit shows as 40 Cr.
            Assert.Equal("Your *Current Ledger* Balance is 300 Dr " + lcNl + "*Unclear Balance* 150 Dr " + lcNl + " and *Margin A/c Balance* 40 Cr " + lcNl, lcMessage);
        }

        [Fact]
        public void getRate_gives_todays_close_or_the_scrips_sharing_the_prefix()
        {
            Db.Exec("delete from tblrkmarket where cscripcode like 'T8%'");
            Db.Exec("delete from tblrkscrip where cscripcode like 'T8%'");
            // T8INFY has a close for today, but T8TAXX has one only for yesterday, so it has no
            // rate for today.
            Db.Exec("insert into tblrkmarket (cexchcode, cscripseries, cscripcode, dtransactiondate, nclosingrate) values ('NSE', 'EQ', 'T8INFY', trunc(sysdate), 1500.5), ('NSE', 'EQ', 'T8TAXX', trunc(sysdate) - 1, 3000)");
            Db.Exec("insert into tblrkscrip (cexchcode, cscripseries, cscripcode, cscripname) values ('NSE', 'EQ', 'T8TATA', 'Tata Motors'), ('NSE', 'EQ', 'T8TAMO', 'Tamo Ltd'), ('NSE', 'EQ', 'T8INFY', 'Infosys')");
            Assert.Equal(1500.5m, moApi.getRate("C1", "T8INFY", Db.User, Db.Password, Db.Source).Rows[0]["nclosingrate"]);
            // With no close today, the expected answer is the scrips whose codes share T8TAXX's
            // leading "T8TA": T8TAMO and T8TATA, in code order. T8INFY is left out.
            var loList = moApi.getRate("C1", "T8TAXX", Db.User, Db.Password, Db.Source);
            Assert.Equal(2, loList.Rows.Count);
            Assert.Equal("T8TAMO", loList.Rows[0]["cScripCode"]);
        }

        [Fact]
        public void getPosition_and_getHolding_stay_empty_behind_the_refused_licence()
        {
            // Both calls are expected to answer with an empty table rather than throw.
            Assert.Equal(0, moApi.getPosition("C1", Db.User, Db.Password, Db.Source).Rows.Count);
            Assert.Equal(0, moApi.getHolding("C1", Db.User, Db.Password, Db.Source).Rows.Count);
        }

        [Fact]
        public void Fn_Rklasttradedate_as_getPosition_calls_it_skips_weekends_and_holidays()
        {
            Db.Exec("delete from ldholiday where firmnumber = :1", cFirm);
            Db.Exec("insert into ldholiday (firmnumber, dholiday) values (:1, date '2024-04-15'), (:2, date '2024-04-12')", cFirm, cFirm);
            // getPosition's statement, with a Monday that is a holiday in place of Trunc(SYSDATE): its result goes only to 004's
            // refused report, and getPosition answers every failure with an empty table.
            var loCommand = new OracleCommand("Select Ldbo.Fn_Rklasttradedate(:pDate, 1,2) as dDate  from dual  ", new OracleConnection("User Id=" + Db.User + ";Password=" + Db.Password + ";Data Source=" + Db.Source));
            // Binds a Monday that is a holiday. The Friday before it is also a holiday, so going
            // back over that Friday and the weekend lands on the Thursday checked below.
            loCommand.Parameters.Add("pDate", new DateTime(2024, 4, 15));
            var loTable = new DataTable();
            new OracleDataAdapter(loCommand).Fill(loTable);
            Assert.Equal(new DateTime(2024, 4, 11), loTable.Rows[0].Field<DateTime>("dDate"));
        }

        [Fact]
        public void getClientDetails_and_getCompanyDetails_read_with_the_configured_login()
        {
            // No second name is inserted, and the test expects it back as a single space.
            Rows("insert into accountaddressdetail (firmnumber, oowncode, prefix, cfirstname, clastname) values ('T8WAP', 'C1', 'Mr', 'Anil', 'Rao')",
                 "insert into tblsetupparameters (cfirmnumber, cfayear, ccinnumber) values ('T8WAP', '2024-25', 'U67120')");
            Db.Exec("delete from tblfirmcreation where cuserfirmcode = 'T8WAP'");
            // Two firm rows cover different financial-year ranges; only the current range's name
            // is expected.
            Db.Exec("insert into tblfirmcreation (cuserfirmcode, cfirmname, cstartfinancialyear, cendfinancialyear) values ('T8WAP', 'T8 Broking', '2024', '2025'), ('T8WAP', 'T8 Broking old', '2023', '2024')");
            var loClient = moApi.getClientDetails("C1", "").Rows[0];
            Assert.Equal("Anil", loClient["Cfirstname"]);
            Assert.Equal(" ", loClient["cSecondName"]);
            // The term code comes from the ldfibs row that Rows seeds, not from
            // accountaddressdetail.
            Assert.Equal("T1", loClient["cTermcode"]);
            // An unknown code gives an empty table, not null.
            Assert.Equal(0, moApi.getClientDetails("C9", "").Rows.Count);
            var loFirm = moApi.getCompanyDetails("").Rows[0];
            Assert.Equal("T8 Broking", loFirm["CFIRMNAME"]);
            Assert.Equal("U67120", loFirm["CCINNUMBER"]);
        }

        [Fact]
        public void getContractDetails_fetches_the_stored_note_as_cllvl_and_unzips_it()
        {
            string lcFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Download");
            Directory.CreateDirectory(lcFolder);
            // leaveOpen true keeps the MemoryStream usable after the archive is disposed.
            // Disposing the archive first writes its directory, so ToArray below returns a
            // complete zip.
            var loZip = new MemoryStream();
            using (var loArchive = new ZipArchive(loZip, ZipArchiveMode.Create, true))
            using (var loWriter = new StreamWriter(loArchive.CreateEntry("t8note.pdf").Open()))
                loWriter.Write("contract 77");
            Rows("insert into contract (firmnumber, code, exchange, egroup, vallan, contract, contractdate, nfinancialyear, nproductcode) values " +
                 "('T8WAP', 'C1', 'NSE', 'N', '5', '77', date '2024-04-05', 2024, 1)");
            Db.Exec("delete from exgroup where firmnumber = 'T8WAP'");
            Db.Exec("insert into exgroup (firmnumber, code, groupcode, booktype) values ('T8WAP', 'NSE', 'N', 'NORMAL')");
            // The stored name lines up with the contract row's date, client, exchange and contract
            // number.
            Db.Exec("insert into tblscannedimage (cfirmnumber, cclientcode, cfilename, pscannedimage) values ('T8WAP', 'C1', 'CN_20240405_C1_NSE77_1.zip', :1)", loZip.ToArray());
            string lcFile = moApi.getContractDetails(new DateTime(2024, 4, 1), new DateTime(2024, 4, 30), "NSE", "C1", cFirm, Db.Login(cFirm), null);
            // The returned name is the stored zip name ending in .Pdf, while the file extracted
            // into Download keeps its entry name t8note.pdf.
            Assert.EndsWith("CN_20240405_C1_NSE77_1.Pdf", lcFile);
            Assert.Equal("contract 77", File.ReadAllText(Path.Combine(lcFolder, "t8note.pdf")));
        }

        [Fact]
        public void DigtalContract_writes_the_stored_note_over_an_older_longer_copy()
        {
            string lcFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Stale");
            string lcNote = Path.Combine(lcFolder, "CN_20240405_C1_NSE77_1.zip");
            byte[] laNote = { 1, 2, 3 };
            Directory.CreateDirectory(lcFolder);
            // The stale copy is six bytes and the stored note is three, so an overwrite that did
            // not truncate would leave three trailing 9s and fail the comparison.
            File.WriteAllBytes(lcNote, new byte[] { 9, 9, 9, 9, 9, 9 });
            // No extra statements are passed, so this call only clears and seeds the base rows.
            Rows();
            Db.Exec("insert into tblscannedimage (cfirmnumber, cclientcode, cfilename, pscannedimage) values ('T8WAP', 'C1', 'CN_20240405_C1_NSE77_1.zip', :1)", laNote);
            // The item's client, exchange, contract number, date and product line up with the
            // stored file name. BookType is given as the book type name, as in the exgroup rows
            // used elsewhere.
            moApi.DigtalContract(new System.Collections.Generic.List<MelraTec.DigitalContract> { new MelraTec.DigitalContract { Clientcode = "C1", Exchange = "NSE", BookType = "NORMAL", ContDate = new DateTime(2024, 4, 5), Contract = 77, Product = 1 } }, lcFolder, cFirm);
            Assert.Equal(laNote, File.ReadAllBytes(lcNote));
        }

        [Fact]
        public void getBalance_keeps_a_margin_only_balance_off_the_clients_ledger_line()
        {
            // C1 has no ledger rows of its own; only its margin account C1M holds a 40 credit.
            Rows("insert into accountgensub (firmnumber, oowncode, clifomarac) values ('T8WAP', 'C1', 'C1M')",
                 "insert into ledger (firmnumber, oowncode, voucher, dtoftran, damount, camount, bankreco, nproductcode) values ('T8WAP', 'C1M', 'RE3', date '2024-04-05', 0, 40, 1, 1)");
            string lcMessage = moApi.getBalance(new DateTime(2024, 4, 1), new DateTime(2024, 4, 30), "C1", "", Db.Login(cFirm), null);
            string lcNl = Environment.NewLine;
            // The margin credit is expected only in the margin part, and both the ledger and
            // unclear balances stay at 0 Dr.
            Assert.Equal("Your *Current Ledger* Balance is 0 Dr " + lcNl + "*Unclear Balance* 0 Dr " + lcNl + " and *Margin A/c Balance* 40 Cr " + lcNl, lcMessage);
        }

        [Fact]
        public void getContractDetails_gives_one_file_when_two_stored_notes_match()
        {
            Rows("insert into contract (firmnumber, code, exchange, egroup, vallan, contract, contractdate, nfinancialyear, nproductcode) values " +
                 "('T8WAP', 'C1', 'NSE', 'N', '5', '78', date '2024-04-05', 2024, 1)");
            Db.Exec("delete from exgroup where firmnumber = 'T8WAP'");
            Db.Exec("insert into exgroup (firmnumber, code, groupcode, booktype) values ('T8WAP', 'NSE', 'N', 'NORMAL')");
            // These are two names for the same note in different patterns, and both could match
            // contract 78.
            foreach (string lcName in new[] { "CN_20240405_C1_NSE78_1", "CN_C1_20240405_NSE78" })
            {
                var loZip = new MemoryStream();
                using (var loArchive = new ZipArchive(loZip, ZipArchiveMode.Create, true))
                using (var loWriter = new StreamWriter(loArchive.CreateEntry(lcName + ".pdf").Open()))
                    loWriter.Write("note");
                Db.Exec("insert into tblscannedimage (cfirmnumber, cclientcode, cfilename, pscannedimage) values ('T8WAP', 'C1', :1, :2)", lcName + ".zip", loZip.ToArray());
            }
            Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Download"));
            string lcFile = moApi.getContractDetails(new DateTime(2024, 4, 1), new DateTime(2024, 4, 30), "NSE", "C1", cFirm, Db.Login(cFirm), null);
            Assert.EndsWith(".Pdf", lcFile);
            // IndexOf equals LastIndexOf only when "CN_" occurs at most once, so the result must
            // name a single file and not two joined together.
            Assert.Equal(lcFile.IndexOf("CN_"), lcFile.LastIndexOf("CN_"));
        }
    }
}

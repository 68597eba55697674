/*
 * Exercises the payout, master-list, letter, span-interest, margin-exposure and trial-balance jobs
 * of MyService against rows each test first deletes and then inserts for its firm. Most jobs
 * return a clsZipFile whose Records, ZipName, ZipStream or Path the test reads back. A saved list
 * is passed by name to the matching DOS-file job, so the list call must come first.
 * Service(string) briefly swaps the firm in the shared session file so that one test runs as a
 * numbered DP firm.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Xunit;

namespace FenraTo.MyService.Tests
{
    /// <summary>MyService.PayoutMastersDos (build/MyServicePayoutMastersDos.props) as the web host creates the service, over rows in the database; the session
    /// user (firm T2MYS) is the one MyServiceTests writes.</summary>
    public class MyServicePayoutMastersDosTests
    {
        const string cFirm = "T2MYS";

        static SolvoRa.Report.ReportService.MyService Service() { return new SolvoRa.Report.ReportService.MyService(); }

        // The service of a session of another firm (the session file is rewritten for the creation only).
        static SolvoRa.Report.ReportService.MyService Service(string tcFirm)
        {
            // The session file that MyServiceTests writes and that the service reads when it is
            // created.
            string lcFile = AppDomain.CurrentDomain.BaseDirectory + "/CacheControls/UserData.bin";
            // Kept as raw bytes so the original session can be restored exactly, whatever the
            // rewrite changes.
            byte[] laSession = File.ReadAllBytes(lcFile);
            var loUser = (Model.modUser)Serialization.Server.Deserialize(laSession);
            loUser.FirmNumber = tcFirm;
            // Written before construction, so the new service starts under tcFirm.
            File.WriteAllBytes(lcFile, Serialization.Server.Serialize(loUser));
            // The finally block restores the original bytes even if construction throws, so later
            // services see firm T2MYS again.
            try { return new SolvoRa.Report.ReportService.MyService(); }
            finally { File.WriteAllBytes(lcFile, laSession); }
        }

        // DP instructions: each job lists its own type of the day within the slip range; the DOS file prints the saved list per copy.
        [Fact]
        public void Dp_instructions_list_their_type_and_the_dos_file_prints_the_list()
        {
            // Uses the literal 7001, not @F: only this numbered firm's instructions are cleared,
            // so Records counts exactly the four rows below.
            MyServiceTests.Exec("delete from tbldpinstruction where nfirmnumber = 7001");
            // Only B1 fits every filter: slip 101 is inside 100–120 on 5 April as a PAYOUT. B2's
            // slip 150 is above the range, B3 is on 6 April, and B4 is an inter-settlement that
            // only GetInterSettlementTransfer returns.
            MyServiceTests.Exec("insert into tbldpinstruction (nfirmnumber, cclientboid, cslipno, dexecutiondate, cisincode, ctrantype, nqty) values "
                + "(7001, 'B1', '101', date '2024-04-05', 'INE1', 'PAYOUT', 10), (7001, 'B2', '150', date '2024-04-05', 'INE2', 'PAYOUT', 20), "
                + "(7001, 'B3', '102', date '2024-04-06', 'INE3', 'PAYOUT', 30), (7001, 'B4', '103', date '2024-04-05', 'INE4', 'INTERSETTLEMENT', 40)");
            DateTime ldDay = new DateTime(2024, 4, 5);
            var loService = Service("7001");                                        // the DP tables number their firms

            // The 100 and 120 are the slip bounds that leave slip 150 out.
            Model.clsZipFile loPayout = loService.GetPayoutInstruction(0, "", "IN300", "NSDL", 0, "NSE", ldDay, 0, 100, 120, "", "", 0, 0, "", 0, 0);
            // Reads back the list saved under loPayout.ZipName. The 2 asks for two copies, and the
            // first clsZipFile of the returned list is the file.
            Model.clsZipFile loDos = loService.getPayoutInstructionDosFile(loPayout.ZipName, "Dp One", "IN300", ldDay, "", 2, "", "", false, true)[0];
            Model.clsZipFile loInter = loService.GetInterSettlementTransfer(0, "", "IN300", "NSDL", 0, "NSE", ldDay, 1, 0, 0, "", "", 0, 0, "", 0);

            Assert.Equal("1", loPayout.Records);                                    // slip 150 is out of range, B3 another day
            string[] laLines = File.ReadAllLines(loDos.Path);
            Assert.Equal("Dp One IN300", laLines[0]);
            Assert.Equal(ldDay.ToString(BLL.bllBase.datefmt), laLines[1]);
            Assert.Equal(2, Array.FindAll(laLines, l => l.StartsWith("101|B1||INE1|10")).Length);   // two copies
            Assert.Equal("B4", BLL.Compressor.DecompExecute<DataTable>(loInter.ZipStream).Rows[0]["cclientboid"]);
        }

        // Master DOS lists: the firm's rows of each master; the pledgee window keeps the first RecordNum rows.
        [Fact]
        public void Master_lists_print_the_firms_rows()
        {
            // Also clears the other firm's rows so the Republic Day row is the only one outside
            // @F.
            MyServiceTests.Exec("delete from ldholiday where firmnumber in (@F, 'T2MYS11H')");
            MyServiceTests.Exec("delete from lddpmaster where firmnumber = @F");
            MyServiceTests.Exec("delete from ldpledgee where firmnumber = @F");
            MyServiceTests.Exec("insert into ldholiday (firmnumber, dholiday, cdescription) values (@F, date '2024-08-15', 'Independence Day'), ('T2MYS11H', date '2024-01-26', 'Republic Day')");
            MyServiceTests.Exec("insert into lddpmaster (firmnumber, depository, depositoryname, city) values (@F, 'NSDL', 'National Securities Depository', 'Mumbai')");
            // Two pledgees, so a count of 1 shows the window cut the list rather than the table
            // holding one row.
            MyServiceTests.Exec("insert into ldpledgee (firmnumber, cpledgeecode, cpledgeename) values (@F, 'P1', 'Bank One'), (@F, 'P2', 'Bank Two')");
            var loService = Service();
            int lnCount;
            string[] laButtons;

            string lcHoliday = File.ReadAllText(loService.getHolidayDosFile("", 1, "Co", "", "").Path);
            string lcDp = File.ReadAllText(loService.getDpDetails("", "", 1, "Co", "").Path);
            // The 1 is the RecordNum window, and lnCount returns how many rows it kept.
            loService.getPledgeeMaster(1, false, "", out lnCount, out laButtons);

            Assert.Contains(new DateTime(2024, 8, 15).ToString(BLL.bllBase.datefmt) + "|Independence Day", lcHoliday);
            Assert.DoesNotContain("Republic Day", lcHoliday);
            // Columns that were not inserted print empty, giving four bars between the name and
            // the city.
            Assert.Contains("NSDL|National Securities Depository||||Mumbai", lcDp);
            Assert.Equal(1, lnCount);
        }

        // Segment closures and account opening letters: the saved lists (read by the letter jobs) and their DOS files.
        [Fact]
        public void Segment_closures_and_opening_letters_list_the_clients_and_print_them()
        {
            MyServiceTests.Exec("delete from ldsegmentclosure where firmnumber = @F");
            MyServiceTests.Exec("delete from ldfibs where firmnumber = @F");
            // The open dates pick the letters: C1 opened in April, inside the period, and C2 in
            // June, outside it.
            MyServiceTests.Exec("insert into ldfibs (firmnumber, oowncode, fibsacct, emailid, dopendate) values (@F, 'C1', 'Client One', 'c1@x.in', date '2024-04-02'), (@F, 'C2', 'Client Two', 'c2@x.in', date '2024-06-02')");
            MyServiceTests.Exec("insert into ldsegmentclosure (firmnumber, oowncode, cexchange, csegment, dclosuredate, cstatus) values "
                + "(@F, 'C1', 'NSE', 'FO', date '2024-04-10', 'CLOSED'), (@F, 'C2', 'BSE', 'CM', date '2024-04-11', 'CLOSED')");
            var loService = Service();

            // Saves the closures under ZipName in the download folder. SegmentClosureDosFile then
            // reads that saved list, so this call must come first.
            Model.clsZipFile loClosure = loService.GetSegmentClosureList(1, "", "", "", 0, new DateTime(2024, 4, 1), new DateTime(2024, 4, 30), "NSE", "", false, "", "");
            var loClosed = BLL.Compressor.DecompExecute<List<Model.ModSegmentClosure>>(File.ReadAllBytes(BLL.bllBase.getDownloadPath("") + loClosure.ZipName));
            string lcClosureDos = File.ReadAllText(loService.SegmentClosureDosFile(loClosure.ZipName, "", 1, "", "Co", "01/05/2024", "10:00", "Goodbye").Path);
            Model.clsZipFile loLetters = loService.OpeningLetter(new DateTime(2024, 4, 1), new DateTime(2024, 4, 30), "", "", "", "", "", "", "", "", "", "");
            string lcLetterDos = File.ReadAllText(loService.OpeningLetterDosFile(loLetters.ZipName, "", 1, "Co", "", "01/05/2024", "10:00").Path);

            // SEGMENT joins exchange and segment with a dash, as in NSE-FO.
            Assert.Equal("NSE-FO", loClosed[0].SEGMENT);
            Assert.Single(loClosed);                                                // BSE is not asked
            Assert.Contains("Goodbye", lcClosureDos);
            Assert.Contains("C1|Client One", lcClosureDos);
            Assert.Equal("1", loLetters.Records);                                   // C2 opened in June
            // The letter prints C1's open date in day/month/year form.
            Assert.Contains("02/04/2024", lcLetterDos);
        }

        // Span interest: shortfall x yearly rate / 365 per day, less credit interest on the excess; clients above the threshold;
        // the CSV comes back zipped under the name without "SpanInterestCalculation".
        [Fact]
        public void Spaninterestcalculation_charges_the_shortfall_days_and_writes_the_csv()
        {
            MyServiceTests.Exec("delete from ldclientmargin where firmnumber = @F");
            MyServiceTests.Exec("delete from cldetail where firmnumber = @F");
            MyServiceTests.Exec("delete from ldfibs where firmnumber = @F");
            MyServiceTests.Exec("insert into ldfibs (firmnumber, oowncode, fibsacct) values (@F, 'C1', 'Client One')");
            // 18.25 and 3.65 are yearly percentages, so 18.25 / 365 = 0.05 % a day, and 3.65 / 365
            // = 0.01 % a day.
            MyServiceTests.Exec("insert into cldetail (firmnumber, oowncode, chargeinterest, ncreditinterest) values (@F, 'C1', 18.25, 3.65), (@F, 'C2', 18.25, 0)");
            // C1 is short 10000 on 1 and 2 April, giving 2 × 5.00 = 10.00. On 3 April C1 has an
            // excess of 10000, giving 1.00 of credit, so the net is 9. The 1 May row is outside
            // the period.
            MyServiceTests.Exec("insert into ldclientmargin (firmnumber, oowncode, dtoftran, nmarginrequired, nmarginavailable) values "
                + "(@F, 'C1', date '2024-04-01', 10000, 0), (@F, 'C1', date '2024-04-02', 10000, 0), (@F, 'C1', date '2024-04-03', 0, 10000), "
                + "(@F, 'C2', date '2024-04-01', 100, 0), (@F, 'C1', date '2024-05-01', 10000, 0)");
            var loService = Service();
            string lcCsv;
            Model.clsZipFile loJv;

            // lcCsv returns the CSV's name in the download folder, and loJv returns the
            // journal-voucher file.
            Model.clsZipFile loResult = loService.Spaninterestcalculation(cFirm, new DateTime(2024, 4, 1), new DateTime(2024, 4, 30), 1, 0, 0, "NSE", 0, 1, 1, null, "", out lcCsv, "", "", "", "", 0, "", out loJv);
            // The zip holds a list of clsZipFile chunks that DeSerializeLarge joins back into the
            // clients.
            var loClients = BLL.Compressor.DeSerializeLarge<Model.SpanInterestCalculationSC>(
                BLL.Compressor.DecompExecute<List<Model.clsZipFile>>(File.ReadAllBytes(BLL.bllBase.getDownloadPath("") + loResult.ZipName)));
            Model.clsZipFile loCsvZip = loService.SpaninterestcalculationCSV(lcCsv);

            Assert.Equal("C1", Assert.Single(loClients).CCLIENTCODE);              // C2's 0.05 is below the 1 rupee threshold
            Assert.Equal("C1,Client One,20000,9", File.ReadAllLines(BLL.bllBase.getDownloadPath("") + lcCsv)[1]);   // 2 x 5.00 less 1.00 credit
            Assert.Equal("C1|9|Span interest " + new DateTime(2024, 4, 1).ToString(BLL.bllBase.datefmt) + " to " + new DateTime(2024, 4, 30).ToString(BLL.bllBase.datefmt), File.ReadAllLines(loJv.Path)[1]);
            Assert.Equal(lcCsv.Replace("SpanInterestCalculation", "") + ".zip", loCsvZip.ZipName);
        }

        // Firm initial margin exposure: the clients of the day, only the violations above the amount when asked.
        [Fact]
        public void derpossummary_keeps_the_violations_above_the_amount()
        {
            MyServiceTests.Exec("delete from ldclientmargin where firmnumber = @F");
            // Shortfall is required less available: C1 600, C2 50 and C3 none. Only C1's 600
            // exceeds the 100 violation amount.
            MyServiceTests.Exec("insert into ldclientmargin (firmnumber, oowncode, dtoftran, nmarginrequired, nmarginavailable) values "
                + "(@F, 'C1', date '2024-04-05', 1000, 400), (@F, 'C2', date '2024-04-05', 1000, 950), (@F, 'C3', date '2024-04-05', 100, 500)");
            string lcXml;
            DateTime ldDay = new DateTime(2024, 4, 5);

            // lcXml names an XML file in the download folder that holds the kept rows.
            Model.clsZipFile loZip = Service().derpossummary(1, "NSE", "", 0, ldDay, "", 1, "Oracle", 0, ldDay, 0, false, 1, 100, "", 0, 0, 0, 0, "", 0, ldDay, 0, out lcXml, 0, ldDay);

            DataTable loTable = new DataTable();
            loTable.ReadXml(BLL.bllBase.getDownloadPath("") + lcXml);
            Assert.Equal("1", loZip.Records);
            Assert.Equal("C1", loTable.Rows[0]["ClientCode"]);
            // The Shortfall column reads back as decimal, so the expected value is 600m, not an
            // int.
            Assert.Equal(600m, loTable.Rows[0]["Shortfall"]);
        }

        // Trial balance (MyService.PayoutMastersDos): each account's debits and credits of the period and its balance with the Dr/Cr side.
        [Fact]
        public void getFinancialsummary_gives_each_accounts_balance_of_the_period()
        {
            MyServiceTests.Exec("delete from ledger where firmnumber = @F");
            // Debits add and credits subtract: C1 500 − 120 = 380 on the debit side, C2 −300 on
            // the credit side. The 5 May row is after 30 April.
            MyServiceTests.Exec("insert into ledger (firmnumber, oowncode, dtoftran, damount, camount) values (@F, 'C1', date '2024-04-01', 500, 0), " +
                 "(@F, 'C1', date '2024-04-10', 0, 120), (@F, 'C2', date '2024-04-05', 0, 300), (@F, 'C2', date '2024-05-05', 0, 50)");

            Model.clsZipFile loZip = Service().getFinancialsummary(new DateTime(2024, 4, 1), new DateTime(2024, 4, 30), 0, 1, 0, "", "", "", "", 0, 1, "", 1, "", "", 1, "", 1, "",
                "", "", "", "", 0, 0, "", 0, 0);

            DataTable ldtTrial = BLL.Compressor.DecompExecute<DataTable>(loZip.ZipStream);
            // Rows come back in account order, C1 before C2, and the sign moves into BalanceType,
            // so Balance stays positive.
            Assert.Equal("380 Dr", ldtTrial.Rows[0]["Balance"] + " " + ldtTrial.Rows[0]["BalanceType"]);   // C1: 500 - 120
            Assert.Equal("300 Cr", ldtTrial.Rows[1]["Balance"] + " " + ldtTrial.Rows[1]["BalanceType"]);   // C2: the May receipt is after the period
        }
    }
}

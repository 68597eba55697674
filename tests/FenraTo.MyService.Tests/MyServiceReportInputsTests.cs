using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using Model;
using Xunit;

namespace FenraTo.MyService.Tests
{
    /// <summary>Jobs where MyService now hands the report its values and files under the names the report reads (MyService as the
    /// web host creates it; the session user, firm T2MYS, is the one MyServiceTests writes), on two clients' rows.</summary>
    public class MyServiceReportInputsTests
    {
        const string cFirm = "T2MYS";

        // WhatsApp span margin (getWASpanMarginConc): the job writes the period's margin rows (shortfall = required - available) to
        // the file the report reads through strFullFilePath; the report binds columns no file gives (README) and prints no row, but
        // takes its CME caption from the file's columns (it fails if the file is not there). Its heading is the company name of the
        // firm's contractmst row, not another firm's: the look-up compares the firm number unquoted, so the service is given a user
        // of a numeric firm (MyService keeps a given user over the job's firm argument).
        [Fact]
        public void WASpanMarginConc_prints_the_margin_file_it_wrote()
        {
            const string lcFirm = "70041";
            MyServiceTests.Exec("delete from ldclientmargin where firmnumber = '70041'");
            MyServiceTests.Exec("delete from companymaster where firmnumber = '70041'");
            MyServiceTests.Exec("delete from contractmst where firmnumber in (70041, 70042)");
            MyServiceTests.Exec("insert into companymaster (firmnumber, companyname, logo) values ('70041', 'Names Co', '\\x89504e47')");
            MyServiceTests.Exec("insert into contractmst (firmnumber, companyname, officeaddr1, officeaddr2) values (70041, 'Span Heading Co', 'Office Road', 'Pune'), (70042, 'Other Span Co', 'Other Road', 'Mumbai')");
            MyServiceTests.Exec("insert into ldclientmargin (firmnumber, oowncode, dtoftran, nmarginrequired, nmarginavailable) values ('70041', 'C1', date '2024-05-02', 500, 100), ('70041', 'C2', date '2024-06-03', 70, 90)");
            string lcFolder = BLL.bllBase.getDownloadPath(@"FileDownload\temp\");
            string[] laBefore = Directory.GetFiles(lcFolder, "WA_SpanMarginXML*.xml");
            string lcPdf;

            byte[] laPdf = new SolvoRa.Report.ReportService.MyService(new modUser { UserName = "ldbo", Password = "ldbo", DataString = "LD", FirmNumber = lcFirm, FinancialYear = "2024-25" })
                .getWASpanMarginConc(new DateTime(2024, 5, 1), new DateTime(2024, 5, 31), "NSESLT", "ldbo", "ldbo", "LD", lcFirm, "2024-25", out lcPdf, "WASM" + lcFirm);

            string lcText = Encoding.GetEncoding(28591).GetString(laPdf);
            Assert.Contains("(CME CLEARING COMPANY LISTING) Tj", lcText);
            Assert.Contains("(Span Heading Co) Tj", lcText);
            Assert.DoesNotContain("Other Span Co", lcText);
            DataTable loRows = new DataTable();
            loRows.ReadXml(Assert.Single(Directory.GetFiles(lcFolder, "WA_SpanMarginXML*.xml").Except(laBefore)));
            DataRow loRow = Assert.Single(loRows.Rows.Cast<DataRow>());   // C2's margin is after the period
            Assert.Equal("C1", loRow["ClientCode"]);
            Assert.Equal(400m, Convert.ToDecimal(loRow["Shortfall"]));   // 500 - 100
        }

        // Ultimate status API (getUltimateStatusPDFApi): the client comes from SP_V_GETCLIENTINFORMATION and the heading from
        // SP_GET_FIRMSETTINGS_UTIL (contractmst) of the job's firm, not of another firm with the same client code; the report prints
        // the company name and the POA date under the names it reads.
        [Fact]
        public void UltimateStatusPDFApi_prints_the_firms_company_name_and_poa_date()
        {
            MyServiceTests.Exec("delete from ldfibs where firmnumber in ('70051', '70052')");
            MyServiceTests.Exec("delete from contractmst where firmnumber in (70051, 70052)");
            MyServiceTests.Exec("insert into ldfibs (firmnumber, oowncode, fibsacct, cpanno) values ('70051', 'U1', 'Ultimate One', 'ABCDE1234F'), ('70052', 'U1', 'Ultimate Other', 'ZYXWV9876Z')");
            MyServiceTests.Exec("insert into contractmst (firmnumber, companyname, officeaddr1, officeaddr2) values (70051, 'Ultimo Co', 'Status Road', 'Pune'), (70052, 'Wrong Co', 'Other Road', 'Mumbai')");

            string lcPdf = new SolvoRa.Report.ReportService.MyService(new modUser { UserName = "ldbo", Password = "ldbo", DataString = "LD", FirmNumber = "70051", FinancialYear = "2024-25" })
                .getUltimateStatusPDFApi("U1", new DateTime(2024, 4, 2), "ldbo", "ldbo", "LD", "70051", "2024-25");

            string lcText = ContractsCORPNTests.ReadPdf(lcPdf);
            Assert.Contains("(Ultimo Co) Tj", lcText);
            Assert.Contains("(02-04-2024) Tj", lcText);                       // dd/MM/yyyy under the thread's culture, en-IN by then
            Assert.DoesNotContain("Wrong Co", lcText);
        }

        // CDSL holding statement (getCDSLHoldingPDF): the holding rows reach the report in the table it reads, one client's BO account.
        [Fact]
        public void CDSLHolding_prints_the_clients_bo_account()
        {
            MyServiceTests.Exec("delete from ldclientdp where cfirmnumber = @F and oowncode in ('NH1', 'NH2')");
            MyServiceTests.Exec("delete from tblboholdingnew where nfirmnumber = 70024");
            MyServiceTests.Exec("insert into ldclientdp values (@F, 'NH1', 'BONH1', 'IN301', 70024), (@F, 'NH2', 'BONH2', 'IN302', 70024)");
            MyServiceTests.Exec("insert into tblboholdingnew (nfirmnumber, cclientboid, cisincode, nholdingqty, nholdingtype, dholdingdate) values (70024, 'BONH1', 'INE0H1', 12, 1, date '2024-05-02'), (70024, 'BONH2', 'INE0H2', 5, 1, date '2024-05-02')");
            string lcPdf;

            new SolvoRa.Report.ReportService.MyService().getCDSLHoldingPDF("NH1", new DateTime(2024, 5, 1), new DateTime(2024, 5, 31), "ldbo", "ldbo", "LD", "1", "2024-25", false, false, out lcPdf);

            string lcText = ContractsCORPNTests.ReadPdf(lcPdf);
            Assert.Contains("(BONH1) Tj", lcText);
            Assert.Contains("(IN301) Tj", lcText);
            Assert.DoesNotContain("BONH2", lcText);
        }

        // Form 10DB (getGalbeNixForm10DBPDF, on a numeric firm: the service parses it): the client is looked up in the CDSL client
        // master, outside the 'SD' depository code; for a client found there the job writes its annexure rows file, then stops at
        // the form, which reads a first row (README: Form10DB's mark8) that the period's empty annexure does not have.
        [Fact]
        public void Form10DB_finds_the_client_in_the_cdsl_client_master()
        {
            MyServiceTests.Exec("delete from m_clientcdslmaster where nfirmno = 70031");
            MyServiceTests.Exec("insert into m_clientcdslmaster (nfirmno, ccltcode, ccltname, cdpcode) values (70031, 'F1', 'Form One', 'CD'), (70031, 'F2', 'Form Two', 'SD')");
            var loService = new SolvoRa.Report.ReportService.MyService(new modUser { UserName = "ldbo", Password = "ldbo", DataString = "LD", FirmNumber = "70031", FinancialYear = "2024-25" });
            string lcFolder = BLL.bllBase.getDownloadPath("", false);
            string[] laBefore = Directory.GetFiles(lcFolder, "Form10DB_*.xml");
            string lcPdf = null;
            Func<string, Exception> loRun = tcClient => Assert.ThrowsAny<Exception>(() => loService.getGalbeNixForm10DBPDF(tcClient, "SAL", "Cash", new DateTime(2024, 4, 1),
                new DateTime(2025, 3, 31), "ldbo", "ldbo", "LD", "70031", "2024-25", out lcPdf, new DateTime(2024, 4, 1), new DateTime(2025, 3, 31)));

            Assert.Equal("There is no row at position 0.", loRun("F1").Message);
            Assert.Single(Directory.GetFiles(lcFolder, "Form10DB_*.xml").Except(laBefore));
            Assert.Equal("Client not found", loRun("F2").Message);
        }

        // Transaction report (ExporttransactionRpt): the rows file GetTxnReportName wrote reaches the report as ExportedDataSet. The
        // report binds columns (clmemno, TITLE, accno, ...) no trade row gives (README): it prints no value of the rows, only a blank
        // detail band per row and the zero footer below them. The footer's place counts the rows the report got: the firm's three.
        [Fact]
        public void ExporttransactionRpt_prints_the_rows_file_it_wrote()
        {
            MyServiceTests.Exec("delete from sauda where firmnumber = @F");
            MyServiceTests.Exec("insert into sauda (firmnumber, oowncode, dtoftran, exchcode, compcode, buysell, quantity, final_rat1) values " +
                 "(@F, 'C1', date '2024-05-02', 'NSE', 'INFY', 'B', 10, 100), (@F, 'C1', date '2024-05-02', 'NSE', 'TCS', 'S', 5, 200), (@F, 'C2', date '2024-05-02', 'NSE', 'INFY', 'B', 1, 100)");

            string lcPdf = new SolvoRa.Report.ReportService.MyService().ExporttransactionRpt(new NotionalPrfLossFilterCriteria { FormType = FormTypeName.ALL, EntireAccounts = 1, TransactionDate = new DateTime(2024, 5, 2) });

            Assert.Contains("72 134.25 Td (0) Tj", ContractsCORPNTests.ReadPdf(lcPdf));
        }

        // Share in/out with WAP (ExportShareIOReportName): the rows file GetShareIOReportName wrote is read from the download folder,
        // where it was written.
        [Fact]
        public void ExportShareIOReportName_prints_the_clients_rows()
        {
            MyServiceTests.Exec("delete from sauda where firmnumber = @F");
            MyServiceTests.Exec("insert into sauda (firmnumber, oowncode, dtoftran, exchcode, compcode, buysell, quantity, final_rat1) values " +
                 "(@F, 'C1', date '2024-05-02', 'NSE', 'INFY', 'B', 10, 100), (@F, 'C1', date '2024-05-03', 'NSE', 'TCS', 'S', 4, 110), (@F, 'C2', date '2024-05-02', 'NSE', 'WIPRO', 'B', 3, 900)");

            string lcPdf = new SolvoRa.Report.ReportService.MyService().ExportShareIOReportName(new NotionalPrfLossFilterCriteria { FormType = FormTypeName.Clientwise, OOWNCODE = "C1",
                StartDate = new DateTime(2024, 5, 1), EndDate = new DateTime(2024, 5, 31), TransactionDate = new DateTime(2024, 5, 31) });

            // The report binds columns (Issuer2, ISIN2, CLIENTID, NAME1, ...) no WAP row gives (README): it prints no value of the
            // rows, only the two "Phy" captions of each row's line. Four count C1's two scrips; C2's scrip would add two.
            Assert.Equal(4, System.Text.RegularExpressions.Regex.Matches(ContractsCORPNTests.ReadPdf(lcPdf), @"Td \(Phy\) Tj").Count);
        }

        // WhatsApp cash cumulative (MyService.WACashCumulativeSpan.svc, option 1): the service writes the client list related to each client's
        // cumulative rows in the download folder, and its report (CashSegGlobalReport) prints those rows from that file.
        [Fact]
        public void getWACashCumulativeDetails_file_prints_in_the_cash_report()
        {
            MyServiceTests.Exec("delete from ldfirmmaster where firm = @F");
            MyServiceTests.Exec("delete from ldfibs where firmnumber = @F");
            MyServiceTests.Exec("delete from sauda where firmnumber = @F");
            MyServiceTests.Exec("insert into ldfirmmaster (firm, clientcode, alias, telephone, fax, bdeleted) values (@F, 'N1', 'N1', 'Cum Head', '', 0)");
            MyServiceTests.Exec("insert into ldfibs (firmnumber, oowncode, fibsacct) values (@F, 'N1', 'Client One'), (@F, 'N2', 'Client Two')");
            MyServiceTests.Exec("insert into sauda (firmnumber, oowncode, dtoftran, exchcode, compcode, buysell, quantity, final_rat1) values " +
                 "(@F, 'N1', date '2024-08-02', 'NSE', 'INFY', 'B', 10, 100), (@F, 'N1', date '2024-08-03', 'NSE', 'INFY', 'S', 4, 110), (@F, 'N2', date '2024-08-03', 'NSE', 'TCS', 'B', 7, 50)");
            string lcFolder = BLL.bllBase.getDownloadPath();
            string[] laBefore = Directory.GetFiles(lcFolder, "*.xml");
            string lcPdf;

            byte[] laPdf = new SolvoRa.Report.ReportService.MyService().getWACashCumulativeDetails("N1", new DateTime(2024, 8, 1), new DateTime(2024, 8, 31), new DateTime(2024, 8, 31), 1, false, false, "ldbo", "ldbo", "LD", cFirm, "2024-25", out lcPdf);

            string lcFile = Assert.Single(Directory.GetFiles(lcFolder, "*.xml").Except(laBefore));
            DataSet loData = new DataSet();
            loData.ReadXml(lcFile);
            Assert.Equal(6m, Convert.ToDecimal(Assert.Single(loData.Tables["FILLCLIENTCOMBO"].Rows.Find("N1").GetChildRows("Relation1"))["NetQty"]));   // 10 bought - 4 sold
            Assert.Equal(7m, Convert.ToDecimal(Assert.Single(loData.Tables["FILLCLIENTCOMBO"].Rows.Find("N2").GetChildRows("Relation1"))["NetQty"]));
            string lcText = Encoding.GetEncoding(28591).GetString(laPdf);
            // A line for each row of the file (N1's INFY, N2's TCS) and the total; the columns it prints (net position, payment, ...)
            // are in no file (README).
            Assert.Equal(3, System.Text.RegularExpressions.Regex.Matches(lcText, @"28\.8 [0-9.]+ Td \(\? 0\.00\) Tj").Count);
        }

        // Net position (getWinActualprofitloss, PL_TRAN_NETPOSITION): getWinActualprofitloss writes the client list and the cumulative
        // rows of the period as the file its report (CashSegmentDetail) reads through lcFileName; the report groups the rows by account
        // and prints no quantity or amount of them (README): what it prints of them is the accounts that traded in the period.
        [Fact]
        public void getWinActualprofitloss_net_position_prints_each_account()
        {
            MyServiceTests.Exec("delete from ldfibs where firmnumber = @F");
            MyServiceTests.Exec("delete from sauda where firmnumber = @F");
            MyServiceTests.Exec("insert into ldfibs (firmnumber, oowncode, fibsacct) values (@F, 'P1', 'Position One'), (@F, 'P2', 'Position Two'), (@F, 'P3', 'Position Three')");
            MyServiceTests.Exec("insert into sauda (firmnumber, oowncode, dtoftran, exchcode, compcode, buysell, quantity, final_rat1) values " +
                 "(@F, 'P1', date '2024-04-02', 'NSE', 'INFY', 'B', 10, 100), (@F, 'P2', date '2024-04-03', 'NSE', 'TCS', 'S', 2, 50), (@F, 'P3', date '2024-05-03', 'NSE', 'TCS', 'S', 2, 50)");
            var loParam = new Model.ModTurnoverSC { tnEntireexchange = 1, tnEntirebooktype = 1, tcExchangecode = "", tcBooktypecode = "", tdStartdate = new DateTime(2024, 4, 1), tdEnddate = new DateTime(2024, 4, 30) };
            string lcType;

            string lcPdf = new SolvoRa.Report.ReportService.MyService().getWinActualprofitloss(loParam, Model.enumReportName.PL_TRAN_NETPOSITION.ToString(), true, out lcType);

            string lcText = ContractsCORPNTests.ReadPdf(lcPdf);
            Assert.Contains("(Position One) Tj", lcText);
            Assert.Contains("(Position Two) Tj", lcText);
            Assert.Contains("(P2) Tj", lcText);
            Assert.DoesNotContain("Position Three", lcText);   // P3 traded after the period
        }

        // Financial statement (getBritevanFinancialstatementPDF, on a numeric firm: the client look-up compares it unquoted, and a
        // session user with its company address): the job reads the SEBI number of the firm's exchange parameters (008's Sebino) and
        // answers the statement's PDF. RptFinLedger prints none of its heading parameters (lbsebinum, Parameter1, p_address).
        [Fact]
        public void FinancialStatement_reads_the_firms_sebi_number_and_answers_the_pdf()
        {
            MyServiceTests.Exec("delete from tblexchangeparameters where cfirmnumber in ('70051', '70052')");
            MyServiceTests.Exec("delete from angelstatement where firmnumber in (70051, 70052)");
            MyServiceTests.Exec("delete from ledger where firmnumber in ('70051', '70052')");
            MyServiceTests.Exec("insert into tblexchangeparameters (cfirmnumber, cexchangecode, csebiregistrationnumber) values ('70052', 'NSE', 'INZ000052'), ('70051', 'NSE', 'INZ000051')");
            MyServiceTests.Exec("insert into angelstatement (firmnumber, cltcode, oldclientcode, openbalsegment) values (70051, 'FS1', 'FS1', 'NSE'), (70052, 'FS2', 'FS2', 'NSE')");
            MyServiceTests.Exec("insert into ledger (firmnumber, oowncode, voucher, dtoftran, damount) values ('70051', 'FS1', 'V1', date '2024-05-02', 100), ('70052', 'FS2', 'V2', date '2024-05-02', 200)");

            byte[] laPdf = new SolvoRa.Report.ReportService.MyService(new modUser { UserName = "ldbo", Password = "ldbo", DataString = "LD", FirmNumber = "70051", FinancialYear = "2024-25", CompanyAddress1 = "", CompanyAddress2 = "" })
                .getBritevanFinancialstatementPDF("FS1", new DateTime(2024, 5, 1), new DateTime(2024, 5, 31), "ldbo", "ldbo", "LD", "70051", "2024-25");

            Assert.StartsWith("%PDF", Encoding.ASCII.GetString(laPdf, 0, 4));
        }

        // Global cash/FO statement (getBritevanGlobalCashfostatementPDF): the client's login row gives the filter "code,dpid,", whose
        // trades (not another client's) go to the data file in Download/data; the PDF is headed with the caller's firm's tblcompany name.
        [Fact]
        public void GlobalCashfostatement_is_headed_with_the_firms_company_name()
        {
            MyServiceTests.Exec("delete from tbluser where cu_firm in ('70061', '70062')");
            MyServiceTests.Exec("delete from sauda where firmnumber = '70061'");
            MyServiceTests.Exec("insert into tbluser (cu_firm, tc_usercode, e_mail, in_entity, tx_dpid) values ('70061', 'GC1', 'GC1', 'GC1', '1201'), ('70062', 'GC1', 'GC2', 'GC2', '1202')");
            MyServiceTests.Exec("insert into tblcompany (firmno, companyname, companyaddress1, companyaddress2) values ('70061', 'Global One Co', 'One Road', 'Pune'), ('70062', 'Global Two Co', 'Two Road', 'Mumbai')");
            MyServiceTests.Exec("insert into sauda (firmnumber, oowncode, dtoftran, exchcode, compcode, buysell, quantity, final_rat1) values ('70061', 'GC1', date '2024-05-02', 'NSE', 'INFY', 'B', 10, 100), ('70061', 'GC9', date '2024-05-02', 'NSE', 'TCS', 'S', 5, 300)");
            string lcFolder = BLL.bllBase.getDownloadPath("", false) + "data/";
            string[] laBefore = Directory.GetFiles(lcFolder, "GlobalTransPlusGl_*.xml");

            byte[] laPdf;
            try { laPdf = new SolvoRa.Report.ReportService.MyService(new modUser { UserName = "ldbo", Password = "ldbo", DataString = "LD", FirmNumber = "70061", FinancialYear = "2024-25" })
                .getBritevanGlobalCashfostatementPDF("GC1", new DateTime(2024, 5, 1), new DateTime(2024, 5, 31), "ldbo", "ldbo", "LD", "70061", "2024-25"); }
            finally { MyServiceTests.Exec("delete from tblcompany where firmno in ('70061', '70062')"); }   // 006's DP jobs read every firm's row

            string lcText = Encoding.GetEncoding(28591).GetString(laPdf);
            Assert.Contains("(Global One Co) Tj", lcText);
            Assert.DoesNotContain("Global Two Co", lcText);
            DataTable loRows = new DataTable();
            loRows.ReadXml(Assert.Single(Directory.GetFiles(lcFolder, "GlobalTransPlusGl_*.xml").Except(laBefore)));
            Assert.Equal(new[] { "GC1" }, loRows.Rows.Cast<DataRow>().Select(r => r["CLIENTCODE"].ToString()));
        }
    }
}

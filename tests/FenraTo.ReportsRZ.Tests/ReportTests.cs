/*
 * Runs the R-to-Z report classes end to end: each test builds in-memory tables or rows, constructs
 * the report with the shared user, sets its parameters and exports a PDF to a unique temp file.
 * The file is read back as raw text and deleted, and the assertions look for strings the report
 * should print or leave out. Table builds every DataSet from string columns. TempFile and
 * ReadAndDelete bracket each export. The bulk deal test also swaps the session file and must
 * restore it afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using FenraTo.Web.Reports;
using Model;
using Xunit;

namespace FenraTo.ReportsRZ.Tests
{
    // Report jobs of FenraTo.Web.Reports R to Z as the services run them: rows in, export, file read back.
    public class ReportTests
    {
        /// <summary>
        /// Shared by every test except the firm 10715 one, which builds its own user. Its
        /// FinancialYear text reappears in the capital gains heading asserted below.
        /// </summary>
        private static readonly modUser goUser = new modUser { FirmNumber = "RZ1", FinancialYear = "2024-2025", CompanyName = "Alpha Broking Ltd", CompanyAddress1 = "1 Main Road", CompanyAddress2 = "Pune", PANNumber = "AAACA1234B" };

        /// <summary>
        /// Columns are added without a type, so each is a string column and row values are stored
        /// as text. Each row array must match the column order and count, and passing no rows gives
        /// an empty table with only its schema.
        /// </summary>
        private static DataTable Table(string tcName, string[] taColumns, params object[][] taRows)
        {
            DataTable loTable = new DataTable(tcName);
            foreach (string lcColumn in taColumns) loTable.Columns.Add(lcColumn);
            foreach (object[] laRow in taRows) loTable.Rows.Add(laRow);
            return loTable;
        }

        private static string TempFile(string tcExt)
        {
            // The "N" GUID format gives 32 hex digits without hyphens, so each export gets its own
            // file name and tests running in parallel cannot overwrite each other's PDF.
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + tcExt);
        }

        private static string ReadAndDelete(string tcFile)
        {
            // The assertions search this raw file text, so they can find only strings the exporter
            // writes readably into the file.
            string lcText = File.ReadAllText(tcFile);
            // The file is deleted before any assertion runs, so a failing assertion still leaves
            // no temp PDF behind.
            File.Delete(tcFile);
            return lcText;
        }

        // ReportProgressDuplexService (finance + demat confirmation): the ledger groups by client, the
        // client's activated segments print below it, and for "BR" with holdings the demat
        // confirmation follows with the compliance officer and footer line of its settings.
        [Fact]
        public void RptFinancePlusDemat_prints_ledger_segments_and_demat_confirmation()
        {
            DataSet loLedger = new DataSet();
            loLedger.Tables.Add(Table("Ledger", new[] { "OOWNCODE" }, new object[] { "C001" }));
            // The second row belongs to C002, which has no ledger row, so its segment text must
            // not print under C001.
            loLedger.Tables.Add(Table("ncsm_Detail", new[] { "ccd", "Exchange", "AgreementSoftDescription", "active_date" },
                new object[] { "C001", "NSE", "Cash Segment", "01-Apr-2024" }, new object[] { "C002", "BSE", "Other Client Segment", "02-Apr-2024" }));
            DataSet loHolding = new DataSet();
            loHolding.Tables.Add(Table("CLIENTMASTER", new[] { "ClientCode" }, new object[] { "C001" }));
            // An empty table with only its schema, so the report finds the table by name without
            // any currency rows.
            loHolding.Tables.Add(Table("CURRENCYMASTER", new[] { "CLIENTCODE" }));
            loHolding.Tables.Add(Table("FIRMMASTER", new[] { "ContactPerson", "E_mailId", "Phone1" }, new object[] { "R. Iyer", "co@alpha.in", "022-5550101" }));
            loHolding.Tables.Add(Table("REPORTSETTINGS", new[] { "CompanyPan", "HDRLINEONE", "FTRLINEONE", "FTRLINETWO", "FTRLINETHREE" },
                new object[] { "AAACA1234B", "Holdings as confirmed", "Footer one", "", "" }));
            loHolding.Tables.Add(Table("cshm_mf", new[] { "ccd" }, new object[] { "C001" }));
            RptFinancePlusDemat loReport = new RptFinancePlusDemat(loLedger, loHolding, "", null, goUser, "", new List<Model.MainReport.AdsReportImage>());
            // "BR" together with the C001 holding row is the case that adds the demat confirmation
            // with its officer and footer line.
            loReport.Parameters["Parameter1"].Value = "BR";
            loReport.AttachDatasource();
            string lcFile = TempFile(".pdf");
            loReport.ExportPdf(lcFile, new FinanceFilterCriteria());
            string lcPdf = ReadAndDelete(lcFile);
            // Both expected and excluded strings are checked, so the test fails whether the
            // grouping drops C001's own segment or lets another client's segment through.
            Assert.Contains("C001", lcPdf);
            Assert.Contains("Cash Segment", lcPdf);
            Assert.DoesNotContain("Other Client Segment", lcPdf);
            Assert.Contains("R. Iyer", lcPdf);
            Assert.Contains("Footer one", lcPdf);
        }

        // ReportProgressDuplexService (ledger of firm 205): with a client code the statement keeps only
        // that client's rows and the footer totals its debits.
        [Fact]
        public void RptFinLedger_Galvinia_filters_the_client_and_totals_debits()
        {
            DataSet loSet = new DataSet();
            loSet.Tables.Add(Table("tblPastActivities", new[] { "AdClientCode", "ClientName" }, new object[] { "C001", "ASHA RAO" }, new object[] { "C002", "OTHER CLIENT" }));
            loSet.Tables.Add(Table("tblClientMultiEmail", new[] { "AdClientCode", "ClientCode" }, new object[] { "C001", "C001" }));
            loSet.Tables.Add(Table("ClientTaxTran", new[] { "PersonCode", "ClientCode", "VDebit", "VCredit" },
                new object[] { "C001", "C001", "100", "0" }, new object[] { "C001", "C001", "250", "0" }, new object[] { "C002", "C002", "999", "0" }));
            loSet.Tables.Add(Table("letblPastActivities", new[] { "FullName", "Email", "FirmTelNo" }, new object[] { "R. Iyer", "co@alpha.in", "022-5550101" }));
            loSet.Tables.Add(Table("tblLogin", new[] { "UserName" }, new object[] { "ldbo" }));
            RptFinLedger_Galvinia loReport = new RptFinLedger_Galvinia(loSet, goUser, null, "FIN_164", null);
            loReport.AttachDatasource();
            // The client code goes into the parameter under its name as it stands; C001 keeps two
            // of the three tax rows.
            loReport.Parameters["ccece819277272959676005d525cfbe8b"].Value = "C001";
            string lcFile = TempFile(".pdf");
            loReport.ExportPdf(lcFile);
            string lcPdf = ReadAndDelete(lcFile);
            // The row holds "ASHA RAO", and the assertion expects the title-case form in the
            // output.
            Assert.Contains("Asha Rao", lcPdf);
            // 100 plus 250 from C001's two debit rows gives 350, printed with two decimals. C002's
            // 999 must appear nowhere, not even as a total.
            Assert.Contains("350.00", lcPdf);
            Assert.DoesNotContain("Other Client", lcPdf);
            Assert.DoesNotContain("999", lcPdf);
        }

        // Firm 10715 prints the ledger amounts in parentheses, " (100)"; the footer still totals them.
        [Fact]
        public void RptFinLedger_Galvinia_totals_the_bracketed_amounts_of_firm_10715()
        {
            DataSet loSet = new DataSet();
            loSet.Tables.Add(Table("tblPastActivities", new[] { "AdClientCode", "ClientName" }, new object[] { "C001", "ASHA RAO" }));
            loSet.Tables.Add(Table("tblClientMultiEmail", new[] { "AdClientCode", "ClientCode" }, new object[] { "C001", "C001" }));
            // Built by hand, unlike the other tables, so VDebit and VCredit are typed double and
            // hold numbers rather than text.
            DataTable loTaxTran = loSet.Tables.Add("ClientTaxTran");
            loTaxTran.Columns.Add("PersonCode"); loTaxTran.Columns.Add("ClientCode");
            loTaxTran.Columns.Add("VDebit", typeof(double)); loTaxTran.Columns.Add("VCredit", typeof(double));
            loTaxTran.Rows.Add("C001", "C001", 100, 0); loTaxTran.Rows.Add("C001", "C001", 250, 0);
            loSet.Tables.Add(Table("letblPastActivities", new[] { "FullName", "Email", "FirmTelNo" }, new object[] { "R. Iyer", "co@alpha.in", "022-5550101" }));
            loSet.Tables.Add(Table("tblLogin", new[] { "UserName" }, new object[] { "ldbo" }));
            // Only the firm number differs in effect from the shared user; it switches the report
            // to its bracketed amounts.
            modUser loUser = new modUser { FirmNumber = "10715", FinancialYear = goUser.FinancialYear, CompanyName = goUser.CompanyName };
            RptFinLedger_Galvinia loReport = new RptFinLedger_Galvinia(loSet, loUser, null, "FIN_164", null);
            loReport.AttachDatasource();
            loReport.Parameters["ccece819277272959676005d525cfbe8b"].Value = "C001";
            string lcFile = TempFile(".pdf");
            loReport.ExportPdf(lcFile);
            // The same 350.00 total as the plain case shows the brackets only change how rows
            // print, not what the footer adds.
            Assert.Contains("350.00", ReadAndDelete(lcFile));
        }

        // ReportProgressDuplexService / MyService (short and long term capital gains): one row per scrip
        // of the client; the heading names the financial year, detailed or up to it.
        [Theory]
        [InlineData("1", "FINANCIAL YEAR: 2024-2025")]
        [InlineData("2", "UP TO FINANCIAL YEAR: 2024-2025")]
        public void ShortLongTermCapitalGains_lists_scrips_under_the_year_heading(string tcDetailed, string tcHeading)
        {
            // Each row fills the profit field that matches its tax status: NSHORTPRLO for "S",
            // NLONGPRLO for "L".
            List<CashSegmentCostPriceSC> loRows = new List<CashSegmentCostPriceSC> {
                new CashSegmentCostPriceSC { CCLIENTCODE = "C001", ScripName = "INFOSYS", ScripTaxStatus = "S", NSHORTPRLO = 1200.5 },
                new CashSegmentCostPriceSC { CCLIENTCODE = "C001", ScripName = "TATA STEEL", ScripTaxStatus = "L", NLONGPRLO = 300 } };
            ShortLongTermCapitalGains loReport = new ShortLongTermCapitalGains(null, loRows, goUser);
            // The InlineData pairs "1" with the year heading and "2" with the up-to-year heading.
            loReport.Parameters["Detailed"].Value = tcDetailed;
            string lcFile = TempFile(".pdf");
            loReport.ExportPdf(lcFile);
            string lcPdf = ReadAndDelete(lcFile);
            Assert.Contains(tcHeading, lcPdf);
            Assert.Contains("INFOSYS", lcPdf);
            // A double of 1200.5 prints as the text "1200.5", so the check holds without padding
            // or rounding.
            Assert.Contains("1200.5", lcPdf);
            Assert.Contains("TATA STEEL", lcPdf);
        }

        // MyService (weekly ledger of the whole client base): the confirmation texts carry the period
        // and reply dates, the compliance block comes from the ComplianceOfficer table.
        [Fact]
        public void RptWeeklyLedgerEntire_fills_period_reply_date_and_compliance()
        {
            DataSet loSet = new DataSet();
            loSet.Tables.Add(Table("LIHEADER", new[] { "LI_NO" }, new object[] { "1" }));
            loSet.Tables.Add(Table("LIENTRY", new[] { "LI_NO" }, new object[] { "1" }));
            loSet.Tables.Add(Table("DISLIP", new[] { "LI_NO", "COM_PAN", "CUSTOM_ONE_1", "CUSTOM_ONE_2", "CUSTOM_ONE_3", "LAST_LINE_1", "LAST_LINE_2", "LAST_LINE_3",
                "LAST_LINE_4", "LAST_LINE_5", "CUSTOM_TWO_1", "CUSTOM_TWO_2", "CUSTOM_TWO_3", "CUSTOM_TWO_4" },
                new object[] { "1", "AAACA1234B", "", "", "", "", "", "", "", "", "", "", "", "" }));
            loSet.Tables.Add(Table("ComplianceOfficer", new[] { "OFFICER_NAME", "EMAIL_ID", "ContactNumbers" }, new object[] { "R. Iyer", "co@alpha.in", "022-5550101" }));
            // These empty tables exist only so the report finds each one by name.
            loSet.Tables.Add(Table("HOLDING", new[] { "LI_NO" }));
            loSet.Tables.Add(Table("BENEFICIARY", new[] { "LI_NO" }));
            loSet.Tables.Add(Table("FIELDS", new[] { "FIELD_1" }));
            // The cast to DataTable makes the null argument pick the constructor overload that
            // takes a table.
            RptWeeklyLedgerEntire loReport = new RptWeeklyLedgerEntire(loSet, (DataTable)null, goUser);
            // cUptoDate fills the period in the confirmation text and cFooterDate the date before
            // which the client must reply.
            loReport.Parameters["cUptoDate"].Value = new DateTime(2026, 3, 31);
            loReport.Parameters["cFooterDate"].Value = new DateTime(2026, 4, 15);
            string lcFile = TempFile(".pdf");
            loReport.ExportPdf(lcFile);
            string lcPdf = ReadAndDelete(lcFile);
            // Parentheses inside a PDF string literal are escaped with a backslash, so the raw
            // text holds "\(Client Copy\)". Both sides format the date with the same pattern under
            // the same culture.
            Assert.Contains("Confirmation of Accounts for the period " + new DateTime(2026, 3, 31).ToString("dd/MM/yyyy") + " \\(Client Copy\\)", lcPdf);
            Assert.Contains("the same to us before " + new DateTime(2026, 4, 15).ToString("dd/MM/yyyy"), lcPdf);
            Assert.Contains("R. Iyer", lcPdf);
            Assert.Contains("Alpha Broking Ltd", lcPdf);
        }
            // ReportProgressDuplexService (weekly ledger of firm 10471): one statement per client of
        // dtClient with its transaction and holding relations; the heading gives the holding date.
        [Fact]
        public void RptWeeklyLedgerEntire_GALVINIA_prints_client_with_holding_date()
        {
            DataSet loSet = new DataSet();
            loSet.Tables.Add(Table("dtClient", new[] { "ClientCode" }, new object[] { "C001" }));
            loSet.Tables.Add(Table("dtSharetrans_Payin", new[] { "ClientCode" }, new object[] { "C001" }));
            loSet.Tables.Add(Table("dtDemat_txn", new[] { "ClientCode", "CompliOffName", "CompliOffMailID", "CompliOffTelNo" }, new object[] { "C001", "R. Iyer", "co@alpha.in", "022-5550101" }));
            loSet.Tables.Add(Table("DtDPPHolding", new[] { "ClientCode" }, new object[] { "C001" }));
            loSet.Tables.Add(Table("DematOverallASon", new[] { "ClientCode" }, new object[] { "C001" }));
            // Table5 and Table6 have no rows, so the statement relies on the other relations
            // alone.
            loSet.Tables.Add(Table("Table5", new[] { "ClientCode" }));
            loSet.Tables.Add(Table("Table6", new[] { "SourceColumn01" }));
            loSet.Tables.Add(Table("DtLetter", new[] { "ComPAN", "ComAddress", "ComTelNo", "ComWebSite", "LastLine1", "LastLine2", "LastLine3", "LastLine4", "LastLine5",
                "DpNoValue", "DpFooter1", "DpFooter2" }, new object[] { "AAACA1234B", "1 Main Road", "", "", "", "", "", "", "", "", "", "" }));
            RptWeeklyLedgerEntire_GALVINIA loReport = new RptWeeklyLedgerEntire_GALVINIA(loSet, new DataTable(), goUser);
            loReport.Parameters["fromDate"].Value = new DateTime(2026, 3, 31);
            loReport.Parameters["toDate"].Value = new DateTime(2026, 3, 1);
            string lcFile = TempFile(".pdf");
            loReport.ExportPdf(lcFile);
            string lcPdf = ReadAndDelete(lcFile);
            // "MMM" gives the month abbreviation of the current culture, and the report is
            // expected to use the same culture, so the strings match. Both headings are expected
            // to show the fromDate value.
            Assert.Contains("Held as on : " + new DateTime(2026, 3, 31).ToString("dd-MMM-yy"), lcPdf);
            Assert.Contains("Statement of Account for the period from " + new DateTime(2026, 3, 31).ToString("dd-MMM-yy"), lcPdf);
            Assert.Contains("Alpha Broking Ltd", lcPdf);
        }

        // Bulk deal list: the saved deal file is read back, the deals print and the page footer
        // counts pages. The report reads the session user, which outside a WCF call comes from
        // CacheControls/UserData.bin; the file holds ours for the call, then what it held before.
        [Fact]
        public void RPTBulkDeal_prints_the_deals_and_the_page_counter()
        {
            // A GUID in the name keeps the deal file unique in the shared download folder.
            string lcName = "bulk" + Guid.NewGuid().ToString("N") + ".xml";
            string lcXml = BLL.bllBase.getDownloadPath("", false) + lcName;
            // WriteSchema stores the table name and column definitions beside the rows, so the
            // file can be read back as the same table.
            Table("Deals", new[] { "StockRef", "maincode", "price" }, new object[] { "INFY", "C001", "1500.25" }).WriteXml(lcXml, XmlWriteMode.WriteSchema);
            string lcSession = AppDomain.CurrentDomain.BaseDirectory + "/CacheControls/UserData.bin";
            // Any existing session bytes are kept so the finally block can put them back.
            byte[] laOld = File.Exists(lcSession) ? File.ReadAllBytes(lcSession) : null;
            Directory.CreateDirectory(Path.GetDirectoryName(lcSession));
            // The shared user is written as the session the report reads outside a WCF call.
            File.WriteAllBytes(lcSession, Serialization.Server.Serialize(goUser));
            string lcPdf;
            try
            {
                RPTBulkDeal loReport = new RPTBulkDeal();
                // Only the bare file name is passed; the test expects the report to find it in the
                // download folder where it was written.
                loReport.Parameters["parameter1"].Value = lcName;
                loReport.Parameters["parameter_Print"].Value = "";
                loReport.Parameters["parameter_Detail3"].Value = "";
                string lcFile = TempFile(".pdf");
                loReport.ExportToPdf(lcFile);
                lcPdf = ReadAndDelete(lcFile);
            }
            finally
            {
                // Runs even when the export throws: earlier session bytes are restored, or the
                // session file is removed if there was none. The deal file is also deleted, so
                // nothing leaks into later tests.
                if (laOld != null) File.WriteAllBytes(lcSession, laOld);
                else File.Delete(lcSession);
                File.Delete(lcXml);
            }
            // The assertions sit after the finally block, so a failed assertion cannot skip the
            // cleanup.
            Assert.Contains("INFY", lcPdf);
            Assert.Contains("1500.25", lcPdf);
            // The single deal row fits on one page, so the footer counter reads page 1 of 1.
            Assert.Contains("Page 1 of 1", lcPdf);
        }
    }
}

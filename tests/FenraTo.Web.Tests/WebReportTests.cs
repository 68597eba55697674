/*
 * Exports report classes to PDF and checks the PDF bytes for the text each report should print.
 * Most tests build a DataSet or DataTable, write it with its schema into the download folder under
 * a fresh name from bllBase, set the report's parameters (the file name among them) and call
 * ExportToPdf. The annexure tests instead fill moRpt and a folder and call Attachmentg, which
 * writes one PDF per group. A static constructor first writes the serialized user the reports
 * read, so it must run before any report is built. Expected values are wrapped in parentheses
 * because PDF literal strings are stored that way.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using BLL;
using FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition;
using Model;
using Xunit;

namespace FenraTo.Web.Tests
{
    public class WebReportTests
    {
        // The reports take their user from the session file AppUser.GetUserObj reads outside a WCF call.
        static WebReportTests()
        {
            // A static constructor runs once, before the first test instance is created, so every
            // report in the class finds this user. File.WriteAllBytes does not create directories,
            // so the CacheControls folder under the base directory must already exist. Any file
            // left by an earlier run is overwritten.
            File.WriteAllBytes(AppDomain.CurrentDomain.BaseDirectory + "/CacheControls/UserData.bin",
                Serialization.Server.Serialize(new modUser { FirmNumber = "F1", ShowRunDate = true, ShowRunTime = false, CompanyName = "Test Broking" }));
        }

        /// <summary>
        /// Saves a DataSet for a report to read and returns the name that goes into its file-name
        /// parameter. XmlWriteMode.WriteSchema embeds the schema, so table names and column types
        /// come back as written when the XML is loaded. The returned name has no extension, while
        /// the file on disk ends in .xml.
        /// </summary>
        private static string WriteXml(DataSet toDs)
        {
            string lcName = bllBase.getFileNameWithoutExt();
            toDs.WriteXml(bllBase.getDownloadPath("", false) + lcName + ".xml", XmlWriteMode.WriteSchema);
            return lcName;
        }

        /// <summary>
        /// Reads the whole PDF as single-byte text, so each byte becomes one character and Contains
        /// can match literal strings such as "(Test Broking)". The checks rely on the report's text
        /// being stored as plain literals in the file.
        /// </summary>
        private static string ReadPdf(string tcFile)
        {
            return Encoding.GetEncoding(28591).GetString(File.ReadAllBytes(tcFile));
        }

        // MyService (net position, option ARBITRAGE): the service writes clients and positions to XML,
        // the report joins each position to its client's name and branch and groups by client.
        [Fact]
        public void ArbitrageCashDerivesSeg_joins_client_names_and_exports()
        {
            DataSet loDs = new DataSet();
            DataTable loClients = loDs.Tables.Add("Clients");
            loClients.Columns.Add("CID");
            loClients.Columns.Add("FIBSACCT");
            loClients.Columns.Add("BRCODE");
            loClients.Rows.Add("C01", "Asha Rao", "BR1");
            loClients.Rows.Add("C02", "Vikram Das", "BR2");
            // Positions carries only the client id. The name and branch columns stay blank, so any
            // name or branch asserted below can only have come from Clients, matched by CCLIENTID
            // against CID.
            DataTable loPos = loDs.Tables.Add("Positions");
            loPos.Columns.Add("CCLIENTID");
            loPos.Columns.Add("CCLIENTNAME");
            loPos.Columns.Add("CBRANCHCODE");
            loPos.Rows.Add("C01", "", "");
            loPos.Rows.Add("C02", "", "");

            ArbitrageCashDerivesSeg report = new ArbitrageCashDerivesSeg();
            report.CustomeParameter.Value = "Client";
            report.pcCompanyName.Value = "Test Broking";
            report.lcFinancialYear.Value = "2024-2025";
            // lcFileName takes the bare name returned by WriteXml, not a path. The report builds
            // the location itself.
            report.lcFileName.Value = WriteXml(loDs);
            string lcPdf = bllBase.getDownloadPath("", false) + Guid.NewGuid() + ".pdf";
            report.ExportToPdf(lcPdf);

            string lcText = ReadPdf(lcPdf);
            Assert.Contains("(Asha Rao)", lcText);
            // The second client's branch shows that the join covered every position, not just the
            // first row.
            Assert.Contains("(BR2)", lcText);
            Assert.Contains("(Test Broking)", lcText);
        }

        // MyService (net position summaries, MyService.NetPosition): the service writes accounts and rows to
        // <name>.xml in the download folder; the report groups the rows by Model and prints each row's columns.
        [Fact]
        public void DerivativeSegGlobalRep_prints_net_position_rows()
        {
            DataSet loDs = new DataSet();
            DataTable loClients = loDs.Tables.Add("Clients");
            loClients.Columns.Add("CID");
            loClients.Columns.Add("FIBSACCT");
            loClients.Columns.Add("BRCODE");
            loClients.Rows.Add("C01", "Asha Rao", "BR1");
            DataTable loRows = loDs.Tables.Add("Rows");
            // Columns added without a type are strings, so the amounts are stored as text. The
            // assertions expect them printed as written, with the trailing zero of 1250.50 and the
            // sign of -75 kept.
            foreach (string lcCol in new[] { "Model", "ClientCode", "ExpoMargin", "CashMargin", "ModelOld", "OrderId", "uQty" }) loRows.Columns.Add(lcCol);
            loRows.Rows.Add("NIFTY FUT", "C01", "1250.50", "300.25", "", "0", "-75");
            string lcName = bllBase.getFileNameWithoutExt();
            // This is the same schema write as WriteXml, but through the overload of
            // getDownloadPath that takes no arguments.
            loDs.WriteXml(bllBase.getDownloadPath() + lcName + ".xml", XmlWriteMode.WriteSchema);

            DerivativeSegGlobalRep report = new DerivativeSegGlobalRep(new modUser { FirmNumber = "F1", CompanyName = "Test Broking" });
            report.CustomeParameter.Value = "FOSUMMARY|OWN|ACC109110070";
            report.pcCompanyName.Value = "Test Broking";
            report.lcFinancialYear.Value = "2024-2025";
            report.lcFileName.Value = lcName;
            string lcPdf = bllBase.getDownloadPath("", false) + Guid.NewGuid() + ".pdf";
            report.ExportToPdf(lcPdf);

            string lcText = ReadPdf(lcPdf);
            Assert.Contains("(NIFTY FUT)", lcText);
            Assert.Contains("(1250.50)", lcText);
            Assert.Contains("(300.25)", lcText);
            Assert.Contains("(-75)", lcText);
            // This is a fixed caption rather than row data. It is expected to appear in the layout
            // this parameter selects.
            Assert.Contains("(% of Unrealised M2M Profit to MTM Loss)", lcText);
        }

        // MyService (cumulative P&L, MyService.NetPosition): accounts and rows from <name>.xml, one group per
        // client, the date range of the request in the criteria line.
        [Fact]
        public void CashSegCumReport_prints_cumulative_rows_and_criteria()
        {
            DataSet loDs = new DataSet();
            DataTable loClients = loDs.Tables.Add("Clients");
            loClients.Columns.Add("CID");
            loClients.Columns.Add("FIBSACCT");
            loClients.Rows.Add("C01", "Asha Rao");
            DataTable loRows = loDs.Tables.Add("Rows");
            loRows.Columns.Add("XGroupCode");
            loRows.Columns.Add("XAccountName");
            loRows.Columns.Add("XGroupDescription");
            // Both rows belong to C01 with different group descriptions. The report should print
            // them as two lines inside one client group.
            loRows.Rows.Add("C01", "Asha Rao", "INFY");
            loRows.Rows.Add("C01", "Asha Rao", "TCS");
            string lcName = bllBase.getFileNameWithoutExt();
            loDs.WriteXml(bllBase.getDownloadPath("") + lcName + ".xml", XmlWriteMode.WriteSchema);

            CashSegCumReport report = new CashSegCumReport(new modUser { FirmNumber = "F1" });
            report.CustomeParameter.Value = "PLCUMSUM|C01|Asha Rao109110070";
            // These dates reach the criteria line. The final assertion rebuilds the expected text
            // from the same values.
            report.hdFromDate.Value = new DateTime(2024, 4, 1);
            report.hdToDate.Value = new DateTime(2025, 3, 31);
            report.pcCompanyName.Value = "Test Broking";
            report.lcFileName.Value = lcName;
            string lcPdf = bllBase.getDownloadPath("", false) + Guid.NewGuid() + ".pdf";
            report.ExportToPdf(lcPdf);

            string lcText = ReadPdf(lcPdf);
            Assert.Contains("(INFY)", lcText);
            Assert.Contains("(TCS)", lcText);
            Assert.Contains("(Asha Rao)", lcText);
            // The expected text is formatted with ToString("dd/MM/yyyy") from the values set on
            // hdFromDate and hdToDate. The check therefore follows that exact pattern, and the
            // captions "From Date : " and " To Date : " must match character for character.
            Assert.Contains("(From Date : " + new DateTime(2024, 4, 1).ToString("dd/MM/yyyy") + " To Date : " + new DateTime(2025, 3, 31).ToString("dd/MM/yyyy") + ")", lcText);
        }

        // MyService (cost basis, MyService.NetPosition), Transaction view: rows grouped by transaction type,
        // opening cost printed with thousands separators and negatives in parentheses.
        [Fact]
        public void CashSegmentCostBasis_prints_transaction_view()
        {
            // A single DataTable named CostBasis rather than a DataSet. Written with its schema,
            // it reads back as a table of that name.
            DataTable loRows = new DataTable("CostBasis");
            foreach (string lcCol in new[] { "ReportingEntity", "TransactionType", "FundDescription", "Borrower", "TransactionDate", "ExDate", "OpeningCost", "Quantity" }) loRows.Columns.Add(lcCol);
            loRows.Rows.Add("Entity A", "BUY", "Growth Fund", "Bank X", "01/04/2024", "05/04/2024", "-1234.5", "10");
            string lcName = bllBase.getFileNameWithoutExt();
            // Saved under the bare name with no .xml extension, unlike the other tests. For the
            // Transaction option the report is expected to read this exact file.
            loRows.WriteXml(bllBase.getDownloadPath("", false) + lcName, XmlWriteMode.WriteSchema);

            CashSegmentCostBasis report = new CashSegmentCostBasis(new modUser { FirmNumber = "F1" });
            // Both the custom parameter and tcOptionType carry the option. The test sets them to
            // the same value.
            report.CustomeParameter.Value = "Transaction";
            report.tcOptionType.Value = "Transaction";
            report.tcFileName.Value = lcName;
            report.pcCompanyName.Value = "Test Broking";
            string lcPdf = bllBase.getDownloadPath("", false) + Guid.NewGuid() + ".pdf";
            report.ExportToPdf(lcPdf);

            string lcText = ReadPdf(lcPdf);
            Assert.Contains("(BUY)", lcText);
            Assert.Contains("(Entity A)", lcText);
            Assert.Contains("(Bank X)", lcText);
            // -1234.5 is expected as "(1,234.5)", with a thousands separator added and the minus
            // sign turned into parentheses. Inside a PDF literal those inner parentheses are
            // escaped with backslashes, and the C# string doubles each backslash, which gives this
            // pattern.
            Assert.Contains("(\\(1,234.5\\))", lcText);
            // The Transaction view heads a column with this caption.
            Assert.Contains("(Trade Date)", lcText);
        }

        // Cost basis with no serialized list: the XML saved under the option-type and extension prefix is read.
        [Fact]
        public void CashSegmentCostBasis_reads_the_prefixed_xml()
        {
            DataTable loRows = new DataTable("CostBasis");
            foreach (string lcCol in new[] { "ReportingEntity", "TransactionType", "OpeningCost" }) loRows.Columns.Add(lcCol);
            loRows.Rows.Add("Entity P", "SELL", "10");
            string lcName = bllBase.getFileNameWithoutExt();
            // The file name is the option type, an underscore, the tcFileExt value, the bare name
            // and ".xml". For example, a name N gives "Interest_PDFN.xml". The report has to
            // compose the same string to find the data.
            loRows.WriteXml(bllBase.getDownloadPath("", false) + "Interest_PDF" + lcName + ".xml", XmlWriteMode.WriteSchema);

            CashSegmentCostBasis report = new CashSegmentCostBasis(new modUser { FirmNumber = "F1" });
            // The chained assignment sets tcOptionType first and then gives CustomeParameter the
            // same "Interest".
            report.CustomeParameter.Value = report.tcOptionType.Value = "Interest";
            report.tcFileExt.Value = "PDF";
            report.tcFileName.Value = lcName;
            string lcPdf = bllBase.getDownloadPath("", false) + Guid.NewGuid() + ".pdf";
            report.ExportToPdf(lcPdf);

            // No other file exists for this name, so finding this row's entity shows the prefixed
            // XML was the one read.
            Assert.Contains("(Entity P)", ReadPdf(lcPdf));
        }

        // ReportProgressDuplexService (bulk annexure): Attachmentg writes each client's annexure letter
        // into the folder, with the UCC line built from the depository parameters.
        [Fact]
        public void DECEMBER200812_OLD_Attachmentg_writes_client_letters()
        {
            // The result is used as a folder and concatenated straight with file names below. This
            // relies on it ending with a path separator.
            string lcFolder = bllBase.getDownloadPath(Guid.NewGuid().ToString());
            FenraTo.Web.DECEMBER200812_OLD report = new FenraTo.Web.DECEMBER200812_OLD(new modUser { FirmNumber = "F1", ShowRunDate = true });
            report.Parameters["CompanyName"].Value = "Test Broking";
            report.Parameters["pDepositryPAN"].Value = "UCC77";
            // The rows come in through moRpt instead of an XML file. Each row's CPANGIR names the
            // PDF written for it.
            report.moRpt = new System.Collections.Generic.List<PDFAnnexure>
            {
                new PDFAnnexure { Id = "1", CCLIENTNAME = "Asha Rao", CPANGIR = "ABCDE1234F" },
                new PDFAnnexure { Id = "2", CCLIENTNAME = "Vikram Das", CPANGIR = "PQRST5678K" }
            };
            report.Folderath = lcFolder;
            // Attachmentg writes the files itself; nothing goes through ExportToPdf.
            report.Attachmentg();

            // One file per client, named after the PAN of the client's row.
            Assert.Equal(2, Directory.GetFiles(lcFolder, "*.pdf").Length);
            // Each client's row yields its own file, named after that row's PAN.
            string lcText = ReadPdf(lcFolder + "ABCDE1234F.pdf");
            Assert.Contains("(Asha Rao)", lcText);
            // The first client's letter must not contain the second client's row, so each file
            // holds only its own client.
            Assert.DoesNotContain("(Vikram Das)", lcText);
            Assert.Contains("(Vikram Das)", ReadPdf(lcFolder + "PQRST5678K.pdf"));
            // Matched without parentheses as part of a longer printed sentence. The sentence
            // carries the pDepositryPAN value.
            Assert.Contains("Client ID UCC77 from", lcText);
            Assert.Contains("(Test Broking)", lcText);
        }

        // ReportProgressDuplexService (R&A annexure): Attachmentg writes each firm's rows; the balance
        // cells split commission less TDS, a nil net going to the second cell.
        [Fact]
        public void RAA_Annexure_Format_Attachmentg_writes_firm_rows_and_balance()
        {
            string lcFolder = bllBase.getDownloadPath(Guid.NewGuid().ToString());
            FenraTo.Web.RAA_Annexure_Format report = new FenraTo.Web.RAA_Annexure_Format(new modUser { FirmNumber = "F1" });
            report.Parameters["CompanyName"].Value = "Test Broking";
            report.Parameters["Filter"].Value = "from C01 to ";
            // Firm 5 has two rows and firm 7 has one. Grouping by FirmNumber should give exactly
            // two files, 5.pdf and 7.pdf.
            report.moRpt = new System.Collections.Generic.List<PDFAnnexure>
            {
                new PDFAnnexure { FirmNumber = 5, CCLIENTCODE = "C01", CCLIENTNAME = "Asha Rao" },
                new PDFAnnexure { FirmNumber = 5, CCLIENTCODE = "C02", CCLIENTNAME = "Vikram Das" },
                new PDFAnnexure { FirmNumber = 7, CCLIENTCODE = "C03", CCLIENTNAME = "Meena Iyer" }
            };
            report.Folderath = lcFolder;
            report.Attachmentg();

            // One file per firm, named after the firm number, holding that firm's rows only.
            Assert.Equal(2, Directory.GetFiles(lcFolder, "*.pdf").Length);
            Assert.Contains("(Meena Iyer)", ReadPdf(lcFolder + "7.pdf"));
            string lcText = ReadPdf(lcFolder + "5.pdf");
            Assert.DoesNotContain("(Meena Iyer)", lcText);
            Assert.Contains("(Asha Rao)", lcText);
            Assert.Contains("(Vikram Das)", lcText);
            // The Filter parameter is printed as given, trailing space included.
            Assert.Contains("(from C01 to )", lcText);
            // No amounts are set on these rows. The balance is expected as a nil value printed
            // with two decimals.
            Assert.Contains("(0.00)", lcText);
        }
        // MyService (cash segment global report, MyService.WAPortfolioPosition): the rows come with the report; the CashSegment
        // type groups them by group code and client and captions the client total.
        [Fact]
        public void CashSegGlobalReport_groups_cash_segment_rows()
        {
            DataSet loDs = new DataSet();
            DataTable loRows = loDs.Tables.Add("Rows");
            foreach (string lcCol in new[] { "SPU_GROUPCODE", "SPU_CLTCODE", "GROUPCODE", "TOCLSCASH" }) loRows.Columns.Add(lcCol);
            // Both rows share group GRP9, so they fall into one group with two clients under it.
            loRows.Rows.Add("GRP9", "C01", "GRP9", "1500.5");
            loRows.Rows.Add("GRP9", "C02", "GRP9", "20");

            // This constructor takes the DataSet directly, so no XML file or file-name parameter
            // is involved.
            CashSegGlobalReport report = new CashSegGlobalReport(loDs, "", null, "2024-2025", new modUser { FirmNumber = "F1" });
            report.CustomeParameter.Value = "CashSegment";
            report.pcCompanyName.Value = "Test Broking";
            string lcPdf = bllBase.getDownloadPath("", false) + Guid.NewGuid() + ".pdf";
            report.ExportToPdf(lcPdf);

            string lcText = ReadPdf(lcPdf);
            Assert.Contains("(GRP9)", lcText);
            Assert.Contains("(C01)", lcText);
            Assert.Contains("(C02)", lcText);
            // Only the end of the caption is matched with its closing parenthesis, because the
            // caption is part of a longer literal.
            Assert.Contains("Total Cash along with MTM of scrip)", lcText);
            Assert.Contains("(Test Broking)", lcText);
        }

        // The StoreWise type heads each store's group with the store's name, ahead of its clients.
        [Fact]
        public void CashSegGlobalReport_heads_store_groups_with_the_store_name()
        {
            DataSet loDs = new DataSet();
            DataTable loRows = loDs.Tables.Add("Rows");
            // There are no group-code columns here. StoreWise groups by SM_NAME.
            foreach (string lcCol in new[] { "SM_NAME", "SPU_CLTCODE", "TOCLSCASH" }) loRows.Columns.Add(lcCol);
            loRows.Rows.Add("STORE1", "C01", "1500.5");
            loRows.Rows.Add("STORE1", "C02", "20");

            CashSegGlobalReport report = new CashSegGlobalReport(loDs, "", null, "2024-2025", new modUser { FirmNumber = "F1" });
            report.CustomeParameter.Value = "StoreWise";
            string lcPdf = bllBase.getDownloadPath("", false) + Guid.NewGuid() + ".pdf";
            report.ExportToPdf(lcPdf);

            string lcText = ReadPdf(lcPdf);
            // IndexOf returns -1 when the text is missing. The first condition therefore requires
            // the store name to be present, and the second requires it to come before the first
            // client.
            Assert.True(lcText.IndexOf("(STORE1)") >= 0 && lcText.IndexOf("(STORE1)") < lcText.IndexOf("(C01)"));
        }

        // MyService (running balance, angle 3): the ledger rows from <download>\<name>_XMDATA are summed
        // to one interest line per branch.
        [Fact]
        public void RunningBalanceRpt_sums_interest_per_branch()
        {
            DataTable loRows = new DataTable("RunningBalance");
            loRows.Columns.Add("Branch");
            loRows.Columns.Add("EntityName");
            // Interest is typed decimal so the branch totals are numeric sums rather than text.
            loRows.Columns.Add("Interest", typeof(decimal));
            loRows.Rows.Add("BR1", "E1", 10.5m);
            loRows.Rows.Add("BR1", "E2", 4.25m);
            loRows.Rows.Add("BR2", "E3", 3m);
            string lcName = bllBase.getFileNameWithoutExt();
            // Written at the download path, a backslash, the name and "_XMDATA", with no
            // extension. The report is given only the bare name in FileName.
            loRows.WriteXml(bllBase.getDownloadPath("", false) + @"\" + lcName + "_XMDATA", XmlWriteMode.WriteSchema);

            SolvoRa.Report.QueryData.ClientwiseDetails.RunningBalanceRpt report = new SolvoRa.Report.QueryData.ClientwiseDetails.RunningBalanceRpt();
            // The criteria object is serialized and Base64-encoded so it fits in a string
            // parameter.
            report.CustomeParameter.Value = Convert.ToBase64String(Serialization.Server.Serialize(new RunningBalanceCriteria { AngleSelection = 3, SortingBy = "Date" }));
            report.FileName.Value = lcName;
            string lcPdf = bllBase.getDownloadPath("", false) + Guid.NewGuid() + ".pdf";
            report.ExportToPdf(lcPdf);

            string lcText = ReadPdf(lcPdf);
            Assert.Contains("(BR1)", lcText);
            // BR1's two rows sum to 10.5 + 4.25 = 14.75. BR2's single row prints as 3, with no
            // decimals added.
            Assert.Contains("(14.75)", lcText);
            Assert.Contains("(3)", lcText);
            // The caption is expected with its leading space.
            Assert.Contains("( Branch Selected)", lcText);
        }
        // MyService (global transactions, MyService.NetPosition): the filter travels serialized in CustomeParameter, the rows
        // in the XML named by FileName; the Trading option groups by client and prints each scrip line.
        [Fact]
        public void GlobalTransaction_prints_trading_rows_per_client()
        {
            DataTable loRows = new DataTable("Transactions");
            foreach (string lcCol in new[] { "CLIENTNUMBER", "TRADEDATE", "SYMBOL", "SERIES" }) loRows.Columns.Add(lcCol);
            loRows.Rows.Add("C01", "01/04/2024", "INFY", "EQ");
            loRows.Rows.Add("C02", "02/04/2024", "TCS", "BE");
            // Here the full path, .xml included, is used, since this report's FileName takes a
            // path rather than a bare name.
            string lcXml = bllBase.getDownloadPath("", false) + bllBase.getFileNameWithoutExt() + ".xml";
            loRows.WriteXml(lcXml, XmlWriteMode.WriteSchema);

            GlobalTransaction report = new GlobalTransaction(new modUser { FirmNumber = "F1", ShowRunDate = true });
            report.CustomeParameter.Value = Convert.ToBase64String(Serialization.Server.Serialize(new CashSegmentClientEntitySC { OptionType = "Trading" }));
            // The path is passed with a trailing comma.
            report.FileName.Value = lcXml + ",";
            report.CompanyName.Value = "Test Broking";
            string lcPdf = bllBase.getDownloadPath("", false) + Guid.NewGuid() + ".pdf";
            report.ExportToPdf(lcPdf);

            string lcText = ReadPdf(lcPdf);
            Assert.Contains("(INFY)", lcText);
            Assert.Contains("(BE)", lcText);
            Assert.Contains("(C02)", lcText);
            // This caption is expected for the Trading option.
            Assert.Contains("(Show Scrip-Wise Details)", lcText);
            Assert.Contains("(Test Broking)", lcText);
        }

        // Option All: each client's date header prints its opening balance under the caption Opening.
        [Fact]
        public void GlobalTransaction_all_prints_opening_balance_as_opening()
        {
            DataTable loRows = new DataTable("Transactions");
            foreach (string lcCol in new[] { "CLIENTNUMBER", "TRADEDATE", "SYMBOL", "SERIES", "OpeningBalance" }) loRows.Columns.Add(lcCol);
            loRows.Rows.Add("C01", "01/04/2024", "INFY", "EQ", "1250.50");
            string lcXml = bllBase.getDownloadPath("", false) + bllBase.getFileNameWithoutExt() + ".xml";
            loRows.WriteXml(lcXml, XmlWriteMode.WriteSchema);

            GlobalTransaction report = new GlobalTransaction(new modUser { FirmNumber = "F1", ShowRunDate = true });
            report.CustomeParameter.Value = Convert.ToBase64String(Serialization.Server.Serialize(new CashSegmentClientEntitySC { OptionType = "All" }));
            report.FileName.Value = lcXml + ",";
            string lcPdf = bllBase.getDownloadPath("", false) + Guid.NewGuid() + ".pdf";
            report.ExportToPdf(lcPdf);

            // In the All option the OpeningBalance column is printed after the caption "Opening:
            // ", as the text written.
            Assert.Contains("(Opening: 1250.50)", ReadPdf(lcPdf));
        }
    }
}

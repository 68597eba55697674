using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Model;
using SolvoRa.Report.ReportService;
using Xunit;

namespace FenraTo.Duplex.Tests
{
    // Duplex jobs (invoices, Dr/Cr differences, contract notes, client bills) as an in-process caller runs them: the
    // service created as the host does, the statuses taken through PDFGenerates, the files the job names read back.
    public class DuplexInvoicesBillsTests
    {
        /// <summary>
        /// The firm number gets a suffix of up to four digits that changes from run to run, so the
        /// firm-scoped files this class writes stay apart from those of an earlier run.
        /// </summary>
        private static readonly modUser goUser = new modUser { DataString = "LDBO", UserName = "ldbo", Password = "ldbo", FirmNumber = "B6" + (Environment.TickCount % 10000), FinancialYear = "2024-2025", CompanyName = "Jobs B Broking", CompanyAddress1 = "1 Bay Rd", CompanyAddress2 = "Pune" };

        static DuplexInvoicesBillsTests()
        {
            // Runs DuplexServiceTests' static constructor before any test here, so its setup is in
            // place even when this class runs alone.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(DuplexServiceTests).TypeHandle);
        }

        // The statuses a job sends, as an in-process caller subscribed to PDFGenerates receives them.
        private static List<ReportStatus> Statuses(ReportProgressDuplexService toService)
        {
            // The list fills while the job runs, so this must be called before the job starts.
            List<ReportStatus> loStatus = new List<ReportStatus>();
            // The event can be raised from worker threads, hence the lock. One event carries a
            // serialized list of statuses, so it is added as a range.
            toService.PDFGenerates += s => { lock (loStatus) loStatus.AddRange((List<ReportStatus>)Serialization.Server.Deserialize(s.ClientDetails)); };
            return loStatus;
        }

        // Jobs that read the session's user: the session file holds ours for the call, then what it held before.
        private static void AsSessionUser(Action toJob)
        {
            string lcFile = AppDomain.CurrentDomain.BaseDirectory + "/CacheControls/UserData.bin";
            // Null means there was no session file, and the finally block then deletes ours
            // instead of restoring one.
            byte[] laOld = File.Exists(lcFile) ? File.ReadAllBytes(lcFile) : null;
            File.WriteAllBytes(lcFile, Serialization.Server.Serialize(goUser));
            // The finally block restores the old file even when the job throws, so later tests see
            // the session they expect.
            try { toJob(); }
            finally
            {
                if (laOld != null) File.WriteAllBytes(lcFile, laOld);
                else File.Delete(lcFile);
            }
        }

        private static string WriteXml(DataTable toTable, string tcName)
        {
            // Jobs find their input files in the download folder, so every input is written there.
            string lcFile = BLL.bllBase.getDownloadPath() + tcName;
            toTable.WriteXml(lcFile, XmlWriteMode.WriteSchema);
            return lcFile;
        }

        // getInvoicenumberPDF: one GST invoice a client of the client file, with that client's invoice lines only.
        [Fact]
        public void Invoices_print_each_clients_own_lines()
        {
            DataTable ldtClients = new DataTable("clients");
            ldtClients.Columns.Add("ICLIENTID");
            ldtClients.Columns.Add("ICLIENTNAME");
            ldtClients.Rows.Add("IV1", "Inv One");
            ldtClients.Rows.Add("IV2", "Inv Two");
            DataSet ldsInvoices = new DataSet("invoices");
            DataTable ldtLines = ldsInvoices.Tables.Add("lines");
            ldtLines.Columns.Add("ICLIENTID");
            ldtLines.Columns.Add("INVOICENO");
            ldtLines.Columns.Add("AMOUNT");
            ldtLines.Rows.Add("IV1", "GST-0101", "118.00");
            ldtLines.Rows.Add("IV2", "GST-0202", "59.00");
            // The firm table has a column but no rows. WriteSchema keeps it in the file anyway.
            ldsInvoices.Tables.Add("firm").Columns.Add("GSTIN");
            string lcInvoices = BLL.bllBase.getDownloadPath() + "h6b_invoices.xml";
            ldsInvoices.WriteXml(lcInvoices, XmlWriteMode.WriteSchema);

            List<ReportStatus> loStatus = null;
            AsSessionUser(() =>
            {
                ReportProgressDuplexService loService = new ReportProgressDuplexService();
                loStatus = Statuses(loService);
                loService.getInvoicenumberPDF(lcInvoices, WriteXml(ldtClients, "h6b_invclients.xml"), 1, false, "ORIGINAL");
            });

            // Statuses come back in the order of the client file.
            Assert.Equal(new[] { "IV1", "IV2" }, loStatus.Select(s => s.ClientID).ToArray());
            // The PDF content is checked as plain text.
            string lcPdf = File.ReadAllText(loStatus[0].FileLocation);
            Assert.Contains("GST-0101", lcPdf);
            Assert.Contains("Jobs B Broking", lcPdf);
            Assert.DoesNotContain("GST-0202", lcPdf);
            foreach (ReportStatus s in loStatus) File.Delete(s.FileLocation);
        }

        // getDrCrDup: one P/L PDF a client of the Dr/Cr difference file (<to date><client>.pdf), reported "Generated";
        // mailed, a client without an e-mail is reported not sent.
        [Fact]
        public void DrCrDifferences_one_pdf_a_client_and_no_mail_without_an_address()
        {
            DataTable ldtLedger = new DataTable("ledger");
            ldtLedger.Columns.Add("RepName");
            ldtLedger.Columns.Add("DRAMOUNT");
            ldtLedger.Columns.Add("CRAMOUNT");
            ldtLedger.Rows.Add("DC1", "1500.75", "0");
            ldtLedger.Rows.Add("DC2", "0", "320.40");
            DataTable ldtClients = new DataTable("clients");
            foreach (string lcCol in new[] { "ClientID", "REPNAME", "CEMAIL", "CEMAILCC", "CEMAILBCC" }) ldtClients.Columns.Add(lcCol);
            ldtClients.Rows.Add("DC1", "Drcr One", "", "", "");
            ldtClients.Rows.Add("DC2", "Drcr Two", "", "", "");
            // The client file is not passed to the job, which finds it by this name in the
            // download folder. The same holds for PRIMINFO.xml below.
            WriteXml(ldtClients, "h6b_NSetBankcli.xml");
            // Only the bare file name is passed; the job resolves it against the download folder.
            string lcLedger = Path.GetFileName(WriteXml(ldtLedger, "h6b_NDrCrDiffRef.xml"));
            DataTable ldtPrim = new DataTable("PRIMINFO");
            ldtPrim.Columns.Add("FirmEmailID");
            ldtPrim.Rows.Add("bo@firm.example");
            WriteXml(ldtPrim, "PRIMINFO.xml");
            DateTime ldTo = new DateTime(2024, 9, 30);

            // CurrentUser is set directly, so no session file is needed here.
            ReportProgressDuplexService loService = new ReportProgressDuplexService { CurrentUser = goUser };
            List<ReportStatus> loStatus = Statuses(loService);
            string lcMail;
            loService.getDrCrDup(lcLedger, "Debit", new DateTime(2024, 9, 1), ldTo, false, out lcMail);

            Assert.Equal(new[] { "DC1", "DC2" }, loStatus.Select(s => s.ClientID).ToArray());
            Assert.All(loStatus, s => Assert.Equal("Generated", s.Status));
            // The name is the to date as yyyyMMdd followed by the client ID: 30 Sep 2024 and DC1
            // give "20240930DC1.pdf".
            Assert.Equal("20240930DC1.pdf", loStatus[0].FileName);
            string lcPdf = File.ReadAllText(loStatus[0].FileLocation);
            Assert.Contains("1500.75", lcPdf);
            Assert.DoesNotContain("320.40", lcPdf);

            // A new service and subscription for the mailed run, so the first run's statuses stay
            // out of this list.
            loService = new ReportProgressDuplexService { CurrentUser = goUser };
            loStatus = Statuses(loService);
            // Both clients have an empty CEMAIL, so with mail on each one is reported NotSent.
            loService.getDrCrDup(lcLedger, "Debit", new DateTime(2024, 9, 1), ldTo, true, out lcMail);
            Assert.All(loStatus, s =>
            {
                Assert.Equal("NotSent", s.Status);
                Assert.Equal("Investor Email Not Found", s.ErrorDescription);
            });
        }
        // GeneratePdf (contract notes): the data set file and the client data files the caller names, one contract note
        // a client, each with its own trades.
        [Fact]
        public void GeneratePdf_prints_each_clients_contract_note()
        {
            List<Model.MainReport.CpmmonContractEntity> loRows = new List<Model.MainReport.CpmmonContractEntity>
            {
                new Model.MainReport.CpmmonContractEntity { TradingCode = "CN1", ClientName = "Cn One", ContractNumber = "CNB1", Exchange = "NSE", SettlementDate = new DateTime(2024, 10, 4), TradeNUmber = "T7001", ScripName = "INFOSYS", BuySellFlag = "B", Quantity = 2, NetRate = "1500.00", GrossRate = "1500.00", NetTotsl = -3000.50 },
                new Model.MainReport.CpmmonContractEntity { TradingCode = "CN2", ClientName = "Cn Two", ContractNumber = "CNB2", Exchange = "NSE", SettlementDate = new DateTime(2024, 10, 4), TradeNUmber = "T7002", ScripName = "WIPRO", BuySellFlag = "S", Quantity = 5, NetRate = "400.00", GrossRate = "400.00", NetTotsl = 1999.00 },
            };
            // The firm number in the name keeps this data file apart between runs.
            string lcDataFile = "h6b_contract_" + goUser.FirmNumber + ".dat";
            File.WriteAllBytes(BLL.bllBase.getDownloadPath() + lcDataFile, Serialization.Server.Serialize(loRows));
            DataSet ldsContract = new DataSet("Contract");
            DataTable ldtFix = ldsContract.Tables.Add("FIXITEMS");
            ldtFix.Columns.Add("DRLabelName1", typeof(double));
            ldtFix.Columns.Add("DRLabelName1_LINENO");
            ldtFix.Rows.Add(1, "1");
            ldsContract.Tables.Add("FPm09_Step10_CompanyEntity").Columns.Add("Usage");
            // Tables[1] is FPm09_Step10_CompanyEntity, added just above.
            ldsContract.Tables[1].Rows.Add("1");
            ldsContract.Tables.Add("lblCompanyInfo").Columns.Add("Company");
            string lcXml = BLL.bllBase.getDownloadPath() + "h6b_contract.xml";
            ldsContract.WriteXml(lcXml, XmlWriteMode.WriteSchema);

            List<ReportStatus> loStatus = null;
            AsSessionUser(() =>
            {
                ReportProgressDuplexService loService = new ReportProgressDuplexService();
                loStatus = Statuses(loService);
                // The date is the rows' settlement day, 4 October 2024, written day first.
                loService.GeneratePdf(lcXml, "04/10/2024", new[] { lcDataFile }, "N", 4, new string[0], "", 0, "NSE", 1, 0, "");
            });

            Assert.Equal(new[] { "CN1", "CN2" }, loStatus.Select(s => s.ClientID).ToArray());
            string lcPdf = File.ReadAllText(loStatus[0].FileLocation);
            Assert.Contains("T7001", lcPdf);
            Assert.DoesNotContain("WIPRO", lcPdf);
            foreach (ReportStatus s in loStatus) File.Delete(s.FileLocation);
        }
        // GenerateClientBillPDF as the web-socket host runs it (PdfGeneratedEvent): a bill a client of the client list file,
        // each announced with the client's code, data file, UCC and brokerages.
        [Fact]
        public void ClientBills_announced_per_client_of_the_list()
        {
            DataTable ldtList = new DataTable("bills");
            foreach (string lcCol in new[] { "OClientcode", "OClientname", "OLoginPassword", "OcontractPRINTNo", "VATFirmMsg", "ODAT_FILE_LOCATION", "OUcc", "OCBuyBrokarage", "OCSellBrokarage", "OMailId" }) ldtList.Columns.Add(lcCol);
            ldtList.Rows.Add("CB1", "Bill One", "pw1", "CB-01", "", "cb1.dat", "U1", "0.10", "0.20", "");
            ldtList.Rows.Add("CB2", "Bill Two", "pw2", "CB-02", "", "cb2.dat", "U2", "0.30", "0.40", "");
            WriteXml(ldtList, "h6b_billclients.xml");

            List<string> loSent = new List<string>();
            AsSessionUser(() =>
            {
                ReportProgressDuplexService loService = new ReportProgressDuplexService(goUser);
                loService.PdfGeneratedEvent += (o, e) =>
                {
                    // Each announcement arrives as UTF-8 bytes of the form code$data file$UCC$buy
                    // brokerage$sell brokerage.
                    lock (loSent) loSent.Add(System.Text.Encoding.UTF8.GetString(e.CurrentReponse));
                    return System.Threading.Tasks.Task.FromResult(0);
                };
                List<string> loClients;
                loService.GenerateClientBillPDF(1, "", 1, "", 0, 0, 0, 1, 0, "", "", "", "", false, "", "", "", "", "", "", 1,
                    new NotionalPrfLossFilterCriteria { TransactionDate = new DateTime(2024, 10, 4) }, "h6b_billclients.xml", new List<GetClientBill>(), "", out loClients);
            });

            // Sorted because this test does not fix the order in which the bills are announced.
            Assert.Equal(new[] { "CB1$cb1.dat$U1$0.10$0.20", "CB2$cb2.dat$U2$0.30$0.40" }, loSent.OrderBy(x => x).ToArray());
        }
    }
}

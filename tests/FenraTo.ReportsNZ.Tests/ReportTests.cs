using System;
using System.Data;
using System.IO;
using FenraTo.Web.Reports;
using FenraTo.Web.Reports.QueryData.ClientwiseDetails.ShareIODemat;
using FenraTo.Web.Reports.QueryData.ClientwiseDetails.Transactions;
using Model;
using Xunit;

namespace FenraTo.ReportsNZ.Tests
{
    // Report jobs of FenraTo.Web.Reports N to Z as the services run them: rows in, export, file read back.
    public class ReportTests
    {
        private static string Export(DevExpress.XtraReports.UI.XtraReport toReport, bool tlXls)
        {
            string lcFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + (tlXls ? ".xls" : ".pdf"));
            if (tlXls) toReport.ExportToXls(lcFile);
            else toReport.ExportToPdf(lcFile);
            string lcText = File.ReadAllText(lcFile);
            File.Delete(lcFile);
            return lcText;
        }

        // rptFinancePlusDemat (finance + demat confirmation, called by the services) puts the client's
        // activated segments into this subreport: the segment rows go in, the sheet holds them.
        [Fact]
        public void RptLedgerSegmentActivate_prints_the_segments_it_is_given()
        {
            DataTable loTable = new DataTable("dtSegActive");
            loTable.Columns.Add("ccd");
            loTable.Columns.Add("Exchange");
            loTable.Columns.Add("AgreementSoftDescription");
            loTable.Columns.Add("active_date");
            loTable.Rows.Add("C001", "NSE", "Cash Segment", "01-Apr-2024");
            loTable.Rows.Add("C001", "BSE", "Derivative Segment", "15-May-2024");
            string lcXls = Export(new RptLedgerSegmentActivate(loTable), true);
            Assert.Contains("Cash Segment", lcXls);
            Assert.Contains("Derivative Segment", lcXls);
            Assert.Contains("15-May-2024", lcXls);
        }
            private static readonly modUser goUser = new modUser { DataString = "LDBO", UserName = "ldbo", Password = "ldbo", FirmNumber = "NZ1", FinancialYear = "2024-2025", CompanyName = "Alpha Broking Ltd", CompanyAddress1 = "1 Main Road", CompanyAddress2 = "Pune" };

        private static DataTable Table(string tcName, string[] taColumns, params object[][] taRows)
        {
            DataTable loTable = new DataTable(tcName);
            foreach (string lcColumn in taColumns) loTable.Columns.Add(lcColumn);
            foreach (object[] laRow in taRows) loTable.Rows.Add(laRow);
            return loTable;
        }

        // ReportProgressDuplexService (MTF pledge invocation): the header joins the fixed heading and
        // the date, the company lines come from the user.
        [Fact]
        public void SebiPLMTF_prints_heading_with_date_and_company()
        {
            DataSet loSet = new DataSet();
            loSet.Tables.Add(Table("TransFilters", new[] { "ClientCode", "PANNo" }, new object[] { "C001", "ABCDE1234F" }));
            loSet.Tables.Add(Table("TransBankDetTable", new[] { "clCompID", "Active" }, new object[] { "C001", "1" }, new object[] { "C001", "0" }));
            SebiPLMTF loReport = new SebiPLMTF(loSet, null, goUser);
            loReport.Parameters["Fixed_Header_MTF"].Value = "Pledge - Invocation Details";
            loReport.Parameters["Parameter8"].Value = "01-Apr-2024";
            string lcXls = Export(loReport, true);
            Assert.Contains("Pledge - Invocation Details 01-Apr-2024", lcXls);
            Assert.Contains("Alpha Broking Ltd", lcXls);
            Assert.Contains("1 Main Road", lcXls);
        }

        // ReportProgressDuplexService (MTF pledge invocation, export option): one PDF per client under Mail/<trade date>;
        // a client code stored with trailing spaces is still exported, and so is the next client.
        [Fact]
        public void SebiPLMTF_attachment_writes_each_clients_pdf()
        {
            DataSet loSet = new DataSet();
            loSet.Tables.Add(Table("TransFilters", new[] { "ClientCode", "PANNo" }, new object[] { "C001  ", "ABCDE1234F" }, new object[] { "C002", "ABCDE1234G" }));
            loSet.Tables.Add(Table("TransBankDetTable", new[] { "clCompID", "Active" }, new object[] { "C001", "1" }));
            string lcTrans = Guid.NewGuid().ToString("N");
            string lcDir = Path.Combine(BLL.bllBase.getDownloadPath("", false), "Mail", lcTrans);
            Directory.CreateDirectory(lcDir);
            SebiPLMTF loReport = new SebiPLMTF(loSet, null, goUser) { FinalDs = loSet, lcdtTrans = lcTrans };
            loReport.Attachment();
            Assert.True(File.Exists(Path.Combine(lcDir, "C001.pdf")));
            Assert.True(File.Exists(Path.Combine(lcDir, "C002.pdf")));
        }

        // ReportProgressDuplexService (pool demat confirmation): period line, compliance details and
        // the company's header/footer lines come from the statement's tables; a single client hides
        // the signature block, "All" keeps it.
        [Theory]
        [InlineData("All", true)]
        [InlineData("C001", false)]
        public void PoolDematConf_fills_period_compliance_and_footer(string tcClient, bool tlPanShown)
        {
            DataSet loSet = new DataSet();
            loSet.Tables.Add(Table("tbl_DPBO", new[] { "DPBO_ID", "Client_Code" }, new object[] { "1", "C001" }));
            loSet.Tables.Add(Table("tbl_DPBO_Detail", new[] { "DPBO_Ref_ID" }, new object[] { "1" }));
            loSet.Tables.Add(Table("tbl_UserDetails", new[] { "ComplianceOfficer", "ComplianceEmailId", "ComplianceContact" }, new object[] { "R. Iyer", "co@alpha.in", "022-5550101" }));
            loSet.Tables.Add(Table("tbl_Company", new[] { "PAN_No", "Header_Line", "Footer_Line1", "Footer_Line2", "Footer_Line3" }, new object[] { "AAACA1234B", "Holdings as confirmed", "Line one", "Line two", "Line three" }));
            loSet.Relations.Add("tbl_DPBO_ID", loSet.Tables["tbl_DPBO"].Columns["DPBO_ID"], loSet.Tables["tbl_DPBO_Detail"].Columns["DPBO_Ref_ID"]);
            PoolDematConf loReport = new PoolDematConf(loSet, "", goUser);
            loReport.Parameters["p_dt_start_date"].Value = new DateTime(2024, 4, 1);
            loReport.Parameters["p_dt_end_date"].Value = new DateTime(2024, 6, 30);
            loReport.Parameters["rstCompanyName"].Value = "Alpha Broking Ltd";
            loReport.Parameters["param_sClientCode"].Value = tcClient;
            string lcXls = Export(loReport, true);
            Assert.Contains("Period From01/04/2024 To 30/06/2024 as on", lcXls);
            Assert.Contains("R. Iyer", lcXls);
            Assert.Contains("Holdings as confirmed", lcXls);
            Assert.Contains("Line two", lcXls);
            Assert.Equal(tlPanShown, lcXls.Contains("AAACA1234B"));
        }

        // MyService (share in/out demat): the rows come from the saved rows file, grouped by client
        // and issuer; the detail line marks net-off rows as securities, others as physical.
        [Fact]
        public void ShareIODematRpt_reads_saved_rows_grouped_by_client()
        {
            string lcName = "nz" + Guid.NewGuid().ToString("N");
            DataTable loRows = Table("Rows", new[] { "CLIENTID", "NAME1", "CltCode", "ClientCode", "Issuer2", "ISIN2", "EntryBy", "PrflPhy", "SecConverted" },
                new object[] { "1201", "Meera Shah", "C001", "C001", "Tata Steel", "INE081A01020", "By Receipt", "netoff", "x" });
            // In the download folder, where GetShareIOReportName writes it.
            string lcFile = BLL.bllBase.getDownloadPath("") + lcName + ".xml";
            loRows.WriteXml(lcFile, XmlWriteMode.WriteSchema);
            ShareIODematRpt loReport = new ShareIODematRpt(null, goUser);
            loReport.CustomeParameter.Value = Convert.ToBase64String(Serialization.Server.Serialize(new NotionalPrfLossFilterCriteria { FormType = FormTypeName.Clientwise, PageSkipPerClient = 1 }));
            loReport.FileName.Value = lcName + ".xml";
            loReport.CompanyName.Value = "Alpha Broking Ltd";
            string lcXls = Export(loReport, true);
            File.Delete(lcFile);
            Assert.Contains("Meera Shah", lcXls);
            Assert.Contains("INE081A01020", lcXls);
            Assert.Contains("By Receipt", lcXls);
            Assert.Contains("Sec", lcXls);
            Assert.Contains("Phy", lcXls);
            Assert.Contains("Alpha Broking Ltd", lcXls);
        }
            // LDMobClientService / MyService (client span margin): the listing is read from the saved file
        // in the download folder; a file with account classes prints the degraded listing with class
        // columns, any other file the company listing with stream number and account type.
        [Theory]
        [InlineData("Acct_class_desc", "CME CLEARING DEGRADED LISTING", "Acct Name")]
        [InlineData("Passthru_Nbr", "CME CLEARING COMPANY LISTING", "Stream Number")]
        public void SpanMarginClientRpt_lists_the_saved_accounts(string tcColumn, string tcTitle, string tcCaption)
        {
            string lcName = "span" + Guid.NewGuid().ToString("N") + ".xml";
            DataTable loRows = Table("SpanMarginClient", new[] { tcColumn, "Acct_type_desc" }, new object[] { "ACC-7781", "House" });
            string lcFile = BLL.bllBase.getDownloadPath("") + lcName;
            loRows.WriteXml(lcFile, XmlWriteMode.WriteSchema);
            SpanMarginClientRpt loReport = new SpanMarginClientRpt(null, goUser);
            loReport.Parameters["strFullFilePath"].Value = lcName;
            string lcXls = Export(loReport, true);
            File.Delete(lcFile);
            Assert.Contains(tcTitle, lcXls);
            Assert.Contains(tcCaption, lcXls);
            Assert.Contains("ACC-7781", lcXls);
            Assert.Equal(tcColumn == "Passthru_Nbr", lcXls.Contains("House"));
            Assert.Contains("Alpha Broking Ltd", lcXls);
        }
            // MyService / ReportProgressDuplexService (cash short and long term capital gains summary):
        // the cost price rows print one line per client under the company heading.
        [Fact]
        public void ShortLongTermSummRpt_lists_the_cost_price_rows()
        {
            var loRows = new System.Collections.Generic.List<CashSegmentCostPriceSC> {
                new CashSegmentCostPriceSC { CCLIENTCODE = "C001", CCLIENTNAME = "Meera Shah" },
                new CashSegmentCostPriceSC { CCLIENTCODE = "C002", CCLIENTNAME = "Ravi Kumar" } };
            ShortLongTermSummRpt loReport = new ShortLongTermSummRpt(null, loRows, goUser);
            loReport.Parameters["SEGMENT"].Value = "ALL";
            string lcXls = Export(loReport, true);
            Assert.Contains("Alpha Broking Ltd", lcXls);
            Assert.Contains("Meera Shah", lcXls);
            Assert.Contains("C002", lcXls);
        }
        // LDMobClientService (voucher print): a sales voucher groups its lines by voucher and ledger,
        // numbers the ledgers and shows each line's narration details.
        [Fact]
        public void VoucherPrint_prints_a_sales_voucher()
        {
            DataTable loRows = Table("Vousave", new[] { "MaNewPage", "BAName", "SalesAH", "MaDetail1", "MaDetail2", "MaDetail3", "MaDetail4" },
                new object[] { "V1", "Sales", "Sales Account", "Ref 42", "", "", "" },
                new object[] { "V1", "Tax", "Output GST", "", "", "", "" });
            VoucherPrint loReport = new VoucherPrint(loRows, "", null, "2024-2025");
            loReport.Parameters["cpVouType"].Value = "S";
            loReport.Parameters["cpBifurcation"].Value = "First";
            string lcXls = Export(loReport, true);
            Assert.Contains("Invoice No.", lcXls);
            Assert.Contains("Total Sales", lcXls);
            Assert.Contains("Output GST", lcXls);
            Assert.Contains("Ref 42", lcXls);
            Assert.Contains(">2<", lcXls);
        }
            // MyService / ReportProgressDuplexService (stock register): the saved register file's columns
        // are renamed to the register's own, the company lines come from its second table, the
        // address joins street, block and unit, and an unregistered row drops its registration date.
        [Fact]
        public void RptStockReg_prints_the_saved_register()
        {
            string lcName = "stk" + Guid.NewGuid().ToString("N") + ".xml";
            DataSet loSet = new DataSet();
            loSet.Tables.Add(Table("Reg", new[] { "Office", "Reg", "TypeMk", "TypeMdl", "termnumber", "csfc", "SerialNumber", "Address3", "assetnumber", "revregdate", "olddate" },
                new object[] { "Pune", "REG-501", "Acme", "X200", "T9", "NOT REGISTERED", "12 MG Road", "Block B", "4", "01/02/2024", "Old desc" }));
            loSet.Tables.Add(Table("Company", new[] { "Name", "A1", "A2", "A3", "A4", "Tel", "Fax", "Mail", "Web", "UTel", "UMail" },
                new object[] { "Alpha Registry", "1 Main Road", "Camp", "Pune", "", "020-1", "020-9", "a@b.in", "", "", "" }));
            string lcFile = BLL.bllBase.getDownloadPath("", false) + lcName;
            loSet.WriteXml(lcFile, XmlWriteMode.WriteSchema);
            RptStockReg loReport = new RptStockReg(goUser, null, "");
            loReport.Parameters["ExportResultUrl"].Value = lcName;
            string lcXls = Export(loReport, true);
            File.Delete(lcFile);
            Assert.Contains("Alpha Registry", lcXls);
            Assert.Contains("1 Main Road, Camp, Pune", lcXls);
            Assert.Contains("Fax : 020-9", lcXls);
            Assert.Contains("REG-501", lcXls);
            Assert.Contains("12 MG Road,Block B  4", lcXls);
            Assert.DoesNotContain("01/02/2024", lcXls);
        }
            // ReportProgressDuplexService (quarterly SEBI statement of accounts): one PDF per client file,
        // named by the account code it carries; a file already there is kept.
        [Fact]
        public void QtrSEBIRptFinLedger_writes_one_statement_per_client()
        {
            string lcFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(lcFolder);
            File.WriteAllText(lcFolder + "AC02d.pdf", "kept");
            QtrSEBIRptFinLedger loReport = new QtrSEBIRptFinLedger(goUser, null);
            loReport.Folderath = lcFolder;
            loReport.loClient = new System.Collections.Generic.List<PDFAnnexure> { new PDFAnnexure { cFileName = "F1" }, new PDFAnnexure { cFileName = "F2" } };
            loReport.loFinPDF = new System.Collections.Generic.List<PDFqfoFin> { new PDFqfoFin { OOWNCODE = "AC01 ", cFileName = "F1" }, new PDFqfoFin { OOWNCODE = "AC02", cFileName = "F2" } };
            loReport.Attachmentg();
            string lcPdf = File.ReadAllText(lcFolder + "AC01d.pdf");
            string lcKept = File.ReadAllText(lcFolder + "AC02d.pdf");
            Directory.Delete(lcFolder, true);
            Assert.Contains("AC01", lcPdf);
            Assert.Equal("kept", lcKept);
        }

        // ReportProgressDuplexService (transaction statement per client): the client's rows are given,
        // the EPCA form sets its heading and groups by clearing member.
        [Fact]
        public void TransactionReport_prints_the_clients_rows_by_clearing_member()
        {
            DataTable loRows = Table("Rows", new[] { "TITLE", "clmemno", "allocationdate", "Alloc_DateAD", "accno", "accname", "DealerOrCustomerCode", "Clearing" },
                new object[] { "Member One", "CM0042", "01-Apr-2024", "2024-04-01", "C001", "Meera Shah", "D1", "ICCL Clearing" });
            TransactionReport loReport = new TransactionReport(loRows) { CurrentUser = goUser };
            loReport.CustomeParameter.Value = Convert.ToBase64String(Serialization.Server.Serialize(new NotionalPrfLossFilterCriteria { FormType = FormTypeName.ForEPCA }));
            loReport.FileName.Value = string.Empty;
            string lcXls = Export(loReport, true);
            Assert.Contains("CBOT (Remote Clearing Members) dmibiob", lcXls);
            Assert.Contains("CM0042", lcXls);
            Assert.Contains("ICCL Clearing", lcXls);
        }

        // MyService.FinancialStatementShareIO.svc (SEBI ledger) and the duplex service: the firm's header, footer and PAN come
        // from tblLDAdmin; a blank header falls back to the fixed wording.
        [Fact]
        public void RptFinLedger_prints_header_and_pan_from_the_admin_row()
        {
            DataSet loSet = new DataSet();
            loSet.Tables.Add(Table("tblMasterVoucher", new[] { "EntryID" }, new object[] { "E1" }));
            loSet.Tables.Add(Table("tblLDAdmin", new[] { "TaxNumber", "Header1", "Header2", "Header3", "Message1", "Message2", "Message3", "Message4", "Message5" },
                new object[] { "AAACA1234B", "Ledger of NZ", " ", "", "Write to nz@alpha", "", "", "", "" }));
            string lcXls = Export(new RptFinLedger(loSet, goUser, null, "", null), true);
            Assert.Contains("Ledger of NZ", lcXls);
            Assert.Contains("Periodic update of application progress", lcXls);
            Assert.Contains("Write to nz@alpha", lcXls);
            Assert.Contains("PAN NUMBER : AAACA1234B", lcXls);
        }

        // ReportProgressDuplexService.WeeklyLedgerExport (weekly ledger, one account): the period end the service sets
        // heads the confirmation lines; the all-accounts heading replaces the letterhead (detail layout).
        [Fact]
        public void RptWeeklyLedger_heads_the_confirmation_with_the_period_end()
        {
            DataSet loSet = new DataSet();
            loSet.Tables.Add(Table("act_mst", new[] { "StrHoldAcNo", "dpid" }, new object[] { "H1", "IN300123" }));
            loSet.Tables.Add(Table("company_mst", new[] { "PANNO", "letterheadline1", "letterheadline2", "letterheadline3", "lastline1", "lastline2", "lastline3", "lastline4", "lastline5", "heading1", "heading2", "FootNote1", "FootNote2" },
                new object[] { "AAACA1234B", "", "", "", "", "", "", "", "", "", "", "", "" }));
            for (int lnTable = 2; lnTable < 7; lnTable++) loSet.Tables.Add(new DataTable("t" + lnTable));
            RptWeeklyLedger loReport = new RptWeeklyLedger(loSet, new DataTable(), goUser);
            loReport.Parameters["enddate"].Value = new DateTime(2024, 3, 31);
            loReport.Parameters["pcDetail"].Value = true;
            string lcXls = Export(loReport, true);
            Assert.Contains("ALL ACCOUNTS", lcXls);
            string lcEnd = new DateTime(2024, 3, 31).ToString("dd/MM/yyyy");
            Assert.Contains("Confirmation of Account or " + lcEnd + "-Debit(Receipt", lcXls);
            Assert.Contains("Confirmation of Account or " + lcEnd + "-Credit(Delivery", lcXls);
        }

        // POA to NBFC beneficiary letter (rows saved in the download folder): the header's Name row gives the
        // beneficiary's name. The report reads the session user from CacheControls/UserData.bin, as RPTBulkDeal's test does.
        [Fact]
        public void RptPOAtoNBFCBeneficiary_names_the_beneficiary_in_the_header()
        {
            string lcName = "poa" + Guid.NewGuid().ToString("N") + ".xml";
            string lcXml = BLL.bllBase.getDownloadPath("", false) + lcName;
            Table("Rows", new[] { "SERIAL", "DPID", "CLIENTID", "CINTADDRESS1", "CINTADDRESS2", "CINTSTATE", "Field2", "Field3", "Field5", "TRATRX", "Field7" },
                new object[] { "1", "IN300123", "1201", "12 MG Road", "Camp", "Maharashtra", "C001", "INFOSYS", "Meera Shah", "10", "" }).WriteXml(lcXml, XmlWriteMode.WriteSchema);
            string lcSession = AppDomain.CurrentDomain.BaseDirectory + "/CacheControls/UserData.bin";
            byte[] laOld = File.Exists(lcSession) ? File.ReadAllBytes(lcSession) : null;
            Directory.CreateDirectory(Path.GetDirectoryName(lcSession));
            File.WriteAllBytes(lcSession, Serialization.Server.Serialize(goUser));
            string lcXls;
            try
            {
                var loReport = new FenraTo.Web.Reports.QueryData.Dp_Pool_Details.RptPOAtoNBFCBeneficiary();
                loReport.Parameters["parMemberCode"].Value = lcName;
                lcXls = Export(loReport, true);
            }
            finally
            {
                if (laOld != null) File.WriteAllBytes(lcSession, laOld);
                else File.Delete(lcSession);
                File.Delete(lcXml);
            }
            Assert.Contains(">Name</Data></Cell><Cell><Data ss:Type=\"String\">:</Data></Cell><Cell><Data ss:Type=\"String\">Meera Shah<", lcXls);
        }

        // ReportProgressDuplexService (ledger PDF per client, RptFinLedgerDTLS.ExportSinglePdf): a client whose PDF cannot be
        // written (its folder is missing) is reported as failed. The client's bookmark is put on the detail band.
        [Fact]
        public void RptFinLedgerDTLS_reports_a_client_whose_pdf_is_not_written_as_failed()
        {
            RptFinLedgerDTLS loReport = new RptFinLedgerDTLS(new DataSet(), goUser, null, "18");
            System.Linq.Enumerable.First(System.Linq.Enumerable.OfType<DevExpress.XtraReports.UI.DetailBand>(loReport.Bands)).Bookmark = "C001";
            loReport.Parameters["ToDate"].Value = new DateTime(2024, 3, 31);
            System.Collections.Generic.List<ReportStatus> loStatus = null;
            loReport.PDFGenerates += toStatus => loStatus = (System.Collections.Generic.List<ReportStatus>)Serialization.Server.Deserialize(toStatus.ClientDetails);
            System.Collections.Generic.List<string> loFiles;
            string lcFile;
            loReport.ExportSinglePdf(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "led.pdf"), "", out loFiles, out lcFile);
            Assert.Equal("Failed", loStatus[0].Status);
        }

        // MyService (actual profit/loss by transaction segment, MyService.RunningBalanceArbitrage.cs/MyService.WAGlobalProfitLoss.cs): the rows the service wrote to
        // <download>/<name>.xml.gz are read back; the heading carries the user's company and financial year.
        [Fact]
        public void ProLossTransSegmentRpt_reads_the_segment_rows_and_prints_the_heading()
        {
            string lcName = BLL.bllBase.getFileNameWithoutExt();
            DataTable loRows = new DataTable("tmp_TransSegment");
            loRows.Columns.Add("Bucket");
            loRows.Columns.Add("SubBucket");
            loRows.Rows.Add("Equity", "Other");
            loRows.WriteXml(BLL.bllBase.getDownloadPath("", false) + lcName + ".xml.gz", XmlWriteMode.WriteSchema);

            ProLossTransSegmentRpt loReport = new ProLossTransSegmentRpt(null, new modUser { FirmNumber = "NZ1", FinancialYear = "2024-2025", CompanyName = "Alpha Broking Ltd" });
            loReport.Parameters["pGroupBy"].Value = "Client,0";
            loReport.Parameters["SourceFileName"].Value = lcName;
            string lcPdf = Export(loReport, false);
            Assert.Contains("(Alpha Broking Ltd)", lcPdf);
            Assert.Contains("(For the period ending 2024-2025)", lcPdf);
        }
    }
}

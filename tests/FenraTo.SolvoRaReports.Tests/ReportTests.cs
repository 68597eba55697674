using System;
using System.Data;
using System.IO;
using Model;
using SolvoRa.Report.Report.Master.ClientMaster;
using SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard;
using SolvoRa.Report.Report.QueryData.ClientwiseDetails.GlobalReports;
using Xunit;

namespace FenraTo.SolvoRaReports.Tests
{
    // SolvoRa report jobs as the services run them: rows in, export, file read back.
    public class ReportTests
    {
        private static readonly modUser goUser = new modUser { FirmNumber = "T1", CompanyName = "Test Broking Ltd", FinancialYear = "2024-2025", ShowRunDate = true, ShowRunTime = true };

        static ReportTests()
        {
            // The host's base directory (the web root) ends with a separator, and the reports append folder names to it; the runner's does not.
            var loSetup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(AppDomain.CurrentDomain);
            loSetup.ApplicationBase = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/";
        }

        internal static string Export(DevExpress.XtraReports.UI.XtraReport toReport, bool tlXls = false)
        {
            string lcFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + (tlXls ? ".xls" : ".pdf"));
            if (tlXls) toReport.ExportToXls(lcFile);
            else toReport.ExportToPdf(lcFile);
            string lcText = File.ReadAllText(lcFile);
            File.Delete(lcFile);
            return lcText;
        }

        // MyService (client master, branch shift letters): the letter rows go in as the XML file the
        // FileName parameter names in the download folder; each letter prints the client's address
        // block and the segment line the report builds.
        [Fact]
        public void GalvetroBranchShiftLetter_prints_one_letter_per_client()
        {
            DataTable loTable = new DataTable("Letter");
            foreach (string lcCol in new[] { "NewAddress1", "NewAddress2", "NewAddress3", "NewAddress4", "NewCity", "NewPinCode", "SegmentDesc", "BanglColbal1", "BanglColBal2", "BanglColBal3" })
                loTable.Columns.Add(lcCol);
            loTable.Rows.Add("12 Hill Road", "", "Andheri", "", "Mumbai", "400053", "Equity Cash", "Flat 4", "MG Road", "Pune");
            loTable.Rows.Add("7 Lake View", "Block B", "", "", "Chennai", "600001", "Derivatives", "House 9", "Anna Salai", "Chennai");
            string lcName = "Letter_" + Guid.NewGuid().ToString("N") + ".xml";
            loTable.WriteXml(BLL.bllBase.getDownloadPath() + lcName, XmlWriteMode.WriteSchema);

            GalvetroBranchShiftLetter loRpt = new GalvetroBranchShiftLetter();
            loRpt.CurrentUser = goUser;
            loRpt.FileName.Value = lcName;
            loRpt.FirmName.Value = goUser.CompanyName;
            string lcPdf = Export(loRpt, false);

            Assert.Contains("DESCRIPTION: Equity Cash", lcPdf);
            Assert.Contains("DESCRIPTION: Derivatives", lcPdf);
            Assert.Contains("12 Hill Road", lcPdf);
            Assert.Contains("Andheri", lcPdf);
        }

        // ClsLDMobClient (mobile holding statement): the holding rows go in as the data set's
        // "HoldingStatement" table; the report groups them by BOID, then DPID, and prints the
        // address and date parameters in the header.
        [Fact]
        public void CDSLHoldingStatementRpt_groups_holdings_by_boid()
        {
            DataSet loDs = new DataSet("dsClone");
            DataTable loTable = loDs.Tables.Add("HoldingStatement");
            loTable.Columns.Add("BOID");
            loTable.Columns.Add("DPID");
            loTable.Rows.Add("1201090000012345", "12010900");
            loTable.Rows.Add("1201090000067890", "12010900");
            CDSLHoldingStatementRpt loRpt = new CDSLHoldingStatementRpt(loDs, goUser);
            loRpt.DataMember = "HoldingStatement";
            loRpt.Parameters["pCompanyName"].Value = goUser.CompanyName;
            loRpt.Parameters["Address"].Value = "12 Hill Road, Mumbai";
            loRpt.Parameters["Date"].Value = "31/03/2025";
            string lcPdf = Export(loRpt, false);

            Assert.Contains("1201090000012345", lcPdf);
            Assert.Contains("1201090000067890", lcPdf);
            Assert.Contains("12 Hill Road, Mumbai", lcPdf);
        }

        // MyService (global delivery of shares): the criteria travel Base64-serialised in
        // CustomeParameter and the rows as an XML file in xmls/; a demat run heads the sales columns
        // and groups the rows by exchange/segment.
        [Fact]
        public void GlobalDeliverySharesRpt_prints_demat_delivery_rows()
        {
            DataTable loTable = new DataTable("Delivery");
            string[] laCols = { "colCCode", "colBCode", "colDmatCode", "colAp", "colFather", "Id", "colCode", "colDpType", "colSegment", "colQty",
                "colRate", "colAmt", "colTDate", "SubGroup", "Details", "NetPositions", "colSName", "c17", "c18", "c19", "c20", "c21", "colName",
                "c23", "c24", "c25", "c26", "c27", "col5", "colISIN" };
            foreach (string lcCol in laCols) loTable.Columns.Add(lcCol);
            object[] laRow = new object[laCols.Length];
            for (int i = 0; i < laRow.Length; i++) laRow[i] = "0";
            laRow[0] = "NSE";
            laRow[5] = "1";
            laRow[6] = "C01";
            laRow[9] = "150";
            laRow[11] = "22500.50";
            laRow[12] = "2025-03-31";
            laRow[13] = "NSE CASH";
            laRow[16] = "Infosys Ltd";
            laRow[22] = "Asha Rao";
            loTable.Rows.Add(laRow);
            string lcName = Guid.NewGuid().ToString("N");
            loTable.WriteXml(AppDomain.CurrentDomain.BaseDirectory + "xmls/" + lcName + ".xml", XmlWriteMode.WriteSchema);

            GlobalDeliverySharesRpt loRpt = new GlobalDeliverySharesRpt(goUser);
            loRpt.CustomeParameter.Value = Convert.ToBase64String(Serialization.Server.Serialize(new UltimateStatusDeliveryCriteria { FormType = FormTypeName.Demat }));
            loRpt.lcFileName.Value = lcName;
            string lcPdf = Export(loRpt, false);

            Assert.Contains("Sales Value / Trade", lcPdf);
            Assert.Contains("Asha Rao", lcPdf);
            Assert.Contains("Infosys Ltd", lcPdf);
            Assert.Contains("NSE", lcPdf);
        }
        // ReportProgressDuplexService (portfolio PDF): the sections come as one XML data set whose
        // tables stand in a fixed order (portfolio, ELM, bill age, VAR, F&O bill, cash bill, open
        // trade, exchange-wise, MTM, gross, top five); only sections with rows print.
        [Fact]
        public void CashDerFinPortfolioRpt_prints_gross_and_top_five_sections()
        {
            DataSet loDs = new DataSet("Portfolio");
            for (int i = 0; i < 11; i++)
            {
                DataTable loTable = loDs.Tables.Add("T" + i);
                loTable.Columns.Add("Column");
                loTable.Columns.Add("Column1");
                foreach (string lcCol in new[] { "Column2", "Column3", "Column4", "Column5" }) loTable.Columns.Add(lcCol, typeof(decimal));
            }
            loDs.Tables[9].Rows.Add("", "", 125000.5m, 2500m, 0m, -300.25m);
            loDs.Tables[10].Rows.Add("+", "Reliance", 0m, 0m, 0m, 0m);
            string lcFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            loDs.WriteXml(lcFile, XmlWriteMode.WriteSchema);

            CashDerFinPortfolioRpt loRpt = new CashDerFinPortfolioRpt();
            loRpt.CurrentUser = goUser;
            loRpt.Parameters["XMLReport"].Value = lcFile;
            string lcPdf = Export(loRpt, false);
            File.Delete(lcFile);

            Assert.Contains("(Test Broking)", lcPdf);
            Assert.Contains("(2,500.00)", lcPdf);
            Assert.Contains("(-300.25)", lcPdf);
            Assert.Contains("(Reliance)", lcPdf);
        }
        // A margin (ELM) row without a balance is left out of the margin chart; the report still prints.
        [Fact]
        public void CashDerFinPortfolioRpt_skips_a_margin_row_without_balance()
        {
            DataSet loDs = new DataSet("Portfolio");
            for (int i = 0; i < 11; i++)
            {
                DataTable loTable = loDs.Tables.Add("T" + i);
                loTable.Columns.Add("Column");
                loTable.Columns.Add("Column1");
                foreach (string lcCol in new[] { "Column2", "Column3", "Column4", "Column5" }) loTable.Columns.Add(lcCol, typeof(decimal));
            }
            loDs.Tables[1].Columns.Add("CurBalance", typeof(decimal));
            loDs.Tables[1].Columns.Add("Days", typeof(int));
            loDs.Tables[1].Rows.Add("", "", 0m, 0m, 0m, 0m, 1500m, 3);
            loDs.Tables[1].Rows.Add("", "", 0m, 0m, 0m, 0m, null, 5);
            loDs.Tables[9].Rows.Add("", "", 125000.5m, 2500m, 0m, -300.25m);
            string lcFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            loDs.WriteXml(lcFile, XmlWriteMode.WriteSchema);

            CashDerFinPortfolioRpt loRpt = new CashDerFinPortfolioRpt();
            loRpt.CurrentUser = goUser;
            loRpt.Parameters["XMLReport"].Value = lcFile;
            string lcPdf = Export(loRpt, false);
            File.Delete(lcFile);

            Assert.Contains("(Test Broking)", lcPdf);
            Assert.Contains("(2,500.00)", lcPdf);
        }
        // MyService (initial margin statement): the report rebuilds its data set from the XML file CurrentDataSource names,
        // the client list keyed on clientcode; each client's statement prints.
        [Fact]
        public void initialMarginRpt_prints_the_clients_of_the_xml_file()
        {
            DataSet loDs = new DataSet("Margin");
            foreach (string lcTable in new[] { "tablException", "tablIRGrp", "tabMrgPayment", "tablePartJudicial", "tabIRSet", "tabMrgCratIncrase", "tabType",
                "tablCommodityTotal", "tablClientTotal" })
            {
                DataTable loTable = loDs.Tables.Add(lcTable);
                loTable.Columns.Add(lcTable == "tabIRSet" || lcTable == "tablClientTotal" ? "clientcode" : "docid");
                loTable.Columns.Add("Amount");
                loTable.Rows.Add("M01", "1234.50");
            }
            string lcFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            loDs.WriteXml(lcFile, XmlWriteMode.WriteSchema);

            var loRpt = new SolvoRa.Report.Report.QueryData.BrokingStatement.initialMarginRpt(goUser);
            loRpt.Parameters["CurrentDataSource"].Value = lcFile;
            string lcPdf = Export(loRpt, false);
            File.Delete(lcFile);

            Assert.Contains("(M01)", lcPdf);
        }
        // MyService (ultimate delivery status): the criteria travel Base64-serialised in
        // CustomeParameter and the rows as the XML file FileName names in ReportFiles/; the common
        // status form groups the cheques by client.
        [Fact]
        public void UltimateStatusDeliveryRpt_groups_cheques_by_client()
        {
            DataTable loTable = new DataTable("Ultimate");
            foreach (string lcCol in new[] { "ACCTYPE", "ACNO", "CHECKNAME", "CLIENTNO", "DTSENT", "NAME", "BRID", "FIBSACCT", "CHECKNO", "DEPID" })
                loTable.Columns.Add(lcCol);
            loTable.Rows.Add("SB", "A100", "Ravi", "C01", "01/04/2025", "Ravi Kumar", "B1", "F1", "1001", "D1");
            loTable.Rows.Add("CA", "A200", "Meena", "C02", "02/04/2025", "Meena Shah", "B1", "F2", "1002", "D1");
            string lcName = Guid.NewGuid().ToString("N");
            loTable.WriteXml(AppDomain.CurrentDomain.BaseDirectory + "ReportFiles/" + lcName + ".xml", XmlWriteMode.WriteSchema);

            UltimateStatusDeliveryRpt loRpt = new UltimateStatusDeliveryRpt(goUser);
            loRpt.CustomeParameter.Value = Convert.ToBase64String(Serialization.Server.Serialize(new UltimateStatusDeliveryCriteria { FormType = FormTypeName.UltimateStatusCommon }));
            loRpt.FileName.Value = lcName;
            loRpt.CompanyName.Value = "Broking";
            string lcPdf = Export(loRpt, false);

            Assert.Contains("(Broking)", lcPdf);
            Assert.Contains("(C01)", lcPdf);
            Assert.Contains("(Meena)", lcPdf);
            Assert.Contains("(02/04/2025)", lcPdf);
        }
        // ClsLDMobClient (mobile holding statement, PDF or Excel): the holdings go in as the data
        // source, the header values as parameters.
        [Fact]
        public void HoldingStatementRpt_lists_holdings_under_the_header()
        {
            var laHoldings = new System.Collections.Generic.List<modHoldingXReport> {
                new modHoldingXReport { BOID = "1201090000012345", ISIN = "INE009A01021", ScripName = "Infosys", Quantity = 150m },
                new modHoldingXReport { BOID = "1201090000012345", ISIN = "INE002A01018", ScripName = "Reliance", Quantity = 40m } };
            HoldingStatementRpt loRpt = new HoldingStatementRpt(null);
            loRpt.DataSource = laHoldings;
            loRpt.Parameters["pCompanyName"].Value = "Broking";
            loRpt.Parameters["pBoId"].Value = "1201090000012345";
            string lcXls = Export(loRpt, true);

            Assert.Contains("Broking", lcXls);
            Assert.Contains("INE002A01018", lcXls);
            Assert.Contains("Infosys", lcXls);
            Assert.Contains("150", lcXls);
        }
    }
}

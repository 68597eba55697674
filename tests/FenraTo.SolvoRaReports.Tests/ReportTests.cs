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

        private static string Export(DevExpress.XtraReports.UI.XtraReport toReport, bool tlXls)
        {
            string lcFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + (tlXls ? ".xls" : ".pdf"));
            if (tlXls) toReport.ExportToXls(lcFile); else toReport.ExportToPdf(lcFile);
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
            loTable.Columns.Add("BOID"); loTable.Columns.Add("DPID");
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
            laRow[0] = "NSE"; laRow[5] = "1"; laRow[6] = "C01"; laRow[9] = "150"; laRow[11] = "22500.50"; laRow[12] = "2025-03-31";
            laRow[13] = "NSE CASH"; laRow[16] = "Infosys Ltd"; laRow[22] = "Asha Rao";
            loTable.Rows.Add(laRow);
            string lcName = Guid.NewGuid().ToString("N");
            Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + "xmls");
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
    }
}

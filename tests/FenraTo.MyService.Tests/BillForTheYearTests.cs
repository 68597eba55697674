/*
 * Builds a four-table DataSet (accounts, bills, exchange master, bill groups), writes it as XML to
 * the download folder under "Viewer\_", then creates the BillForTheYear report for a user of firm
 * T2MYS and exports it to a temp PDF whose text is searched for the CIN, SEBI registration and
 * jurisdiction. The report reads the saved file, so the XML must be written before ExportToPdf.
 * Both tests write to the same data path and the same PDF path, so each run replaces the previous
 * files.
 */
using System.Data;
using System.IO;
using Xunit;

namespace FenraTo.MyService.Tests
{
    /// <summary>BillForTheYear, the report MyService.getGlobalReport ("BillForTheYear_new") exports, over the saved tables it reads
    /// (download folder, "Viewer\_"); the session user (firm T2MYS) is the one MyServiceTests writes.</summary>
    public class BillForTheYearTests
    {
        static BillForTheYearTests()
        {
            // Runs MyServiceTests' static constructor, which runs at most once, so the session
            // user it writes exists before any test here.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(MyServiceTests).TypeHandle);
        }

        /// <summary>
        /// Every column is added as a string column, in the order of the comma list; each row array
        /// must follow that order, and more values than columns makes Rows.Add throw.
        /// </summary>
        static DataTable Table(string tcName, string tcColumns, params object[][] taRows)
        {
            var loTable = new DataTable(tcName);
            // Split does not trim, so a space after a comma would become part of the column name.
            foreach (string lcColumn in tcColumns.Split(',')) loTable.Columns.Add(lcColumn);
            foreach (object[] laRow in taRows) loTable.Rows.Add(laRow);
            return loTable;
        }

        // The bill for the year prints the firm's CIN (page header) and, per account, its SEBI registration and jurisdiction from the
        // exchange master table.
        [Fact]
        public void BillForTheYear_prints_the_cin_and_the_jurisdiction()
        {
            var loData = new DataSet("Bill");
            loData.Tables.Add(Table("Accounts", "OOWNCODE,FIBSACCT", new object[] { "C1", "Client One" }));
            // Two rows share bill B1: a brokerage JV line and a sale line.
            loData.Tables.Add(Table("Bills", "CTRADING_ACCOUNT_NO,CCLIENTCODE,CBillnumber,CNARRATION,CVOUCHERTYPE,CDEBITAMT,BillFinalAmount",
                new object[] { "C1", "C1", "B1", "BROKERAGE", "JV", "10", "110" }, new object[] { "C1", "C1", "B1", "Sale", "PIN", "100", "0" }));
            loData.Tables.Add(Table("Exchange", "CCINNUMBER,CSEBIREGNO,CLEARINGNO,JURIDICATION", new object[] { "U67120MH", "INZ000", "123", "Mumbai" }));
            loData.Tables.Add(Table("BillGroups", "CCLIENTCODE,CYBillNumber,CBillDate", new object[] { "C1", "Y1", "2024-04-30" }));
            string lcDir = BLL.bllBase.getDownloadPath("", false);
            // Without a schema, WriteXml writes only rows, so the empty BillGroups table in the
            // second test leaves no trace in the file.
            loData.WriteXml(lcDir + "Viewer\\_");
            string lcPdf = Path.Combine(Path.GetTempPath(), "bfy_test.pdf");

            var loReport = new SolvoRa.Report.Report.QueryData.ClientwiseDetails.GlobalReports.BillForTheYear(new Model.modUser { FirmNumber = "T2MYS", DataString = "LD" });
            loReport.ExportToPdf(lcPdf);

            string lcText = ContractsCORPNTests.ReadPdf(lcPdf);
            // "CIN NO." runs directly into the number with no space, and the check expects that
            // exact text.
            Assert.Contains("CIN NO.U67120MH", lcText);
            Assert.Contains("INZ000", lcText);
            Assert.Contains("Mumbai Jurisdiction", lcText);
        }

        // A year without bill-group rows saves no fourth table; the bills still print.
        [Fact]
        public void BillForTheYear_prints_without_bill_groups()
        {
            var loData = new DataSet("Bill");
            loData.Tables.Add(Table("Accounts", "OOWNCODE,FIBSACCT", new object[] { "C1", "Client One" }));
            loData.Tables.Add(Table("Bills", "CTRADING_ACCOUNT_NO,CCLIENTCODE,CBillnumber,CNARRATION,CVOUCHERTYPE,CDEBITAMT,BillFinalAmount",
                new object[] { "C1", "C1", "B1", "Sale", "PIN", "100", "0" }));
            loData.Tables.Add(Table("Exchange", "CCINNUMBER,CSEBIREGNO,CLEARINGNO,JURIDICATION", new object[] { "U67120MH", "INZ000", "123", "Mumbai" }));
            loData.Tables.Add(Table("BillGroups", "CCLIENTCODE,CYBillNumber,CBillDate"));
            loData.WriteXml(BLL.bllBase.getDownloadPath("", false) + "Viewer\\_");
            string lcPdf = Path.Combine(Path.GetTempPath(), "bfy_test.pdf");

            new SolvoRa.Report.Report.QueryData.ClientwiseDetails.GlobalReports.BillForTheYear(new Model.modUser { FirmNumber = "T2MYS", DataString = "LD" }).ExportToPdf(lcPdf);

            string lcText = ContractsCORPNTests.ReadPdf(lcPdf);
            Assert.Contains("CIN NO.U67120MH", lcText);
            Assert.Contains("Mumbai Jurisdiction", lcText);
        }
    }
}

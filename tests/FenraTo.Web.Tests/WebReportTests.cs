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
            Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + "/CacheControls");
            File.WriteAllBytes(AppDomain.CurrentDomain.BaseDirectory + "/CacheControls/UserData.bin",
                Serialization.Server.Serialize(new modUser { FirmNumber = "F1", ShowRunDate = true, ShowRunTime = false, CompanyName = "Test Broking" }));
        }

        private static string WriteXml(DataSet toDs)
        {
            string lcName = bllBase.getFileNameWithoutExt();
            toDs.WriteXml(bllBase.getDownloadPath("", false) + lcName + ".xml", XmlWriteMode.WriteSchema);
            return lcName;
        }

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
            loClients.Columns.Add("CID"); loClients.Columns.Add("FIBSACCT"); loClients.Columns.Add("BRCODE");
            loClients.Rows.Add("C01", "Asha Rao", "BR1");
            loClients.Rows.Add("C02", "Vikram Das", "BR2");
            DataTable loPos = loDs.Tables.Add("Positions");
            loPos.Columns.Add("CCLIENTID"); loPos.Columns.Add("CCLIENTNAME"); loPos.Columns.Add("CBRANCHCODE");
            loPos.Rows.Add("C01", "", "");
            loPos.Rows.Add("C02", "", "");

            ArbitrageCashDerivesSeg report = new ArbitrageCashDerivesSeg();
            report.CustomeParameter.Value = "Client";
            report.pcCompanyName.Value = "Test Broking";
            report.lcFinancialYear.Value = "2024-2025";
            report.lcFileName.Value = WriteXml(loDs);
            string lcPdf = bllBase.getDownloadPath("", false) + Guid.NewGuid() + ".pdf";
            report.ExportToPdf(lcPdf);

            string lcText = ReadPdf(lcPdf);
            Assert.Contains("(Asha Rao)", lcText);
            Assert.Contains("(BR2)", lcText);
            Assert.Contains("(Test Broking)", lcText);
        }

        // MyService hands a finished PDF to the client in chunks; the last chunk is trimmed and a
        // name that climbs out of the download folder gets nothing.
        [Fact]
        public void DownloadEngine_serves_pdf_in_chunks_inside_download_folder()
        {
            string lcName = Guid.NewGuid() + ".pdf";
            File.WriteAllBytes(bllBase.getDownloadPath("", false) + lcName, new byte[250]);
            File.WriteAllBytes(bllBase.getDownloadPath("", false) + "../" + lcName, new byte[250]);
            FenraTo.Web.Helper.DownloadEngine loEngine = new FenraTo.Web.Helper.DownloadEngine();
            Assert.Equal(100, loEngine.DownloadReportPDF(lcName, 0, 100).Length);
            Assert.Equal(50, loEngine.DownloadReportPDF(lcName, 200, 100).Length);
            Assert.Null(loEngine.DownloadReportPDF("../" + lcName, 0, 100));
        }
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Model;
using SolvoRa.Report.ReportService;
using Xunit;

namespace FenraTo.Duplex.Tests
{
    // Duplex jobs where the service hands a file to a report under the name the report reads (the session user is the one
    // DuplexServiceTests writes).
    public class DuplexDashboardPortfolioTests
    {
        static DuplexDashboardPortfolioTests()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(DuplexServiceTests).TypeHandle);
        }

        // Dashboard portfolio (DashboardReports, "_PortflolioCashDer"): the portfolio file getCashDerFinPortRpt writes reaches
        // CashDerFinPortfolioRpt, whose PDF shows the client's holding.
        [Fact]
        public void DashboardReports_prints_the_clients_portfolio_file()
        {
            string lcFirm = FenraTo.Web.AppUser.GetUserObj().FirmNumber;
            DuplexServiceTests.Exec("insert into ldbenstock (firmnumber, oowncode, compcode, quantity, dtoftran) values (:f, 'PF1', 'WIPRO', 10, date '2024-04-01')", "f", lcFirm);
            DuplexServiceTests.Exec("insert into ldclosingrate (firmnumber, compcode, drate, nrate) values (:f, 'WIPRO', date '2024-04-30', 450)", "f", lcFirm);
            List<string> loParam = Enumerable.Repeat("", 350).ToList();
            loParam[2] = "01/04/2024";
            loParam[16] = "NSE";
            loParam[18] = "2024-04-01";
            loParam[19] = "2024-04-30";
            loParam[20] = "2024-04-30";
            loParam[21] = "2024-04-30";

            new ReportProgressDuplexService().DashboardReports("", loParam, "pdf", new getClientlisttable { OOWNCODE = "PF1", FIBSACCT = "Portfolio One", BRCODE = "B1" },
                new NotionalPrfLossFilterCriteria { tcReportPDF = "PF1_PortflolioCashDer" });

            string lcText = File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "errorlog/Portfolio_PF1.pdf", System.Text.Encoding.GetEncoding(28591));
            Assert.Contains("(WIPRO)", lcText);
        }
    }
}

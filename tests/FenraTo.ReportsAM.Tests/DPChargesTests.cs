using System;
using System.Collections.Generic;
using System.IO;
using FenraTo.Web.Reports.DayToDay;
using Model;
using Xunit;

namespace FenraTo.ReportsAM.Tests
{
    // MyService.4 (DP charges and JV transfer): one group of charge lines per group number, under
    // the company name and period the service sets.
    public class DPChargesTests
    {
        [Fact]
        public void BenDPCharges_prints_the_charge_lines_of_each_group()
        {
            modUser loUser = new modUser { FirmNumber = "T1", CompanyName = "Test Broking Ltd" };
            BenDPCharges loReport = new BenDPCharges(loUser, null, "", null);
            loReport.Parameters["CompanyName"].Value = "Test Broking Ltd";
            loReport.Parameters["DateRange"].Value = "Period : 01/04/2024 To 30/04/2024";
            loReport.DataSource = new List<dpChargesOffSet>
            {
                new dpChargesOffSet { NGRNO = 1, CCLIENTCODE = "C100", DTRANSDATE = "02/04/2024", NTOTALVALUE = 150.5 },
                new dpChargesOffSet { NGRNO = 2, CCLIENTCODE = "C200", DTRANSDATE = "03/04/2024", NTOTALVALUE = 49.5 }
            };
            string lcFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pdf");
            loReport.ExportToPdf(lcFile);
            string lcPdf = File.ReadAllText(lcFile);
            File.Delete(lcFile);
            Assert.Contains("Test Broking", lcPdf);
            Assert.Contains("150.50", lcPdf);
            Assert.Contains("C200", lcPdf);
        }
    }
}

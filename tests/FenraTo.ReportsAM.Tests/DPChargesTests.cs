using FenraTo.Web.Reports.DayToDay;
using Model;
using Xunit;

namespace FenraTo.ReportsAM.Tests
{
    // MyService.FinancialReportPdf (DP charges and JV transfer). The letter before each group writes the amount in
    // words through hidden strings (GetNoInWords), so the whole job cannot print here; the
    // two-digit words it is built from are the report's own.
    public class DPChargesTests
    {
        [Fact]
        public void BenDPCharges_digit_words_keep_the_last_two_digits()
        {
            BenDPCharges loReport = new BenDPCharges(new modUser { FirmNumber = "T1" }, null, "", null);
            Assert.Equal("Forty Five", loReport.GetDigitInWords(345));
            Assert.Equal("Twenty ", loReport.GetDigitInWords(20));
            Assert.Equal("Thirteen", loReport.GetDigitInWords(13));
            Assert.Equal("", loReport.GetDigitInWords(0));
        }
    }
}

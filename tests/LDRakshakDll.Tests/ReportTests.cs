using System;
using System.Data;
using LDRakshakDll.Apex.LDRakshak.Dll;
using Xunit;

namespace LDRakshakDll.Tests
{
    // Every RK report checks the HASP dongle first. There is none here (stubs/Hasp always
    // refuses), so each report ends in its licence refusal: null and the refusal in its message
    // (one test for each way the refusal reaches the caller: as given, behind "01", through a ref parameter).
    public class ReportTests
    {
        const string User = "rkuser", Pass = "rkpass", Data = "RKDB~forgetme", Dir = ".", From = "RK", Branch = "", Pc = "PC1";
        const string Refused = "HASP Not Found";
        static readonly DateTime Day = new DateTime(2020, 8, 14);

        [Fact]
        public void AgeingReport_Refused()
        {
            var r = new AgeingReport();
            Assert.Null(r.GetAgeingReport(User, Pass, Data, Day, Dir, From, Branch, false, false, false, false, "All", Pc, "", "", true));
            Assert.Equal(Refused, r.AgeingReportErrorMessage);
        }

        // The span margins (SpanCalculate.Span, Premium, ...) are protected: only a report reaches them, after its licence check.
        [Fact]
        public void Margins_reached_only_through_a_report_which_refuses()
        {
            var r = new ClsMiniMumSpan();
            Assert.Null(r.MinimumSpan(User, Pass, Data, Day, "NSEF", Dir, "%@T^S-S(*&%IHDN", Branch, Pc, true));
            Assert.Equal("01" + Refused, r.MinimumSpanErrorMessage);
        }

        [Fact]
        public void FOBannedScrip_Refused()
        {
            var r = new clsFOBannedScrip();
            string lcError = string.Empty;
            Assert.Null(r.FOBannedScrip(User, Pass, Data, Day, Dir, From, Branch, "NSEF", Pc, ref lcError));
            Assert.Equal(Refused, lcError);
        }
    }
}

using System;
using System.Data;
using LDRakshakDll.Apex.LDRakshak.Dll;
using Xunit;

namespace LDRakshakDll.Tests
{
    // Every RK report checks the HASP dongle first. There is none here (stubs/Hasp always
    // refuses), so each report ends in its licence refusal: null and the refusal in its message.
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

        [Fact]
        public void ClientPureRiskNonTrade_Refused()
        {
            var r = new ClsClientPureRiskNonTrade();
            Assert.Null(r.ClientPureRiskNonTrade(User, Pass, Data, Day, Dir, From, Branch, Pc));
            Assert.Equal(Refused, r.ClientPureRiskNonTradeErrorMessage);
        }

        [Fact]
        public void MinimumSpan_Refused_WithStatusPrefix()
        {
            var r = new ClsMiniMumSpan();
            Assert.Null(r.MinimumSpan(User, Pass, Data, Day, "NSEF", Dir, "%@T^S-S(*&%IHDN", Branch, Pc, true));
            Assert.Equal("01" + Refused, r.MinimumSpanErrorMessage);
        }

        [Fact]
        public void ModifiedTradePL_Refused()
        {
            var r = new ClsModifiedTradePL();
            Assert.Null(r.ModifiedTradePL(User, Pass, Data, Day, Dir, From, Branch, Pc));
            Assert.Equal(Refused, r.ModifiedTradePLErrorMessage);
        }

        [Fact]
        public void NseZalvitroArbitrage_Refused()
        {
            var r = new ClsNseZalvitroArbitrage();
            Assert.Null(r.NseZalvitroArbiTrage(User, Pass, Data, Day, Dir, From, Branch, Pc));
            Assert.Equal(Refused, r.NseZalvitroArbitrageErrorMessage);
        }

        [Fact]
        public void ExchangeMarginPosition_Refused()
        {
            var r = new ExchangeMarginPosition();
            Assert.Null(r.ay(User, Pass, Data, Day, Dir, "%@T^S-S(*&%", Branch, "NSEF", Pc));
            Assert.Equal(Refused, r.ExchangeMarginPositionErrorMessage);
        }

        [Fact]
        public void IllequidScripTransactions_Refused()
        {
            var r = new IllequidScripTransactions();
            Assert.Null(r.IllequidScripTransactionsReport(User, Pass, Data, Day, Dir, From, Branch, true, "", "D", Pc));
            Assert.Equal(Refused, r.IllequidScripTransactionsReportErrorMessage);
        }

        [Fact]
        public void MarginCalculator_Refused()
        {
            var r = new MarginCalculator();
            Assert.Null(r.az(User, Pass, Data, Day, Dir, "420", "%@T^S&&%^-S(*&%", Branch, "", "A106918", "NSEF", Pc));
            Assert.Equal(Refused, r.MarginCalculatorErrorMessage);
        }

        [Fact]
        public void MarketRateWatch_Refused()
        {
            var r = new MarketRateWatch();
            Assert.Null(r.bc(User, Pass, Data, Day, Dir, From, Branch, false, "NSE", Pc));
            Assert.Equal(Refused, r.MarketRateWatchErrorMessage);
        }

        [Fact]
        public void NewClientReport_Refused()
        {
            var r = new NewClientReport();
            Assert.Null(r.bd(User, Pass, Data, Day, Dir, From, Branch, Pc));
            Assert.Equal(Refused, r.NewClientReportErrorMessage);
        }

        [Fact]
        public void TerminalSummary_Refused()
        {
            var r = new RKTerminalSummary();
            Assert.Null(r.TerminalSummary(User, Pass, Data, Day, Dir, From, Branch, true, "", Pc, false));
            Assert.Equal(Refused, r.RKTerminalSummaryErrorMessage);
        }

        [Fact]
        public void BranchSpanMarginComparison_Refused()
        {
            var r = new clsBranchSpanMarginComparison();
            Assert.Null(r.BranchSpanMarginComparison(User, Pass, Data, Day, Day.AddDays(-1), true, "", Dir, From, Branch, Pc));
            Assert.Equal(Refused, r.BranchSpanMarginComparisonErrorMessage);
        }

        [Fact]
        public void ClientNetPosition_Refused()
        {
            var r = new clsClientNetPosition();
            Assert.Null(r.ClientNetPosition(User, Pass, Data, Day, "NSE','BSE", 100000, Dir, From, Branch, Pc));
            Assert.Equal(Refused, r.ClientNetPositionErrorMessage);
        }

        [Fact]
        public void FOBannedScrip_Refused()
        {
            var r = new clsFOBannedScrip();
            string lcError = string.Empty;
            Assert.Null(r.FOBannedScrip(User, Pass, Data, Day, Dir, From, Branch, "NSEF", Pc, ref lcError));
            Assert.Equal(Refused, lcError);
        }

        [Fact]
        public void InstitutionTradesReport_Refused()
        {
            var r = new clsInstitutionTradesReport();
            Assert.Null(r.InstitutionTradesReport(User, Pass, Data, Day, "NSE", Dir, From, Branch, Pc));
            Assert.Equal(Refused, r.InstitutionTradesReportErrorMessage);
        }

        [Fact]
        public void LongShortOption_Refused()
        {
            var r = new clsLongShortOption();
            Assert.Null(r.LongShortOption(User, Pass, Data, Day, "NSEF", true, Dir, From, Branch, Pc));
            Assert.Equal(Refused, r.LongShortErrorMessage);
        }

        [Fact]
        public void MarginShortfall_BothRefused()
        {
            var r = new clsMarginShortfall();
            Assert.Null(r.MarginShortfall(User, Pass, Data, "True~True~True~True~True~True~True", true, true, false, true, Dir, "%@T^S-S(*&%", Branch, Pc));
            Assert.Equal(Refused, r.MarginShortfallErrorMessage);
            Assert.Null(r.MarginShortfallPrev(User, Pass, Data, Day, 1, Dir, From, Branch, Pc));
            Assert.Equal(Refused, r.MarginShortfallPrevErrorMessage);
        }

        [Fact]
        public void ModifiedTrade_Refused()
        {
            var r = new clsModifiedTrade();
            Assert.Null(r.ModifiedTrade(User, Pass, Data, Day, "NSE", Dir, From, Branch, Pc));
            Assert.Equal(Refused, r.ModifiedTradeErrorMessage);
        }

        [Fact]
        public void SMSDetails_Refused()
        {
            var r = new clsSMSDetails();
            Assert.Null(r.SMSDetails(User, Pass, Data, Day, Day, "A1", "Z9", "'B1'", "", Dir, From, Branch, Pc));
            Assert.Equal(Refused, r.SMSDetailsErrorMessage);
        }

        [Fact]
        public void SpanMarginComparison_Refused()
        {
            var r = new clsSpanMarginComparison();
            Assert.Null(r.SpanMarginComparison(User, Pass, Data, Day, Day.AddDays(-1), true, "", 100000, Dir, From, Branch, Pc));
            Assert.Equal(Refused, r.SpanMarginComparisonErrorMessage);
        }

        [Fact]
        public void ClientScripNetPosition_Refused()
        {
            var r = new clsClientScripNetPosition();
            Assert.Null(r.ClientScripNetPosition(User, Pass, Data, Day, Dir, "YOUR_POSITION_WRITE_KEY", "", true, "", "Clientwise-Scripwise", true, "", Pc, "All", "", "", "", false, "A106918"));
            Assert.Equal(Refused, r.ClientScripNetPositionErrorMessage);
        }

        [Fact]
        public void ClientSnapShot_Refused()
        {
            var r = new ClsClientSnapShot();
            Assert.Null(r.ClientSnapShot(User, Pass, Data, Day, "R89556", Dir, "YOUR_SNAPSHOT_WRITE_KEY", "", Pc, true, true, -1, false));
            Assert.Equal(Refused, r.ClientSnapShotErrorMessage);
        }
    }
}

using System;
using System.Data;
using LDRakshakDll.Apex.LDRakshak.Dll;
using Xunit;

namespace LDRakshakDll.Tests
{
    // Rules the reports apply before (or without) the licence check.
    public class RuleTests
    {
        static readonly DateTime Day = new DateTime(2020, 8, 14);

        [Fact]
        public void SpanMarginComparisonZoom_NeedsClientCodeAndSuffix()
        {
            var r = new clsSpanMarginComparison();
            string lcError = string.Empty;
            DataTable loTable = r.SpanMarginComparisonZoom("u", "p", "RKDB", "A100 ", "A100 sbnpav", true, "", ref lcError);
            Assert.NotNull(loTable);
            Assert.Equal(0, loTable.Rows.Count);
            Assert.Equal("01No Record found.", lcError);

            // The trimmed code plus "sbnpav" passes on to the licence check, which refuses.
            lcError = string.Empty;
            Assert.Null(r.SpanMarginComparisonZoom("u", "p", "RKDB", "A100 ", "A100sbnpav", true, "", ref lcError));
            Assert.NotEqual("01No Record found.", lcError);
        }

        [Fact]
        public void MissingDataString_EachReportsItsOwnWay()
        {
            // Split runs outside the try here, so the fault reaches the caller.
            Assert.Throws<NullReferenceException>(() => new IllequidScripTransactions().IllequidScripTransactionsReport("u", "p", null, Day, ".", "RK", "", true, "", "D", "PC"));

            // Inside the try: the empty table made up front comes back, with the bare message.
            var loRate = new MarketRateWatch();
            DataTable loTable = loRate.bc("u", "p", null, Day, ".", "RK", "", true, "", "PC");
            Assert.NotNull(loTable);
            Assert.False(string.IsNullOrEmpty(loRate.MarketRateWatchErrorMessage));
            Assert.NotEqual("99", loRate.MarketRateWatchErrorMessage);

            // Null, with the "01" status and the method named.
            var loCalc = new MarginCalculator();
            Assert.Null(loCalc.az("u", "p", null, Day, ".", "420", "RK", "", "", "A1", "NSEF", "PC"));
            Assert.StartsWith("01Error Description : ", loCalc.MarginCalculatorErrorMessage);
            Assert.Contains("Method : az", loCalc.MarginCalculatorErrorMessage);
        }
    }
}

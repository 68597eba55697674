// Hidden-string accessors that SolvoRa's ATGS reports call (ClientATGSRpt: 156690.ResourceManagerString();
// ClientATGSDerRpt: Resource.GetString("mlpet…")). The table behind them is not in the repository and is
// not decoded: every accessor compiles and returns an empty string.
namespace ExtensionMethods
{
    public static partial class HelperMethods
    {
        public static string ResourceManagerString(this int n) { return ""; }
    }
}

namespace SolvoRa.Report.Report
{
    public static partial class Resource
    {
        public static string GetString(string n) { return ""; }
    }
}

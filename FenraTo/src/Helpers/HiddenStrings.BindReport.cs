// Hidden-string accessor SolvoRa.BindReport.Instance.GetDisplayText(n) that CommonContractLanrorexCORPN01082024 reads its
// captions, style names and log formats through. Its resource is not in the repository: it compiles and returns "" (no decoding).
namespace SolvoRa
{
    public class BindReport
    {
        public static readonly BindReport Instance = new BindReport();
        public string GetDisplayText(int n) { return ""; }
    }
}

// Resource accessor Resource.getResxVal(key) that CommonContractMasterNew reads its log and status texts through (resx not in
// the repository): compiles and returns "".
namespace SolvoRa.Report.Report
{
    public static partial class Resource
    {
        public static string getResxVal(string n) { return ""; }
    }
}

// Common.CPath / Common.CConstants that CommonContract_GALVINIA reads (its PDF image folder and the "Y" flag), written from that
// caller: the image folder is Images/ under the web root.
namespace Common
{
    public static class CPath
    {
        public static string getPDFImagePath() { return System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Images"); }
    }

    public static class CConstants
    {
        public const string Y = "Y";
    }
}

// Hidden-string accessor that SolvoRa's contract notes call (CommonContractLanrorexCORPN:
// ResxAccess.ResManager.GetValue("str…")). The resource table behind it is not in the repository and is not
// decoded: the accessor compiles and returns an empty string.
namespace SolvoRa.Report.ResxAccess
{
    public static class ResManager
    {
        public static string GetValue(string n) { return ""; }
    }
}

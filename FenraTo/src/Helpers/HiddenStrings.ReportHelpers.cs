// Hidden-string accessor that HoldingStatementRpt calls by number (field names and texts). The table
// behind it is not in the repository and is not decoded: it compiles and returns an empty string.
public static class ReportHelpers
{
    public static string FindFieldName(int n) { return ""; }
}

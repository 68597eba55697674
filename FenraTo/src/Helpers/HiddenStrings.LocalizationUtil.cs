// Hidden-string accessor that UltimateStatusDeliveryRpt calls by number (localized texts). The table
// behind it is not in the repository and is not decoded: it compiles and returns an empty string.
public static class LocalizationUtil
{
    public static string GetString(int n) { return ""; }
}

// Resource accessor that ConfirmationStatementReport2 calls for its texts and number formats
// (resource file "MyResource"). The resource is not in the repository and is not decoded: it
// compiles and returns an empty string.
public static class Resource
{
    public static string GetValue(string tcResourceFile, string tcKey) { return ""; }
}

// Resource holders the 003 files call whose resource files are not in the repository.
// Their texts (SQL and messages) are hidden or absent: every accessor returns an empty string.
// No text is decoded or made up here.

namespace Resources
{
    public static class StringTable
    {
        public static string Get(int tnId)
        {
            return string.Empty;
        }

        public static string GetString(int tnId)
        {
            return string.Empty;
        }
    }
}

namespace quavalor
{
    // Messages of dalderia.ReceiptEntries.cs (Resources.*) and dalderia.PortfolioExport.cs (Strings.*, aliased to this class).
    internal static class Resources
    {
        internal static readonly string Constring = string.Empty;
        internal static readonly string App_NeedX64ProcessType = string.Empty;
        internal static readonly string App_InvalidValue = string.Empty;
        internal static readonly string App_FoundNotFile = string.Empty;
        internal static readonly string Missing = string.Empty;
        internal static readonly string App_NewEx = string.Empty;
        internal static readonly string App_Modulename = string.Empty;
        internal static readonly string App_Linenumber = string.Empty;
        internal static readonly string ConnectionIsClosed = string.Empty;
        internal static readonly string X64ProcessX86OSInstalled = string.Empty;
        internal static readonly string FileNotFound = string.Empty;
        internal static readonly string DoesNotExist = string.Empty;
    }
}

namespace Bradelin
{
    internal static class ldresource
    {
        internal static string Getstring(int tnId)
        {
            return string.Empty;
        }
    }
}

namespace Sydalia
{
    internal static class CONSTANTS
    {
        internal static readonly string ErrorInConnection = string.Empty;
        internal static readonly string ERROR_IN_X64_X86_Mismatch = string.Empty;
        internal static readonly string ERROR_INEMPTYDATATABLE = string.Empty;
    }
}

namespace Velvoro
{
    internal static class modmessagemanager
    {
        internal static readonly string cnNodatabaseconnection = string.Empty;
        internal static readonly string cnNosoftwaremisconfiguration = string.Empty;
        internal static readonly string cnNoSecurityfirmselected = string.Empty;
        internal static readonly string cnNoNBFCfirmselected = string.Empty;
    }
}

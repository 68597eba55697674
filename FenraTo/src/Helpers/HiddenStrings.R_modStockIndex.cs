// Hidden-string table R_modStockIndex that CommonContractCORPN_GALVINIA reads (Resources.R_modStockIndex.StrNNN, the
// same numbers as the A.c93c… accessor). The table behind it is not in the repository and is not decoded: every entry
// compiles and is an empty string.
namespace Resources
{
    public static class R_modStockIndex
    {
        public const string Str11300 = "";
        public const string Str153142 = "";
        public const string Str251952 = "";
        public const string Str251985 = "";
        public const string Str252006 = "";
        public const string Str252538 = "";
        public const string Str252541 = "";
        public const string Str268207 = "";
        public const string Str268250 = "";
        public const string Str4226 = "";
    }
}

// Hidden-string constants that JournalRegReport reads (its parameter and table names: ExtensionMethods.C.…).
// The table behind them is not in the repository and is not decoded: each compiles as an empty string.
namespace ExtensionMethods
{
    public static partial class C
    {
        public static readonly string کثکبرجلıللث = "";
        public static readonly string ىںڃفچحزظ = "";
    }
}

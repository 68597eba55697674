// Open-position values RptDelSharesDemat filters on (a long position is received, a short one
// delivered), compared with the upper-cased cOpenPosition of each row.
namespace SolvoRa.Report
{
    public static class ClsConstant
    {
        public const string VALUE_LONG = "LONG";
        public const string VALUE_SHORT = "SHORT";
    }
}

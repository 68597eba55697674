// The hidden-string accessor as ReportProgressDuplexService.WeeklyLedger names it (AldeRia.A.…): the same
// accessor as A.c93c9090fce146c51ea49e0e5f6e5008f in HiddenStrings.cs; returns "".
namespace AldeRia.A
{
    public class c93c9090fce146c51ea49e0e5f6e5008f : global::A.c93c9090fce146c51ea49e0e5f6e5008f { }
}

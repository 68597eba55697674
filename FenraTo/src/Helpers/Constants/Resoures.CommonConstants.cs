namespace SolvoRa.Resoures.Common
{
    /// <summary>The report-file name pattern MyService.GetNotionalReportName (MyService.ConfirmAndNotional.cs, now in MyService.duplex.cs) formats with a new
    /// Guid. Its text stands in no file: it holds its own name, with the place of the Guid.</summary>
    public static partial class CommonConstants
    {
        public const string ReportFileConst = "ReportFileConst{0}";
    }
}

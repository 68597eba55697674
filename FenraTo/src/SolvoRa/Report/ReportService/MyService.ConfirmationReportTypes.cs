using System;
using System.Linq;

namespace SolvoRa.Report.ReportService
{
    public partial class MyService
    {
        /// <summary>The client filter of the confirmation statement (MyService.ConfirmAndNotional): the client code(s) (comma list) as a quoted list.</summary>
        private string FilterSearch(string tcCodes)
        {
            return string.Join(",", (tcCodes ?? "").Split(',').Select(x => x.Trim()).Where(x => x != "").Select(x => "'" + x.Replace("'", "''") + "'"));
        }
    }

    /// <summary>The report types of the confirmation statement (NotionalPrfLossFilterCriteria.ReportType, MyService.ConfirmAndNotional). Their texts
    /// stand in no file: each holds its own name.</summary>
    public static class ConfirmationStatementReportTypeName
    {
        public const string Mail = "Mail";
        public const string Download = "Download";
    }

    /// <summary>The same report types under the other name MyService.ConfirmAndNotional uses.</summary>
    public static class ConfermationStatementReportTypeClase
    {
        public const string Download = "Download";
        public const string Print = "Print";
    }
}

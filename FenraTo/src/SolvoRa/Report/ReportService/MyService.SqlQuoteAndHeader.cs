using System;
using System.Data;

namespace SolvoRa.Report.ReportService
{
    /// <summary>Members the MyService *.svc.cs pieces use that no piece holds.</summary>
    public partial class MyService
    {
        // Moved unchanged from MyService.AutoContract.svc.cs (which waits for bllContracts.MergedContract); MyService.WACashCumulativeSpan.svc.cs uses it too.
        /// <summary>
        /// Doubles single quotes so a value cannot end its SQL string literal; null becomes an
        /// empty literal.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        /// <summary>The report header of the session user: the company name and address lines of its firm (LDFIRMMST), as the
        /// report builders of MyService.DeliveryPosition.svc print them.</summary>
        private void _getReportHeader()
        {
            DataTable ldt = new BLL.bllLDClassLibrary(_loUser).getFirmHeader(_loUser.FirmNumber);
            if (ldt == null || ldt.Rows.Count == 0) return;
            _loUser.CompanyName = Convert.ToString(ldt.Rows[0][0]);
            _loUser.CompanyAddress1 = Convert.ToString(ldt.Rows[0][1]);
            _loUser.CompanyAddress2 = Convert.ToString(ldt.Rows[0][2]);
        }
    }
}

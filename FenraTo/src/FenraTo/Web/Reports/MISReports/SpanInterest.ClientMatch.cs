/*
 * Checks whether a span interest calculation belongs to the client code shown in the report's
 * client code label.
 */
using SolvoRa.Report;
using System.Web;
using FenraTo.Web.Reports;
using BLL;
using System.Data.OleDb;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
namespace FenraTo.Web.Reports.MISReports
{
    public partial class SpanInterest : ReportBase
    {
        /// <summary>
        /// Reads the label's Text on every call, so matches follow whatever client code the report
        /// currently shows.
        /// </summary>
        bool MatchesClientCode(Model.SpanInterestCalculationSC calculation) => calculation.CCLIENTCODE == xrClientCode.Text;
    }
}

using DevExpress.XtraReports.UI;
using SolvoRa.Report;
using System.Drawing.Printing;
using System.Web;
using Model;

namespace FenraTo.Web.Reports.MISReports
{
    public partial class SpanInterestCalRpt : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// Matches only when the record's client code equals the label text exactly; comparison is
        /// case-sensitive and ordinal.
        /// </summary>
        bool Findclient(Model.SpanInterestCalculationSC xrsp) => xrsp.CCLIENTCODE == c0e537c5a51554936da7b3009ba77911d.Text;

    }
}

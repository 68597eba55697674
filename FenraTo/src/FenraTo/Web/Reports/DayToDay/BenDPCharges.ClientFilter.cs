/*
 * Tests whether a charge row belongs to the client whose code the report table cell currently
 * displays.
 */
using DevExpress.XtraReports.UI;
using SolvoRa.Report;

namespace FenraTo.Web.Reports.DayToDay
{
    public partial class BenDPCharges : ReportBase
    {
        private XRTableCell currentClientCell;
        private bool IsChargeOfCurrentClient(Model.dpChargesOffSet charge)
        {
            // Exact, case-sensitive match against the cell's displayed text.
            return charge.CCLIENTCODE == ((XRControl)this.currentClientCell).Text;
        }
    }
}

/*
 * Supplies the capital gains report a predicate that matches cash segment cost price records with
 * error flag 1 for the current row's client.
 */
namespace FenraTo.Web.Reports
{
    using System;
    using DevExpress.XtraPrinting;
    using System.Web.UI.WebControls;
    using DevExpress.XtraReports.UI;
    using SolvoRa.Report;
    using Model;


    public partial  class ShortLongTermCapitalGains : ReportBase
    {
        bool CheckCashSegmentCostPriceSC(CashSegmentCostPriceSC item)
        {
            // Both codes are trimmed so padding doesn't block a match; Convert.ToString turns a
            // null column value into an empty string.
            return item.NERRORFLAG == 1 && item.CCLIENTCODE.Trim() == Convert.ToString(GetCurrentColumnValue("CCLIENTCODE")).Trim();
        }
    }
}

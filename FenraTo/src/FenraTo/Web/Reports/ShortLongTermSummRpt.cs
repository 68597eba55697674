/*
 * Supplies a report predicate that picks cost-price items whose error flag is 1 and whose trimmed
 * client code equals the current row's referenced column value.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Model;
using SolvoRa.Report;
using System;
using System.Web.Script.Serialization;

namespace FenraTo.Web.Reports
{
    public partial class ShortLongTermSummRpt : ReportBase
    {
        private bool ExpressionFunctionDefine9A4015D7(CashSegmentCostPriceSC item)
        {
            // Both sides are trimmed so surrounding whitespace cannot block a match, and the flag
            // test runs first so non-flagged items skip the column lookup.
            return item.NERRORFLAG == 1 && item.CCLIENTCODE.Trim() == Convert.ToString(base.GetCurrentColumnValue(Reference3785E32EBF70150135FD62D85F6FA6CC)).Trim();
        }
    }
}

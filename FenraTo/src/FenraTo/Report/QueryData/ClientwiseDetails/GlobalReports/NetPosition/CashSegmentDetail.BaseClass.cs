using AldeRia;
using BLL;
using SolvoRa.Report;
using Model;


namespace FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition
{
    /// <summary>
    /// Adds no members; all behaviour comes from ReportBase.
    /// </summary>
    public partial class CashSegmentDetail : ReportBase
    {

    }
}

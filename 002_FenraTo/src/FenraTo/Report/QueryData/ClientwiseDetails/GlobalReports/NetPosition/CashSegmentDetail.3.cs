using DevExpress.Pdf.Native;
using AldeRia;
using BLL;
using SolvoRa.Report;
using Model;
using static AldeRia.bussinesshelper.Enums;


namespace FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition
{
    /// <summary>
    /// Adds no members; all behaviour comes from ReportBase.
    /// </summary>
    public class CashSegmentDetail : ReportBase
    {

    }
}

using DevExpress.XtraReports.UI;
using BLL;
using Model;
using SolvoRa.Report;

namespace FenraTo.Web.Reports
{
    /// <summary>
    /// 计算出的利息报表  
    /// </summary>
    public partial class InterestCalcDPC5050 : ReportBase
    {
    }
}

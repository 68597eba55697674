using DevExpress.XtraReports.UI;
using BLL;
using Model;
using LDAddon.DAL.PTaskPackage;
using LDAddon.DAL.SystemDb;
using SolvoRa.Report;
using static LDModule.POPC.POPCCommon;

namespace FenraTo.Web.Reports
{
    /// <summary>
    /// 计算出的利息报表  
    /// </summary>
    public partial class InterestCalcDPC5050 : ReportBase
    {
    }
}

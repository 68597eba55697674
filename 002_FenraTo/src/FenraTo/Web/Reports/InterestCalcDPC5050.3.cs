using DevExpress.XtraReports.UI;
using LD.BLL;
using LD.Model;
using LDAddon.bll.PTaskPackage;
using LDAddon.DAL.PTaskPackage;
using LDAddon.DAL.SystemDb;
using LDAddon.Model.PTaskPackage;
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

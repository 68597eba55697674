using DevExpress.XtraReports.UI;

namespace SolvoRa.Report.Report.MainReport
{
    /// <summary>
    /// 개별 컨트랙트 출력
    /// </summary>
    public partial class ContractSummaryHelper_GST_Fast : DevExpress.XtraReports.UI.XtraReport
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (c575a65a29a6a4af780203eef8ee99f32 != null))
            {
                c575a65a29a6a4af780203eef8ee99f32.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

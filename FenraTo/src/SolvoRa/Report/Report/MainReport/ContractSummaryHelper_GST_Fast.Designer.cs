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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

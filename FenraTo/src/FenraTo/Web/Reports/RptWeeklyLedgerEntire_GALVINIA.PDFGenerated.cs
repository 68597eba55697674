using System.Web;

using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

namespace FenraTo.Web.Reports
{
    public partial class RptWeeklyLedgerEntire_GALVINIA : SolvoRa.Report.ReportBase
    {
        //FISDom은 PDF로 가져가야 된다.. 
        public delegate void PDFGenerated(SolvoRa.Report.ReportService.ReportStatusByre ReportStatus);
    }

}

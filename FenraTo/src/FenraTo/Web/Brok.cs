using System.Web;
using DevExpress.XtraPrinting;
using SolvoRa.Report;

namespace FenraTo.Web {
    public partial class Brok : SolvoRa.Report.ReportBase {
        private System.ComponentModel.IContainer c575a65a29a6a4af780203eef8ee99f32 = null;
        protected override void Dispose(bool disposing) {
            // Managed components are released only on an explicit Dispose; finalizer calls
            // (disposing false) skip them.
            if (disposing && (c575a65a29a6a4af780203eef8ee99f32 != null)) {
                c575a65a29a6a4af780203eef8ee99f32.Dispose();
            }
            // Base cleanup runs last so the base class still sees its own state intact.
            base.Dispose(disposing);
        }
    }
}

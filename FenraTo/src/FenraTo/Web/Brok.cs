/*
 * Disposes the report's optional component container, if one was assigned, before the base report
 * releases its own resources.
 */
using System.Web;
using DevExpress.XtraPrinting;
using SolvoRa.Report;

namespace FenraTo.Web {
    public partial class Brok : SolvoRa.Report.ReportBase {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing) {
            // Calls with disposing false, or with no container assigned, skip this and go straight
            // to base disposal.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

using System;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using Model;

namespace FenraTo.Web.Reports {
    public partial class QtrSEBIRptFinLedger : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Delegate invoked with the report status once the PDF has been generated.
        /// </summary>        
        public delegate void PDFGenerated( SolvoRa.Report.ReportService.ReportStatusByre ReportStatus );
    }
}

using System;
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using Model;
using SolvoRa.Report.Util;
using ICSharpCode.SharpZipLib.Zip;

namespace FenraTo.Web.Reports {
    public partial class QtrSEBIRptFinLedger : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Delegate invoked with the report status once the PDF has been generated.
        /// </summary>        
        public delegate void PDFGenerated( SolvoRa.Report.ReportService.ReportStatusByre ReportStatus );
    }
}

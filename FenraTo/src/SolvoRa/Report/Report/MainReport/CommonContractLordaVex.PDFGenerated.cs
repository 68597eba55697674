using DevExpress.XtraReports.UI;
using Model.MainReport;

using System.Drawing.Printing;


using BLL;
using Model;


using System.Data;
using ADataTable = System.Data.DataTable;
using DevExpress.XtraReports.Service;


using DevExpress.XtraPrinting;

using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Security.Cryptography.X509Certificates;
using DevExpress.Drawing;
using System.Windows.Forms;
using System.CodeDom.Compiler;
using System.ComponentModel.Design;
using SolvoRa.Report.Report;
using SolvoRa.Report.ReportService;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractLordaVex : DevExpress.XtraReports.UI.XtraReport
    {


        /// <summary>
        /// Nested delegate type, so outside code names it as CommonContractLordaVex.PDFGenerated.
        /// A handler must take exactly one ReportStatusByre argument and return nothing. Changing
        /// this parameter list breaks every method already bound to this type.
        /// </summary>
        public delegate void PDFGenerated(SolvoRa.Report.ReportService.ReportStatusByre ReportStatus);

    }
}

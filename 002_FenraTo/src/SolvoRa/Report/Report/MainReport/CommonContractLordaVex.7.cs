using DevExpress.XtraReports.UI;
using Model.MainReport;

using System.Drawing.Printing;


using BLL;
using Model;

using DevExpress.XtraReports.Configuration;

using System.Data;
using ADataTable = System.Data.DataTable;
using DevExpress.XtraReports.Service;
using Resource = SolvoRa.Report.Properties.Resources;

using SolvoRa.Report.PDFTools;
using AldeRia.Facade.Common;

using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using SolvoRa.Report.AttributeClass;

using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Security.Cryptography.X509Certificates;
using DevExpress.Drawing;
using AldeRia.Facade.CommonBusiness.CommonEnum;
using DevExpress.DocumentServices.ServiceModel.DataContracts;
using DevExpress.XtraPrinting.Native;
using System.Windows.Forms;
using System.CodeDom.Compiler;
using System.ComponentModel.Design;
using DevExpress.XtraPrinting.Shape;
using SolvoRa.Report.Report;
using SolvoRa.Report.ReportService;
using DevExpress.XtraPrinting.DataNodes;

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

namespace SolvoRa.Report.ReportService
{
    using DevExpress.XtraReports.UI;
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Activation;
    using System.Web.ApplicationServices;

    /// <summary>
    /// Service Class For Report Progress
    /// </summary>
    public partial class ReportProgressDuplexService : IReportProgressService
    {
    }
}

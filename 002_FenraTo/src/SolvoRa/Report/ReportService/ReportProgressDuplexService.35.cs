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
    [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
    [ServiceKnownType("GetKnownTypes", typeof(KnownTypesProvider))]
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    [SilverlightFaultBehavior]
    public partial class ReportProgressDuplexService : IReportProgressService
    {
    }
}

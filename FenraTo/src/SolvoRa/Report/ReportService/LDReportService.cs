/*
 * A DevExpress report service that builds one named report itself, styled with the current user's
 * report settings, and leaves every other report name to the base service.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using Model;
using DevExpress.XtraReports.Service;
using DevExpress.XtraReports.UI;
using System.ServiceModel.Activation;
using FenraTo.Web;

namespace SolvoRa.Report.ReportService
{
    /// <summary>
    /// This service supports report generation for the DrariTec App
    /// </summary>
    [SilverlightFaultBehavior]
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    public class LDReportService : DevExpress.XtraReports.Service.ReportService
    {
        /// <summary>
        /// Both fields stay null when there is no current user or no report setting, or when the
        /// constructor fails.
        /// </summary>
        modUser lpUser = null;
        MyStyleSetting lMySetting = null;

        public LDReportService()
        {
            try
            {
                // Get Report Settings
                lpUser = AppUser.GetUserObj();
                if (lpUser != null && lpUser.gRptSetting != null)
                {
                    lMySetting = new MyStyleSetting();
                    lMySetting.mReportSetting = lpUser.gRptSetting;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged under a GUID-suffixed key and swallowed, so the service
                // is still created.
                BLL.bllBase.WriteLog("Constructor" + Guid.NewGuid().ToString(), ex.Message + "\n" + ex.StackTrace, "LDDPService.cs", true, true);
            }
        }

        protected override DevExpress.XtraReports.UI.XtraReport CreateReportByName(string reportName)
        {
            if (reportName.Equals("PendingTran"))
            {
                // Applies the user's style settings before the report is built. lpUser must be
                // non-null here, or this line throws.
                if (lpUser.gRptSetting != null)
                    MyStyleSheet.Initialize(lMySetting, lpUser.gRptSetting.Mode);
                // Setting RequestParameters to false makes the report render without prompting for
                // parameter values.
                return new FenraTo.Web.Reports.DemoReport(lMySetting) { RequestParameters = false };
            } // Regular report generation by its name
            else
                return base.CreateReportByName(reportName);
        }
    }
}

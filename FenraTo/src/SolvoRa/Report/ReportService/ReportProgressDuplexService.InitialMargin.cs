/*
 * Builds the initial-margin statement report, either bound by clearing participant and date or fed
 * a caller-supplied DataSet, and resolves a report file path under the download folder with a
 * config-folder fallback.
 */
using System;
using System.IO;
using FenraTo.Web;

namespace SolvoRa.Report.ReportService
{
    #region Silverlight广工报表服务
    public partial class ReportProgressDuplexService : IReportProgressService
    {
        
        #region 结算单 -初始保证金

        /// <summary>
        /// 结算单 -初始保证金
        /// </summary>
        private Report.QueryData.BrokingStatement.initialMarginRpt initialMargin(string ClearingParticipant, string SstDt)
        {
            Model.modUser u = FenraTo.Web.AppUser.GetUserObj();
            Report.QueryData.BrokingStatement.initialMarginRpt ReportItem = new Report.QueryData.BrokingStatement.initialMarginRpt();
            // Report parameters are looked up by name, so these keys must match the parameter
            // names the report defines.
            ReportItem.Parameters["ClearingParticipant"].Value = ClearingParticipant;
            ReportItem.Parameters["SstDt"].Value = SstDt;

            return ReportItem;
        }

        #endregion
        
        #region 结算单 -初始保证金

        /// <summary>
        /// 结算单 -初始保证金
        /// </summary>
        private Report.QueryData.BrokingStatement.initialMarginRpt initialMargin(System.Data.DataSet customDataSource, string SstDt)
        {
            Model.modUser u = FenraTo.Web.AppUser.GetUserObj();
            Report.QueryData.BrokingStatement.initialMarginRpt ReportItem = new Report.QueryData.BrokingStatement.initialMarginRpt(customDataSource);
            // This overload gets no participant, so that parameter is set to an empty string; the
            // report's data comes from the supplied DataSet.
            ReportItem.Parameters["ClearingParticipant"].Value = "";
            ReportItem.Parameters["SstDt"].Value = SstDt;

            return ReportItem;
        }

        #endregion

        private string ReportPath(string filepath)
        {

            // The path is lowercased so the literal "ld/download" below matches whatever case the
            // stored path uses.
            string path = BLL.bllBase.getDownloadPath("", false).ToLower();
            // The download folder is checked first, then the same path with "ld/download" replaced
            // by "LD/Config"; when neither file exists, the empty string returned must be checked
            // by callers.
            if (File.Exists(path + filepath)) return path + filepath; 
            else if (File.Exists(path.Replace(@"ld/download", @"LD/Config") + filepath)) return path.Replace(@"ld/download", @"LD/Config") + filepath;
            else return "";
        }
    }
    #endregion


}

/*
 * Records report-generation statistics through bllMISDash.UpdateReportgenstats for the current
 * user. The first overload writes a start record with zero counts and returns the business layer's
 * integer result. The second writes a finishing record, counting the deserialized status entries
 * as invalid and passing the caller's success value. Both parse the same start-time text and
 * numeric identifier.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Xml.Serialization;
using System.Linq;
using System.Web;
using DevExpress.XtraReports.Parameters;
using System.Globalization;
using Model;
using BLL;
using System.Windows;
using Serialization;
using System.ServiceModel.Activation;
using System.Security.Cryptography;
using DevExpress.XtraReports;

namespace SolvoRa.Report.ReportService
{
    public partial class ReportProgressDuplexService : IReportProgressService
    {
        /// <summary>
        /// Sends a start record (isStart true) whose invalid, total and success counts are all
        /// zero.
        /// </summary>
        private int SaveGenstats(string start, string sTime, string RepName)
        {
            bool isStart = true;
            string user = CurrentUser.UserName;
            string sDateformat = "HH:mm";
            // Any start text containing "AM" or "PM" switches the format away from the 24-hour pattern.
            if (start.Contains("AM") || start.Contains("PM")) sDateformat = "hh:mm";
            // ParseExact throws FormatException unless the text matches exactly; for example, a
            // time part of "14:05:09" uses HH:mm:ss, while "02:05:09 PM" uses hh:mm:ss tt.
            DateTime testdt = DateTime.ParseExact(start, "dd/MM/yyyy "
                + sDateformat
                + ":ss"
                + (sDateformat == "hh:mm" ? " tt" : ""), new CultureInfo("en-GB"));
            long id;
            // If sTime is not a valid long, TryParse leaves id at 0, which is then passed on.
            bool result = long.TryParse(sTime, out id);
            bllMISDash MISDashbll = new bllMISDash(CurrentUser);
            long invalid = 0L;
            long total = 0L;
            int success = 0;

            return MISDashbll.UpdateReportgenstats(isStart, user, testdt, id, invalid, total, success, RepName);
        }
        /// <summary>
        /// Sends a finishing record (isStart false) for the same start time and identifier.
        /// </summary>
        private void SaveGenstats(byte[] ReportStatusStream, string start, string sTime, int success, string RepName)
        {
            bool isStart = false;
            List<ReportStatus> ReportStatus = Serialization.Server.Deserialize(ReportStatusStream) as List<ReportStatus>;
            string user = CurrentUser.UserName;
            string sDateformat = "HH:mm";
            if (start.Contains("AM") || start.Contains("PM")) sDateformat = "hh:mm";
            DateTime testdt = DateTime.ParseExact(start, "dd/MM/yyyy " 
                + sDateformat 
                + ":ss"
                + (sDateformat == "hh:mm" ? " tt" : ""), new CultureInfo("en-GB"));
            long id;
            bool result = long.TryParse(sTime, out id);
            bllMISDash MISDashbll = new bllMISDash(CurrentUser);
            // Each deserialized ReportStatus entry counts as one invalid item.
            long invalid = ReportStatus.Count();
            long total = 0L;

            int resSeq = MISDashbll.UpdateReportgenstats(isStart, user, testdt, id, invalid, total, success, RepName);
        }
    }
}

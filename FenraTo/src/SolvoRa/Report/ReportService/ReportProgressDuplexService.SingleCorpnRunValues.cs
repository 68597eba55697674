using System;
using System.Collections.Generic;
using Model;

namespace SolvoRa.Report.ReportService
{
    // Members the duplex piece ReportProgressDuplexService.SingleCorpnContracts.cs (GenerateCommonContraceReportSingleCORPN: one contract note per date, on the thread pool) uses and no
    // piece holds, written from its uses: the run's values (nothing in the repository sets them) and the handlers of the printed files.
    public partial class ReportProgressDuplexService
    {
        private List<string> date = new List<string>();
        private List<string> referencePar = new List<string>(), strLocalizeUrl = new List<string>();
        private string[] reportParameters = new string[0];
        private List<WhatsApp> pathroot;
        private int selectedYear;
        private string section, userToken, defaultFileTitle, headImagePath, jsonstr, lab_jmespath, lab_jsonvalue, jsonstr_sample, lab_jmespath_sample,
            lab_jsonvalue_sample, lab_jmesvalue_sample, productVersion, dbname;

        // The printed file's status goes to the client.
        private void DumpReport(ReportStatusByre toStatus) { CallVack(toStatus); }

        private void IisRprintUserToken(ReportStatusByre toStatus) { CallVack(toStatus); }

        // The session values the run reads: the user, and the version choices (none set).
        private static class LDContext
        {
            public static modUser CurrentUser { get { return FenraTo.Web.AppUser.GetUserObj(); } }
            public static object TestDoctorKind, BetaVersion, LisNormalVersion;
        }
    }
}

using System.Configuration;

namespace SolvoRa.Report.ReportService
{
    /// <summary>The site paths MyService's financial statement logs in the option history (appSettings WebServerPath and
    /// WebServerPathSegment; empty when not set).</summary>
    public static class ClsReadXmlFile
    {
        public static string WebServerPath { get { return ConfigurationManager.AppSettings["WebServerPath"] ?? ""; } }
        public static string WebServerPathSegment { get { return ConfigurationManager.AppSettings["WebServerPathSegment"] ?? ""; } }
    }

    /// <summary>The path separator of those entries and the module they are logged under.</summary>
    public static class WebConstants
    {
        public const string PATH_SEPARATOR = "/";
        public const string PATH_STARTPATH_ANGLE = "Report";
    }
}

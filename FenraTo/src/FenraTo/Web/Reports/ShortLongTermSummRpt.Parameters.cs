/*
 * Wraps report parameters as properties that look each one up by name through Param, adding an
 * empty parameter on first read when none exists. Callers can then assign values without checking
 * that the parameter is already in the report.
 */
using DevExpress.XtraReports.Parameters;

namespace FenraTo.Web.Reports
{
    /// <summary>The parameters MyService.NetPosition (ExportNetPositionRpt, short/long term summary) sets by name as fields.</summary>
    public partial class ShortLongTermSummRpt
    {
        public Parameter tcBookType { get { return Param("tcBookType"); } }
        public Parameter tcExchange { get { return Param("tcExchange"); } }
        public Parameter tcOptionType { get { return Param("tcOptionType"); } }
        public Parameter tdFromdate { get { return Param("tdFromdate"); } }
        public Parameter tdTodate { get { return Param("tdTodate"); } }
        public Parameter XMLCLIENTSPEC { get { return Param("XMLCLIENTSPEC"); } }
        public Parameter tlPageSkip { get { return Param("tlPageSkip"); } }
        public Parameter tcReportType { get { return Param("tcReportType"); } }
        public Parameter tcInclCharges { get { return Param("tcInclCharges"); } }

        private Parameter Param(string tcName)
        {
            // The designer registers names such as "Exchange", not "tcExchange", so the first read
            // of tcExchange adds it. Later reads find that one, which keeps names unique.
            if (Parameters[tcName] == null) Parameters.Add(new Parameter { Name = tcName });
            return Parameters[tcName];
        }
    }
}

/*
 * Holds one client group's trading code, name, address, first page index and delivery flag, used
 * when the report's pages are split into groups.
 */
namespace SolvoRa.Report.Report.MainReport
{
    using DevExpress.XtraRichEdit;
    using DevExpress.XtraReports.UI;
    using Model.MainReport;
    public class Code2Account
    {

        public string Code { get; set; }

        public string ClientName { get; set; }

        public string ClientAddress { get; set; }

        public int StartIndex { get; set; }

        public bool IsDelivered { get; set; }
    }
}

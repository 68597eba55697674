/*
 * Part of a report class; InitializeReport attaches a BeforePrint handler with an empty body.
 */
using DevExpress.XtraReports.UI;

using SolvoRa.Report;


namespace FenraTo.Web.Reports.MailReports
{
    public partial class ContractReport : ReportBase
    {
		private void InitializeReport()
        {
            this.BeforePrint += (sender, e) =>
            {
            };
        }
	}
}

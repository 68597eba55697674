using DevExpress.XtraReports.Parameters;

namespace SolvoRa.Report.Report.QueryData.ClientwiseDetails
{
    /// <summary>The names MyService.getBillsummaryInformationMail sets the bill summary's values through: the firm's values and the
    /// file of the bills (bllCashSegmentCumulative.getBillsummaryInformation's ZipName) are the parameters the report prints and
    /// reads; the exchange/book type, the date and the heading are parameters of their own (the plain layout prints none of them).</summary>
    public partial class RPTBillSummary
    {
        public Parameter CompanyName { get { return Parameters["lpcCompanyName"]; } }
        public Parameter FinYear { get { return Parameters["lpcFinancialYear"]; } }
        public Parameter Address1 { get { return Parameters["lpcAddress1"]; } }
        public Parameter Address2 { get { return Parameters["lpcAddress2"]; } }
        public Parameter FileName { get { return Parameters["lcAppToken"]; } }
        public Parameter ExchBookType = new Parameter { Name = "ExchBookType" };
        public Parameter TxnDate = new Parameter { Name = "TxnDate" };
        public Parameter ReportHeader = new Parameter { Name = "ReportHeader" };
    }
}

namespace SolvoRa.Report.ReportService
{
    public partial class MyService
    {
        /// <summary>The file name MyService.AuditsTaxesRegisters getDOSPercOfExch hands to BLLPercOfExchTurn; declared nowhere and set by nothing
        /// (BLLPercOfExchTurn reads the period again).</summary>
        private string clientmasterexcelfilename;
    }
}

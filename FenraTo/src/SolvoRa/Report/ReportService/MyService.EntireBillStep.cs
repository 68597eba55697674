namespace SolvoRa.Report.ReportService
{
    /// <summary>Members the pieces MyService.VouchersBrokerageDos.svc.cs / MyService.ClientBillBankReco.svc.cs use that no piece holds.</summary>
    public partial class MyService
    {
        /// <summary>Hidden name GetClientBillEntireBillRpt (MyService.ClientBillBankReco.svc.cs) calls after writing its XML file; nothing shows what it does
        /// beyond that it takes and returns nothing.</summary>
        private void c2c68d2cdd4d0037a99c67f766d690762() { }
    }
}

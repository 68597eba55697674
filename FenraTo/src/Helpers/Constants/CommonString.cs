namespace SolvoRa.Report
{
    /// <summary>Names MyService.AuditsTaxesRegisters (loRep8, the stock register) uses and that stand nowhere, written from that caller: the parameter of the
    /// company label of RptStockReg, and the date pattern both period dates print with.</summary>
    public static class CommonString
    {
        public const string LBLPARAMCOMP = "CompanyName";
        public const string BSCYTODATE = "dd/MM/yyyy";
    }
}

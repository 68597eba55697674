namespace Model.MainReport
{
    // The client a finance balance belongs to: CommonContractSingle (piece 5) picks a client's balances by it.
    public partial class CpFinanceBalance
    {
        public string ClientCode { get; set; }
        // CommonContractCORPN_Fast (piece 6) picks a row's balances by the account code.
        public string Code { get; set; }
        // CommonContractCORPN1stAug24 (piece 6) picks a contract's balances by its contract code.
        public string ContractCode { get; set; }
        // CommonContractCORPN_GALVINIA (piece 7) keeps the balances of one document type.
        public string INV_DocType { get; set; }
    }
}

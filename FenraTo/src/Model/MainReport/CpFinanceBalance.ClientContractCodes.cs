namespace Model.MainReport
{
    // The client a finance balance belongs to: CommonContractSingle (CommonContractSingle.BandHandlers.cs) picks a client's balances by it.
    public partial class CpFinanceBalance
    {
        public string ClientCode { get; set; }
        // CommonContractCORPN_Fast (CommonContractCORPN_Fast.FastModeSplit.cs) picks a row's balances by the account code.
        public string Code { get; set; }
        // CommonContractCORPN1stAug24 (CommonContractCORPN1stAug24.PageHandlers.cs) picks a contract's balances by its contract code.
        public string ContractCode { get; set; }
        // CommonContractCORPN_GALVINIA (CommonContractCORPN_GALVINIA.Bookmarks.cs) keeps the balances of one document type.
        public string INV_DocType { get; set; }
    }
}

namespace Model.MainReport
{
    // Member of CpFinanceBalance CommonContractLordaVex matches the balance line by, written from that caller.
    public partial class CpFinanceBalance
    {
        public string TradingCode { get; set; }
    }
}

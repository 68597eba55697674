namespace Model.MainReport
{
    // The voucher code a finance balance belongs to (CommonContractSingleCORPN matches it to a corporation code).
    public partial class CpFinanceBalance
    {
        public string Voucher_code { get; set; }
    }
}

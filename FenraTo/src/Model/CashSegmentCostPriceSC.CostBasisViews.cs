namespace Model
{
    /// <summary>Columns of the cost basis views (Interest, Dividends, Transaction) that CashSegmentCostBasis binds.</summary>
    public partial class CashSegmentCostPriceSC
    {
        public decimal OpeningCost { get; set; }
        public string FundDescription { get; set; }
        public string TransactionType { get; set; }
        public string ReportingEntity { get; set; }
        public string Borrower { get; set; }
        public string ExDate { get; set; }
        public string TransactionDate { get; set; }
    }
}

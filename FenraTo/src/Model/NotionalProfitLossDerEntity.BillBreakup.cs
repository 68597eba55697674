namespace Model
{
    public partial class NotionalProfitLossDerEntity
    {
        // The bill breakup's row fields (DerivBillBreakup groups on UserId and binds TradeId and TradingSymbol).
        public string UserId { get; set; }
        public string TradeId { get; set; }
        public string TradingSymbol { get; set; }
    }
}

namespace Model
{
    /// <summary>Columns of the global transaction rows (GlobalTransaction) as its groups, bindings and cheque filter name them.</summary>
    public partial class CashTransactionSegSC
    {
        public string CLIENTNUMBER { get; set; }
        public string TRADEDATE { get; set; }
        public string SYMBOL { get; set; }
        public string SERIES { get; set; }
        public string SCRIPTNAME { get; set; }
        public string DESCRIPTION { get; set; }
        public string INSTRUMENTTYPE { get; set; }
        public decimal OpeningBalance { get; set; }
        public decimal ClosingBalance { get; set; }
        public string CCHQNO { get; set; }
        public string CEXCHANGECODE { get; set; }
    }
}

namespace Model
{
    /// <summary>Sub-brokerage line (written from its filler, bllSubBrokPosting.FillSubBrokDtl: the columns of the sub-broker table).</summary>
    public partial class tblSubBrokDtl
    {
        public string SubBrokerCode { get; set; }
        public string ClientCode { get; set; }
        public decimal TradeValue { get; set; }
        public decimal Brokerage { get; set; }
    }
}

namespace Model
{
    /// <summary>Columns of the net position rows (DerivativeSegGlobalRep) as the services write them.</summary>
    public partial class CashSegmentCumulativeSC
    {
        public string Model { get; set; }
        public string ClientCode { get; set; }
        public string ExpoMargin { get; set; }
        public string CashMargin { get; set; }
        public string ModelOld { get; set; }
        public string OrderId { get; set; }
        public double uQty { get; set; }
    }
}

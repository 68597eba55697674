namespace Model
{
    // Members ShortLongTermCapitalGains (ShortLongTermCapitalGains.DataSource.cs) reads of the cost-price rows: the scrip, its ISIN and
    // its tax status ("S" short term).
    public partial class CashSegmentCostPriceSC
    {
        public string ScripName { get; set; }
        public string ISIN { get; set; }
        public string ScripTaxStatus { get; set; }
    }
}

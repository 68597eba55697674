using System;

namespace Model
{
    /// <summary>One holding line of the DP holding statement (bllDashBoard.GetSelvotecHolding4Report).</summary>
    public partial class modHoldingXReport
    {
        public string BOID { get; set; }
        public string ISIN { get; set; }
        public string ScripName { get; set; }
        public decimal Quantity { get; set; }
        public int HoldingType { get; set; }
        public DateTime HoldingDate { get; set; }
    }
}

using System;

namespace Model
{
    /// <summary>One grid line of the DP dash board lists: instructions and slip books (bllDashBoard).</summary>
    public partial class modGridDataSource
    {
        public string BOID { get; set; }
        public string SlipNo { get; set; }
        public string SlipTo { get; set; }
        public string ISIN { get; set; }
        public string ScripName { get; set; }
        public string TransactionType { get; set; }
        public decimal Quantity { get; set; }
        public string Status { get; set; }
        public string CounterBOID { get; set; }
        public DateTime Date { get; set; }
    }
}

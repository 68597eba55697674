namespace Model.MainReport
{
    // The group label and tax headings the contract note (CommonContract) puts on each summary line.
    public partial class SummaryHelper
    {
        public string Exchange { get; set; }
        public string ServiceTaxLabel { get; set; }
        public string GSTHeader1 { get; set; }
        public string GSTHeader2 { get; set; }
        public string GSTHeader3 { get; set; }
        public string GSTHeader4 { get; set; }
    }
}

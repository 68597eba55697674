namespace Model
{
    // The client's closed segments joined with "," (set by ReportProgressDuplexService.AccountClosing).
    public partial class ModSegmentClosure
    {
        public string SEGMENT { get; set; }
    }
}

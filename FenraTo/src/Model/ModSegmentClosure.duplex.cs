namespace Model
{
    // The client's closed segments joined with "," (set by ReportProgressDuplexService.20).
    public partial class ModSegmentClosure
    {
        public string SEGMENT { get; set; }
    }
}

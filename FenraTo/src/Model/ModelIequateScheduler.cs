using System;

namespace Model
{
    /// <summary>A job of the report scheduler (AutoScheduler books the next run of a batch: name, type, window and the URL it calls).</summary>
    [Serializable]
    public class ModelIequateScheduler
    {
        public string JobName { get; set; }
        public string jobtype { get; set; }
        public DateTime JobStartDate { get; set; }
        public DateTime JobEndDate { get; set; }
        public DateTime mcJobEndDateTime { get; set; }
        public string url { get; set; }
    }
}

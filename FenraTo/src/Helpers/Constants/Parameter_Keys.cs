namespace SolvoRa.Report
{
    /// <summary>Names of report parameters the report code looks up by key.</summary>
    public static class Parameter_Keys
    {
        /// <summary>"1" when the report prints for a date range (run date and time are then hidden).</summary>
        public const string DateRangeExists = "DateRangeExists";
    }
}

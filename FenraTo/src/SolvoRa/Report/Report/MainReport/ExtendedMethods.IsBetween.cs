namespace SolvoRa.Report.Report.MainReport
{
    public static partial class ExtendedMethods
    {
        /// <summary>True when the value lies from tnFrom to tnTo, both included (page index within a client's block).</summary>
        public static bool IsBetween(this int tnValue, int tnFrom, int tnTo)
        {
            return tnValue >= tnFrom && tnValue <= tnTo;
        }
    }
}

/*
 * Declares a sealed report class on the shared connection base whose only member is a four-value
 * integer enum.
 */
using sydaRio.Class.Utility;

namespace sydaRio.Class.Reports.MIS
{
    /// <summary>
    /// Dmat Ageing Analysis 
    /// </summary>
    public sealed class DALDARA_DematAgeingAnalysis : DALDARA_Connection
    {
        public enum DematRequestType : int
        {
            All = 0,
            Pending = 1,
            Rejected = 2,
            Accepted = 3
        }
    }
}

using System.Collections.Generic;
using Model.MainReport;

namespace SolvoRa.Report.Report.MainReport
{
    /// <summary>
    /// Comparer the contract notes use to collapse their summary list before totals are worked
    /// out: the same summary object added more than once (one entry per settlement / exchange
    /// group) counts once.
    /// </summary>
    public class ListComparerGroup : IEqualityComparer<SummaryHelper>
    {
        public bool Equals(SummaryHelper x, SummaryHelper y)
        {
            return ReferenceEquals(x, y);
        }

        public int GetHashCode(SummaryHelper obj)
        {
            return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(obj);
        }
    }
}

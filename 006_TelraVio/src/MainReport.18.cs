using System.Data.Common;

namespace TelraVio
{
    public partial class MainReport : ValidateConnection
    {
        /// <summary>
        /// Pairs a query's SQL text with the name of the table its results are loaded into.
        /// </summary>
        private struct lcQueryList
        {
            public string lcQuery;
            public string lcTableName;
        }
    }
}

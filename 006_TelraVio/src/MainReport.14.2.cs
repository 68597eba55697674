using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;
using Oracle.ManagedDataAccess.Client;
using Oracle.ManagedDataAccess.Types;

namespace TelraVio
{
    public partial class MainReport : ValidateConnection
    {
        /// <summary>
        /// Pairs one query text with the table name its result is stored under.
        /// </summary>
        private struct lcQueryList
        {
            public string lcQuery;
            /// <summary>
            /// Name of the table that receives the result of lcQuery.
            /// </summary>
            public string lcTableName;
        }
    }
}

/*
 * Tests report DataRows by a string column: one check compares the untrimmed value to a fixed
 * field, and two filter classes compare a trimmed value to their BrokerCode.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.Script.Serialization;
using System.Data.SqlClient;
using System.Net.Sockets;

namespace FenraTo.Web.Reports
{
    public partial class SebiMTFRpt : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// No trimming here, so a padded value does not match.
        /// </summary>
        private bool IsIndiaVixRow(DataRow dataRow) => dataRow.Field<string>(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153785)) == c74247d7b1a041c7f919f59e76657be9f;

        private sealed class CodeFilter
        {
            public string BrokerCode;

            /// <summary>
            /// Only the row value is trimmed, so BrokerCode must be set already trimmed; a null
            /// cell throws.
            /// </summary>
            internal bool Matches(DataRow row) => row.Field<string>(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153785)).Trim() == BrokerCode;
        }
        private sealed class SecondaryCodeFilter
        {
            public string BrokerCode;

            /// <summary>
            /// Matches like CodeFilter, but on a different column key.
            /// </summary>
            internal bool Matches(DataRow row) => row.Field<string>(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(150627)).Trim() == BrokerCode;
        }
    }
}

/*
 * Holds the state of a sealed partial class that derives from DALDARA_Connection: a client id, two
 * start/end date pairs plus statement dates, boolean flags, string settings, DataTable fields and
 * error message strings. Field initializers give every DataTable an empty instance and every
 * string string.Empty, so none of them is null after construction.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using sydaRio.Class.Utility;

namespace sydaRio.Class.Reports
{
    public sealed partial class DALDARA_ClientGobalBill : DALDARA_Connection
    {
        private int clientId;

        /// <summary>
        /// These have no initializer, so every DateTime field starts at DateTime.MinValue and every
        /// bool at false until it is assigned.
        /// </summary>
        private DateTime startDate;
        private DateTime endDate;
        private DateTime startDate2;
        private DateTime endDate2;
        private bool IncludeDetails;
        private bool IncludeDetails2;
        private bool IsSummary;
        private bool isExported;
        private DateTime StatementStartDate;
        private DateTime StatementEndDate;
        private string GroupByColumn = string.Empty;
        private string FilterCode = string.Empty;
        private string ClientName = string.Empty;

        /// <summary>
        /// Each table is created per instance with no columns or rows.
        /// </summary>
        private DataTable ReportTable = new DataTable();

        private DataTable billTable = new DataTable();
        private DataTable itemTable = new DataTable();
        private DataTable clientTable = new DataTable();
        private DataTable billingTable = new DataTable();
        private DataTable detailTable = new DataTable();
        private DataTable HoldingsTable = new DataTable();
        private DataTable DetailTable = new DataTable();
        private DataTable SummaryTable = new DataTable();
        private DataTable TotalsTable = new DataTable();

        private string ErrorMessage = string.Empty;
        private string errorMessage = string.Empty;
        private string branchName = string.Empty;
        private string clientErrorMessage = string.Empty;
        private string billErrorMessage = string.Empty;
        private string addressLine = string.Empty;
        private string HoldingsError = string.Empty;
        private string DetailError = string.Empty;
        private string SummaryError = string.Empty;
        private string TotalsError = string.Empty;

        /// <summary>
        /// The empty body leaves all starting values to the field initializers and defaults above.
        /// </summary>
        public DALDARA_ClientGobalBill()
        {
        }
    }
}

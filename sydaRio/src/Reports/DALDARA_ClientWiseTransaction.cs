/*
 * Declares per-instance fields on a partial class derived from DALDARA_Connection, and the empty
 * constructor assigns nothing, so only the initialized tables and strings start with non-default
 * values.
 */
using System;
using System.Data;
using sydaRio.Class.Utility;
using Oracle.ManagedDataAccess.Client;

namespace sydaRio.Class.Reports
{
    public sealed partial class DALDARA_ClientWiseTransaction : DALDARA_Connection
    {
        int clientId;

        int reportTypeId;
        /// <summary>
        /// Both dates stay DateTime.MinValue until they are assigned.
        /// </summary>
        DateTime fromDate;

        DateTime toDate;

        bool isExport;

        bool isSummary;

        bool isDetailed;

        bool includeRefunds;
        /// <summary>
        /// These three strings start as null, while searchText starts empty.
        /// </summary>
        string clientName;
        string transactionType;
        string status;
        string searchText = string.Empty;
        /// <summary>
        /// Each table exists as soon as the instance does, so it is not null, though it has no
        /// columns.
        /// </summary>
        DataTable resultTable = new DataTable();

        DataTable summaryTable = new DataTable();


        DataTable detailTable = new DataTable();

        string reportTitle = string.Empty;

        string fileName = string.Empty;

        /// <summary>
        /// Internal, so other code in the assembly can read or set it.
        /// </summary>
        internal string ExportPath = string.Empty;

        internal string ErrorMessage = string.Empty;

        public DALDARA_ClientWiseTransaction()
        {
        }
    }
}

/*
 * Fetches client finance summary data by calling an Oracle stored procedure and returning its two
 * output cursors as named tables in a DataSet. The firm number, five dates, branch, family,
 * option, financial year and two flags become input parameters. Success or failure is reported
 * through the ref error message. Any exception is still rethrown to the caller.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using Oracle.ManagedDataAccess.Client;
using System.Data;
using System;
using System.Data.SqlTypes;
using System.Text;
using System.Data.Common;
using System.Globalization;


namespace TelraVio
{
    public partial class MainReport : ValidateConnection
    {
        /// <summary>
        /// On success the returned DataSet holds tables TblClFinance and TblSMSProvider and
        /// lcErrorMessage starts with "OK". On failure lcErrorMessage is set before the exception
        /// propagates.
        /// </summary>
        public DataSet GetData(long vFirmnumber, DateTime vFromDate, DateTime vToDate, DateTime vHoldingDate, DateTime vMarketDate, DateTime vFinStartDate, string vBranch, string vFamily, int vOption, string vFinancialyear, bool vIsExcludeNillBalance, string vIsBranchLogIn, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder lcString = new StringBuilder();
            DataSet dsglobal;
            DbCommand insCommand;
            string[] lcTables;
            try
            {
                dsglobal = new DataSet();
                insCommand = (DbCommand)OraConnection.GetStoredProcCommand("dpcdsl.pk_data.sp_getdataforclfinsummary");
                OraConnection.AddInParameter(insCommand, "infirmnumber", DbType.Int64, vFirmnumber);
                // Dates are sent as text formatted with the invariant culture, so the string does
                // not vary with the thread culture. For example, 5 March 2024 becomes
                // "05/03/2024".
                OraConnection.AddInParameter(insCommand, "icfromdate", DbType.String, vFromDate.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture));
                OraConnection.AddInParameter(insCommand, "ictodate", DbType.String, vToDate.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture));
                OraConnection.AddInParameter(insCommand, "icholddate", DbType.String, vHoldingDate.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture));
                OraConnection.AddInParameter(insCommand, "icmarketdate", DbType.String, vMarketDate.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture));
                OraConnection.AddInParameter(insCommand, "icfinstartdate ", DbType.String, vFinStartDate.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture));
                // A null, empty or whitespace-only branch or family is passed as a single space
                // rather than null.
                OraConnection.AddInParameter(insCommand, "icbranch", DbType.String, (String.IsNullOrWhiteSpace(vBranch) ? " " : vBranch));
                OraConnection.AddInParameter(insCommand, "icfamily", DbType.String, (String.IsNullOrWhiteSpace(vFamily) ? " " : vFamily));
                OraConnection.AddInParameter(insCommand, "inoption", DbType.Int16, vOption);
                OraConnection.AddInParameter(insCommand, "icfinancialyear", DbType.String, vFinancialyear);
                // The boolean flag is passed to the procedure as "Y" or "N".
                OraConnection.AddInParameter(insCommand, "icisexcludenillbalance", DbType.String, vIsExcludeNillBalance ? "Y" : "N");
                OraConnection.AddInParameter(insCommand, "icbranchlogin", DbType.String, vIsBranchLogIn);
                // The cursor order must match lcTables: the first cursor fills TblClFinance and
                // the second fills TblSMSProvider.
                DALDatabase.AddCursor(insCommand, "cur_out_first_table");
                DALDatabase.AddCursor(insCommand, "cur_out_sms_provider");
                lcTables = new string[] { "TblClFinance", "TblSMSProvider" };
                OraConnection.LoadDataSet(insCommand, dsglobal, lcTables);
                lcErrorMessage = "OK";
                if (lbReturnError)
                {
                    lcErrorMessage = "OK " + lcString.ToString();
                }
                return dsglobal;
            }
            catch (Exception ex)
            {
                // The stack trace is recorded here, not the exception message.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + System.Environment.NewLine + "Query : " + lcString.ToString();
                }
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }
        }
    }
}

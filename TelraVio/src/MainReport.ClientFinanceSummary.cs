/*
 * Builds the client finance summary by calling one Oracle stored procedure with firm, date,
 * branch, family, option and financial-year filters, and loading the two cursors it returns into a
 * DataSet. GetData fills the command's input parameters, registers the output cursors, then loads
 * them into named tables. Errors are reported through the ref message and then rethrown.
 */
namespace TelraVio
{
    using Microsoft.Practices.EnterpriseLibrary.Data;
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Data.OleDb;
    using System.Text;

    public partial class MainReport : ValidateConnection
    {
        /// <summary>
        /// Returns a DataSet with tables TblClFinance and TblSMSProvider, and sets lcErrorMessage
        /// to a text starting with "OK" on success.
        /// </summary>
        public System.Data.DataSet GetData(
            long vFirmnumber,
            System.DateTime vFromDate,
            System.DateTime vToDate,
            System.DateTime vHoldingDate,
            System.DateTime vMarketDate,
            System.DateTime vFinStartDate,
            string vBranch,
            string vFamily,
            int vOption,
            string vFinancialyear,
            bool vIsExcludeNillBalance,
            ref string lcErrorMessage,
            bool lbReturnError = false
        )
        {
            System.Text.StringBuilder sbError = new System.Text.StringBuilder();

            string[] tableNames = null;

            System.Data.DataSet dsRes = null;

            System.Data.Common.DbCommand cmdGetData = null;
            try
            {
                dsRes = new System.Data.DataSet();

                cmdGetData = OraConnection.GetStoredProcCommand("dpcdsl.pk_data.sp_getdataforclfinsummary");
                OraConnection.AddInParameter(cmdGetData, "infirmnumber", System.Data.DbType.Int64, vFirmnumber);
                // Dates are sent as day-first dd/MM/yyyy text rather than as date types, so the
                // procedure must parse exactly that layout.
                OraConnection.AddInParameter(cmdGetData, "icfromdate", System.Data.DbType.String, vFromDate.ToString("dd/MM/yyyy"));
                OraConnection.AddInParameter(cmdGetData, "ictodate", System.Data.DbType.String, vToDate.ToString("dd/MM/yyyy"));
                OraConnection.AddInParameter(cmdGetData, "icholddate", System.Data.DbType.String, vHoldingDate.ToString("dd/MM/yyyy"));
                OraConnection.AddInParameter(cmdGetData, "icmarketdate", System.Data.DbType.String, vMarketDate.ToString("dd/MM/yyyy"));
                OraConnection.AddInParameter(cmdGetData, "icfinstartdate ", System.Data.DbType.String, vFinStartDate.ToString("dd/MM/yyyy"));
                // A null, empty or whitespace branch or family is sent as a single space, so the
                // procedure never receives an empty string for these filters.
                OraConnection.AddInParameter(cmdGetData, "icbranch", System.Data.DbType.String, string.IsNullOrWhiteSpace(vBranch) ? " " : vBranch);
                OraConnection.AddInParameter(cmdGetData, "icfamily", System.Data.DbType.String, string.IsNullOrWhiteSpace(vFamily) ? " " : vFamily);
                OraConnection.AddInParameter(cmdGetData, "inoption", System.Data.DbType.Int16, vOption);
                OraConnection.AddInParameter(cmdGetData, "icfinancialyear", System.Data.DbType.String, vFinancialyear);
                // The exclude-nil-balance option is sent as the character "Y" or "N" instead of a
                // boolean.
                OraConnection.AddInParameter(cmdGetData, "icisexcludenillbalance", System.Data.DbType.String, vIsExcludeNillBalance ? "Y" : "N");

                // The order of the cursors matters, because LoadDataSet matches result sets to
                // tableNames by position: the first cursor fills TblClFinance and the second fills
                // TblSMSProvider.
                DALDatabase.AddCursor(cmdGetData, "cur_out_first_table");
                DALDatabase.AddCursor(cmdGetData, "cur_out_sms_provider");

                tableNames = new string[] { "TblClFinance", "TblSMSProvider" };
                OraConnection.LoadDataSet(cmdGetData, dsRes, tableNames);
                lcErrorMessage = "OK";
                if (lbReturnError)
                {
                    lcErrorMessage = "OK " + sbError.ToString();
                }
                return dsRes;
            }
            catch (System.Exception ex)
            {
                // lcErrorMessage is a ref parameter, so the caller's variable keeps this
                // stack-trace text even though the exception is rethrown.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + System.Environment.NewLine + "Query : " + sbError.ToString();
                }
                // A bare throw keeps the original exception and stack, so callers still have to
                // catch it.
                throw;
            }
        }
    }
}

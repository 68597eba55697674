/*
 * Reads ledger lines for a firm and a date range into a DataSet, joined to the office table. It
 * applies an optional condition from the caller and an optional exchange filter. The connection,
 * firm number, data adapter, error message and error log all come from the Velmera object passed
 * in, which reports the result in gcErrormessage.
 */
using System;
using System.Data;
using Oracle.ManagedDataAccess.Client;

namespace financialstatement
{
    /// <summary>
    /// Ledger statement used by the global HoldingExporter.getFinancialstatement (the library it came
    /// from is not in the repository). The caller hands in its own condition on the aliases
    /// "transaction" (ledger lines, df8109 = account code) and "office" (df128 = product code).
    /// </summary>
    public class financestmt
    {
        public DataSet getFinancialstatement(DateTime tdStartdate, DateTime tdEnddate, int tnAccounttype, int tnFullnarration, int tnSumarry, string tcAccounttype, string tcDbfalias, string tcConditionstring, string tcSubstring, int tnOpeningbalance, int tnBalbf, int tnParticularexchange, string tcExchangecode, int tnSortby, string tcAscdesc, string tcName, Velmera.ldclasslibrary loVelmera, int tnOption1, int tnOption2, int tnOption3)
        {
            DataSet loDs = new DataSet();
            string lcSql = string.Empty;
            try
            {
                lcSql = "Select transaction.df8109 as cClientcode,transaction.dTrandate as dTrandate,transaction.cVoucher as cVoucher,";
                lcSql += "transaction.cNarration as cNarration,transaction.nDebit as nDebit,transaction.nCredit as nCredit,office.df128 as cProductcode ";
                lcSql += "From transaction transaction Inner Join office office On transaction.cFirmnumber = office.cFirmnumber and transaction.nOfficecode = office.nOfficecode ";
                // pStart and pEnd are bound as whole dates, so if dTrandate carries a time of day,
                // lines later than midnight on the end date fall outside the range.
                lcSql += "Where transaction.cFirmnumber = :pFirm and transaction.dTrandate >= :pStart and transaction.dTrandate <= :pEnd";
                if (!string.IsNullOrWhiteSpace(tcConditionstring))
                {
                    // The condition is added to the SQL text as given, so it must use the aliases
                    // "transaction" and "office".
                    lcSql += " and " + tcConditionstring;
                }
                // 1 restricts the statement to the given exchange.
                if (tnParticularexchange == 1)
                {
                    // This clause and the pExch parameter below use the same test on
                    // tnParticularexchange, so they must change together; any value other than 1
                    // means all exchanges.
                    lcSql += " and transaction.cExchcode = :pExch";
                }
                lcSql += " Order by transaction.dTrandate,transaction.cVoucher";
                OracleCommand loCommand = new OracleCommand(lcSql, loVelmera.gcConn);
                // BindByName lets the optional :pExch be added or left out without shifting the
                // other parameters.
                loCommand.BindByName = true;
                loCommand.Parameters.Add("pFirm", loVelmera.gcFirmnumber);
                loCommand.Parameters.Add("pStart", tdStartdate.Date);
                loCommand.Parameters.Add("pEnd", tdEnddate.Date);
                if (tnParticularexchange == 1)
                {
                    loCommand.Parameters.Add("pExch", tcExchangecode);
                }
                // The adapter is kept on loVelmera, so it still refers to this command after the
                // method returns.
                loVelmera.moDataadapter = new OracleDataAdapter(loCommand);
                loVelmera.moDataadapter.Fill(loDs);
                // "OK" marks success; a failure sets a message starting "Error,", logs the SQL
                // that was run and returns null.
                loVelmera.gcErrormessage = "OK";
                return loDs;
            }
            catch (Exception ex)
            {
                loVelmera.gcErrormessage = "Error," + ex.Message;
                loVelmera.WriteToErrorLog("getFinancialstatement", ex.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, loVelmera.gcUserid, lcSql);
                return null;
            }
        }
    }
}

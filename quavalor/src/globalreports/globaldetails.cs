/*
 * Loads one client's cash and F&O trades for a date range into a DataTable, through a single
 * parameterised Oracle query over Sauda and Fosauda. The result and the outcome both travel
 * through the shared loVelmera object: it supplies the connection and the fallback firm, it keeps
 * the data adapter, and gcErrormessage is set to "OK" or "Error,…". On failure the method logs the
 * error and returns null.
 */
using System;
using System.Data;
using Oracle.ManagedDataAccess.Client;

namespace globalreports
{
    /// <summary>
    /// Cash plus F&amp;O transactions of one client, used by the global
    /// HoldingExporter.getGlobalCashfostatement (the library it came from is not in the repository).
    /// tcClient is "clientcode/firmnumber"; the trades come from Sauda (cash) and Fosauda (F&amp;O).
    /// </summary>
    public class globaldetails
    {
        public DataTable globalcashplusfotransaction(int tnReportper, string tcPeriod, int tnCumulative, string tcForcupart, int tnParticularproduct, int tnParticularclients, DateTime tdStartdate, DateTime tdEnddate, int tnParticularexchangesg, int tnGroupbyopt,
            int tnParticularexchange, string tcListtype, string tcExchangecode, string tcProductcode, int tnEntireproduct, string tcClientgroup, string tcTransactiontype, string tcDateopt, bool tlSummary, string tcClient, string tcSubstring, Velmera.ldclasslibrary loVelmera, string tcOrderby, string tcTransactiontype1, AldeRia.ldclasslibrary loLdAddon, bool tlDetail)
        {
            DataTable loDt = new DataTable();
            string lcSql = string.Empty;
            try
            {
                // "C01/F1" gives client "C01" and firm "F1". A bare "C01" takes the firm from
                // loVelmera.gcFirmnumber. A null tcClient throws here and ends in the catch.
                string[] laClient = tcClient.Split('/');
                lcSql = "Select 'CASH' as cSegment,Sauda.Dtoftran as dTrandate,Sauda.Exchcode as cExchcode,Sauda.compcode as cScripcode,";
                lcSql += "Sauda.Buysell as cBuysell,Sauda.Quantity as nQuantity,Sauda.Final_rat1 as nRate From Sauda Sauda ";
                lcSql += "Where Sauda.Firmnumber = :pFirm and Sauda.Oowncode = :pClient and Sauda.Dtoftran >= :pStart and Sauda.Dtoftran <= :pEnd ";
                lcSql += "Union All ";
                lcSql += "Select 'FO' as cSegment,Fosauda.Dtoftran as dTrandate,Fosauda.Exchcode as cExchcode,Fosauda.compcode as cScripcode,";
                lcSql += "Fosauda.Buysell as cBuysell,Fosauda.Quantity as nQuantity,Fosauda.Final_rat1 as nRate From Fosauda Fosauda ";
                lcSql += "Where Fosauda.Firmnumber = :pFirm and Fosauda.Oowncode = :pClient and Fosauda.Dtoftran >= :pStart and Fosauda.Dtoftran <= :pEnd ";
                // Column 2 is the trade date, so the cash and F&O rows come back interleaved by
                // date.
                lcSql += "Order by 2";
                OracleCommand loCommand = new OracleCommand(lcSql, loVelmera.gcConn);
                // Each named placeholder occurs in both halves of the union. Binding by name lets
                // the four parameters below fill all eight occurrences; ODP.NET binds by position
                // by default.
                loCommand.BindByName = true;
                loCommand.Parameters.Add("pFirm", laClient.Length > 1 ? laClient[1] : loVelmera.gcFirmnumber);
                loCommand.Parameters.Add("pClient", laClient[0]);
                // Both bounds are cut to midnight. If Dtoftran carries a time, rows later than
                // midnight on the end date fall outside the range.
                loCommand.Parameters.Add("pStart", tdStartdate.Date);
                loCommand.Parameters.Add("pEnd", tdEnddate.Date);
                // The adapter is left on the shared loVelmera object after the fill.
                loVelmera.moDataadapter = new OracleDataAdapter(loCommand);
                loVelmera.moDataadapter.Fill(loDt);
                loVelmera.gcErrormessage = "OK";
                return loDt;
            }
            catch (Exception ex)
            {
                // Callers must test for a null table and can read the cause from gcErrormessage.
                // The failing SQL text goes to the error log.
                loVelmera.gcErrormessage = "Error," + ex.Message;
                loVelmera.WriteToErrorLog("globalcashplusfotransaction", ex.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, loVelmera.gcUserid, lcSql);
                return null;
            }
        }
    }
}

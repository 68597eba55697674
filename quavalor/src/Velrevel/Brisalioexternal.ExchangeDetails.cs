/*
 * Reads the exchange segment code rows from the ft_m_exchange table into a DataTable, using the
 * Oracle connection held by the shared ldclasslibrary object. The caller must open gcConn first.
 * Any failure returns null and leaves the reason in gcErrormessage. On success gcErrormessage
 * holds a row-count message instead.
 */
using System;
using System.Data;
using Oracle.ManagedDataAccess.Client;
using System.Text.RegularExpressions;
using System.Reflection;
using Velmera;
namespace Velrevel
{
    public partial class Brisalioexternal
    {
        public DataTable getExchdetails(Int32 tnAngleselection,ldclasslibrary loVelmera)
        {
            DataTable loDatatable = new DataTable();
            String lcSql = String.Empty;

            try
            {
                // When the connection is not open, this returns null without closing anything.
                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = "Database connection not found";
                    return null;
                }
                // A 32-bit process on a 64-bit OS is rejected, and the connection is closed before
                // returning null.
                if (Environment.Is64BitOperatingSystem)
                {
                    if (!Environment.Is64BitProcess)
                    {
                        loVelmera.gcErrormessage = "Please check application pool is set to enable32BitAppOnWin64 flag is true";
                        if (loVelmera.gcConn.State == ConnectionState.Open)
                        {
                            loVelmera.gcConn.Close();
                        }
                        return null;
                    }
                }
                lcSql = "SELECT exch.exch_uniq_code,exch.zalvitro_code,exch.nse_code,exch.nfo_code,exch.cde_code,exch.ncdexpr_code,";
                lcSql += "exch.mcx_code,exch.ncomdex_code,exch.ncx_code,exch.ngx_code,exch.logo_path";
                // Only rows whose exch_seg is 'Y' are returned, ordered by srno.
                lcSql += " FROM ft_m_exchange exch where exch.exch_seg='Y' order by srno";

                // Replaces any adapter already held by loVelmera.
                loVelmera.moDataadapter = new OracleDataAdapter(lcSql, loVelmera.gcConn);
                // Fill leaves an already open connection open, so on success the caller still owns
                // closing it.
                Int32 loReturn = loVelmera.moDataadapter.Fill(loDatatable);

                // For example, with 12 rows the message becomes "Total Exchange12".
                loVelmera.gcErrormessage = "Total Exchange" + loDatatable.Rows.Count.ToString();
                return loDatatable;
            }
            catch (Exception ex)
            {
                String loStackTrace = String.Empty;
                // The kept trace starts six characters past the first " at " match. If that match
                // is at index 0, loStackTrace stays empty.
                if (Regex.IsMatch(ex.StackTrace, " at "))
                {
                    if (Regex.Match(ex.StackTrace, " at ").Index > 0)
                    {
                        loStackTrace = ex.StackTrace.Substring(Regex.Match(ex.StackTrace, " at ").Index + 6);
                    }
                }
                loVelmera.gcErrormessage = ex.Message + Environment.NewLine + "STACK TRACE:" + MethodBase.GetCurrentMethod().Name + ">" + loStackTrace;
                // The connection is closed before logging, so after any failure the caller must
                // reopen it.
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                // The log gets the full trace, the composed message, the firm number, the user id
                // joined to the login IP, and lcSql, which is still empty if the failure came
                // before the query was built.
                loVelmera.WriteToErrorLog(MethodBase.GetCurrentMethod().Name, ex.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, loVelmera.gcUserid + loVelmera.gcLoginipaddress, lcSql);
                return null;
            }
        }
    }
}

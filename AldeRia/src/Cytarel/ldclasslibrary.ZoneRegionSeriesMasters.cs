/*
 * Reads three kinds of master records from an Oracle database into DataTables: zonal rows, region
 * rows, and voucher series rows for a firm and financial year. Each method works on the shared
 * connection held by the passed loVelmera object and refuses to run in a 32-bit process on a
 * 64-bit operating system. It then builds a SQL text by joining fixed clauses with caller-supplied
 * condition strings, fills a table through an OracleDataAdapter kept on loVelmera.moDataadapter,
 * and reports the outcome in loVelmera.gcErrormessage. Callers must open gcConn before calling. On
 * an exception each method closes the connection, writes an error log entry with the query text,
 * and returns null.
 */
using System;
using System.Linq;
using System.Data;
using System.Reflection;
using Oracle.ManagedDataAccess.Client;
using Velmera;
using System.Text.RegularExpressions;
using Microsoft.VisualBasic;
using System.Security;

namespace Cytarel
{
    public partial class ldclasslibrary
    {
        /// <summary>
        /// Returns ZONAL_MASTER rows that match tcMainstring and are not expired, optionally
        /// limited to a list of allowed zonal codes. tnAngleselection chooses the column set, and
        /// tnDatasessionid, tcDbfalias and tcSubstring are not read here. Null comes back with a
        /// reason in gcErrormessage when the connection is closed, the process is 32-bit on a
        /// 64-bit OS, no rows match, or an exception occurs. A tnAngleselection other than 1 to 3
        /// leaves lcQuerystring empty.
        /// </summary>
        public DataTable getZonalmaster(int tnAngleselection, int tnDatasessionid, string tcDbfalias, string tcMainstring, string tcSubstring, Velmera.ldclasslibrary loVelmera)
        {
            DataTable loDtTemp = new DataTable();
            string lcQuerystring = string.Empty;
            try
            {
                // The connection is checked first, and nothing is closed on this path because it
                // is not open.
                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = "Connection not Open!";
                    return (null);
                }
                // A 32-bit process on a 64-bit OS is rejected and the connection is closed, while
                // on a 32-bit OS no check applies.
                if (Environment.Is64BitOperatingSystem)
                {
                    if (!Environment.Is64BitProcess)
                    {
                        loVelmera.gcErrormessage = "Application should be run in \"x64\" Mode";
                        if (loVelmera.gcConn.State == ConnectionState.Open)
                            loVelmera.gcConn.Close();
                        return (null);
                    }
                }

                // lcZonalstring becomes the quoted, comma-separated body of an IN clause; it stays
                // empty, so no code filter is added, when gcBranchid does not start with "9" or
                // equals "9.0.0.0.1".
                string lcZonalstring = "";
                // Substring(0, 1) needs a non-empty gcBranchid, and an empty or null value raises
                // an exception that the catch block below handles.
                if (loVelmera.gcBranchid.Substring(0, 1) == "9")
                {
                    if (loVelmera.gcBranchid != "9.0.0.0.1")
                    {
                        // With gnSubho equal to 1 the list comes from the gaZonalfilter array;
                        // otherwise a single non-blank gcZonalcode is used, and a blank one leaves
                        // the filter off.
                        if (loVelmera.gnSubho == 1)
                        {
                            // Elements are added until the next one is blank, and embedded single
                            // quotes are doubled. For example {"Z1","Z2","","Z3"} gives 'Z1' then
                            // a comma because "Z2" is non-blank, then 'Z2' and a stop because the
                            // next entry is blank, so the result is 'Z1','Z2'. A blank first
                            // element still adds ''.
                            for (var i = 0; i <= loVelmera.gaZonalfilter.Length - 1; i++)
                            {
                                lcZonalstring = lcZonalstring + "'" + (loVelmera.gaZonalfilter[i] ?? "").Replace("'", "''") + "'";
                                if (i + 1 <= loVelmera.gaZonalfilter.Length - 1)
                                {
                                    if (loVelmera.gaZonalfilter[i + 1].Trim() != string.Empty)
                                        lcZonalstring += ",";
                                    else
                                    {
                                        lcZonalstring += "";
                                        break;
                                    }
                                }
                            }
                        }
                        else if (!string.IsNullOrWhiteSpace(loVelmera.gcZonalcode))
                            lcZonalstring = "'" + loVelmera.gcZonalcode.Replace("'", "''") + "'";
                    }
                }
                // Cases 1 and 2 build the same text apart from one trailing space, and both alias
                // HO_CONSOLIDATE as A. Case 3 drops both the FIRM_ID condition and HO_CONSOLIDATE,
                // and sorts by ZONAL_NAME.
                switch (tnAngleselection)
                {
                    case 1:
                        {
                            lcQuerystring = "SELECT ZONAL_CODE, ZONAL_NAME,";
                            lcQuerystring += "HO_CONSOLIDATE A";
                            lcQuerystring += " FROM ZONAL_MASTER ";
                            // tcMainstring is inserted as raw SQL, so it must be a complete
                            // condition. gcFirmnumber is inserted unquoted.
                            lcQuerystring += " WHERE FIRM_ID = " + loVelmera.gcFirmnumber + " AND " + tcMainstring + (lcZonalstring != "" ? " AND ZONAL_CODE in (" + lcZonalstring + ")" : "");
                            // TRUNC(SYSDATE) drops the time of day, so a row whose EXPIRY_DATE is
                            // today still counts as current, as does a row with no expiry.
                            lcQuerystring += "  AND (EXPIRY_DATE  IS NULL OR TRUNC(SYSDATE) <= EXPIRY_DATE)";
                            break;
                        }
                    case 2:
                        {
                            lcQuerystring = "SELECT ZONAL_CODE, ZONAL_NAME,";
                            lcQuerystring += "HO_CONSOLIDATE A ";
                            lcQuerystring += " FROM ZONAL_MASTER ";
                            lcQuerystring += " WHERE FIRM_ID = " + loVelmera.gcFirmnumber + " AND " + tcMainstring + (lcZonalstring != "" ? " AND ZONAL_CODE in (" + lcZonalstring + ")" : "");
                            lcQuerystring += "  AND (EXPIRY_DATE  IS NULL OR TRUNC(SYSDATE) <= EXPIRY_DATE)";
                            break;
                        }
                    case 3:
                        {
                            lcQuerystring = "SELECT ZONAL_CODE, ZONAL_NAME ";
                            lcQuerystring += "  FROM ZONAL_MASTER ";
                            lcQuerystring += " WHERE " + tcMainstring + (lcZonalstring != "" ? " AND ZONAL_CODE in (" + lcZonalstring + ")" : "");
                            lcQuerystring += "  AND (EXPIRY_DATE  IS NULL OR TRUNC(SYSDATE) <= EXPIRY_DATE)";
                            lcQuerystring += " ORDER BY ZONAL_NAME";
                            break;
                        }
                }

                // The adapter is kept on loVelmera.moDataadapter. Fill runs on the already open
                // connection.
                loVelmera.moDataadapter = new OracleDataAdapter(lcQuerystring, loVelmera.gcConn);
                loVelmera.moDataadapter.Fill(loDtTemp);

                // An empty result counts as a failure here: the connection is closed and null is
                // returned, the same as an error, so only gcErrormessage tells the two apart.
                if (loDtTemp.Rows.Count == 0)
                {
                    loVelmera.gcErrormessage = "No Records Found";
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                        loVelmera.gcConn.Close();
                    return (null);
                }
                else
                    loVelmera.gcErrormessage = "Successfull: Record Count =" + loDtTemp.Rows.Count.ToString();
                // On success the connection stays open for the caller's next query.
                return (loDtTemp);
            }
            catch (Exception loEx)
            {
                int lnErrorlines = 0;
                if (Regex.IsMatch(loEx.StackTrace, @"\d+"))
                {
                    if (Regex.Match(loEx.StackTrace, @"\d+").Index > 0)
                        lnErrorlines = Convert.ToInt32("0" + Regex.Match(loEx.StackTrace, @"\.cs:line (\d+)").Groups[1].Value);
                }
                // The stored message joins the exception text, a newline, this method's name and
                // the line number found above.
                loVelmera.gcErrormessage = "" + loEx.Message + Environment.NewLine + " Error is in: " + MethodBase.GetCurrentMethod().Name
                                + "       Line No:" + lnErrorlines;
                if (loVelmera.gcConn.State == ConnectionState.Open)
                    loVelmera.gcConn.Close();
                // The log entry carries the stack trace, the message, the firm, the user id joined
                // to the login IP address, and the query text, which is empty if the failure came
                // before the query was built.
                loVelmera.WriteToErrorLog("ERP_INITCLIENT_DLL_CORE", Convert.ToString(loEx.StackTrace), loVelmera.gcErrormessage, loVelmera.gcFirmnumber, loVelmera.gcUserid + loVelmera.gcLoginipaddress, lcQuerystring);
                return (null);
            }
        }

        /// <summary>
        /// Returns REGION_MASTER rows in the same way as getZonalmaster, with the same checks, null
        /// returns and logging. The optional code list comes from gaRegionfilter, or from
        /// gcRegioncode when gnSubho is not 1. tnDatasessionid, tcDbfalias and tcSubstring are not
        /// read.
        /// </summary>
        public DataTable getRegionmaster(int tnAngleselection, int tnDatasessionid, string tcDbfalias, string tcMainstring, string tcSubstring, Velmera.ldclasslibrary loVelmera)
        {
            DataTable loDtTemp = new DataTable();
            string lcQuerystring = string.Empty;
            try
            {
                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = "Connection not Open!";
                    return (null);
                }
                if (Environment.Is64BitOperatingSystem)
                {
                    if (!Environment.Is64BitProcess)
                    {
                        loVelmera.gcErrormessage = "Application should be run in \"x64\" Mode";
                        if (loVelmera.gcConn.State == ConnectionState.Open)
                            loVelmera.gcConn.Close();
                        return (null);
                    }
                }
                string lcRegionstring = "";
                if (loVelmera.gcBranchid.Substring(0, 1) == "9")
                {
                    if (loVelmera.gcBranchid != "9.0.0.0.1")
                    {
                        if (loVelmera.gnSubho == 1)
                        {
                            // Same list building as for zonal codes: it stops before the first
                            // blank following entry and doubles quotes. For example {"R1","","R2"}
                            // gives 'R1'.
                            for (var i = 0; i <= loVelmera.gaRegionfilter.Length - 1; i++)
                            {
                                lcRegionstring = lcRegionstring + "'" + (loVelmera.gaRegionfilter[i] ?? "").Replace("'", "''") + "'";
                                if (i + 1 <= loVelmera.gaRegionfilter.Length - 1)
                                {
                                    if (loVelmera.gaRegionfilter[i + 1].Trim() != string.Empty)
                                        lcRegionstring += ",";
                                    else
                                    {
                                        lcRegionstring += "";
                                        break;
                                    }
                                }
                            }
                        }
                        else if (!string.IsNullOrWhiteSpace(loVelmera.gcRegioncode))
                            lcRegionstring = "'" + loVelmera.gcRegioncode.Replace("'", "''") + "'";
                    }
                }
                // Case 1 places the code filter before tcMainstring and adds PARENT_REGION_CODE
                // and FILTER_FLAG. Case 2 places it after tcMainstring. Case 3 returns
                // DISTRICT_CODE and MANAGER_STATUS without the FIRM_ID condition. All three cases
                // sort by REGION_NAME.
                switch (tnAngleselection)
                {
                    case 1:
                        {
                            lcQuerystring = "SELECT REGION_CODE,REGION_NAME,ZONAL_CODE, PARENT_REGION_CODE,";
                            lcQuerystring += "HO_CONSOLIDATE A,FILTER_FLAG ";
                            lcQuerystring += " FROM REGION_MASTER ";
                            lcQuerystring += " WHERE FIRM_ID = " + loVelmera.gcFirmnumber + " AND ";
                            // When lcRegionstring is empty, the text goes straight from "FIRM_ID =
                            // n AND " to tcMainstring, so the WHERE clause stays well formed
                            // either way.
                            lcQuerystring += (lcRegionstring != "" ? "REGION_CODE in (" + lcRegionstring + ") AND " : "") + tcMainstring + " AND ";
                            lcQuerystring += "(EXPIRY_DATE  IS NULL OR TRUNC(SYSDATE) <= EXPIRY_DATE)";
                            lcQuerystring += " ORDER BY REGION_NAME";
                            break;
                        }
                    case 2:
                        {
                            lcQuerystring = "SELECT REGION_CODE,REGION_NAME,ZONAL_CODE,";
                            lcQuerystring += "HO_CONSOLIDATE A ";
                            lcQuerystring += " FROM REGION_MASTER ";
                            lcQuerystring += " WHERE FIRM_ID = " + loVelmera.gcFirmnumber + " AND " + tcMainstring;
                            lcQuerystring += lcRegionstring != "" ? " AND REGION_CODE in (" + lcRegionstring + ")" : "";
                            lcQuerystring += " AND (EXPIRY_DATE  IS NULL OR TRUNC(SYSDATE) <= EXPIRY_DATE)";
                            lcQuerystring += " ORDER BY REGION_NAME";
                            break;
                        }
                    case 3:
                        {
                            lcQuerystring = "SELECT REGION_CODE,REGION_NAME,DISTRICT_CODE,MANAGER_STATUS";
                            lcQuerystring += "  FROM REGION_MASTER ";
                            lcQuerystring += " WHERE " + tcMainstring + (lcRegionstring != "" ? " AND REGION_CODE in (" + lcRegionstring + ")" : "");
                            lcQuerystring += " AND (EXPIRY_DATE  IS NULL OR TRUNC(SYSDATE) <= EXPIRY_DATE)";

                            lcQuerystring += " ORDER BY REGION_NAME";

                            break;
                        }
                }

                loVelmera.moDataadapter = new OracleDataAdapter(lcQuerystring, loVelmera.gcConn);
                int val = loVelmera.moDataadapter.Fill(loDtTemp);

                // As in getZonalmaster, an empty result closes the connection and returns null,
                // with slightly different message wording.
                if (loDtTemp.Rows.Count == 0)
                {
                    loVelmera.gcErrormessage = "No Records found..!";
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                        loVelmera.gcConn.Close();
                    return (null);
                }
                else
                    loVelmera.gcErrormessage = "Successfull: Record Count =" + loDtTemp.Rows.Count.ToString();
                return (loDtTemp);
            }
            catch (Exception loEx)
            {
                int lnErrorlines = 0;
                if (Regex.IsMatch(loEx.StackTrace, @"\d+"))
                {
                    if (Regex.Match(loEx.StackTrace, @"\d+").Index > 0)
                        lnErrorlines = Convert.ToInt32("0" + Regex.Match(loEx.StackTrace, @"\.cs:line (\d+)").Groups[1].Value);
                }
                loVelmera.gcErrormessage = "" + loEx.Message + Environment.NewLine + " Error is in: " + MethodBase.GetCurrentMethod().Name
                                + "       Line No:" + lnErrorlines;
                if (loVelmera.gcConn.State == ConnectionState.Open)
                    loVelmera.gcConn.Close();
                loVelmera.WriteToErrorLog("ERP_INITCLIENT_DLL_CORE", Convert.ToString(loEx.StackTrace), loVelmera.gcErrormessage, loVelmera.gcFirmnumber, loVelmera.gcUserid + loVelmera.gcLoginipaddress, lcQuerystring);
                return (null);
            }
        }
        /// <summary>
        /// Returns FASERIES voucher series rows for the firm and gnFinancialyear, sorted by
        /// VCHSERIESCODE. The bitness check runs before the connection check, and neither path
        /// closes the connection; tcBackend, tnAngleselection, tnDatasessionid and tcDbfalias are
        /// not read. Unlike the other two methods, an empty result still returns the empty table.
        /// </summary>
        public DataTable getSeriesmaster(int tnAngleselection, int tnDatasessionid, string tcDbfalias, string tcMainstring, string tcSubstring, string tcBackend, Velmera.ldclasslibrary loVelmera)
        {
            string lcQuerystring = string.Empty;
            try
            {
                if (Environment.Is64BitOperatingSystem)
                {
                    if (!Environment.Is64BitProcess)
                    {
                        loVelmera.gcErrormessage = "Application should be run in \"x64\" Mode";
                        return (null);
                    }
                }
                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = "Connection not Open!";
                    return (null);
                }

                DataTable loDtTemp = new DataTable();

                lcQuerystring = "SELECT FASERIES.VCHSERIESCODE,FASERIES.BACCOUNT,FASERIES.SERIESNAME,FASERIES.PRINTNAME ";
                lcQuerystring += " ,FASERIES.VOUCHER_PREFIX,FASERIES.TYPE";
                lcQuerystring += " ,FASERIES.SORTFACTOR,FASERIES.PRINTFLAG";
                lcQuerystring += " ,FASERIES.LOCKFLAG,FASERIES.AUTOGENERATE";
                lcQuerystring += " ,FASERIES.MKEY_SERIAL,FASERIES.DKEY_SERIAL";
                lcQuerystring += " ,FASERIES.MKEY_REVISION,FASERIES.DKEY_REVISION";
                lcQuerystring += "  FROM " + "FASERIES";
                lcQuerystring += " WHERE FASERIES.FIRM_ID = " + loVelmera.gcFirmnumber;
                // tcMainstring and tcSubstring are joined with no separator. For example "TYPE =
                // 'P'" and " AND LOCKFLAG = 0" give "... and TYPE = 'P' AND LOCKFLAG = 0", so
                // tcSubstring must start with its own connector or be empty.
                lcQuerystring += " AND FASERIES.YEAR_ID = " + loVelmera.gnFinancialyear + " and " + tcMainstring + tcSubstring;
                lcQuerystring += " ORDER BY FASERIES.VCHSERIESCODE";

                loVelmera.moDataadapter = new OracleDataAdapter(lcQuerystring, loVelmera.gcConn);
                int val = loVelmera.moDataadapter.Fill(loDtTemp);

                // With no rows only the message changes: the connection stays open and an empty
                // table is returned, not null.
                if (loDtTemp.Rows.Count == 0)
                {
                    loVelmera.gcErrormessage = "No Records found..!";
                }
                else
                    loVelmera.gcErrormessage = "Successfull: Record Count =" + loDtTemp.Rows.Count.ToString();
                return (loDtTemp);
            }
            catch (Exception loEx)
            {
                int lnErrorlines = 0;
                if (Regex.IsMatch(loEx.StackTrace, @"\d+"))
                {
                    // Conversion.Val turns the match index into a double. The test is otherwise
                    // the same as in the other two methods: the first digit must not be at
                    // position 0.
                    if (Conversion.Val(Regex.Match(loEx.StackTrace, @"\d+").Index) > 0)
                        lnErrorlines = Convert.ToInt32("0" + Regex.Match(loEx.StackTrace, @"\.cs:line (\d+)").Groups[1].Value);
                }
                loVelmera.gcErrormessage = "" + loEx.Message + Environment.NewLine + " Error is in: " + MethodBase.GetCurrentMethod().Name
                                + "       Line No:" + lnErrorlines;
                if (loVelmera.gcConn.State == ConnectionState.Open)
                    loVelmera.gcConn.Close();
                loVelmera.WriteToErrorLog("ERP_INITCLIENT_DLL_CORE", Convert.ToString(loEx.StackTrace), loVelmera.gcErrormessage, loVelmera.gcFirmnumber, loVelmera.gcUserid + loVelmera.gcLoginipaddress, lcQuerystring);
                return (null);
            }
        }
    }
}

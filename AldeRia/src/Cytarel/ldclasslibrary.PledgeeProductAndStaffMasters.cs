/*
 * Reads master tables for the current firm through the shared loVelmera object. Each method first
 * refuses to run when loVelmera.gcConn is not open, or when a 32-bit process runs on a 64-bit OS.
 * It then builds a SQL string with the firm number taken from loVelmera.gcFirmnumber and fills a
 * new DataTable through an OracleDataAdapter kept in loVelmera.moDataadapter. On success
 * gcErrormessage holds a record count and the table is returned. On an exception the methods put a
 * message in gcErrormessage, log it with WriteToErrorLog, close the connection when open and
 * return null, so callers must test for null and then read gcErrormessage.
 */
using System;
using System.Text.RegularExpressions;
using System.Data;
using Oracle.ManagedDataAccess.Client;
using System.Diagnostics;
using System.Reflection;

namespace Cytarel
{
    public partial class ldclasslibrary
    {
        /// <summary>
        /// Returns the firm's active pledge rows with their relationship, sorted by relationship
        /// and then pledge name. The query is built from loVelmera.gcFirmnumber alone.
        /// </summary>
        public DataTable getPledgeemaster(Int32 tnAngleselection, Int32 tnDatasessionid, string tcDbfalias, string tcMainstring, string tcSubstring, string tcBackend, Velmera.ldclasslibrary loVelmera)
        {
            string lcPgSQLStr = string.Empty;
            DataTable dtMaster;
            string lcMethodname;
            try
            {
                // The connection is checked before anything else. When it is closed the method
                // returns null at once, writes no log and builds no adapter.
                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = "Connection Lost,Please Try Again..!";
                   
                    return null;
                }

                #region 64bitCheck

                // Rejection needs both conditions: a 64-bit OS and a process that is not 64-bit.
                // On a 32-bit OS the check passes. The connection is closed before returning, so
                // the caller must reopen it before the next call.
                if (Environment.Is64BitOperatingSystem == true)
                {
                    if (Environment.Is64BitProcess == false)
                    {
                        loVelmera.gcErrormessage = "Application not running in x64 mode,Kindly enable x64 bit mode under project BuildIt Tab..!";
                        
                        if (loVelmera.gcConn.State == ConnectionState.Open)
                        {
                            loVelmera.gcConn.Close();
                        }
                        return null;
                    }
                }

                #endregion

                dtMaster = new DataTable();

                #region Query Menupad Tab

                #region PledgeQuery

                // The left outer join keeps pledges that have no matching relationship row; their
                // RELATIONSHIPID and RELATIONSHIP columns come back as DBNull. The join matches on
                // both firm number and relationship id.
                lcPgSQLStr = "SELECT ";
                lcPgSQLStr += " PLEDGEMASTER.PLEDGEID,PLEDGEMASTER.PLEDGENO,PLEDGEMASTER.PLEDGENAME,";
                lcPgSQLStr += " RELATIONSHIPMASTER.RELATIONSHIPID,RELATIONSHIPMASTER.RELATIONSHIP ";
                lcPgSQLStr += " FROM PLEDGEMASTER(NOLOCK) ";
                lcPgSQLStr += " LEFT OUTER JOIN RELATIONSHIPMASTER(NOLOCK) ON (PLEDGEMASTER.FIRMNUMBER = RELATIONSHIPMASTER.FIRMNUMBER AND PLEDGEMASTER.RELATIONSHIPID= RELATIONSHIPMASTER.RELATIONSHIPID)  ";

                // The firm number is concatenated straight into the text. For example, a firm
                // number of 12 gives "WHERE PLEDGEMASTER.FIRMNUMBER = 12 AND PLEDGEMASTER.ACTIVE =
                // 1 ORDER BY ...".
                lcPgSQLStr = lcPgSQLStr + " WHERE PLEDGEMASTER.FIRMNUMBER = " + loVelmera.gcFirmnumber + "  AND PLEDGEMASTER.ACTIVE = 1 ORDER BY RELATIONSHIPMASTER.RELATIONSHIP,PLEDGEMASTER.PLEDGENAME  ";

                #endregion

                #endregion

                // The adapter is stored on loVelmera and replaced on every call, so the caller can
                // see the most recent one.
                loVelmera.moDataadapter = new OracleDataAdapter(lcPgSQLStr, loVelmera.gcConn);

                // The connection is already open here, so Fill uses it as is and leaves it open.
                int cnt = loVelmera.moDataadapter.Fill(dtMaster);

                #region others

                // On success gcErrormessage holds a count, not an error. For 5 rows it reads
                // "Number of records retrieved : 5". Success and failure are told apart only by
                // the null return. The connection stays open on this path.
                loVelmera.gcErrormessage = "Number of records retrieved : " + dtMaster.Rows.Count.ToString();
                return dtMaster;


                #endregion

            }
            catch (Exception e)
            {
                lcMethodname = string.Empty;
                // The pattern "line*" matches "lin" followed by any number of "e", and Index > 0
                // requires the match not to start the trace. The text kept is everything from six
                // characters after the first "line" to the end of the stack trace, not just a
                // number.
                if (Regex.IsMatch(e.StackTrace, "line*"))
                {
                    if (Regex.Match(e.StackTrace, "line*").Index > 0)
                    {
                        lcMethodname = Convert.ToString(e.StackTrace.Substring(e.StackTrace.IndexOf("line", 0) + 6));
                    }
                }
                // The method name comes from reflection at run time and is joined to the exception
                // message and the text extracted from the stack trace.
                loVelmera.gcErrormessage = "Error during Retrieval : " + e.Message + Environment.NewLine + "Program Name: " + MethodBase.GetCurrentMethod().Name + ",Line Number : " + lcMethodname;

                // The log gets a literal label, the stack trace, the built message, the firm
                // number, an empty fifth argument and the SQL text as built so far. A failure
                // before the query was built logs an empty string.
                loVelmera.WriteToErrorLog("getCustomermaster", e.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, "", lcPgSQLStr);
                // The connection is closed after a failure, so every later call returns null at
                // its first check until the caller reopens gcConn.
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                return null;
            }

        }

        /// <summary>
        /// Returns the firm's active products. tcMainstring and tcSubstring are appended verbatim
        /// after the ACTIVE filter, so they must be SQL fragments that fit there; empty or null
        /// strings leave the base query unchanged.
        /// </summary>
        public DataTable getProductmaster(int tnAngleselection, int tnDatasessionid, string tcDbfalias, string tcMainstring, string tcSubstring, Velmera.ldclasslibrary loVelmera)
        {

            DataTable dtMaster = new DataTable();
            string lcPgSQLStr = string.Empty;
            string lcMethodname;

            try
            {

                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = "Connection Lost,Please Try Again..!";
                    
                    return null;
                }

                #region 64bitCheck

                if (Environment.Is64BitOperatingSystem == true)
                {
                    if (Environment.Is64BitProcess == false)
                    {
                        loVelmera.gcErrormessage = "Application not running in x64 mode,Kindly enable x64 bit mode under project BuildIt Tab..!";
                        
                        if (loVelmera.gcConn.State == ConnectionState.Open)
                        {
                            loVelmera.gcConn.Close();
                        }
                        return null;
                    }
                }

                #endregion

                #region Query Menupad Tab

                
                lcPgSQLStr = "SELECT ";
                lcPgSQLStr += " PROD.PRODID,PROD.PRODNAME,PROD.ACTIVE,PROD.CLOSED,PROD.FIRMNUMBER ";
                lcPgSQLStr += " FROM PRODMASTER AS PROD(NOLOCK)";

                // The empty string literals add nothing. The text ends with "AND PROD.ACTIVE = 1",
                // so any extra filter passed in must begin with its own leading space and AND.
                lcPgSQLStr = lcPgSQLStr + " WHERE PROD.Firmnumber =  " + loVelmera.gcFirmnumber + "" + " AND PROD.ACTIVE = 1";

                // Example: tcMainstring " AND PROD.CLOSED = 0" and tcSubstring " ORDER BY
                // PROD.PRODNAME" produce "... AND PROD.ACTIVE = 1 AND PROD.CLOSED = 0 ORDER BY
                // PROD.PRODNAME".
                lcPgSQLStr = lcPgSQLStr + tcMainstring + tcSubstring;

                #endregion

                loVelmera.moDataadapter = new OracleDataAdapter(lcPgSQLStr, loVelmera.gcConn);

                int cnt = loVelmera.moDataadapter.Fill(dtMaster);

                // Unlike the other methods here, this one closes the connection after a successful
                // fill. Callers must reopen gcConn before calling any of these methods again.
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }

                #region others

                loVelmera.gcErrormessage = "Number of records retrieved : " + dtMaster.Rows.Count.ToString();
                return dtMaster;

                #endregion

            }
            catch (Exception e)
            {
                lcMethodname = string.Empty;
                if (Regex.IsMatch(e.StackTrace, "line*"))
                {
                    if (Regex.Match(e.StackTrace, "line*").Index > 0)
                    {
                        lcMethodname = Convert.ToString(e.StackTrace.Substring(e.StackTrace.IndexOf("line", 0) + 6));
                    }
                }
                loVelmera.gcErrormessage = "Error during Retrieval : " + e.Message + Environment.NewLine + "Program Name: " + MethodBase.GetCurrentMethod().Name + ",Line Number : " + lcMethodname;

                // The log call passes an empty fifth argument, the same as getPledgeemaster.
                loVelmera.WriteToErrorLog("getProductmaster", e.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, "", lcPgSQLStr);
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                return null;
            }

        }
  
        #region getDealermaster

        /// <summary>
        /// Returns branch sub-master rows with their resort through a left join and their bin
        /// through an inner join, which drops branches whose BINID has no BINMASTER row.
        /// tnAngleselection picks the query: 1 returns the top single row, 2 and 3 return all rows,
        /// and 4 returns the top single row whose CODE equals tcMainstring. Any other value leaves
        /// lcPgSQLStr empty before the adapter is built.
        /// </summary>
        public DataTable getDealermaster(int tnAngleselection, int tnDatasessionid, string tcDbfalias, string tcMainstring, string tcSubstring, int tnSortorder, Velmera.ldclasslibrary loVelmera)
        {

            DataTable dtMaster = new DataTable();
            string lcPgSQLStr = string.Empty;
            // Holds an optional " AND ... IN (...)" filter appended after the firm filter. When it
            // is empty, the query covers every branch of the firm.
            string lcBranchidstr;
            // Serves first as the loop index over gaSubbranchho and later as the line number
            // parsed in the catch block.
            Int32 lcMethodno;


            try
            {

                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = "Connection Lost,Please Try Again..!";
                    
                    return null;
                }
                #region 64bitCheck

                if (Environment.Is64BitOperatingSystem == true)
                {
                    if (Environment.Is64BitProcess == false)
                    {
                        loVelmera.gcErrormessage = "Application not running in x64 mode,Kindly enable x64 bit mode under project BuildIt Tab..!";
                        
                        if (loVelmera.gcConn.State == ConnectionState.Open)
                        {
                            loVelmera.gcConn.Close();
                        }
                        return null;
                    }
                }

                #endregion

                lcBranchidstr = "";
                // A branch restriction is added only when gcBranchid starts with "450" and is not
                // exactly "45010". Then gnSubho == 1 builds the list from gaSubbranchho, and any
                // other value uses gcBranchcode.
                if (loVelmera.gcBranchid.StartsWith("450", StringComparison.Ordinal))
                {
                    if (loVelmera.gcBranchid != "45010")
                    {
                        if (loVelmera.gnSubho == 1)
                        {
                            lcBranchidstr = " AND BRANCHSUBMASTER.BRANCHID IN(";
                            // Each entry is appended after a space. A comma follows when the next
                            // entry is non-blank. A blank next entry closes the list and stops the
                            // loop, and the last entry closes the list. Example:
                            // {"101","102","","103"} gives " AND BRANCHSUBMASTER.BRANCHID IN( 101,
                            // 102)", so "103" is dropped.
                            for (lcMethodno = 0; lcMethodno <= loVelmera.gaSubbranchho.Length - 1; lcMethodno++)
                            {
                                lcBranchidstr = lcBranchidstr + " " + "" + loVelmera.gaSubbranchho[lcMethodno] + "" + "";
                                if (lcMethodno + 1 <= loVelmera.gaSubbranchho.Length - 1)
                                {
                                    if (loVelmera.gaSubbranchho[lcMethodno + 1].Trim() != string.Empty)
                                    {
                                        lcBranchidstr += ",";
                                    }
                                    else
                                    {
                                        lcBranchidstr += ")";
                                        break;
                                    }

                                }
                                else
                                {
                                    lcBranchidstr += ")";
                                }
                            }

                        }
                        else
                        {
                            // gcBranchcode is inserted as is, so it must already be a
                            // comma-separated list of branch ids.
                            lcBranchidstr = " AND BRANCHSUBMASTER.BRANCHID IN (" + loVelmera.gcBranchcode + ")";

                        }

                    }

                }



                #region Query Menupad Tab

                
                        // All four cases select the same columns and joins. They differ only in
                        // the TOP 1 limit and in the CODE filter used by case 4.
                        switch (tnAngleselection)
                        {
                            case 1:
                                {
                                    lcPgSQLStr = "";
                                    lcPgSQLStr += "SELECT TOP 1 ";
                                    lcPgSQLStr += "BRANCHSUBMASTER.BRANCHID,BRANCHSUBMASTER.CODE,BRANCHSUBMASTER.NAME,BRANCHSUBMASTER.SITEID,BRANCHSUBMASTER.INCHARGE, ";
                                    lcPgSQLStr += "BRANCHSUBMASTER.ADDRESS1,BRANCHSUBMASTER.ADDRESS2,BRANCHSUBMASTER.TOWN,BRANCHSUBMASTER.ICASENO,BRANCHSUBMASTER.BONUSTYPE,BRANCHSUBMASTER.TELPHNO,";
                                    lcPgSQLStr += "BRANCHSUBMASTER.EMAIL,BRANCHSUBMASTER.GEOLOCATION,BRANCHSUBMASTER.ACTIVE,RESORTMAST.RESORTID,RESORTMAST.RESORT,";
                                    lcPgSQLStr += "BRANCHSUBMASTER.FIRMNUMBER,BRANCHSUBMASTER.ACCOUNTMBID,BRANCHSUBMASTER.BRANCHTYPE,BRANCHSUBMASTER.BACKOFFICE,BRANCHSUBMASTER.BINID,BINMASTER.BINNAME ";
                                    lcPgSQLStr += "FROM BRANCHSUBMASTER(NOLOCK) LEFT OUTER JOIN RESORTMAST(NOLOCK) ON BRANCHSUBMASTER.RESORTID=RESORTMAST.RESORTID ";
                                    lcPgSQLStr += "INNER JOIN BINMASTER (NOLOCK) ON BINMASTER.BINID=BRANCHSUBMASTER.BINID ";
                                    // The branch filter is appended right after the firm number.
                                    // This works because lcBranchidstr is either empty or starts
                                    // with " AND".
                                    lcPgSQLStr += "WHERE BRANCHSUBMASTER.FIRMNUMBER =" + "" + loVelmera.gcFirmnumber + "" + lcBranchidstr + "";
                                    lcPgSQLStr += "";
                                    break;

                                }
                            case 2:
                                {
                                    lcPgSQLStr = "";
                                    // Cases 2 and 3 build identical text and return every matching
                                    // branch.
                                    lcPgSQLStr += "SELECT BRANCHSUBMASTER.BRANCHID,BRANCHSUBMASTER.CODE,BRANCHSUBMASTER.NAME,BRANCHSUBMASTER.SITEID,BRANCHSUBMASTER.INCHARGE, ";
                                    lcPgSQLStr += "BRANCHSUBMASTER.ADDRESS1,BRANCHSUBMASTER.ADDRESS2,BRANCHSUBMASTER.TOWN,BRANCHSUBMASTER.ICASENO,BRANCHSUBMASTER.BONUSTYPE,BRANCHSUBMASTER.TELPHNO,";
                                    lcPgSQLStr += "BRANCHSUBMASTER.EMAIL,BRANCHSUBMASTER.GEOLOCATION,BRANCHSUBMASTER.ACTIVE,RESORTMAST.RESORTID,RESORTMAST.RESORT,";
                                    lcPgSQLStr += "BRANCHSUBMASTER.FIRMNUMBER,BRANCHSUBMASTER.ACCOUNTMBID,BRANCHSUBMASTER.BRANCHTYPE,BRANCHSUBMASTER.BACKOFFICE,BRANCHSUBMASTER.BINID,BINMASTER.BINNAME ";
                                    lcPgSQLStr += "FROM BRANCHSUBMASTER(NOLOCK) LEFT OUTER JOIN RESORTMAST(NOLOCK) ON BRANCHSUBMASTER.RESORTID=RESORTMAST.RESORTID ";
                                    lcPgSQLStr += "INNER JOIN BINMASTER (NOLOCK) ON BINMASTER.BINID=BRANCHSUBMASTER.BINID ";
                                    lcPgSQLStr += "WHERE BRANCHSUBMASTER.FIRMNUMBER =" + "" + loVelmera.gcFirmnumber + "" + lcBranchidstr + "";
                                    lcPgSQLStr += "";
                                    break;
                                }
                            case 3:
                                {
                                    lcPgSQLStr = "";
                                    lcPgSQLStr += "SELECT BRANCHSUBMASTER.BRANCHID,BRANCHSUBMASTER.CODE,BRANCHSUBMASTER.NAME,BRANCHSUBMASTER.SITEID,BRANCHSUBMASTER.INCHARGE, ";
                                    lcPgSQLStr += "BRANCHSUBMASTER.ADDRESS1,BRANCHSUBMASTER.ADDRESS2,BRANCHSUBMASTER.TOWN,BRANCHSUBMASTER.ICASENO,BRANCHSUBMASTER.BONUSTYPE,BRANCHSUBMASTER.TELPHNO,";
                                    lcPgSQLStr += "BRANCHSUBMASTER.EMAIL,BRANCHSUBMASTER.GEOLOCATION,BRANCHSUBMASTER.ACTIVE,RESORTMAST.RESORTID,RESORTMAST.RESORT,";
                                    lcPgSQLStr += "BRANCHSUBMASTER.FIRMNUMBER,BRANCHSUBMASTER.ACCOUNTMBID,BRANCHSUBMASTER.BRANCHTYPE,BRANCHSUBMASTER.BACKOFFICE,BRANCHSUBMASTER.BINID,BINMASTER.BINNAME ";
                                    lcPgSQLStr += "FROM BRANCHSUBMASTER(NOLOCK) LEFT OUTER JOIN RESORTMAST(NOLOCK) ON BRANCHSUBMASTER.RESORTID=RESORTMAST.RESORTID ";
                                    lcPgSQLStr += "INNER JOIN BINMASTER (NOLOCK) ON BINMASTER.BINID=BRANCHSUBMASTER.BINID ";
                                    lcPgSQLStr += "WHERE BRANCHSUBMASTER.FIRMNUMBER =" + "" + loVelmera.gcFirmnumber + "" + lcBranchidstr + "";
                                    lcPgSQLStr += "";
                                    break;
                                }
                            case 4:
                                {
                                    lcPgSQLStr = "";
                                    lcPgSQLStr += "SELECT TOP 1 BRANCHSUBMASTER.BRANCHID,BRANCHSUBMASTER.CODE,BRANCHSUBMASTER.NAME,BRANCHSUBMASTER.SITEID,BRANCHSUBMASTER.INCHARGE, ";
                                    lcPgSQLStr += "BRANCHSUBMASTER.ADDRESS1,BRANCHSUBMASTER.ADDRESS2,BRANCHSUBMASTER.TOWN,BRANCHSUBMASTER.ICASENO,BRANCHSUBMASTER.BONUSTYPE,BRANCHSUBMASTER.TELPHNO,";
                                    lcPgSQLStr += "BRANCHSUBMASTER.EMAIL,BRANCHSUBMASTER.GEOLOCATION,BRANCHSUBMASTER.ACTIVE,RESORTMAST.RESORTID,RESORTMAST.RESORT,";
                                    lcPgSQLStr += "BRANCHSUBMASTER.FIRMNUMBER,BRANCHSUBMASTER.ACCOUNTMBID,BRANCHSUBMASTER.BRANCHTYPE,BRANCHSUBMASTER.BACKOFFICE,BRANCHSUBMASTER.BINID,BINMASTER.BINNAME ";
                                    lcPgSQLStr += "FROM BRANCHSUBMASTER(NOLOCK) LEFT OUTER JOIN RESORTMAST(NOLOCK) ON BRANCHSUBMASTER.RESORTID=RESORTMAST.RESORTID ";
                                    lcPgSQLStr += "INNER JOIN BINMASTER (NOLOCK) ON BINMASTER.BINID=BRANCHSUBMASTER.BINID ";
                                    // The :CODE placeholder is bound below. The branch filter
                                    // still follows it, so both restrictions apply.
                                    lcPgSQLStr += "WHERE BRANCHSUBMASTER.FIRMNUMBER =" + "" + loVelmera.gcFirmnumber + "" + " AND CODE=:CODE" + "" + lcBranchidstr + "";
                                    break;
                                }
                        }
                        loVelmera.moDataadapter = new OracleDataAdapter(lcPgSQLStr, loVelmera.gcConn);
                        // Only case 4's text contains :CODE, so the parameter is added only then.
                        // Here tcMainstring carries a bound value, unlike in getProductmaster,
                        // where it is raw SQL.
                        if (tnAngleselection == 4)
                        {
                            loVelmera.moDataadapter.SelectCommand.Parameters.Add(new OracleParameter("CODE", tcMainstring));
                        }

                        int cnt = loVelmera.moDataadapter.Fill(dtMaster);
                       
                #endregion


                #region others

                // On success the connection stays open and gcErrormessage holds the row count.
                loVelmera.gcErrormessage = "Number of records retrieved : " + dtMaster.Rows.Count.ToString();
                return dtMaster;
                #endregion

            }
            catch (Exception e)
            {
                // Here the line number is parsed as an integer: the first run of digits after the
                // skipped offset. Int32.TryParse leaves 0 when no digits are found, so the message
                // then shows "Line Number : 0".
                lcMethodno = 0;
                if (Regex.IsMatch(e.StackTrace, "line*"))
                {
                    if (Regex.Match(e.StackTrace, "line*").Index > 0)
                    {
                        Int32.TryParse(Regex.Match(e.StackTrace.Substring(e.StackTrace.IndexOf("line", 0) + 6), @"\d+").Value, out lcMethodno);
                    }
                }
                loVelmera.gcErrormessage = "Error during Retrieval : " + e.Message + Environment.NewLine + "Program Name: " + MethodBase.GetCurrentMethod().Name + ",Line Number : " + lcMethodno + "";
                
                // The connection is closed before logging here, which is the reverse of the order
                // in getPledgeemaster and getProductmaster.
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                // The fifth log argument joins the user id and the login IP address with no
                // separator.
                loVelmera.WriteToErrorLog("getDealermaster", e.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, loVelmera.gcUserid + loVelmera.gcLoginipaddress, lcPgSQLStr);
                return null;
            }

        }
        #endregion

        //getRelationshipmaster

        public DataTable getRelationshipmaster(int tnAngleselection, int tnDatasessionid, string tcDbfalias, string tcMainstring, string tcSubstring, Velmera.ldclasslibrary loVelmera)
        {

            // Returns relationship rows with their category through a left join and their bin
            // through an inner join, for the firm in loVelmera. Only tnAngleselection 1 builds a
            // query.
            DataTable dtMaster = new DataTable();
            string lcPgSQLStr = string.Empty;
            Int32 lcMethodno;

            try
            {

                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = "Connection Lost,Please Try Again..!";

                    return null;
                }

                #region 64bitCheck

                if (Environment.Is64BitOperatingSystem == true)
                {
                    if (Environment.Is64BitProcess == false)
                    {
                        loVelmera.gcErrormessage = "Application not running in x64 mode,Kindly enable x64 bit mode under project BuildIt Tab..!";
                        
                        if (loVelmera.gcConn.State == ConnectionState.Open)
                        {
                            loVelmera.gcConn.Close();
                        }
                        return null;
                    }
                }

                #endregion

                #region Query Menupad Tab

                
                // Only case 1 exists. Any other value leaves lcPgSQLStr empty when the adapter is
                // built below.
                switch (tnAngleselection)
                {
                    case 1:
                        {
                            lcPgSQLStr = "";
                            // The result includes the EXTERNAL and INTERNAL flags and the creation
                            // fields. No ACTIVE filter is applied, so inactive relationships are
                            // returned as well.
                            lcPgSQLStr += "SELECT RELATIONSHIPMASTER.RELATIONSHIPID,RELATIONSHIPMASTER.RELATIONSHIP,";
                            lcPgSQLStr += "RELCATMASTER.RELCATID,RELCATMASTER.RELCATNAME,";
                            lcPgSQLStr += "RELATIONSHIPMASTER.EXTERNAL,";
                            lcPgSQLStr += "RELATIONSHIPMASTER.INTERNAL,";
                            lcPgSQLStr += "RELATIONSHIPMASTER.ACTIVE,";
                            lcPgSQLStr += "RELATIONSHIPMASTER.CREATEDBY,";
                            lcPgSQLStr += "RELATIONSHIPMASTER.CREATEDON,";

                            lcPgSQLStr += "RELATIONSHIPMASTER.FIRMNUMBER,";
                            lcPgSQLStr += "RELATIONSHIPMASTER.BINID,";
                            lcPgSQLStr += "BINMASTER.BINNAME";
                            lcPgSQLStr += "  FROM RELATIONSHIPMASTER(NOLOCK) ";
                            lcPgSQLStr += "LEFT OUTER JOIN RELCATMASTER(NOLOCK) ON RELATIONSHIPMASTER.RELCATID=RELCATMASTER.RELCATID ";
                            // The inner join drops relationships whose BINID has no BINMASTER row,
                            // while a missing category only yields DBNull in RELCATID and
                            // RELCATNAME.
                            lcPgSQLStr += "INNER JOIN BINMASTER(NOLOCK) ON RELATIONSHIPMASTER.BINID=BINMASTER.BINID ";
                            lcPgSQLStr += "WHERE RELATIONSHIPMASTER.FIRMNUMBER =" + "" + loVelmera.gcFirmnumber + "" + "";
                            lcPgSQLStr += "";
                            break;
                        }

                }

                


                #endregion

                // The adapter replaces the one left on loVelmera by any earlier call.
                loVelmera.moDataadapter = new OracleDataAdapter(lcPgSQLStr, loVelmera.gcConn);

                int cnt = loVelmera.moDataadapter.Fill(dtMaster);

            

                #region others

                // As in getDealermaster, the connection is left open after a successful fill.
                loVelmera.gcErrormessage = "Number of records retrieved : " + dtMaster.Rows.Count.ToString();
                return dtMaster;


                #endregion

            }
            catch (Exception e)
            {
                lcMethodno = 0;
                if (Regex.IsMatch(e.StackTrace, "line*"))
                {
                    if (Regex.Match(e.StackTrace, "line*").Index > 0)
                    {
                        // This uses the same integer line-number parsing as getDealermaster and
                        // falls back to 0 when no digits follow.
                        Int32.TryParse(Regex.Match(e.StackTrace.Substring(e.StackTrace.IndexOf("line", 0) + 6), @"\d+").Value, out lcMethodno);
                    }
                }
                loVelmera.gcErrormessage = "Error during Retrieval : " + e.Message + Environment.NewLine + "Program Name: " + MethodBase.GetCurrentMethod().Name + ",Line Number : " + lcMethodno + "";
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                // The log records the SQL text built so far, which is empty if the failure
                // happened before the switch.
                loVelmera.WriteToErrorLog("getRelationshipmaster", e.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, loVelmera.gcUserid + loVelmera.gcLoginipaddress, lcPgSQLStr);
                return null;
            }

        }
    }
}

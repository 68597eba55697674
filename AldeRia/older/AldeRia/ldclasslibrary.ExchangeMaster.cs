/*
 * Reads exchange-segment and client rows from an Oracle database through the connection and
 * adapter held on the loVelmera object, and returns either one table or a set of tables. Both
 * public methods first require an already open connection and refuse a 32-bit process on a 64-bit
 * OS. They then build SQL text with the firm number quoted by EscapeSqlLiteral and fill tables
 * through loVelmera.moDataadapter. Results and failures are reported through
 * loVelmera.gcErrormessage, and a failure returns null after the connection is closed and the
 * error is logged. getExchangemaster closes the connection even on success, so a caller must
 * reopen it before calling either method again; getExchangesecuritycode leaves it open on success.
 */
using System;
using System.Data;
using Oracle.ManagedDataAccess.Client;
using System.Reflection;
using System.Text.RegularExpressions;

namespace AldeRia
{
    public partial class ldclasslibrary
    {
        /// <summary>
        /// Returns the firm's MULTICLIENT rows with tcMainstring appended verbatim after the
        /// company filter. Of the parameters, only tcMainstring and loVelmera are read.
        /// </summary>
        public System.Data.DataTable getExchangesecuritycode(int tnAngleselection, int tnDatasessionid, string tcDbfalias, string tcMainstring, string tcSubstring, string tcBackend, Velmera.ldclasslibrary loVelmera)
        {
            string sqlselectcmd = string.Empty;
            int lnLinenumber;
            try
            {
                // The connection is never opened here; if it is not already open, the caller gets
                // null with this message and nothing is queried.
                if (loVelmera.gcConn.State != System.Data.ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = "Database Connection Not Open";
                    return null;
                }
                // A 32-bit process on a 64-bit OS is turned away: the message is set, the
                // connection is closed if open, and null is returned.
                if (Environment.Is64BitOperatingSystem == true && Environment.Is64BitProcess == false)
                {
                    loVelmera.gcErrormessage = "Analytics";
                    if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    return null;
                }


                DataTable loTable = new DataTable();


                sqlselectcmd = "SELECT EXCHSEG,"; 
                
                // SECSEQ is a constant 0, matching the client-list queries in getExchangemaster,
                // which also select 0 SECSEQ.
                sqlselectcmd += "0 SECSEQ,"; 
                sqlselectcmd += "NVL(CMBRANCHCD,'') CMBRANCHCD, "; 
                sqlselectcmd += "MULTICLIENTNAME,MULTICLIENTID "; 
                
                sqlselectcmd += "FROM MULTICLIENT "; 
                // Single quotes in the firm number are doubled so the value stays inside the
                // literal, e.g. AB'C becomes 'AB''C'.
                sqlselectcmd += " WHERE COMPANYCODE= '"+EscapeSqlLiteral(loVelmera.gcFirmnumber)+"'"; 
                
                // tcMainstring is joined with no separator or escaping, so it must start with a
                // space and a clause such as " AND ..." or " ORDER BY ..."; an empty string leaves
                // the company filter alone.
                sqlselectcmd += tcMainstring;
                // The adapter is stored on loVelmera, replacing whatever adapter an earlier call
                // left there.
                loVelmera.moDataadapter = new OracleDataAdapter(sqlselectcmd, loVelmera.gcConn);
                
                int FillexSegSubscription = loVelmera.moDataadapter.Fill(loTable);
                // On success the message carries the row count, e.g. "RowsAffected:3" when three
                // rows were filled.
                loVelmera.gcErrormessage = "RowsAffected:" + loTable.Rows.Count.ToString();

                return loTable;
            }
            catch (Exception ex)
            {
                // The line number stays 0 when the stack trace holds no " line N" text.
                lnLinenumber = 0;

                if (Regex.IsMatch(ex.StackTrace, @" line\s+\d+"))
                {
                    if (Regex.Match(ex.StackTrace, @" line\s+\d+").Index > 0)
                    {
                        int.TryParse(Regex.Match(ex.StackTrace.Substring(ex.StackTrace.IndexOf(" line ", 0) + 6), @"^\d+").Value, out lnLinenumber);
                    }
                }
                loVelmera.gcErrormessage = "Error: " + ex.Message + Environment.NewLine + "Method Name:" + MethodBase.GetCurrentMethod().Name + " Line no.:" + lnLinenumber;

                if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                // The user field in the log is the user id joined directly to the login IP, and
                // the SQL is the text built before the failure.
                loVelmera.WriteToErrorLog("getExchangesecuritycode", ex.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, loVelmera.gcUserid + loVelmera.gcLoginipaddress, sqlselectcmd);
                return null;
            }

        }




        /// <summary>
        /// Builds a DataSet whose table count depends on tnAngleselection: 2 gives two tables, 3
        /// gives six, and any other value gives two with a placeholder first table. Tables are
        /// added in a fixed order, so callers read them by index. tnDatasessionid is not read.
        /// </summary>
        public System.Data.DataSet getExchangemaster(int tnDatasessionid, int tnAngleselection, Velmera.ldclasslibrary loVelmera)
        {
            DataSet GlDataset = new DataSet();
            DataTable loTable = new DataTable();
            DataTable loTable2 = new DataTable();
            DataTable loTable3 = new DataTable();
            DataTable loTable4 = new DataTable();
            DataTable loTable5 = new DataTable();
            DataTable loTable6 = new DataTable();
            string sqlselectcmd = string.Empty;
            string tcWherecondition;
            string tcWherecondition2;
            string lnLinenumber;
            try
            {
                if (loVelmera.gcConn.State != System.Data.ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = "Database Connection Not Open";
                    return null;
                }
                if (Environment.Is64BitOperatingSystem == true && Environment.Is64BitProcess == false)
                {
                    loVelmera.gcErrormessage = "Analytics";
                    if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    return null;
                }

                tcWherecondition = "";
                tcWherecondition2 = "";

                // The company filter is set only for selections 2 and 3; the else branch below
                // does not use it.
                if (tnAngleselection == 2 || tnAngleselection == 3)
                    tcWherecondition = " AND CM.COMPANYCODE = '" + EscapeSqlLiteral(loVelmera.gcFirmnumber) + "'";

                if (tnAngleselection == 2 || tnAngleselection == 3)
                {
                    sqlselectcmd = "";
                    // Inner joins keep only client rows whose segment and security id match a
                    // SCRIP2 row and whose segment exists in EXCHANGE, limited to the listed
                    // futures families and segment types. ID joins segment and security id with
                    // '~', e.g. X and 1234 give "X~1234". SECSEQ is -1 here, against 0 in the
                    // client lists. CLIENT2 defaults to 'N', and POSTSECURITYNAME falls back to
                    // SECURITYNAME.
                    sqlselectcmd = " SELECT E.EXCHSEG EXG," +
                    " E.EXCHANGE," +
                    " E.SEGMENT," +
                    " -1 SECSEQ," +
                    " E.LONGNAME, " +
                    " CM.EXCHSEG||'~'||CM.SECURITYID ID," +
                    " CM.CMBRANCHCD BRANCHCODE," +
                    " CM.BRANCHNAME," +
                    " CM.EXCHSEGDESC," +
                    " CM.SECURITYID," +
                    " CM.SECURITYNAME," +
                    " NVL(CM.CLIENT2,'N') CLIENT2," +
                    " NVL(CM.POSTSECURITYNAME,CM.SECURITYNAME) POSTSECURITYNAME " +
                    " FROM MULTICLIENT CM " +
                    " INNER JOIN SCRIP2 S2 ON (CM.EXCHSEG = S2.EXCHSEG AND CM.SECURITYID = S2.SCRIP_CD) " +
                    " INNER JOIN EXCHANGE E ON (CM.EXCHSEG = E.EXCHSEG) " +
                    " WHERE S2.FAMILY IN ('5','EQ','9','F','FUTIDX','FUTSTK','FUTCUR')" +
                    " AND E.SEGMENTTYPE IN ('FUTURES','DERIVATIVES')" +
                    tcWherecondition + "";
                }
                else
                    sqlselectcmd = "SELECT 'FO SQL TO BE UPDATED' FROM DUAL";

                // For selections other than 2 and 3, table 0 is one row with one literal column
                // from DUAL.
                loVelmera.moDataadapter = new OracleDataAdapter(sqlselectcmd, loVelmera.gcConn);
                int Fill1 = loVelmera.moDataadapter.Fill(loTable);
                // Each query fills its own DataTable, because a table can belong to only one
                // DataSet.
                GlDataset.Tables.Add(loTable);

                if (tnAngleselection == 2 || tnAngleselection == 3)
                    tcWherecondition2 = " AND CM.COMPANYCODE = '" + EscapeSqlLiteral(loVelmera.gcFirmnumber) + "'";

                // Both branches build the same text, since tcWherecondition2 holds the same
                // company filter that the else branch writes inline. Table 1 is therefore the
                // firm's full client list for every selection. WHERE 1=1 lets the filter start
                // with AND.
                if (tnAngleselection == 2 || tnAngleselection == 3)
                {
                    sqlselectcmd = string.Empty;
                    sqlselectcmd = " SELECT CM.EXCHSEG EXG," +
                                   " 0 SECSEQ," +
                                   " CM.CMBRANCHCD BRANCHCODE," +
                                   " CM.MULTICLIENTNAME," +
                                   " CM.MULTICLIENTID" +
                                   " FROM MULTICLIENT CM" +
                                   " WHERE 1=1" +
                                   tcWherecondition2 + "";
                }
                else
                {
                    sqlselectcmd = string.Empty;
                    sqlselectcmd = " SELECT CM.EXCHSEG EXG," +
                                   " 0 SECSEQ," +
                                   " CM.CMBRANCHCD BRANCHCODE," +
                                   " CM.MULTICLIENTNAME," +
                                   " CM.MULTICLIENTID" +
                                   " FROM MULTICLIENT CM" +
                                   " WHERE 1=1" +
                                   " AND CM.COMPANYCODE = '" + EscapeSqlLiteral(loVelmera.gcFirmnumber) + "'";
                }

                loVelmera.moDataadapter = new OracleDataAdapter(sqlselectcmd, loVelmera.gcConn);
                int Fill2 = loVelmera.moDataadapter.Fill(loTable2);
                GlDataset.Tables.Add(loTable2);


                // Selection 3 adds four more tables: the futures query again, the client list
                // again, a currency variant, and the client list a third time. The resets and
                // reassignments of the condition variables produce the same filter text each time.
                if (tnAngleselection == 3)
                {

                    tcWherecondition = "";
                    tcWherecondition2 = "";

                    tcWherecondition = " AND CM.COMPANYCODE = '" + EscapeSqlLiteral(loVelmera.gcFirmnumber) + "'";

                    sqlselectcmd = "";
                    sqlselectcmd = " SELECT E.EXCHSEG EXG," +
                    " E.EXCHANGE," +
                    " E.SEGMENT," +
                    " -1 SECSEQ," +
                    " E.LONGNAME, " +
                    " CM.EXCHSEG||'~'||CM.SECURITYID ID," +
                    " CM.CMBRANCHCD BRANCHCODE," +
                    " CM.BRANCHNAME," +
                    " CM.EXCHSEGDESC," +
                    " CM.SECURITYID," +
                    " CM.SECURITYNAME," +
                    " NVL(CM.CLIENT2,'N') CLIENT2," +
                    " NVL(CM.POSTSECURITYNAME,CM.SECURITYNAME) POSTSECURITYNAME " +
                    " FROM MULTICLIENT CM " +
                    " INNER JOIN SCRIP2 S2 ON (CM.EXCHSEG = S2.EXCHSEG AND CM.SECURITYID = S2.SCRIP_CD) " +
                    " INNER JOIN EXCHANGE E ON (CM.EXCHSEG = E.EXCHSEG) " +
                    " WHERE S2.FAMILY IN ('5','EQ','9','F','FUTIDX','FUTSTK','FUTCUR')" +
                    " AND E.SEGMENTTYPE IN ('FUTURES','DERIVATIVES')" +
                    tcWherecondition + "";

                    loVelmera.moDataadapter = new OracleDataAdapter(sqlselectcmd, loVelmera.gcConn);
                    int Fill3 = loVelmera.moDataadapter.Fill(loTable3);
                    GlDataset.Tables.Add(loTable3);


                    tcWherecondition2 = "";

                    tcWherecondition2 = " AND CM.COMPANYCODE = '" + EscapeSqlLiteral(loVelmera.gcFirmnumber) + "'";

                    sqlselectcmd = string.Empty;
                    sqlselectcmd = " SELECT CM.EXCHSEG EXG," +
                                   " 0 SECSEQ," +
                                   " CM.CMBRANCHCD BRANCHCODE," +
                                   " CM.MULTICLIENTNAME," +
                                   " CM.MULTICLIENTID" +
                                   " FROM MULTICLIENT CM" +
                                   " WHERE 1=1" +
                                   tcWherecondition2 + "";
                    loVelmera.moDataadapter = new OracleDataAdapter(sqlselectcmd, loVelmera.gcConn);
                    int Fill4 = loVelmera.moDataadapter.Fill(loTable4);
                    GlDataset.Tables.Add(loTable4);


                    tcWherecondition = "";
                    tcWherecondition2 = "";

                    tcWherecondition = " AND CM.COMPANYCODE = '" + EscapeSqlLiteral(loVelmera.gcFirmnumber) + "'";

                    sqlselectcmd = "";
                    // Same columns and joins as the futures query. Only the FAMILY and SEGMENTTYPE
                    // lists change, to the currency ones.
                    sqlselectcmd = " SELECT E.EXCHSEG EXG," +
                    " E.EXCHANGE," +
                    " E.SEGMENT," +
                    " -1 SECSEQ," +
                    " E.LONGNAME, " +
                    " CM.EXCHSEG||'~'||CM.SECURITYID ID," +
                    " CM.CMBRANCHCD BRANCHCODE," +
                    " CM.BRANCHNAME," +
                    " CM.EXCHSEGDESC," +
                    " CM.SECURITYID," +
                    " CM.SECURITYNAME," +
                    " NVL(CM.CLIENT2,'N') CLIENT2," +
                    " NVL(CM.POSTSECURITYNAME,CM.SECURITYNAME) POSTSECURITYNAME " +
                    " FROM MULTICLIENT CM " +
                    " INNER JOIN SCRIP2 S2 ON (CM.EXCHSEG = S2.EXCHSEG AND CM.SECURITYID = S2.SCRIP_CD) " +
                    " INNER JOIN EXCHANGE E ON (CM.EXCHSEG = E.EXCHSEG) " +
                    " WHERE S2.FAMILY IN ('C','CURFUT','CDS','CURFO')" +
                    " AND E.SEGMENTTYPE IN ('CURRENCY','CURRENCYDERIVATIVE')" +
                    tcWherecondition + "";

                    loVelmera.moDataadapter = new OracleDataAdapter(sqlselectcmd, loVelmera.gcConn);
                    int Fill5 = loVelmera.moDataadapter.Fill(loTable5);
                    GlDataset.Tables.Add(loTable5);

                    tcWherecondition2 = "";

                    tcWherecondition2 = " AND CM.COMPANYCODE = '" + EscapeSqlLiteral(loVelmera.gcFirmnumber) + "'";

                    sqlselectcmd = string.Empty;
                    sqlselectcmd = " SELECT CM.EXCHSEG EXG," +
                                   " 0 SECSEQ," +
                                   " CM.CMBRANCHCD BRANCHCODE," +
                                   " CM.MULTICLIENTNAME," +
                                   " CM.MULTICLIENTID" +
                                   " FROM MULTICLIENT CM" +
                                   " WHERE 1=1" +
                                   tcWherecondition2 + "";
                    loVelmera.moDataadapter = new OracleDataAdapter(sqlselectcmd, loVelmera.gcConn);
                    int Fill6 = loVelmera.moDataadapter.Fill(loTable6);
                    GlDataset.Tables.Add(loTable6);

                }

                // Unlike getExchangesecuritycode, the success message carries no row count.
                loVelmera.gcErrormessage = "RowsAffected:";

                // Closing here means the next call to either method returns null at the
                // open-connection check unless the caller reopens gcConn.
                if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                return GlDataset;
            }
            catch (Exception ex)
            {
                // The line number is a string here and stays empty when no " line N" text is
                // found.
                lnLinenumber = string.Empty;

                if (Regex.IsMatch(ex.StackTrace, @" line\s+\d+"))
                {
                    if (Regex.Match(ex.StackTrace, @" line\s+\d+").Index > 0)
                    {
                        // Keeps everything after the first " line ", not just the digits, so the
                        // message can carry the remaining stack frames after the number.
                        lnLinenumber = Convert.ToString(ex.StackTrace.Substring(ex.StackTrace.IndexOf(" line ", 0) + 6));
                    }
                }

                loVelmera.gcErrormessage = "Error: " + ex.Message + Environment.NewLine + "Method Name:" + MethodBase.GetCurrentMethod().Name + " Line no.:" + lnLinenumber;
                // Logs before closing the connection and passes an empty user field. The SQL
                // logged is whichever query was last assigned.
                loVelmera.WriteToErrorLog("getExchangemaster", ex.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, "", sqlselectcmd);
                if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                return null;
            }

        }

        /// <summary>
        /// Escapes only single quotes by doubling them. A null value returns null, which C# string
        /// concatenation treats as empty.
        /// </summary>
        private static string EscapeSqlLiteral(string tcValue)
        {
            return tcValue == null ? null : tcValue.Replace("'", "''");
        }
    }
}

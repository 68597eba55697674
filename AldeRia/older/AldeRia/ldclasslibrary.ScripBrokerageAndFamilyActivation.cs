/*
 * Runs two Oracle read queries for a caller-supplied Velmera.ldclasslibrary object and returns
 * each result as a DataTable. Both methods work the same way: they need the caller's connection
 * gcConn to be open, they refuse to run in a 32-bit process on a 64-bit OS, and they put the query
 * text together with caller-given SQL fragments. Each method then fills the table through the
 * shared moDataadapter, closes gcConn and writes the row count into gcErrormessage. On an
 * exception they write a formatted message to gcErrormessage, log it through WriteToErrorLog,
 * close the connection and return null, so callers must reopen gcConn before every call.
 */
namespace AldeRia
{
    using System;
    using Oracle.ManagedDataAccess.Client;
    using System.Data;
    using System.Reflection;
    using Microsoft.VisualBasic; 
    using System.Linq;
    using System.Security.Cryptography;
    using System.Text.RegularExpressions;
    using R = System.Text.RegularExpressions.Regex;


   public partial class ldclasslibrary
    {

        /// <summary>
        /// Picks one of three query shapes by tnAngleselection and returns distinct mainstring and
        /// substring pairs from the two tran tables that fall between tdStartdate and tdEnddate for
        /// the firm. tcMainstring and tcSubstring are pasted in as raw SQL after the firm filter,
        /// and tcMainstring1 is bound as the subbroker code.
        /// </summary>
        public DataTable Clientscripbrokerage(int tnAngleselection, int tnDatasessionid, string tcDbfalias, string tcOrdercriteria, string tcMainstring, string tcSubstring, string tcMainstring1, string tcBackend, DateTime tdStartdate, DateTime tdEnddate, Velmera.ldclasslibrary loVelmera)
        {
            // Declared outside the try so the catch block can pass the query text to the error
            // log.
            string lcQuery = string.Empty;
            try
            {
                // The connection is not opened here, so the caller must hand over an open gcConn;
                // otherwise the method sets "E_3" and returns null without touching anything else.
                if (loVelmera.gcConn.State != ConnectionState.Open)
                {

                    loVelmera.gcErrormessage = "E_3";
                    return null;
                }
                // A 32-bit process on a 64-bit OS is rejected with "E_11", and the connection is
                // closed first so it is not left open.
                if (Environment.Is64BitOperatingSystem)
                {
                    if (Environment.Is64BitProcess == false)
                    {
                        loVelmera.gcErrormessage = "E_11";
                        if (loVelmera.gcConn.State == ConnectionState.Open)
                        {
                            loVelmera.gcConn.Close();
                        }
                        return null;
                    }
                }

                var loDataview = new DataTable();
                // For any value other than 4, 5 or 6, lcQuery stays empty and is passed to the
                // adapter as it is.
                switch (tnAngleselection)
                {
                    // UNION removes duplicate rows from the two tran tables, and EXISTS keeps a
                    // row when any trade in the two MERGE trade tables matches that customer and
                    // subbroker in the date range.
                    case 4:
                        lcQuery = lcQuery + "SELECT distinct TMain.v_mainstring mainstringvalue,TMain.v_substr substringvalue FROM ( ";
                        lcQuery = lcQuery + " SELECT v_mainstring,v_substr from nwdefcust.sc_tran_26_merge  where (D_date between  :stdate and :enddate) AND v_firmnumber=";
                        lcQuery = lcQuery + " :gcFirmnumber " + tcMainstring + " " + tcSubstring + " UNION";
                        lcQuery = lcQuery + " SELECT v_mainstring,v_substr from nwdefcust.sc_tran_28_merge  where (D_date between   :stdate and :enddate) AND v_firmnumber=";
                        lcQuery = lcQuery + " :gcFirmnumber " + tcMainstring + " " + tcSubstring + ") TMain";
                        lcQuery = lcQuery + " WHERE EXISTS (SELECT t_cust_code,t_scrip_cd  FROM ( select t_cust_code,t_scrip_cd FROM nwdefcust.SC_SEBITRD1_MERGE  WHERE (t_date BETWEEN  :stdate AND :enddate) AND";
                        lcQuery = lcQuery + " t_subbroker=:subbrokercode AND t_cust_code=TMain.v_mainstring";
                        lcQuery = lcQuery + " UNION ALL";
                        lcQuery = lcQuery + " select t_cust_code,t_scrip_cd FROM NWDEFCUST.SC_SEBITRD2_MERGE WHERE (t_date BETWEEN  :stdate AND :enddate) AND t_subbroker=:subbrokercode AND t_cust_code=TMain.v_mainstring) TRD)";
                        break;
                    // Same as case 4, but it reads the sc_sebitrd1 and sc_sebitrd2 tables and
                    // compares to_char(t_cust_code) with v_mainstring.
                    case 5:
                        lcQuery = lcQuery + "SELECT distinct TMain.v_mainstring mainstringvalue,TMain.v_substr substringvalue FROM (";
                        lcQuery = lcQuery + " SELECT V_Mainstring,v_substr from nwdefcust.sc_tran_26_merge  where (D_date between   :stdate and :enddate)AND v_firmnumber=";
                        lcQuery = lcQuery + " :gcFirmnumber " + tcMainstring + " " + tcSubstring + " UNION ";
                        lcQuery = lcQuery + " SELECT V_Mainstring,v_substr from nwdefcust.sc_tran_28_merge  where (D_date between   :stdate and :enddate) AND v_firmnumber=";
                        lcQuery = lcQuery + " :gcFirmnumber " + tcMainstring + " " + tcSubstring + ") TMain";
                        lcQuery = lcQuery + " WHERE EXISTS (SELECT t_cust_code,t_scrip_cd  FROM ( select t_cust_code,t_scrip_cd FROM nwdefcust.sc_sebitrd1 WHERE (t_date BETWEEN  :stdate AND  :enddate) AND";
                        lcQuery = lcQuery + " t_subbroker=:subbrokercode AND to_char(t_cust_code)=TMain.v_mainstring";
                        lcQuery = lcQuery + " UNION ALL";
                        lcQuery = lcQuery + " select t_cust_code,t_scrip_cd FROM NWDEFCUST.sc_sebitrd2 WHERE (t_date BETWEEN  :stdate AND :enddate) AND t_subbroker=:subbrokercode AND to_char(t_cust_code)=TMain.v_mainstring) TRD)";
                        break;
                    // Instead of EXISTS, this case keeps a pair only when customer code and scrip
                    // code joined together appear in the trade tables. For example, v_mainstring
                    // "A1" with v_substr "X" must match some t_cust_code||t_scrip_cd equal to
                    // "A1X".
                    case 6:
                        lcQuery = lcQuery + "SELECT distinct TMain.v_mainstring mainstringvalue,TMain.v_substr substringvalue FROM ( ";
                        lcQuery = lcQuery + "  SELECT v_mainstring,v_substr from nwdefcust.sc_tran_26_merge  where (D_date between  :stdate and :enddate) AND v_firmnumber=";
                        lcQuery = lcQuery + " :gcFirmnumber " + tcMainstring + " " + tcSubstring + " UNION";
                        lcQuery = lcQuery + " SELECT v_mainstring,v_substr from nwdefcust.sc_tran_28_merge  where (D_date between  :stdate and :enddate) AND v_firmnumber=";
                        lcQuery = lcQuery + " :gcFirmnumber " + tcMainstring + " " + tcSubstring + ") TMain";
                        lcQuery = lcQuery + " WHERE TMain.v_mainstring||TMain.v_substr IN (SELECT t_cust_code||t_scrip_cd FROM nwdefcust.SC_SEBITRD1_MERGE  WHERE (t_date BETWEEN  :stdate AND :enddate) AND";
                        lcQuery = lcQuery + " t_subbroker=:subbrokercode AND t_cust_code=TMain.v_mainstring";
                        lcQuery = lcQuery + " UNION ALL";
                        lcQuery = lcQuery + " select t_cust_code||t_scrip_cd FROM NWDEFCUST.SC_SEBITRD2_MERGE WHERE (t_date BETWEEN  :stdate AND :enddate) AND t_subbroker=:subbrokercode AND t_cust_code=TMain.v_mainstring)";
                        break;
                }

                // The adapter is stored on loVelmera, so every call replaces the one left by the
                // previous call.
                loVelmera.moDataadapter = new OracleDataAdapter(lcQuery, loVelmera.gcConn);
                // Binding by name is needed because :stdate, :enddate, :gcFirmnumber and
                // :subbrokercode each appear more than once; every occurrence takes the one
                // parameter with that name.
                loVelmera.moDataadapter.SelectCommand.BindByName = true;
                // A null firm number or subbroker code is sent as DBNull.Value, because a null
                // parameter value cannot be bound.
                loVelmera.moDataadapter.SelectCommand.Parameters.Add(new OracleParameter("gcFirmnumber", (object)loVelmera.gcFirmnumber ?? DBNull.Value));
                loVelmera.moDataadapter.SelectCommand.Parameters.Add(new OracleParameter("stdate", tdStartdate));
                loVelmera.moDataadapter.SelectCommand.Parameters.Add(new OracleParameter("enddate", tdEnddate));
                loVelmera.moDataadapter.SelectCommand.Parameters.Add(new OracleParameter("subbrokercode", (object)tcMainstring1 ?? DBNull.Value));
                // The return value of Fill is not used; the row count is read from the table
                // afterwards.
                var dt = loVelmera.moDataadapter.Fill(loDataview);
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                // On success gcErrormessage holds the row count as text, for example "12" for
                // twelve rows, not an error.
                loVelmera.gcErrormessage = "" + loDataview.Rows.Count.ToString();
                return loDataview;
            }
            catch (Exception ex)
            {
                var lcLineno = string.Empty;
                // Pulls the source line from the stack trace when it has one, which happens only
                // when debug symbols are present.
                if (R.IsMatch(ex.StackTrace, @":line \d+"))
                {
                    if (R.Match(ex.StackTrace, @":line \d+").Index > 0)
                        lcLineno = Convert.ToString(ex.StackTrace.Substring(ex.StackTrace.IndexOf(":line", 0)+6));
                }
                // The message joins the exception text, a new line, this method's name from
                // reflection and the line text.
                loVelmera.gcErrormessage = "ER"+"ER"+"ER" + ex.Message + System.Environment.NewLine + "ER" + ":Methodname:" + System.Reflection.MethodBase.GetCurrentMethod().Name + "ER" + ":RowNo:" + lcLineno;
                // The failing query text is logged together with the stack trace and the firm
                // number.
                loVelmera.WriteToErrorLog( "ER", ex.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, "ER", lcQuery);
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                return null;
            }
        }


        /// <summary>
        /// Returns distinct branch, subbroker, activation slab, parent code and description rows
        /// for family-linked customers whose schema status is N or E within the firm. tcMainstring
        /// and tcSubstring are appended to the end of the WHERE clause as raw SQL.
        /// </summary>
        public DataTable getfamilysegactivate(int tnDatasessionid, int tnAngleselection, string tcBackend, string tcDbfalias, string tcMainstring, string tcSubstring, Velmera.ldclasslibrary loVelmera)
        {
            string lcQuery = string.Empty;
            try
            {
                // Unlike Clientscripbrokerage, the bitness check comes before the connection check
                // here, so a 32-bit process gets "E_11" even when gcConn is closed.
                if (Environment.Is64BitOperatingSystem)
                {
                    if (Environment.Is64BitProcess == false)
                    {
                        loVelmera.gcErrormessage = "E_11";
                        if (loVelmera.gcConn.State == ConnectionState.Open)
                        {
                            loVelmera.gcConn.Close();
                        }
                        return null;
                    }
                }
                if (loVelmera.gcConn.State != ConnectionState.Open)
                {

                    loVelmera.gcErrormessage = "E_3";
                    return null;
                }
                DataTable loDataview = new DataTable();
                lcQuery = "SELECT Distinct TrimAll(a.V_Mappingbranch) mappingbranch,TrimAll(a.V_Mappingsubbroker) mappingsubbroker,";
                // In Oracle a SUBSTR start position of 0 counts as 1, so activate takes the first
                // four characters of the trimmed slab.
                lcQuery = lcQuery + " SUBSTR(TrimAll(a.v_cust_slab),0,4) activate,TrimAll(M.V_PARENT_CODE) mainstringvalue,";
                lcQuery = lcQuery + " TrimAll(B.V_DESC) substringvalue FROM SC_MASTER2BROK A, CMMASTERS2";
                // The rows are matched by joining firm number, customer code and family code into
                // one string on each side, not by separate column comparisons.
                lcQuery = lcQuery + " m,MSAJAG.CMMASTERS B WHERE TrimAll(A.v_firmnumber)||TrimAll(A.v_custcode)||TrimAll(A.v_familyHead)=TrimAll(m.v_firmnumber)||TrimAll(m.v_custcode)||TrimAll(m.v_FamilyCode) AND m.v_SchemaStatus IN ('N','E') AND ";
                lcQuery = lcQuery + " TrimAll(m.v_parent_code)=TrimAll(B.v_custCode) AND TrimAll(B.v_firmNumber)= :gcFirmnumber ";
                // The two fragments are joined with no space between them, so each fragment must
                // bring its own leading space and AND.
                lcQuery = lcQuery + tcMainstring + tcSubstring;
                loVelmera.moDataadapter = new OracleDataAdapter(lcQuery, loVelmera.gcConn);
                loVelmera.moDataadapter.SelectCommand.BindByName = true;
                // Only :gcFirmnumber is bound, since it is the only named parameter in this query.
                loVelmera.moDataadapter.SelectCommand.Parameters.Add(new OracleParameter("gcFirmnumber", (object)loVelmera.gcFirmnumber ?? DBNull.Value));
                var dt = loVelmera.moDataadapter.Fill(loDataview);
                loVelmera.gcErrormessage = "" + loDataview.Rows.Count.ToString();
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                return loDataview;
            }
            catch (Exception ex)
            {
                // Here the line number is kept as an int, and it stays 0 when no line can be
                // parsed.
                var lcLineno = 0;
                if (R.IsMatch(ex.StackTrace, @":line \d+"))
                {
                    if (Conversion.Val((R.Match(ex.StackTrace, @":line \d+")).Index) > 0)
                        int.TryParse(System.Text.RegularExpressions.Regex.Match(ex.StackTrace.Substring(ex.StackTrace.IndexOf(":line", 0) + 6), @"^\d+").Value, out lcLineno);
                }
                loVelmera.gcErrormessage = "E_"+"E_"+"E_" + ex.Message + System.Environment.NewLine + "E_" + System.Reflection.MethodBase.GetCurrentMethod().Name + "L_"+"E_"+lcLineno;
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                // The user id and login IP address are joined and passed together as one log
                // argument.
                loVelmera.WriteToErrorLog("E_",ex.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, loVelmera.gcUserid + loVelmera.gcLoginipaddress, lcQuery);
                return null;
            }
        }
    }
}

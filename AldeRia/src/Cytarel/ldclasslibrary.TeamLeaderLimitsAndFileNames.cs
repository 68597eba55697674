/*
 * Three query methods on the shared library class. Each takes a Velmera.ldclasslibrary object that
 * supplies the open Oracle connection, firm number, data adapter slot and status message. Each
 * method requires the connection to be open already, builds its SQL by string concatenation, fills
 * a DataTable through a new OracleDataAdapter kept in moDataadapter, and puts the row count in
 * gcErrormessage. On any exception, each method parses a line number from the stack trace, sets
 * gcErrormessage, closes the connection, calls WriteToErrorLog and returns null.
 * getTeamleadermaster leaves the connection open on success; the other two close it.
 */
using System;
using System.Data;
using System.Data.Common;

using System.Reflection;
// system for regular expression checking
using System.Text.RegularExpressions;


using Oracle.ManagedDataAccess.Client;
using VB = Microsoft.VisualBasic;

namespace Cytarel
{
    public partial class ldclasslibrary
    {
        /// <summary>
        /// Returns the table named Teamleadermaster, with the rows chosen by tnAngleselection
        /// (modes 1 to 4). It returns null when the connection is not open, when the process is
        /// 32-bit on a 64-bit OS, or when the query fails; gcErrormessage then says which.
        /// </summary>
        public DataTable getTeamleadermaster(int tnAngleselection, int tnDatasessionid, string tcDbfalias, string tcMainstring, string tcSubstring, Velmera.ldclasslibrary Velmera)
        {
            DataTable loOutdata = new DataTable();
            loOutdata.TableName = "Teamleadermaster";
            string lcQuery = string.Empty;
            try
            {
                // The method never opens the connection itself. Callers must open it first. This
                // early return leaves the connection state untouched.
                if ((Velmera.gcConn.State != ConnectionState.Open))
                {
                    Velmera.gcErrormessage = "Error In Connection ";
                    return null;
                }
                // A 32-bit process on a 64-bit OS is refused. The connection is closed before
                // returning, so the caller has to reopen it.
                if (Environment.Is64BitOperatingSystem)
                {
                    if (!Environment.Is64BitProcess)
                    {
                        Velmera.gcErrormessage = "X64 Operating System";
                        if (Velmera.gcConn.State == System.Data.ConnectionState.Open) { Velmera.gcConn.Close(); }
                        return null;
                    }
                }
                // If tnAngleselection matches none of the cases, lcQuery stays empty when it
                // reaches the adapter.
                switch (tnAngleselection)
                {
                    case 1:
                        // Free-text search. The seed "where 1=2" returns nothing, so every
                        // following clause can start with "union". The clauses collect codes whose
                        // code, name, owner, address lines or creation date match, plus codes from
                        // matching reference and document rows. tcSubstring is the LIKE pattern
                        // itself, so the caller adds any wildcards, e.g. "%ABC%". upper() on both
                        // sides makes text matches case-insensitive; the date columns are compared
                        // as dd/MM/yyyy text.
                        lcQuery = "select teamleadermaster.*,code as displaycode,name as displayname from teamleadermaster where (code in (select code from teamleadermaster where 1=2";
                        lcQuery = lcQuery + " union select code from teamleadermaster where upper(code) like upper([SUB]) union select code from teamleadermaster where upper(name) like upper([SUB])";
                        lcQuery = lcQuery + " union select code from teamleadermaster where upper(ownername) like upper([SUB])";
                        lcQuery = lcQuery + " union select code from teamleadermaster where upper(address1) like upper([SUB]) union select code from teamleadermaster where upper(address2) like upper([SUB])";
                        lcQuery = lcQuery + " union select code from teamleadermaster where upper(address3) like upper([SUB]) union select code from teamleadermaster where upper(address4) like upper([SUB])";
                        lcQuery = lcQuery + " union select code from teamleadermaster where to_char(creationdate,'dd/MM/yyyy') like [SUB]";
                        lcQuery = lcQuery + " union select code from teamleader_refnos where upper(reference) like upper([SUB]) union select code from teamleader_refnos where upper(location) like upper([SUB])";
                        lcQuery = lcQuery + " union select code from teamleader_docs where upper(docdescription) like upper([SUB]) union select code from teamleader_docs where upper(location) like upper([SUB])";
                        lcQuery = lcQuery + " union select code from teamleader_docs where upper(subject) like upper([SUB]) union select code from teamleader_docs where to_char(documentdate,'dd/MM/yyyy') like [SUB]))";
                        // The firm filter sits on the outer query only. Codes gathered from the
                        // child tables are still limited to this firm's master rows.
                        lcQuery = lcQuery + " and firmnumber='" + Velmera.gcFirmnumber + "'";
                        // Every [SUB] is replaced at once, after the whole string is built, by one
                        // quoted literal with single quotes doubled. For example, O'Neil becomes
                        // 'O''Neil'.
                        lcQuery = lcQuery.Replace("[SUB]", "'" + tcSubstring.Replace("'", "''") + "'");
                        break;
                    // Exact lookup on code within the current firm, using the same quoting as mode
                    // 1.
                    case 2:
                        lcQuery = "select teamleadermaster.*,code as displaycode,name as displayname";
                        lcQuery = lcQuery + " from teamleadermaster";
                        lcQuery = lcQuery + " where 1=1";
                        lcQuery = lcQuery + " and code=[SUB]";
                        lcQuery = lcQuery + " and firmnumber='" + Velmera.gcFirmnumber + "'";
                        lcQuery = lcQuery.Replace("[SUB]", "'" + tcSubstring.Replace("'", "''") + "'");
                        break;
                    // The condition "1=2" matches no row. This mode yields an empty result whose
                    // filled table still carries the query's columns.
                    case 3:
                        lcQuery = "select teamleadermaster.*,code as displaycode,name as displayname from   ";
                        lcQuery = lcQuery + " teamleadermaster where";
                        lcQuery = lcQuery + " 1=2";
                        lcQuery = lcQuery + " and firmnumber='" + Velmera.gcFirmnumber + "'";
                        break;
                    // The caller's tcSubstring is inserted as a raw SQL condition, without
                    // quoting, and no firm filter is added. The trailing "or 1=2" adds no rows.
                    case 4:
                        lcQuery = lcQuery + "select teamleadermaster.*,code as displaycode,name as displayname";
                        lcQuery = lcQuery + " from teamleadermaster where";
                        lcQuery = lcQuery + " [SUB] or";
                        lcQuery = lcQuery + " 1=2";
                        lcQuery = lcQuery.Replace("[SUB]", tcSubstring);
                        break;
                }
                // A new adapter replaces whatever moDataadapter held before on the shared object.
                Velmera.moDataadapter = new OracleDataAdapter(lcQuery, Velmera.gcConn);
                Velmera.moDataadapter.Fill(loOutdata);

                // On success gcErrormessage carries a status text, not an error. The connection is
                // left open here.
                Velmera.gcErrormessage = "no of rows found are " + loOutdata.Rows.Count.ToString();
                return loOutdata;
            }
            catch (Exception ex)
            {
                int lnErrorno = 0;
                if (System.Text.RegularExpressions.Regex.IsMatch(ex.StackTrace, ":line \\d+$"))
                {
                    if (System.Text.RegularExpressions.Regex.Match(ex.StackTrace, ":line \\d+$").Index > 0)
                    {
                        int.TryParse(System.Text.RegularExpressions.Regex.Match(ex.StackTrace.Substring(ex.StackTrace.IndexOf(":line", 0) + 6), "^\\d+").Value, out lnErrorno);
                    }
                }
                // GetCurrentMethod() names this method, so the message reads e.g. "Error <text>",
                // newline, "Method getTeamleadermaster", "Line No 77".
                Velmera.gcErrormessage = "Error " + ex.Message + System.Environment.NewLine + "Method " + System.Reflection.MethodBase.GetCurrentMethod().Name + "\nLine No " + lnErrorno;
                if (Velmera.gcConn.State == System.Data.ConnectionState.Open) { Velmera.gcConn.Close(); }
                // The user id and login IP are joined into one value. lcQuery is logged as built
                // so far, and is empty if the failure came before a mode was chosen.
                Velmera.WriteToErrorLog("getTeamleadermaster", ex.StackTrace, Velmera.gcErrormessage, Velmera.gcFirmnumber, Velmera.gcUserid + Velmera.gcLoginipaddress, lcQuery);
                return null;
            }
        }
        /// <summary>
        /// Lists product master rows joined to their contracts that expire on tdExpirydate. It can
        /// be limited to the exchanges named in tcExchfilter. Rows come ordered by derivcode,
        /// exchange, group and type. The connection is closed on every path after the open check.
        /// </summary>
        public DataTable getderivunderlyingposlimit(Velmera.ldclasslibrary loVelmera, string tcExchfilter, DateTime tdExpirydate)
        {
            string lcQuery = string.Empty;
            DataTable loDataTable = new DataTable();
            string lcWhereclause = string.Empty;
            try
            {
                if ((loVelmera.gcConn.State != ConnectionState.Open))
                {
                    loVelmera.gcErrormessage = "Error In Connection ";
                    return null;
                }
                if (Environment.Is64BitOperatingSystem)
                {
                    if (!Environment.Is64BitProcess)
                    {
                        loVelmera.gcErrormessage = "X64 Operating System";
                        if (loVelmera.gcConn.State == System.Data.ConnectionState.Open) { loVelmera.gcConn.Close(); }
                        return null;
                    }
                }
                // tcExchfilter is a pipe-separated list. Quotes are doubled first, then each "|"
                // becomes a "','" separator, so "NSE|BSE" gives " and m.exchcode in
                // ('NSE','BSE')". An empty or blank filter adds no clause. A null filter throws on
                // Trim and ends in the catch block.
                if ((tcExchfilter.Trim() != string.Empty))
                {
                    lcWhereclause = " and m.exchcode in ('" + tcExchfilter.Replace("'", "''").Replace("|", "','") + "')";
                }
                // Beside m.*, several risk columns are repeated under names ending in "1". daysexp
                // counts whole days from today to expiry, because trunc drops the time on both
                // dates.
                lcQuery = "select d.derivcode,m.*,span span1,exposure exposure1,delivery delivery1,wc_strikeprice wc_strikeprice1,";
                lcQuery = lcQuery + "valueatrisk valueatrisk1,wc_exposure wc_exposure1,wc_strikepricerisk wc_strikepricerisk1,nonstd_deliveryrisk nonstd_deliveryrisk1,";
                lcQuery = lcQuery + "spanpremium spanpremium1,exposurepremium exposurepremium1,d.settlement SETTLEMENT, ";
                lcQuery = lcQuery + "(trunc(d.expirydate)-trunc(current_date)) daysexp ,d.circuitlimit ";
                // union all keeps every row from the four contract tables. Each branch stamps a
                // fixed derivcode ('F' or 'O') and a settlement label so the source stays visible.
                // The firm filter is part of the join condition on d.
                lcQuery = lcQuery + "from derivproductmaster m join (select 'F' derivcode,'MKT/B/DEL' settlement,exchcode,contractgroup,contracttype,expirydate,circuitlimit,firmnumber from dideriveproduct ";
                lcQuery = lcQuery + "union all select 'O' derivcode,'MKT/B/DEL' settlement,exchcode,contractgroup,contracttype,expirydate,circuitlimit,firmnumber from diderivoption ";
                lcQuery = lcQuery + "union all select 'F' derivcode,'MKT/A' settlement,exchcode,contractgroup,contracttype,expirydate,circuitlimit,firmnumber from dideriveproduct_amt union all select 'F' derivcode,'MKT/G' settlement,exchcode,contractgroup,contracttype,expirydate,circuitlimit,firmnumber from dideriveproduct_gsec) d ";
                lcQuery = lcQuery + "on m.exchcode = d.exchcode and m.contractgroup = d.contractgroup and m.contracttype = d.contracttype and d.firmnumber = '" + loVelmera.gcFirmnumber + "'";
                lcQuery = lcQuery + " where ";
                // Both sides are reduced to MMDDYYYY text and back to a date, so only the calendar
                // day is compared and any time of day is ignored.
                lcQuery = lcQuery + "to_date(to_char(d.expirydate,'MMDDYYYY'),'MMDDYYYY') = to_date('" + tdExpirydate.ToString("MMddyyyy") + "','MMDDYYYY') ";
                lcQuery = lcQuery + "and d.expirydate is not null";
                lcQuery = lcQuery + " " + lcWhereclause;
                // Ordering by derivcode puts the 'F' rows before the 'O' rows.
                lcQuery = lcQuery + " order by d.derivcode,";
                lcQuery = lcQuery + "m.exchcode,m.contractgroup,";
                lcQuery = lcQuery + "m.contracttype";

                loVelmera.moDataadapter = new OracleDataAdapter(lcQuery, loVelmera.gcConn);
                int lnRowvalue = loVelmera.moDataadapter.Fill(loDataTable);
                // The connection is closed after a successful fill. Any later call that checks for
                // an open connection needs it reopened.
                if (loVelmera.gcConn.State == System.Data.ConnectionState.Open) { loVelmera.gcConn.Close(); }
                loVelmera.gcErrormessage = "no of rows found are " + loDataTable.Rows.Count.ToString();

                return loDataTable;
            }
            catch (Exception ex)
            {
                int lnErrorno = 0;
                if (System.Text.RegularExpressions.Regex.IsMatch(ex.StackTrace, ":line \\d+$"))
                {
                    // The same line-number parse as in getTeamleadermaster. The match index is
                    // passed through Val before the comparison.
                    if (VB.Conversion.Val(System.Text.RegularExpressions.Regex.Match(ex.StackTrace, ":line \\d+$").Index) > 0)
                    {
                        int.TryParse(System.Text.RegularExpressions.Regex.Match(ex.StackTrace.Substring(ex.StackTrace.IndexOf(":line", 0) + 6), "^\\d+").Value, out lnErrorno);
                    }
                }
                loVelmera.gcErrormessage = "Error " + ex.Message + System.Environment.NewLine + "Method " + System.Reflection.MethodBase.GetCurrentMethod().Name + "\nLine No " + lnErrorno;
                if (loVelmera.gcConn.State == System.Data.ConnectionState.Open) { loVelmera.gcConn.Close(); }
                // This method's name is taken by reflection, and user id plus login IP go in as
                // one value.
                loVelmera.WriteToErrorLog(System.Reflection.MethodBase.GetCurrentMethod().Name, ex.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, loVelmera.gcUserid + loVelmera.gcLoginipaddress, lcQuery);
                return null;
            }
        }
        /// <summary>
        /// Finds the bankimportexport rows for the current firm that match the optional filters and
        /// expands the date, financial-year and settlement tokens in each row's filepath. The
        /// expanded paths are written back into the table, which is returned through tblOutexport.
        /// tcFileFormat receives the first row's filetype, and the return value is the last row's
        /// expanded path. No match, a closed connection or an error gives null, with both outputs
        /// null.
        /// </summary>
        public string getExchfilenames(string tcExchange, DateTime tdTransactiondate, string tcFileType, string tcBooktypecode, string tcBankcode, string tcBankfileformat, Velmera.ldclasslibrary loVelmera, out string tcFileFormat, int tnSettlement,out DataTable tblOutexport)
        {
            string lcQuery = null;
            string lcFileName;
            string lcYear;
            string lcMonth;
            string lcDay;
            // Both outputs are set to null before the try block, so every return path, including
            // the catch block, leaves them assigned.
            tcFileFormat = null;
            tblOutexport = null;
            try
            {
                if ((loVelmera.gcConn.State != ConnectionState.Open))
                {
                    loVelmera.gcErrormessage = "Error In Connection ";
                    return null;
                }
                // Month and day are padded to two digits. lcJuldate is the two-digit year followed
                // by the three-digit day of year, so day 45 gives "yy045".
                lcYear = Convert.ToString(tdTransactiondate.Year);
                lcMonth = Convert.ToString(tdTransactiondate.Month).PadLeft(2, '0');
                lcDay = Convert.ToString(tdTransactiondate.Day).PadLeft(2, '0');
                string lcJuldate = tdTransactiondate.ToString("yy") + tdTransactiondate.DayOfYear.ToString().PadLeft(3, '0');
                lcFileName = string.Empty;
                DataTable loBankimportexport = new DataTable();
                lcQuery = "select filetype,bankimportexport.importexport,";
                lcQuery = lcQuery + "filepath,";
                lcQuery = lcQuery + "filefields,filefieldstartpos,";
                lcQuery = lcQuery + "filepath,";
                lcQuery = lcQuery + "filelengths,";
                lcQuery = lcQuery + "dayjulian,";
                lcQuery = lcQuery + "bankbranchname,";
                lcQuery = lcQuery + "bankaccountcode,";
                lcQuery = lcQuery + "nvl(filerowterminator,'') filerowterminator,";
                lcQuery = lcQuery + " nvl(fileterminator,'') fileterminator,";
                lcQuery = lcQuery + "exchcode,";
                lcQuery = lcQuery + "booktypecode,";
                lcQuery = lcQuery + "bankcode ";
                lcQuery = lcQuery + "from bankimportexport";
                lcQuery = lcQuery + " where firmnumber='" + loVelmera.gcFirmnumber + "'";
                // The file type filter is skipped for null or whitespace, but the exchange and
                // book type filters are skipped only for null or empty, so a blank exchange code
                // still filters.
                if ((!(string.IsNullOrWhiteSpace(tcFileType))))
                {
                    lcQuery = lcQuery + " and filetype = '" + tcFileType.Replace("'", "''") + "'";
                }
                if ((!(string.IsNullOrEmpty(tcExchange))))
                {
                    lcQuery = lcQuery + " and exchcode = '" + tcExchange.Replace("'", "''") + "'";
                }
                if ((!(string.IsNullOrEmpty(tcBooktypecode))))
                {
                    lcQuery = lcQuery + " and booktypecode = '" + tcBooktypecode.Replace("'", "''") + "'";
                }
                // The bank filters are added only when both the bank code and the bank file format
                // are given. A bank code with no format adds no bank condition at all.
                if ((!(string.IsNullOrEmpty(tcBankcode))))
                {
                    if ((!string.IsNullOrEmpty(tcBankfileformat)))
                    {
                        lcQuery = lcQuery + " and bankcode in ('','" + tcBankcode.Replace("'", "''") + "') and bankfileformat = '" + (tcBankfileformat ?? string.Empty).Replace("'", "''") + "'";
                    }
                }
                loVelmera.moDataadapter = new OracleDataAdapter(lcQuery, loVelmera.gcConn);
                int lnFilltable = loVelmera.moDataadapter.Fill(loBankimportexport);

                // With no matching rows the connection is closed and null is returned, and
                // gcErrormessage is not updated.
                if ((loBankimportexport.Rows.Count == 0))
                {
                    if (loVelmera.gcConn.State == System.Data.ConnectionState.Open) { loVelmera.gcConn.Close(); }
                    return null;
                }
                int lnSearchbrokercode;
                // The loop rewrites lcFileName for every row, so the returned name belongs to the
                // last row. A null or empty filepath skips token expansion and is written back as
                // an empty string.
                for (lnSearchbrokercode = 0; lnSearchbrokercode <= loBankimportexport.Rows.Count - 1; lnSearchbrokercode++)
                {
                    lcFileName = Convert.ToString(loBankimportexport.Rows[lnSearchbrokercode]["filepath"]);
                    if ((!string.IsNullOrEmpty(lcFileName)))
                    {
                        // Each token is replaced only when IndexOf is greater than 0, so a token
                        // at the very start of the path is left as is. Longer tokens are handled
                        // before tokens that contain or begin like them: $DATEMMYYYY before $DATE,
                        // yyyyMMdd before yyMMdd, ddMMyyyy before ddMMyy, $DDMMYY before $DDMM
                        // before $DD, and $YYYY and $YYMMDD before $YY.
                        if ((lcFileName.IndexOf("$DATEMMYYYY") > 0))
                        {
                            lcFileName = lcFileName.Replace("$DATEMMYYYY", tdTransactiondate.ToString("yyyyMMdd"));
                        }
                        if ((lcFileName.IndexOf("$DATE") > 0))
                        {
                            lcFileName = lcFileName.Replace("$DATE", tdTransactiondate.ToString("dd"));
                        }
                        if ((lcFileName.IndexOf("$FINYR") > 0))
                        {
                            // gcFinancialyear must be at least nine characters long, or Substring
                            // throws. Characters 0-3 and 5-8 are joined with "-", so "AAAA?BBBB"
                            // gives "AAAA-BBBB".
                            lcFileName = lcFileName.Replace("$FINYR", loVelmera.gcFinancialyear.Substring(0, 4) + '-' + loVelmera.gcFinancialyear.Substring(5, 4));
                        }
                        if ((lcFileName.IndexOf("$FINYEAR") > 0))
                        {
                            // This takes characters 7-8, the last two of the second year, so
                            // "AAAA?BBBB" gives "AAAA-BB".
                            lcFileName = lcFileName.Replace("$FINYEAR", loVelmera.gcFinancialyear.Substring(0, 4) + '-' + loVelmera.gcFinancialyear.Substring(7, 2));
                        }
                        if ((lcFileName.IndexOf("ddMMyyyy") > 0))
                        {
                            lcFileName = lcFileName.Replace("ddMMyyyy", tdTransactiondate.ToString("ddMMyyyy"));
                        }
                        if ((lcFileName.IndexOf("yyyyMMdd") > 0))
                        {
                            lcFileName = lcFileName.Replace("yyyyMMdd", tdTransactiondate.ToString("yyyyMMdd"));
                        }
                        if ((lcFileName.IndexOf("MMddyyyy") > 0))
                        {
                            lcFileName = lcFileName.Replace("MMddyyyy", tdTransactiondate.ToString("MMddyyyy"));
                        }
                        if ((lcFileName.IndexOf("ddMMyy") > 0))
                        {
                            lcFileName = lcFileName.Replace("ddMMyy", tdTransactiondate.ToString("ddMMyy"));
                        }
                        if ((lcFileName.IndexOf("yyMMdd") > 0))
                        {
                            lcFileName = lcFileName.Replace("yyMMdd", tdTransactiondate.ToString("yyMMdd"));
                        }
                        if ((lcFileName.IndexOf("$DDMMYY") > 0))
                        {
                            lcFileName = lcFileName.Replace("$DDMMYY", tdTransactiondate.ToString("ddMMyy"));
                        }
                        if ((lcFileName.IndexOf("$YYMMDD") > 0))
                        {
                            lcFileName = lcFileName.Replace("$YYMMDD", tdTransactiondate.ToString("yyMMdd"));
                        }
                        if ((lcFileName.IndexOf("$DDMM") > 0))
                        {
                            // Day then month: day 5 of month 3 gives "0503".
                            lcFileName = lcFileName.Replace("$DDMM", lcDay + lcMonth);
                        }
                        if ((lcFileName.IndexOf("$YYYY") > 0))
                        {
                            lcFileName = lcFileName.Replace("$YYYY", lcYear);
                        }
                        if ((lcFileName.IndexOf("$YY") > 0))
                        {
                            // $YY gets characters 2-4 of lcJuldate, which is the three-digit day
                            // of year ("045" for day 45), not year digits.
                            lcFileName = lcFileName.Replace("$YY", lcJuldate.Substring(2, 3));
                        }
                        if ((lcFileName.IndexOf("$DD") > 0))
                        {
                            lcFileName = lcFileName.Replace("$DD", lcDay);
                        }
                        if ((lcFileName.IndexOf("$MM") > 0))
                        {
                            lcFileName = lcFileName.Replace("$MM", lcMonth);
                        }
                        if ((lcFileName.IndexOf("$YEAR") > 0))
                        {
                            // $YEAR gets the last two digits of the four-digit year.
                            lcFileName = lcFileName.Replace("$YEAR", lcYear.Substring(2, 2));
                        }
                        if ((lcFileName.IndexOf("$JULIAN") > 0))
                        {
                            // The settlement number is padded to seven digits: 1234 gives
                            // "0001234". Longer numbers are not cut.
                            lcFileName = lcFileName.Replace("$JULIAN", tnSettlement.ToString().PadLeft(7, '0'));
                        }
                        if ((lcFileName.IndexOf("$SETTL") > 0))
                        {
                            // This takes characters 4-6 of the padded number: 1234 gives "234",
                            // and 12345678 gives "567".
                            lcFileName = lcFileName.Replace("$SETTL", tnSettlement.ToString().PadLeft(7, '0').Substring(4, 3));
                        }
                    }
                    // The column is looked up as "FILEPATH". DataTable name lookup falls back to
                    // case-insensitive matching, so this is the column read above.
                    loBankimportexport.Rows[lnSearchbrokercode]["FILEPATH"] = lcFileName;
                }

                loVelmera.gcErrormessage = "no of rows found are " + loBankimportexport.Rows.Count.ToString();
                if (loVelmera.gcConn.State == System.Data.ConnectionState.Open) { loVelmera.gcConn.Close(); }

                // When several rows match, only the first row's filetype is reported.
                tcFileFormat = Convert.ToString(loBankimportexport.Rows[0]["filetype"]);
                tblOutexport = loBankimportexport; 
                return lcFileName;
            }
            catch (Exception ex)
            {
                int lnErrorno = 0;
                if (System.Text.RegularExpressions.Regex.IsMatch(ex.StackTrace, ":line \\d+$"))
                {
                    if ((System.Text.RegularExpressions.Regex.Match(ex.StackTrace, ":line \\d+$").Index > 0))
                    {
                        int.TryParse(System.Text.RegularExpressions.Regex.Match(ex.StackTrace.Substring(ex.StackTrace.IndexOf(":line", 0) + 6), "^\\d+").Value, out lnErrorno);
                    }
                }
                loVelmera.gcErrormessage = "Error " + ex.Message + System.Environment.NewLine + "Method " + System.Reflection.MethodBase.GetCurrentMethod().Name + "\nLine No " + lnErrorno;
                if (loVelmera.gcConn.State == System.Data.ConnectionState.Open) { loVelmera.gcConn.Close(); }
                // Unlike the other two methods, this log call passes the user id without the login
                // IP.
                loVelmera.WriteToErrorLog(System.Reflection.MethodBase.GetCurrentMethod().Name, ex.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, loVelmera.gcUserid, lcQuery);
                return null;
            }
            
        }
    }
}

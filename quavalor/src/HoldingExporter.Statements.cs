/*
 * Exports two kinds of client statement from the database to text files holding a JSON array, one
 * object per row, with every value written as a string. getFinancialstatement and
 * getGlobalCashfostatement follow the same path: require the connection in loVelmera to be open
 * already, choose or create the output folder, fetch a table through an external report class,
 * serialize it with DataTableToJsonObj, write it to a file named after the client and start date,
 * record the file with setUserImportFilesstat, then close the connection. Status travels through
 * loVelmera.gcErrormessage: each report call is judged by whether that message starts with "OK",
 * and on success it is overwritten with the record count. Exceptions inside the methods are caught
 * and turned into a null return. ToSqlInList and JsonEscape quote values for a SQL IN list and for
 * JSON strings.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.IO;
using System.Diagnostics;
using Microsoft.VisualBasic.Devices;
using System.Text.RegularExpressions;
using System.Reflection;
using System.Data.SqlClient;
using Oracle.ManagedDataAccess.Client;


public partial class HoldingExporter
{
    /// <summary>
    /// Writes one client's ledger statement for the date range to a JSON text file and returns its
    /// path. On any failure it returns null, with the reason left in loVelmera.gcErrormessage.
    /// </summary>
    public string getFinancialstatement(string tcClientcode, Velmera.ldclasslibrary loVelmera, System.DateTime tdStartdate, System.DateTime tdEnddate, Int32 tnParticularexchange, string tcExchangecode, Int32 tnEntireproduct, string tcProductcode, string tcFilepath)
    {
        String lcSpath = String.Empty;
        System.IO.StreamWriter sw = null;
        string lcallfilespath;
        System.Data.DataSet loDs;
        financialstatement.financestmt loFinancestmt;
        int lnAccounttype, lnFullnarration, lnSumarry;
        string lcConditionstring, lcAccounttype;
        int tnSortby;
        long tnForexcashseq, tnReportby;
        string tcAscdesc, tcName;
        int lnOpeningbalance,lnBalbf;
        string jsondata;
        try
        {
            // The connection is never opened here; the caller must open it first, and the exits
            // below close it before returning.
            if (loVelmera.gcConn.State != System.Data.ConnectionState.Open)
            {
                loVelmera.gcErrormessage = "Cannot open Database";
                return null;
            }
            if (Environment.Is64BitOperatingSystem)
            {
                if (!(Environment.Is64BitProcess))
                {
                    loVelmera.gcErrormessage = "32-Bit Microsoft Office Excel is Incompatible with 64-bit windows - remote automation service cannot be loaded";
                    if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                        loVelmera.gcConn.Close();
                    return null;
                }
            }
            // A blank or whitespace-only path falls back to the user's temp folder; a null path
            // throws and ends in the catch block, which returns null.
            if (tcFilepath.Trim() == "")
                lcallfilespath = System.IO.Path.GetTempPath();
            else
                lcallfilespath = tcFilepath.Trim();
            if (!(Directory.Exists(lcallfilespath)))
            {
                try
                {
                    System.IO.Directory.CreateDirectory(lcallfilespath);
                }
                catch (Exception ex)
                {
                    String lcFile = String.Empty;
                    if (Regex.IsMatch(ex.StackTrace, "\\b(?=\\w)\\.cs(?<=\\w)\\b"))
                    {
                        if (Regex.Match(ex.StackTrace, "\\b(?=\\w)\\.cs(?<=\\w)\\b").Index > 0)
                        {
                            lcFile = Convert.ToString(ex.StackTrace.Substring(ex.StackTrace.IndexOf(".cs", 0) + 6));
                        }
                    }
                    // A folder that cannot be created is logged and ends the export, so no file is
                    // attempted in a missing directory.
                    loVelmera.gcErrormessage = "Unable to Create Folder " + lcallfilespath + " in Terminal/Server";
                    loVelmera.WriteToErrorLog("getFinancialstatement", ex.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, "NA", "");
                    if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                        loVelmera.gcConn.Close();
                    return null;
                }
            }
            loDs = new DataSet();
            loFinancestmt = new financialstatement.financestmt();
            lnAccounttype = 0;
            lnFullnarration = 3;
            lnSumarry = 1;
            lcAccounttype = "allstatements";
            // Builds a prefix match on the client code, with single quotes doubled so they stay
            // inside the SQL literal; for example a client code O'K becomes transaction.df8109
            // like 'O''K%'.
            lcConditionstring = "transaction.df8109 like '" + tcClientcode.Replace("'", "''") + "%'";
            // The product filter is added only when tnEntireproduct is 0; any other value leaves
            // the products unfiltered, and tcProductcode is then not read.
            if (tnEntireproduct == 0)
            {
                lcConditionstring = lcConditionstring + " and  office.df128 IN (" + ToSqlInList(tcProductcode) + ")";
            }
            lnOpeningbalance = 0;
            lnBalbf = 0;
            tnSortby = 0;
            tcAscdesc = "";
            tcName = "";
            // The fixed values above are passed unchanged on every call. Only the first table of
            // the returned DataSet is used after this.
            loDs = loFinancestmt.getFinancialstatement(tdStartdate, tdEnddate, lnAccounttype, lnFullnarration, lnSumarry, lcAccounttype, "", lcConditionstring, "", lnOpeningbalance, lnBalbf, tnParticularexchange, tcExchangecode, tnSortby, tcAscdesc, tcName, loVelmera,0,0,0);
            // Taking Substring(0, 2) needs a message of at least two characters; a shorter one
            // throws and is handled by the catch block.
            if (loVelmera.gcErrormessage.Substring(0, 2) != "OK")
            {
                if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                    loVelmera.gcConn.Close();
                return null;
            }

            // This check also matters for serialization, because DataTableToJsonObj returns null
            // for a table with no rows.
            if (loDs.Tables[0].Rows.Count == 0)
            {
                loVelmera.gcErrormessage = "No data available corresponding to selected search crieteria ";
                
            if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                    loVelmera.gcConn.Close();
                return null;
            }
            jsondata = DataTableToJsonObj(loDs.Tables[0]);
            // Both counters carry the same row count and are handed to setUserImportFilesstat as
            // the record figures for the file.
            tnForexcashseq = loDs.Tables[0].Rows.Count;
            tnReportby = loDs.Tables[0].Rows.Count;


            // The name is folder, a backslash, then FinStmt_, the trimmed client code, and the
            // start date as day, abbreviated month name and four-digit year under the current
            // culture. Runs for the same client and start date therefore share one file name.
            lcSpath = lcallfilespath + @"\FinStmt_" + tcClientcode.Trim() + @"_" + tdStartdate.ToString("dd-MMM-yyyy") + @".txt";

            // An existing file of the same name is removed first, so a rerun replaces the earlier
            // export.
            if (File.Exists(lcSpath))
            {
                File.Delete(lcSpath);
            }
            sw = new StreamWriter(lcSpath);
            sw.WriteLine(jsondata);

            // The writer must be closed before the next line, so that FileInfo.Length and the last
            // write time describe the fully flushed file.
            if (sw != null)
                sw.Close();
            loVelmera.setUserImportFilesstat(System.DateTime.Now, "FinStmt", lcSpath, "NA", "NA", 0, tnForexcashseq, tnReportby, new System.IO.FileInfo(lcSpath).Length, System.IO.File.GetLastWriteTime(lcSpath));
            // On success the "OK" status is replaced with text such as "Total no. of Records :
            // 42", which is what callers read.
            loVelmera.gcErrormessage = "Total no. of Records : " + loDs.Tables[0].Rows.Count.ToString();
            if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                loVelmera.gcConn.Close();

            return lcSpath;
        }
        catch (Exception ex)
        {
            String lcFile = String.Empty;
            if (Regex.IsMatch(ex.StackTrace, "\\b(?=\\w)\\.cs(?<=\\w)\\b"))
            {
                if (Regex.Match(ex.StackTrace, "\\b(?=\\w)\\.cs(?<=\\w)\\b").Index > 0)
                {
                    lcFile = Convert.ToString(ex.StackTrace.Substring(ex.StackTrace.IndexOf(".cs", 0) + 6));
                }
            }
            // The message joins the exception text, the current method's name obtained through
            // reflection, and lcFile inside the parentheses.
            loVelmera.gcErrormessage = "Error," + ex.Message + Environment.NewLine + "Error in :" + MethodBase.GetCurrentMethod().Name + " ( " + lcFile + " )";
            // Closing the writer here releases the output file when the exception came after it
            // was opened.
            if (sw != null)
                sw.Close();
            if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                loVelmera.gcConn.Close();
            loVelmera.WriteToErrorLog("getFinancialstatement", ex.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, "", "");
            return null;
        }
    }

    /// <summary>
    /// Writes the combined cash and derivatives statement for one client to a JSON text file and
    /// returns its path. On any failure it returns null, with the reason in
    /// loVelmera.gcErrormessage.
    /// </summary>
    public string getGlobalCashfostatement(string tcClientcode, Velmera.ldclasslibrary loVelmera, System.DateTime tdStartdate, System.DateTime tdEnddate, string tcFilepath, AldeRia.ldclasslibrary loLdAddon)
    {
        string lcSpath = string.Empty;
        System.IO.StreamWriter sw = null;
        string lcallfilespath;
        System.Data.DataTable loDs;
        globalreports.globaldetails loGlobalDetals;
        Int32 tnReportper, tnCumulative;
        long tnForexcashseq, tnReportby;
        string tcPeriod, tcForcupart, tcTransactiontype, tcTransactiontype1, tcDateopt;
        Int32 tnParticularproduct, tnParticularclients, tnParticularexchangesg, tnGroupbyopt, tnParticularexchange, tnEntireproduct;
        string tcClientgroup, lcListtype;
        string jsondata;
        string lcFirm;
        try
        {
            if (loVelmera.gcConn.State != System.Data.ConnectionState.Open)
            {
                loVelmera.gcErrormessage = "Cannot open Database";
                return null;
            }
            if (Environment.Is64BitOperatingSystem)
            {
                if (!(Environment.Is64BitProcess))
                {
                    loVelmera.gcErrormessage = "32-Bit Microsoft Office Excel is Incompatible with 64-bit windows - remote automation service cannot be loaded";
                    if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                        loVelmera.gcConn.Close();
                    return null;
                }
            }
            if (tcFilepath.Trim() == "")
                lcallfilespath = System.IO.Path.GetTempPath();
            else
                lcallfilespath = tcFilepath.Trim();
            if (!(Directory.Exists(lcallfilespath)))
            {
                try
                {
                    System.IO.Directory.CreateDirectory(lcallfilespath);
                }
                catch (Exception ex)
                {
                    String lcFile = String.Empty;
                    if (Regex.IsMatch(ex.StackTrace, "\\b(?=\\w)\\.cs(?<=\\w)\\b"))
                    {
                        if (Regex.Match(ex.StackTrace, "\\b(?=\\w)\\.cs(?<=\\w)\\b").Index > 0)
                        {
                            lcFile = Convert.ToString(ex.StackTrace.Substring(ex.StackTrace.IndexOf(".cs", 0) + 6));
                        }
                    }
                    loVelmera.gcErrormessage = "Unable to Create Folder " + lcallfilespath + " in Terminal/Server";
                    loVelmera.WriteToErrorLog("getGlobalCashfostatement", ex.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, "NA", "");
                    if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                        loVelmera.gcConn.Close();
                    return null;
                }
            }
            loDs = new System.Data.DataTable();
            // Looks the client up with a prefix match on ACCOUNT.DF552, again with single quotes
            // doubled. If several rows match, only the first one's firm number is used.
            loDs = loLdAddon.getClientlisttable(17, 1, "NA", "NA", "ACCOUNT.DF552 LIKE '" + tcClientcode.Replace("'", "''") + "%'", "NA", "ACCOUNT.CLIENT", loVelmera);
            if (loVelmera.gcErrormessage.Substring(0, 2) != "OK")
            {
                return null;
            }
            // An empty lookup is reported as an unknown client, and the statement query is never
            // run.
            if (loDs.Rows.Count == 0)
            {
                loVelmera.gcErrormessage = "Client Code " + tcClientcode + " not added in the system.";
                if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                    loVelmera.gcConn.Close();
                return null;
            }
            // The firm number is joined to the client code with a slash, for example AB12/3, and
            // this combined value is passed as the client argument of the statement query.
            lcFirm = Convert.ToString(loDs.Rows[0]["FIRMNUMBER"]);

            loGlobalDetals = new globalreports.globaldetails();
            // These settings are the same on every call; only the dates, the client and firm,
            // loVelmera and loLdAddon vary between calls.
            tnReportper = 1;
            tnCumulative = 1;
            tcPeriod = "";
            tcForcupart = "";
            tcTransactiontype = "";
            tcTransactiontype1 = "";
            tcDateopt = "";
            tnParticularproduct = 1;
            tnParticularclients = 9999999;
            tnParticularexchangesg = 0;
            tnGroupbyopt = 1;
            tnParticularexchange = 1;
            tnEntireproduct = 0;
            tcClientgroup = "";
            lcListtype = "ACCOUNT.CLIENT";
            loDs = loGlobalDetals.globalcashplusfotransaction(tnReportper, tcPeriod, tnCumulative, tcForcupart, tnParticularproduct, tnParticularclients, tdStartdate, tdEnddate, tnParticularexchangesg, tnGroupbyopt,
                tnParticularexchange, lcListtype, "", "", tnEntireproduct, tcClientgroup, tcTransactiontype, tcDateopt, false, tcClientcode + "/" + lcFirm, "", loVelmera, "", tcTransactiontype1, loLdAddon,false);
            if (loVelmera.gcErrormessage.Substring(0, 2) != "OK")
            {
                if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                    loVelmera.gcConn.Close();
                return null;
            }
            // There is no zero-row check in this method. With no rows jsondata is null, and
            // WriteLine then writes only a line terminator.
            tnForexcashseq = loDs.Rows.Count;
            tnReportby = loDs.Rows.Count;
            jsondata = DataTableToJsonObj(loDs);
          
            // The file is named like the financial statement's, but with the GlobalCashFO_ prefix.
            lcSpath = lcallfilespath + @"\GlobalCashFO_" + tcClientcode.Trim() +@"_" + tdStartdate.ToString("dd-MMM-yyyy") + @".txt";
            

            if (File.Exists(lcSpath))
            {
                File.Delete(lcSpath);
            }
            sw = new StreamWriter(lcSpath);
            sw.WriteLine(jsondata);

            if (sw != null)
                sw.Close();
            // lcReturn holds the recording call's result, but the success message set next does
            // not depend on it.
            string lcReturn = loVelmera.setUserImportFilesstat(System.DateTime.Now, "GlobalCashFO", lcSpath, "NA", "NA", 0, tnForexcashseq, tnReportby, new System.IO.FileInfo(lcSpath).Length, System.IO.File.GetLastWriteTime(lcSpath));
            loVelmera.gcErrormessage = "Total no. of Records : " + loDs.Rows.Count.ToString();
            if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                loVelmera.gcConn.Close();

            return lcSpath;
        }
        catch (Exception ex)
        {
            String lcFile = String.Empty;
            if (Regex.IsMatch(ex.StackTrace, "\\b(?=\\w)\\.cs(?<=\\w)\\b"))
            {
                if (Regex.Match(ex.StackTrace, "\\b(?=\\w)\\.cs(?<=\\w)\\b").Index > 0)
                {
                    lcFile = Convert.ToString(ex.StackTrace.Substring(ex.StackTrace.IndexOf(".cs", 0) + 6));
                }
            }
            loVelmera.gcErrormessage = "Error," + ex.Message + Environment.NewLine + "Error in :" + MethodBase.GetCurrentMethod().Name + " ( " + lcFile + " )";
            if (sw != null)
                sw.Close();
            if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                loVelmera.gcConn.Close();
            loVelmera.WriteToErrorLog("getGlobalCashfostatement", ex.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, "", "");
            return null;
        }
    }

    /// <summary>
    /// Turns a comma-separated list into quoted SQL literals, trimming each item and doubling its
    /// single quotes; for example "EQ, F'O" becomes 'EQ','F''O'. A null list throws.
    /// </summary>
    private static string ToSqlInList(string tcList)
    {
        return string.Join(",", tcList.Split(',').Select(lcItem => "'" + lcItem.Trim().Replace("'", "''") + "'"));
    }

    private static string JsonEscape(string tcValue)
    {
        StringBuilder sb = new StringBuilder();
        foreach (char c in tcValue)
        {
            switch (c)
            {
                case '"': sb.Append("\\\""); break;
                case '\\': sb.Append("\\\\"); break;
                case '\n': sb.Append("\\n"); break;
                case '\r': sb.Append("\\r"); break;
                case '\t': sb.Append("\\t"); break;
                default:
                    if (c < ' ')
                        sb.Append("\\u" + ((int)c).ToString("x4"));
                    else
                        sb.Append(c);
                    break;
            }
        }
        return sb.ToString();
    }

/// <summary>
/// Serializes a table into a JSON array of objects whose keys are the trimmed column names and
/// whose values are the trimmed ToString of each cell. A DBNull cell becomes an empty string, and
/// numbers and dates are written as quoted text. A table with no rows gives null, not "[]".
/// </summary>
public string DataTableToJsonObj(DataTable tblExportable)
    {
        // create a DataSet and put the DataTable in it

        System.Data.DataSet ds = new System.Data.DataSet();

        // Merging into the new, empty DataSet makes the rows readable as ds.Tables[0], which is
        // the only table read below.
        ds.Merge(tblExportable); ;

        System.Text.StringBuilder json = new System.Text.StringBuilder();          

        if (ds != null)
        {
            
            // With rows present the output is built by hand; a single row with columns A and B
            // holding 1 and x gives [{"A":"1","B":"x"}].
            if (ds.Tables[0].Rows.Count > 0)
            {
                json.Append("[");

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    json.Append("{");

                    for (int j = 0; j < ds.Tables[0].Columns.Count; j++)
                    {
                        // Every field except the last is followed by a comma, so the object ends
                        // without a trailing comma. A table with no columns yields {} for each
                        // row.
                        if (j < ds.Tables[0].Columns.Count - 1)
                        {
                            json.Append("\"" + ds.Tables[0].Columns[j].ColumnName.ToString().Trim() + "\":" + "\"" + JsonEscape(ds.Tables[0].Rows[i][j].ToString().Trim()) + "\",");
                        }
                        else if (j == ds.Tables[0].Columns.Count - 1)
                        {
                            json.Append("\"" + ds.Tables[0].Columns[j].ColumnName.ToString().Trim() + "\":" + "\"" + JsonEscape(ds.Tables[0].Rows[i][j].ToString().Trim()) + "\"");
                        }
                    }

                    /* end Row */
                    if (i == ds.Tables[0].Rows.Count - 1)
                    {
                        json.Append("}");
                    }
                    else
                    {
                        json.Append("},");
                    }
                }

                /* end dataset */
                json.Append("]");
                return json.ToString();
            }
            
        }
        // Reached only when the table has no rows; getFinancialstatement avoids this case with its
        // own row check before serializing.
        return null;
    }
}

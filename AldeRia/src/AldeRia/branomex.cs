/*
 * Loads the book type lookup rows (group name, group code, download code, Equider) from an Oracle
 * table into a DataTable sorted by group name and keyed on group code. The Velmera object passed
 * in supplies the connection and data adapter and receives the status text in gcErrormessage:
 * "99~" plus the row count on success, or "01~" plus a description on failure. The connection must
 * already be open. A 32-bit process on a 64-bit OS, or any exception, closes the connection and
 * returns null.
 */
using System;
using System.Web;
using System.Data;
using System.Text.RegularExpressions;
using System.Data.SqlClient;
using System.Reflection;
using Oracle.ManagedDataAccess.Client;
namespace AldeRia
{
    public partial class ldclasslibrary
    {
        public DataTable getbooktypelookup (int tnAngleselection,int tnDatasessionid 
,            string tcDbfalias,string tcMainstring,string tcSubstring,            
string tcBackend,int tnOrder,Velmera.ldclasslibrary Velmera)
{
        DataTable lDatatable = new DataTable();
        string lcSql=string.Empty;
        try
        {
           // Returns null without closing anything, unlike the later failure paths.
           if (Velmera.gcConn.State != ConnectionState.Open)
           {
             Velmera.gcErrormessage="01~Active Connection not Established. Establish using Initconnection method Active Connection Problem";
             return null;
            }
        if (Environment.Is64BitOperatingSystem && Environment.Is64BitProcess==false)
        {
            Velmera.gcErrormessage="01~64 Bit Dll is required to run on 64 bit Operating System.";
            if (Velmera.gcConn.State == ConnectionState.Open)
            {
                Velmera.gcConn.Close();
            }
                
            return null;
            
        }
        lcSql = "Select tblBooktypelookup.cGroupname as Groupname, ";
        lcSql = lcSql + "      tblBooktypelookup.cGroupcode as Groupcode, ";
        lcSql = lcSql + "      tblBooktypelookup.cDownloadcode as Downcode, ";
        lcSql = lcSql + "      tblBooktypelookup.cEquider as Equider ";
        // tcMainstring goes into the SQL text as given, right after the table alias.
        lcSql = lcSql + "From tblBooktypelookup tblBooktypelookup "+tcMainstring;
        lcSql = lcSql + "Order by " ;
        lcSql = lcSql + "      cGroupname " ;
        Velmera.moDataadapter = new OracleDataAdapter((String)lcSql, Velmera.gcConn);
        Velmera.moDataadapter.Fill(lDatatable);
        // If Groupcode holds duplicates or nulls, this assignment throws and the catch returns
        // null.
        lDatatable.PrimaryKey = new DataColumn[]
        {
           lDatatable.Columns["Groupcode"],
        };
        Velmera.gcErrormessage="99~"+lDatatable.Rows.Count.ToString();
        return lDatatable;
        }
        catch (Exception ex)
        {
            string lcMethodErrorDesc = string.Empty;
            if (Regex.IsMatch(ex.StackTrace, ":line") == true)
            {
                if (Regex.Match(ex.StackTrace, ":line").Index > 0)
                {
                    lcMethodErrorDesc =ex.StackTrace.Substring(Regex.Match(ex.StackTrace, ":line").Index+6);
                }
            }
            Velmera.gcErrormessage = "01~Error Description : " + ex.Message + Environment.NewLine + "Method : " + System.Reflection.MethodBase.GetCurrentMethod().Name + "Line No : " + lcMethodErrorDesc;
            if (Velmera.gcConn.State == ConnectionState.Open)
            {
                Velmera.gcConn.Close();
            }
            // User id and login IP address are joined into one argument.
            Velmera.WriteToErrorLog("getbooktypelookup",(String) ex.StackTrace,(String) Velmera.gcErrormessage,
                              (String)Velmera.gcFirmnumber, (String)Velmera.gcUserid + (String)Velmera.gcLoginipaddress, (String)lcSql);
            return null;
        }           
     }
    }
}

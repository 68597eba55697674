/*
 * Reads lookup tables from an Oracle database for a caller-supplied Velmera.ldclasslibrary session
 * object and returns each as a DataTable, or null on failure. Every method runs on that object's
 * shared connection gcConn, which the caller must already have opened. Each method stores its
 * adapter in moDataadapter and sets gcErrormessage for most outcomes. Each method refuses to run
 * in a 32-bit process on a 64-bit system, then builds its SQL, binds values by name where the
 * query has placeholders, and fills a new table. On an exception each method formats a message
 * with the method name and a stack-trace line number, writes it through WriteToErrorLog and closes
 * gcConn, so later calls report a missing connection until the caller reopens it.
 */
using System;
using System.Linq;
using System.Data;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using Oracle.ManagedDataAccess.Client;
using Velmera;

namespace Cytarel
{
    public partial class ldclasslibrary
    {
        public ldclasslibrary() { }

        /// <summary>
        /// Returns the firm master row for the session firm number, with the caller's two strings
        /// appended to the WHERE clause.
        /// </summary>
        public DataTable getInstrument(int tnAngleselection, int tnDatasessionid, string tcDbfalias, string tcMainstring, string tcSubstring, string tcBackend, Velmera.ldclasslibrary loVelmera)
        {
            // A 64-bit system running a 32-bit process returns null here, before the connection is
            // checked. A 32-bit system or a 64-bit process passes this check.
            if (Environment.Is64BitOperatingSystem == true)
            {

                if (Environment.Is64BitProcess == false)
                {
                    loVelmera.gcErrormessage = "Solarview.Net Not Installed. Try Using X86 Dll's";
                    return null;
                }

            }

            // The connection is never opened here. A closed one returns null with gcErrormessage
            // set.
            if (loVelmera.gcConn.State != ConnectionState.Open)
            {
                loVelmera.gcErrormessage = "Connection To Server Not Exists";
                return null;
            }

            DataTable loDataTable = new DataTable();
            string lcSQl = string.Empty;

            try
            {
                lcSQl = "select firmname,firmnumber,financialyear,";
                lcSQl += "auditcontrols(firmnumber,25) as allowqtybreakup_sl from  invsys.firmmaster";
                // The two caller strings are joined with single spaces and become part of the
                // statement text as written. They are not bound parameters, so they can add
                // further AND clauses or an ORDER BY.
                lcSQl = lcSQl + " where firmnumber=:firmnumber" + " " + tcMainstring + " " + tcSubstring;
                OracleCommand loCommand = new OracleCommand(lcSQl, loVelmera.gcConn);
                // BindByName makes :firmnumber match the parameter by its name instead of by
                // position.
                loCommand.BindByName = true;
                // A null gcFirmnumber is sent as DBNull. An equality test against NULL matches no
                // row, so that case ends in the no-rows branch below.
                loCommand.Parameters.Add("firmnumber", (object)loVelmera.gcFirmnumber ?? DBNull.Value);
                loVelmera.moDataadapter = new OracleDataAdapter(loCommand);
                int iReturnValue = loVelmera.moDataadapter.Fill(loDataTable);
                // Zero rows is treated as a session error. The connection is closed and null is
                // returned, so the caller must reopen gcConn before any further call.
                if (loDataTable.Rows.Count == 0)
                {
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    loVelmera.gcErrormessage = "Financial Year does not exists for this Selected Date.\r\n Cannot contiunue Session";
                    return null;
                }
                // Success also writes gcErrormessage, for example "Number of Records: 1". A
                // non-empty message alone therefore does not mean failure.
                loVelmera.gcErrormessage = "Number of Records: " + loDataTable.Rows.Count.ToString();
                return loDataTable;

            }
            catch (Exception ex)
            {
                // Stays 0 unless a number can be read from the stack trace.
                int linenumber = 0;
                if (Regex.IsMatch(ex.StackTrace, @"ldclasslibrary"))
                {
                    if (Regex.Match(ex.StackTrace, @"ldclasslibrary").Index > 0)
                    {
                        int lnLinepos = ex.StackTrace.IndexOf(":line ", 0);
                        if (lnLinepos >= 0)
                        {
                            int.TryParse(new string(ex.StackTrace.Substring(lnLinepos + 6).TakeWhile(char.IsDigit).ToArray()), out linenumber);
                        }

                    }
                }
                // gcErrormessage is built before logging so that WriteToErrorLog receives the full
                // text.
                loVelmera.gcErrormessage = "Error Shows: " + ex.Message + Environment.NewLine + "Hit Try After Sometime!. Close the form and Try again If this problem persists" + Environment.NewLine + " Function Name is:" + System.Reflection.MethodBase.GetCurrentMethod().Name +"__Line Number is: " + linenumber;
                // lcSQl is logged as it stood when the exception happened, so the log shows the
                // statement that was being run.
                loVelmera.WriteToErrorLog("getInstrument", ex.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, loVelmera.gcUserid, lcSQl);
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                return null;

            }
        }

        /// <summary>
        /// Returns the reason rows with deactive=0, ordered by dpreason, from a fixed statement
        /// with no bound values.
        /// </summary>
        public DataTable getdpreason(int tnAngleselection, int tnDatasessionid, string tcDbfalias, string tcMainstring, string tcSubstring, string tcBackend, Velmera.ldclasslibrary loVelmera)
        {
            if (Environment.Is64BitOperatingSystem == true)
            {

                if (Environment.Is64BitProcess == false)
                {
                    loVelmera.gcErrormessage = "Solarview.Net Not Installed. Try Using X86 Dll's";
                    return null;
                }

            }

            if (loVelmera.gcConn.State != ConnectionState.Open)
            {
                loVelmera.gcErrormessage = "Connection To Server Not Exists";
                return null;
            }

            DataTable loDataTable = new DataTable();
            string lcSQl = string.Empty;

            try
            {
                lcSQl = "select * from invsys.dpreason where deactive=0  order by dpreason";
                // The adapter is built straight from the text and the connection because there is
                // nothing to bind.
                loVelmera.moDataadapter = new OracleDataAdapter(lcSQl, loVelmera.gcConn);
                int iReturnValue = loVelmera.moDataadapter.Fill(loDataTable);
                // As in getInstrument, an empty result closes gcConn and returns null, here with
                // "No Records Found".
                if (loDataTable.Rows.Count == 0)
                {
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    loVelmera.gcErrormessage = "No Records Found";
                    return null;
                }
                loVelmera.gcErrormessage = "Number of Records: " + loDataTable.Rows.Count.ToString();
                return loDataTable;

            }
            catch (Exception ex)
            {
                int linenumber = 0;
                if (Regex.IsMatch(ex.StackTrace, @"ldclasslibrary"))
                {
                    if (Regex.Match(ex.StackTrace, @"ldclasslibrary").Index > 0)
                    {
                        int lnLinepos = ex.StackTrace.IndexOf(":line ", 0);
                        if (lnLinepos >= 0)
                        {
                            int.TryParse(new string(ex.StackTrace.Substring(lnLinepos + 6).TakeWhile(char.IsDigit).ToArray()), out linenumber);
                        }

                    }
                }
                loVelmera.gcErrormessage = "Error Shows: " + ex.Message + Environment.NewLine + "Hit Try After Sometime!. Close the form and Try again If this problem persists" + Environment.NewLine + " Function Name is:" + System.Reflection.MethodBase.GetCurrentMethod().Name + "__Line Number is: " + linenumber;
                loVelmera.WriteToErrorLog("getdpreason", ex.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, loVelmera.gcUserid, lcSQl);
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                return null;

            }
        }

        /// <summary>
        /// Lists distinct instruments from isinmaster that have an exchange-product row with
        /// settflag and settmode both 0 and a range covering the session firm number. Two constant
        /// columns, marketdesc and selection, are added to each row.
        /// </summary>
        public DataTable getIsinmaster(int tnAngleselection, int tnDatasessionid, String tcDbfalias, String tcMainstring, String tcSubstring, String tcBackend,int tnIndexOrder, Velmera.ldclasslibrary loVelmera)
        {
            string lcSQl = string.Empty;
            // The bitness and connection checks sit inside the try here, so an exception raised by
            // them is also logged.
            try
            {
                if (Environment.Is64BitOperatingSystem == true)
                {

                    if (Environment.Is64BitProcess == false)
                    {
                        loVelmera.gcErrormessage = "Solarview.Net Not Installed. Try Using X86 Dll's";
                        // Unlike in getInstrument, a bitness failure here also closes gcConn.
                        if (loVelmera.gcConn.State == ConnectionState.Open)
                        {
                            loVelmera.gcConn.Close();
                        }
                        return null;
                    }

                }

                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = "Connection To Server Not Exists";
                    return null;
                }

                DataTable loDataTable = new DataTable();
                lcSQl = "select distinct invsys.isinmaster.isinid as isinid,";
                lcSQl += "invsys.isinmaster.margincalculation as margincalculation,";
                lcSQl += "invsys.isinmaster.category, invsys.isinmaster.instrument,";
                lcSQl += "'' as marketdesc,0 as selection,invsys.isinmaster.symbol,invsys.isinmaster.series from invsys.isinmaster ";
                lcSQl += " inner join invsys.exchprodmaster on invsys.exchprodmaster.isinno = invsys.isinmaster.isinno ";
                lcSQl += "  where invsys.isinmaster.settflag=0 and invsys.exchprodmaster.settmode=0 ";
                // The firm number is tested with between, so it matches every product row whose
                // rangefrom to rangeto span includes it.
                lcSQl = lcSQl + " and :firmnumber between invsys.exchprodmaster.rangefrom and invsys.exchprodmaster.rangeto";
                // The two caller strings are joined with no space between them here, so each one
                // must carry its own leading space.
                lcSQl = lcSQl + " " + tcMainstring + tcSubstring;
                OracleCommand loCommand = new OracleCommand(lcSQl, loVelmera.gcConn);
                loCommand.BindByName = true;
                loCommand.Parameters.Add("firmnumber", (object)loVelmera.gcFirmnumber ?? DBNull.Value);
                loVelmera.moDataadapter = new OracleDataAdapter(loCommand);
                loVelmera.moDataadapter.Fill(loDataTable);
                // Zero rows is not an error here. An empty table is returned, gcConn stays open,
                // and gcErrormessage is left as it was.
                return loDataTable;

            }
            catch (Exception ex)
            {
                int linenumber = 0;
                if (Regex.IsMatch(ex.StackTrace, @"ldclasslibrary"))
                {
                    // Conversion.Val turns the integer index into a double, so the test behaves
                    // like the plain index > 0 in the other methods.
                    if (Conversion.Val(Regex.Match(ex.StackTrace, @"ldclasslibrary").Index) > 0)
                    {
                        int lnLinepos = ex.StackTrace.IndexOf(":line ", 0);
                        if (lnLinepos >= 0)
                        {
                            int.TryParse(new string(ex.StackTrace.Substring(lnLinepos + 6).TakeWhile(char.IsDigit).ToArray()), out linenumber);
                        }

                    }
                }
                loVelmera.gcErrormessage = "Error Shows: " + ex.Message + Environment.NewLine + "Hit Try After Sometime!. Close the form and Try again If this problem persists" + Environment.NewLine + " Function Name is:" + System.Reflection.MethodBase.GetCurrentMethod().Name + "__Line Number is: " + linenumber;
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                // The connection is closed before logging here. gcUserid and gcLoginipaddress are
                // passed joined into one string.
                loVelmera.WriteToErrorLog("getIsinmaster", ex.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, loVelmera.gcUserid + loVelmera.gcLoginipaddress, lcSQl);
                return null;
            }
        }

        /// <summary>
        /// Chooses one of three bill-prefix queries by tnAngleselection. The session object is
        /// named Velmera in this method but has the same type as loVelmera elsewhere.
        /// </summary>
        public DataTable getBillprefix(int tnAngleselection, int tnDatasessionid, string tcDbfalias, string tcMainstring, string tcSubstring, Velmera.ldclasslibrary Velmera)
        {
            DataTable loDataTable = new DataTable();
            string lcSQl = string.Empty;

            try
            {
                // The connection is checked before bitness here, which is the reverse of the order
                // in the other methods.
                if (Velmera.gcConn.State != ConnectionState.Open)
                {
                    Velmera.gcErrormessage = "Connection To Server Not Exists";
                    return null;
                }
                if (Environment.Is64BitOperatingSystem == true)
                {

                    if (Environment.Is64BitProcess == false)
                    {
                        Velmera.gcErrormessage = "Solarview.Net Not Installed. Try Using X86 Dll's";
                        if (Velmera.gcConn.State == ConnectionState.Open)
                        {
                            Velmera.gcConn.Close();
                        }
                        return null;
                    }

                }

                // Cases 1 and 3 return firmname; case 2 has no firmname column and no deactive
                // filter. Case 1 alone also requires billtype 0 or 1 and equal firm numbers on
                // both tables. Any other value leaves lcSQl empty, and that empty text is what the
                // command receives.
                switch (tnAngleselection)
                {
                    case 1:
                        lcSQl = "select distinct a.billprefix,b.branchcode,";
                        // Oracle's || treats a null operand as empty, so firmname and branchid
                        // come out blank only when both sebiregayear and seboregcode are null.
                        lcSQl += "case when (sebiregayear||seboregcode)is null then '' else initcap(clientname) end as firmname,";
                        lcSQl += "case when (sebiregayear||seboregcode)is null then '' else sebiregayear||seboregcode end as branchid,0 as distancefrombranch,sharebrokerfirmcode,";
                        lcSQl += "nvl(exchangecode,'') as exchangecode from invsys.billprefix a ";
                        lcSQl += "inner join invsys.client_accounts b on a.branchcode = b.branchcode ";
                        lcSQl += "left outer join invsys.isinmaster on 1 = 1 and rownum = 1 ";
                        lcSQl = lcSQl + "  where a.firmnumber=b.firmnumber and a.firmnumber = :firmnumber";
                        lcSQl += " and billtype in (0,1)  and deactive=0 AND :financialyear between fromdate and todate ";
                        lcSQl = lcSQl + " " + tcMainstring + tcSubstring;
                        break;
                    case 2:
                        lcSQl = "select distinct a.billprefix,b.branchcode,";
                        lcSQl += "case when (sebiregayear||seboregcode)is null then '' else sebiregayear||seboregcode end as branchid,0 as distancefrombranch,sharebrokerfirmcode,";
                        lcSQl += "nvl(exchangecode,'') as exchangecode from invsys.billprefix a ";
                        lcSQl += "inner join invsys.client_accounts b on a.branchcode = b.branchcode ";
                        lcSQl = lcSQl + "  where a.firmnumber = :firmnumber";
                        lcSQl = lcSQl + " AND :financialyear between fromdate and todate " + tcMainstring + tcSubstring;
                        break;

                    case 3:
                        lcSQl = "select distinct a.billprefix,b.branchcode,";
                        lcSQl += "case when (sebiregayear||seboregcode)is null then '' else initcap(clientname) end as firmname,";
                        lcSQl += "case when (sebiregayear||seboregcode)is null then '' else sebiregayear||seboregcode end as branchid,0 as distancefrombranch,sharebrokerfirmcode,";
                        lcSQl += "nvl(exchangecode,'') as exchangecode from invsys.billprefix a ";
                        lcSQl += "inner join invsys.client_accounts b on a.branchcode = b.branchcode ";
                        lcSQl += "left outer join invsys.isinmaster on 1 = 1 and rownum = 1 ";
                        lcSQl = lcSQl + "  where a.firmnumber = :firmnumber";
                        lcSQl += " AND :financialyear between fromdate and todate ";
                        lcSQl += " and deactive=0 ";
                        lcSQl = lcSQl + " " + tcMainstring + tcSubstring;
                        break;
                }

                OracleCommand loCommand = new OracleCommand(lcSQl, Velmera.gcConn);
                loCommand.BindByName = true;
                // All three cases use both :firmnumber and :financialyear, so binding both values
                // unconditionally keeps the parameters paired with the placeholders.
                loCommand.Parameters.Add("firmnumber", (object)Velmera.gcFirmnumber ?? DBNull.Value);
                // gnFinancialyear is sent as its string form and compared between fromdate and
                // todate.
                loCommand.Parameters.Add("financialyear", Convert.ToString(Velmera.gnFinancialyear));
                Velmera.moDataadapter = new OracleDataAdapter(loCommand);
                int i = Velmera.moDataadapter.Fill(loDataTable);
                // Unlike getInstrument, zero rows still returns an empty table, with
                // gcErrormessage set to "Number of Records: 0".
                Velmera.gcErrormessage = "Number of Records: " + loDataTable.Rows.Count.ToString();



                return loDataTable;
            }
            catch (Exception ex)
            {
                int linenumber = 0;
                // This uses the same stack-trace parse as the other methods, so linenumber stays 0
                // when the trace has no line info.
                if (Regex.IsMatch(ex.StackTrace, @"ldclasslibrary"))
                {
                    if (Regex.Match(ex.StackTrace, @"ldclasslibrary").Index > 0)
                    {
                        int lnLinepos = ex.StackTrace.IndexOf(":line ", 0);
                        if (lnLinepos >= 0)
                        {
                            int.TryParse(new string(ex.StackTrace.Substring(lnLinepos + 6).TakeWhile(char.IsDigit).ToArray()), out linenumber);
                        }

                    }
                }
                Velmera.gcErrormessage = "Error Shows: " + ex.Message + Environment.NewLine + "Hit Try After Sometime!. Close the form and Try again If this problem persists" + Environment.NewLine + " Function Name is:" + System.Reflection.MethodBase.GetCurrentMethod().Name + "__Line Number is: " + linenumber;
                if (Velmera.gcConn.State == ConnectionState.Open)
                {
                    Velmera.gcConn.Close();
                }
                Velmera.WriteToErrorLog("getBillprefix", ex.StackTrace, Velmera.gcErrormessage, Velmera.gcFirmnumber, Velmera.gcUserid + Velmera.gcLoginipaddress, lcSQl);
                return null;
            }
        }
    }
}

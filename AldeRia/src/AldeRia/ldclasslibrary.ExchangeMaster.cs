/*
 * Reads exchange and security-combination data from Oracle for the firm in loVelmera.gcFirmnumber,
 * using the connection, adapter and status string held on the passed Velmera object. Each method
 * first checks that the shared connection is open and that a 32-bit process is not running on a
 * 64-bit OS. It then builds the SQL text, binds the firm number and fills DataTables. Status goes
 * to gcErrormessage as a code prefix: "99~" on success and "01~" on failure. On failure a method
 * closes the connection, logs through WriteToErrorLog and returns null. getExchangemaster also
 * closes the connection on success, so the connection must be reopened before either method can
 * run again; getExchangesecuritycode leaves it open on success.
 */
using System;
using System.Data;
using System.Net.Mail;
using Oracle.ManagedDataAccess.Client;
using System.Text.RegularExpressions;
using Microsoft.VisualBasic;
using Velmera;

namespace AldeRia
{
     public partial class ldclasslibrary
    {
        #region "Exchange Methods"

        /// <summary>
        /// Returns one row per Compcomb record of the current firm, with its code, exchange, market
        /// type, stock code, symbol and series. tcMainstring is the only other argument that shapes
        /// the query: it is appended verbatim after the firm condition, so it must be empty or
        /// start with a connector such as AND.
        /// </summary>
        public DataTable getExchangesecuritycode(
                                int tnAngleselection,
                                int tnDatasessionid,
                                string tcDbfalias,
                                string tcMainstring,
                                string tcSubstring,
                                string tcBackend,
                                Velmera.ldclasslibrary loVelmera)
        {
            string lcSQLStatement = string.Empty;
            DataTable loDataTable;
            int lnLine = 0;
         
            try
            {
                // Nothing is closed here because the connection is already not open; the caller
                // gets null and the "01~" message.
                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = "01~Active Connection not Established. Establish using Initconnection method Active Connection Problem";
                    return null;
                }


                // A 32-bit process on a 64-bit OS is refused, and an open connection is closed
                // before returning null.
                if (Environment.Is64BitOperatingSystem && !Environment.Is64BitProcess)
                {
                    loVelmera.gcErrormessage = "01~64 Bit Dll is required to run on 64 bit Operating System.";
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    return null;

                }


                loDataTable = new DataTable();
                lcSQLStatement = "Select Compcomb.Code as Code, ";
                lcSQLStatement += "      Compcomb.Exchcode as Exchcode, ";
                lcSQLStatement += "      Compcomb.Markettype as Markettype, ";
                lcSQLStatement += "      Compcomb.Stkcode as Stkcode, ";
                lcSQLStatement += "      Compcomb.Symbol as Symbol, ";
                lcSQLStatement += "      Compcomb.Series as Series, ";
                // Every row gets a constant nOldrecord column set to 0.
                lcSQLStatement += "      0 as nOldrecord ";
                lcSQLStatement += "From Compcomb Compcomb ";

                // Example: with tcMainstring " and Compcomb.Exchcode='X'" the WHERE clause becomes
                // "Compcomb.Firmnumber=:Firmnumber and Compcomb.Exchcode='X'".
                lcSQLStatement += "     Where Compcomb.Firmnumber=:Firmnumber " + tcMainstring;



                // The adapter is stored on loVelmera.moDataadapter, so each call replaces the
                // adapter left by the previous query.
                loVelmera.moDataadapter = new OracleDataAdapter(lcSQLStatement, loVelmera.gcConn);
                // The parameter name must match the :Firmnumber placeholder in the SQL text.
                loVelmera.moDataadapter.SelectCommand.Parameters.Add(new OracleParameter("Firmnumber", loVelmera.gcFirmnumber));
                loVelmera.moDataadapter.Fill(loDataTable);

                // The row count rides on the success code, so 12 rows gives "99~12"; an empty
                // result still returns a table, with "99~0".
                loVelmera.gcErrormessage = "99~" + loDataTable.Rows.Count.ToString();
                return loDataTable;

            }
            catch (Exception e)
            {

                // lnLine stays 0 unless the stack trace has a ":line" marker after its first
                // character and digits follow it.
                lnLine = 0;
                if (Regex.IsMatch(e.StackTrace, ":line"))
                {
                    if (Regex.Match(e.StackTrace, ":line").Index > 0)
                    {
                        int.TryParse(Regex.Match(e.StackTrace.Substring(e.StackTrace.IndexOf(":line ", 0) + 6), @"^\d+").Value, out lnLine);
                    }
                }
                loVelmera.gcErrormessage = "01~Error Description : " + e.Message + System.Environment.NewLine + "Method : " + System.Reflection.MethodBase.GetCurrentMethod().Name + "Line : " + lnLine;

                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }

                // The user id and login IP address are joined into one field; the failing SQL text
                // is logged with them.
                loVelmera.WriteToErrorLog("getExchangesecuritycode", e.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, loVelmera.gcUserid + loVelmera.gcLoginipaddress, lcSQLStatement);

                return null;


            }

        }//getExchangesecuritycode

        /// <summary>
        /// tnAngleselection picks the shape of the result, and callers read the tables by position.
        /// For 2 or 3, tables 0 and 1 hold full Exchange rows ordered by Code and full Exgroup rows
        /// with an Editrecord column of 0, both limited to the firm. For any other value, the two
        /// tables hold distinct Exchange codes and distinct Exgroup code, booktype and groupcode
        /// across all firms. Only 3 appends tables 2 to 5, giving six in all. tnDatasessionid does
        /// not affect the result.
        /// </summary>
        public DataSet getExchangemaster(
                                       int tnDatasessionid,
                                       int tnAngleselection,
                                       Velmera.ldclasslibrary loVelmera)
        {

            DataSet oDataSet = new DataSet();
            DataTable lo1avDataTable = new DataTable();
            DataTable lo1bvDataTable = new DataTable();
            DataTable lo2avDataTable = new DataTable();
            DataTable lo2bvDataTable = new DataTable();

            DataTable lo3aDataTable = new DataTable();
            DataTable lo3bDataTable = new DataTable();
            string lcSQLStatement = string.Empty;

            try
            {
                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = "01~Active Connection not Established. Establish using Initconnection method Active Connection Problem";
                    return null;
                }

                if (Environment.Is64BitOperatingSystem && !Environment.Is64BitProcess)
                {
                    loVelmera.gcErrormessage = "01~64 Bit Dll is required to run on 64 bit Operating System.";
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    return null;

                }


                // For any value other than 2 or 3, lcWhere stays empty, so there is no placeholder
                // and no firm parameter is bound. The later parameter additions use the same
                // condition so that placeholder and binding stay in step.
                string lcWhere = string.Empty;
                if (tnAngleselection == 2 || tnAngleselection == 3)
                {
                    lcWhere = " Where Exchange.Firmnumber=:Firmnumber ";

                }



                if (tnAngleselection == 2 || tnAngleselection == 3)
                {
                    lcSQLStatement = "";
                    lcSQLStatement += "Select Exchange.Code as Code,Exchange.Exchange as Exchange, ";
                    lcSQLStatement += "Exchange.Operation as Operation,Exchange.Codetype as Codetype,";
                    lcSQLStatement += "Exchange.Wapoperation as Wapoperation, ";
                    lcSQLStatement += "Exchange.cSegmentPermitted as cSegmentPermitted,Exchange.nPreference as nPreference ";
                    lcSQLStatement += "From Exchange Exchange " + lcWhere + " Order by Code";
                }
                else
                {

                    // The reduced form returns only the Code column, de-duplicated.
                    lcSQLStatement = "Select Distinct Exchange.Code as Code From Exchange Exchange ";
                    lcSQLStatement = lcSQLStatement + " " + lcWhere + " Order by Code";
                }

                loVelmera.moDataadapter = new OracleDataAdapter(lcSQLStatement, loVelmera.gcConn);
                if (tnAngleselection == 2 || tnAngleselection == 3)
                {
                    loVelmera.moDataadapter.SelectCommand.Parameters.Add(new OracleParameter("Firmnumber", loVelmera.gcFirmnumber));
                }
                loVelmera.moDataadapter.Fill(lo1avDataTable);
                // The tables are added without names, so the DataSet assigns default names; order
                // of addition is the only stable way to find them.
                oDataSet.Tables.Add(lo1avDataTable);



                // The firm filter is rebuilt for the Exgroup alias, because the Exchange filter
                // from the previous query would not fit this one.
                if (tnAngleselection == 2 || tnAngleselection == 3)
                {
                    lcWhere = " Where Exgroup.Firmnumber=:Firmnumber ";

                }

                if (tnAngleselection == 2 || tnAngleselection == 3)
                {
                    lcSQLStatement = string.Empty;
                    lcSQLStatement = "Select Exgroup.Code as Code,Exgroup.Booktype as Booktype, ";
                    lcSQLStatement += "Exgroup.Groupcode as Groupcode,Exgroup.Downcode as Downcode,Exgroup.Demprint as Demprint, ";
                    lcSQLStatement += "Exgroup.Cdslbook as Cdslbook,Exgroup.Equider as Equider,0 as Editrecord From Exgroup Exgroup " + lcWhere;

                }
                else
                {
                    lcSQLStatement = string.Empty;
                    lcSQLStatement = "Select Distinct Exgroup.Code as Code,Exgroup.Booktype as Booktype, ";
                    // The reduced Exgroup form has no Downcode, Demprint, Cdslbook, Equider or
                    // Editrecord columns.
                    lcSQLStatement += "Exgroup.Groupcode as Groupcode From Exgroup Exgroup " + lcWhere;
                }

                loVelmera.moDataadapter = new OracleDataAdapter(lcSQLStatement, loVelmera.gcConn);
                if (tnAngleselection == 2 || tnAngleselection == 3)
                {
                    loVelmera.moDataadapter.SelectCommand.Parameters.Add(new OracleParameter("Firmnumber", loVelmera.gcFirmnumber));
                }
                loVelmera.moDataadapter.Fill(lo1bvDataTable);
                oDataSet.Tables.Add(lo1bvDataTable);


                // Mode 3 appends four more firm-filtered tables in this order: Exchange, Exgroup
                // with Editrecord, Exchange again, and Exgroup without Editrecord.
                if (tnAngleselection == 3)
                {

                    lcWhere = "";
                    lcWhere = " Where Exchange.Firmnumber=:Firmnumber ";

                    lcSQLStatement = string.Empty;
                    lcSQLStatement += "Select Exchange.Code as Code,Exchange.Exchange as Exchange, ";
                    lcSQLStatement += "Exchange.Operation as Operation,Exchange.Codetype as Codetype,";
                    lcSQLStatement += "Exchange.Wapoperation as Wapoperation, ";
                    lcSQLStatement += "Exchange.cSegmentPermitted as cSegmentPermitted,Exchange.nPreference as nPreference ";
                    lcSQLStatement += "From Exchange Exchange " + lcWhere + " Order by Code";

                    loVelmera.moDataadapter = new OracleDataAdapter(lcSQLStatement, loVelmera.gcConn);
                    loVelmera.moDataadapter.SelectCommand.Parameters.Add(new OracleParameter("Firmnumber", loVelmera.gcFirmnumber));
                    loVelmera.moDataadapter.Fill(lo2avDataTable);
                    oDataSet.Tables.Add(lo2avDataTable);


                    // This query repeats the mode 2/3 Exgroup query, including the constant
                    // Editrecord column of 0.
                    lcSQLStatement = string.Empty;
                    lcWhere = " Where Exgroup.Firmnumber=:Firmnumber ";
                    lcSQLStatement = "Select Exgroup.Code as Code,Exgroup.Booktype as Booktype, ";
                    lcSQLStatement += "Exgroup.Groupcode as Groupcode,Exgroup.Downcode as Downcode,Exgroup.Demprint as Demprint, ";
                    lcSQLStatement += "Exgroup.Cdslbook as Cdslbook,Exgroup.Equider as Equider,0 as Editrecord From Exgroup Exgroup " + lcWhere;


                    loVelmera.moDataadapter = new OracleDataAdapter(lcSQLStatement, loVelmera.gcConn);
                    loVelmera.moDataadapter.SelectCommand.Parameters.Add(new OracleParameter("Firmnumber", loVelmera.gcFirmnumber));
                    loVelmera.moDataadapter.Fill(lo2bvDataTable);
                    oDataSet.Tables.Add(lo2bvDataTable);



                    // The third Exchange query selects the same columns, filter and ordering as
                    // table 2.
                    lcWhere = "";
                    lcWhere = " Where Exchange.Firmnumber=:Firmnumber ";

                    lcSQLStatement = string.Empty;
                    lcSQLStatement = "Select Exchange.Code as Code,Exchange.Exchange as Exchange, ";
                    lcSQLStatement += "Exchange.Operation as Operation,Exchange.Codetype as Codetype,Exchange.Wapoperation as Wapoperation, ";
                    lcSQLStatement += "Exchange.cSegmentPermitted as cSegmentPermitted,Exchange.nPreference as nPreference From Exchange Exchange ";
                    lcSQLStatement += " " + lcWhere + " Order by Code";

                    loVelmera.moDataadapter = new OracleDataAdapter(lcSQLStatement, loVelmera.gcConn);
                    loVelmera.moDataadapter.SelectCommand.Parameters.Add(new OracleParameter("Firmnumber", loVelmera.gcFirmnumber));
                    loVelmera.moDataadapter.Fill(lo3aDataTable);
                    oDataSet.Tables.Add(lo3aDataTable);


                    // The final Exgroup table differs from table 3 only in lacking the Editrecord
                    // column.
                    lcWhere = " Where Exgroup.Firmnumber=:Firmnumber ";
                    lcSQLStatement = string.Empty;
                    lcSQLStatement = "Select Exgroup.Code as Code,Exgroup.Booktype as Booktype, ";
                    lcSQLStatement += "Exgroup.Groupcode as Groupcode,Exgroup.Downcode as Downcode,Exgroup.Demprint as Demprint, ";
                    lcSQLStatement += "Exgroup.Cdslbook as Cdslbook,Exgroup.Equider as Equider From Exgroup Exgroup " + lcWhere;

                    loVelmera.moDataadapter = new OracleDataAdapter(lcSQLStatement, loVelmera.gcConn);
                    loVelmera.moDataadapter.SelectCommand.Parameters.Add(new OracleParameter("Firmnumber", loVelmera.gcFirmnumber));
                    loVelmera.moDataadapter.Fill(lo3bDataTable);
                    oDataSet.Tables.Add(lo3bDataTable);




                }





                // Unlike getExchangesecuritycode, the success message carries no row count, and
                // the connection is closed before the DataSet is returned.
                loVelmera.gcErrormessage = "99~";
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                return oDataSet;

            }
            catch (Exception e)
            {
                // lcLine keeps the whole rest of the stack trace after ":line ", not just the
                // digits, so the message can include later frames.
                string lcLine = string.Empty;
                if (Regex.IsMatch(e.StackTrace, ":line"))
                {
                    if (Regex.Match(e.StackTrace, ":line").Index > 0)
                    {
                        lcLine = Convert.ToString(e.StackTrace.Substring(e.StackTrace.IndexOf(":line ", 0) + 6));
                    }
                }

                loVelmera.gcErrormessage = "01~Error Description : " + e.Message + System.Environment.NewLine + "Method : " + System.Reflection.MethodBase.GetCurrentMethod().Name + "Line No : " + lcLine;
                // The log gets a single space in place of the user and IP field. Here logging
                // happens before the connection is closed, the reverse of the order in
                // getExchangesecuritycode.
                loVelmera.WriteToErrorLog("getExchangemaster", e.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, " ", lcSQLStatement);

                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }

                return null;
            }

        }//getExchangemaster

        #endregion






    }//End of class
}//End of namespace

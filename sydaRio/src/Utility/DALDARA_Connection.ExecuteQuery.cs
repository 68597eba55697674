/*
 * Runs a SQL query against Oracle and returns the rows as a DataTable by one of two paths. When
 * OraConnection is null, it fills a one-off OracleDataAdapter whose connection string is built
 * from OraDataString, OraUserName and OraPassword. Otherwise it builds the command through
 * OraConnection.Set_Cmd and reads a DataSet from Get_DataSet. Both paths call EnsureConfigEntry
 * with the SQL first and bind the same parameters.
 */
using System.Data;
using System.Net.Mail;
using System.Data.Common;
using System.Data.SqlClient;
using Oracle.ManagedDataAccess.Client;
using System;
using sydaRio.Class.Utility;




namespace sydaRio.Class.Utility
{
    public partial class DALDARA_Connection : DALDARA_FTPConnect
    {
        /// <summary>
        /// Never throws: errors are caught and reported through IsErrorMessage, and the caller
        /// always gets a DataTable, empty on failure. On success the message holds the row count
        /// and DbUserId. Parameters, if any, are bound to mySQL's placeholders in their order.
        /// </summary>
        internal DataTable ExecuteQuery(string mySQL, ref string IsErrorMessage, params OracleParameter[] Parameters)
        {
            // Created before either branch so the catch blocks have a table to return.
            System.Data.DataTable myData_Table = new DataTable();
            OracleDataAdapter myReader;

            if (OraConnection == null)
            {
                try
                {
                    EnsureConfigEntry(mySQL);
                    myReader = null;
                    // Fill opens the adapter's connection itself and closes it again afterwards.
                    myReader = new OracleDataAdapter(mySQL, string.Format("Data Source={0};User Id={1};Password={2};", OraDataString, OraUserName, OraPassword));
                    myReader.SelectCommand.Parameters.AddRange(Parameters);
                    myReader.Fill(myData_Table);
                    // With 3 rows and OraUserName "APP", the message is "Get_DataTable(3) APP".
                    IsErrorMessage = string.Format("Get_DataTable({0}) {1}", (Object)myData_Table.Rows.Count, OraUserName);
                    return myData_Table;
                }
                catch (Exception ex)
                {
                    // new StackTrace() records the stack at this catch, not the stack inside the
                    // exception.
                    IsErrorMessage = string.Format("Get_DataTable() ERROR : {0} \r\n {1} \r\n{2}", ex.Message, DateTime.Now, new System.Diagnostics.StackTrace().ToString());
                    return myData_Table;
                }
            }
            else
            {
                try
                {
                    EnsureConfigEntry(mySQL);
                    DataSet myDataSet = new DataSet();
                    DbCommand myCmd = (DbCommand)OraConnection.Set_Cmd(mySQL);
                    myCmd.Parameters.AddRange(Parameters);
                    myDataSet = (DataSet)OraConnection.Get_DataSet(myCmd);
                    // Only the first result table is kept, copied out of the DataSet. With no
                    // tables, the empty table is returned and the message reports 0 rows.
                    if (myDataSet.Tables.Count > 0)
                        myData_Table = myDataSet.Tables[0].Copy();
                    IsErrorMessage = string.Format("Get_DataTable({0}) {1}", (Object)myData_Table.Rows.Count, OraUserName);
                    return myData_Table;
                }
                catch (Exception ex)
                {
                    IsErrorMessage = string.Format("Get_DataTable() ERROR : {0} \r\n {1} \r\n{2}", ex.Message, DateTime.Now, new System.Diagnostics.StackTrace().ToString());
                    return myData_Table;
                }
            }
        }
    }

}

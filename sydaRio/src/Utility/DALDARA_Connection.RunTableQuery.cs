/*
 * Runs one parameterized command per row of a DataTable inside a single Oracle transaction and
 * records each row's outcome in that row's result_status column. The connection is either built
 * fresh from the format string and stored credentials or borrowed from dbObject. Every row is
 * committed together, or all are rolled back if any row fails. The method returns base.RT_SUCC on
 * success or a "GEN_ERR" string carrying the exception message and trace tags.
 */
namespace sydaRio.Class.Utility
{
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Diagnostics;
    using Oracle.ManagedDataAccess.Client;

    public partial class DALDARA_Connection : DALDARA_FTPConnect
    {
        /// <summary>
        /// Expects columns request_id and response_log (string), document_status (byte[]),
        /// status_description (long) and result_status; a DBNull in status_description makes
        /// Field&lt;long&gt; throw, which rolls back the whole batch.
        /// </summary>
        internal string RunTableQuery(DataTable dtbl)
        {
            DbConnection connection = null;
            DbCommand cmd = null;
            DbTransaction txn = null;
            try
            {
                if (this.dbObject == null)
                {
                    connection = new OracleConnection();
                    // Only a newly created connection is stored in dbConnection; the borrowed one
                    // leaves that field unchanged.
                    this.dbConnection = connection;
                    connection.ConnectionString = string.Format(ConnectionStringFormat, this.DataSource, this.UserId, this.Password);
                }
                else
                {
                    connection = (DbConnection)this.dbObject.Connection;
                }
                connection.Open();
                cmd = connection.CreateCommand();
                // The transaction is attached to the command once, so every row's execution below
                // joins it.
                txn = connection.BeginTransaction();
                cmd.Transaction = txn;
                try
                {
                    foreach (DataRow row in dtbl.Rows)
                    {
                        cmd.CommandType = CommandType.Text;
                        // The text and parameters are rebuilt for each row, and the parameter
                        // names match the :placeholders.
                        cmd.CommandText = "request_id=:request_id";
                        cmd.CommandText = cmd.CommandText + ", document_status=:document_status";
                        cmd.CommandText = cmd.CommandText + ",status_description=:status_description";
                        cmd.CommandText = cmd.CommandText + ",response_log=:response_log";
                        IDbDataParameter param1 = cmd.CreateParameter();
                        param1.ParameterName = "request_id";
                        param1.DbType = DbType.String;
                        param1.Value = row.Field<string>("request_id");
                        param1.Direction = ParameterDirection.Input;
                        cmd.Parameters.Add(param1);
                        IDbDataParameter param2 = cmd.CreateParameter();
                        param2.ParameterName = "document_status";
                        param2.DbType = DbType.Binary;
                        param2.Value = row.Field<byte[]>("document_status");
                        param2.Direction = ParameterDirection.Input;
                        cmd.Parameters.Add(param2);
                        IDbDataParameter param3 = cmd.CreateParameter();
                        param3.ParameterName = "status_description";
                        param3.DbType = DbType.Int64;
                        param3.Value = row.Field<long>("status_description");
                        param3.Direction = ParameterDirection.Input;
                        cmd.Parameters.Add(param3);
                        IDbDataParameter param4 = cmd.CreateParameter();
                        param4.ParameterName = "response_log";
                        param4.DbType = DbType.String;
                        param4.Value = row.Field<string>("response_log");
                        param4.Direction = ParameterDirection.Input;
                        cmd.Parameters.Add(param4);
                        // The affected-row count decides the flag, so a row that matches nothing
                        // gets "N" without stopping the loop.
                        if (cmd.ExecuteNonQuery() > 0)
                        {
                            row["result_status"] = "Y";
                        }
                        else
                        {
                            row["result_status"] = "N";
                        }
                        // Clearing the parameters keeps the next row from adding a second set
                        // under the same names.
                        cmd.Parameters.Clear();
                    }
                    // Commit happens only after every row has run, but the "Y"/"N" flags are
                    // written to the DataTable right away and stay there even after a rollback.
                    txn.Commit();
                }
                catch (Exception ex)
                {
                    txn.Rollback();
                    return string.Format("GEN_ERR: {0} {1} {2}", ex.Message, Misc.setEDTagsforTrace(), Misc.makeMandatoryTags(new StackTrace()));
                }
                return base.RT_SUCC;
            }
            catch (Exception ex)
            {
                // Catches failures from setup, such as opening the connection or beginning the
                // transaction, where there is no transaction to roll back.
                return string.Format("GEN_ERR: {0} {1} {2}", ex.Message, Misc.setEDTagsforTrace(), Misc.makeMandatoryTags(new StackTrace()));
            }
            finally
            {
                if (txn != null) txn.Dispose();
                if (cmd != null) cmd.Dispose();
                // The connection is closed, not disposed, and this includes a connection borrowed
                // from dbObject.
                if (connection != null) connection.Close();
            }
        }
    }
}

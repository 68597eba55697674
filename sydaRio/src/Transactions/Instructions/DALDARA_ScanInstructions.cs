/*
 * Reads and saves scan-instruction records for one firm over a database connection.
 * ScanInstructions builds a SELECT that joins a history table to a values table, filters it by
 * firm, date range and optional fields, and returns the rows as a table named "ScanInstructions".
 * Save walks a DataTable and calls the Update_Instructions procedure once per row, each row in its
 * own connection and transaction. Both methods first store the caller's credentials on the
 * instance and stop early if MethodCheck fails. Errors go back to the caller through the ref
 * message string.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using sydaRio.Class.Utility;
using System.Data.Common;


namespace sydaRio.Class.Transactions.Instructions
{
    public class DALDARA_ScanInstructions:DALDARA_Connection
    {
        public DALDARA_ScanInstructions()
        {

        }

        /// <summary>
        /// Returns null when MethodCheck fails. On an exception it returns an empty table named
        /// "ScanInstructions" and puts the message, time and stack trace into
        /// ScanInstructionsErrorMessage, so callers must handle both a null result and an empty
        /// one.
        /// </summary>
        public DataTable ScanInstructions(String UserName, String Password, String DataString, Int32 FirmNumber, DateTime FromDate, DateTime ToDate, String Serialno, String SlipBookTag, Int32 Instructionstype, String FiredFrom, ref String ScanInstructionsErrorMessage)
        {
            try
            {
                // The credentials are kept on the instance; Save builds its connection string from
                // these same three fields.
                this.OraUserName = UserName;
                this.OraPassword = Password;
                this.OraDataString = DataString;
                if (!MethodCheck(FiredFrom, ref ScanInstructionsErrorMessage))
                {
                    return (null);
                }
                StringBuilder query = new StringBuilder();
                DataTable resultdt = null;

                // Each fragment ends in padding spaces, so clauses stay separated once the pieces
                // are joined into one statement.
                query.AppendFormat("SELECT D.C1 Firmno                                                      ");
                query.AppendFormat("       ,D.C2 ClientId                                                   ");
                query.AppendFormat("       ,C.C3 Slipbooktag                                                ");
                query.AppendFormat("       ,D.C4 Serialstart                                                ");
                query.AppendFormat("       ,D.C5 Serialend										            ");
                query.AppendFormat("       ,D.C6 RecvDate												    ");
                query.AppendFormat("       ,D.C7 ReceiptNo												    ");
                query.AppendFormat("       ,D.C8 Instructiontype										    ");
                query.AppendFormat("       ,D.C9 SMode													    ");
                query.AppendFormat("       ,D.C10 SearchNo										            ");
                query.AppendFormat("       ,D.C11 ImagePath												    ");
                query.AppendFormat("       ,D.C12 ScannerFullName										    ");
                query.AppendFormat("       ,D.C13 PageCount												    ");
                query.AppendFormat("       ,D.C14 ScanningDateTime										    ");
                query.AppendFormat("       ,D.C15 Image										            ");
                query.AppendFormat("From   Delboid_CRO_StockValuesHistory D                				");
                query.AppendFormat("       ,delboid_cro_stockvalues C            							");
                // History rows are matched to value rows on C1, C3, C4 and C5, and only the firm's
                // own rows are kept.
                query.AppendFormat("Where D.C1=C.C1                                                         ");
                query.AppendFormat("    and D.C3=C.C3                                                   ");
                query.AppendFormat("    and D.C4=C.C4                                                   ");
                query.AppendFormat("    and D.C1={0}                                                    ", FirmNumber);
                query.AppendFormat("    and D.C5=C.C5                                                   ");
                // The format keeps only the date part of FromDate and ToDate, and date() drops the
                // time from C17. Both ends are inclusive, so a ToDate with any time of day still
                // includes that whole day.
                query.AppendFormat("    and date(D.C17) >= '{0:yyyy-MM-dd}'                             ", FromDate);
                query.AppendFormat("    and date(D.C17) <= '{0:yyyy-MM-dd}'                             ", ToDate);

                // Null or empty SlipBookTag and Serialno add no filter. A single quote in either
                // value is doubled so it stays inside the N'...' literal.
                if (!String.IsNullOrEmpty(SlipBookTag))
                    query.AppendFormat("and C.C3=N'{0}'                                  ", SlipBookTag.Replace("'", "''"));
                if (!String.IsNullOrEmpty(Serialno))
                    query.AppendFormat("and C.C5=N'{0}'                                     ", Serialno.Replace("'", "''"));

                // An Instructionstype of zero or less means no filter on the instruction type.
                if (Instructionstype > 0)
                    query.AppendFormat("and C.C13=N'{0}'                    ", Instructionstype);

                // Newest rows come first, ordered by C.C21 in descending order.
                query.AppendFormat("Order By C.C21 desc                                                 ");

                resultdt = ExecuteQuery(query.ToString(),ref ScanInstructionsErrorMessage);
                resultdt.TableName = "ScanInstructions";
                query.Clear();
                return (resultdt);
            }
            catch (Exception ex)
            {
                ScanInstructionsErrorMessage = String.Format("Scan_Instructions {0} {1} {2}", ex.Message, DateTime.Now, new StackTrace().ToString());
                return (new DataTable("ScanInstructions"));
            }
        }

                          
        /// <summary>
        /// Returns false only when MethodCheck fails or an exception escapes the row loop. A
        /// failure on one row still returns true but leaves text in ScanInstructionsErrorMessage.
        /// An empty SaveDataTable opens no connection and returns true with an empty message.
        /// </summary>
        public Boolean Save(String UserName, String Password, String DataString, Int32 FirmNumber, DataTable SaveDataTable, String FiredFrom, ref String ScanInstructionsErrorMessage)
        {
            try
            {
                this.OraUserName = UserName;
                this.OraPassword = Password;
                this.OraDataString = DataString;
                if (!MethodCheck(FiredFrom, ref ScanInstructionsErrorMessage))
                {
                    return (false);
                }
                DbCommand DbCmda = null;
                DbParameter Param = null;
                String Procedure = String.Empty;
                // An anonymous block with four bind placeholders, built once and reused for every
                // row.
                Procedure = String.Concat(Procedure, "BEGIN Update_Instructions(");
                Procedure = String.Concat(Procedure, ":p_FirmNumber, ");
                Procedure = String.Concat(Procedure, ":p_Image, ");
                Procedure = String.Concat(Procedure, ":p_ErrorMessage, ");
                Procedure = String.Concat(Procedure, ":p_Client_Id); END;");

                // The message is reset so that it gathers only the row failures from this call.
                ScanInstructionsErrorMessage = String.Empty;
                foreach (DataRow DR in SaveDataTable.Rows)
                {
                    // Each row gets a fresh connection and transaction, so a failed row rolls back
                    // alone and rows already committed stay saved.
                    using (DbConnection DbCon = DALDARA_DBConnection.CreateConnection())
                    {
                        DbCon.ConnectionString = String.Format("User Id={0};Password={1};Data Source={2};", this.OraUserName, this.OraPassword, this.OraDataString);
                        DbCon.Open();
                        DbTransaction  DbTrans = DbCon.BeginTransaction();
                        try
                        {
                            DbCmda = DbCon.CreateCommand();
                            DbCmda.CommandText = Procedure;
                            DbCmda.Transaction = DbTrans;
                            // Parameters are added in the same order as the placeholders: firm
                            // number from C1, image bytes from C15, the error-message output, then
                            // the client id from C2.
                            Param = DbCmda.CreateParameter();
                            Param.Direction = ParameterDirection.Input;
                            Param.ParameterName = "@FirmNumber";
                            Param.DbType = DbType.Int32;
                            Param.Value = DR.Field<String>("C1");
                            DbCmda.Parameters.Add(Param);

                            Param = DbCmda.CreateParameter();
                            Param.Direction = ParameterDirection.Input;
                            Param.ParameterName = "@Image";
                            Param.DbType = DbType.Binary;
                            Param.Value = DR.Field<Byte[]>("C15");
                            DbCmda.Parameters.Add(Param);

                            Param = DbCmda.CreateParameter();
                            Param.Direction = ParameterDirection.Output;
                            Param.ParameterName = "@ErrorMessage";
                            Param.DbType = DbType.String;
                            Param.Value = "";
                            DbCmda.Parameters.Add(Param);

                            Param = DbCmda.CreateParameter();
                            Param.Direction = ParameterDirection.Input;
                            Param.ParameterName = "@ClientId";
                            Param.DbType = DbType.String;
                            Param.Value = DR.Field<String>("C2");
                            DbCmda.Parameters.Add(Param);

                            DbCmda.ExecuteNonQuery();
                            DbTrans.Commit();
                            // Once the commit succeeds, the command's parameters are cleared and
                            // the command is disposed before the next row.
                            DbCmda.Parameters.Clear();
                            DbCmda.Dispose();
                            DbCmda = null;
                        }
                        catch (Exception ex)
                        {
                            // Row failures are appended without separators, as firm number, time
                            // and exception text, and then only that row's transaction is rolled
                            // back.
                            ScanInstructionsErrorMessage = String.Concat(ScanInstructionsErrorMessage, DR.Field<String>("C1"), DateTime.Now, ex.Message);
                            DbTrans.Rollback();
                        }
                        DbCon.Close();
                    }
                 }
                // The C_999 prefix tells the caller that at least one row failed even though the
                // method returns true.
                if (!String.IsNullOrEmpty(ScanInstructionsErrorMessage))
                    ScanInstructionsErrorMessage = String.Concat("C_999", ScanInstructionsErrorMessage);
                return (true);
            }
            catch (Exception ex)
            {
                // This catch is reached when, for example, a connection fails to open. Rows before
                // that point stay committed, later rows are not attempted, and false is returned.
                ScanInstructionsErrorMessage = String.Format("Scan_Instructions {0} {1} {2}", ex.Message, DateTime.Now, new StackTrace().ToString());
                return (false);
            }
        }

      
    }

    
}

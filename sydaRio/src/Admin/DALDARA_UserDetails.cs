/*
 * Looks up a user's login profiles and module permissions through one stored procedure call and
 * turns them into a flat DataTable. UserDetails validates its text inputs, checks the calling
 * source with IsValidMethod, and builds a BEGIN…END block whose text arguments pass through
 * EscapeSql. It runs that block with ExecuteQuery, which also receives a connection string by ref
 * that later becomes part of the resource keys for error texts. Result rows are grouped by
 * distinct PROFILE_DESC, and each row's flags are kept only for modules whose switch is on, then
 * joined into a pipe-separated authorisation list. Every exit returns a table and reports problems
 * through the ref error message, with exceptions inside the method caught rather than rethrown.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text;
using sydaRio.Class.Utility;

namespace sydaRio.Class.Admin
{
    /// <summary>
    /// Data access class for user details; its one method leans on ExecuteQuery, GetKey,
    /// ValidateString, IsValidMethod, GetTable and Sanitize, none of which it defines itself.
    /// </summary>
    public sealed class DALDARA_UserDetails : DALDARA_Connection
    {
        public DALDARA_UserDetails()
        {
        }

        /// <summary>
        /// Return the user details for a given username & password
        /// </summary>
        /// <param name="UserName">Input User Name</param>
        /// <param name="Password">Input Password</param>
        /// <param name="DataString">Name of the application to use</param>
        /// <param name="FirmNumber">Firm Master</param>
        /// <param name="OperatorId">Input Operator Id</param>
        /// <param name="FiredFrom">Calling source</param>
        /// <param name="UserDetails_ErrorMessage">Error Message</param>
        public DataTable UserDetails(string UserName, string Password, string DataString, int FirmNumber, string OperatorId, string FiredFrom, ref string UserDetails_ErrorMessage)
        {
            // Created up front so that each early return and the catch block hand back a non-null
            // table; it stays empty until GetTable replaces it below.
            DataTable UserResultTable = new DataTable();

            try
            {
                ValidateString(UserName);
                ValidateString(Password);
                ValidateString(DataString);

                //check the valid Method
                Boolean IsAuthrized = IsValidMethod(FiredFrom, ref UserDetails_ErrorMessage);

                // When the caller check fails, the empty table is returned and the message is left
                // as IsValidMethod set it.
                if (IsAuthrized == false)
                {
                    return UserResultTable;
                }
                StringBuilder objSBQueryString = new StringBuilder();
                DataTable objDataTableTemp;
                string DBConnectionStr = string.Empty;

                // Builds a call such as BEGIN USP_USER_SRD1_GETDETAIL
                // ('APP','user1',12,'pw','RETRIEVE',NULL,'','','','OP1',''); END; where FirmNumber
                // is written unquoted and each text argument is wrapped in single quotes after
                // EscapeSql doubles any quote inside it.
                objSBQueryString.Append("BEGIN USP_USER_SRD1_GETDETAIL (");
                objSBQueryString.Append("'" + EscapeSql(DataString) + "',");
                objSBQueryString.Append("'" + EscapeSql(UserName) + "',");
                objSBQueryString.Append("" + FirmNumber + ",");
                objSBQueryString.Append("'" + EscapeSql(Password) + "',");
                objSBQueryString.Append("'RETRIEVE',");
                objSBQueryString.Append("NULL,");
                objSBQueryString.Append("'',");
                objSBQueryString.Append("'',");
                objSBQueryString.Append("''");

                // The operator argument is added only when OperatorId has text, so the call
                // carries eleven arguments with it and ten without; a null or empty OperatorId is
                // left out rather than sent as an empty literal.
                if (!string.IsNullOrEmpty(OperatorId))
                {
                    objSBQueryString.Append(",");
                    objSBQueryString.Append("'" + EscapeSql(OperatorId) + "'");
                }
                objSBQueryString.Append(",");
                objSBQueryString.Append("''");
                objSBQueryString.Append(");");
                objSBQueryString.Append(" END;");


                // DBConnectionStr is passed by ref so ExecuteQuery can set it; its value then
                // forms the error text keys, so a value X gives erroetext_X_E0 and erroetext_X_E7.
                objDataTableTemp = ExecuteQuery(objSBQueryString.ToString(), ref DBConnectionStr);

                // Compute returns the largest ERROR_NO as an object, and the as long? cast gives a
                // value only when that object is a boxed Int64. The E0 branch therefore runs only
                // when the maximum is exactly 0, for example rows with ERROR_NO 0 and 0; a DBNull
                // maximum from an empty table, or any other type, turns into null and falls
                // through.
                if (objDataTableTemp.Compute("MAX(ERROR_NO)", "") as long? == 0)
                {
                    UserDetails_ErrorMessage = GetKey("erroetext_" + DBConnectionStr + "_E0");
                    return UserResultTable;
                }
                // An empty result sets the E7 text and returns the empty table.
                if (objDataTableTemp == null || objDataTableTemp.Rows.Count == 0)
                {
                    UserDetails_ErrorMessage = GetKey("erroetext_" + DBConnectionStr + "_E7");
                    return UserResultTable;
                }


                //Creating Datatable for adding columns and rows
                UserResultTable = GetTable();
                // Seven columns in the order the row values are added below; DematTransactions
                // receives the combined authorisation string rather than a single flag.
                UserResultTable.Columns.Add(new DataColumn("LoginProfile", typeof(string)));
                UserResultTable.Columns.Add(new DataColumn("UserSelfMFAdmin", typeof(string)));
                UserResultTable.Columns.Add(new DataColumn("BalanceSelfMF", typeof(string)));
                UserResultTable.Columns.Add(new DataColumn("UserSelfMFInvestor", typeof(string)));
                UserResultTable.Columns.Add(new DataColumn("TransactionSelfMF", typeof(string)));
                UserResultTable.Columns.Add(new DataColumn("RateUpdate", typeof(string)));
                UserResultTable.Columns.Add(new DataColumn("DematTransactions", typeof(string)));

                string LoginProfile = string.Empty;
                string UserAuthorisation = string.Empty;
                string FlagMAdmin;
                string FlagBalance;
                string FlagMInvestor;
                string FlagTransaction;
                string FlagRateUpdate;

                // Module switches are read through Convert.ToBoolean here and read again for each
                // row before they are used.
                bool AuthFlag1 = Convert.ToBoolean(ModuleFlag1.Balance);
                bool AuthFlag2 = Convert.ToBoolean(ModuleFlag1.UserMFAdministration);
                bool AuthFlag3 = Convert.ToBoolean(ModuleFlag1.UserMFInvestor);
                bool AuthFlag4 = Convert.ToBoolean(ModuleFlag1.Transaction);
                bool AuthFlag5 = Convert.ToBoolean(ModuleFlag1.RateUpdation);

                DataView dView = objDataTableTemp.DefaultView;
                // ToTable with distinct set to true keeps one row per PROFILE_DESC value, so each
                // profile is visited once and its full set of rows is then fetched with Select.
                DataTable TableDView = dView.ToTable(true, "PROFILE_DESC");

                foreach (DataRow row in TableDView.Rows)
                {

                    LoginProfile = row.Field<string>("PROFILE_DESC");

                    // The profile text is embedded in a DataTable filter expression, so quotes are
                    // doubled; a description like it's becomes the literal 'it''s'.
                    DataRow[] rows = objDataTableTemp.Select("PROFILE_DESC='" + EscapeSql(LoginProfile) + "'");

                    for (int i = 0; i < rows.Length; ++i)
                    {

                        DataRow mybatRow = rows[i];

                        AuthFlag1 = Convert.ToBoolean(ModuleFlag1.Balance);
                        AuthFlag2 = Convert.ToBoolean(ModuleFlag1.UserMFAdministration);
                        AuthFlag3 = Convert.ToBoolean(ModuleFlag1.UserMFInvestor);
                        AuthFlag4 = Convert.ToBoolean(ModuleFlag1.Transaction);
                        AuthFlag5 = Convert.ToBoolean(ModuleFlag1.RateUpdation);
                        // Per-row reset, so no flag value from the previous row carries over into
                        // this row's record.
                        FlagMAdmin = string.Empty;
                        FlagBalance = string.Empty;
                        FlagMInvestor = string.Empty;
                        FlagTransaction = string.Empty;
                        FlagRateUpdate = string.Empty;

                        //Mutual Fund Administration
                        if (mybatRow.Field<string>("USER_SELFMF_ADMIN_FLAG") == "Y")
                        {
                            // Both branches of the outer Y test give the same outcome: the row's
                            // administration flag is copied when AuthFlag2 is on and replaced by
                            // an empty string when it is off, whatever the row holds.
                            if (AuthFlag2 == true)
                            {
                                FlagMAdmin = mybatRow.Field<string>("USER_SELFMF_ADMIN_FLAG");
                            }
                            else
                            {
                                FlagMAdmin = string.Empty;
                            }

                        }
                        else
                        {
                            if (AuthFlag2 == true)
                            {
                                FlagMAdmin = mybatRow.Field<string>("USER_SELFMF_ADMIN_FLAG");
                            }
                            else
                            {
                                FlagMAdmin = string.Empty;
                            }
                        }

                        // Same rule for the balance flag, driven by AuthFlag1.
                        if (mybatRow.Field<string>("BALANCE_USER_SELFMF_FLAG") == "Y")
                        {
                            if (AuthFlag1 == true)
                            {
                                FlagBalance = mybatRow.Field<string>("BALANCE_USER_SELFMF_FLAG");
                            }
                            else
                            {
                                FlagBalance = string.Empty;
                            }

                        }
                        else
                        {
                            if (AuthFlag1 == true)
                            {
                                FlagBalance = mybatRow.Field<string>("BALANCE_USER_SELFMF_FLAG");
                            }
                            else
                            {
                                FlagBalance = string.Empty;
                            }
                        }

                        //Mutual Fund Investor
                        if (mybatRow.Field<string>("USER_SELFMF_INV_FLAG") == "Y")
                        {
                            // Same rule for the investor flag, driven by AuthFlag3.
                            if (AuthFlag3 == true)
                            {
                                FlagMInvestor = mybatRow.Field<string>("USER_SELFMF_INV_FLAG");
                            }
                            else
                            {
                                FlagMInvestor = string.Empty;
                            }
                        }
                        else
                        {
                            if (AuthFlag3 == true)
                            {
                                FlagMInvestor = mybatRow.Field<string>("USER_SELFMF_INV_FLAG");
                            }
                            else
                            {
                                FlagMInvestor = string.Empty;
                            }
                        }

                        // Same rule for the transaction flag, driven by AuthFlag4.
                        if (mybatRow.Field<string>("USER_TRANSACTIONS_FLAG") == "Y")
                        {
                            if (AuthFlag4 == true)
                            {
                                FlagTransaction = mybatRow.Field<string>("USER_TRANSACTIONS_FLAG");
                            }
                            else
                            {
                                FlagTransaction = string.Empty;
                            }

                        }
                        else
                        {
                            if (AuthFlag4 == true)
                            {
                                FlagTransaction = mybatRow.Field<string>("USER_TRANSACTIONS_FLAG");
                            }
                            else
                            {
                                FlagTransaction = string.Empty;
                            }
                        }

                        // Same rule for the rate update flag, driven by AuthFlag5.
                        if (mybatRow.Field<string>("USER_RATEUPDATE_FLAG") == "Y")
                        {
                            if (AuthFlag5 == true)
                            {
                                FlagRateUpdate = mybatRow.Field<string>("USER_RATEUPDATE_FLAG");
                            }
                            else
                            {
                                FlagRateUpdate = string.Empty;
                            }
                        }
                        else
                        {
                            if (AuthFlag5 == true)
                            {
                                FlagRateUpdate = mybatRow.Field<string>("USER_RATEUPDATE_FLAG");
                            }
                            else
                            {
                                FlagRateUpdate = string.Empty;
                            }
                        }

                        // Joins the enabled modules in a fixed order, with a pipe only between
                        // entries; for example, balance Y, admin N, investor Y, rate update empty,
                        // transaction Y and a DPM flag of N give
                        // BALANCE|USERMFINVESTOR|TRANSACTION|DEMAT.
                        UserAuthorisation = (FlagBalance == "Y") ? "BALANCE" : string.Empty;
                        UserAuthorisation = string.Concat(UserAuthorisation, (FlagMAdmin == "Y") ? (string.IsNullOrEmpty(UserAuthorisation) ? "USERMFADMIN" : "|USERMFADMIN") : string.Empty);
                        UserAuthorisation = string.Concat(UserAuthorisation, (FlagMInvestor == "Y") ? (string.IsNullOrEmpty(UserAuthorisation) ? "USERMFINVESTOR" : "|USERMFINVESTOR") : string.Empty);
                        UserAuthorisation = string.Concat(UserAuthorisation, (FlagRateUpdate == "Y") ? (string.IsNullOrEmpty(UserAuthorisation) ? "RATEUPDATE" : "|RATEUPDATE") : string.Empty);
                        UserAuthorisation = string.Concat(UserAuthorisation, (FlagTransaction == "Y") ? (string.IsNullOrEmpty(UserAuthorisation) ? "TRANSACTION" : "|TRANSACTION") : string.Empty);

                        // DEMAT is appended when EQUIS_DPM_FLAG is anything other than Y or E, and
                        // that includes a null field.
                        if (mybatRow.Field<string>("EQUIS_DPM_FLAG") != "Y" && mybatRow.Field<string>("EQUIS_DPM_FLAG") != "E")
                        {
                            UserAuthorisation = string.Concat(UserAuthorisation, string.IsNullOrEmpty(UserAuthorisation) ? "DEMAT" : "|DEMAT");
                        }

                        //Creation of record
                        UserResultTable.Rows.Add(new Object[]
					        {
						        LoginProfile, 
                                FlagMAdmin, 
                                FlagBalance,
                                FlagMInvestor,
                                FlagTransaction,		
                                FlagRateUpdate,
                                UserAuthorisation
					        });
                    }
                }

                // Cleared only on this path, so an empty message goes with a completed table.
                UserDetails_ErrorMessage = string.Empty;

                return UserResultTable;
            }
            catch (Exception ex)
            {
                // Any exception becomes a message built from resource texts, the sanitized
                // exception and this method's name; the returned table may already hold the rows
                // added before the failure.
                UserDetails_ErrorMessage = GetKey("exptn") + "-" + Sanitize(ex) + "-" + GetKey("metdName") + "-" + MethodBase.GetCurrentMethod().Name;
                return UserResultTable;
            }
        }

        /// <summary>
        /// Doubles each single quote so a value stays inside its quoted literal, so it's becomes
        /// it''s. Null comes back as null, which string concatenation then treats as empty, giving
        /// ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}

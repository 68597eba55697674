/*
 * Builds a user-driven query over the Oracle client tables in two steps. ClientMasterQuery reads
 * the columns of MCLIENT, DEFAACCT and MCLIENT_TRN from USER_TAB_COLUMNS and returns them as rows
 * of name, caption, type, operator, value and flag, which a caller can fill in.
 * ClientMasterQueryResult takes a table of that shape, checks each column name and operator, and
 * builds a SELECT DISTINCT over the three tables with a condition for each row that has an
 * operator, plus firm, branch, family, group and client-code filters. Both methods copy the
 * credentials into the inherited connection properties before calling MethodCheck, return null
 * when MethodCheck fails, and report status through a ref string set to "0" on success.
 */
using sydaRio.Class.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;

namespace sydaRio.Class.Masters
{
    /// <summary>
    /// Runs both client master queries through the connection inherited from DALDARA_Connection,
    /// whose credential properties are set again on each call.
    /// </summary>
    public sealed class DALDARA_ClientMasterQuery : DALDARA_Connection
    {
        #region Fields

        /// <summary>
        /// Rows for these columns are dropped from the column list unless the caller passes
        /// IsDisableMask as true.
        /// </summary>
        private static readonly string[] MaskedColumns =
        {
            "CM_OTHER_DETAILS",
            "CM_BCDIV",
            "CM_DEBGBL",
            "CM_POA_DET",
            "CM_CLICOM"
        };

        /// <summary>
        /// A selection row's operator is trimmed and upper-cased before it is matched against this
        /// list, but the SQL then uses the operator text exactly as given.
        /// </summary>
        private static readonly string[] ComparisonOperators =
        {
            "=",
            "<>",
            "!=",
            "^=",
            "<",
            ">",
            "<=",
            ">=",
            "LIKE",
            "NOT LIKE",
            "IS NULL"
        };

        #endregion Fields

        #region Constructors

        public DALDARA_ClientMasterQuery()
        {
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Returns the selectable columns with two extra rows at the top; on a database or runtime
        /// failure it returns an empty table and puts the message in
        /// ClientMasterQuery_ErrorMessage.
        /// </summary>
        public DataTable ClientMasterQuery(string UserName, string Password, string DataString, int FirmNumber, string FiredFrom, bool IsDisableMask, ref string ClientMasterQuery_ErrorMessage)
        {
            DataTable dtResult;
            DataRow dataRowNew;
            List<DataRow> listDataRow;
            string strQuery;

            try
            {
                dtResult = new DataTable();

                this.OraUserName = UserName;
                this.OraPassword = Password;
                this.OraDataString = DataString;

                if (!this.MethodCheck(FiredFrom, ref ClientMasterQuery_ErrorMessage))
                    return null;

                strQuery = string.Empty;
                strQuery += "SELECT ";
                strQuery += "COLUMN_NAME AS COLUMN_NAME,";
                // The caption comes from the name, so CM_COD_CLIENT becomes Cm Cod Client;
                // FIELD_TYPE maps NUMBER to N, DATE to D and any other type to S, and
                // ClientMasterQueryResult uses that letter to choose quoting.
                strQuery += "INITCAP(REPLACE(COLUMN_NAME,'_',' ')) AS COLUMN_CAPTION,";
                strQuery += "DECODE(DATA_TYPE,'NUMBER','N','DATE','D','S') AS FIELD_TYPE,";
                strQuery += "'' AS OPERATOR,";
                strQuery += "'' AS FIELD_VALUE,";
                strQuery += "'N' AS SELECT_YN ";
                strQuery += "FROM USER_TAB_COLUMNS ";
                strQuery += "WHERE TABLE_NAME IN ('MCLIENT','DEFAACCT','MCLIENT_TRN') ";
                // Ordering by TABLE_NAME lists DEFAACCT columns first, then MCLIENT, then
                // MCLIENT_TRN, each group in its table's column order.
                strQuery += "ORDER BY TABLE_NAME, COLUMN_ID";

                dtResult = this.ExecuteQuery(strQuery, ref ClientMasterQuery_ErrorMessage);

                // Success is signalled by a message whose first character is "0", and any other
                // first character counts as a database error; an empty message makes Substring
                // throw, and the catch reports that.
                if (string.Compare(ClientMasterQuery_ErrorMessage.Substring(0, 1), "0", false) != 0)
                {
                    ClientMasterQuery_ErrorMessage = string.Format("Database Error : {0} Time : {1}", ClientMasterQuery_ErrorMessage, DateTime.Now);
                    return new DataTable();
                }

                ClientMasterQuery_ErrorMessage = "0";
                dtResult.TableName = "ClientMasterQuery";

                if (!IsDisableMask)
                {
                    // Matching rows are collected first and removed after the loop, because
                    // removing rows while dtResult.Rows is being enumerated would break the
                    // enumeration.
                    listDataRow = new List<DataRow>();

                    foreach (DataRow dataRow in dtResult.Rows)
                    {
                        if (Array.IndexOf(MaskedColumns, dataRow.Field<string>("COLUMN_NAME")) >= 0)
                            listDataRow.Add(dataRow);
                    }

                    foreach (DataRow dataRow in listDataRow)
                        dtResult.Rows.Remove(dataRow);
                }

                // The added rows fill the columns by position in the order of the SELECT: name,
                // caption, type, operator, value, flag.
                dataRowNew = dtResult.NewRow();
                dataRowNew[0] = "DA_TRAN_AC";
                dataRowNew[1] = "DP Account Number";
                dataRowNew[2] = "S";
                dataRowNew[3] = string.Empty;
                dataRowNew[4] = string.Empty;
                dataRowNew[5] = "N";
                // DA_TRAN_AC goes in at position 0, and CM_SHRT_NAME, inserted next at position 1,
                // follows it, so both lead the list whether or not masking was applied.
                dtResult.Rows.InsertAt(dataRowNew, 0);

                dataRowNew = dtResult.NewRow();
                dataRowNew[0] = "CM_SHRT_NAME";
                dataRowNew[1] = "Client Short Name";
                dataRowNew[2] = "S";
                dataRowNew[3] = string.Empty;
                dataRowNew[4] = string.Empty;
                dataRowNew[5] = "N";
                dtResult.Rows.InsertAt(dataRowNew, 1);

                return dtResult;
            }
            catch (Exception ex)
            {
                ClientMasterQuery_ErrorMessage = string.Format("Error : {0} Time : {1} Trace : {2}", ex.Message, DateTime.Now, new StackTrace().ToString());
                return new DataTable();
            }
        }

        /// <summary>
        /// Builds and runs the selection query from a filled-in column list; any invalid name,
        /// operator, number or date stops the build and returns an empty table with a short
        /// message.
        /// </summary>
        public DataTable ClientMasterQueryResult(string UserName, string Password, string DataString, int FirmNumber, string BranchCode, string FromFamilyCode, string ToFamilyCode, string GroupCode, string FromClientCode, string ToClientCode, dynamic SelectionList, string FiredFrom, ref string ClientMasterQuery_ErrorMessage)
        {
            DateTime dtDate = default(DateTime);
            decimal dNumber = default(decimal);

            try
            {
                DataTable dtResult = new DataTable();
                string strErr = string.Empty;
                string strQuery = string.Empty;

                this.OraUserName = UserName;
                this.OraPassword = Password;
                this.OraDataString = DataString;

                DataTable dtSelectionList;
                string strColumns, strFrom, strWhere, strJoin;

                if (!this.MethodCheck(FiredFrom, ref ClientMasterQuery_ErrorMessage))
                    return null;

                // SelectionList must be a DataTable at run time; any other type fails this
                // conversion and ends up in the catch.
                dtSelectionList = SelectionList;

                strColumns = string.Empty;
                strFrom = string.Empty;
                strWhere = string.Empty;
                strJoin = string.Empty;

                foreach (DataRow dataRow in dtSelectionList.Rows)
                {
                    // Column names go into the SQL unquoted, so each name is checked by
                    // IsColumnName before it is used.
                    if (!IsColumnName(dataRow.Field<string>("COLUMN_NAME")))
                    {
                        ClientMasterQuery_ErrorMessage = "Invalid column name.";
                        return dtResult;
                    }

                    // Each row adds a column aliased by its caption; double quotes are removed so
                    // the caption cannot end the quoted alias early, and the leading comma is
                    // stripped after the loop.
                    strColumns += string.Format(",{0} AS \"{1}\"", dataRow.Field<string>("COLUMN_NAME"), (dataRow.Field<string>("COLUMN_CAPTION") ?? string.Empty).Replace("\"", string.Empty));

                    if (!string.IsNullOrEmpty(dataRow.Field<string>("OPERATOR")))
                    {
                        if (Array.IndexOf(ComparisonOperators, dataRow.Field<string>("OPERATOR").Trim().ToUpperInvariant()) < 0)
                        {
                            ClientMasterQuery_ErrorMessage = "Invalid operator.";
                            return dtResult;
                        }

                        // The condition depends on FIELD_TYPE, and a row with any other type adds
                        // its column but no condition. For example, CM_SHRT_NAME with LIKE and the
                        // value AB gives AND CM_SHRT_NAME LIKE '%AB%'.
                        if (dataRow.Field<string>("FIELD_TYPE") == "S")
                        {
                            if (dataRow.Field<string>("OPERATOR").ToUpper() == "LIKE" || dataRow.Field<string>("OPERATOR").ToUpper() == "NOT LIKE")
                                strWhere += string.Format(" AND {0} {1} '%{2}%'", dataRow.Field<string>("COLUMN_NAME"), dataRow.Field<string>("OPERATOR"), EscapeSqlValue(dataRow.Field<string>("FIELD_VALUE")));
                            else if (dataRow.Field<string>("OPERATOR").ToUpper() == "IS NULL")
                                strWhere += string.Format(" AND {0} IS NULL", dataRow.Field<string>("COLUMN_NAME"));
                            else
                                strWhere += string.Format(" AND {0} {1} '{2}'", dataRow.Field<string>("COLUMN_NAME"), dataRow.Field<string>("OPERATOR"), EscapeSqlValue(dataRow.Field<string>("FIELD_VALUE")));
                        }
                        else if (dataRow.Field<string>("FIELD_TYPE") == "N")
                        {
                            if (dataRow.Field<string>("OPERATOR").Trim().ToUpperInvariant() == "IS NULL")
                                strWhere += string.Format(" AND {0} IS NULL", dataRow.Field<string>("COLUMN_NAME"));
                            else if (decimal.TryParse(dataRow.Field<string>("FIELD_VALUE"), NumberStyles.Float, CultureInfo.InvariantCulture, out dNumber))
                            {
                                // The value is written back from the parsed decimal using the
                                // invariant culture, so 42 gives AND column >= 42, unquoted and
                                // with a dot as the decimal separator.
                                strWhere += string.Format(CultureInfo.InvariantCulture, " AND {0} {1} {2}", dataRow.Field<string>("COLUMN_NAME"), dataRow.Field<string>("OPERATOR"), dNumber);
                            }
                            else
                            {
                                ClientMasterQuery_ErrorMessage = "Invalid numeric value.";
                                return dtResult;
                            }
                        }
                        else if (dataRow.Field<string>("FIELD_TYPE") == "D")
                        {
                            if (dataRow.Field<string>("OPERATOR").Trim().ToUpperInvariant() == "IS NULL")
                                strWhere += string.Format(" AND {0} IS NULL", dataRow.Field<string>("COLUMN_NAME"));
                            else if (DateTime.TryParseExact(dataRow.Field<string>("FIELD_VALUE"), "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtDate))
                            {
                                strWhere += string.Format(CultureInfo.InvariantCulture, " AND TRUNC({0}) {1} TO_DATE('{2:dd/MM/yyyy}','DD/MM/YYYY')", dataRow.Field<string>("COLUMN_NAME"), dataRow.Field<string>("OPERATOR"), dtDate);
                            }
                            else
                            {
                                ClientMasterQuery_ErrorMessage = "Invalid date value.";
                                return dtResult;
                            }
                        }
                    }
                }

                // Drops the leading comma before the first column; with an empty selection list
                // strColumns is empty, so Substring throws and the catch turns that into an error
                // message.
                strColumns = strColumns.Substring(1, strColumns.Length - 1);

                strFrom += " FROM MCLIENT";
                strFrom += " , DEFAACCT";
                strFrom += " , MCLIENT_TRN";

                // The (+) marks make DEFAACCT and MCLIENT_TRN outer-joined, so clients with no
                // rows in those tables still appear with nulls. This WHERE also lets every
                // strWhere fragment begin with AND.
                strJoin += " WHERE CM_FIRM_NO = DA_FIRM_NO(+) ";
                strJoin += " AND CM_COD_CLIENT = DA_COD_CLIENT(+) ";
                strJoin += " AND CM_FIRM_NO = MT_FIRM_NO(+) ";
                strJoin += " AND CM_COD_CLIENT = MT_COD_CLIENT(+) ";

                // The firm filter is added on every call, and since FirmNumber is an int it needs
                // no quoting.
                strWhere = string.Concat(strWhere, " AND CM_FIRM_NO = ", FirmNumber);

                if (!string.IsNullOrEmpty(this.BranchList))
                    strWhere += string.Format(" AND CM_COD_BRANCH IN ('{0}')", EscapeSqlValue(this.BranchList).Replace(",", "','"));

                if (!string.IsNullOrEmpty(BranchCode))
                    strWhere += string.Format(" AND CM_COD_BRANCH = '{0}'", EscapeSqlValue(BranchCode));

                // The From and To codes form inclusive ranges in string order, and leaving either
                // one empty leaves that side of the range open.
                if (!string.IsNullOrEmpty(FromFamilyCode))
                    strWhere += string.Format(" AND CM_FAMILY_CODE >= '{0}'", EscapeSqlValue(FromFamilyCode));

                if (!string.IsNullOrEmpty(ToFamilyCode))
                    strWhere += string.Format(" AND CM_FAMILY_CODE <= '{0}'", EscapeSqlValue(ToFamilyCode));

                if (!string.IsNullOrEmpty(GroupCode))
                    strWhere += string.Format(" AND CM_GROUP_CODE = '{0}'", EscapeSqlValue(GroupCode));

                if (!string.IsNullOrEmpty(FromClientCode))
                    strWhere += string.Format(" AND CM_COD_CLIENT >= '{0}'", EscapeSqlValue(FromClientCode));

                if (!string.IsNullOrEmpty(ToClientCode))
                    strWhere += string.Format(" AND CM_COD_CLIENT <= '{0}'", EscapeSqlValue(ToClientCode));

                // DISTINCT removes repeated result rows, such as a client that matches several
                // joined rows with the same selected values.
                strQuery += "SELECT DISTINCT ";
                strQuery += strColumns;
                strQuery += strFrom;
                strQuery += strJoin;
                strQuery += strWhere;

                // The database status goes into strErr rather than the ref argument, so the
                // caller's message is only set below.
                dtResult = this.ExecuteQuery(strQuery, ref strErr);

                if (string.Compare(strErr.Substring(0, 1), "0", false) != 0)
                {
                    ClientMasterQuery_ErrorMessage = string.Format("Database Error : {0} Time : {1}", strErr, DateTime.Now);
                    return new DataTable();
                }

                ClientMasterQuery_ErrorMessage = "0";
                dtResult.TableName = "ClientMasterQuery";

                return dtResult;
            }
            catch (Exception ex)
            {
                ClientMasterQuery_ErrorMessage = string.Format("Error : {0} Time : {1} Trace : {2}", ex.Message, DateTime.Now, new StackTrace().ToString());
                return new DataTable();
            }
        }

        /// <summary>
        /// Doubles single quotes so a value stays inside its SQL string literal, so A'B becomes
        /// A''B; null is returned as null, and string.Format writes it as nothing.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Accepts a name that starts with a letter and continues with letters, digits, _, $ or #,
        /// so CM_COD_CLIENT passes while 1X, A B and an empty string fail; char.IsLetter also
        /// accepts letters outside ASCII.
        /// </summary>
        private static bool IsColumnName(string value)
        {
            if (string.IsNullOrEmpty(value) || !char.IsLetter(value[0]))
                return false;

            foreach (char c in value)
            {
                if (!char.IsLetterOrDigit(c) && c != '_' && c != '$' && c != '#')
                    return false;
            }

            return true;
        }

        #endregion Methods
    }
}

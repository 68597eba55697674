//===============================================================================
// Namespace         : sydaRio.Class.Reports
// Class             : DALDARA_ScripWiseTransaction
// Description       : This class is used as Client side class for Scrip Wise Transaction
//===============================================================================
#region "Foundation NameSpace"

#region "Standard Namespaces"

using System;
using System.Data;

#endregion

#region "Third Party Namespaces"

#endregion

#region "Project's NameSpaces"

using sydaRio.Class.Utility;
using Support;

#endregion

#endregion


namespace sydaRio.Class.Reports
{
    public sealed class DALDARA_ScripWiseTransaction : DALDARA_Connection
    {

       #region Constructor

        /// <summary>
        /// Holds no state of its own, so nothing needs setting up here; credentials and the data
        /// string are passed to each report call instead.
        /// </summary>
        public DALDARA_ScripWiseTransaction()
        {

        }

        #endregion

        #region Scrip Wise Transaction Report 

        /// <summary>
        /// Usage : This function returns the Scrip Wise Transaction report.
        /// </summary>       
        /// <returns>the Scrip Wise Transaction Report Detail</returns>
        public DataTable ScripWiseTransaction(
            string UserName,
            string Password,
            string DataString,
            DateTime FromTransactionDate,
            DateTime ToTransactionDate,
            string BranchCode,
            string FromFamilyCode,
            string ToFamilyCode,
            string GroupCode,
            string UDSISINCode,
            string FromISINName,
            string ToISINName,
            string FromISINCode,
            string ToISINCode,
            bool AllHolding,
            int FirmNumber,
            string FiredFrom,
            ref string ScripWiseTransaction_ErrorMessage)
        {
            // Builds the report in two rounds: after the caller check passes, a small query
            // fetches a date, and that date is then fed into a much larger query. The larger query
            // is assembled from fixed fragments plus optional filters, run, and its table named
            // before return.
            try
            {
                // Set before anything else so that the base calls later in this method work with
                // the caller's credentials and data string. The values stay on this instance after
                // the call returns.
                base.OraUserName = UserName;
                base.OraPassword = Password;
                base.OraDataString = DataString;

                DataTable objDataTable = new DataTable();
                string SSql = String.Empty;

                // MethodCheck receives the caller tag and may write into the same error message
                // that is handed back to the caller.
                bool OperationSucceeded = MethodCheck(FiredFrom, ref ScripWiseTransaction_ErrorMessage);

                if (OperationSucceeded == false)
                {
                    // The only exit that returns null. Every later failure, including exceptions,
                    // returns an empty table, so callers must treat null and empty as two
                    // different outcomes.
                    return null;
                }

                #region Build SQL Query for Transaction Detail

                // The first query is restricted only by firm number and the start date. Its result
                // is used solely to read dates for the second query.
                SSql = "";
                SSql += StringTable.ReadString(547505);
                SSql += StringTable.ReadString(11213) + FirmNumber;
                SSql += String.Format(StringTable.ReadString(547610), FromTransactionDate);

                // ExecuteQuery reports through the ref message rather than through an exception.
                // The success test below reads that message.
                objDataTable = ExecuteQuery(SSql, ref ScripWiseTransaction_ErrorMessage);

                // Success is judged by comparing a slice of the returned message with a
                // string-table entry. The slice offset, slice length, case flag and expected
                // compare result all come from embedded resources. A message shorter than the
                // slice makes Substring throw, and the catch turns that into an empty table.
                OperationSucceeded = (String.Compare(ScripWiseTransaction_ErrorMessage.Substring(EmbeddedResourceReader.ReadInt32(17960), EmbeddedResourceReader.ReadInt32(17964)), StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(17968) != 0) == EmbeddedResourceReader.ReadInt32(17972));

                // A failed first query stops the report here, and no second query is run.
                if (!OperationSucceeded)
                    return new DataTable();

                // Both dates come from the same column, at two row positions read from resources.
                // Too few rows, or a null in that column, makes this line throw, because
                // Field<DateTime> cannot cast DBNull; the catch then returns an empty table.
                DateTime DADP_TR_FROMDATE = objDataTable.Rows[EmbeddedResourceReader.ReadInt32(17976)].Field<DateTime>(StringTable.ReadString(547693));
                DateTime DADP_LDBulk_ToDate = objDataTable.Rows[EmbeddedResourceReader.ReadInt32(17980)].Field<DateTime>(StringTable.ReadString(547693));


                // The second query is built purely by concatenation, so each fragment must carry
                // any spacing or punctuation it needs. Inserting or reordering fragments changes
                // the SQL text directly.
                SSql = "";
                SSql += StringTable.ReadString(547710);
                SSql += StringTable.ReadString(547898);
                SSql += StringTable.ReadString(547993);
                SSql += StringTable.ReadString(548305);
                SSql += StringTable.ReadString(489488);
                SSql += StringTable.ReadString(548549);
                SSql += StringTable.ReadString(548668);
                SSql += StringTable.ReadString(548838);
                SSql += StringTable.ReadString(548931);
                SSql += StringTable.ReadString(549139);
                SSql += StringTable.ReadString(549232);
                SSql += StringTable.ReadString(549343);
                SSql += StringTable.ReadString(549452);
                SSql += StringTable.ReadString(549630);
                SSql += StringTable.ReadString(549808);
                SSql += StringTable.ReadString(549986);
                SSql += StringTable.ReadString(550164);
                SSql += StringTable.ReadString(550350);
                SSql += StringTable.ReadString(550536);
                SSql += StringTable.ReadString(198404);
                // The firm number is an int appended straight into the text, so no quoting is
                // involved.
                SSql += StringTable.ReadString(11213) + FirmNumber;
                SSql += StringTable.ReadString(513616);
                // The requested date range is placed into format strings here. This first part
                // therefore covers FromTransactionDate to ToTransactionDate.
                SSql += String.Format(StringTable.ReadString(216629), FromTransactionDate);
                SSql += String.Format(StringTable.ReadString(216722), ToTransactionDate);
                SSql += StringTable.ReadString(145880);
                SSql += StringTable.ReadString(145915);
                SSql += StringTable.ReadString(550750);
                SSql += StringTable.ReadString(550884);
                SSql += StringTable.ReadString(551018) + FirmNumber;

                // BranchList is not a parameter. It is read from this object, so it holds whatever
                // was last assigned to it there, and it is formatted in as it stands.
                if (!String.IsNullOrEmpty(BranchList))
                {
                    SSql += String.Format(StringTable.ReadString(18757), BranchList);
                }
                // Each optional filter is appended only when its argument is non-empty, so leaving
                // every one blank gives an unfiltered result for the firm and dates. The code
                // values pass through EscapeSqlValue first.
                if (!String.IsNullOrEmpty(BranchCode))
                {
                    SSql += String.Format(StringTable.ReadString(165747), EscapeSqlValue(BranchCode));
                }
                if (!String.IsNullOrEmpty(FromFamilyCode))
                {
                    SSql += String.Format(StringTable.ReadString(529770), EscapeSqlValue(FromFamilyCode));
                }
                if (!String.IsNullOrEmpty(ToFamilyCode))
                {
                    SSql += String.Format(StringTable.ReadString(529865), EscapeSqlValue(ToFamilyCode));
                }
                if (!String.IsNullOrEmpty(GroupCode))
                {
                    SSql += String.Format(StringTable.ReadString(529960), EscapeSqlValue(GroupCode));
                }

                // This fixed fragment sits between the branch, family and group filters and the
                // ISIN filters. Those two groups must keep this order around it.
                SSql += StringTable.ReadString(146939);

                if (!String.IsNullOrEmpty(UDSISINCode))
                {
                    SSql += String.Format(StringTable.ReadString(551099), EscapeSqlValue(UDSISINCode));
                }
                if (!String.IsNullOrEmpty(FromISINCode))
                {
                    SSql += String.Format(StringTable.ReadString(551198), EscapeSqlValue(FromISINCode));
                }
                if (!String.IsNullOrEmpty(ToISINCode))
                {
                    SSql += String.Format(StringTable.ReadString(551297), EscapeSqlValue(ToISINCode));
                }
                if (!String.IsNullOrEmpty(FromISINName))
                {
                    // Before filtering by name, every occurrence of one string-table entry is
                    // replaced with another. The result is trimmed and then escaped, in that
                    // order, so the quote doubling applies to the final text.
                    SSql += String.Format(StringTable.ReadString(551396), EscapeSqlValue(FromISINName.Replace(StringTable.ReadString(147064), StringTable.ReadString(943)).Trim()));
                }
                if (!String.IsNullOrEmpty(ToISINName))
                {
                    SSql += String.Format(StringTable.ReadString(551560), EscapeSqlValue(ToISINName.Replace(StringTable.ReadString(147064), StringTable.ReadString(943)).Trim()));
                }

                // The second part repeats several fixed fragments from the first part. Its date
                // bound is not the requested range but the date read from the first query.
                SSql += StringTable.ReadString(105315);
                SSql += StringTable.ReadString(551724);
                SSql += StringTable.ReadString(551835);
                SSql += StringTable.ReadString(551993);
                SSql += StringTable.ReadString(552135);
                SSql += StringTable.ReadString(549452);
                SSql += StringTable.ReadString(549630);
                SSql += StringTable.ReadString(549808);
                SSql += StringTable.ReadString(549986);
                SSql += StringTable.ReadString(550164);
                SSql += StringTable.ReadString(550350);
                SSql += StringTable.ReadString(552315);
                SSql += StringTable.ReadString(145431);
                SSql += StringTable.ReadString(11213) + FirmNumber;
                // This is the only place where the date read from the first query is used.
                SSql += String.Format(StringTable.ReadString(145803), DADP_LDBulk_ToDate);
                SSql += StringTable.ReadString(145880);
                SSql += StringTable.ReadString(145915);
                SSql += StringTable.ReadString(145990);
                SSql += StringTable.ReadString(146122);
                SSql += StringTable.ReadString(551018) + FirmNumber;

                // The branch, family and group filters are repeated so both parts are restricted
                // alike. A change to one copy must be made to the other as well.
                if (!String.IsNullOrEmpty(BranchList))
                {
                    SSql += String.Format(StringTable.ReadString(18757), BranchList);
                }
                if (!String.IsNullOrEmpty(BranchCode))
                {
                    SSql += String.Format(StringTable.ReadString(165747), EscapeSqlValue(BranchCode));
                }
                if (!String.IsNullOrEmpty(FromFamilyCode))
                {
                    SSql += String.Format(StringTable.ReadString(529770), EscapeSqlValue(FromFamilyCode));
                }
                if (!String.IsNullOrEmpty(ToFamilyCode))
                {
                    SSql += String.Format(StringTable.ReadString(529865), EscapeSqlValue(ToFamilyCode));
                }
                if (!String.IsNullOrEmpty(GroupCode))
                {
                    SSql += String.Format(StringTable.ReadString(529960), EscapeSqlValue(GroupCode));
                }

                SSql += StringTable.ReadString(146939);

                // When AllHolding is false, an extra block is added that again applies the
                // requested date range and the ISIN filters. When AllHolding is true, that block
                // is skipped entirely.
                if (!AllHolding)
                {
                    SSql += StringTable.ReadString(145880);
                    SSql += StringTable.ReadString(552521);
                    SSql += StringTable.ReadString(552604);
                    SSql += StringTable.ReadString(552744);
                    SSql += StringTable.ReadString(552884);
                    // This block uses its own firm-number prefix and date format strings, not the
                    // ones used in the parts above.
                    SSql += StringTable.ReadString(553016) + FirmNumber;
                    SSql += StringTable.ReadString(553105);
                    SSql += String.Format(StringTable.ReadString(553210), FromTransactionDate);
                    SSql += String.Format(StringTable.ReadString(553348), ToTransactionDate);

                    if (!String.IsNullOrEmpty(UDSISINCode))
                    {
                        SSql += String.Format(StringTable.ReadString(551099), EscapeSqlValue(UDSISINCode));
                    }
                    if (!String.IsNullOrEmpty(FromISINCode))
                    {
                        SSql += String.Format(StringTable.ReadString(551198), EscapeSqlValue(FromISINCode));
                    }
                    if (!String.IsNullOrEmpty(ToISINCode))
                    {
                        SSql += String.Format(StringTable.ReadString(551297), EscapeSqlValue(ToISINCode));
                    }
                    if (!String.IsNullOrEmpty(FromISINName))
                    {
                        SSql += String.Format(StringTable.ReadString(551396), EscapeSqlValue(FromISINName.Replace(StringTable.ReadString(147064), StringTable.ReadString(943)).Trim()));
                    }
                    if (!String.IsNullOrEmpty(ToISINName))
                    {
                        SSql += String.Format(StringTable.ReadString(551560), EscapeSqlValue(ToISINName.Replace(StringTable.ReadString(147064), StringTable.ReadString(943)).Trim()));
                    }

                    SSql += StringTable.ReadString(146939);
                }

                // These ISIN filters use different format strings from the earlier ISIN filters.
                // They are appended after the AllHolding block, so they apply whichever way
                // AllHolding is set.
                if (!String.IsNullOrEmpty(UDSISINCode))
                {
                    SSql += String.Format(StringTable.ReadString(531704), EscapeSqlValue(UDSISINCode));
                }
                if (!String.IsNullOrEmpty(FromISINCode))
                {
                    SSql += String.Format(StringTable.ReadString(531801), EscapeSqlValue(FromISINCode));
                }
                if (!String.IsNullOrEmpty(ToISINCode))
                {
                    SSql += String.Format(StringTable.ReadString(531898), EscapeSqlValue(ToISINCode));
                }
                if (!String.IsNullOrEmpty(FromISINName))
                {
                    // The name is normalised the same way as the other name filters: the
                    // string-table entry is replaced, the text trimmed, then escaped.
                    SSql += String.Format(StringTable.ReadString(553486), EscapeSqlValue(FromISINName.Replace(StringTable.ReadString(147064), StringTable.ReadString(943)).Trim()));
                }
                if (!String.IsNullOrEmpty(ToISINName))
                {
                    SSql += String.Format(StringTable.ReadString(553676), EscapeSqlValue(ToISINName.Replace(StringTable.ReadString(147064), StringTable.ReadString(943)).Trim()));
                }

                // This closing fragment ends the assembled text, and nothing is appended after it.
                SSql += StringTable.ReadString(553866);

                #endregion

                // The table from the first query is replaced here. Only the second query's rows
                // are returned.
                objDataTable = ExecuteQuery(SSql, ref ScripWiseTransaction_ErrorMessage);

                // The same success test as before, but with its own set of resource values for
                // offset, length, case flag and expected result.
                OperationSucceeded = (String.Compare(ScripWiseTransaction_ErrorMessage.Substring(EmbeddedResourceReader.ReadInt32(17984), EmbeddedResourceReader.ReadInt32(17988)), StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(17992) != 0) == EmbeddedResourceReader.ReadInt32(17996));

                if (!OperationSucceeded)
                    return new DataTable();

                // The table gets a fixed name from the string table, which differs from the name
                // the shorter overload uses.
                objDataTable.TableName = StringTable.ReadString(554022);

                return objDataTable;
            }
            catch (Exception ex)
            {
                // The ref message is replaced, not appended to: a string-table prefix, the
                // exception text and two newlines. Anything MethodCheck or ExecuteQuery wrote into
                // it earlier is lost.
                ScripWiseTransaction_ErrorMessage = StringTable.ReadString(6428) + ex.Message + System.Environment.NewLine + System.Environment.NewLine.ToString();
                return new DataTable();
            }
        }

        /// <summary>
        /// Usage : This function returns the Scrip Wise Transaction report.
        /// </summary>       
        /// <param name="UserName">Type of the Parameter : String</param>       
        /// <param name="Password">Type of the Parameter : String</param>       
        /// <param name="DataString">Type of the Parameter : String</param>       
        /// <param name="FromTransactionDate">Type of the Parameter : DateTime</param>       
        /// <param name="ToTransactionDate">Type of the Parameter : DateTime</param>       
        /// <param name="BranchCode">Type of the Parameter : String</param>       
        /// <param name="FromFamilyCode">Type of the Parameter : String</param>       
        /// <param name="ToFamilyCode">Type of the Parameter : String</param>       
        /// <param name="GroupCode">Type of the Parameter : String</param>       
        /// <param name="FirmNumber">Type of the Parameter : Int32</param>       
        /// <param name="FiredFrom">Type of the Parameter : String</param>
        /// <returns>the Scrip Wise Transaction Report Detail</returns>
        public DataTable ScripWiseTransaction(
                        string UserName,
                        string Password,
                        string DataString,
                        DateTime FromTransactionDate,
                        DateTime ToTransactionDate,
                        string BranchCode,
                        string FromFamilyCode,
                        string ToFamilyCode,
                        string GroupCode,
                        int FirmNumber,
                        string FiredFrom,
                        ref string ScripWiseTransaction_ErrorMessage)
        {
            // This shorter overload has no ISIN filters, no AllHolding switch and no preliminary
            // date query. It runs a single query over the requested range, restricted by firm and
            // the optional branch, family and group filters.
            try
            {
                base.OraUserName = UserName;
                base.OraPassword = Password;
                base.OraDataString = DataString;

                DataTable objDataTable = new DataTable();
                string SSql = String.Empty;

                // The same caller gate as the other overload, so a failure here returns null
                // rather than an empty table.
                bool OperationSucceeded = MethodCheck(FiredFrom, ref ScripWiseTransaction_ErrorMessage);

                if (OperationSucceeded == false)
                {
                    return null;
                }

                #region Building SQl Query

                SSql = "";
                SSql += StringTable.ReadString(554063);
                SSql += StringTable.ReadString(554265);
                // The firm number is appended after a different string-table prefix than the one
                // the longer overload uses.
                SSql += StringTable.ReadString(117) + FirmNumber;
                SSql += StringTable.ReadString(513616);
                SSql += String.Format(StringTable.ReadString(216629), FromTransactionDate);
                SSql += String.Format(StringTable.ReadString(216722), ToTransactionDate);
                SSql += StringTable.ReadString(145880);
                SSql += StringTable.ReadString(145915);
                SSql += StringTable.ReadString(550750);
                SSql += StringTable.ReadString(550884);

                // Same optional filters as the longer overload, added in the same order. Each one
                // is appended only when non-empty, and BranchList is read from this object.
                if (!String.IsNullOrEmpty(BranchList))
                {
                    SSql += String.Format(StringTable.ReadString(18757), BranchList);
                }
                if (!String.IsNullOrEmpty(BranchCode))
                {
                    SSql += String.Format(StringTable.ReadString(165747), EscapeSqlValue(BranchCode));
                }
                if (!String.IsNullOrEmpty(FromFamilyCode))
                {
                    SSql += String.Format(StringTable.ReadString(529770), EscapeSqlValue(FromFamilyCode));
                }
                if (!String.IsNullOrEmpty(ToFamilyCode))
                {
                    SSql += String.Format(StringTable.ReadString(529865), EscapeSqlValue(ToFamilyCode));
                }
                if (!String.IsNullOrEmpty(GroupCode))
                {
                    SSql += String.Format(StringTable.ReadString(529960), EscapeSqlValue(GroupCode));
                }

                SSql += StringTable.ReadString(146939);
                // This final fragment closes the query text, and no ISIN-related fragments appear
                // in this overload.
                SSql += StringTable.ReadString(554306);
              
                #endregion


                // The query runs once, and the success test below again relies on the ref message.
                objDataTable = ExecuteQuery(SSql, ref ScripWiseTransaction_ErrorMessage);

                // Success is judged by a message-slice comparison, like the longer overload, but
                // with its own set of resource values.
                OperationSucceeded = (String.Compare(ScripWiseTransaction_ErrorMessage.Substring(EmbeddedResourceReader.ReadInt32(18000), EmbeddedResourceReader.ReadInt32(18004)), StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(18008) != 0) == EmbeddedResourceReader.ReadInt32(18012));

                if (!OperationSucceeded)
                    return new DataTable();

                // The table name here differs from the longer overload's, so consumers can tell
                // which report produced the table.
                objDataTable.TableName = StringTable.ReadString(554355);

                return objDataTable;
            }
            catch (Exception ex)
            {
                // Exceptions are handled as in the longer overload: the message is rebuilt from a
                // prefix, the exception text and two newlines, and an empty table is returned.
                ScripWiseTransaction_ErrorMessage = StringTable.ReadString(6428) + ex.Message + System.Environment.NewLine + System.Environment.NewLine.ToString();
                return new DataTable();
            }
        }

        #endregion

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal; for
        /// example, O'Neil becomes O''Neil. A null input returns null, although each caller here
        /// checks IsNullOrEmpty before calling.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}

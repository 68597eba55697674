/*
 * Builds one query for the voucher series master listing out of string-table fragments and the
 * caller's filters, runs it through the inherited connection and returns the rows as a DataTable.
 * The caller's credentials are set on the base class first, because
 * ValidateAndPrepareConnectionString must succeed before any query runs. Every outcome reports
 * through the ref error message. On failure the method still returns a table, which may be empty,
 * and exceptions are caught here rather than passed to the caller.
 */
using System;
using System.Data;
using sydaRio.Class.Utility;
using Support;


namespace sydaRio.Class.Reports
{
    public sealed class DALDARA_VoucherSeriesMaster : DALDARA_Connection
    {

        /// <summary> Constructor with no argument </summary>
        public DALDARA_VoucherSeriesMaster()
        {
        }




        /// <summary> Voucher Series Master Listing </summary>
        public DataTable VoucherSeriesMaster(string UserName, string Password, string DataString, Int32 FirmNumber, string FromVSCode, string ToVSCode, string FromVSName, string ToVSName, string UDSVSCode, string FinancialYear, string FiredFrom, ref string VoucherSeriesMaster_ErrorMessage)
        {
            // Created up front so that every return path, the catch included, hands back a
            // non-null table; it stays empty unless ExecuteQuery replaces it.
            DataTable BalanceSheet_Response = new DataTable();

            try
            {

                // The base connection uses these three values when
                // ValidateAndPrepareConnectionString runs, so they must be assigned before that
                // call.
                this.Username = UserName;

                this.Password = Password;

                this.DataString = DataString;

                Boolean ReturnedValue;

                ReturnedValue = ValidateAndPrepareConnectionString(FiredFrom, ref VoucherSeriesMaster_ErrorMessage);
                if (ReturnedValue == false)
                {
                    // The validator has already written the ref message, so the empty table goes
                    // back without further work.
                    return BalanceSheet_Response;
                }

                string DBParameters = string.Empty;
                string Message = string.Empty;
                
                // The fixed fragments form the start of the query, and each one appends to the
                // text before it, so their order matters.
                DBParameters = DBParameters + StringTable.GetMessage(380278);
                DBParameters = DBParameters + StringTable.GetMessage(621992);
                DBParameters = DBParameters + StringTable.GetMessage(622154);
                DBParameters = DBParameters + StringTable.GetMessage(622261);
                DBParameters = DBParameters + StringTable.GetMessage(622352);
                DBParameters = DBParameters + StringTable.GetMessage(622475);
                DBParameters = DBParameters + StringTable.GetMessage(622584);


                // FirmNumber is an Int32, so it is appended directly with no quoting or escaping.
                DBParameters = DBParameters + StringTable.GetMessage(622693) + FirmNumber;
                // BranchList comes from the base class and is added only when non-empty, after one
                // separator text inside it is replaced by another.
                ReturnedValue = String.IsNullOrEmpty(BranchList);
                if(!ReturnedValue)
                    DBParameters = DBParameters + string.Format(StringTable.GetMessage(18757), BranchList.Replace(StringTable.GetMessage(18780), StringTable.GetMessage(622758)));
                // The financial year filter is always added; a null value formats as empty text
                // inside the fragment.
                DBParameters = DBParameters + string.Format(StringTable.GetMessage(622803), EscapeSqlText(FinancialYear));
                ReturnedValue = String.IsNullOrEmpty(UDSVSCode);
                if(!ReturnedValue)
                    DBParameters = DBParameters + string.Format(StringTable.GetMessage(622886), EscapeSqlText(UDSVSCode));
                // Each range bound is optional: an empty ToVSCode, for example, leaves that end of
                // the range open, while a non-empty one is escaped before it is formatted in.
                ReturnedValue = String.IsNullOrEmpty(FromVSCode);
                if(!ReturnedValue)
                    DBParameters = DBParameters + string.Format(StringTable.GetMessage(622965), EscapeSqlText(FromVSCode));
                ReturnedValue = String.IsNullOrEmpty(ToVSCode);
                if(!ReturnedValue)
                    DBParameters = DBParameters + string.Format(StringTable.GetMessage(623044), EscapeSqlText(ToVSCode));
                ReturnedValue = String.IsNullOrEmpty(FromVSName);
                if(!ReturnedValue)
                    DBParameters = DBParameters + string.Format(StringTable.GetMessage(623123), EscapeSqlText(FromVSName));
                ReturnedValue = String.IsNullOrEmpty(ToVSName);
                if(!ReturnedValue)
                    DBParameters = DBParameters + string.Format(StringTable.GetMessage(623216), EscapeSqlText(ToVSName));

                DBParameters = DBParameters + StringTable.GetMessage(623309);

                // ExecuteQuery fills Message with a status text, and the table it returns replaces
                // the empty one.
                BalanceSheet_Response = ExecuteQuery(DBParameters, ref Message);
                // Success is decided by comparing the leading part of Message with string-table
                // entry 205, the same text that the success path hands back to the caller.
                ReturnedValue = string.Compare(Message.Substring(EmbeddedResourceReader.GetConstant(18648), EmbeddedResourceReader.GetConstant(18652)), StringTable.GetMessage(205), EmbeddedResourceReader.GetConstant(18656) != 0) == EmbeddedResourceReader.GetConstant(18660);
                if (ReturnedValue == false)
                {
                    // The error text joins a fixed prefix, the raw status from ExecuteQuery and a
                    // newline; the table is returned as ExecuteQuery left it.
                    VoucherSeriesMaster_ErrorMessage = ShipmentTracker.FormatReconciliationMessage(StringTable.GetMessage(623356), Message, Environment.NewLine);

                    return BalanceSheet_Response;
                }

                BalanceSheet_Response.TableName = StringTable.GetMessage(623407);

                // Writing entry 205 into the ref message is how the caller learns the listing
                // succeeded.
                VoucherSeriesMaster_ErrorMessage = StringTable.GetMessage(205);

                return BalanceSheet_Response;

            }
            catch (Exception Ex)
            {
                // Any exception becomes a message built from the exception detail and the current
                // call stack.
                VoucherSeriesMaster_ErrorMessage = VoucherBook.FormatExceptionMessage(StringTable.GetMessage(6428), InstanceHolder049.GetExceptionDetail(Ex), Environment.NewLine, SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
                return BalanceSheet_Response;
            }
        }

        /// <summary> Doubles single quotes so a value stays a literal inside the query text </summary>
        private static string EscapeSqlText(string value)
        {
            // A null value passes through unchanged, so string.Format later inserts nothing for
            // it.
            if (value == null)
            {
                return null;
            }

            // For example, A'B becomes A''B, so the quote stays inside the literal instead of
            // ending it.
            return value.Replace("'", "''");
        }

    }
}

/*
 * Reads and saves the ISIN rate exclusion entries of one firm through stored procedures run by the
 * inherited connection class. Both public methods first copy the caller's user name, password,
 * connection string and firm number into instance state, so each call overwrites what an earlier
 * call set. The read path validates the user, builds a text command for the selection procedure
 * and checks the error columns in the first result row. The save path fills a parameter list
 * according to the entry mode and passes it to the generic procedure runner. Failures are reported
 * through the ref message string, not as exceptions.
 */
using System;
using System.Data;
using System.Collections;
using sydaRio.Class.Utility;
using velmeRa.Utility;

namespace sydaRio.Class.Masters
{
    public sealed class DALDARA_ISINRateExclude : DALDARA_Connection
    {
        #region "Class level variable declaration"
        /// <summary>
        /// Firm number from the most recent call, written into the command text or parameter list
        /// of that call.
        /// </summary>
        private int firm_no;
        #endregion

        #region "Common Methods"
        public DALDARA_ISINRateExclude()
        {
        }

        #region " Common Method Name: ISINRateExclude "
        /// <summary>
        /// Returns null when user validation fails and an empty table when the procedure reports an
        /// error or anything throws. On success it returns the result rows with an extra DataString
        /// column. The ref message is set on every path: by ValidateUser, from the result row, to
        /// the success constant or to the technical error text.
        /// </summary>
        public DataTable ISINRateExclude(string UserName, string Password, string DataString, int FirmNumber, string FiredFrom, ref string ISINRateExclude_ErrorMessage)
        {
            try
            {
                DataTable ISINRateExclude_dt = new DataTable();
                string dataset_name = string.Empty;
                string procedure_cmd = string.Empty;
                this.UserName = UserName;
                this.Password = Password;
                this.DataString = DataString;
                this.firm_no = FirmNumber;
                bool validate_user = this.ValidateUser(FiredFrom, out ISINRateExclude_ErrorMessage);

                if (!validate_user)
                {
                    return null;
                }
                else
                {
                    procedure_cmd = string.Empty;
                    procedure_cmd = procedure_cmd + "prc_isin_ratexecl_sel" + Filler.Newline();
                    // Single quotes in the login name are doubled so the name stays inside one
                    // quoted literal, for example ab'c becomes 'ab''c'.
                    procedure_cmd = procedure_cmd + "  @pa_login_name	 =	" + "'" + (this.UserName ?? string.Empty).Replace("'", "''") + "'" + Filler.Newline();
                    // The firm number is an int, so it goes into the command text unquoted.
                    procedure_cmd = procedure_cmd + ", @pa_firm_no	 =	" + this.firm_no + Filler.Newline();
                    procedure_cmd = procedure_cmd + ", @pa_table_name		    =	" + "'" + "isin_rate_exclud" + "'" + Filler.Newline();
                    ISINRateExclude_dt = this.ExecuteQuery(procedure_cmd, ref dataset_name);
                    // Success means the first row's COUNTERRORNO reads as zero. A result with no
                    // rows throws at Rows[0] and ends in the catch block, which returns an empty
                    // table.
                    validate_user = Validate.int_(ISINRateExclude_dt.Rows[0]["COUNTERRORNO"], 0) == 0;

                    if (!validate_user)
                    {
                        // The error text comes from the COUNTERRORMSG column of the same first
                        // row.
                        ISINRateExclude_ErrorMessage = Validate.string_(ISINRateExclude_dt.Rows[0]["COUNTERRORMSG"], this.Message_Package_Billing_Interface_Reports());
                        return new DataTable();
                    }

                    ISINRateExclude_ErrorMessage = Constants.C_SUCCESS;
                    // Adds a DataString column to the returned table, filled with the connection
                    // string the caller passed in.
                    Lib.AddColumn(ISINRateExclude_dt, "DataString", DataString);

                    return ISINRateExclude_dt;
                }
            }
            catch (Exception ex)
            {
                // The message joins a method prefix, the Filler.Timer text and the Message_Tech
                // output built from the exception message and stack trace.
                ISINRateExclude_ErrorMessage = Symbol.doubleInvertedComma + "ISINRateExclude_" + Filler.Timer() + this.Message_Tech(ex.Message, this.Message_Package_Billing_Interface_Reports(), ex.StackTrace);
                return new DataTable();
            }
        }

        /// <summary>
        /// Returns the same string it puts in the ref message: the invalid-mode constant, the
        /// outcome text from the procedure run, or the technical error text.
        /// </summary>
        public string AddEditDelete(string UserName, string Password, string DataString, int FirmNumber, string EntryMode, int TranNo, string IsinCode, DateTime Startdate, DateTime Enddate, ref string ISINRateExclude_ErrorMessage)
        {
            try
            {
                string procedure_cmd = string.Empty;
                string dataset_name = string.Empty;
                this.UserName = UserName;
                this.Password = Password;
                this.DataString = DataString;
                this.firm_no = FirmNumber;
                ArrayList Xmldata = AddParameterInArray();
                int param_count = (int)(Xmldata[(int)Parameter.pa_arraylist_index__Count]);
                // The entry mode picks which stored count in the list replaces the starting value.
                // An unknown mode returns before any parameter is added or any procedure runs.
                switch (EntryMode)
                {
                    case Constants.C_ENTRYMODE_ADD:
                        {
                            param_count = (int)(Xmldata[(int)Parameter.pa_arraylist_index__add_count]);
                            break;
                        }
                    case Constants.C_ENTRYMODE_EDIT:
                        {
                            param_count = (int)(Xmldata[(int)Parameter.pa_arraylist_index__add_edit_count]);
                            break;
                        }
                    case Constants.C_ENTRYMODE_DELETE:
                        {
                            param_count = (int)(Xmldata[(int)Parameter.pa_arraylist_index__delete_count]);
                            break;
                        }
                    default:
                        {
                            ISINRateExclude_ErrorMessage = Constants.C_INVALIDENTRYMODE;
                            return ISINRateExclude_ErrorMessage;
                        }
                }

                // This table name constant tells ExecuteProcedure which target the parameter list
                // is for.
                string pa_table_name = Constants.C_TABLENAME_ISTR_RATE_EXCLUD;

                param_count = param_count + Lib.AddParamToArray(Xmldata, "@pa_firm_no", this.firm_no);

                param_count = param_count + Lib.AddParamToArray(Xmldata, "@pa_transaction_no", TranNo);

                param_count = param_count + Lib.AddParamToArray(Xmldata, "@pa_isin_code", IsinCode);

                // Dates are sent as text with a two-digit day, an abbreviated month name and a
                // four-digit year. ToString has no format provider here, so the month name follows
                // the current culture.
                param_count = param_count + Lib.AddParamToArray(Xmldata, "@pa_start_date", Startdate.ToString("dd/MMM/yyyy"));

                param_count = param_count + Lib.AddParamToArray(Xmldata, "@pa_end_date", Enddate.ToString("dd/MMM/yyyy"));

                procedure_cmd = ExecuteProcedure(pa_table_name, Xmldata, ref dataset_name);
                // ExecuteProcedure reports its outcome through dataset_name, and that value
                // becomes the message returned to the caller.
                ISINRateExclude_ErrorMessage = dataset_name;
                return ISINRateExclude_ErrorMessage;
            }
            catch (Exception ex)
            {
                ISINRateExclude_ErrorMessage = Symbol.doubleInvertedComma + "ISINRateExclude_" + Filler.Timer() + this.Message_Tech(ex.Message, this.Message_Package_Billing_Interface_Reports(), ex.StackTrace);
                return ISINRateExclude_ErrorMessage;
            }
        }
        #endregion
        #endregion
    }
}

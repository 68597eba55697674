/*
 * Reads and saves pledgee preference entries for one firm, each keyed by pledgee DP id and BO id
 * with a name and a preference code. The code goes through stored procedures run by the inherited
 * connection class. Each public method first stores the caller's credentials, connection string
 * and firm number in instance fields, replacing whatever a previous call left there. Reading
 * validates the user, runs the selection procedure as a text command and treats a zero error
 * number in the first row as success. Saving chooses a starting parameter count by entry mode,
 * appends the pledgee fields and hands the list to the generic procedure runner, with errors
 * returned as message strings.
 */
using System;
using System.Data;
using System.Collections;
using sydaRio.Class.Utility;
using velmeRa.Utility;

namespace sydaRio.Class.Masters
{
    public sealed class DALDARA_PledgeePreference : DALDARA_Connection
    {
        #region "Class level variable declaration"
        /// <summary>
        /// Holds the firm number given to the latest call, used in that call's command or
        /// parameters.
        /// </summary>
        private int firm_no;
        #endregion

        #region "Common Methods"
        public DALDARA_PledgeePreference()
        {
        }

        #region " Common Method Name: PledgeePreference "
        /// <summary>
        /// A failed user check yields null, a procedure-reported error or any exception yields an
        /// empty table, and success yields the rows plus an added DataString column. The ref
        /// message always ends up set, from ValidateUser, the result row, the success constant or
        /// the exception text.
        /// </summary>
        public DataTable PledgeePreference(string UserName, string Password, string DataString, int FirmNumber, string FiredFrom, ref string PledgeePreference_ErrorMessage)
        {
            try
            {
                DataTable PledgeePreference_dt = new DataTable();
                string dataset_name = string.Empty;
                string procedure_cmd = string.Empty;
                this.UserName = UserName;
                this.Password = Password;
                this.DataString = DataString;
                this.firm_no = FirmNumber;
                bool validate_user = this.ValidateUser(FiredFrom, out PledgeePreference_ErrorMessage);

                if (!validate_user)
                {
                    return null;
                }
                else
                {
                    procedure_cmd = string.Empty;
                    procedure_cmd = procedure_cmd + "prc_pldg_pref_sel" + Filler.Newline();
                    // Doubling each single quote keeps the login name inside one SQL string
                    // literal, for example ab'c is sent as 'ab''c'.
                    procedure_cmd = procedure_cmd + "  @pa_login_name	 =	" + "'" + (this.UserName ?? string.Empty).Replace("'", "''") + "'" + Filler.Newline();
                    procedure_cmd = procedure_cmd + ", @pa_firm_no	 =	" + this.firm_no + Filler.Newline();
                    // The selection asks for the same pledgee preference table constant that saves
                    // go to. The name reaches the database as it stands.
                    procedure_cmd = procedure_cmd + ", @pa_table_name		    =	" + "'" + Constants.C_TABLENAME_PLEDGEE_PREFERENC + "'" + Filler.Newline();
                    PledgeePreference_dt = this.ExecuteQuery(procedure_cmd, ref dataset_name);
                    // Reads COUNTERRORNO from the first row, and only zero counts as success. With
                    // no rows, the Rows[0] access throws and the catch block returns an empty
                    // table.
                    validate_user = Validate.int_(PledgeePreference_dt.Rows[0]["COUNTERRORNO"], 0) == 0;

                    if (!validate_user)
                    {
                        // On an error number, the message is taken from COUNTERRORMSG in that same
                        // row.
                        PledgeePreference_ErrorMessage = Validate.string_(PledgeePreference_dt.Rows[0]["COUNTERRORMSG"], this.Message_Package_Billing_Interface_Reports());
                        return new DataTable();
                    }

                    PledgeePreference_ErrorMessage = Constants.C_SUCCESS;
                    // Appends a DataString column carrying the caller's connection string value to
                    // the returned table.
                    Lib.AddColumn(PledgeePreference_dt, "DataString", DataString);

                    return PledgeePreference_dt;
                }
            }
            catch (Exception ex)
            {
                // Builds the technical error text from a method prefix, the Filler.Timer text and
                // Message_Tech applied to the exception message and stack trace.
                PledgeePreference_ErrorMessage = Symbol.doubleInvertedComma + "PledgeePreference_" + Filler.Timer() + this.Message_Tech(ex.Message, this.Message_Package_Billing_Interface_Reports(), ex.StackTrace);
                return new DataTable();
            }
        }

        /// <summary>
        /// The returned string and the ref message are the same value: the invalid-mode constant,
        /// the outcome text from the procedure, or the exception text.
        /// </summary>
        public string AddEditDelete(string UserName, string Password, string DataString, int FirmNumber, string EntryMode, string PledgeeDpId, string PledgeeBoId, string PledgeeBoName, int PreferenceCode, ref string PledgeePreference_ErrorMessage)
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
                // Add, edit and delete each read a different stored count from the list. Any other
                // mode returns the invalid-mode constant before parameters are appended or the
                // procedure runs.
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
                            PledgeePreference_ErrorMessage = Constants.C_INVALIDENTRYMODE;
                            return PledgeePreference_ErrorMessage;
                        }
                }

                // The pledgee preference table constant identifies the target for
                // ExecuteProcedure, and the selection command above uses the same constant.
                string pa_table_name = Constants.C_TABLENAME_PLEDGEE_PREFERENC;

                param_count = param_count + Lib.AddParamToArray(Xmldata, "@pa_firm_no", this.firm_no);

                param_count = param_count + Lib.AddParamToArray(Xmldata, "@pa_pledgee_dp_id", PledgeeDpId);

                param_count = param_count + Lib.AddParamToArray(Xmldata, "@pa_pledgee_boid", PledgeeBoId);

                param_count = param_count + Lib.AddParamToArray(Xmldata, "@pa_pledgee_boname", PledgeeBoName);

                // The preference code goes in as an int, while the DP id, BO id and BO name go in
                // as strings.
                param_count = param_count + Lib.AddParamToArray(Xmldata, "@pa_preference_code", PreferenceCode);

                procedure_cmd = ExecuteProcedure(pa_table_name, Xmldata, ref dataset_name);
                // The outcome text that ExecuteProcedure writes into dataset_name is handed back
                // as the message.
                PledgeePreference_ErrorMessage = dataset_name;
                return PledgeePreference_ErrorMessage;
            }
            catch (Exception ex)
            {
                PledgeePreference_ErrorMessage = Symbol.doubleInvertedComma + "PledgeePreference_" + Filler.Timer() + this.Message_Tech(ex.Message, this.Message_Package_Billing_Interface_Reports(), ex.StackTrace);
                return PledgeePreference_ErrorMessage;
            }
        }
        #endregion
        #endregion
    }
}

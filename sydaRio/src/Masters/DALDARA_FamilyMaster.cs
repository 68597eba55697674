/*
 * Reads and maintains family master records through the inherited DALDARA_Connection. FamilyMaster
 * builds query text from string-table fragments, the firm number, optional filters, a row
 * threshold and a free-form condition, then runs it with ExecuteQuery and returns either the rows
 * or an empty table. AddEditDelete builds a field list for one entry mode and passes it to
 * ExecuteProcedure. Both methods copy the credentials and firm number into instance state at the
 * start of each call, and both report their outcome through the public FamilyMaster_ErrorMessage
 * field. Callers should read that field after each call, because an empty returned table does not
 * say why it is empty. Exceptions raised inside either method are caught and turned into a message
 * that includes a stack trace.
 */
using System;
using System.Data;
using System.Collections;
using System.Diagnostics;
using Support;
using sydaRio.Class.Utility;

namespace sydaRio.Class.Masters
{
    public sealed class DALDARA_FamilyMaster : DALDARA_Connection
    {

        /// <summary>
        /// Overwritten at the start of every call, so both methods share it; concurrent calls on
        /// one instance would also share it.
        /// </summary>
        private int _FirmNumber;
        /// <summary>
        /// Holds the result text of the last call: the success entry, the raw server result, a
        /// validation message or exception details.
        /// </summary>
        public string FamilyMaster_ErrorMessage = string.Empty;
        public DALDARA_FamilyMaster()
        {
        }

        public DataTable FamilyMaster(string UserName, string Password, string DataString, int FirmNumber, int CurrentRowNo, string ConditionFiled, string ConditionString, string ConditionValue, string FiredFrom, string UDSFamilyId = "", string FromFamilyName = "", string ToFamilyName = "", string FromFamilyCode = "", string ToFamilyCode = "")
        {
            try
            {
                DataTable dt = new DataTable();
                string FamilyMaster_ResultXml = string.Empty;
                string Final_MessageRequest = string.Empty;

                // Stored on the instance before GetConnectionString runs, so any base member that
                // reads them sees this call's values.
                this.UserName = UserName;
                this.Password = Password;
                this.DataString = DataString;
                this._FirmNumber = FirmNumber;

                // On failure, GetConnectionString fills the error field through the ref argument,
                // and the method returns DataTableHolder.Empty rather than a new table.
                if (GetConnectionString(FiredFrom, ref FamilyMaster_ErrorMessage) == false)
                {
                    return DataTableHolder.Empty;
                }

                // The fragments are joined in a fixed order, and the firm number is formatted into
                // two of them.
                Final_MessageRequest = "";
                Final_MessageRequest += StringTable.GetMessage(17171);
                Final_MessageRequest += StringTable.GetMessage(370635);
                Final_MessageRequest += StringTable.GetMessage(370841);
                Final_MessageRequest += StringTable.GetMessage(371005);
                Final_MessageRequest += StringTable.GetMessage(371149);
                Final_MessageRequest += StringTable.GetMessage(371224);
                Final_MessageRequest += StringTable.GetMessage(371329);
                Final_MessageRequest += string.Format(StringTable.GetMessage(371430), this._FirmNumber);
                Final_MessageRequest += StringTable.GetMessage(371505);
                Final_MessageRequest += StringTable.GetMessage(371614);
                Final_MessageRequest += string.Format(StringTable.GetMessage(371669), this._FirmNumber);
                Final_MessageRequest += StringTable.GetMessage(371738);
                Final_MessageRequest += StringTable.GetMessage(18680);
                // Each optional filter is added only when it is non-empty, and each single quote
                // in its value is doubled first, so O'Neil becomes O''Neil.
                if (!string.IsNullOrEmpty(UDSFamilyId))
                    Final_MessageRequest += string.Format(StringTable.GetMessage(371829), UDSFamilyId.Replace("'", "''"));
                if (!string.IsNullOrEmpty(FromFamilyName))
                    Final_MessageRequest += string.Format(StringTable.GetMessage(371892), FromFamilyName.Replace("'", "''"));
                if (!string.IsNullOrEmpty(ToFamilyName))
                    Final_MessageRequest += string.Format(StringTable.GetMessage(371955), ToFamilyName.Replace("'", "''"));
                if (!string.IsNullOrEmpty(FromFamilyCode))
                    Final_MessageRequest += string.Format(StringTable.GetMessage(372018), FromFamilyCode.Replace("'", "''"));
                if (!string.IsNullOrEmpty(ToFamilyCode))
                    Final_MessageRequest += string.Format(StringTable.GetMessage(372081), ToFamilyCode.Replace("'", "''"));
                // The comparison is reduced to 1 or 0 and then checked against a second constant,
                // so whether the row-number clause is added depends on both constants.
                if ((CurrentRowNo > EmbeddedResourceReader.GetConstant(13348) ? 1 : 0) != EmbeddedResourceReader.GetConstant(13352))
                {
                    Final_MessageRequest += string.Format(StringTable.GetMessage(372144), CurrentRowNo);
                }
                // The condition clause is added only when ConditionString is non-empty. Only
                // ConditionValue has its quotes doubled, and a null ConditionValue formats as an
                // empty string.
                if (!string.IsNullOrEmpty(ConditionString))
                {
                    Final_MessageRequest += string.Format(StringTable.GetMessage(19204), ConditionFiled, ConditionString, ConditionValue?.Replace("'", "''"));
                }
                // Besides the rows, ExecuteQuery fills FamilyMaster_ResultXml with the status text
                // that is checked below.
                dt = ExecuteQuery(Final_MessageRequest, ref FamilyMaster_ResultXml);
                // A slice of the result text at a fixed position is compared with the same
                // string-table entry that is stored on success; another constant decides whether
                // the comparison ignores case. On a mismatch, the whole result text becomes the
                // error. A result shorter than the slice throws here and ends in the catch.
                if (string.Compare(FamilyMaster_ResultXml.Substring(EmbeddedResourceReader.GetConstant(13356), EmbeddedResourceReader.GetConstant(13360)), StringTable.GetMessage(205), EmbeddedResourceReader.GetConstant(13364) != 0) != EmbeddedResourceReader.GetConstant(13368))
                {
                    FamilyMaster_ErrorMessage = string.Format(StringTable.GetMessage(91747), FamilyMaster_ResultXml, NewLine);
                    return new DataTable();
                }
                // This uses the same 1-or-0 pattern as the row-number test, and on a match it
                // reports the no-row message instead of returning rows.
                if ((dt.Rows.Count < EmbeddedResourceReader.GetConstant(13372) ? 1 : 0) != EmbeddedResourceReader.GetConstant(13376))
                {
                    FamilyMaster_ErrorMessage = string.Format(StringTable.GetMessage(372185), NewLine);
                    return new DataTable();
                }
                // On success the error field holds the same text the status slice was matched
                // against, so callers can compare it to detect success.
                FamilyMaster_ErrorMessage = StringTable.GetMessage(205);
                // The table is written as XML to a target named by a string-table entry. If this
                // write fails, the catch returns an empty table even though the query itself
                // succeeded.
                dt.WriteXml(StringTable.GetMessage(91784));
                return dt;
            }
            catch (Exception ex)
            {
                // The message combines the exception text, a newline and the current stack trace.
                FamilyMaster_ErrorMessage = string.Format(StringTable.GetMessage(278), ex.Message, NewLine, WindowsProperties.WsStackTrace(new StackTrace()));
                return new DataTable();
            }
        }

        /// <summary>
        /// Returns text rather than a table, and that text is also stored in the error field.
        /// </summary>
        public string AddEditDelete(string UserName, string Password, string DataString, int FirmNumber, string EntryMode, string FamilyCode, string FamilyName, string BranchCode, string FamilyAddress1, string FamilyAddress2, string FamilyAddress3, string FamilyCountry, string FamilyState, string FamilyCity, string FamilyPin, string Contactperson, string Designation, DateTime? Activatedate, DateTime? Dactivatedate)
        {
            try
            {
                string FamilyMaster_Request = string.Empty;
                string FamilyMaster_ResultXml = string.Empty;

                this.UserName = UserName;
                this.Password = Password;
                this.DataString = DataString;
                this._FirmNumber = FirmNumber;

                ArrayList FamilyMaster_Fields = new ArrayList();
                // The first entry is fixed, and the second depends on EntryMode.
                FamilyMaster_Fields.Add(StringTable.GetMessage(19390));

                // EntryMode must exactly equal one of three entries. Any other value, including
                // null, returns an error before ExecuteProcedure is reached.
                if (EntryMode == StringTable.GetMessage(6242))
                {
                    FamilyMaster_Fields.Add(StringTable.GetMessage(19413));
                }
                else if (EntryMode == StringTable.GetMessage(6260))
                {
                    FamilyMaster_Fields.Add(StringTable.GetMessage(19436));
                }
                else if (EntryMode == StringTable.GetMessage(6284))
                {
                    FamilyMaster_Fields.Add(StringTable.GetMessage(19459));
                }
                else
                {
                    FamilyMaster_ErrorMessage = StringTable.GetMessage(19482);
                    return FamilyMaster_ErrorMessage;
                }
                // Each remaining field is a prefix joined to the raw value, and a null string adds
                // nothing after its prefix.
                FamilyMaster_Fields.Add(string.Format(StringTable.GetMessage(7785), _FirmNumber));
                FamilyMaster_Fields.Add(StringTable.GetMessage(19531) + BranchCode);
                FamilyMaster_Fields.Add(StringTable.GetMessage(37039) + FamilyCode);
                FamilyMaster_Fields.Add(StringTable.GetMessage(372272) + FamilyName);
                FamilyMaster_Fields.Add(StringTable.GetMessage(372307) + FamilyAddress1);
                FamilyMaster_Fields.Add(StringTable.GetMessage(372350) + FamilyAddress2);
                FamilyMaster_Fields.Add(StringTable.GetMessage(372393) + FamilyAddress3);
                FamilyMaster_Fields.Add(StringTable.GetMessage(372436) + FamilyCity);
                FamilyMaster_Fields.Add(StringTable.GetMessage(372471) + FamilyState);
                FamilyMaster_Fields.Add(StringTable.GetMessage(372508) + FamilyCountry);
                FamilyMaster_Fields.Add(StringTable.GetMessage(372549) + FamilyPin);
                FamilyMaster_Fields.Add(StringTable.GetMessage(20183) + Contactperson);
                FamilyMaster_Fields.Add(StringTable.GetMessage(20224) + Designation);
                // A null date leaves only the prefix; otherwise both dates use the same format
                // entry.
                FamilyMaster_Fields.Add(StringTable.GetMessage(20012) + ((Activatedate == null) ? string.Empty : ((DateTime)Activatedate).ToString(StringTable.GetMessage(20051))));
                FamilyMaster_Fields.Add(StringTable.GetMessage(372582) + ((Dactivatedate == null) ? string.Empty : ((DateTime)Dactivatedate).ToString(StringTable.GetMessage(20051))));

                // The procedure is named by a string-table entry, and the result text filled
                // through the ref argument is what this method returns.
                FamilyMaster_Request = ExecuteProcedure(StringTable.GetMessage(372623), FamilyMaster_Fields, ref FamilyMaster_ResultXml);
                FamilyMaster_ErrorMessage = FamilyMaster_ResultXml;
                return FamilyMaster_ErrorMessage;

            }
            catch (Exception ex)
            {
                // Builds the same exception message as the query method and returns it directly.
                FamilyMaster_ErrorMessage = string.Format(StringTable.GetMessage(278), ex.Message, NewLine, WindowsProperties.WsStackTrace(new StackTrace()));
                return FamilyMaster_ErrorMessage;
            }
        }

    }
}

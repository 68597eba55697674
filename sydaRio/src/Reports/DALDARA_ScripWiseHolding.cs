/*
 * Builds a SQL query text from StringTable fragments, adds optional filter clauses for each caller
 * value that passes the CheckLongHasValue test, runs it with the inherited ExecuteQuery and
 * returns the rows as a DataTable. Both ScripWiseHolding overloads first copy the credentials and
 * data string onto the base connection and call CheckUserValidate, and only then build and run the
 * query, so that order must be kept. Failures are reported through the ref message string, never
 * thrown: exceptions are caught, formatted into that string, and an empty DataTable is returned.
 */
using System;
using System.Data;
using System.Text;
using Oracle.ManagedDataAccess.Client;
using sydaRio.Class.Utility;
using Support;
    
namespace sydaRio.Class.Reports
{
	/// <summary>
	/// Sealed report class on DALDARA_Connection, using its UserName, Password, DataString,
	/// BranchList, CheckUserValidate and ExecuteQuery members.
	/// </summary>
	public sealed class DALDARA_ScripWiseHolding : DALDARA_Connection
	{
	    public DALDARA_ScripWiseHolding()
		{
		}
	    /// <summary>
	    /// Long overload with ISIN, name and closing-date filters; returns DataTableHolder.Empty
	    /// when validation fails and a new empty DataTable when the query result is rejected or an
	    /// exception occurs.
	    /// </summary>
	    public DataTable ScripWiseHolding(string UserName, string Password,string DataString,DateTime HoldingDate,DateTime ClosingDate,bool IsClosingDate,string BranchCode,string FromFamilyCode,string ToFamilyCode,string GroupCode,string UDSISINCode,string FromISINName,string ToISINName,string FromISINCode,string ToISINCode,int FirmNumber, string FiredFrom, ref string ScripWiseHolding_ErrorMessage)
        {
            try
            {
                // These values are stored on the instance, so two calls on the same object with
                // different users overwrite each other's credentials.
                this.UserName = UserName;
                this.Password = Password;
                this.DataString = DataString;
                DataTable dtData = new DataTable();
                string AgainstGroup = string.Empty;
                bool blnCheck = false;

                // On a failed check nothing is built or run, and the message written by
                // CheckUserValidate is left in the ref string for the caller.
                blnCheck = this.CheckUserValidate(FiredFrom, ref ScripWiseHolding_ErrorMessage);
                if (!blnCheck) { return DataTableHolder.Empty; }
                StringBuilder strHoldingQuery = new StringBuilder();

                // AppendFormat with no arguments still parses the fragment as a format string, so
                // a fragment holding an unescaped brace throws FormatException, which ends in the
                // catch block.
                strHoldingQuery.AppendFormat(StringTable.GetMessage(147067));
                strHoldingQuery.AppendFormat(StringTable.GetMessage(529111));
                strHoldingQuery.AppendFormat(StringTable.GetMessage(529313));
                strHoldingQuery.AppendFormat(StringTable.GetMessage(529501));
                strHoldingQuery.AppendFormat(StringTable.GetMessage(529576));
                strHoldingQuery.AppendFormat(StringTable.GetMessage(529673));

                // BranchList comes from the base class; when it is null or empty, no branch-list
                // clause is added.
                blnCheck = string.IsNullOrEmpty(BranchList);
                if (!blnCheck) strHoldingQuery.AppendFormat(StringTable.GetMessage(18757), BranchList);

                // Each optional clause is appended only when CheckLongHasValue returns false, and
                // the value is passed through EscapeSqlValue before it is placed in the text.
                blnCheck = GenericFunction.CheckLongHasValue(BranchCode);
                if (!blnCheck) strHoldingQuery.AppendFormat(StringTable.GetMessage(165747), EscapeSqlValue(BranchCode));

                // The from and to family bounds are checked separately, so either one may be
                // applied without the other.
                blnCheck = GenericFunction.CheckLongHasValue(FromFamilyCode);
                if (!blnCheck) strHoldingQuery.AppendFormat(StringTable.GetMessage(529770), EscapeSqlValue(FromFamilyCode));

                blnCheck = GenericFunction.CheckLongHasValue(ToFamilyCode);
                if (!blnCheck) strHoldingQuery.AppendFormat(StringTable.GetMessage(529865), EscapeSqlValue(ToFamilyCode));

                blnCheck = GenericFunction.CheckLongHasValue(GroupCode);
                if (!blnCheck) strHoldingQuery.AppendFormat(StringTable.GetMessage(529960), EscapeSqlValue(GroupCode));

                // FirmNumber is an int and goes in unescaped; it is used again in a later
                // fragment.
                strHoldingQuery.AppendFormat(StringTable.GetMessage(530051), FirmNumber);

                strHoldingQuery.AppendFormat(StringTable.GetMessage(530132));
                strHoldingQuery.AppendFormat(StringTable.GetMessage(345452), ValueProvider.GetCurrentValue());
                strHoldingQuery.AppendFormat(StringTable.GetMessage(530165));
                strHoldingQuery.AppendFormat(StringTable.GetMessage(530194));
                strHoldingQuery.AppendFormat(StringTable.GetMessage(530362));
                strHoldingQuery.AppendFormat(StringTable.GetMessage(530550));
                strHoldingQuery.AppendFormat(StringTable.GetMessage(144702));

                // IsClosingDate chooses the shape of the query: false adds the fragments here, one
                // more further down and the ClosingDate clause; true adds only the single fragment
                // in the else branch.
                if ((IsClosingDate) == false)
                {
                    strHoldingQuery.AppendFormat(StringTable.GetMessage(530750));
                    strHoldingQuery.AppendFormat(StringTable.GetMessage(530875));
                }
                else
                {
                    strHoldingQuery.AppendFormat(StringTable.GetMessage(145112));
                }
                strHoldingQuery.AppendFormat(StringTable.GetMessage(531059));
                strHoldingQuery.AppendFormat(StringTable.GetMessage(531168));

                if ((IsClosingDate) == false)
                {
                    strHoldingQuery.AppendFormat(StringTable.GetMessage(531273));
                }
                strHoldingQuery.AppendFormat(StringTable.GetMessage(531314));
                strHoldingQuery.AppendFormat(StringTable.GetMessage(531421));
                strHoldingQuery.AppendFormat(StringTable.GetMessage(531540));
                strHoldingQuery.AppendFormat(StringTable.GetMessage(531651), FirmNumber);

                if ((IsClosingDate) == false)
                {
                    strHoldingQuery.AppendFormat(StringTable.GetMessage(145553));
                    // ClosingDate is read only on this path; when IsClosingDate is true its value
                    // has no effect.
                    strHoldingQuery.AppendFormat(StringTable.GetMessage(316292), ClosingDate);
                }
                // HoldingDate is always applied; how the date is written depends on the format
                // item in the fragment and the current culture.
                strHoldingQuery.AppendFormat(StringTable.GetMessage(150802), HoldingDate);

                blnCheck = GenericFunction.CheckLongHasValue(UDSISINCode);
                if (!blnCheck) strHoldingQuery.AppendFormat(StringTable.GetMessage(531704), EscapeSqlValue(UDSISINCode));

                blnCheck = GenericFunction.CheckLongHasValue(FromISINCode);
                if (!blnCheck) strHoldingQuery.AppendFormat(StringTable.GetMessage(531801), EscapeSqlValue(FromISINCode));

                blnCheck = GenericFunction.CheckLongHasValue(ToISINCode);
                if (!blnCheck) strHoldingQuery.AppendFormat(StringTable.GetMessage(531898), EscapeSqlValue(ToISINCode));

                blnCheck = GenericFunction.CheckLongHasValue(FromISINName);
                // Names take another path than codes: a Replace between two StringTable fragments,
                // then SharedInstanceHolder033.Normalize, instead of EscapeSqlValue.
                if (!blnCheck) strHoldingQuery.AppendFormat(StringTable.GetMessage(531995), SharedInstanceHolder033.Normalize(FromISINName.Replace(StringTable.GetMessage(147064), StringTable.GetMessage(943))));

                blnCheck = GenericFunction.CheckLongHasValue(ToISINName);
                if (!blnCheck) strHoldingQuery.AppendFormat(StringTable.GetMessage(532078), SharedInstanceHolder033.Normalize(ToISINName.Replace(StringTable.GetMessage(147064), StringTable.GetMessage(943))));

                // This closing fragment must come after every optional filter.
                strHoldingQuery.AppendFormat(StringTable.GetMessage(532161));

                // ExecuteQuery reports problems through the ref message, so the result is judged
                // by that string, not by an exception.
                dtData = ExecuteQuery(strHoldingQuery.ToString(), ref ScripWiseHolding_ErrorMessage);
                // A segment is cut from the message and compared with a StringTable value; only a
                // matching comparison keeps dtData, otherwise the rows are dropped and an empty
                // table is returned.
                blnCheck = BoolComparer.AreEqual(JunctionHolder.ExtractSegment(ScripWiseHolding_ErrorMessage, EmbeddedResourceReader.GetConstant(17692), EmbeddedResourceReader.GetConstant(17696)), StringTable.GetMessage(205), EmbeddedResourceReader.GetConstant(17700) != 0) == EmbeddedResourceReader.GetConstant(17704);
                if (!blnCheck) { return new DataTable(); }

                // The table is logged before it is returned.
                DigestBuilder.LogInfo(dtData, StringTable.GetMessage(532272));
                return dtData;
            }
            catch (Exception Ex)
            {
                // Any exception, including format errors while building the query, is turned into
                // a message with detail, time and call stack; the caller gets an empty table.
                ScripWiseHolding_ErrorMessage = VoucherBook.FormatExceptionMessage(StringTable.GetMessage(6428), InstanceHolder049.GetExceptionDetail(Ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
                return new DataTable();

            }
        }

        /// <summary>
        /// Short overload with only holding date, branch, family, group and firm filters; it builds
        /// the text by string concatenation and string.Format, with the same branch, family and
        /// group fragments as the longer overload.
        /// </summary>
        public DataTable ScripWiseHolding(string UserName, string Password, string DataString, DateTime HoldingDate, string BranchCode, string FromFamilyCode, string ToFamilyCode, string GroupCode, int FirmNumber, string FiredFrom, ref string ScripWiseHolding_ErrorMessage)
        {
            {
                try
                {
                    this.UserName = UserName;
                    this.Password = Password;
                    this.DataString = DataString;
                    DataTable dtData = new DataTable();
                    string AgainstGroup = string.Empty;
                    bool blnCheck = false;


                    blnCheck = this.CheckUserValidate(FiredFrom, ref ScripWiseHolding_ErrorMessage);
                    if (!blnCheck) { return DataTableHolder.Empty; }


                    string ScriptHolding = "";

                    ScriptHolding += StringTable.GetMessage(532305);
                    ScriptHolding += StringTable.GetMessage(532491);
                    // FirmNumber is joined with +, so it is written with int.ToString.
                    ScriptHolding = ScriptHolding + StringTable.GetMessage(117) + FirmNumber;
                    // HoldingDate is applied once, near the start, before the optional filters.
                    ScriptHolding += string.Format(StringTable.GetMessage(145803), HoldingDate);
                    ScriptHolding += StringTable.GetMessage(145880);
                    ScriptHolding += StringTable.GetMessage(145915);
                    ScriptHolding += StringTable.GetMessage(145990);
                    ScriptHolding += StringTable.GetMessage(146122);

                    blnCheck = string.IsNullOrEmpty(BranchList);
                    if (!blnCheck) ScriptHolding += string.Format(StringTable.GetMessage(18757), BranchList);

                    blnCheck = GenericFunction.CheckLongHasValue(BranchCode);
                    if (!blnCheck) ScriptHolding += string.Format(StringTable.GetMessage(165747), EscapeSqlValue(BranchCode));

                    blnCheck = GenericFunction.CheckLongHasValue(FromFamilyCode);
                    if (!blnCheck) ScriptHolding += string.Format(StringTable.GetMessage(529770), EscapeSqlValue(FromFamilyCode));

                    blnCheck = GenericFunction.CheckLongHasValue(ToFamilyCode);
                    if (!blnCheck) ScriptHolding += string.Format(StringTable.GetMessage(529865), EscapeSqlValue(ToFamilyCode));

                    blnCheck = GenericFunction.CheckLongHasValue(GroupCode);
                    if (!blnCheck) ScriptHolding += string.Format(StringTable.GetMessage(529960), EscapeSqlValue(GroupCode));

                    // The final fragment follows all filters, so any new clause must be added
                    // before it.
                    ScriptHolding += StringTable.GetMessage(146939);

                    dtData = ExecuteQuery(ScriptHolding, ref ScripWiseHolding_ErrorMessage);
                    // Same result check as the longer overload, with its own constants: a mismatch
                    // discards the rows and returns an empty table.
                    blnCheck = BoolComparer.AreEqual(JunctionHolder.ExtractSegment(ScripWiseHolding_ErrorMessage, EmbeddedResourceReader.GetConstant(17708), EmbeddedResourceReader.GetConstant(17712)), StringTable.GetMessage(205), EmbeddedResourceReader.GetConstant(17716) != 0) == EmbeddedResourceReader.GetConstant(17720);
                    if (!blnCheck) { return new DataTable(); }

                    DigestBuilder.LogInfo(dtData, StringTable.GetMessage(532530));
                    return dtData;
                }
                catch (Exception Ex)
                {
                    ScripWiseHolding_ErrorMessage = VoucherBook.FormatExceptionMessage(StringTable.GetMessage(6428), InstanceHolder049.GetExceptionDetail(Ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
                    return new DataTable();
                }
            }
        }

        /// <summary>
        /// Doubles every single quote, so AB'C becomes AB''C; null stays null, and string.Format
        /// writes a null argument as empty text.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}

/*
 * Builds and runs a scrip-wise holding report for one firm and date as three Oracle queries run
 * one after another, each stopping the method early if it fails. The first query is a precondition
 * check. The second yields a total holding. The third embeds that total and returns the report
 * rows. Every SQL fragment comes from StringTable templates and every comparison value from
 * EmbeddedResourceReader constants. Callers read the outcome from the ref message, since both
 * failure and success set it.
 */
using System;
using System.Data;
using System.Diagnostics;

using sydaRio.Class.Utility;
using Support;

namespace sydaRio.Class.Reports.MIS
{
    /// <summary>
    /// Sealed data-access class that relies on the inherited connection fields, MethodCheck,
    /// ExecuteQuery and BranchList.
    /// </summary>
    public sealed class DALDARA_ScripWiseHoldingPattern : DALDARA_Connection
    {
        public DALDARA_ScripWiseHoldingPattern()
        {
            // No Code
        }

        /// <summary>
        /// Returns the report table, or null when a check or query fails, with the reason in the
        /// ref message. On success that message is set to the same message 205 text that each
        /// query's error check compares against.
        /// </summary>
        public DataTable ScripWiseHoldingPattern(string UserName, string Password, string DataString, int FirmNumber, DateTime HoldingDate, DateTime ClosingRateDate, string BranchCode, int SortOrder, decimal Quantity, decimal MarketValue, decimal HoldingPercentage, string HoldingType, string FiredFrom, ref string ScripWiseHoldingPattern_ErrorMessage)
        {
            DataTable _ReturnDataTable = new DataTable();
            try
            {
                // Connection credentials are stored on the instance before the permission check
                // and before any query runs.
                this.OraUserName = UserName;
                this.OraPassword = Password;
                this.OraDataString = DataString;
                bool _Boolean;

                // MethodCheck fills the ref message itself, so a false result returns null without
                // overwriting it.
                _Boolean = MethodCheck(FiredFrom, ref ScripWiseHoldingPattern_ErrorMessage);
                if (!_Boolean)
                    return null;

                string _SQL, _FilterString, _ErrorMessage;
                decimal _TotalHolding;

                _SQL = string.Empty;
                _FilterString = string.Empty;
                _ErrorMessage = string.Empty;

                // First query: templates for the firm and holding date, with FirmNumber appended
                // as a bare number rather than a quoted literal.
                _SQL += StringTable.GetMessage(315502);
                _SQL += StringTable.GetMessage(315537);
                _SQL = _SQL + StringTable.GetMessage(251789) + FirmNumber;
                _SQL += string.Format(StringTable.GetMessage(315576), HoldingDate);
                _ReturnDataTable = ExecuteQuery(_SQL, ref _ErrorMessage);

                // Compares a constant-offset slice of the query's error text with message 205. If
                // the text is shorter than that slice, Substring throws and control passes to the
                // catch block instead.
                if (string.Compare(_ErrorMessage.Substring(EmbeddedResourceReader.GetConstant(17808), EmbeddedResourceReader.GetConstant(17812)), StringTable.GetMessage(205), EmbeddedResourceReader.GetConstant(17816) != 0) != EmbeddedResourceReader.GetConstant(17820))
                {
                    ScripWiseHoldingPattern_ErrorMessage = string.Format(StringTable.GetMessage(545973), _ErrorMessage, DateTime.Now);
                    return null;
                }

                // Reads one cell, at a constant row and column, of the first result as an integer.
                // Matching the constant stops the report with message 315724.
                if (Convert.ToInt32(_ReturnDataTable.Rows[EmbeddedResourceReader.GetConstant(17824)][EmbeddedResourceReader.GetConstant(17828)]) == EmbeddedResourceReader.GetConstant(17832))
                {
                    ScripWiseHoldingPattern_ErrorMessage = StringTable.GetMessage(315724);
                    return null;
                }

                _SQL = string.Empty;
                _SQL += StringTable.GetMessage(315757);
                _SQL += StringTable.GetMessage(315999);
                _SQL += StringTable.GetMessage(316078);
                _SQL = _SQL + StringTable.GetMessage(175666) + FirmNumber;

                // Doubling single quotes lets HoldingType sit inside a SQL string literal.
                if (!string.IsNullOrEmpty(HoldingType))
                    _SQL += string.Format(StringTable.GetMessage(316205), HoldingType.Replace("'", "''"));

                // BranchList is read from the instance, not passed in. One template text is
                // replaced by another before it is inserted.
                if (!string.IsNullOrEmpty(BranchList))
                    _SQL += string.Format(StringTable.GetMessage(18757), BranchList.Replace(StringTable.GetMessage(18780), StringTable.GetMessage(171530)));

                _SQL += string.Format(StringTable.GetMessage(175819), HoldingDate);
                _SQL += string.Format(StringTable.GetMessage(316292), ClosingRateDate);
                _ReturnDataTable = ExecuteQuery(_SQL, ref _ErrorMessage);

                if (string.Compare(_ErrorMessage.Substring(EmbeddedResourceReader.GetConstant(17840), EmbeddedResourceReader.GetConstant(17844)), StringTable.GetMessage(205), EmbeddedResourceReader.GetConstant(17848) != 0) != EmbeddedResourceReader.GetConstant(17852))
                {
                    ScripWiseHoldingPattern_ErrorMessage = string.Format(StringTable.GetMessage(545973), _ErrorMessage, DateTime.Now);
                    return null;
                }

                // Field<decimal> throws InvalidCastException on a DBNull cell, which lands in the
                // catch block. If the total matches the constant, the method stops with message
                // 316445.
                _TotalHolding = _ReturnDataTable.Rows[EmbeddedResourceReader.GetConstant(17856)].Field<decimal>(StringTable.GetMessage(316422));
                if (_TotalHolding == EmbeddedResourceReader.GetConstant(17860))
                {
                    ScripWiseHoldingPattern_ErrorMessage = StringTable.GetMessage(316445);
                    return null;
                }

                _SQL = string.Empty;
                _SQL += StringTable.GetMessage(546032);
                _SQL += StringTable.GetMessage(546123);
                _SQL += StringTable.GetMessage(316654);
                _SQL += StringTable.GetMessage(316775);
                _SQL += StringTable.GetMessage(316989);
                // The total from the second query is formatted directly into the main query text.
                _SQL += string.Format(StringTable.GetMessage(317195), _TotalHolding);
                _SQL += StringTable.GetMessage(546697);
                _SQL += StringTable.GetMessage(267134);
                _SQL += StringTable.GetMessage(145553);
                _SQL += StringTable.GetMessage(546829);
                _SQL += StringTable.GetMessage(546963);
                _SQL = _SQL + StringTable.GetMessage(175666) + FirmNumber;
                _SQL += string.Format(StringTable.GetMessage(175819), HoldingDate);
                _SQL += string.Format(StringTable.GetMessage(316292), ClosingRateDate);

                if (!string.IsNullOrEmpty(HoldingType))
                    _SQL += string.Format(StringTable.GetMessage(316205), HoldingType.Replace("'", "''"));

                if (!string.IsNullOrEmpty(BranchList))
                    _SQL += string.Format(StringTable.GetMessage(18757), BranchList.Replace(StringTable.GetMessage(18780), StringTable.GetMessage(171530)));

                // BranchCode narrows only this third query; the second query's total ignores it.
                if (!string.IsNullOrEmpty(BranchCode))
                    _SQL += string.Format(StringTable.GetMessage(547101), BranchCode.Replace("'", "''"));

                _SQL += StringTable.GetMessage(547184);

                // The filter clause is built only when the sum of the three thresholds differs
                // from the constant. Otherwise _FilterString stays empty and nothing is appended.
                if (Quantity + MarketValue + HoldingPercentage != EmbeddedResourceReader.GetConstant(17868))
                {
                    if (Quantity != EmbeddedResourceReader.GetConstant(17876))
                        _FilterString += string.Format(StringTable.GetMessage(317696), Quantity);

                    if (MarketValue != EmbeddedResourceReader.GetConstant(17884))
                        _FilterString += string.Format(StringTable.GetMessage(317791), MarketValue);

                    // The percentage template receives both the threshold and the total, so the
                    // percentage is judged against the second query's total.
                    if (HoldingPercentage != EmbeddedResourceReader.GetConstant(17892))
                        _FilterString += string.Format(StringTable.GetMessage(317967), HoldingPercentage, _TotalHolding);

                    // The joined pieces are cut from a constant offset, have one text swapped for
                    // another, and are wrapped in template 318171.
                    _FilterString = string.Format(StringTable.GetMessage(318171), _FilterString.Substring(EmbeddedResourceReader.GetConstant(17900)).Replace(StringTable.GetMessage(318196), StringTable.GetMessage(318199)));
                }

                _SQL += _FilterString;
                _SQL += StringTable.GetMessage(318210);

                // Five recognised SortOrder values each pick an ordering clause. Any other value
                // falls back to the same clause as the first.
                if (SortOrder == EmbeddedResourceReader.GetConstant(17904))
                    _SQL += StringTable.GetMessage(318233);
                else if (SortOrder == EmbeddedResourceReader.GetConstant(17912))
                    _SQL += StringTable.GetMessage(318240);
                else if (SortOrder == EmbeddedResourceReader.GetConstant(17920))
                    _SQL += StringTable.GetMessage(318247);
                else if (SortOrder == EmbeddedResourceReader.GetConstant(17928))
                    _SQL += StringTable.GetMessage(318254);
                else if (SortOrder == EmbeddedResourceReader.GetConstant(17936))
                    _SQL += StringTable.GetMessage(318261);
                else
                    _SQL += StringTable.GetMessage(318233);

                _ReturnDataTable = ExecuteQuery(_SQL, ref _ErrorMessage);

                if (string.Compare(_ErrorMessage.Substring(EmbeddedResourceReader.GetConstant(17944), EmbeddedResourceReader.GetConstant(17948)), StringTable.GetMessage(205), EmbeddedResourceReader.GetConstant(17952) != 0) != EmbeddedResourceReader.GetConstant(17956))
                {
                    ScripWiseHoldingPattern_ErrorMessage = string.Format(StringTable.GetMessage(545973), _ErrorMessage, DateTime.Now);
                    return null;
                }

                // The result table is named from message 547458 before it is returned.
                _ReturnDataTable.TableName = StringTable.GetMessage(547458);
                ScripWiseHoldingPattern_ErrorMessage = StringTable.GetMessage(205);
                return _ReturnDataTable;
            }
            catch (Exception ex)
            {
                // new StackTrace() records the stack at this catch site, not the exception's own
                // trace.
                ScripWiseHoldingPattern_ErrorMessage = string.Format(StringTable.GetMessage(6428), ex.GetBaseException(), DateTime.Now, new StackTrace().ToString());
                // Returns whatever _ReturnDataTable held when the exception occurred, not null.
                // That may be the initial empty table or an earlier query's result, so callers
                // must rely on the message.
                return _ReturnDataTable;
            }
        }
    }
}

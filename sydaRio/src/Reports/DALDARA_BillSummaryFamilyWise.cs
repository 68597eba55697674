/*
 * Builds and runs one report query that lists bill transactions with the family code and name of
 * their joined row. The rows are filtered by firm and an inclusive effective-date range, plus
 * optional family code, family name and explicit code-list bounds. BillSummaryFamilyWise sets the
 * credentials on the instance, passes MethodCheck, composes the SQL, runs it through ExecuteQuery
 * and decides success from the returned debug string. QuoteCodeList quotes the caller's family
 * code list.
 */
using System.Diagnostics;
using System.Data;
using System.Data.SqlClient;
using System;
using sydaRio.Class.Utility;

namespace sydaRio.Class.Reports
{
	public sealed class DALDARA_BillSummaryFamilyWise : DALDARA_Connection
	{
		/// <summary>
		/// Null comes back when MethodCheck fails or the debug string does not start with "0".
		/// Success names the table and sets the message to "0". An exception sets an APP message
		/// and still returns the table held so far.
		/// </summary>
		public DataTable BillSummaryFamilyWise(string UserName, string Password, string DataString, int FirmNumber, DateTime FromTranDate, DateTime ToTranDate, string FromFamilyCode, string ToFamilyCode, string FromFamilyName, string ToFamilyName, string USDFamilyCode, string FiredFrom, ref string BillSummaryFamilyWise_ErrorMessage)
		{
			DataTable DataTable_BillSummaryFamilyWise = new DataTable();
			try
			{
				Reports.DALDARA_BillSummaryFamilyWise Me = this;
				Me.OraUserName = UserName;
				Me.OraPassword = Password;
				Me.OraDataString = DataString;
				string SQLSelect;
				string DebugString;
				bool bool_QuerySucceeded;
				if (this.MethodCheck(FiredFrom, ref BillSummaryFamilyWise_ErrorMessage))
				{
					SQLSelect = string.Empty;
					DebugString = string.Empty;
					SQLSelect = string.Empty;
					SQLSelect = SQLSelect + "SELECT ";
					SQLSelect = SQLSelect + "ACAGTRANBILL.TRANSACTIONUID, ";
					SQLSelect = SQLSelect + "ACAGTRANBILL.TRANSACTIONVIAUID, ";
					SQLSelect = SQLSelect + "ACAGTRANBILL.OURBRANCHCODEUID, ";
					SQLSelect = SQLSelect + "ACAGTRANBILL.EXTERNALTRANSACTIONNUMBER, ";
					SQLSelect = SQLSelect + "ACAGTRANBILL.INTERNALTRANSACTIONNUMBER, ";
					SQLSelect = SQLSelect + "DALDARA.FAMILYCODE, ";
					SQLSelect = SQLSelect + "DALDARA.FAMILYNAME, ";
					SQLSelect = SQLSelect + "ACAGTRANBILL.EFFECTIVEDATE, ";
					SQLSelect = SQLSelect + "ACAGTRANBILL.OPTIONALDATE, ";
					// An empty literal column is kept so the result has a QUARTERCATEGORY column
					// that the query leaves blank.
					SQLSelect = SQLSelect + "'' AS QUARTERCATEGORY, ";
					SQLSelect = SQLSelect + "ACAGTRANBILL.CHEQUENUMBER, ";
					SQLSelect = SQLSelect + "ACAGTRANBILL.REFERENCENUMBER, ";
					SQLSelect = SQLSelect + "ACAGTRANBILL.REMARKS";
					SQLSelect = SQLSelect + " ";
					SQLSelect = SQLSelect + "FROM ";
					SQLSelect = SQLSelect + "ACAGTRANBILL INNER JOIN ";
					// Rows are matched through OURBRANCHCODEUID to APCUID, the same join the
					// branch-wise report uses, and the family columns come from that joined row.
					SQLSelect = SQLSelect + "DALDARA ON ACAGTRANBILL.OURBRANCHCODEUID = DALDARA.APCUID";
					SQLSelect = SQLSelect + " ";
					SQLSelect += "WHERE ";
					SQLSelect = SQLSelect + "ACAGTRANBILL.FIRMNUMBER = " + FirmNumber;
					// The BranchList restriction still filters on BRANCHCODE here, and each
					// comma-separated item becomes its own literal, so "A, B" keeps the leading
					// space in ' B'.
					if (!string.IsNullOrEmpty(this.BranchList))
						SQLSelect = SQLSelect + string.Format(" AND DALDARA.BRANCHCODE IN ('{0}')", this.BranchList.Replace(",", "','"));
					SQLSelect = SQLSelect + " ";
					// The day-precision format drops the time of both bounds, and both comparisons
					// include their endpoint.
					SQLSelect = SQLSelect + string.Format(" AND ACAGTRANBILL.EFFECTIVEDATE >= TO_DATE('{0:yyyy-MM-dd}', 'YYYY-MM-DD')", (object)FromTranDate);
					SQLSelect = SQLSelect + string.Format(" AND ACAGTRANBILL.EFFECTIVEDATE <= TO_DATE('{0:yyyy-MM-dd}', 'YYYY-MM-DD')", (object)ToTranDate);
					// Each family code bound is optional and is compared as text after single
					// quotes are doubled, so "F10" sorts before "F9".
					if (!string.IsNullOrWhiteSpace(FromFamilyCode))
						SQLSelect = SQLSelect + string.Format(" AND DALDARA.FAMILYCODE >= '{0}'", FromFamilyCode.Replace("'", "''"));
					if (!string.IsNullOrWhiteSpace(ToFamilyCode))
						SQLSelect = SQLSelect + string.Format(" AND DALDARA.FAMILYCODE <= '{0}'", ToFamilyCode.Replace("'", "''"));
					// Names are trimmed in C# and again with TRIM in SQL, and UPPER on both sides
					// makes the bound ignore case.
					if (!string.IsNullOrWhiteSpace(FromFamilyName))
						SQLSelect = SQLSelect + string.Format(" AND UPPER(TRIM(DALDARA.FAMILYNAME)) >= UPPER(TRIM('{0}'))", FromFamilyName.Replace("'", "''").Trim());
					if (!string.IsNullOrWhiteSpace(ToFamilyName))
						SQLSelect = SQLSelect + string.Format(" AND UPPER(TRIM(DALDARA.FAMILYNAME)) <= UPPER(TRIM('{0}'))", ToFamilyName.Replace("'", "''").Trim());
					// Entries may be bare or already single-quoted, and QuoteCodeList turns both
					// forms into the same literal.
					if (!string.IsNullOrWhiteSpace(USDFamilyCode))
						SQLSelect = SQLSelect + string.Format(" AND DALDARA.FAMILYCODE IN ({0})", QuoteCodeList(USDFamilyCode));
					DataTable_BillSummaryFamilyWise = ExecuteQuery(SQLSelect, ref DebugString);
					// A null debug string fails this check through the short-circuit instead of
					// throwing.
					bool_QuerySucceeded = DebugString != null && DebugString.StartsWith("0", StringComparison.Ordinal);
					if (!bool_QuerySucceeded)
					{
						// The query result is dropped and null is returned, with the debug string
						// passed into the formatted message.
						BillSummaryFamilyWise_ErrorMessage = MessageText.FintException("13284", DebugString, DateTime.Now);
						return null;
					}
					else
					{
						DataTable_BillSummaryFamilyWise.TableName = "DALDARA_BillSummaryFamilyWise";
						BillSummaryFamilyWise_ErrorMessage = "0";
						return DataTable_BillSummaryFamilyWise;
					}
				}
				else
				{
					// Nothing is queried when MethodCheck returns false, and the message keeps
					// whatever MethodCheck left in it.
					return null;
				}
			}
			catch (Exception ex)
			{
				// The new StackTrace captures the call stack at this catch point, not the
				// exception's own trace. The returned table is empty if the throw happened before
				// ExecuteQuery returned.
				BillSummaryFamilyWise_ErrorMessage = MessageText.APP("272", ex.Message, DateTime.Now, new StackTrace().ToString());
				return DataTable_BillSummaryFamilyWise;
			}
		}

		/// <summary>
		/// Splits on commas, trims each entry and unwraps entries already in quotes, then re-quotes
		/// them with inner quotes doubled. For instance, "X1,'Y''s'" gives 'X1','Y''s'. The input
		/// must be non-null, and the caller checks for blank text before calling.
		/// </summary>
		private static string QuoteCodeList(string codes)
		{
			string[] parts = codes.Split(',');
			for (int i = 0; i < parts.Length; i++)
			{
				string code = parts[i].Trim();
				if (code.Length >= 2 && code.StartsWith("'", StringComparison.Ordinal) && code.EndsWith("'", StringComparison.Ordinal))
					code = code.Substring(1, code.Length - 2).Replace("''", "'");
				parts[i] = "'" + code.Replace("'", "''") + "'";
			}
			return string.Join(",", parts);
		}
	}
}

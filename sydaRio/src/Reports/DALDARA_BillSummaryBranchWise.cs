/*
 * Builds and runs one report query that lists bill transactions joined to their branch rows. The
 * rows are filtered by firm and an inclusive effective-date range, plus optional branch code,
 * branch name and explicit code-list bounds. BillSummaryBranchWise stores the credentials on the
 * instance, asks MethodCheck whether the call may go ahead, composes the SQL text, hands it to
 * ExecuteQuery and reads success from the debug string that comes back. QuoteCodeList turns the
 * caller's comma-separated code list into quoted SQL literals.
 */
using System.Diagnostics;
using System.Data;
using System.Data.SqlClient;
using System;
using sydaRio.Class.Utility;

namespace sydaRio.Class.Reports
{
	public sealed class DALDARA_BillSummaryBranchWise : DALDARA_Connection
	{
		/// <summary>
		/// Returns null when MethodCheck refuses or the query reports failure, and the named table
		/// with the message set to "0" on success. On an exception it returns whatever table is
		/// held at that point, which is an empty one if the throw came before ExecuteQuery
		/// returned.
		/// </summary>
		public DataTable BillSummaryBranchWise(string UserName, string Password, string DataString, int FirmNumber, DateTime FromTranDate, DateTime ToTranDate, string FromBranchCode, string ToBranchCode, string FromBranchName, string ToBranchName, string USDBranchCode, string FiredFrom, ref string BillSummaryBranchWise_ErrorMessage)
		{
			DataTable DataTable_BillSummaryBranchWise = new DataTable();
			try
			{
				// The credentials go onto the instance before MethodCheck and ExecuteQuery are
				// called.
				Reports.DALDARA_BillSummaryBranchWise Me = this;
				Me.OraUserName = UserName;
				Me.OraPassword = Password;
				Me.OraDataString = DataString;
				string SQLSelect;
				string DebugString;
				bool bool_QuerySucceeded;
				if (this.MethodCheck(FiredFrom, ref BillSummaryBranchWise_ErrorMessage))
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
					SQLSelect = SQLSelect + "DALDARA.BRANCHCODE, ";
					SQLSelect = SQLSelect + "DALDARA.BRANCHNAME, ";
					SQLSelect = SQLSelect + "ACAGTRANBILL.EFFECTIVEDATE, ";
					SQLSelect = SQLSelect + "ACAGTRANBILL.OPTIONALDATE, ";
					// A constant empty literal, so every row carries a QUARTERCATEGORY column that
					// this query never fills.
					SQLSelect = SQLSelect + "'' AS QUARTERCATEGORY, ";
					SQLSelect = SQLSelect + "ACAGTRANBILL.CHEQUENUMBER, ";
					SQLSelect = SQLSelect + "ACAGTRANBILL.REFERENCENUMBER, ";
					SQLSelect = SQLSelect + "ACAGTRANBILL.REMARKS";
					SQLSelect = SQLSelect + " ";
					SQLSelect = SQLSelect + "FROM ";
					SQLSelect = SQLSelect + "ACAGTRANBILL INNER JOIN ";
					SQLSelect = SQLSelect + "DALDARA ON ACAGTRANBILL.OURBRANCHCODEUID = DALDARA.APCUID";
					SQLSelect = SQLSelect + " ";
					SQLSelect += "WHERE ";
					// FirmNumber is an int, so it is appended without quotes.
					SQLSelect = SQLSelect + "ACAGTRANBILL.FIRMNUMBER = " + FirmNumber;
					// BranchList is split on commas only, so "A,B" becomes IN ('A','B'), and any
					// spaces around the commas stay inside the literals.
					if (!string.IsNullOrEmpty(this.BranchList))
						SQLSelect = SQLSelect + string.Format(" AND DALDARA.BRANCHCODE IN ('{0}')", this.BranchList.Replace(",", "','"));
					SQLSelect = SQLSelect + " ";
					// Both date bounds include their endpoint and are formatted to the day, so any
					// time of day in FromTranDate or ToTranDate is dropped.
					SQLSelect = SQLSelect + string.Format(" AND ACAGTRANBILL.EFFECTIVEDATE >= TO_DATE('{0:yyyy-MM-dd}', 'YYYY-MM-DD')", (object)FromTranDate);
					SQLSelect = SQLSelect + string.Format(" AND ACAGTRANBILL.EFFECTIVEDATE <= TO_DATE('{0:yyyy-MM-dd}', 'YYYY-MM-DD')", (object)ToTranDate);
					// Code bounds are applied only when they have non-blank text, and they are
					// compared as text after single quotes are doubled, so "9" passes a From bound
					// of "10".
					if (!string.IsNullOrWhiteSpace(FromBranchCode))
						SQLSelect = SQLSelect + string.Format(" AND DALDARA.BRANCHCODE >= '{0}'", FromBranchCode.Replace("'", "''"));
					if (!string.IsNullOrWhiteSpace(ToBranchCode))
						SQLSelect = SQLSelect + string.Format(" AND DALDARA.BRANCHCODE <= '{0}'", ToBranchCode.Replace("'", "''"));
					// Name bounds are trimmed and upper-cased on both sides, so the range ignores
					// case and surrounding spaces.
					if (!string.IsNullOrWhiteSpace(FromBranchName))
						SQLSelect = SQLSelect + string.Format(" AND UPPER(TRIM(DALDARA.BRANCHNAME)) >= UPPER(TRIM('{0}'))", FromBranchName.Replace("'", "''").Trim());
					if (!string.IsNullOrWhiteSpace(ToBranchName))
						SQLSelect = SQLSelect + string.Format(" AND UPPER(TRIM(DALDARA.BRANCHNAME)) <= UPPER(TRIM('{0}'))", ToBranchName.Replace("'", "''").Trim());
					if (!string.IsNullOrWhiteSpace(USDBranchCode))
						SQLSelect = SQLSelect + string.Format(" AND DALDARA.BRANCHCODE IN ({0})", QuoteCodeList(USDBranchCode));
					DataTable_BillSummaryBranchWise = ExecuteQuery(SQLSelect, ref DebugString);
					// Success is judged only by the debug string starting with "0". A null string
					// counts as failure, and the table from ExecuteQuery is then discarded.
					bool_QuerySucceeded = DebugString != null && DebugString.StartsWith("0", StringComparison.Ordinal);
					if (!bool_QuerySucceeded)
					{
						BillSummaryBranchWise_ErrorMessage = MessageText.FintException("13283", DebugString, DateTime.Now);
						return null;
					}
					else
					{
						DataTable_BillSummaryBranchWise.TableName = "DALDARA_BillSummaryBranchWise";
						BillSummaryBranchWise_ErrorMessage = "0";
						return DataTable_BillSummaryBranchWise;
					}
				}
				else
				{
					// MethodCheck refused the call, and the error message holds only what
					// MethodCheck left in it.
					return null;
				}
			}
			catch (Exception ex)
			{
				// Unlike the other failure paths, this one returns a table rather than null, so a
				// non-null result alone does not mean success.
				BillSummaryBranchWise_ErrorMessage = MessageText.APP("272", ex.Message, DateTime.Now, new StackTrace().ToString());
				return DataTable_BillSummaryBranchWise;
			}
		}

		/// <summary>
		/// Each comma-separated entry is trimmed, unwrapped if it is already quoted, then re-quoted
		/// with inner quotes doubled. For example, " A01, 'B''2' ,C'3" yields 'A01','B''2','C''3',
		/// so quoted and bare input give the same literal. An empty entry, as in "A,,B", becomes
		/// ''.
		/// </summary>
		private static string QuoteCodeList(string codes)
		{
			string[] parts = codes.Split(',');
			for (int i = 0; i < parts.Length; i++)
			{
				string code = parts[i].Trim();
				// A lone quote has length one and is not unwrapped, so it becomes ''''.
				if (code.Length >= 2 && code.StartsWith("'", StringComparison.Ordinal) && code.EndsWith("'", StringComparison.Ordinal))
					code = code.Substring(1, code.Length - 2).Replace("''", "'");
				parts[i] = "'" + code.Replace("'", "''") + "'";
			}
			return string.Join(",", parts);
		}
	}
}

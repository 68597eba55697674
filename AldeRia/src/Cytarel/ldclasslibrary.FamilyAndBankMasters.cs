/*
 * Loads four kinds of master data into DataTables by building Oracle SQL text from fixed pieces
 * plus values held on a shared Velmera.ldclasslibrary object, then filling a table through an
 * OracleDataAdapter over that object's gcConn. Every method depends on the same shared state:
 * gcConn must already be open, and the process must be 64-bit when the OS is, or the method stores
 * a fixed text in gcErrormessage and returns null. Outcomes are reported through gcErrormessage,
 * not exceptions. On success it holds a fixed prefix plus the row count. On an exception it holds
 * the message, the method name and a stack-trace position; that text is passed to WriteToErrorLog
 * with the SQL, and null is returned. Each fill replaces moDataadapter on the shared object.
 * Whether gcConn is closed afterwards differs per method, so a caller running several in a row
 * needs gcConn open again before each call.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Cytarel
{
	public partial class ldclasslibrary
	{
		/// <summary>
		/// Builds an optional branch filter, then picks one of five query shapes by the absolute
		/// value of tnAngleselection and fills a new table. gcConn is closed after both a
		/// successful fill and a failure.
		/// </summary>
		public DataTable getFamilymaster(int tnDatasessionid, int tnAngleselection, string tcBackend, Velmera.ldclasslibrary loVelmera)
		{
			string lcSqlConnectionString = string.Empty;
			string lcWhere;


			DataTable loTable;

			try
			{

				// Here the open-connection check runs before the bitness check, so a closed
				// connection reports its own message even in a 32-bit process.
				if (loVelmera.gcConn.State != System.Data.ConnectionState.Open)
				{
					loVelmera.gcErrormessage = Conversions.ToString(1);
					return null;
				}

				// The non-short-circuit & evaluates both flags. Only a 32-bit process on a 64-bit
				// OS is refused, and the connection is closed before returning.
				if (Environment.Is64BitOperatingSystem & !Environment.Is64BitProcess)
				{
					loVelmera.gcErrormessage = Conversions.ToString(205);
					if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
					{
						loVelmera.gcConn.Close();
					}
					return null;
				}

				lcWhere = "";

				// A filter is built only when the first character of gcBranchid equals a fixed
				// text and the whole id differs from another; otherwise lcWhere stays empty and
				// the query is unfiltered. An empty gcBranchid makes Substring throw, which lands
				// in the catch and returns null.
				if (loVelmera.gcBranchid.Substring(0, 1) == Conversions.ToString(1016))
				{
					if (loVelmera.gcBranchid != Conversions.ToString(1019))
					{
						// When gnSubho is 1, the filter lists entries of gaSubbranchho up to the
						// first blank one; any other value filters on gcBranchcode alone.
						if (loVelmera.gnSubho == 1)
						{
							int lnI = 0;
							lcWhere = Conversions.ToString(25582);
							lnI = 0;
							// Trace for {"A","B",""}: at lnI 0 it appends A and, since B is not
							// blank, the separator. At lnI 1 it appends B, sees the blank next
							// entry, appends the closing piece and stops. If the final entry is
							// not blank, the loop ends with no closing piece; a blank first entry
							// is still appended.
							while (lnI <= loVelmera.gaSubbranchho.Length - 1)
							{
								lcWhere = lcWhere + Conversions.ToString(340318) + loVelmera.gaSubbranchho[lnI] + Conversions.ToString(1074);
								if (lnI + 1 <= loVelmera.gaSubbranchho.Length - 1)
								{
									// Because of Trim, an entry of only spaces counts as blank.
									if (loVelmera.gaSubbranchho[lnI + 1].Trim() != string.Empty)
									{
										lcWhere = lcWhere + Conversions.ToString(1147);
									}
									else
									{
										lcWhere = lcWhere + Conversions.ToString(1156);
										break;
									}
								}
								lnI += 1;
							}
						}
						else
						{
							lcWhere = Conversions.ToString(340351) + loVelmera.gcBranchcode + Conversions.ToString(1074);
						}
					}
				}

				loTable = new DataTable();
				// Math.Abs makes a negative selection run the same query as its positive value,
				// e.g. -2 runs case 2. Case 1 places lcWhere inside the query, while cases 2 to 5
				// append gcFirmnumber and then lcWhere at the end.
				switch (Math.Abs(tnAngleselection))
				{
					case 1:
						lcSqlConnectionString = Conversions.ToString(340392);
						lcSqlConnectionString = lcSqlConnectionString + Conversions.ToString(340465);
						lcSqlConnectionString = lcSqlConnectionString + Conversions.ToString(340635) + lcWhere + Conversions.ToString(340694);
						break;
					case 2:
						lcSqlConnectionString = Conversions.ToString(340392);
						lcSqlConnectionString = lcSqlConnectionString + Conversions.ToString(340747);
						lcSqlConnectionString = string.Concat(new string[] { lcSqlConnectionString, Conversions.ToString(340852), loVelmera.gcFirmnumber, Conversions.ToString(1074), lcWhere });
						break;
					// Cases 3, 4 and 5 share the same opening and closing pieces. Case 5 differs
					// from case 3 only in its fourth middle piece, and case 4 uses a shorter set
					// of middle pieces.
					case 3:
						lcSqlConnectionString = Conversions.ToString(340392);
						lcSqlConnectionString = lcSqlConnectionString + Conversions.ToString(340941);
						lcSqlConnectionString += Conversions.ToString(341048);
						lcSqlConnectionString += Conversions.ToString(341163);
						lcSqlConnectionString += Conversions.ToString(341315);
						lcSqlConnectionString += Conversions.ToString(341418);
						lcSqlConnectionString += Conversions.ToString(341574);
						lcSqlConnectionString = string.Concat(new string[] { lcSqlConnectionString, Conversions.ToString(341742), loVelmera.gcFirmnumber, Conversions.ToString(1074), lcWhere });
						break;
					case 4:
						lcSqlConnectionString = Conversions.ToString(340392);
						lcSqlConnectionString += Conversions.ToString(340941);
						lcSqlConnectionString += Conversions.ToString(341418);
						lcSqlConnectionString += Conversions.ToString(341793);
						lcSqlConnectionString = string.Concat(new string[] { lcSqlConnectionString, Conversions.ToString(341742), loVelmera.gcFirmnumber, Conversions.ToString(1074), lcWhere });
						break;
					case 5:
						lcSqlConnectionString = Conversions.ToString(340392);
						lcSqlConnectionString += Conversions.ToString(340941);
						lcSqlConnectionString += Conversions.ToString(341048);
						lcSqlConnectionString += Conversions.ToString(341163);
						lcSqlConnectionString += Conversions.ToString(341900);
						lcSqlConnectionString += Conversions.ToString(341418);
						lcSqlConnectionString += Conversions.ToString(341574);
						lcSqlConnectionString = string.Concat(new string[] { lcSqlConnectionString, Conversions.ToString(341742), loVelmera.gcFirmnumber, Conversions.ToString(1074), lcWhere });
						break;
				}



				// The adapter is kept on the shared object, replacing whatever an earlier call
				// left there.
				loVelmera.moDataadapter = new Oracle.ManagedDataAccess.Client.OracleDataAdapter(lcSqlConnectionString, loVelmera.gcConn);
				loVelmera.moDataadapter.Fill(loTable);
				// This method closes gcConn after a successful fill, so the next call on the same
				// object sees a closed connection and returns null unless gcConn is reopened.
				if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
				{
					loVelmera.gcConn.Close();
				}

				// gcErrormessage carries the result count even on success, e.g. the fixed prefix
				// followed by 12 for twelve rows.
				loVelmera.gcErrormessage = Conversions.ToString(876) + loTable.Rows.Count.ToString();
				return loTable;
			}
			catch (Exception loException)
			{
				string lcStackTraceError;
				//Check for the line no and SQl Df Filename in the stack STrace
				lcStackTraceError = string.Empty;
				// The pattern must match somewhere after the start of the stack trace (Index > 0).
				// Then everything from six characters past the first occurrence of a fixed marker
				// is kept as the position text. If the marker is absent, IndexOf gives -1 and the
				// text is taken from character 5.
				if (Regex.IsMatch(loException.StackTrace, Conversions.ToString(883)))
				{
					if (Regex.Match(loException.StackTrace, Conversions.ToString(883)).Index > 0)
					{
						lcStackTraceError = Conversions.ToString(Convert.ToString(loException.StackTrace.Substring(loException.StackTrace.IndexOf(Conversions.ToString(25274), 0) + 6)));
					}
				}

				loVelmera.gcErrormessage = Conversions.ToString(894) + loException.Message + Environment.NewLine + Conversions.ToString(941) + System.Reflection.MethodBase.GetCurrentMethod().Name + Conversions.ToString(960) + lcStackTraceError;
				// The log entry gets a fixed caller text, the stack trace, the built message, the
				// firm number, a fixed text and the SQL. The SQL is empty if the failure came
				// before a query was chosen.
				loVelmera.WriteToErrorLog(Conversions.ToString(342034), loException.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, Conversions.ToString(9230), lcSqlConnectionString);
				if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
				{
					loVelmera.gcConn.Close();
				}
				return null;
			}

		}

		/// <summary>
		/// Runs one fixed query filtered by gcFirmnumber. Unlike getFamilymaster, it leaves gcConn
		/// open after a successful fill and closes it only on a failed bitness check or in the
		/// catch.
		/// </summary>
		public DataTable getExchangebooktype(int tnDatasessionid, string tcDbfalias, Velmera.ldclasslibrary loVelmera)
		{
			string lcSql = null;
			DataTable loTable;

			int lnError = 0;

			try
			{

				if (loVelmera.gcConn.State != System.Data.ConnectionState.Open)
				{
					loVelmera.gcErrormessage = Conversions.ToString(1);
					return null;
				}
				// This is the same refusal as in the other methods, written as nested checks.
				if (Environment.Is64BitOperatingSystem)
				{
					if (!Environment.Is64BitProcess)
					{
						loVelmera.gcErrormessage = Conversions.ToString(205);
						if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
						{
							loVelmera.gcConn.Close();
						}
						return null;
					}
				}
				loTable = new DataTable();

				lcSql = Conversions.ToString(9230);
				lcSql = lcSql + Conversions.ToString(342065);
				lcSql = lcSql + Conversions.ToString(342170);
				lcSql = lcSql + Conversions.ToString(342271);
				lcSql = lcSql + Conversions.ToString(342314) + loVelmera.gcFirmnumber + Conversions.ToString(1074);
				loVelmera.moDataadapter = new Oracle.ManagedDataAccess.Client.OracleDataAdapter(lcSql, loVelmera.gcConn);
				// lnError receives the number of rows Fill added, while the message below uses
				// loTable.Rows.Count.
				lnError = loVelmera.moDataadapter.Fill(loTable);
				loVelmera.gcErrormessage = Conversions.ToString(876) + loTable.Rows.Count.ToString();
				return loTable;
			}
			catch (Exception loException)
			{
				int lnStackTraceError;
				//Check for the line no and SQl Df Filename in the stack STrace
				lnStackTraceError = 0;
				if (Regex.IsMatch(loException.StackTrace, Conversions.ToString(883)))
				{
					if (Regex.Match(loException.StackTrace, Conversions.ToString(883)).Index > 0)
					{
						// Unlike getFamilymaster, only the leading digits after the marker are
						// parsed. A trace with no digits there leaves lnStackTraceError at 0, so
						// the message ends in 0 rather than failing.
						int.TryParse(Regex.Match(loException.StackTrace.Substring(loException.StackTrace.IndexOf(Conversions.ToString(25274), 0) + 6), @"^\s*\d+").Value, out lnStackTraceError);
					}
				}

				loVelmera.gcErrormessage = Conversions.ToString(894) + loException.Message + Environment.NewLine + Conversions.ToString(941) + System.Reflection.MethodBase.GetCurrentMethod().Name + Conversions.ToString(25287) + lnStackTraceError;
				if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
				{
					loVelmera.gcConn.Close();
				}
				// Here the log gets the current method's name, plus the user id joined directly to
				// the login IP address with no separator.
				loVelmera.WriteToErrorLog(System.Reflection.MethodInfo.GetCurrentMethod().Name, loException.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, loVelmera.gcUserid + loVelmera.gcLoginipaddress, lcSql);
				return null;

			}
		}


		/// <summary>
		/// Checks bitness before connection state, so a 32-bit process is refused even when the
		/// connection is closed. tcMainstring and tcSubstring are spliced into the query text as
		/// they are, so they must already be valid SQL fragments.
		/// </summary>
		public DataTable getBankmaster(int tnAngleselection, int tnDatasessionid, string tcDbfalias, string tcMainstring, string tcSubstring, int tnOrder, Velmera.ldclasslibrary Velmera)
		{
			string lcsql = string.Empty;
			DataTable loTable;
			try
			{
				if (Environment.Is64BitOperatingSystem)
				{
					if (!Environment.Is64BitProcess)
					{
						Velmera.gcErrormessage = Conversions.ToString(205);
						if (Velmera.gcConn.State == System.Data.ConnectionState.Open)
						{
							Velmera.gcConn.Close();
						}
						return null;
					}
				}
				if (Velmera.gcConn.State != System.Data.ConnectionState.Open)
				{
					Velmera.gcErrormessage = Conversions.ToString(1);
					return null;
				}



				loTable = new DataTable();
				// A selection of 1 or -1 builds the shorter query; every other value, including 0,
				// builds the longer one with extra pieces.
				if (Math.Abs(tnAngleselection) == 1)
				{
					lcsql += Conversions.ToString(342377);
					lcsql += Conversions.ToString(342446);
					lcsql += Conversions.ToString(342527);
					lcsql += Conversions.ToString(342628);
					lcsql += Conversions.ToString(342745);
					lcsql = lcsql + Conversions.ToString(342776) + Velmera.gcFirmnumber + Conversions.ToString(1074);
					// tcMainstring and tcSubstring are joined with nothing between them and
					// wrapped on both sides in the same fixed text. The else branch puts a
					// different fixed text before them and nothing after.
					lcsql = string.Concat(new string[] { lcsql, Conversions.ToString(9230), tcMainstring, tcSubstring, Conversions.ToString(9230) });
					lcsql += Conversions.ToString(801);
					lcsql += Conversions.ToString(342833);
				}
				else
				{
					lcsql += Conversions.ToString(342377);
					lcsql += Conversions.ToString(342446);
					lcsql += Conversions.ToString(342874);
					lcsql += Conversions.ToString(342973);
					lcsql += Conversions.ToString(343072);
					lcsql += Conversions.ToString(343171);
					lcsql += Conversions.ToString(343254);
					lcsql += Conversions.ToString(342527);
					lcsql += Conversions.ToString(343319);
					lcsql += Conversions.ToString(343438);
					lcsql += Conversions.ToString(342745);
					lcsql = lcsql + Conversions.ToString(342776) + Velmera.gcFirmnumber + Conversions.ToString(1074);
					lcsql = lcsql + Conversions.ToString(45636) + tcMainstring + tcSubstring;
					lcsql += Conversions.ToString(801);
					lcsql += Conversions.ToString(342833);
				}

				Velmera.moDataadapter = new Oracle.ManagedDataAccess.Client.OracleDataAdapter(lcsql, Velmera.gcConn);
				System.Int32 lnError = Velmera.moDataadapter.Fill(loTable);



				// An empty result is treated as failure: it returns null with its own fixed
				// message and leaves gcConn open. A null return alone therefore does not tell "no
				// rows" apart from an error; gcErrormessage does.
				if (loTable.Rows.Count == 0)
				{
					Velmera.gcErrormessage = Conversions.ToString(122279);
					return null;
				}

				Velmera.gcErrormessage = Conversions.ToString(876) + loTable.Rows.Count.ToString();
				return loTable;
			}
			catch (Exception loException)
			{
				int lnStackTraceError;
				//Check for the line no and SQl Df Filename in the stack STrace
				lnStackTraceError = 0;
				if (Regex.IsMatch(loException.StackTrace, Conversions.ToString(883)))
				{
					// Conversion.Val turns the match index into a double; the comparison works the
					// same as Index > 0 in the other methods.
					if (Conversion.Val(Regex.Match(loException.StackTrace, Conversions.ToString(883)).Index) > 0)
					{
						int.TryParse(Regex.Match(loException.StackTrace.Substring(loException.StackTrace.IndexOf(Conversions.ToString(25274), 0) + 6), @"^\s*\d+").Value, out lnStackTraceError);
					}
				}

				Velmera.gcErrormessage = Conversions.ToString(894) + loException.Message + Environment.NewLine + Conversions.ToString(941) + System.Reflection.MethodBase.GetCurrentMethod().Name + Conversions.ToString(25287) + lnStackTraceError;
				if (Velmera.gcConn.State == System.Data.ConnectionState.Open)
				{
					Velmera.gcConn.Close();
				}
				Velmera.WriteToErrorLog(Conversions.ToString(343483), loException.StackTrace, Velmera.gcErrormessage, Velmera.gcFirmnumber, Velmera.gcUserid + Velmera.gcLoginipaddress, lcsql);
				return null;
			}
		}


		/// <summary>
		/// The bitness and connection checks sit outside the try, and the bitness refusal here does
		/// not close gcConn. When tnAngleselection is 1, tcSubstring follows tcMainstring after a
		/// fixed separator.
		/// </summary>
		public DataTable getChqbook(int tnAngleselection, int tnDatasessionid, string tcDbfalias, string tcMainstring, string tcSubstring, Velmera.ldclasslibrary loVelmera)
		{
			if (Environment.Is64BitOperatingSystem)
			{
				if (!Environment.Is64BitProcess)
				{
					loVelmera.gcErrormessage = Conversions.ToString(205);
					return null;
				}
			}
			if (loVelmera.gcConn.State != System.Data.ConnectionState.Open)
			{
				loVelmera.gcErrormessage = Conversions.ToString(1);
				return null;
			}

			string lcSql = string.Empty;
			DataTable loTable;
			try
			{

				loTable = new DataTable();
				if (tnAngleselection == 1)
				{
					lcSql = Conversions.ToString(343510);
					lcSql += Conversions.ToString(343595);
					lcSql += Conversions.ToString(343686);
					lcSql += Conversions.ToString(343789);
					lcSql += Conversions.ToString(343882);
					lcSql = lcSql + Conversions.ToString(343937) + loVelmera.gcFirmnumber + Conversions.ToString(1074);
					lcSql = lcSql + tcMainstring + Conversions.ToString(9230) + tcSubstring;
				}

				loVelmera.moDataadapter = new Oracle.ManagedDataAccess.Client.OracleDataAdapter(lcSql, loVelmera.gcConn);
				System.Int32 lnError = loVelmera.moDataadapter.Fill(loTable);

				// No rows closes gcConn and returns null with a dedicated message, whereas finding
				// rows leaves the connection open.
				if (loTable.Rows.Count == 0)
				{
					loVelmera.gcErrormessage = Conversions.ToString(344008);
					if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
					{
						loVelmera.gcConn.Close();
					}
					return null;
				}

				loVelmera.gcErrormessage = Conversions.ToString(876) + loTable.Rows.Count.ToString();

				return loTable;


			}
			catch (Exception loException)
			{
				int lnStackTraceError;
				//Check for the line no and SQl Df Filename in the stack STrace
				lnStackTraceError = 0;
				if (Regex.IsMatch(loException.StackTrace, Conversions.ToString(883)))
				{
					if (Conversion.Val(Regex.Match(loException.StackTrace, Conversions.ToString(883)).Index) > 0)
					{
						int.TryParse(Regex.Match(loException.StackTrace.Substring(loException.StackTrace.IndexOf(Conversions.ToString(25274), 0) + 6), @"^\s*\d+").Value, out lnStackTraceError);
					}
				}

				loVelmera.gcErrormessage = Conversions.ToString(894) + loException.Message + Environment.NewLine + Conversions.ToString(941) + System.Reflection.MethodBase.GetCurrentMethod().Name + Conversions.ToString(25287) + lnStackTraceError;

				if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
				{
					loVelmera.gcConn.Close();
				}
				// The logged SQL is lcSql as built, so a failure inside Fill records the exact
				// query text that was run.
				loVelmera.WriteToErrorLog(Conversions.ToString(344085), loException.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, loVelmera.gcUserid + loVelmera.gcLoginipaddress, lcSql);
				return null;
			}
		}


	}
}

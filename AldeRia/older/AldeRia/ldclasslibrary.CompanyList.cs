/*
 * Builds a company-list query from resource text pieces and runs it through Oracle to return the
 * rows as a DataTable. The absolute value of tnAngleselection picks one of fourteen query layouts.
 * Each layout inserts the firm number from the shared loVelmera object, and most also append the
 * caller's main and sub strings. Results, messages and the data adapter all go back through
 * loVelmera. On failure the connection is closed, the error is logged and null is returned.
 */
using System;
using System.Data;
using Oracle.ManagedDataAccess.Client;
using Microsoft.VisualBasic;

namespace AldeRia

{
	public class ldclasslibrary
	{

		/// <summary>
		/// Returns the filled table on success and null on any failure; in both cases
		/// loVelmera.gcErrormessage holds the outcome text for the caller to read.
		/// </summary>
		public DataTable getcompanylisttable(int tnAngleselection, int tnDatasessionid, string tcDbfalias, string tcOrdercriteria, string tcMainstring, string tcSubstring, Velmera.ldclasslibrary loVelmera)
		{
			string lcSqlstring = string.Empty;
			DataTable loDt = default(DataTable);
			
			System.Text.RegularExpressions.MatchCollection mcCol = null;
			
			int lnLineNumber = default(int);
			
			try {
				
				// The connection must already be open before the call; this method never opens it
				// and returns null straight away if it is not open.
				if (loVelmera.gcConn .State != ConnectionState.Open) {
					
					loVelmera.gcErrormessage = Strings.GetResourceString(1);
					return null;
				}
				
				// A 32-bit process on a 64-bit OS is refused: the message is set and an open
				// connection is closed before returning null, so the caller must reopen it
				// afterwards.
				if ((Environment.Is64BitOperatingSystem && !Environment.Is64BitProcess)) {
					loVelmera.gcErrormessage = Strings.GetResourceString(205);
					if (loVelmera.gcConn.State == ConnectionState.Open) {
						loVelmera.gcConn.Close();
					}
					return null;
				}
				
				lcSqlstring = string.Empty;
				loDt = new DataTable();
	
				// The sign is dropped, so -3 and 3 both take the case 3 branch; any value not
				// listed below, such as 0 or 14, leaves lcSqlstring empty.
				switch (Math.Abs(tnAngleselection)) {
					
					// Selections 1 and 2 build identical text: the shared leading piece, two body
					// pieces, then the firm number between two more pieces, then tcMainstring and
					// tcSubstring appended as given.
					case 1:
					case 2:
						lcSqlstring = Strings.GetResourceString(226082);
						lcSqlstring += Strings.GetResourceString(226216);
						lcSqlstring += Strings.GetResourceString(226390);
						lcSqlstring = lcSqlstring + Strings.GetResourceString(226596) + loVelmera.gcFirmnumber + Strings.GetResourceString(226691);
						lcSqlstring = lcSqlstring + tcMainstring + tcSubstring;
						break;
					
					// Selections 3 and 9 share one layout, with the firm number wrapped by a
					// different pair of pieces than cases 1 and 2.
					case 3:
					case 9:
						lcSqlstring = Strings.GetResourceString(226082);
						lcSqlstring += Strings.GetResourceString(226756);
						lcSqlstring = lcSqlstring + Strings.GetResourceString(226928) + loVelmera.gcFirmnumber + Strings.GetResourceString(226981);
						lcSqlstring = lcSqlstring + tcMainstring + tcSubstring;
						break;
					
					case 4:
						lcSqlstring = Strings.GetResourceString(226082);
						lcSqlstring += Strings.GetResourceString(227048);
						lcSqlstring = lcSqlstring + Strings.GetResourceString(226596) + loVelmera.gcFirmnumber + Strings.GetResourceString(1074);
						lcSqlstring = lcSqlstring + tcMainstring + tcSubstring;
						break;
					
					case 5:
						lcSqlstring = Strings.GetResourceString(226082);
						lcSqlstring += Strings.GetResourceString(227202);
						lcSqlstring += Strings.GetResourceString(227398);
						lcSqlstring = lcSqlstring + Strings.GetResourceString(226928) + loVelmera.gcFirmnumber + Strings.GetResourceString(226981);
						lcSqlstring = lcSqlstring + tcMainstring + tcSubstring;
						break;
					
					case 6:
						lcSqlstring = Strings.GetResourceString(226082);
						lcSqlstring += Strings.GetResourceString(227622);
						lcSqlstring = lcSqlstring + Strings.GetResourceString(227733) + loVelmera.gcFirmnumber + Strings.GetResourceString(1074);
						lcSqlstring = lcSqlstring + tcMainstring + tcSubstring;
						break;
					
					case 7:
						lcSqlstring = Strings.GetResourceString(226082);
						lcSqlstring += Strings.GetResourceString(227790);
						lcSqlstring += Strings.GetResourceString(227990);
						lcSqlstring += Strings.GetResourceString(228140);
						lcSqlstring += Strings.GetResourceString(228330);
						lcSqlstring += Strings.GetResourceString(228530);
						lcSqlstring = lcSqlstring + Strings.GetResourceString(228730) + loVelmera.gcFirmnumber + Strings.GetResourceString(226981);
						lcSqlstring = lcSqlstring + tcMainstring + tcSubstring;
						break;
					
					case 8:
						lcSqlstring = Strings.GetResourceString(226082);
						lcSqlstring += Strings.GetResourceString(228771);
						lcSqlstring += Strings.GetResourceString(229025);
						lcSqlstring += Strings.GetResourceString(228330);
						lcSqlstring += Strings.GetResourceString(229267);
						lcSqlstring += Strings.GetResourceString(229509);
						lcSqlstring += Strings.GetResourceString(229743);
						lcSqlstring += Strings.GetResourceString(229981);
						lcSqlstring = lcSqlstring + Strings.GetResourceString(226596) + loVelmera.gcFirmnumber + Strings.GetResourceString(1074);
						lcSqlstring = lcSqlstring + tcMainstring + tcSubstring;
						break;
					
					// Selections 98 and 99 start from their own leading piece, insert the firm
					// number twice, and put the same resource piece in front of tcMainstring and
					// again in front of tcSubstring.
					case 98:
						lcSqlstring = Strings.GetResourceString(233600);
						lcSqlstring += Strings.GetResourceString(233659);
						lcSqlstring += Strings.GetResourceString(233732);
						lcSqlstring += Strings.GetResourceString(233805);
						lcSqlstring += Strings.GetResourceString(233872);
						lcSqlstring += Strings.GetResourceString(233917);
						lcSqlstring += Strings.GetResourceString(234014);
						lcSqlstring += Strings.GetResourceString(234109);
						lcSqlstring = lcSqlstring + Strings.GetResourceString(234178) + loVelmera.gcFirmnumber + Strings.GetResourceString(1074);
						lcSqlstring += Strings.GetResourceString(147523);
						lcSqlstring += Strings.GetResourceString(234267);
						lcSqlstring += Strings.GetResourceString(234354);
						lcSqlstring = lcSqlstring + Strings.GetResourceString(234443) + loVelmera.gcFirmnumber + Strings.GetResourceString(1074);
						lcSqlstring += Strings.GetResourceString(234500);
						lcSqlstring = lcSqlstring + Strings.GetResourceString(9230) + tcMainstring + Strings.GetResourceString(9230) + tcSubstring;
						break;
					
					case 99:
						lcSqlstring = Strings.GetResourceString(233600);
						lcSqlstring += Strings.GetResourceString(233659);
						lcSqlstring += Strings.GetResourceString(233732);
						lcSqlstring += Strings.GetResourceString(234571);
						lcSqlstring += Strings.GetResourceString(233872);
						lcSqlstring += Strings.GetResourceString(234646);
						lcSqlstring += Strings.GetResourceString(234747);
						lcSqlstring += Strings.GetResourceString(234856);
						lcSqlstring = lcSqlstring + Strings.GetResourceString(234905) + loVelmera.gcFirmnumber + Strings.GetResourceString(1074);
						lcSqlstring += Strings.GetResourceString(234984);
						lcSqlstring += Strings.GetResourceString(235071);
						lcSqlstring += Strings.GetResourceString(147523);
						lcSqlstring += Strings.GetResourceString(235162);
						lcSqlstring += Strings.GetResourceString(235239);
						lcSqlstring = lcSqlstring + Strings.GetResourceString(234443) + loVelmera.gcFirmnumber + Strings.GetResourceString(1074);
						lcSqlstring += Strings.GetResourceString(235328);
						lcSqlstring = lcSqlstring + Strings.GetResourceString(9230) + tcMainstring + Strings.GetResourceString(9230) + tcSubstring;
						break;
						
					// Selection 10 is the only layout that ignores tcMainstring and tcSubstring,
					// so filter text passed with it has no effect.
					case 10:
						lcSqlstring = Strings.GetResourceString(226082);
						lcSqlstring += Strings.GetResourceString(226216);
						lcSqlstring += Strings.GetResourceString(230189);
						lcSqlstring = lcSqlstring + Strings.GetResourceString(226596) + loVelmera.gcFirmnumber + Strings.GetResourceString(226691);
						break;
						
					case 11:
						lcSqlstring = Strings.GetResourceString(226082);
						lcSqlstring += Strings.GetResourceString(226216);
						lcSqlstring += Strings.GetResourceString(230431);
						lcSqlstring = lcSqlstring + Strings.GetResourceString(226596) + loVelmera.gcFirmnumber + Strings.GetResourceString(226691);
						lcSqlstring = lcSqlstring + tcMainstring + tcSubstring;
						break;
						
					case 12:
						lcSqlstring = Strings.GetResourceString(226082);
						lcSqlstring += Strings.GetResourceString(226216);
						lcSqlstring += Strings.GetResourceString(230565);
						lcSqlstring = lcSqlstring + Strings.GetResourceString(226596) + loVelmera.gcFirmnumber + Strings.GetResourceString(226691);
						lcSqlstring = lcSqlstring + tcMainstring + tcSubstring;
						break;
						
					// Selection 13 has its own leading piece and the longest body; it only shares
					// piece 228330 with cases 7 and 8.
					case 13:
						lcSqlstring = Strings.GetResourceString(230662);
						lcSqlstring += Strings.GetResourceString(230838);
						lcSqlstring += Strings.GetResourceString(231090);
						lcSqlstring += Strings.GetResourceString(231310);
						lcSqlstring += Strings.GetResourceString(231510);
						lcSqlstring += Strings.GetResourceString(231708);
						lcSqlstring += Strings.GetResourceString(231902);
						lcSqlstring += Strings.GetResourceString(232050);
						lcSqlstring += Strings.GetResourceString(232240);
						lcSqlstring += Strings.GetResourceString(232424);
						lcSqlstring += Strings.GetResourceString(228330);
						lcSqlstring += Strings.GetResourceString(232638);
						lcSqlstring += Strings.GetResourceString(232822);
						lcSqlstring += Strings.GetResourceString(233052);
						lcSqlstring += Strings.GetResourceString(233266);
						lcSqlstring += Strings.GetResourceString(233414);
						lcSqlstring = lcSqlstring + Strings.GetResourceString(226928) + loVelmera.gcFirmnumber + Strings.GetResourceString(1074);
						lcSqlstring = lcSqlstring + tcMainstring + tcSubstring;
						break;
				}
				
				// The adapter is stored on loVelmera and replaces any adapter left there by an
				// earlier call, so other code reading moDataadapter sees this query.
				loVelmera.moDataadapter = new OracleDataAdapter(lcSqlstring, loVelmera.gcConn);
				// Fill adds the result rows to the new, empty loDt; its count is also what
				// Rows.Count reports below.
				int lnri = loVelmera.moDataadapter.Fill(loDt);
				
				// The success message ends with the row count, for example a fill of 25 rows
				// appends 25.
				loVelmera.gcErrormessage = Strings.GetResourceString(876) + loDt.Rows.Count;
				return loDt;

			} catch (Exception ex) {
				
				// The line number starts at 0 and stays 0 unless the stack trace has a match for
				// the pattern piece at a position past the start.
				lnLineNumber = 0;
				mcCol = System.Text.RegularExpressions.Regex.Matches(ex.StackTrace, Strings.GetResourceString(883));
				if (mcCol.Count > 0) {
					if (Conversion.Val(mcCol[0].Index) > 0) {
						// When that match is found, the text 6 characters past the marker piece is
						// read and its leading digits become the line number. For example, text
						// beginning " 48 in" gives 48, and a failed parse leaves 0.
						int.TryParse(System.Text.RegularExpressions.Regex.Match(ex.StackTrace.Substring(ex.StackTrace.IndexOf(Strings.GetResourceString(25274), 0)+6), @"^\s*\d+").Value, out lnLineNumber);
					}
				}
				
				// The message joins a resource prefix, the exception text, a newline, this
				// method's name and the recovered line number.
				loVelmera.gcErrormessage = Strings.GetResourceString(894) + ex.Message + Environment.NewLine + Strings.GetResourceString(941) + System.Reflection.MethodBase.GetCurrentMethod().Name + Strings.GetResourceString(25287) + lnLineNumber;
				// Closing here means a failed query always leaves the connection closed, so the
				// caller has to reopen it before the next call.
				if (loVelmera.gcConn.State == ConnectionState.Open) {
					loVelmera.gcConn.Close();
				}
				
				
				// The log gets the method name, stack trace, message, firm number, the user id
				// concatenated with the login IP address, and the SQL text built so far, which is
				// empty if the failure came before the switch.
				loVelmera.WriteToErrorLog(System.Reflection.MethodBase.GetCurrentMethod().Name, ex.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, loVelmera.gcUserid + loVelmera.gcLoginipaddress, lcSqlstring);

				// Null is the only failure signal to the caller; the detail is in gcErrormessage
				// and the log.
				return null;
			}
			
		}
		
	}
	
}

/*
 * Assembles one of two query texts from resource string pieces and the library object's firm
 * number, runs it through an Oracle data adapter on that object's connection, and returns the
 * filled DataTable. The connection in gcConn is shared state: it must already be open on entry,
 * and every path past that first check closes it, whether the call succeeds, refuses a 32-bit
 * process or catches an exception. Outcomes are reported through gcErrormessage rather than
 * thrown, and a null return is the only failure signal. The adapter built here is left in
 * moDataadapter.
 */
namespace Sydalia
{
    public partial class utinew
    {
        /// <summary>
        /// A tnAngleselection of exactly 1 picks the first query; any other value, including 0 or a
        /// negative number, picks the second.
        /// </summary>
        public System.Data.DataTable getScbdomiciledetails(int tnAngleselection, Velmera.ldclasslibrary loldclasslibrary)
        {
            // Declared outside the try and set to empty so the catch block can always pass it to
            // the error log; a failure before assembly logs an empty query.
            string gcSqlQryToRun = string.Empty;
            System.Data.DataTable odttable;
            string strSN;
            try {
                // A connection that is not open is left untouched and null is returned, so the
                // caller must open gcConn before calling.
                if (loldclasslibrary.gcConn.State != System.Data.ConnectionState.Open) {
                    loldclasslibrary.gcErrormessage = Resources.StringTable.GetString(1);
                    return null;
                }
                // ' Check if the Operating System is 64 bit
                if (System.Environment.Is64BitOperatingSystem) {
                    // ' Application is running in 32 bit mode
                    if (!System.Environment.Is64BitProcess) {
                        // Only a 32-bit process on a 64-bit OS is refused here; on a 32-bit OS
                        // this whole check is skipped and a 64-bit process passes.
                        loldclasslibrary.gcErrormessage = Resources.StringTable.GetString(205);
                        if ((loldclasslibrary.gcConn.State == System.Data.ConnectionState.Open)) {
                            loldclasslibrary.gcConn.Close();
                        }
                        return null;
                    }
                }
                // Created before the branch so the fill below always has a fresh, empty table to
                // add rows to.
                odttable = new System.Data.DataTable();
                if (tnAngleselection == 1) {
                    gcSqlQryToRun = Resources.StringTable.GetString(1047966);
                    gcSqlQryToRun = (gcSqlQryToRun + Resources.StringTable.GetString(1048063));
                    gcSqlQryToRun = (gcSqlQryToRun + Resources.StringTable.GetString(1048158));
                    gcSqlQryToRun = (gcSqlQryToRun + Resources.StringTable.GetString(1048257));
                    gcSqlQryToRun = (gcSqlQryToRun + Resources.StringTable.GetString(1048356));
                    gcSqlQryToRun = (gcSqlQryToRun + Resources.StringTable.GetString(1048455));
                    gcSqlQryToRun = (gcSqlQryToRun + Resources.StringTable.GetString(1048538));
                    gcSqlQryToRun = (gcSqlQryToRun + Resources.StringTable.GetString(1048633));
                    gcSqlQryToRun = (gcSqlQryToRun + Resources.StringTable.GetString(1048720));
                    gcSqlQryToRun = (gcSqlQryToRun + Resources.StringTable.GetString(1048827));
                    gcSqlQryToRun = (gcSqlQryToRun + Resources.StringTable.GetString(1048934));
                    gcSqlQryToRun = (gcSqlQryToRun + Resources.StringTable.GetString(1049041));
                    gcSqlQryToRun = (gcSqlQryToRun + Resources.StringTable.GetString(1049120));
                    gcSqlQryToRun = (gcSqlQryToRun + Resources.StringTable.GetString(1049211));
                    gcSqlQryToRun = (gcSqlQryToRun + Resources.StringTable.GetString(1049347));
                    gcSqlQryToRun = (gcSqlQryToRun + Resources.StringTable.GetString(1049483));
                    gcSqlQryToRun = (gcSqlQryToRun + Resources.StringTable.GetString(1049590));
                    gcSqlQryToRun = (gcSqlQryToRun + Resources.StringTable.GetString(1049689));
                    gcSqlQryToRun = (gcSqlQryToRun + Resources.StringTable.GetString(1049800));
                    gcSqlQryToRun = (gcSqlQryToRun + Resources.StringTable.GetString(1049915));
                    gcSqlQryToRun = (gcSqlQryToRun + Resources.StringTable.GetString(1050030));
                    gcSqlQryToRun = (gcSqlQryToRun + Resources.StringTable.GetString(1050145));
                    gcSqlQryToRun = (gcSqlQryToRun + Resources.StringTable.GetString(1050260));
                    gcSqlQryToRun = (gcSqlQryToRun + Resources.StringTable.GetString(1050383));
                    gcSqlQryToRun = (gcSqlQryToRun + Resources.StringTable.GetString(1050510));
                    gcSqlQryToRun = (gcSqlQryToRun + Resources.StringTable.GetString(1050629));
                    gcSqlQryToRun = (gcSqlQryToRun + Resources.StringTable.GetString(1050748));
                    gcSqlQryToRun = (gcSqlQryToRun + Resources.StringTable.GetString(1050863));
                    gcSqlQryToRun = (gcSqlQryToRun + Resources.StringTable.GetString(1050978));
                    gcSqlQryToRun = (gcSqlQryToRun + Resources.StringTable.GetString(1051097));
                    gcSqlQryToRun = (gcSqlQryToRun + Resources.StringTable.GetString(1051214));
                    gcSqlQryToRun = (gcSqlQryToRun + Resources.StringTable.GetString(1051301));
                    // The firm number is appended as text between resource pieces; the piece that
                    // follows it is the same resource in both branches.
                    gcSqlQryToRun = (gcSqlQryToRun + loldclasslibrary.gcFirmnumber);
                    gcSqlQryToRun = (gcSqlQryToRun + Resources.StringTable.GetString(481));
                    // Unlike the other branch, this query continues with two more resource pieces
                    // after the shared one.
                    gcSqlQryToRun = (gcSqlQryToRun + Resources.StringTable.GetString(35509));
                    gcSqlQryToRun = (gcSqlQryToRun + Resources.StringTable.GetString(1053561));
                } else {
                    gcSqlQryToRun = Resources.StringTable.GetString(1051392);
                    gcSqlQryToRun = (gcSqlQryToRun + Resources.StringTable.GetString(1051499));
                    gcSqlQryToRun = (gcSqlQryToRun + Resources.StringTable.GetString(1051649));
                    gcSqlQryToRun = (gcSqlQryToRun + Resources.StringTable.GetString(1051807));
                    gcSqlQryToRun = (gcSqlQryToRun + Resources.StringTable.GetString(1051900));
                    gcSqlQryToRun = (gcSqlQryToRun + Resources.StringTable.GetString(1052038));
                    gcSqlQryToRun = (gcSqlQryToRun + Resources.StringTable.GetString(1052168));
                    gcSqlQryToRun = (gcSqlQryToRun + Resources.StringTable.GetString(1052289));
                    gcSqlQryToRun = (gcSqlQryToRun + Resources.StringTable.GetString(1052406));
                    gcSqlQryToRun = (gcSqlQryToRun + Resources.StringTable.GetString(1052531));
                    gcSqlQryToRun = (gcSqlQryToRun + Resources.StringTable.GetString(1052648));
                    gcSqlQryToRun = (gcSqlQryToRun + Resources.StringTable.GetString(1052757));
                    gcSqlQryToRun = (gcSqlQryToRun + Resources.StringTable.GetString(1052862));
                    gcSqlQryToRun = (gcSqlQryToRun + Resources.StringTable.GetString(1053000));
                    gcSqlQryToRun = (gcSqlQryToRun + Resources.StringTable.GetString(1053130));
                    gcSqlQryToRun = (gcSqlQryToRun + Resources.StringTable.GetString(1053251));
                    gcSqlQryToRun = (gcSqlQryToRun + Resources.StringTable.GetString(1053366));
                    gcSqlQryToRun = (gcSqlQryToRun + Resources.StringTable.GetString(1053628));
                    // The second query places the firm number last, followed only by the shared
                    // closing piece.
                    gcSqlQryToRun = (gcSqlQryToRun + loldclasslibrary.gcFirmnumber);
                    gcSqlQryToRun = (gcSqlQryToRun + Resources.StringTable.GetString(481));
                }
                // The adapter is stored on the library object, so it outlives this call, and it
                // runs on the same connection checked above.
                loldclasslibrary.moDataadapter = new Oracle.ManagedDataAccess.Client.OracleDataAdapter(gcSqlQryToRun, loldclasslibrary.gcConn);
                // nFilled is not read again; the count reported below is taken from the table's
                // Rows collection.
                int nFilled = loldclasslibrary.moDataadapter.Fill(odttable);
                // Closing right after the fill means a successful call also leaves the connection
                // closed, so the next call must reopen it.
                if ((loldclasslibrary.gcConn.State == System.Data.ConnectionState.Open)) {
                    loldclasslibrary.gcConn.Close();
                }
                // On success the message field holds a status prefix plus the row count, for
                // example the prefix followed by "12" for twelve rows, so a non-empty message
                // alone does not mean failure.
                loldclasslibrary.gcErrormessage = (Resources.StringTable.GetString(21730) + odttable.Rows.Count.ToString());
                return odttable;
            } catch (System.Exception ex) {
                strSN = string.Empty;
                // A suffix is cut from the stack trace only when the pattern matches at a position
                // after index 0; it starts six characters past the first occurrence of a second
                // marker, or at index 5 if that marker is absent, since IndexOf then returns -1.
                if (System.Text.RegularExpressions.Regex.IsMatch(ex.StackTrace, Resources.StringTable.GetString(21737))) {
                    if ((System.Text.RegularExpressions.Regex.Match(ex.StackTrace, Resources.StringTable.GetString(21737)).Index > 0)) {
                        strSN = System.Convert.ToString(ex.StackTrace.Substring((ex.StackTrace.IndexOf(Resources.StringTable.GetString(21748), 0) + 6)));
                    }
                }
                // The message joins a prefix and the exception text, a line break, then a second
                // prefix and this method's name obtained through reflection.
                loldclasslibrary.gcErrormessage = ((Resources.StringTable.GetString(21761) + ex.Message) 
                            + (System.Environment.NewLine + (Resources.StringTable.GetString(21808) + System.Reflection.MethodBase.GetCurrentMethod().Name)));
                // strSN stays empty when no suffix was extracted, so only the separator piece is
                // appended.
                loldclasslibrary.gcErrormessage = (loldclasslibrary.gcErrormessage + Resources.StringTable.GetString(39891) + strSN);
                // The failing query text goes to the log alongside the stack trace and the
                // composed message, so the exact statement can be seen.
                loldclasslibrary.WriteToErrorLog(Resources.StringTable.GetString(1053719), ex.StackTrace, loldclasslibrary.gcErrormessage, string.Empty, Resources.StringTable.GetString(522), gcSqlQryToRun);
                if ((loldclasslibrary.gcConn.State == System.Data.ConnectionState.Open)) {
                    loldclasslibrary.gcConn.Close();
                }
                // Any exception ends in null; the detail is in gcErrormessage and the log.
                return null;
            }
        }
    }
}

/*
 * Reads a register table for a date range through the Oracle connection held on a
 * Velmera.ldclasslibrary object, which carries all the state in both directions. The connection,
 * branch id and code, filter flags, branch arrays and firm number go in. The status or error text
 * in gcErrormessage, the data adapter and the closed connection come back out. The query is plain
 * SQL text built from StringTable fragments, with the filters, firm number and both dates spliced
 * in as literals after their single quotes are doubled. Callers must open gcConn first and should
 * read gcErrormessage whatever the return value.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Text;
using System.Security.Permissions;
using System.Text.RegularExpressions;
using System.Net.Mail;
using System.Diagnostics;
using Microsoft.VisualBasic;
using Oracle.ManagedDataAccess.Client;
using Resources;

namespace Sydalia
{
    public partial class utinew
    {
        /// <summary>
        /// Builds the register query from the settings on loVelmera and fills a table from its
        /// connection. It returns null when the connection is not open, when a 32-bit process runs
        /// on a 64-bit OS, when no rows match, or on any exception. gcErrormessage is set on every
        /// path, and every path except the first closes the connection.
        /// </summary>
        public System.Data.DataTable getHrrtRegister(Velmera.ldclasslibrary loVelmera, System.DateTime tdStartdate, System.DateTime tdEnddate)
        {
            // Declared outside the try so the catch block can pass the SQL built so far to the
            // error log; it is still empty if the failure comes before assembly starts.
            string lcSql = String.Empty;
            DataTable dt = new DataTable();
            try
            {
                if (loVelmera.gcConn.State != System.Data.ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = StringTable.GetString(1);
                    return null;
                }

                // On a 32-bit OS this check is skipped entirely; only the mixed case of a 32-bit
                // process on a 64-bit OS is refused, and the connection is closed before
                // returning.
                if (Environment.Is64BitOperatingSystem == true)
                {
                    if (Environment.Is64BitProcess == false)
                    {
                        loVelmera.gcErrormessage = StringTable.GetString(205);
                        if (loVelmera.gcConn.State == System.Data.ConnectionState.Open) loVelmera.gcConn.Close();
                        return null;
                    }
                }

                // Both filters start empty and are spliced into the query as empty strings unless
                // gcBranchid starts with fragment 92549 and differs from fragment 92552.
                string lcSubFilterBranch = string.Empty;
                string lcSubFilter = string.Empty;
                // An empty gcBranchid makes Substring throw, which lands in the catch block and
                // returns null.
                if (loVelmera.gcBranchid.Substring(0, 1) == StringTable.GetString(92549))
                {
                    if (loVelmera.gcBranchid != StringTable.GetString(92552))
                    {
                        if (loVelmera.gnSubho == 1)
                        {
                            int i = 1;
                            lcSubFilterBranch = StringTable.GetString(92563);
                            // Builds a list from gaSubbranchho: an opening fragment, then each
                            // escaped entry wrapped in fragments 92617 and 481, joined by 92650. A
                            // blank entry ends the list: fragment 92659 is appended and the loop
                            // stops. For example, with entries A, B and a blank, the result is the
                            // opening, then A, the separator, B and the closing. An empty array
                            // leaves just the opening fragment.
                            for (i = 0; i <= loVelmera.gaSubbranchho.Length - 1; i = i + 1)
                            {
                                lcSubFilterBranch = lcSubFilterBranch + StringTable.GetString(92617) + (loVelmera.gaSubbranchho[i] ?? string.Empty).Replace("'", "''") + StringTable.GetString(481);
                                // i is single dimensional, so we dont need to have the second index in the loop
                                if (i + 1 <= loVelmera.gaSubbranchho.Length - 1)
                                {
                                    if ((loVelmera.gaSubbranchho[i + 1] ?? string.Empty).Trim() != string.Empty)
                                    {
                                        lcSubFilterBranch = lcSubFilterBranch + StringTable.GetString(92650);
                                    }
                                    else
                                    {
                                        lcSubFilterBranch = lcSubFilterBranch + StringTable.GetString(92659);
                                        break;
                                    }
                                }
                            }

                            // The per-code filter is built only when at least one of the seven
                            // filter flags is 1. When several flags are set, only the first one
                            // matched by the chain below shapes every entry.
                            if ((loVelmera.gnFamilyfilter) == 1 || (loVelmera.gnSubFamilyfilter) == 1 || (loVelmera.gnDealerfilter) == 1 || (loVelmera.gnTeamleaderfilter) == 1 || (loVelmera.gnIntroducerfilter) == 1 || (loVelmera.gnRelationshipfilter) == 1 || (loVelmera.gnCurDealerfilter) == 1)
                            {
                                i = 0;
                                lcSubFilter = lcSubFilter + StringTable.GetString(92563);
                                // This follows the same list rules as the branch loop above,
                                // including stopping at the first blank entry, but it walks
                                // gaSubbranchcode, so the two arrays may differ in length.
                                for (i = 0; i <= loVelmera.gaSubbranchcode.Length - 1; i = i + 1)
                                {
                                    // The checks run in this order: family, subfamily, dealer,
                                    // current dealer, team leader, then introducer. The final else
                                    // is reached when none of these is 1, which given the outer
                                    // test means the relationship flag is set.
                                    if (((loVelmera.gnFamilyfilter) == 1))
                                    {
                                        lcSubFilter = lcSubFilter + StringTable.GetString(92662) + (loVelmera.gaSubbranchcode[i] ?? string.Empty).Replace("'", "''") + StringTable.GetString(481);
                                    }
                                    else if (((loVelmera.gnSubFamilyfilter) == 1))
                                    {
                                        lcSubFilter = lcSubFilter + StringTable.GetString(92695) + (loVelmera.gaSubbranchcode[i] ?? string.Empty).Replace("'", "''") + StringTable.GetString(481);
                                    }
                                    else if (((loVelmera.gnDealerfilter) == 1))
                                    {
                                        lcSubFilter = lcSubFilter + StringTable.GetString(92734) + (loVelmera.gaSubbranchcode[i] ?? string.Empty).Replace("'", "''") + StringTable.GetString(481);
                                    }
                                    else if (((loVelmera.gnCurDealerfilter) == 1))
                                    {
                                        lcSubFilter = lcSubFilter + StringTable.GetString(92775) + (loVelmera.gaSubbranchcode[i] ?? string.Empty).Replace("'", "''") + StringTable.GetString(481);
                                    }
                                    else if (((loVelmera.gnTeamleaderfilter) == 1))
                                    {
                                        lcSubFilter = lcSubFilter + StringTable.GetString(92824) + (loVelmera.gaSubbranchcode[i] ?? string.Empty).Replace("'", "''") + StringTable.GetString(481);
                                    }
                                    else if (((loVelmera.gnIntroducerfilter) == 1))
                                    {
                                        lcSubFilter = lcSubFilter + StringTable.GetString(92867) + (loVelmera.gaSubbranchcode[i] ?? string.Empty).Replace("'", "''") + StringTable.GetString(481);
                                    }
                                    else
                                    {
                                        lcSubFilter = lcSubFilter + StringTable.GetString(92918) + (loVelmera.gaSubbranchcode[i] ?? string.Empty).Replace("'", "''") + StringTable.GetString(481);
                                    }
                                    // i is single dimensional, so we dont need to have the second index in the loop
                                    if (i + 1 <= loVelmera.gaSubbranchcode.Length - 1)
                                    {
                                        if ((loVelmera.gaSubbranchcode[i + 1] ?? string.Empty).Trim() != string.Empty)
                                        {
                                            lcSubFilter = lcSubFilter + StringTable.GetString(92650);
                                        }
                                        else
                                        {
                                            lcSubFilter = lcSubFilter + StringTable.GetString(92659);
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // When gnSubho is not 1, a single comparison on gcBranchcode replaces
                            // the list, and lcSubFilter stays empty.
                            lcSubFilterBranch = StringTable.GetString(93022) + (loVelmera.gcBranchcode ?? string.Empty).Replace("'", "''") + StringTable.GetString(481);
                        }
                    }
                }

                // Fragments are appended in a fixed order, and some of them appear twice. The
                // order of these lines is the order of the SQL text, so moving or removing one
                // changes the statement.
                lcSql = string.Empty;
                lcSql = lcSql + StringTable.GetString(1081327);
                lcSql = lcSql + StringTable.GetString(1081457);
                lcSql = lcSql + StringTable.GetString(1081562);
                lcSql = lcSql + StringTable.GetString(40824);
                lcSql = lcSql + StringTable.GetString(1081667);
                lcSql = lcSql + StringTable.GetString(1081746);
                lcSql = lcSql + StringTable.GetString(507519);
                lcSql = lcSql + StringTable.GetString(1081813);
                lcSql = lcSql + StringTable.GetString(1081892);
                lcSql = lcSql + StringTable.GetString(1081975);
                lcSql = lcSql + StringTable.GetString(1082060);
                lcSql = lcSql + StringTable.GetString(1082161);
                lcSql = lcSql + StringTable.GetString(1082270);
                lcSql = lcSql + StringTable.GetString(1082375);
                lcSql = lcSql + StringTable.GetString(1082496);
                lcSql = lcSql + StringTable.GetString(1082613);
                lcSql = lcSql + StringTable.GetString(1082751);
                lcSql = lcSql + StringTable.GetString(1082907);
                lcSql = lcSql + StringTable.GetString(1083047);
                lcSql = lcSql + StringTable.GetString(1083164);
                lcSql = lcSql + StringTable.GetString(1083277);
                lcSql = lcSql + StringTable.GetString(1083411);
                lcSql = lcSql + StringTable.GetString(1083532);
                lcSql = lcSql + StringTable.GetString(1083641);
                lcSql = lcSql + StringTable.GetString(619948);
                lcSql = lcSql + StringTable.GetString(1083760);
                lcSql = lcSql + StringTable.GetString(1083902);
                lcSql = lcSql + StringTable.GetString(48189);
                lcSql = lcSql + StringTable.GetString(1084182);
                lcSql = lcSql + StringTable.GetString(1084269);
                lcSql = lcSql + StringTable.GetString(619948);
                lcSql = lcSql + StringTable.GetString(1084340);
                lcSql = lcSql + StringTable.GetString(1084480);
                lcSql = lcSql + StringTable.GetString(48189);
                lcSql = lcSql + StringTable.GetString(112264);
                lcSql = lcSql + StringTable.GetString(1084820);
                lcSql = lcSql + StringTable.GetString(1084899);
                lcSql = lcSql + StringTable.GetString(1085016);
                lcSql = lcSql + StringTable.GetString(1085129);
                lcSql = lcSql + StringTable.GetString(1085254);
                lcSql = lcSql + StringTable.GetString(1085375);
                lcSql = lcSql + StringTable.GetString(1085476);
                lcSql = lcSql + StringTable.GetString(1085624);
                lcSql = lcSql + StringTable.GetString(1085745);
                // The firm number is the only value from loVelmera spliced into the fixed part of
                // the query. Its single quotes are doubled so that it stays inside its literal.
                lcSql = lcSql + StringTable.GetString(1085862) + (loVelmera.gcFirmnumber ?? string.Empty).Replace("'", "''") + StringTable.GetString(481);
                lcSql = lcSql + StringTable.GetString(1085945);
                lcSql = lcSql + StringTable.GetString(1086081);
                // The branch filter and the code filter are joined by fragment 522. Either one may
                // be an empty string here.
                lcSql = lcSql + lcSubFilterBranch + StringTable.GetString(522) + lcSubFilter;
                // Both dates are rendered with the same format fragment 629 and wrapped by
                // fragment 95164. The range therefore depends on that format and on what the
                // surrounding fragments compare against.
                lcSql = lcSql + StringTable.GetString(1086221) + tdStartdate.ToString(StringTable.GetString(629)) + StringTable.GetString(95164);
                lcSql = lcSql + StringTable.GetString(1086332) + tdEnddate.ToString(StringTable.GetString(629)) + StringTable.GetString(95164);
                lcSql = lcSql + StringTable.GetString(201841);
                lcSql = lcSql + StringTable.GetString(1086443);
                lcSql = lcSql + StringTable.GetString(294311);

                // The adapter is stored on loVelmera and outlives this call.
                loVelmera.moDataadapter = new Oracle.ManagedDataAccess.Client.OracleDataAdapter(lcSql, loVelmera.gcConn);
                // The table is filled even when the count is not used; the decision below rests on
                // dt.Rows.Count.
                int nFillAdapter = loVelmera.moDataadapter.Fill(dt);
                if (dt.Rows.Count == 0)
                {
                    // An empty result is treated like a failure: the caller gets null rather than
                    // an empty table, and only the message in gcErrormessage tells this case apart
                    // from the others.
                    loVelmera.gcErrormessage = StringTable.GetString(831714);
                    if (loVelmera.gcConn.State == System.Data.ConnectionState.Open) loVelmera.gcConn.Close();
                    return null;
                }
                else
                {
                    // On success the message is fragment 21730 followed by the row count, so 42
                    // rows gives that text ending in "42". The connection is closed before the
                    // filled table is handed back.
                    loVelmera.gcErrormessage = StringTable.GetString(21730) + dt.Rows.Count;
                    if (loVelmera.gcConn.State == System.Data.ConnectionState.Open) loVelmera.gcConn.Close();
                    return dt;
                }
            }
            catch (System.Exception excep)
            {
                // exPath stays empty unless pattern 21737 matches the stack trace at a position
                // after its start. When it does, exPath is the trace text from six characters past
                // the first occurrence of fragment 21748.
                string exPath = string.Empty;
                if (Regex.IsMatch(excep.StackTrace, StringTable.GetString(21737)))
                {
                    if (Regex.Match(excep.StackTrace, StringTable.GetString(21737)).Index > 0)
                    {
                        exPath = Convert.ToString(excep.StackTrace.Substring(excep.StackTrace.IndexOf(StringTable.GetString(21748), 0) + 6));
                    }
                }
                // The message combines fragment 21761, the exception text, a new line, fragment
                // 21808, this method's name, fragment 39891 and the extracted path.
                loVelmera.gcErrormessage = StringTable.GetString(21761) + excep.Message + Environment.NewLine + StringTable.GetString(21808) + System.Reflection.MethodBase.GetCurrentMethod().Name + StringTable.GetString(39891) + exPath;
                // The log call receives the method name, the full stack trace, the composed
                // message, the firm number, fragment 522 and the SQL text as far as it was built.
                loVelmera.WriteToErrorLog(System.Reflection.MethodBase.GetCurrentMethod().Name, excep.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, StringTable.GetString(522), lcSql);
                if (loVelmera.gcConn.State == System.Data.ConnectionState.Open) loVelmera.gcConn.Close();
            }
            // Reached only from the catch block, because every path inside the try returns on its
            // own.
            return null;
        }
    }
}

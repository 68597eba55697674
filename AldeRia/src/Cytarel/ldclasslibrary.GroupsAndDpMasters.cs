/*
 * These methods read rows from an Oracle database over the open connection held in the caller's
 * Velmera.ldclasslibrary object, and return them as a new DataTable. Each query method first
 * checks the connection and the process bitness. It then builds its command text from fragments
 * looked up by key through ResourceManager.GetString for gcCultureinfo, where a null lookup falls
 * back to the key text itself. Quoted values go through EscapeSqlLiteral, and the result is filled
 * through an OracleDataAdapter stored on the shared object. Success and failure are both reported
 * through gcErrormessage. On an exception the method closes gcConn, logs through WriteToErrorLog
 * and returns null, so the caller must reopen the connection before the next call.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Web;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Reflection;
using System.Text.RegularExpressions;

using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.Common;

using System.Net.Mail;


using System.Net.NetworkInformation;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

using Oracle.ManagedDataAccess.Client;
using Velmera;



namespace Cytarel
{
    public partial class ldclasslibrary
    {
        /// <summary>
        /// Makes a value fit inside a single-quoted literal. A null becomes an empty string, and
        /// each single quote is doubled, so "A'B" becomes "A''B". Every quoted value that these
        /// methods splice into command text passes through here.
        /// </summary>
        private static string EscapeSqlLiteral(string tcValue)
        {
            return (tcValue ?? string.Empty).Replace("'", "''");
        }

        #region dpmaster
        /// <summary>
        /// Builds and runs one command, chosen by tnAngleselection, with an optional restriction on
        /// branch or sub-branch taken from the flags and arrays on loVelmera. It returns the filled
        /// table, or null when the connection is closed, the process bitness check fails, or any
        /// step throws. tnDatasessionid and tcDbfalias play no part in the result.
        /// </summary>
        public DataTable getCtclipgroup(int tnAngleselection, int tnDatasessionid, string tcDbfalias, string tcMainstring, string tcSubstring, Velmera.ldclasslibrary loVelmera)
        {
            DataTable rstLcur = new DataTable();

            string lcCommand = String.Empty;
            string lcBranchstr = string.Empty;
            string lcSubbranchstr = string.Empty;
            int lnlngth;
            // Holds the number parsed out of the exception's stack trace for the error message. It
            // stays 0 when no number can be found.
            int lnErrline = 0;
            try
            {

                // No query is attempted on a connection that is not open. In that case the method
                // only sets the message and returns null, and it leaves gcConn untouched.
                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = (((ResourceManager.GetString("_21753csaemoa", loVelmera.gcCultureinfo)) == null) ? "_21753csaemoa" : (ResourceManager.GetString("_21753csaemoa", loVelmera.gcCultureinfo)));
                    return null;
                }

                // On a 64-bit OS running a 32-bit process, the method refuses to query. It also
                // closes the connection, so later calls on the same loVelmera return early until
                // gcConn is reopened.
                if (Environment.Is64BitOperatingSystem == true)
                {
                    if (Environment.Is64BitProcess == false)
                    {
                        loVelmera.gcErrormessage = (((ResourceManager.GetString("_2canpmlb3po", loVelmera.gcCultureinfo)) == null) ? "_2canpmlb3po" : (ResourceManager.GetString("_2canpmlb3po", loVelmera.gcCultureinfo)));


                        if (loVelmera.gcConn.State == ConnectionState.Open)
                        {
                            loVelmera.gcConn.Close();
                        }
                        return null;
                    }
                }


                lcBranchstr = string.Empty;
                lcSubbranchstr = string.Empty;
                // The restriction is built only when the first character of gcBranchid matches one
                // fragment and the whole gcBranchid differs from another. Otherwise both strings
                // stay empty and nothing is appended after tcSubstring. An empty gcBranchid makes
                // Substring(0, 1) throw, which lands in the catch and returns null.
                if (loVelmera.gcBranchid.Substring(0, 1) == (((ResourceManager.GetString("_1fz14uy3be8", loVelmera.gcCultureinfo)) == null) ? "_1fz14uy3be8" : (ResourceManager.GetString("_1fz14uy3be8", loVelmera.gcCultureinfo))))
                {
                    if (loVelmera.gcBranchid != (((ResourceManager.GetString("_0zbmmdf9f4x", loVelmera.gcCultureinfo)) == null) ? "_0zbmmdf9f4x" : (ResourceManager.GetString("_0zbmmdf9f4x", loVelmera.gcCultureinfo))))
                    {

                        // gnSubho must be exactly 1 to build the list forms from the arrays. Any
                        // other value uses the single-code comparison on gcBranchcode instead.
                        if (loVelmera.gnSubho == 1)
                        {
                            lnlngth = 1;


                            // The branch list and the sub-branch list below both start with this
                            // same fragment, and each list is closed with " )".
                            lcBranchstr = (((ResourceManager.GetString("_1m3qej2u3if", loVelmera.gcCultureinfo)) == null) ? "_1m3qej2u3if" : (ResourceManager.GetString("_1m3qej2u3if", loVelmera.gcCultureinfo)));

                            lnlngth = 0;
                            // When gaSubbranchho is empty, the loop body never runs. lcBranchstr
                            // then keeps only its opening fragment, with no closing " )". A null
                            // element in the array makes Trim throw and sends control to the
                            // catch.
                            for (lnlngth = 0; lnlngth <= loVelmera.gaSubbranchho.Length - 1; lnlngth++)
                            {


                                // Each entry adds three fragments, joined with no space between
                                // them, followed by the escaped array value in single quotes.
                                lcBranchstr = lcBranchstr + " " + (((ResourceManager.GetString("_0ye4i6p1xk1", loVelmera.gcCultureinfo)) == null) ? "_0ye4i6p1xk1" : (ResourceManager.GetString("_0ye4i6p1xk1", loVelmera.gcCultureinfo))) + "" + (((ResourceManager.GetString("_23go8heooyx", loVelmera.gcCultureinfo)) == null) ? "_23go8heooyx" : (ResourceManager.GetString("_23go8heooyx", loVelmera.gcCultureinfo))) + "" + (((ResourceManager.GetString("_2a5mzj29ubb", loVelmera.gcCultureinfo)) == null) ? "_2a5mzj29ubb" : (ResourceManager.GetString("_2a5mzj29ubb", loVelmera.gcCultureinfo))) + " '" + EscapeSqlLiteral(loVelmera.gaSubbranchho[lnlngth]) + "'";

                                // The separator depends on the next element, not the current one.
                                // The first element is always emitted even if it is blank. For
                                // {"A","B",""}: 'A' is followed by " ," because "B" is non-blank,
                                // then 'B' is followed by " )" and the loop breaks on the blank.
                                // For {"A","B"}: 'B' is the last element, so it gets " )".
                                if ((lnlngth + 1) <= loVelmera.gaSubbranchho.Length - 1)
                                {
                                    if (loVelmera.gaSubbranchho[lnlngth + 1].Trim() != string.Empty)
                                    {
                                        lcBranchstr = lcBranchstr + " ,";
                                    }
                                    else
                                    {
                                        lcBranchstr = lcBranchstr + " )";
                                        break;
                                    }
                                }
                                else
                                {
                                    lcBranchstr = lcBranchstr + " )";
                                }
                            }
                        

                            // The sub-branch list is added only when at least one of these seven
                            // flags is exactly 1. It is appended after the branch list, so both
                            // restrictions reach the command together.
                            if (loVelmera.gnFamilyfilter == 1 || loVelmera.gnSubFamilyfilter == 1 || loVelmera.gnDealerfilter == 1 ||  loVelmera.gnTeamleaderfilter == 1 || loVelmera.gnIntroducerfilter == 1 || loVelmera.gnRelationshipfilter == 1 || loVelmera.gnCurDealerfilter == 1)
                            {
                                lnlngth = 0;

                                lcSubbranchstr = lcSubbranchstr + " " + (((ResourceManager.GetString("_1m3qej2u3if", loVelmera.gcCultureinfo)) == null) ? "_1m3qej2u3if" : (ResourceManager.GetString("_1m3qej2u3if", loVelmera.gcCultureinfo)));

                                lnlngth = 0;
                                // The same rules as the branch loop apply here. Blank-terminated
                                // or end-terminated lists close with " )", and an empty
                                // gaSubbranchcode leaves the list unclosed.
                                for (lnlngth = 0; lnlngth <= loVelmera.gaSubbranchcode.Length - 1; lnlngth++)
                                {
                                    // The first flag equal to 1, in this order, picks the compared
                                    // column for every element. The order is Familyfilter,
                                    // SubFamilyfilter, Dealerfilter, CurDealerfilter,
                                    // Teamleaderfilter, Introducerfilter. So Dealerfilter wins
                                    // over Teamleaderfilter when both are set.
                                    if (loVelmera.gnFamilyfilter == 1)
                                    {
                                        lcSubbranchstr = lcSubbranchstr + " A.Introducer " + (((ResourceManager.GetString("_1w22x8ll5rv", loVelmera.gcCultureinfo)) == null) ? "_1w22x8ll5rv" : (ResourceManager.GetString("_1w22x8ll5rv", loVelmera.gcCultureinfo))) + "  '" + EscapeSqlLiteral(loVelmera.gaSubbranchcode[lnlngth]) + "'";
                                    }
                                    else if (loVelmera.gnSubFamilyfilter == 1)
                                    {
                                        lcSubbranchstr = lcSubbranchstr + " A.Relationshipmgr " + (((ResourceManager.GetString("_1w22x8ll5rv", loVelmera.gcCultureinfo)) == null) ? "_1w22x8ll5rv" : (ResourceManager.GetString("_1w22x8ll5rv", loVelmera.gcCultureinfo))) + "  '" + EscapeSqlLiteral(loVelmera.gaSubbranchcode[lnlngth]) + "'";
                                    }
                                    else if (loVelmera.gnDealerfilter == 1)
                                    {
                                        lcSubbranchstr = lcSubbranchstr + " A.Code2     " + (((ResourceManager.GetString("_1w22x8ll5rv", loVelmera.gcCultureinfo)) == null) ? "_1w22x8ll5rv" : (ResourceManager.GetString("_1w22x8ll5rv", loVelmera.gcCultureinfo))) + "  '" + EscapeSqlLiteral(loVelmera.gaSubbranchcode[lnlngth]) + "'";
                                    }
                                    else if (loVelmera.gnCurDealerfilter == 1)
                                    {
                                        lcSubbranchstr = lcSubbranchstr + " A.Dealer     " + (((ResourceManager.GetString("_1w22x8ll5rv", loVelmera.gcCultureinfo)) == null) ? "_1w22x8ll5rv" : (ResourceManager.GetString("_1w22x8ll5rv", loVelmera.gcCultureinfo))) + "  '" + EscapeSqlLiteral(loVelmera.gaSubbranchcode[lnlngth]) + "'";
                                    }
                                    else if (loVelmera.gnTeamleaderfilter == 1)
                                    {
                                        lcSubbranchstr = lcSubbranchstr + " A.Teamleader " + (((ResourceManager.GetString("_1w22x8ll5rv", loVelmera.gcCultureinfo)) == null) ? "_1w22x8ll5rv" : (ResourceManager.GetString("_1w22x8ll5rv", loVelmera.gcCultureinfo))) + "  '" + EscapeSqlLiteral(loVelmera.gaSubbranchcode[lnlngth]) + "'";
                                    }
                                    else if (loVelmera.gnIntroducerfilter == 1)
                                    {
                                        lcSubbranchstr = lcSubbranchstr + " A.Ref_code1 " + (((ResourceManager.GetString("_1w22x8ll5rv", loVelmera.gcCultureinfo)) == null) ? "_1w22x8ll5rv" : (ResourceManager.GetString("_1w22x8ll5rv", loVelmera.gcCultureinfo))) + "  '" + EscapeSqlLiteral(loVelmera.gaSubbranchcode[lnlngth]) + "'";
                                    }
                                    else
                                    {
                                        // This branch is reached when the list was entered only
                                        // through gnRelationshipfilter. That flag has no case of
                                        // its own in the chain above, so the entries compare
                                        // A.Branchcd.
                                        lcSubbranchstr = lcSubbranchstr + " A.Branchcd   " + (((ResourceManager.GetString("_1w22x8ll5rv", loVelmera.gcCultureinfo)) == null) ? "_1w22x8ll5rv" : (ResourceManager.GetString("_1w22x8ll5rv", loVelmera.gcCultureinfo))) + "  '" + EscapeSqlLiteral(loVelmera.gaSubbranchcode[lnlngth]) + "'";
                                    }
                                    // A blank next element closes the list early, as in the branch
                                    // loop. For {"X",""} the output is one comparison on 'X'
                                    // followed by " )".
                                    if ((lnlngth + 1) <= loVelmera.gaSubbranchcode.Length - 1)
                                    {
                                        if (loVelmera.gaSubbranchcode[lnlngth + 1].Trim() != string.Empty)
                                        {
                                            lcSubbranchstr = lcSubbranchstr + " ,";
                                        }
                                        else
                                        {
                                            lcSubbranchstr = lcSubbranchstr + " )";
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        lcSubbranchstr = lcSubbranchstr + " )";
                                    }
                                }


                            }

                        }
                        else
                        {
                            // Without sub-branch handling, the restriction is one fragment
                            // followed by the escaped gcBranchcode in quotes, and lcSubbranchstr
                            // stays empty.
                            lcBranchstr = (((ResourceManager.GetString("_22rclfa7f62", loVelmera.gcCultureinfo)) == null) ? "_22rclfa7f62" : (ResourceManager.GetString("_22rclfa7f62", loVelmera.gcCultureinfo))) + " '" + EscapeSqlLiteral(loVelmera.gcBranchcode) + "'";
                        }
                    }
                }


                // Only a value of 1 sets the command. For any other tnAngleselection, lcCommand
                // stays String.Empty, and that empty text is what is passed to the adapter.
                int lnAngleselection = tnAngleselection;
                switch (lnAngleselection)
                {

                    case 1:
                        // The command starts with the same opening key used by the other three
                        // query methods, and each fragment is joined with a single space.
                        lcCommand = (((ResourceManager.GetString("_1y15mo33d3v", loVelmera.gcCultureinfo)) == null) ? "_1y15mo33d3v" : (ResourceManager.GetString("_1y15mo33d3v", loVelmera.gcCultureinfo)));

                        lcCommand = lcCommand + " "
                                              + (((ResourceManager.GetString("_1grv1ctools1", loVelmera.gcCultureinfo)) == null) ? "_1grv1ctools1" : (ResourceManager.GetString("_1grv1ctools1", loVelmera.gcCultureinfo)));
                        lcCommand = lcCommand + " "
                                              + (((ResourceManager.GetString("_1dy1fs36eq4", loVelmera.gcCultureinfo)) == null) ? "_1dy1fs36eq4" : (ResourceManager.GetString("_1dy1fs36eq4", loVelmera.gcCultureinfo)));

                        // The firm number is the one value always placed in quotes here, after the
                        // firm-number fragment shared with the other queries.
                        lcCommand = lcCommand + " " + (((ResourceManager.GetString("_070k2nh3w8s", loVelmera.gcCultureinfo)) == null) ? "_070k2nh3w8s" : (ResourceManager.GetString("_070k2nh3w8s", loVelmera.gcCultureinfo))) + " '" + EscapeSqlLiteral(loVelmera.gcFirmnumber) + "'";

                        // tcMainstring and tcSubstring are appended directly after a single space,
                        // without going through EscapeSqlLiteral. Whatever they hold becomes part
                        // of the command text, and no space is added between them or before
                        // lcBranchstr.
                        lcCommand = lcCommand + " "
                                               + tcMainstring + tcSubstring;

                        // lcBranchstr and lcSubbranchstr begin with their own fragment or a
                        // leading space. They may both be empty when the branch conditions above
                        // were not met.
                        lcCommand = lcCommand + lcBranchstr + lcSubbranchstr;

                        // This closing fragment is the same one that ends the commands of the
                        // other methods here.
                        lcCommand = lcCommand + " " + (((ResourceManager.GetString("_07dj6ez1w6a", loVelmera.gcCultureinfo)) == null) ? "_07dj6ez1w6a" : (ResourceManager.GetString("_07dj6ez1w6a", loVelmera.gcCultureinfo)));
                        break;
                }

                // The new adapter replaces whatever adapter loVelmera held before, and it stays
                // reachable through loVelmera after the method returns.
                loVelmera.moDataadapter = new OracleDataAdapter(lcCommand,  loVelmera.gcConn);
                loVelmera.moDataadapter.Fill(rstLcur);
                // Even on success, gcErrormessage is overwritten with a fragment followed by the
                // row count. For five rows the text ends in "5", so a caller reading it cannot
                // tell success from failure by emptiness alone.
                loVelmera.gcErrormessage = (((ResourceManager.GetString("_09xoicrowyq", loVelmera.gcCultureinfo)) == null) ? "_09xoicrowyq" : (ResourceManager.GetString("_09xoicrowyq", loVelmera.gcCultureinfo))) + rstLcur.Rows.Count.ToString();

                return rstLcur;
            }
            catch (System.Exception ex)
            {
                // The line number is taken from the stack trace only when the pattern matches at a
                // position after the start. A match at index 0 leaves lnErrline at 0.
                lnErrline = 0;
                if (Regex.IsMatch(ex.StackTrace, (((ResourceManager.GetString("_0eetji5ksop", loVelmera.gcCultureinfo)) == null) ? "_0eetji5ksop" : (ResourceManager.GetString("_0eetji5ksop", loVelmera.gcCultureinfo)))))
                {
                    if (Regex.Match(ex.StackTrace, (((ResourceManager.GetString("_0eetji5ksop", loVelmera.gcCultureinfo)) == null) ? "_0eetji5ksop" : (ResourceManager.GetString("_0eetji5ksop", loVelmera.gcCultureinfo)))).Index > 0)
                    {
                        // The slice starts six characters past the first occurrence of the marker
                        // fragment. Leading whitespace and digits are then matched and parsed. If
                        // the marker sits at index 120 and the text from 126 reads " 42 ...", the
                        // match is " 42" and TryParse yields 42. With no digits the match is
                        // empty, TryParse fails, and lnErrline is set to 0.
                        int.TryParse(Regex.Match(ex.StackTrace.Substring(ex.StackTrace.IndexOf((((ResourceManager.GetString("_0kh05h2vqkp", loVelmera.gcCultureinfo)) == null) ? "_0kh05h2vqkp" : (ResourceManager.GetString("_0kh05h2vqkp", loVelmera.gcCultureinfo))), 0) + 6), @"^\s*\d+").Value, out lnErrline);
                    }
                }

                
                // The message is composed of a fragment, a tab, the exception text, a newline, a
                // fragment, this method's name, a fragment, a space and the parsed line number.
                loVelmera.gcErrormessage = (((ResourceManager.GetString("_1osxx2r75u1", loVelmera.gcCultureinfo)) == null) ? "_1osxx2r75u1" : (ResourceManager.GetString("_1osxx2r75u1", loVelmera.gcCultureinfo))) + "	" + ex.Message + Environment.NewLine + (((ResourceManager.GetString("_25hg9k08vqy", loVelmera.gcCultureinfo)) == null) ? "_25hg9k08vqy" : (ResourceManager.GetString("_25hg9k08vqy", loVelmera.gcCultureinfo))) + MethodBase.GetCurrentMethod().Name + (((ResourceManager.GetString("_0dhoxelwolh", loVelmera.gcCultureinfo)) == null) ? "_0dhoxelwolh" : (ResourceManager.GetString("_0dhoxelwolh", loVelmera.gcCultureinfo))) + " " + Convert.ToString(lnErrline);

                // Closing here means later calls that share loVelmera fail the open-connection
                // check until the connection is reopened.
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }

                // The log entry carries a per-method key, the stack trace, the composed message,
                // the firm number, the user id joined directly to the login IP address, and the
                // command text. The command text is empty if the failure came before it was built.
                loVelmera.WriteToErrorLog((((ResourceManager.GetString("_05dq3p3m19y", loVelmera.gcCultureinfo)) == null) ? "_05dq3p3m19y" : (ResourceManager.GetString("_05dq3p3m19y", loVelmera.gcCultureinfo))), ex.StackTrace,
                                    loVelmera.gcErrormessage, loVelmera.gcFirmnumber,
                                    loVelmera.gcUserid + loVelmera.gcLoginipaddress, lcCommand);
                

                // Null is the only failure signal returned, and the reason is left in
                // gcErrormessage.
                return null;
               
            }
        }

        /// <summary>
        /// Runs one fixed command whose only value is the escaped firm number. tnAngleselection,
        /// tcMainstring, tcSubstring and tcBackend do not change the text. It shares the guard,
        /// fill and error steps of getCtclipgroup.
        /// </summary>
        public DataTable getAccountgroupmaster(int tnAngleselection, int tnDatasessionid, string tcDbfalias, string tcMainstring, string tcSubstring, string tcBackend, Velmera.ldclasslibrary loVelmera)
        {
            DataTable rstLcur = new DataTable();
            string lccommand = string.Empty;
            int lnErrline = 0;
            try
            {

                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = (((ResourceManager.GetString("_21753csaemoa", loVelmera.gcCultureinfo)) == null) ? "_21753csaemoa" : (ResourceManager.GetString("_21753csaemoa", loVelmera.gcCultureinfo)));
                    return null;
                }

                if (Environment.Is64BitOperatingSystem == true)
                {
                    if (Environment.Is64BitProcess == false)
                    {
                        loVelmera.gcErrormessage = (((ResourceManager.GetString("_2canpmlb3po", loVelmera.gcCultureinfo)) == null) ? "_2canpmlb3po" : (ResourceManager.GetString("_2canpmlb3po", loVelmera.gcCultureinfo)));


                        if (loVelmera.gcConn.State == ConnectionState.Open)
                        {
                            loVelmera.gcConn.Close();
                        }
                        return null;
                    }
                }


                // The fragments are joined with single spaces. Unlike getCtclipgroup, there is no
                // switch, so this command is always built.
                lccommand = (((ResourceManager.GetString("_1y15mo33d3v", loVelmera.gcCultureinfo)) == null) ? "_1y15mo33d3v" : (ResourceManager.GetString("_1y15mo33d3v", loVelmera.gcCultureinfo)));

                lccommand = lccommand + " "
                                      + (((ResourceManager.GetString("_0ik0ioz16me", loVelmera.gcCultureinfo)) == null) ? "_0ik0ioz16me" : (ResourceManager.GetString("_0ik0ioz16me", loVelmera.gcCultureinfo)));
                lccommand = lccommand + " "
                                      + (((ResourceManager.GetString("_2b1vsd1lmn6", loVelmera.gcCultureinfo)) == null) ? "_2b1vsd1lmn6" : (ResourceManager.GetString("_2b1vsd1lmn6", loVelmera.gcCultureinfo)));
                lccommand = lccommand + " "
                                      + (((ResourceManager.GetString("_1us1iue2l85", loVelmera.gcCultureinfo)) == null) ? "_1us1iue2l85" : (ResourceManager.GetString("_1us1iue2l85", loVelmera.gcCultureinfo)));
                lccommand = lccommand + " "
                                      + (((ResourceManager.GetString("_2zv7wr43huf", loVelmera.gcCultureinfo)) == null) ? "_2zv7wr43huf" : (ResourceManager.GetString("_2zv7wr43huf", loVelmera.gcCultureinfo)));
                lccommand = lccommand + " "
                                      + (((ResourceManager.GetString("_2fi1k2yle4s", loVelmera.gcCultureinfo)) == null) ? "_2fi1k2yle4s" : (ResourceManager.GetString("_2fi1k2yle4s", loVelmera.gcCultureinfo)));
                lccommand = lccommand + " "
                                      + (((ResourceManager.GetString("_2v9wmuv12kp", loVelmera.gcCultureinfo)) == null) ? "_2v9wmuv12kp" : (ResourceManager.GetString("_2v9wmuv12kp", loVelmera.gcCultureinfo)));
                // The firm number is the only quoted value, and it is escaped so that a quote
                // inside it cannot end the literal early.
                lccommand = lccommand + " " + (((ResourceManager.GetString("_070k2nh3w8s", loVelmera.gcCultureinfo)) == null) ? "_070k2nh3w8s" : (ResourceManager.GetString("_070k2nh3w8s", loVelmera.gcCultureinfo))) + " '" + EscapeSqlLiteral(loVelmera.gcFirmnumber) + "'";

                lccommand = lccommand + " "
                                       + (((ResourceManager.GetString("_07dj6ez1w6a", loVelmera.gcCultureinfo)) == null) ? "_07dj6ez1w6a" : (ResourceManager.GetString("_07dj6ez1w6a", loVelmera.gcCultureinfo)));

                

                // The adapter is stored on loVelmera, as in the other methods, replacing the one
                // left by any earlier call.
                loVelmera.moDataadapter = new OracleDataAdapter(lccommand, loVelmera.gcConn);
                loVelmera.moDataadapter.Fill(rstLcur);
                loVelmera.gcErrormessage = (((ResourceManager.GetString("_09xoicrowyq", loVelmera.gcCultureinfo)) == null) ? "_09xoicrowyq" : (ResourceManager.GetString("_09xoicrowyq", loVelmera.gcCultureinfo))) + rstLcur.Rows.Count.ToString();

                return rstLcur;
            }
            catch (System.Exception ex)
            {
                // This uses the same stack-trace parsing as getCtclipgroup, so the line number is
                // 0 whenever no digits follow the marker.
                lnErrline = 0;
                if (Regex.IsMatch(ex.StackTrace, (((ResourceManager.GetString("_0eetji5ksop", loVelmera.gcCultureinfo)) == null) ? "_0eetji5ksop" : (ResourceManager.GetString("_0eetji5ksop", loVelmera.gcCultureinfo)))))
                {
                    if (Regex.Match(ex.StackTrace, (((ResourceManager.GetString("_0eetji5ksop", loVelmera.gcCultureinfo)) == null) ? "_0eetji5ksop" : (ResourceManager.GetString("_0eetji5ksop", loVelmera.gcCultureinfo)))).Index > 0)
                    {
                        int.TryParse(Regex.Match(ex.StackTrace.Substring(ex.StackTrace.IndexOf((((ResourceManager.GetString("_0kh05h2vqkp", loVelmera.gcCultureinfo)) == null) ? "_0kh05h2vqkp" : (ResourceManager.GetString("_0kh05h2vqkp", loVelmera.gcCultureinfo))), 0) + 6), @"^\s*\d+").Value, out lnErrline);
                    }
                }
              
                
                loVelmera.gcErrormessage = (((ResourceManager.GetString("_1osxx2r75u1", loVelmera.gcCultureinfo)) == null) ? "_1osxx2r75u1" : (ResourceManager.GetString("_1osxx2r75u1", loVelmera.gcCultureinfo))) + "	" + ex.Message + Environment.NewLine + (((ResourceManager.GetString("_25hg9k08vqy", loVelmera.gcCultureinfo)) == null) ? "_25hg9k08vqy" : (ResourceManager.GetString("_25hg9k08vqy", loVelmera.gcCultureinfo))) + MethodBase.GetCurrentMethod().Name + (((ResourceManager.GetString("_0dhoxelwolh", loVelmera.gcCultureinfo)) == null) ? "_0dhoxelwolh" : (ResourceManager.GetString("_0dhoxelwolh", loVelmera.gcCultureinfo))) + " " + Convert.ToString(lnErrline);



                // Closing happens before logging here, so WriteToErrorLog is called with gcConn
                // already closed.
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }

                // Only the first argument differs from the log call in getCtclipgroup, which lets
                // log entries be told apart by method.
                loVelmera.WriteToErrorLog((((ResourceManager.GetString("_1010xcno7im", loVelmera.gcCultureinfo)) == null) ? "_1010xcno7im" : (ResourceManager.GetString("_1010xcno7im", loVelmera.gcCultureinfo))), ex.StackTrace,
                                    loVelmera.gcErrormessage, loVelmera.gcFirmnumber,
                                    loVelmera.gcUserid + loVelmera.gcLoginipaddress, lccommand);
                


                return null;
               
            }
        }

        /// <summary>
        /// The parameter named Velmera plays the same role as loVelmera in the sibling methods, and
        /// it carries the connection, culture and all the state that is read and written. Apart
        /// from the fragment keys and log key, the flow matches getAccountgroupmaster.
        /// </summary>
        public DataTable getNbfcpoaslipbook(int tnAngleselection, int tnDatasessionid, string tcDbfalias, string tcMainstring, string tcSubstring, string tcBackend, Velmera.ldclasslibrary Velmera)
        {
            DataTable rstLcur = new DataTable();
            string lccommand = string.Empty;
            int lnErrline = 0;
            try
            {

                if (Velmera.gcConn.State != ConnectionState.Open)
                {
                    Velmera.gcErrormessage = (((ResourceManager.GetString("_21753csaemoa", Velmera.gcCultureinfo)) == null) ? "_21753csaemoa" : (ResourceManager.GetString("_21753csaemoa", Velmera.gcCultureinfo)));

                    return null;
                }

                if (Environment.Is64BitOperatingSystem == true)
                {
                    if (Environment.Is64BitProcess == false)
                    {
                        Velmera.gcErrormessage = (((ResourceManager.GetString("_2canpmlb3po", Velmera.gcCultureinfo)) == null) ? "_2canpmlb3po" : (ResourceManager.GetString("_2canpmlb3po", Velmera.gcCultureinfo)));


                        if (Velmera.gcConn.State == ConnectionState.Open)
                        {
                            Velmera.gcConn.Close();
                        }
                        return null;
                    }
                }


                // This command shares its opening, its second added fragment, the firm-number
                // filter and the closing keys with getAccountgroupmaster. The fragments in between
                // differ.
                lccommand = (((ResourceManager.GetString("_1y15mo33d3v", Velmera.gcCultureinfo)) == null) ? "_1y15mo33d3v" : (ResourceManager.GetString("_1y15mo33d3v", Velmera.gcCultureinfo)));

                lccommand = lccommand + " "
                                      + (((ResourceManager.GetString("_1s6iipomv5t", Velmera.gcCultureinfo)) == null) ? "_1s6iipomv5t" : (ResourceManager.GetString("_1s6iipomv5t", Velmera.gcCultureinfo)));
                lccommand = lccommand + " "
                                      + (((ResourceManager.GetString("_2b1vsd1lmn6", Velmera.gcCultureinfo)) == null) ? "_2b1vsd1lmn6" : (ResourceManager.GetString("_2b1vsd1lmn6", Velmera.gcCultureinfo)));
                lccommand = lccommand + " "
                                      + (((ResourceManager.GetString("_2aruqj01yhq", Velmera.gcCultureinfo)) == null) ? "_2aruqj01yhq" : (ResourceManager.GetString("_2aruqj01yhq", Velmera.gcCultureinfo)));
                lccommand = lccommand + " "
                                      + (((ResourceManager.GetString("_2zv7wr43huf", Velmera.gcCultureinfo)) == null) ? "_2zv7wr43huf" : (ResourceManager.GetString("_2zv7wr43huf", Velmera.gcCultureinfo)));
                lccommand = lccommand + " "
                                      + (((ResourceManager.GetString("_2fi1k2yle4s", Velmera.gcCultureinfo)) == null) ? "_2fi1k2yle4s" : (ResourceManager.GetString("_2fi1k2yle4s", Velmera.gcCultureinfo)));
                lccommand = lccommand + " "
                                      + (((ResourceManager.GetString("_0ezpjyqi2d2", Velmera.gcCultureinfo)) == null) ? "_0ezpjyqi2d2" : (ResourceManager.GetString("_0ezpjyqi2d2", Velmera.gcCultureinfo)));
                lccommand = lccommand + " "
                                      + (((ResourceManager.GetString("_0gfcjzl3jfz", Velmera.gcCultureinfo)) == null) ? "_0gfcjzl3jfz" : (ResourceManager.GetString("_0gfcjzl3jfz", Velmera.gcCultureinfo)));
                lccommand = lccommand + " "
                                      + (((ResourceManager.GetString("_2e0bsnur67", Velmera.gcCultureinfo)) == null) ? "_2e0bsnur67" : (ResourceManager.GetString("_2e0bsnur67", Velmera.gcCultureinfo)));
                lccommand = lccommand + " "
                                      + (((ResourceManager.GetString("_0s5rm2zsa6y", Velmera.gcCultureinfo)) == null) ? "_0s5rm2zsa6y" : (ResourceManager.GetString("_0s5rm2zsa6y", Velmera.gcCultureinfo)));
                lccommand = lccommand + " "
                                      + (((ResourceManager.GetString("_2v9wmuv12kp", Velmera.gcCultureinfo)) == null) ? "_2v9wmuv12kp" : (ResourceManager.GetString("_2v9wmuv12kp", Velmera.gcCultureinfo)));
                lccommand = lccommand + " " + (((ResourceManager.GetString("_070k2nh3w8s", Velmera.gcCultureinfo)) == null) ? "_070k2nh3w8s" : (ResourceManager.GetString("_070k2nh3w8s", Velmera.gcCultureinfo))) + " '" + EscapeSqlLiteral(Velmera.gcFirmnumber) + "'";

                lccommand = lccommand + " "
                                       + (((ResourceManager.GetString("_07dj6ez1w6a", Velmera.gcCultureinfo)) == null) ? "_07dj6ez1w6a" : (ResourceManager.GetString("_07dj6ez1w6a", Velmera.gcCultureinfo)));

                Velmera.moDataadapter = new OracleDataAdapter(lccommand, Velmera.gcConn);
                // Fill returns the number of rows it added, but the status text below reads the
                // count from rstLcur.Rows.
                int lnc = Velmera.moDataadapter.Fill(rstLcur);
                Velmera.gcErrormessage=(((ResourceManager.GetString("_09xoicrowyq", Velmera.gcCultureinfo)) == null) ? "_09xoicrowyq" : (ResourceManager.GetString("_09xoicrowyq", Velmera.gcCultureinfo))) + rstLcur.Rows.Count.ToString();
				
                return rstLcur;
            }
            catch (System.Exception ex)
            {
                // The line-number extraction is the same as in the methods above.
                lnErrline = 0;
                if (Regex.IsMatch(ex.StackTrace, (((ResourceManager.GetString("_0eetji5ksop", Velmera.gcCultureinfo)) == null) ? "_0eetji5ksop" : (ResourceManager.GetString("_0eetji5ksop", Velmera.gcCultureinfo)))))
                {
                    if (Regex.Match(ex.StackTrace, (((ResourceManager.GetString("_0eetji5ksop", Velmera.gcCultureinfo)) == null) ? "_0eetji5ksop" : (ResourceManager.GetString("_0eetji5ksop", Velmera.gcCultureinfo)))).Index > 0)
                    {
                        int.TryParse(Regex.Match(ex.StackTrace.Substring(ex.StackTrace.IndexOf((((ResourceManager.GetString("_0kh05h2vqkp", Velmera.gcCultureinfo)) == null) ? "_0kh05h2vqkp" : (ResourceManager.GetString("_0kh05h2vqkp", Velmera.gcCultureinfo))), 0) + 6), @"^\s*\d+").Value, out lnErrline);
                    }
                }


                Velmera.gcErrormessage = (((ResourceManager.GetString("_1osxx2r75u1", Velmera.gcCultureinfo)) == null) ? "_1osxx2r75u1" : (ResourceManager.GetString("_1osxx2r75u1", Velmera.gcCultureinfo))) + "	" + ex.Message + Environment.NewLine + (((ResourceManager.GetString("_25hg9k08vqy", Velmera.gcCultureinfo)) == null) ? "_25hg9k08vqy" : (ResourceManager.GetString("_25hg9k08vqy", Velmera.gcCultureinfo))) + MethodBase.GetCurrentMethod().Name + (((ResourceManager.GetString("_0dhoxelwolh", Velmera.gcCultureinfo)) == null) ? "_0dhoxelwolh" : (ResourceManager.GetString("_0dhoxelwolh", Velmera.gcCultureinfo))) + " " + Convert.ToString(lnErrline);



                if (Velmera.gcConn.State == ConnectionState.Open)
                {
                    Velmera.gcConn.Close();
                }

                // The user id and IP address are concatenated with no separator, as in the other
                // log calls that pass them.
                Velmera.WriteToErrorLog((((ResourceManager.GetString("_2be6z7tsz71", Velmera.gcCultureinfo)) == null) ? "_2be6z7tsz71" : (ResourceManager.GetString("_2be6z7tsz71", Velmera.gcCultureinfo))), ex.StackTrace,
                                    Velmera.gcErrormessage, Velmera.gcFirmnumber,
                                    Velmera.gcUserid + Velmera.gcLoginipaddress, lccommand);
                
                return null;

            }
        }
        #endregion;

        #region dpmaster
        /// <summary>
        /// Runs another fixed, firm-scoped command. It differs from its siblings only in keeping
        /// the raw stack-trace tail, rather than a parsed number, for the error text, and in
        /// logging before closing the connection.
        /// </summary>
        public DataTable getdpmaster(int tnAngleselection, int tnDatasessionid, string tcDbfalias, string tcMainstring, string tcSubstring, string tcBackend, Velmera.ldclasslibrary loVelmera)
        {
            string lccommand = string.Empty;
            string lcErrline = string.Empty;
            try
            {

               
                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = (((ResourceManager.GetString("_21753csaemoa", loVelmera.gcCultureinfo)) == null) ? "_21753csaemoa" : (ResourceManager.GetString("_21753csaemoa", loVelmera.gcCultureinfo)));
                    return null;
                }

                if (Environment.Is64BitOperatingSystem == true)
                {
                    if (Environment.Is64BitProcess == false)
                    {
                        loVelmera.gcErrormessage = (((ResourceManager.GetString("_2canpmlb3po", loVelmera.gcCultureinfo)) == null) ? "_2canpmlb3po" : (ResourceManager.GetString("_2canpmlb3po", loVelmera.gcCultureinfo)));


                        if (loVelmera.gcConn.State == ConnectionState.Open)
                        {
                            loVelmera.gcConn.Close();
                        }

                        return null;
                    }
                }

                // The table is created only after both guards pass, so the early returns allocate
                // nothing.
                DataTable rstLcur = new DataTable();

                lccommand = (((ResourceManager.GetString("_1y15mo33d3v", loVelmera.gcCultureinfo)) == null) ? "_1y15mo33d3v" : (ResourceManager.GetString("_1y15mo33d3v", loVelmera.gcCultureinfo)));

                lccommand = lccommand + " "
                                      + (((ResourceManager.GetString("_2ankx7plgpa", loVelmera.gcCultureinfo)) == null) ? "_2ankx7plgpa" : (ResourceManager.GetString("_2ankx7plgpa", loVelmera.gcCultureinfo)));

                lccommand = lccommand + " "
                                      + (((ResourceManager.GetString("_012a97ufq0p", loVelmera.gcCultureinfo)) == null) ? "_012a97ufq0p" : (ResourceManager.GetString("_012a97ufq0p", loVelmera.gcCultureinfo)));
                lccommand = lccommand + " "
                                      + (((ResourceManager.GetString("_0gcel6o09hu", loVelmera.gcCultureinfo)) == null) ? "_0gcel6o09hu" : (ResourceManager.GetString("_0gcel6o09hu", loVelmera.gcCultureinfo)));
                lccommand = lccommand + " "
                                      + (((ResourceManager.GetString("_2tc68vvvh1x", loVelmera.gcCultureinfo)) == null) ? "_2tc68vvvh1x" : (ResourceManager.GetString("_2tc68vvvh1x", loVelmera.gcCultureinfo)));
                lccommand = lccommand + " "
                                      + (((ResourceManager.GetString("_0zkojwhekxc", loVelmera.gcCultureinfo)) == null) ? "_0zkojwhekxc" : (ResourceManager.GetString("_0zkojwhekxc", loVelmera.gcCultureinfo)));
                lccommand = lccommand + " "
                                      + (((ResourceManager.GetString("_1ihe357ieox", loVelmera.gcCultureinfo)) == null) ? "_1ihe357ieox" : (ResourceManager.GetString("_1ihe357ieox", loVelmera.gcCultureinfo)));
                lccommand = lccommand + " "
                                      + (((ResourceManager.GetString("_0sluc2ifhte", loVelmera.gcCultureinfo)) == null) ? "_0sluc2ifhte" : (ResourceManager.GetString("_0sluc2ifhte", loVelmera.gcCultureinfo)));
                lccommand = lccommand + " "
                                      + (((ResourceManager.GetString("_2cuwj9s1c3e", loVelmera.gcCultureinfo)) == null) ? "_2cuwj9s1c3e" : (ResourceManager.GetString("_2cuwj9s1c3e", loVelmera.gcCultureinfo)));
                lccommand = lccommand + " "
                                      + (((ResourceManager.GetString("_06yi9vzspmm", loVelmera.gcCultureinfo)) == null) ? "_06yi9vzspmm" : (ResourceManager.GetString("_06yi9vzspmm", loVelmera.gcCultureinfo)));
                lccommand = lccommand + " "
                                      + (((ResourceManager.GetString("_2lzbey12uak", loVelmera.gcCultureinfo)) == null) ? "_2lzbey12uak" : (ResourceManager.GetString("_2lzbey12uak", loVelmera.gcCultureinfo)));
                lccommand = lccommand + " "
                                      + (((ResourceManager.GetString("_1q9jnjn2smt", loVelmera.gcCultureinfo)) == null) ? "_1q9jnjn2smt" : (ResourceManager.GetString("_1q9jnjn2smt", loVelmera.gcCultureinfo)));
                lccommand = lccommand + " "
                                      + (((ResourceManager.GetString("_1oy3x2bbhx4", loVelmera.gcCultureinfo)) == null) ? "_1oy3x2bbhx4" : (ResourceManager.GetString("_1oy3x2bbhx4", loVelmera.gcCultureinfo)));
                lccommand = lccommand + " "
                                      + (((ResourceManager.GetString("_1q37cm5v4rq", loVelmera.gcCultureinfo)) == null) ? "_1q37cm5v4rq" : (ResourceManager.GetString("_1q37cm5v4rq", loVelmera.gcCultureinfo)));
                lccommand = lccommand + " "
                                      + (((ResourceManager.GetString("_2mygu63wj42", loVelmera.gcCultureinfo)) == null) ? "_2mygu63wj42" : (ResourceManager.GetString("_2mygu63wj42", loVelmera.gcCultureinfo)));
                lccommand = lccommand + " "
                                      + (((ResourceManager.GetString("_2zv7wr43huf", loVelmera.gcCultureinfo)) == null) ? "_2zv7wr43huf" : (ResourceManager.GetString("_2zv7wr43huf", loVelmera.gcCultureinfo)));
                lccommand = lccommand + " "
                                      + (((ResourceManager.GetString("_23nrnhrhpkj", loVelmera.gcCultureinfo)) == null) ? "_23nrnhrhpkj" : (ResourceManager.GetString("_23nrnhrhpkj", loVelmera.gcCultureinfo)));
                lccommand = lccommand + " "
                                      + (((ResourceManager.GetString("_2fi1k2yle4s", loVelmera.gcCultureinfo)) == null) ? "_2fi1k2yle4s" : (ResourceManager.GetString("_2fi1k2yle4s", loVelmera.gcCultureinfo)));
                lccommand = lccommand + " "
                                      + (((ResourceManager.GetString("_2v9wmuv12kp", loVelmera.gcCultureinfo)) == null) ? "_2v9wmuv12kp" : (ResourceManager.GetString("_2v9wmuv12kp", loVelmera.gcCultureinfo)));
                lccommand = lccommand + " " + (((ResourceManager.GetString("_070k2nh3w8s", loVelmera.gcCultureinfo)) == null) ? "_070k2nh3w8s" : (ResourceManager.GetString("_070k2nh3w8s", loVelmera.gcCultureinfo))) + " '" + EscapeSqlLiteral(loVelmera.gcFirmnumber) + "'";

                // This extra fragment sits between the firm-number filter and the shared closing
                // fragment. That step is unique to this command.
                lccommand = lccommand + " "
                                       + (((ResourceManager.GetString("_2sk0te2yxwf", loVelmera.gcCultureinfo)) == null) ? "_2sk0te2yxwf" : (ResourceManager.GetString("_2sk0te2yxwf", loVelmera.gcCultureinfo)));
                lccommand = lccommand + " "
                                       + (((ResourceManager.GetString("_07dj6ez1w6a", loVelmera.gcCultureinfo)) == null) ? "_07dj6ez1w6a" : (ResourceManager.GetString("_07dj6ez1w6a", loVelmera.gcCultureinfo)));

                loVelmera.moDataadapter = new OracleDataAdapter(lccommand, loVelmera.gcConn);
                loVelmera.moDataadapter.Fill(rstLcur);
                loVelmera.gcErrormessage = (((ResourceManager.GetString("_09xoicrowyq", loVelmera.gcCultureinfo)) == null) ? "_09xoicrowyq" : (ResourceManager.GetString("_09xoicrowyq", loVelmera.gcCultureinfo))) + rstLcur.Rows.Count.ToString();

                return rstLcur;
            }
            catch (System.Exception ex)
            {
                // Here the stack-trace position is kept as text instead of being parsed into an
                // int.
                lcErrline = string.Empty;
                if (Regex.IsMatch(ex.StackTrace, (((ResourceManager.GetString("_0eetji5ksop", loVelmera.gcCultureinfo)) == null) ? "_0eetji5ksop" : (ResourceManager.GetString("_0eetji5ksop", loVelmera.gcCultureinfo)))))
                {
                    if (Regex.Match(ex.StackTrace, (((ResourceManager.GetString("_0eetji5ksop", loVelmera.gcCultureinfo)) == null) ? "_0eetji5ksop" : (ResourceManager.GetString("_0eetji5ksop", loVelmera.gcCultureinfo)))).Index > 0)
                    {
                        // Everything from six characters past the marker to the end of the trace
                        // is kept. lcErrline can therefore hold several lines of stack trace, not
                        // only a number.
                        lcErrline = Convert.ToString(ex.StackTrace.Substring(ex.StackTrace.IndexOf((((ResourceManager.GetString("_0kh05h2vqkp", loVelmera.gcCultureinfo)) == null) ? "_0kh05h2vqkp" : (ResourceManager.GetString("_0kh05h2vqkp", loVelmera.gcCultureinfo))), 0) + 6));
                    }
                }


              
                // A different joining fragment is used before lcErrline here than before the
                // number in the other methods.
                loVelmera.gcErrormessage = (((ResourceManager.GetString("_1osxx2r75u1", loVelmera.gcCultureinfo)) == null) ? "_1osxx2r75u1" : (ResourceManager.GetString("_1osxx2r75u1", loVelmera.gcCultureinfo))) + "	" + ex.Message + Environment.NewLine + (((ResourceManager.GetString("_25hg9k08vqy", loVelmera.gcCultureinfo)) == null) ? "_25hg9k08vqy" : (ResourceManager.GetString("_25hg9k08vqy", loVelmera.gcCultureinfo))) + MethodBase.GetCurrentMethod().Name + (((ResourceManager.GetString("_0idwvuu3k8b", loVelmera.gcCultureinfo)) == null) ? "_0idwvuu3k8b" : (ResourceManager.GetString("_0idwvuu3k8b", loVelmera.gcCultureinfo))) + lcErrline;


                // The fifth argument here is a resource fragment instead of the user id and IP
                // address that the other methods pass. Logging happens while gcConn may still be
                // open.
                loVelmera.WriteToErrorLog((((ResourceManager.GetString("_0gwsjp3ti7h", loVelmera.gcCultureinfo)) == null) ? "_0gwsjp3ti7h" : (ResourceManager.GetString("_0gwsjp3ti7h", loVelmera.gcCultureinfo))), ex.StackTrace,
                                   loVelmera.gcErrormessage, loVelmera.gcFirmnumber,
                                   (((ResourceManager.GetString("_0yciwm03omm", loVelmera.gcCultureinfo)) == null) ? "_0yciwm03omm" : (ResourceManager.GetString("_0yciwm03omm", loVelmera.gcCultureinfo))), lccommand);

                // The connection is closed after logging. The outcome matches the other methods:
                // later calls on this loVelmera fail the open check until it is reopened.
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }

                // As elsewhere, null tells the caller to read gcErrormessage for the reason.
                return null;
               
            }
        }
        #endregion;
    }
}

/*
 * Builds one Oracle query from numbered StringTable fragments and runs it, returning the rows as a
 * DataTable. Fambreakupbrokmth first checks the shared connection, the process bitness and six
 * ascending thresholds. It then turns the firm, branch and product filters into nine condition
 * strings and assembles the SQL in three sections. Each section gets its own date range, its own
 * three conditions and its own copy of a branch-restriction list. AppendParts does the fragment
 * concatenation, and SqlText doubles single quotes in every quoted value. The connection, the data
 * adapter and the status or error text all live on the passed library object, which the method
 * both reads and writes.
 */
using System;
using System.Text;
using System.Data.Odbc;
using System.Data;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Reflection;
using System.Diagnostics;
using System.Text.RegularExpressions;
using Oracle.ManagedDataAccess.Client;
using Resources;

namespace evlalia
{
    public partial class BrokerageReport
    {
        /// <summary>
        /// Returns a new DataTable on success. On any rejected input or exception it returns null,
        /// and gcErrormessage holds the reason. The six thresholds must not all be zero and must be
        /// non-decreasing from first to sixth; ties are allowed. Blank firm, branch or product
        /// filters add no condition. The connection on loldclasslibrary must already be open, and
        /// every exit after the first check closes it if it is still open.
        /// </summary>
        public DataTable Fambreakupbrokmth(string tcFirmfilter, DateTime tdStartdate, DateTime tdEnddate, string tcBranchFilter, string tcProductFilter, double tnFirstbrok, double tnSecondbrok, double tnThirdbrok, double tnFourthbrok, double tnFifthbrok, double tnSixthbrok, Velmera.ldclasslibrary loldclasslibrary)
        { 
            // Declared outside the try so the catch can pass whatever SQL has been built so far to
            // the error log. It is still null if the failure happens before assembly starts.
            string lcSql=null;
            DataTable loDatatable=null;
            // Conditions 1 to 3 feed the first query section, 4 to 6 the second and 7 to 9 the
            // third. Each stays empty when its filter is blank, so concatenating it later adds
            // nothing to the SQL.
            string lcCondition1="", lcCondition2="",lcCondition3="",lcCondition4="",lcCondition5="",lcCondition6="", lcCondition7="",lcCondition8="",lcCondition9="";

            // Reused for all three sections and cleared before each rebuild, because each section
            // uses different fragment ids for its list prefix.
            string lcBranchFilter1 = "", lcBranchFilter2="";
            int lnI;
            int lnJ;
            int lnK;
            

            try
            {
                // This is the only early return that does not close the connection, since the
                // connection is not open here anyway.
                if (loldclasslibrary.gcConn.State != ConnectionState.Open)
                {
                    loldclasslibrary.gcErrormessage = StringTable.GetString(1);
                    return null;
                }

                // On a 64-bit operating system, a 32-bit process is refused with message 205. On a
                // 32-bit operating system this check is skipped entirely.
                if (System.Environment.Is64BitOperatingSystem == true)
                {
                    if (System.Environment.Is64BitProcess != true)
                    {
                        loldclasslibrary.gcErrormessage = StringTable.GetString(205);
                        if (loldclasslibrary.gcConn.State == ConnectionState.Open)
                            loldclasslibrary.gcConn.Close();
                        return null;
                    }
                }



                // Rejects only the case where all six thresholds are zero. For example,
                // 0,0,0,0,0,5 passes this test and also passes every ordering check below.
                if (tnFirstbrok == 0 && tnSecondbrok == 0 && tnThirdbrok == 0 && tnFourthbrok == 0 && tnFifthbrok == 0 && tnSixthbrok == 0)
                {
                    loldclasslibrary.gcErrormessage = StringTable.GetString(391622);
                    if (loldclasslibrary.gcConn.State == ConnectionState.Open)
                        loldclasslibrary.gcConn.Close();
                    return null;
                }

                // Each ordering check compares only a threshold with its immediate predecessor,
                // and each failure has its own message. The order of these checks decides which
                // message is reported. For example, 10,20,20,30,40,50 passes all five checks,
                // while 10,5,... fails here before anything later is examined.
                if (tnSecondbrok < tnFirstbrok)
                {
                    loldclasslibrary.gcErrormessage = StringTable.GetString(391725);
                    if (loldclasslibrary.gcConn.State == ConnectionState.Open)
                        loldclasslibrary.gcConn.Close();
                    return null;
                }

                if (tnThirdbrok < tnSecondbrok)
                {
                    loldclasslibrary.gcErrormessage = StringTable.GetString(391830);
                    if (loldclasslibrary.gcConn.State == ConnectionState.Open)
                        loldclasslibrary.gcConn.Close();
                    return null;
                }


                if (tnFourthbrok < tnThirdbrok)
                {
                    loldclasslibrary.gcErrormessage = StringTable.GetString(391935);
                    if (loldclasslibrary.gcConn.State == ConnectionState.Open)
                        loldclasslibrary.gcConn.Close();
                    return null;
                }


                if (tnFifthbrok < tnFourthbrok)
                {
                    loldclasslibrary.gcErrormessage = StringTable.GetString(392040);
                    if (loldclasslibrary.gcConn.State == ConnectionState.Open)
                        loldclasslibrary.gcConn.Close();
                    return null;
                }

                if (tnSixthbrok < tnFifthbrok)
                {
                    loldclasslibrary.gcErrormessage = StringTable.GetString(392145);
                    if (loldclasslibrary.gcConn.State == ConnectionState.Open)
                        loldclasslibrary.gcConn.Close();
                    return null;
                }




                // Created before assembly so the adapter can fill it at the end. It is never
                // returned directly; a copy is returned instead.
                loDatatable = new DataTable();


                // Trim makes a whitespace-only filter count as empty. A null filter throws at this
                // point, and the catch below reports it.
                if (tcFirmfilter.Trim() != String.Empty)
                {
                    // The filter is quote-doubled, and then every occurrence of fragment 21471 is
                    // replaced with a fragment chosen per condition. The same filter list is
                    // therefore rewritten three ways, one for each section. Firm and branch
                    // conditions are closed with fragment 46361.
                    lcCondition1 = lcCondition1 + StringTable.GetString(254616) + SqlText(tcFirmfilter).Replace(StringTable.GetString(21471), StringTable.GetString(254665)) + StringTable.GetString(46361);
                    lcCondition4 = lcCondition4 + StringTable.GetString(378612) + SqlText(tcFirmfilter).Replace(StringTable.GetString(21471), StringTable.GetString(378665)) + StringTable.GetString(46361);
                    lcCondition7 = lcCondition7 + StringTable.GetString(269378) + SqlText(tcFirmfilter).Replace(StringTable.GetString(21471), StringTable.GetString(269441)) + StringTable.GetString(46361);

                }


                // Builds branch conditions 2, 5 and 8 the same way as the firm conditions, each
                // with its own prefix and replacement fragment.
                if (tcBranchFilter.Trim() != String.Empty)
                {
                    lcCondition2 = lcCondition2 + StringTable.GetString(378716) + SqlText(tcBranchFilter).Replace(StringTable.GetString(21471), StringTable.GetString(378757)) + StringTable.GetString(46361);
                    lcCondition5 = lcCondition5 + StringTable.GetString(378796) + SqlText(tcBranchFilter).Replace(StringTable.GetString(21471), StringTable.GetString(378841)) + StringTable.GetString(46361);
                    lcCondition8 = lcCondition8 + StringTable.GetString(272242) + SqlText(tcBranchFilter).Replace(StringTable.GetString(21471), StringTable.GetString(378884)) + StringTable.GetString(46361);
                }


                if (tcProductFilter.Trim() != String.Empty)
                {
                    // Product conditions follow the same pattern but end with fragment 38334
                    // instead of 46361.
                    lcCondition3 = lcCondition3 + StringTable.GetString(255269) + SqlText(tcProductFilter).Replace(StringTable.GetString(21471), StringTable.GetString(255320)) + StringTable.GetString(38334);
                    lcCondition6 = lcCondition6 + StringTable.GetString(261881) + SqlText(tcProductFilter).Replace(StringTable.GetString(21471), StringTable.GetString(378945)) + StringTable.GetString(38334);
                    lcCondition9 = lcCondition9 + StringTable.GetString(270131) + SqlText(tcProductFilter).Replace(StringTable.GetString(21471), StringTable.GetString(270196)) + StringTable.GetString(38334);

                }



                // The SQL is one string grown strictly left to right, so the order of these calls
                // and of the ids inside each AppendParts call is the order of the final text.
                lcSql = "";
                lcSql = AppendParts(lcSql, 392248, 408124, 408213, 408310, 408407, 408488, 408569, 408650, 40980, 392325);

                // Thresholds are formatted with InvariantCulture, so 2.5 is always written as 2.5
                // and never as 2,5 under a comma-decimal culture. The first band pair writes only
                // tnFirstbrok.
                lcSql = lcSql + StringTable.GetString(392452) + tnFirstbrok.ToString(CultureInfo.InvariantCulture) + StringTable.GetString(392547);
                lcSql = AppendParts(lcSql, 392798, 7196, 7235, 392601, 40980, 392666);
                lcSql = lcSql + StringTable.GetString(392452) + tnFirstbrok.ToString(CultureInfo.InvariantCulture) + StringTable.GetString(392547);
                lcSql = AppendParts(lcSql, 392798, 7196, 7235, 392841, 40980, 392325);

                // From here, each band writes an upper threshold and then the preceding lower one,
                // and every band is written twice: once ending with 392666 and once with 392325.
                // With thresholds 10,20,30,40,50,60 the bounds written are (10), (20,10), (30,20),
                // (40,30), (50,40), (60,50) and finally (60) alone.
                lcSql = lcSql + StringTable.GetString(392452) + tnSecondbrok.ToString(CultureInfo.InvariantCulture) + StringTable.GetString(522);
                lcSql = lcSql + StringTable.GetString(392908) + tnFirstbrok.ToString(CultureInfo.InvariantCulture) + StringTable.GetString(392547);
                lcSql = AppendParts(lcSql, 392798, 7196, 7235, 393009, 40980, 392666);
                lcSql = lcSql + StringTable.GetString(392452) + tnSecondbrok.ToString(CultureInfo.InvariantCulture) + StringTable.GetString(522);
                lcSql = lcSql + StringTable.GetString(392908) + tnFirstbrok.ToString(CultureInfo.InvariantCulture) + StringTable.GetString(392547);
                lcSql = AppendParts(lcSql, 392798, 7196, 7235, 393074, 40980, 392325);

                lcSql = lcSql + StringTable.GetString(392452) + tnThirdbrok.ToString(CultureInfo.InvariantCulture) + StringTable.GetString(447);
                lcSql = lcSql + StringTable.GetString(393141) + tnSecondbrok.ToString(CultureInfo.InvariantCulture) + StringTable.GetString(392547);
                lcSql = AppendParts(lcSql, 392798, 7196, 7235, 393234, 40980, 392666);
                lcSql = lcSql + StringTable.GetString(392452) + tnThirdbrok.ToString(CultureInfo.InvariantCulture) + StringTable.GetString(522);
                lcSql = lcSql + StringTable.GetString(392908) + tnSecondbrok.ToString(CultureInfo.InvariantCulture) + StringTable.GetString(392547);
                lcSql = AppendParts(lcSql, 392798, 7196, 7235, 393301, 40980, 392325);

                lcSql = lcSql + StringTable.GetString(392452) + tnFourthbrok.ToString(CultureInfo.InvariantCulture) + StringTable.GetString(447);
                lcSql = lcSql + StringTable.GetString(393141) + tnThirdbrok.ToString(CultureInfo.InvariantCulture) + StringTable.GetString(392547);
                lcSql = AppendParts(lcSql, 392798, 7196, 7235, 393370, 40980, 392666);
                lcSql = lcSql + StringTable.GetString(392452) + tnFourthbrok.ToString(CultureInfo.InvariantCulture) + StringTable.GetString(447);
                lcSql = lcSql + StringTable.GetString(393141) + tnThirdbrok.ToString(CultureInfo.InvariantCulture) + StringTable.GetString(392547);
                lcSql = AppendParts(lcSql, 392798, 7196, 7235, 393437, 40980, 392325);

                lcSql = lcSql + StringTable.GetString(392452) + tnFifthbrok.ToString(CultureInfo.InvariantCulture) + StringTable.GetString(447);
                lcSql = lcSql + StringTable.GetString(393141) + tnFourthbrok.ToString(CultureInfo.InvariantCulture) + StringTable.GetString(392547);
                lcSql = AppendParts(lcSql, 392798, 7196, 7235, 393506, 40980, 392666);
                lcSql = lcSql + StringTable.GetString(392452) + tnFifthbrok.ToString(CultureInfo.InvariantCulture) + StringTable.GetString(447);
                lcSql = lcSql + StringTable.GetString(393141) + tnFourthbrok.ToString(CultureInfo.InvariantCulture) + StringTable.GetString(392547);
                lcSql = AppendParts(lcSql, 392798, 7196, 7235, 393575, 40980, 392325);

                lcSql = lcSql + StringTable.GetString(392452) + tnSixthbrok.ToString(CultureInfo.InvariantCulture) + StringTable.GetString(447);
                lcSql = lcSql + StringTable.GetString(393141) + tnFifthbrok.ToString(CultureInfo.InvariantCulture) + StringTable.GetString(392547);
                lcSql = AppendParts(lcSql, 392798, 7196, 7235, 393646, 40980, 392666);
                lcSql = lcSql + StringTable.GetString(392452) + tnSixthbrok.ToString(CultureInfo.InvariantCulture) + StringTable.GetString(447);
                lcSql = lcSql + StringTable.GetString(393141) + tnFifthbrok.ToString(CultureInfo.InvariantCulture) + StringTable.GetString(392547);
                lcSql = AppendParts(lcSql, 392798, 7196, 7235, 393715, 40980, 392325);

                // The last band pair writes only tnSixthbrok, mirroring the first pair that writes
                // only tnFirstbrok. The long AppendParts call that follows closes this part of the
                // query.
                lcSql = lcSql + StringTable.GetString(393141) + tnSixthbrok.ToString(CultureInfo.InvariantCulture) + StringTable.GetString(392547);
                lcSql = AppendParts(lcSql, 392798, 7196, 7235, 393786, 40980, 392666);
                lcSql = lcSql + StringTable.GetString(393141) + tnSixthbrok.ToString(CultureInfo.InvariantCulture) + StringTable.GetString(392547);
                lcSql = AppendParts(lcSql, 392798, 7196, 7235, 393855, 401927, 401938, 408731, 408806, 402136, 408897, 408988, 409063, 409138, 409213, 402207);


                // Branch restriction applies only when gcBranchid starts with fragment 92549 and
                // is not exactly fragment 92552. Otherwise both branch filters stay empty and the
                // section gets no restriction. An empty gcBranchid makes Substring throw, and the
                // catch handles that.
                if (loldclasslibrary.gcBranchid.Substring(0, 1) == StringTable.GetString(92549))
                {
                    if (loldclasslibrary.gcBranchid != StringTable.GetString(92552))
                    {
                        // When gnSubho is 1, a list is built from gaSubbranchho, optionally
                        // followed by a second list from gaSubbranchcode. Otherwise a single
                        // clause for gcBranchcode is built instead.
                        if (loldclasslibrary.gnSubho == 1)
                        {
                            lcBranchFilter1 = StringTable.GetString(92563);
                            // Each element is quote-doubled and wrapped in prefix 254759 and
                            // suffix 481. If the next element is non-blank, joiner 92650 follows.
                            // If the next element is blank, terminator 92659 follows and the loop
                            // stops, so trailing blank entries in the array are ignored. For
                            // example, {"A","B",""} gives A, 92650, B, 92659. When the array's
                            // last element is non-blank, nothing is appended after it.
                            for (lnI = 0; lnI <= loldclasslibrary.gaSubbranchho.Length - 1; lnI++)
                            {
                                lcBranchFilter1 = lcBranchFilter1 + StringTable.GetString(254759) + SqlText(loldclasslibrary.gaSubbranchho[lnI]) + StringTable.GetString(481);
                                if (lnI + 1 <= (loldclasslibrary.gaSubbranchho.Length - 1))
                                {
                                    if (loldclasslibrary.gaSubbranchho[lnI + 1].Trim() != String.Empty)
                                        lcBranchFilter1 = lcBranchFilter1 + StringTable.GetString(92650);
                                    else
                                    {
                                        lcBranchFilter1 = lcBranchFilter1 + StringTable.GetString(92659);
                                        break;
                                    }
                                }
                            }


                            // The second list is built only if at least one of the six filter
                            // flags is 1. The prefix comes from the first flag set, in the order
                            // family, subfamily, dealer, team leader, introducer; if none of those
                            // is set, the relationship prefix 92918 is used. For example, with
                            // dealer and introducer both 1, every element gets the dealer prefix
                            // 92734.
                            if (loldclasslibrary.gnFamilyfilter == 1 || loldclasslibrary.gnSubFamilyfilter == 1 || loldclasslibrary.gnDealerfilter == 1 || loldclasslibrary.gnTeamleaderfilter == 1 || loldclasslibrary.gnIntroducerfilter == 1 || loldclasslibrary.gnRelationshipfilter == 1)
                            {
                                lnI = 0;
                                lcBranchFilter2 = lcBranchFilter2 + StringTable.GetString(92563);
                                // The flags do not change inside the loop, so every element in one
                                // list gets the same prefix. Joining and early stopping follow the
                                // same rule as the gaSubbranchho loop above.
                                for (lnI = 0; lnI <= loldclasslibrary.gaSubbranchcode.Length - 1; lnI++)
                                {
                                    if (loldclasslibrary.gnFamilyfilter == 1)
                                    {
                                        lcBranchFilter2 = lcBranchFilter2 + StringTable.GetString(92662) + SqlText(loldclasslibrary.gaSubbranchcode[lnI]) + StringTable.GetString(481);
                                    }
                                    else if (loldclasslibrary.gnSubFamilyfilter == 1)
                                    {
                                        lcBranchFilter2 = lcBranchFilter2 + StringTable.GetString(92695) + SqlText(loldclasslibrary.gaSubbranchcode[lnI]) + StringTable.GetString(481);
                                    }
                                    else if (loldclasslibrary.gnDealerfilter == 1)
                                    {
                                        lcBranchFilter2 = lcBranchFilter2 + StringTable.GetString(92734) + SqlText(loldclasslibrary.gaSubbranchcode[lnI]) + StringTable.GetString(481);
                                    }
                                    else if (loldclasslibrary.gnTeamleaderfilter == 1)
                                    {
                                        lcBranchFilter2 = lcBranchFilter2 + StringTable.GetString(92824) + SqlText(loldclasslibrary.gaSubbranchcode[lnI]) + StringTable.GetString(481);
                                    }
                                    else if (loldclasslibrary.gnIntroducerfilter == 1)
                                    {
                                        lcBranchFilter2 = lcBranchFilter2 + StringTable.GetString(92867) + SqlText(loldclasslibrary.gaSubbranchcode[lnI]) + StringTable.GetString(481);
                                    }
                                    else
                                    {
                                        lcBranchFilter2 = lcBranchFilter2 + StringTable.GetString(92918) + SqlText(loldclasslibrary.gaSubbranchcode[lnI]) + StringTable.GetString(481);
                                    }

                                    if (lnI + 1 <= (loldclasslibrary.gaSubbranchcode.Length - 1))
                                    {
                                        if (loldclasslibrary.gaSubbranchcode[lnI + 1].Trim() != String.Empty)
                                            lcBranchFilter2 = lcBranchFilter2 + StringTable.GetString(92650);
                                        else
                                        {
                                            lcBranchFilter2 = lcBranchFilter2 + StringTable.GetString(92659);
                                            break;
                                        }
                                    }

                                }
                            }
                        }
                        else
                        {
                            // Used when gnSubho is not 1: a single clause for gcBranchcode, with
                            // no list and no joiners.
                            lcBranchFilter1 = StringTable.GetString(255230) + SqlText(loldclasslibrary.gcBranchcode) + StringTable.GetString(481);
                        }
                    }
                }

                

                // The first section's body. Both dates use format string 629 and are wrapped with
                // fragment 95164, and tdStartdate is written before tdEnddate.
                lcSql = AppendParts(lcSql, 381183, 409288, 402493, 409524, 409589, 409662, 409725, 409802, 409887, 409972, 410055, 402808, 402972, 390905, 410138, 410259);
                lcSql = lcSql + StringTable.GetString(403255) + tdStartdate.ToString(StringTable.GetString(629)) + StringTable.GetString(95164);
                lcSql = lcSql + StringTable.GetString(403332) + tdEnddate.ToString(StringTable.GetString(629)) + StringTable.GetString(95164);
                // Condition 1 sits before fragment 395641, while conditions 2 and 3 follow
                // fragment 403409, so firm and branch/product filters land in different parts of
                // this section.
                lcSql = lcSql + lcCondition1 + StringTable.GetString(395641);
                lcSql = lcSql + StringTable.GetString(403409) + lcCondition2 + lcCondition3 + StringTable.GetString(522);
                lcSql = AppendParts(lcSql, 403506, 403591, 410393, 410494, 410583, 410678, 410765, 410880, 410981);
                // Appends the sub-branch list first, then the filter-type list. Both are empty
                // when no branch restriction applies.
                lcSql = lcSql + StringTable.GetString(411115) + lcBranchFilter1 + lcBranchFilter2;
                lcSql = AppendParts(lcSql, 45283, 403937, 411232, 411275, 411318, 411365, 411428, 411491, 411552, 411613, 382484);


                // Cleared before the second section because it needs lists with a different
                // prefix. Here the roles of the two variables are swapped: lcBranchFilter2 holds
                // the gaSubbranchho list and lcBranchFilter1 the gaSubbranchcode list.
                lcBranchFilter2 = "";
                lcBranchFilter1 = String.Empty;

                if (loldclasslibrary.gcBranchid.Substring(0, 1) == StringTable.GetString(92549))
                {
                    if (loldclasslibrary.gcBranchid != StringTable.GetString(92552))
                    {
                        if (loldclasslibrary.gnSubho == 1)
                        {
                            lcBranchFilter2 = StringTable.GetString(92563);
                            for (lnJ = 0; lnJ <= loldclasslibrary.gaSubbranchho.Length - 1; lnJ++)
                            {
                                // Only the element prefix 261627 differs from the first section's
                                // list. The joiner, terminator and suffix fragments are shared by
                                // all three sections.
                                lcBranchFilter2 = lcBranchFilter2 + StringTable.GetString(261627) + SqlText(loldclasslibrary.gaSubbranchho[lnJ]) + StringTable.GetString(481);
                                if (lnJ + 1 <= (loldclasslibrary.gaSubbranchho.Length - 1))
                                {
                                    if (loldclasslibrary.gaSubbranchho[lnJ + 1].Trim() != String.Empty)
                                        lcBranchFilter2 = lcBranchFilter2 + StringTable.GetString(92650);
                                    else
                                    {
                                        lcBranchFilter2 = lcBranchFilter2 + StringTable.GetString(92659);
                                        break;
                                    }
                                }
                            }

                            // Same flag priority and prefixes as in the first section, written
                            // into lcBranchFilter1 because of the swapped roles.
                            if (loldclasslibrary.gnFamilyfilter == 1 || loldclasslibrary.gnSubFamilyfilter == 1 || loldclasslibrary.gnDealerfilter == 1 || loldclasslibrary.gnTeamleaderfilter == 1 || loldclasslibrary.gnIntroducerfilter == 1 || loldclasslibrary.gnRelationshipfilter == 1)
                            {
                                lnJ = 0;
                                lcBranchFilter1 = lcBranchFilter1 + StringTable.GetString(92563);
                                for (lnJ = 0; lnJ <= loldclasslibrary.gaSubbranchcode.Length - 1; lnJ++)
                                {
                                    if (loldclasslibrary.gnFamilyfilter == 1)
                                    {
                                        lcBranchFilter1 = lcBranchFilter1 + StringTable.GetString(92662) + SqlText(loldclasslibrary.gaSubbranchcode[lnJ]) + StringTable.GetString(481);
                                    }
                                    else if (loldclasslibrary.gnSubFamilyfilter == 1)
                                    {
                                        lcBranchFilter1 = lcBranchFilter1 + StringTable.GetString(92695) + SqlText(loldclasslibrary.gaSubbranchcode[lnJ]) + StringTable.GetString(481);
                                    }
                                    else if (loldclasslibrary.gnDealerfilter == 1)
                                    {
                                        lcBranchFilter1 = lcBranchFilter1 + StringTable.GetString(92734) + SqlText(loldclasslibrary.gaSubbranchcode[lnJ]) + StringTable.GetString(481);
                                    }
                                    else if (loldclasslibrary.gnTeamleaderfilter == 1)
                                    {
                                        lcBranchFilter1 = lcBranchFilter1 + StringTable.GetString(92824) + SqlText(loldclasslibrary.gaSubbranchcode[lnJ]) + StringTable.GetString(481);
                                    }
                                    else if (loldclasslibrary.gnIntroducerfilter == 1)
                                    {
                                        lcBranchFilter1 = lcBranchFilter1 + StringTable.GetString(92867) + SqlText(loldclasslibrary.gaSubbranchcode[lnJ]) + StringTable.GetString(481);
                                    }
                                    else
                                    {
                                        lcBranchFilter1 = lcBranchFilter1 + StringTable.GetString(92918) + SqlText(loldclasslibrary.gaSubbranchcode[lnJ]) + StringTable.GetString(481);
                                    }

                                    if (lnJ + 1 <= (loldclasslibrary.gaSubbranchcode.Length - 1))
                                    {
                                        if (loldclasslibrary.gaSubbranchcode[lnJ + 1].Trim() != String.Empty)
                                            lcBranchFilter1 = lcBranchFilter1 + StringTable.GetString(92650);
                                        else
                                        {
                                            lcBranchFilter1 = lcBranchFilter1 + StringTable.GetString(92659);
                                            break;
                                        }
                                    }

                                }
                            }
                        }
                        else
                        {
                            // The single-branch clause for this section uses prefix 261838.
                            lcBranchFilter2 = StringTable.GetString(261838) + SqlText(loldclasslibrary.gcBranchcode) + StringTable.GetString(481);
                        }
                    }
                }

                // The second section's body, built with the same date formatting as the first
                // section.
                lcSql = AppendParts(lcSql, 411654, 404298, 411898, 411961, 412032, 412093, 412168, 412251, 412334, 412415, 404611, 404734, 404813, 405029, 405134, 412496, 410259);
                lcSql = lcSql + StringTable.GetString(384610) + tdStartdate.ToString(StringTable.GetString(629)) + StringTable.GetString(95164);
                lcSql = lcSql + StringTable.GetString(412626) + tdEnddate.ToString(StringTable.GetString(629)) + StringTable.GetString(95164);
                // Condition 4 is followed by fragment 522, and conditions 5 and 6 come after
                // fragment 412703.
                lcSql = lcSql + lcCondition4 + StringTable.GetString(522);
                lcSql = lcSql + StringTable.GetString(412703) + lcCondition5 + lcCondition6;
                lcSql = AppendParts(lcSql, 412800, 412889, 412994, 413091, 413176, 413267, 413350, 413461, 413558);
                // Appends lcBranchFilter2 before lcBranchFilter1. Given the swapped roles, this
                // keeps the sub-branch list ahead of the filter-type list, as in the first
                // section.
                lcSql = lcSql + StringTable.GetString(413688) + lcBranchFilter2 + lcBranchFilter1;
                lcSql = AppendParts(lcSql, 45283, 405775, 411232, 411275, 411318, 411365, 411428, 411491, 411552, 411613, 382484);


                // Reset for the third section, where the roles return to those of the first
                // section.
                lcBranchFilter1 = String.Empty;
                lcBranchFilter2 = String.Empty;

                if (loldclasslibrary.gcBranchid.Substring(0, 1) == StringTable.GetString(92549))
                {
                    if (loldclasslibrary.gcBranchid != StringTable.GetString(92552))
                    {
                        if (loldclasslibrary.gnSubho == 1)
                        {
                            lcBranchFilter1 = StringTable.GetString(92563);
                            for (lnK = 0; lnK <= loldclasslibrary.gaSubbranchho.Length - 1; lnK++)
                            {
                                // The third section's sub-branch list differs from the others only
                                // in its element prefix 269823.
                                lcBranchFilter1 = lcBranchFilter1 + StringTable.GetString(269823) + SqlText(loldclasslibrary.gaSubbranchho[lnK]) + StringTable.GetString(481);
                                if (lnK + 1 <= (loldclasslibrary.gaSubbranchho.Length - 1))
                                {
                                    if (loldclasslibrary.gaSubbranchho[lnK + 1].Trim() != String.Empty)
                                        lcBranchFilter1 = lcBranchFilter1 + StringTable.GetString(92650);
                                    else
                                    {
                                        lcBranchFilter1 = lcBranchFilter1 + StringTable.GetString(92659);
                                        break;
                                    }
                                }
                            }


                            if (loldclasslibrary.gnFamilyfilter == 1 || loldclasslibrary.gnSubFamilyfilter == 1 || loldclasslibrary.gnDealerfilter == 1 || loldclasslibrary.gnTeamleaderfilter == 1 || loldclasslibrary.gnIntroducerfilter == 1 || loldclasslibrary.gnRelationshipfilter == 1)
                            {
                                lnK = 0;
                                lcBranchFilter2 = lcBranchFilter2 + StringTable.GetString(92563);
                                for (lnK = 0; lnK <= loldclasslibrary.gaSubbranchcode.Length - 1; lnK++)
                                {
                                    if (loldclasslibrary.gnFamilyfilter == 1)
                                    {
                                        lcBranchFilter2 = lcBranchFilter2 + StringTable.GetString(92662) + SqlText(loldclasslibrary.gaSubbranchcode[lnK]) + StringTable.GetString(481);
                                    }
                                    else if (loldclasslibrary.gnSubFamilyfilter == 1)
                                    {
                                        lcBranchFilter2 = lcBranchFilter2 + StringTable.GetString(92695) + SqlText(loldclasslibrary.gaSubbranchcode[lnK]) + StringTable.GetString(481);
                                    }
                                    else if (loldclasslibrary.gnDealerfilter == 1)
                                    {
                                        lcBranchFilter2 = lcBranchFilter2 + StringTable.GetString(92734) + SqlText(loldclasslibrary.gaSubbranchcode[lnK]) + StringTable.GetString(481);
                                    }
                                    else if (loldclasslibrary.gnTeamleaderfilter == 1)
                                    {
                                        lcBranchFilter2 = lcBranchFilter2 + StringTable.GetString(92824) + SqlText(loldclasslibrary.gaSubbranchcode[lnK]) + StringTable.GetString(481);
                                    }
                                    else if (loldclasslibrary.gnIntroducerfilter == 1)
                                    {
                                        lcBranchFilter2 = lcBranchFilter2 + StringTable.GetString(92867) + SqlText(loldclasslibrary.gaSubbranchcode[lnK]) + StringTable.GetString(481);
                                    }
                                    else
                                    {
                                        lcBranchFilter2 = lcBranchFilter2 + StringTable.GetString(92918) + SqlText(loldclasslibrary.gaSubbranchcode[lnK]) + StringTable.GetString(481);
                                    }

                                    if (lnK + 1 <= (loldclasslibrary.gaSubbranchcode.Length - 1))
                                    {
                                        if (loldclasslibrary.gaSubbranchcode[lnK + 1].Trim() != String.Empty)
                                            lcBranchFilter2 = lcBranchFilter2 + StringTable.GetString(92650);
                                        else
                                        {
                                            lcBranchFilter2 = lcBranchFilter2 + StringTable.GetString(92659);
                                            break;
                                        }
                                    }

                                }
                            }
                        }
                        else
                        {
                            // The single-branch clause for the third section uses prefix 270070.
                            lcBranchFilter1 = StringTable.GetString(270070) + SqlText(loldclasslibrary.gcBranchcode) + StringTable.GetString(481);
                        }
                    }
                }


                // The third section's body, built with the same date formatting as the other two
                // sections.
                lcSql = AppendParts(lcSql, 413801, 405992, 411898, 411961, 412032, 412093, 412168, 412251, 412334, 412415, 406124, 406169, 414033, 410259);
                lcSql = lcSql + StringTable.GetString(385478) + tdStartdate.ToString(StringTable.GetString(629)) + StringTable.GetString(95164);
                lcSql = lcSql + StringTable.GetString(406420) + tdEnddate.ToString(StringTable.GetString(629)) + StringTable.GetString(95164);
                // Unlike the other sections, conditions 7, 8 and 9 are placed together here,
                // followed by fragment 522.
                lcSql = lcSql + lcCondition7 + lcCondition8 + lcCondition9 + StringTable.GetString(522);
                lcSql = AppendParts(lcSql, 406509, 406614, 414183, 414282, 414369, 414462, 414547, 414660, 414759);
                lcSql = lcSql + StringTable.GetString(414891) + lcBranchFilter1 + lcBranchFilter2;
                // The final AppendParts call appends the remainder of the statement. After this,
                // lcSql is complete and is executed as-is.
                lcSql = AppendParts(lcSql, 45283, 406947, 411232, 411275, 411318, 411365, 411428, 411491, 411552, 415006, 400449, 407135, 415067, 415128, 415187, 415256, 415325, 415386, 415447, 415508, 415595, 415668, 415745, 415828, 415911, 415986, 416061, 416136, 20824, 416211, 416292, 416333, 416370, 416409, 416448, 416491, 416540, 416585, 416632, 416679, 416724);


                // Replaces any adapter already stored on the library object. Fill runs the SQL on
                // gcConn and adds the result rows to loDatatable.
                loldclasslibrary.moDataadapter = new OracleDataAdapter(lcSql, loldclasslibrary.gcConn);
                loldclasslibrary.moDataadapter.Fill(loDatatable);
                loDatatable.TableName = StringTable.GetString(401339);

                // gcErrormessage carries a status on success too, made of fragment 21730 followed
                // by the row count. For example, 12 rows append "12".
                loldclasslibrary.gcErrormessage = StringTable.GetString(21730) + loDatatable.Rows.Count.ToString();

                if (loldclasslibrary.gcConn.State == ConnectionState.Open)
                    loldclasslibrary.gcConn.Close();

                // DefaultView.ToTable returns a new DataTable built from the table's default view,
                // so the caller receives a copy rather than the filled table itself.
                return loDatatable.DefaultView.ToTable();

            }
            catch (Exception loe)
            {
                // Tries to pull extra text from the stack trace. This happens only when pattern
                // 21737 matches at a position after the start of the trace. The text is then taken
                // from six characters past the first occurrence of fragment 21748 to the end of
                // the trace.
                string lcCmd = string.Empty;
                if (Regex.IsMatch(loe.StackTrace, StringTable.GetString(21737)))
                {
                    if (Regex.Match(loe.StackTrace, StringTable.GetString(21737)).Index > 0)
                        lcCmd = Convert.ToString(loe.StackTrace.Substring(loe.StackTrace.IndexOf(StringTable.GetString(21748), 0) + 6));
                }


                // Combines the exception message, the method's own name obtained through
                // reflection, and the extracted text. On success this field holds the row-count
                // status instead.
                loldclasslibrary.gcErrormessage = StringTable.GetString(21761) + loe.Message + Environment.NewLine + StringTable.GetString(21808) + MethodBase.GetCurrentMethod().Name + StringTable.GetString(39891) + lcCmd;
                // The log call receives the stack trace, the composed message, the firm filter and
                // the SQL as far as it was built. That SQL may be partial or null, depending on
                // where the failure occurred.
                loldclasslibrary.WriteToErrorLog(StringTable.GetString(416775), loe.StackTrace, loldclasslibrary.gcErrormessage, tcFirmfilter, StringTable.GetString(522), lcSql);


                // Closes the connection on the failure path too, so the connection ends closed
                // whichever way the try block exits.
                if (loldclasslibrary.gcConn.State == ConnectionState.Open)
                    loldclasslibrary.gcConn.Close();
                return null;
            }

        }


        /// <summary>
        /// Appends the StringTable fragment for each id in argument order and returns the result.
        /// With no ids, the input string is returned unchanged.
        /// </summary>
        private static string AppendParts(string tcSql, params int[] taParts)
        {
            foreach (int lnPart in taParts)
                tcSql = tcSql + StringTable.GetString(lnPart);
            return tcSql;
        }


        /// <summary>
        /// A null value passes through as null, which concatenates as an empty string. Otherwise
        /// each single quote is doubled, so it's becomes it''s, keeping the value inside a quoted
        /// SQL literal.
        /// </summary>
        private static string SqlText(string tcValue)
        {
            if (tcValue == null)
                return null;
            return tcValue.Replace("'", "''");
        }

    }

}

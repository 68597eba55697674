/*
 * Builds and runs one large Oracle query through the shared ldclasslibrary object passed in as
 * loVelmera. It returns the result as a DataTable, or null with the reason left in
 * loVelmera.gcErrormessage. Work runs in a fixed order: connection and process-bitness checks,
 * then a pre-check query that stops the run if it returns any row, then branch filter fragments
 * built from loVelmera's arrays and flags, then the main query assembled from numbered StringTable
 * fragments with dates, firm number, financial year, client filter and threshold spliced in. The
 * caller must open loVelmera.gcConn first, and every exit after that first check closes it, so
 * each call needs a freshly opened connection.
 */
using Velmera;
using Oracle.ManagedDataAccess.Client;
using Resources;
using System;
using System.Data;
using System.Reflection;
using System.Text.RegularExpressions;

namespace Jaltemex

{
    public partial class Jaltemexcustomization
    {
        #region spaninterestcalculation

        /// <summary>
        /// Reads tdStartdate, tdEnddate, tnAngleselection, tnChargeabove, tlBranchmodule and
        /// tcClientfilter from its own parameters, and the connection, firm number, financial year,
        /// branch identity and branch filter flags from loVelmera. It returns null on every failure
        /// or abort, and the caller must then read loVelmera.gcErrormessage for the reason. On
        /// success it returns a new table built from the filled result's default view.
        /// loVelmera.moDataadapter is replaced during the call, and the connection is left closed.
        /// </summary>
        public DataTable Spaninterestcalculation(DateTime tdStartdate, DateTime tdEnddate, ldclasslibrary loVelmera,
                int tnDatasessionid, int tnCreditInterest, int tnExcludefo, int tnSetoff, string tcExchangecode,
                 int tnIncludemargin, double tnChargeabove, int tnAngleselection, string tcRakshaksqlsource,
                string tcRakshaksqluser, string tcRakshaksqlpassword, bool tlBranchmodule, string tcClientfilter)
        {

            // Declared outside the try block so that the catch block can pass the query text built
            // so far to the error log. If the failure happens partway through assembly, the logged
            // text is only the part concatenated up to that point.
            string lcsqlstring = string.Empty;

            try
            {
                // Created here but filled only by the main query near the end. Every early return
                // discards it, and those paths return null rather than this empty table.
                DataTable loDatatable = new DataTable();
                // Precondition: the caller must have opened gcConn. This is the only exit that
                // does not try to close the connection, because it is already not open.
                // StringTable message 1 becomes the error text.
                if (loVelmera.gcConn.State != System.Data.ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = StringTable.Get(1);
                    return null;
                }
                // The bitness test only applies on a 64-bit operating system. There, a 32-bit
                // process stops with message 205, and the connection is closed before returning
                // null. On a 32-bit operating system this whole block is skipped and execution
                // continues.
                if (Environment.Is64BitOperatingSystem)
                {
                    if (!Environment.Is64BitProcess)
                    {
                        loVelmera.gcErrormessage = StringTable.Get(205);
                        if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                        {
                            loVelmera.gcConn.Close();
                        }
                        return null;
                    }
                }

                // Doubles every apostrophe, which is how Oracle SQL writes a literal quote inside
                // a quoted string. For example, AB'C becomes AB''C. The null-conditional operator
                // keeps a null filter null, and the later IsNullOrEmpty checks then treat null and
                // empty alike by leaving every client filter fragment out.
                tcClientfilter = tcClientfilter?.Replace("'", "''");
                // Receives the pre-check query's rows. Any row at all aborts the whole method
                // before the main query is built.
                DataTable loSubbranchhotaxable = new DataTable();

                // The pre-check query is rebuilt from scratch on every call. Dates are inserted
                // with the custom format dd-MMM-yyyy: two-digit day, abbreviated month name and
                // four-digit year. The month abbreviation comes from the current culture, so the
                // text depends on the culture the process runs under.
                lcsqlstring = StringTable.Get(200785);
                // The start date is spliced into the pre-check three times (here and in the next
                // few steps) and the end date twice. Each insertion sits between its own pair of
                // fragments, so changing one date position does not move the others.
                lcsqlstring = lcsqlstring + StringTable.Get(200824) + tdStartdate.ToString("dd-MMM-yyyy") + StringTable.Get(200875);
                lcsqlstring = lcsqlstring + StringTable.Get(200958);
                lcsqlstring = lcsqlstring + StringTable.Get(201011) + tdEnddate.ToString("dd-MMM-yyyy") + StringTable.Get(49735);
                lcsqlstring = lcsqlstring + StringTable.Get(201086) + tdStartdate.ToString("dd-MMM-yyyy") + StringTable.Get(201137);
                lcsqlstring = lcsqlstring + StringTable.Get(201188);
                lcsqlstring = lcsqlstring + StringTable.Get(201332);
                lcsqlstring = lcsqlstring + StringTable.Get(201417) + tdStartdate.ToString("dd-MMM-yyyy") + StringTable.Get(95164);
                lcsqlstring = lcsqlstring + StringTable.Get(201506) + tdEnddate.ToString("dd-MMM-yyyy") + StringTable.Get(95164);
                // The firm number is inserted as it stands between two fragments, with no quote
                // doubling here. This differs from tcClientfilter.
                lcsqlstring = lcsqlstring + StringTable.Get(201593) + loVelmera.gcFirmnumber + StringTable.Get(201668);
                lcsqlstring = lcsqlstring + StringTable.Get(201715);
                lcsqlstring = lcsqlstring + StringTable.Get(201788);
                lcsqlstring = lcsqlstring + StringTable.Get(201841);
                lcsqlstring = lcsqlstring + StringTable.Get(201866);

                // The adapter is stored on loVelmera rather than in a local, and it is replaced
                // again by the main query further down. Fill uses the already open gcConn. An
                // adapter leaves an open connection open after filling, so the main query can
                // reuse it.
                loVelmera.moDataadapter = new OracleDataAdapter(lcsqlstring, loVelmera.gcConn);
                loVelmera.moDataadapter.Fill(loSubbranchhotaxable);
                // Any returned row counts as a blocking condition. Zero rows lets the run continue
                // to the branch filters and the main query.
                if (loSubbranchhotaxable.Rows.Count != 0)
                {
                    string lctaxable = string.Empty;
                    // Walks every pre-check row and collects its date column, named by fragment
                    // 201909, into one string. Each date is formatted dd-MMM-yyyy and followed by
                    // fragment 522. Convert.ToDateTime throws on a DBNull value in that column,
                    // and the exception goes to the catch block, which logs it and returns null.
                    for (int lnCnt = 0; lnCnt <= loSubbranchhotaxable.Rows.Count - 1; lnCnt++)
                    {
                        lctaxable = lctaxable + Convert.ToDateTime(loSubbranchhotaxable.Rows[lnCnt][StringTable.Get(201909)]).ToString("dd-MMM-yyyy") + StringTable.Get(522);
                    }
                    // The message is fragment 201926 followed by the collected dates in row order,
                    // so the caller can show which dates blocked the run. The connection is then
                    // closed and null is returned, and the main query is never built.
                    loVelmera.gcErrormessage = StringTable.Get(201926) + lctaxable;
                    if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    return null;
                }

                // Both branch filter fragments default to empty. They only get text when the
                // branch id starts with "3" and is not exactly "31". In every other case the later
                // splices of these two variables add nothing to the query.
                string lcsubbranchcode = "";
                string lcsubbranchho = "";

                // Only the first character of gcBranchid is compared. An empty gcBranchid makes
                // Substring throw, and a null one throws as well. Both cases end in the catch
                // block.
                if (loVelmera.gcBranchid.Substring(0, 1) == "3")
                {
                    if (loVelmera.gcBranchid != "31")
                    {
                        // With gnSubho equal to 1, the subbranch list comes from the gaSubbranchho
                        // array, and the optional code list comes from gaSubbranchcode. With any
                        // other value, only a single-branch fragment around gcBranchcode is built
                        // (in the else branch below), and lcsubbranchcode stays empty.
                        if (loVelmera.gnSubho == 1)
                        {
                            // Starts the list with fragment 92563, then adds one equality test per
                            // array entry, separated by " or ". The first entry is always added,
                            // even when it is blank. An empty array leaves just fragment 92563.
                            lcsubbranchho = StringTable.Get(92563);
                            for (int lnCount = 0; lnCount <= loVelmera.gaSubbranchho.Length - 1; lnCount++)
                            {
                                // Each entry is wrapped in apostrophes as it stands. Entries are
                                // not trimmed here; only the look-ahead test below trims.
                                lcsubbranchho = lcsubbranchho + " tr_clientmaster.subbranchho = '" + loVelmera.gaSubbranchho[lnCount] + "' ";
                                // Joining rule: if a next entry exists and is non-blank, append "
                                // or " and continue. If it is blank, append a space and stop, so
                                // the first blank entry ends the list. Example: entries A, B and
                                // blank give A's test, " or ", B's test, then a trailing space,
                                // and the loop breaks. A null entry in look-ahead position makes
                                // Trim throw.
                                if ((lnCount + 1) <= loVelmera.gaSubbranchho.Length - 1)
                                {
                                    if (loVelmera.gaSubbranchho[lnCount + 1].Trim() != string.Empty)
                                    {
                                        lcsubbranchho = lcsubbranchho + " or ";
                                        continue;
                                    }
                                    else
                                    {
                                        lcsubbranchho = lcsubbranchho + " ";
                                        break;
                                    }
                                }
                            }

                            // Any one of the eight filter flags being 1 switches on the code list.
                            // This test only runs inside the gnSubho equal to 1 branch, so the
                            // code list is never built for the single-branch case.
                            if (loVelmera.gnFamilyfilter == 1 || loVelmera.gnSubFamilyfilter == 1 || loVelmera.gnDealerfilter == 1
                                || loVelmera.gnTeamleaderfilter == 1 || loVelmera.gnIntroducerfilter == 1 || loVelmera.gnRelationshipfilter == 1
                                || loVelmera.gnCurDealerfilter == 1 || loVelmera.gnCrossdealerfilter == 1)
                            {
                                // Uses the same opening fragment 92563 and the same joining rule
                                // as the subbranch list. Each code is compared against one column
                                // chosen by the flag chain below.
                                lcsubbranchcode = lcsubbranchcode + StringTable.Get(92563);
                                for (int lnCount = 0; lnCount <= loVelmera.gaSubbranchcode.Length - 1; lnCount++)
                                {
                                    // The column is picked by the first flag found set, in this
                                    // order: family, subfamily, dealer, current dealer, cross
                                    // dealer, team leader, introducer, and relationship as the
                                    // fallback. This order differs from the order of flags in the
                                    // enclosing condition. When several flags are set at once,
                                    // only the earliest in this chain has any effect.
                                    if (loVelmera.gnFamilyfilter == 1)
                                    {
                                        lcsubbranchcode = lcsubbranchcode + " tr_clientmaster.familycode = '" + loVelmera.gaSubbranchcode[lnCount] + "' ";
                                    }
                                    else if (loVelmera.gnSubFamilyfilter == 1)
                                    {
                                        lcsubbranchcode = lcsubbranchcode + " tr_clientmaster.subfamilycode = '" + loVelmera.gaSubbranchcode[lnCount] + "' ";
                                    }
                                    else if (loVelmera.gnDealerfilter == 1)
                                    {
                                        lcsubbranchcode = lcsubbranchcode + " tr_clientmaster.dealercode = '" + loVelmera.gaSubbranchcode[lnCount] + "' ";
                                    }
                                    else if (loVelmera.gnCurDealerfilter == 1)
                                    {
                                        lcsubbranchcode = lcsubbranchcode + " tr_clientmaster.curdealercode = '" + loVelmera.gaSubbranchcode[lnCount] + "' ";
                                    }
                                    else if (loVelmera.gnCrossdealerfilter == 1)
                                    {
                                        // In the cross dealer case each code appears twice: once
                                        // in the dealercode test and once more after fragment
                                        // 202035. The whole piece is closed by one apostrophe.
                                        lcsubbranchcode = lcsubbranchcode + " tr_clientmaster.dealercode = '" + loVelmera.gaSubbranchcode[lnCount] + StringTable.Get(202035) + loVelmera.gaSubbranchcode[lnCount] + "' ";
                                    }
                                    else if (loVelmera.gnTeamleaderfilter == 1)
                                    {
                                        lcsubbranchcode = lcsubbranchcode + " tr_clientmaster.teamleadercode = '" + loVelmera.gaSubbranchcode[lnCount] + "' ";
                                    }
                                    else if (loVelmera.gnIntroducerfilter == 1)
                                    {
                                        lcsubbranchcode = lcsubbranchcode + " tr_clientmaster.introducercode = '" + loVelmera.gaSubbranchcode[lnCount] + "' ";
                                    }
                                    else
                                    {
                                        // This is reached only when none of the seven earlier
                                        // flags is 1. Given the enclosing condition, that means
                                        // the relationship flag is the one set.
                                        lcsubbranchcode = lcsubbranchcode + " tr_clientmaster.relationshipcode = '" + loVelmera.gaSubbranchcode[lnCount] + "' ";
                                    }

                                    // Same look-ahead joining as the subbranch list: " or " before
                                    // a non-blank next code, a space and a stop before a blank
                                    // one, and a natural end after the last array element.
                                    if ((lnCount + 1) <= loVelmera.gaSubbranchcode.Length - 1)
                                    {
                                        if (loVelmera.gaSubbranchcode[lnCount + 1].Trim() != string.Empty)
                                        {
                                            lcsubbranchcode = lcsubbranchcode + " or ";
                                            continue;

                                        }
                                        else
                                        {
                                            lcsubbranchcode = lcsubbranchcode + " ";
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // The single-branch form wraps gcBranchcode between fragments 93022
                            // and 22118. Here gcBranchcode is inserted as it stands.
                            lcsubbranchho = StringTable.Get(93022) + loVelmera.gcBranchcode + StringTable.Get(22118);
                        }

                    }

                }

                // The variable used for the pre-check is reset and reused for the main query.
                // After this point the catch block's log shows main-query text only.
                lcsqlstring = string.Empty;
                lcsqlstring = lcsqlstring + StringTable.Get(202092);
                lcsqlstring = lcsqlstring + StringTable.Get(202123);
                lcsqlstring = lcsqlstring + StringTable.Get(202261);
                lcsqlstring = lcsqlstring + StringTable.Get(202399);
                lcsqlstring = lcsqlstring + StringTable.Get(202529);
                lcsqlstring = lcsqlstring + StringTable.Get(202721);
                lcsqlstring = lcsqlstring + StringTable.Get(202842);
                lcsqlstring = lcsqlstring + StringTable.Get(203002);
                lcsqlstring = lcsqlstring + StringTable.Get(203162);
                lcsqlstring = lcsqlstring + StringTable.Get(203352);
                lcsqlstring = lcsqlstring + StringTable.Get(203475);
                lcsqlstring = lcsqlstring + StringTable.Get(203002);
                lcsqlstring = lcsqlstring + StringTable.Get(203635);
                lcsqlstring = lcsqlstring + StringTable.Get(203833);
                lcsqlstring = lcsqlstring + StringTable.Get(203963);
                lcsqlstring = lcsqlstring + StringTable.Get(204084);
                lcsqlstring = lcsqlstring + StringTable.Get(204250);
                lcsqlstring = lcsqlstring + StringTable.Get(204416);
                lcsqlstring = lcsqlstring + StringTable.Get(204604);
                // The code appends the closing apostrophe after the firm number, so fragment
                // 204723 has to end right where a quoted value starts. The same pattern recurs
                // wherever gcFirmnumber is followed by "' ".
                lcsqlstring = lcsqlstring + StringTable.Get(204723) + loVelmera.gcFirmnumber + "' ";
                // The client filter is appended only when it is non-empty. At each splice site,
                // occurrences of fragment 21471 inside it are replaced by a site-specific
                // fragment: 204893 here, and 209655, 212358, 217911 and 221207 later. Each splice
                // is then closed by fragment 46361.
                if (!string.IsNullOrEmpty(tcClientfilter))
                {
                    lcsqlstring = lcsqlstring + StringTable.Get(204824) + tcClientfilter.Replace(StringTable.Get(21471), StringTable.Get(204893)) + StringTable.Get(46361);
                }
                lcsqlstring = lcsqlstring + StringTable.Get(204960);
                // Both branch fragments go in here without changes. In the default case they are
                // empty strings, and fragment 205096 is followed directly by fragment 205228.
                lcsqlstring = lcsqlstring + StringTable.Get(205096) + lcsubbranchho + lcsubbranchcode;
                lcsqlstring = lcsqlstring + StringTable.Get(205228);
                // From here on, dates are spliced between fixed fragments. The same fragment pairs
                // (206602/200875, 206686/49735, 206753/201137) are reused at each later repetition
                // of this pattern.
                lcsqlstring = lcsqlstring + StringTable.Get(205303) + tdEnddate.ToString("dd-MMM-yyyy") + StringTable.Get(205348);
                lcsqlstring = lcsqlstring + StringTable.Get(205387);
                lcsqlstring = lcsqlstring + StringTable.Get(205416);
                lcsqlstring = lcsqlstring + StringTable.Get(205507);
                lcsqlstring = lcsqlstring + StringTable.Get(205602);
                lcsqlstring = lcsqlstring + StringTable.Get(205685);
                lcsqlstring = lcsqlstring + StringTable.Get(205736);
                lcsqlstring = lcsqlstring + StringTable.Get(205855);
                lcsqlstring = lcsqlstring + StringTable.Get(205934);
                lcsqlstring = lcsqlstring + StringTable.Get(5828);
                lcsqlstring = lcsqlstring + StringTable.Get(205991);
                lcsqlstring = lcsqlstring + StringTable.Get(205685);
                lcsqlstring = lcsqlstring + StringTable.Get(205736);
                lcsqlstring = lcsqlstring + StringTable.Get(206070);
                lcsqlstring = lcsqlstring + StringTable.Get(205934);
                lcsqlstring = lcsqlstring + StringTable.Get(206153);
                lcsqlstring = lcsqlstring + StringTable.Get(206214);
                lcsqlstring = lcsqlstring + StringTable.Get(205685);
                lcsqlstring = lcsqlstring + StringTable.Get(206293);
                lcsqlstring = lcsqlstring + StringTable.Get(206414);
                lcsqlstring = lcsqlstring + StringTable.Get(205934);
                lcsqlstring = lcsqlstring + StringTable.Get(206153);
                lcsqlstring = lcsqlstring + StringTable.Get(206527);
                lcsqlstring = lcsqlstring + StringTable.Get(206602) + tdStartdate.ToString("dd-MMM-yyyy") + StringTable.Get(200875);
                lcsqlstring = lcsqlstring + StringTable.Get(206649);
                lcsqlstring = lcsqlstring + StringTable.Get(206686) + tdEnddate.ToString("dd-MMM-yyyy") + StringTable.Get(49735);
                lcsqlstring = lcsqlstring + StringTable.Get(206753) + tdStartdate.ToString("dd-MMM-yyyy") + StringTable.Get(201137);
                // This choice depends on two inputs. Fragment 206784 is used only when the branch
                // module is off and no client filter is given; otherwise fragment 206956 is used.
                // The check at 349 below looks only at the branch module flag, so the two choices
                // can differ for the same call.
                if (!tlBranchmodule && string.IsNullOrEmpty(tcClientfilter))
                {
                    lcsqlstring = lcsqlstring + StringTable.Get(206784);
                }
                else
                {
                    lcsqlstring = lcsqlstring + StringTable.Get(206956);
                }
                lcsqlstring = lcsqlstring + StringTable.Get(207073);
                lcsqlstring = lcsqlstring + StringTable.Get(207207);
                lcsqlstring = lcsqlstring + StringTable.Get(207286);
                lcsqlstring = lcsqlstring + StringTable.Get(207470);
                lcsqlstring = lcsqlstring + StringTable.Get(207650);
                lcsqlstring = lcsqlstring + StringTable.Get(207735);
                lcsqlstring = lcsqlstring + StringTable.Get(207852);
                lcsqlstring = lcsqlstring + StringTable.Get(207955);
                lcsqlstring = lcsqlstring + StringTable.Get(208093);
                lcsqlstring = lcsqlstring + StringTable.Get(208229);
                lcsqlstring = lcsqlstring + StringTable.Get(208342);
                lcsqlstring = lcsqlstring + StringTable.Get(208455);
                lcsqlstring = lcsqlstring + StringTable.Get(208572);
                // Second firm number splice. The closing apostrophe is added by the code, as at
                // the earlier splice.
                lcsqlstring = lcsqlstring + StringTable.Get(208697) + loVelmera.gcFirmnumber + "' ";
                // gnFinancialyear is converted with its default string form and followed by
                // fragment 522.
                lcsqlstring = lcsqlstring + StringTable.Get(208764) + loVelmera.gnFinancialyear + StringTable.Get(522);
                lcsqlstring = lcsqlstring + StringTable.Get(208875);
                lcsqlstring = lcsqlstring + StringTable.Get(208946) + tdEnddate.ToString("dd-MMM-yyyy") + StringTable.Get(95164);
                lcsqlstring = lcsqlstring + StringTable.Get(208995);
                // Before insertion, fragment 209205 inside the subbranch fragment is swapped for
                // 209232. The code fragment is appended unchanged on the next step. When both are
                // empty, the Replace has no effect and nothing is added.
                lcsqlstring = lcsqlstring + StringTable.Get(209104) + lcsubbranchho.Replace(StringTable.Get(209205), StringTable.Get(209232));
                lcsqlstring = lcsqlstring + StringTable.Get(209267) + lcsubbranchcode;
                lcsqlstring = lcsqlstring + StringTable.Get(209346);
                lcsqlstring = lcsqlstring + StringTable.Get(209459);
                if (!string.IsNullOrEmpty(tcClientfilter))
                {
                    // Second client filter splice. It uses replacement fragment 209655 for
                    // fragment 21471, and the filter's apostrophes are already doubled from the
                    // start of the method.
                    lcsqlstring = lcsqlstring + StringTable.Get(209564) + tcClientfilter.Replace(StringTable.Get(21471), StringTable.Get(209655)) + StringTable.Get(46361);
                }
                lcsqlstring = lcsqlstring + StringTable.Get(209700);
                lcsqlstring = lcsqlstring + StringTable.Get(209858);
                lcsqlstring = lcsqlstring + StringTable.Get(210008);
                lcsqlstring = lcsqlstring + StringTable.Get(210142);
                lcsqlstring = lcsqlstring + StringTable.Get(210280);
                lcsqlstring = lcsqlstring + StringTable.Get(210393);
                lcsqlstring = lcsqlstring + StringTable.Get(210502);
                lcsqlstring = lcsqlstring + StringTable.Get(210587);
                lcsqlstring = lcsqlstring + StringTable.Get(210729);
                lcsqlstring = lcsqlstring + StringTable.Get(210869);
                lcsqlstring = lcsqlstring + StringTable.Get(210996);
                lcsqlstring = lcsqlstring + StringTable.Get(211152);
                lcsqlstring = lcsqlstring + StringTable.Get(211243);
                lcsqlstring = lcsqlstring + StringTable.Get(211366);
                lcsqlstring = lcsqlstring + StringTable.Get(211457);
                lcsqlstring = lcsqlstring + StringTable.Get(211520);
                lcsqlstring = lcsqlstring + StringTable.Get(211555);
                lcsqlstring = lcsqlstring + StringTable.Get(211614);
                lcsqlstring = lcsqlstring + StringTable.Get(211675);

                // tnAngleselection selects which optional pieces go in. Value 1 adds this block
                // and later takes the else branch at 431. Value 2 skips this block, adds fragment
                // 217193, and takes the block at 404. Any other value, such as 0, adds neither
                // extra piece and takes the else branch at 431.
                if (tnAngleselection == 1)
                {
                    lcsqlstring = lcsqlstring + StringTable.Get(211736);
                    lcsqlstring = lcsqlstring + StringTable.Get(205416);
                    lcsqlstring = lcsqlstring + StringTable.Get(211783);
                    lcsqlstring = lcsqlstring + StringTable.Get(205602);
                    lcsqlstring = lcsqlstring + StringTable.Get(205685);
                    lcsqlstring = lcsqlstring + StringTable.Get(206293);
                    lcsqlstring = lcsqlstring + StringTable.Get(206414);
                    lcsqlstring = lcsqlstring + StringTable.Get(205934);
                    lcsqlstring = lcsqlstring + StringTable.Get(206153);
                    lcsqlstring = lcsqlstring + StringTable.Get(211872);
                    lcsqlstring = lcsqlstring + StringTable.Get(206602) + tdStartdate.ToString("dd-MMM-yyyy") + StringTable.Get(200875);
                    lcsqlstring = lcsqlstring + StringTable.Get(206649);
                    lcsqlstring = lcsqlstring + StringTable.Get(206686) + tdEnddate.ToString("dd-MMM-yyyy") + StringTable.Get(49735);
                    lcsqlstring = lcsqlstring + StringTable.Get(206753) + tdStartdate.ToString("dd-MMM-yyyy") + StringTable.Get(201137);
                    // This repeats the two-input choice made earlier for the main body, so the
                    // value-1 block follows the same branch module and client filter rule.
                    if (!tlBranchmodule && string.IsNullOrEmpty(tcClientfilter))
                    {
                        lcsqlstring = lcsqlstring + StringTable.Get(206784);
                    }
                    else
                    {
                        lcsqlstring = lcsqlstring + StringTable.Get(206956);
                    }
                    lcsqlstring = lcsqlstring + StringTable.Get(211953);
                    lcsqlstring = lcsqlstring + StringTable.Get(212101);
                    lcsqlstring = lcsqlstring + StringTable.Get(207955);
                    lcsqlstring = lcsqlstring + StringTable.Get(208093);
                    lcsqlstring = lcsqlstring + StringTable.Get(208229);
                    lcsqlstring = lcsqlstring + StringTable.Get(208572);
                    // Inside the value-1 block the firm number and financial year are spliced in
                    // exactly as in the main body, followed by the end date.
                    lcsqlstring = lcsqlstring + StringTable.Get(208697) + loVelmera.gcFirmnumber + "' ";
                    lcsqlstring = lcsqlstring + StringTable.Get(208764) + loVelmera.gnFinancialyear + StringTable.Get(522);
                    lcsqlstring = lcsqlstring + StringTable.Get(208875);
                    lcsqlstring = lcsqlstring + StringTable.Get(208946) + tdEnddate.ToString("dd-MMM-yyyy") + StringTable.Get(95164);
                    // Only the subbranch fragment, with the same 209205 to 209232 swap, is
                    // inserted in this block. lcsubbranchcode is not appended here.
                    lcsqlstring = lcsqlstring + StringTable.Get(212228) + lcsubbranchho.Replace(StringTable.Get(209205), StringTable.Get(209232));
                    if (!string.IsNullOrEmpty(tcClientfilter))
                    {
                        // Third client filter splice, using replacement fragment 212358, and added
                        // only when a filter is present.
                        lcsqlstring = lcsqlstring + StringTable.Get(212253) + tcClientfilter.Replace(StringTable.Get(21471), StringTable.Get(212358)) + StringTable.Get(46361);
                    }
                    lcsqlstring = lcsqlstring + StringTable.Get(209700);
                    lcsqlstring = lcsqlstring + StringTable.Get(212417);
                    lcsqlstring = lcsqlstring + StringTable.Get(212569);
                    lcsqlstring = lcsqlstring + StringTable.Get(210280);
                    lcsqlstring = lcsqlstring + StringTable.Get(212684);
                    lcsqlstring = lcsqlstring + StringTable.Get(212807);
                    lcsqlstring = lcsqlstring + StringTable.Get(212910);
                    lcsqlstring = lcsqlstring + StringTable.Get(211457);
                    lcsqlstring = lcsqlstring + StringTable.Get(211520);
                    lcsqlstring = lcsqlstring + StringTable.Get(211555);
                    lcsqlstring = lcsqlstring + StringTable.Get(211614);
                    lcsqlstring = lcsqlstring + StringTable.Get(211675);
                }

                lcsqlstring = lcsqlstring + StringTable.Get(212979);
                lcsqlstring = lcsqlstring + StringTable.Get(213008);
                lcsqlstring = lcsqlstring + StringTable.Get(213113);
                lcsqlstring = lcsqlstring + StringTable.Get(213218);
                lcsqlstring = lcsqlstring + StringTable.Get(213319);
                lcsqlstring = lcsqlstring + StringTable.Get(213428);
                lcsqlstring = lcsqlstring + StringTable.Get(213562);
                lcsqlstring = lcsqlstring + StringTable.Get(213696);
                lcsqlstring = lcsqlstring + StringTable.Get(213826);
                lcsqlstring = lcsqlstring + StringTable.Get(213958);
                lcsqlstring = lcsqlstring + StringTable.Get(214083);
                lcsqlstring = lcsqlstring + StringTable.Get(214206);
                // Branch module on or off picks fragment 214463 or fragment 214346. Unlike the
                // earlier choices, the client filter does not affect this one.
                if (!tlBranchmodule)
                {
                    lcsqlstring = lcsqlstring + StringTable.Get(214346);
                }
                else
                {
                    lcsqlstring = lcsqlstring + StringTable.Get(214463);
                }
                lcsqlstring = lcsqlstring + StringTable.Get(214524);
                lcsqlstring = lcsqlstring + StringTable.Get(214656);
                lcsqlstring = lcsqlstring + StringTable.Get(214792);
                lcsqlstring = lcsqlstring + StringTable.Get(214915);
                lcsqlstring = lcsqlstring + StringTable.Get(215071);
                lcsqlstring = lcsqlstring + StringTable.Get(215241);
                lcsqlstring = lcsqlstring + StringTable.Get(215318);
                lcsqlstring = lcsqlstring + StringTable.Get(215427);
                lcsqlstring = lcsqlstring + StringTable.Get(215579);
                lcsqlstring = lcsqlstring + StringTable.Get(215733);
                lcsqlstring = lcsqlstring + StringTable.Get(215877);
                lcsqlstring = lcsqlstring + StringTable.Get(215968);
                lcsqlstring = lcsqlstring + StringTable.Get(216176);
                lcsqlstring = lcsqlstring + StringTable.Get(216388);
                lcsqlstring = lcsqlstring + StringTable.Get(216594);
                lcsqlstring = lcsqlstring + StringTable.Get(216699);
                lcsqlstring = lcsqlstring + StringTable.Get(216873);
                lcsqlstring = lcsqlstring + StringTable.Get(217037);
                // Adds one extra fragment only for value 2. It pairs with the value-2 block at 404
                // below.
                if (tnAngleselection == 2)
                {
                    lcsqlstring = lcsqlstring + StringTable.Get(217193);
                }
                // Third firm number splice. Here the subbranch fragment follows directly, with
                // 209205 swapped for 217442, a different replacement from the earlier sites. The
                // code fragment is again not appended.
                lcsqlstring = lcsqlstring + StringTable.Get(217331) + loVelmera.gcFirmnumber + "' " + lcsubbranchho.Replace(StringTable.Get(209205), StringTable.Get(217442));
                lcsqlstring = lcsqlstring + StringTable.Get(217467);
                // The start date and then the end date are each placed between fragment 57128 and
                // fragment 217621.
                lcsqlstring = lcsqlstring + StringTable.Get(57128) + tdStartdate.ToString("dd-MMM-yyyy") + StringTable.Get(217621);
                lcsqlstring = lcsqlstring + StringTable.Get(217654);
                lcsqlstring = lcsqlstring + StringTable.Get(57128) + tdEnddate.ToString("dd-MMM-yyyy") + StringTable.Get(217621);
                if (!string.IsNullOrEmpty(tcClientfilter))
                {
                    // Fourth client filter splice, using replacement fragment 217911.
                    lcsqlstring = lcsqlstring + StringTable.Get(217808) + tcClientfilter.Replace(StringTable.Get(21471), StringTable.Get(217911)) + StringTable.Get(46361);
                }
                lcsqlstring = lcsqlstring + StringTable.Get(217960);
                lcsqlstring = lcsqlstring + StringTable.Get(218067);
                lcsqlstring = lcsqlstring + StringTable.Get(218176);
                lcsqlstring = lcsqlstring + StringTable.Get(218279);
                lcsqlstring = lcsqlstring + StringTable.Get(218459);
                // Another firm number splice, with the apostrophe added by the code.
                lcsqlstring = lcsqlstring + StringTable.Get(218586) + loVelmera.gcFirmnumber + "' ";
                lcsqlstring = lcsqlstring + StringTable.Get(218693);
                lcsqlstring = lcsqlstring + StringTable.Get(218839);
                lcsqlstring = lcsqlstring + StringTable.Get(218995);
                lcsqlstring = lcsqlstring + StringTable.Get(219098);
                lcsqlstring = lcsqlstring + StringTable.Get(219248);
                lcsqlstring = lcsqlstring + StringTable.Get(211520);
                lcsqlstring = lcsqlstring + StringTable.Get(219412);
                lcsqlstring = lcsqlstring + StringTable.Get(219485);
                lcsqlstring = lcsqlstring + StringTable.Get(219558);

                // The two branches share the middle run of fragments from 219771 through the
                // client filter splice. They differ in their first two fragments (219635 and
                // 219664 versus 221418 and 221471) and in their tail. The value-2 tail is the
                // single fragment 221260, while the other tail adds twenty fragments from 221574
                // to 223122.
                if (tnAngleselection == 2)
                {
                    lcsqlstring = lcsqlstring + StringTable.Get(219635);
                    lcsqlstring = lcsqlstring + StringTable.Get(219664);
                    lcsqlstring = lcsqlstring + StringTable.Get(219771);
                    lcsqlstring = lcsqlstring + StringTable.Get(219870);
                    lcsqlstring = lcsqlstring + StringTable.Get(205685);
                    lcsqlstring = lcsqlstring + StringTable.Get(219957);
                    lcsqlstring = lcsqlstring + StringTable.Get(220095);
                    lcsqlstring = lcsqlstring + StringTable.Get(220237);
                    lcsqlstring = lcsqlstring + StringTable.Get(220334);
                    lcsqlstring = lcsqlstring + StringTable.Get(17176);
                    lcsqlstring = lcsqlstring + StringTable.Get(220389);
                    lcsqlstring = lcsqlstring + StringTable.Get(220464);
                    // Dates in the shared middle run: the start date between fragments 220537 and
                    // 220632, the end date between 49774 and 49735, and the start date again
                    // between 49774 and 220893. A further start date follows the firm number.
                    lcsqlstring = lcsqlstring + StringTable.Get(220537) + tdStartdate.ToString("dd-MMM-yyyy") + StringTable.Get(220632);
                    lcsqlstring = lcsqlstring + StringTable.Get(220717);
                    lcsqlstring = lcsqlstring + StringTable.Get(220814);
                    lcsqlstring = lcsqlstring + StringTable.Get(49774) + tdEnddate.ToString("dd-MMM-yyyy") + StringTable.Get(49735);
                    lcsqlstring = lcsqlstring + StringTable.Get(49774) + tdStartdate.ToString("dd-MMM-yyyy") + StringTable.Get(220893);
                    lcsqlstring = lcsqlstring + StringTable.Get(220954) + loVelmera.gcFirmnumber + "' ";
                    lcsqlstring = lcsqlstring + StringTable.Get(221037) + tdStartdate.ToString("dd-MMM-yyyy") + StringTable.Get(95164);
                    if (!string.IsNullOrEmpty(tcClientfilter))
                    {
                        // Client filter splice for the value-2 path, using replacement fragment
                        // 221207. The else branch uses the same replacement.
                        lcsqlstring = lcsqlstring + StringTable.Get(221138) + tcClientfilter.Replace(StringTable.Get(21471), StringTable.Get(221207)) + StringTable.Get(46361);
                    }
                    lcsqlstring = lcsqlstring + StringTable.Get(221260);
                }
                else
                {
                    // Taken for every tnAngleselection value other than 2, including 1. The
                    // value-1 query therefore contains both the block added at 284 and this
                    // branch.
                    lcsqlstring = lcsqlstring + StringTable.Get(221418);
                    lcsqlstring = lcsqlstring + StringTable.Get(221471);
                    lcsqlstring = lcsqlstring + StringTable.Get(219771);
                    lcsqlstring = lcsqlstring + StringTable.Get(219870);
                    lcsqlstring = lcsqlstring + StringTable.Get(205685);
                    lcsqlstring = lcsqlstring + StringTable.Get(219957);
                    lcsqlstring = lcsqlstring + StringTable.Get(220095);
                    lcsqlstring = lcsqlstring + StringTable.Get(220237);
                    lcsqlstring = lcsqlstring + StringTable.Get(220334);
                    lcsqlstring = lcsqlstring + StringTable.Get(17176);
                    lcsqlstring = lcsqlstring + StringTable.Get(220389);
                    lcsqlstring = lcsqlstring + StringTable.Get(220464);
                    lcsqlstring = lcsqlstring + StringTable.Get(220537) + tdStartdate.ToString("dd-MMM-yyyy") + StringTable.Get(220632);
                    lcsqlstring = lcsqlstring + StringTable.Get(220717);
                    lcsqlstring = lcsqlstring + StringTable.Get(220814);
                    lcsqlstring = lcsqlstring + StringTable.Get(49774) + tdEnddate.ToString("dd-MMM-yyyy") + StringTable.Get(49735);
                    lcsqlstring = lcsqlstring + StringTable.Get(49774) + tdStartdate.ToString("dd-MMM-yyyy") + StringTable.Get(220893);
                    lcsqlstring = lcsqlstring + StringTable.Get(220954) + loVelmera.gcFirmnumber + "' ";
                    lcsqlstring = lcsqlstring + StringTable.Get(221037) + tdStartdate.ToString("dd-MMM-yyyy") + StringTable.Get(95164);
                    if (!string.IsNullOrEmpty(tcClientfilter))
                    {
                        lcsqlstring = lcsqlstring + StringTable.Get(221138) + tcClientfilter.Replace(StringTable.Get(21471), StringTable.Get(221207)) + StringTable.Get(46361);
                    }
                    // This tail of twenty fragments exists only on the non-2 path. The value-2
                    // path closes with fragment 221260 instead.
                    lcsqlstring = lcsqlstring + StringTable.Get(221574);
                    lcsqlstring = lcsqlstring + StringTable.Get(221724);
                    lcsqlstring = lcsqlstring + StringTable.Get(221759);
                    lcsqlstring = lcsqlstring + StringTable.Get(221788);
                    lcsqlstring = lcsqlstring + StringTable.Get(221891);
                    lcsqlstring = lcsqlstring + StringTable.Get(221986);
                    lcsqlstring = lcsqlstring + StringTable.Get(222083);
                    lcsqlstring = lcsqlstring + StringTable.Get(222176);
                    lcsqlstring = lcsqlstring + StringTable.Get(222253);
                    lcsqlstring = lcsqlstring + StringTable.Get(222274);
                    lcsqlstring = lcsqlstring + StringTable.Get(222295);
                    lcsqlstring = lcsqlstring + StringTable.Get(222404);
                    lcsqlstring = lcsqlstring + StringTable.Get(222505);
                    lcsqlstring = lcsqlstring + StringTable.Get(222610);
                    lcsqlstring = lcsqlstring + StringTable.Get(222719);
                    lcsqlstring = lcsqlstring + StringTable.Get(222808);
                    lcsqlstring = lcsqlstring + StringTable.Get(222851);
                    lcsqlstring = lcsqlstring + StringTable.Get(222944);
                    lcsqlstring = lcsqlstring + StringTable.Get(223033);
                    lcsqlstring = lcsqlstring + StringTable.Get(223122);
                }

                // From here to the end, the text is the same on every call apart from spliced
                // dates and the threshold. Start dates go in at 526, 547, 568 and 827, and end
                // dates at 589, 610, 616, 622, 628, 633 and 641. Several fragment ids, such as
                // 241878, 249991 and 251317, are appended many times over.
                lcsqlstring = lcsqlstring + StringTable.Get(223139);
                lcsqlstring = lcsqlstring + StringTable.Get(223182);
                lcsqlstring = lcsqlstring + StringTable.Get(223348);
                lcsqlstring = lcsqlstring + StringTable.Get(223502);
                lcsqlstring = lcsqlstring + StringTable.Get(223660);
                lcsqlstring = lcsqlstring + StringTable.Get(223769);
                lcsqlstring = lcsqlstring + StringTable.Get(223868);
                lcsqlstring = lcsqlstring + StringTable.Get(224008);
                lcsqlstring = lcsqlstring + StringTable.Get(224140);
                lcsqlstring = lcsqlstring + StringTable.Get(224267);
                lcsqlstring = lcsqlstring + StringTable.Get(224417);
                lcsqlstring = lcsqlstring + StringTable.Get(224575);
                lcsqlstring = lcsqlstring + StringTable.Get(224741);
                lcsqlstring = lcsqlstring + StringTable.Get(224875);
                lcsqlstring = lcsqlstring + StringTable.Get(224994);
                lcsqlstring = lcsqlstring + StringTable.Get(225154);
                lcsqlstring = lcsqlstring + StringTable.Get(225314);
                lcsqlstring = lcsqlstring + StringTable.Get(225474);
                lcsqlstring = lcsqlstring + StringTable.Get(225618);
                lcsqlstring = lcsqlstring + StringTable.Get(225741);
                lcsqlstring = lcsqlstring + StringTable.Get(225897);
                lcsqlstring = lcsqlstring + StringTable.Get(226041);
                lcsqlstring = lcsqlstring + StringTable.Get(226193);
                lcsqlstring = lcsqlstring + StringTable.Get(226353);
                lcsqlstring = lcsqlstring + StringTable.Get(226503);
                lcsqlstring = lcsqlstring + StringTable.Get(226653);
                lcsqlstring = lcsqlstring + StringTable.Get(226805);
                lcsqlstring = lcsqlstring + StringTable.Get(226922);
                lcsqlstring = lcsqlstring + StringTable.Get(227045);
                lcsqlstring = lcsqlstring + StringTable.Get(227168);
                lcsqlstring = lcsqlstring + StringTable.Get(227310);
                lcsqlstring = lcsqlstring + StringTable.Get(227431);
                lcsqlstring = lcsqlstring + StringTable.Get(227552);
                lcsqlstring = lcsqlstring + StringTable.Get(227637);
                lcsqlstring = lcsqlstring + StringTable.Get(227762);
                lcsqlstring = lcsqlstring + StringTable.Get(227875);
                lcsqlstring = lcsqlstring + StringTable.Get(228073);
                lcsqlstring = lcsqlstring + StringTable.Get(228267);
                lcsqlstring = lcsqlstring + StringTable.Get(228376);
                lcsqlstring = lcsqlstring + StringTable.Get(228568);
                lcsqlstring = lcsqlstring + StringTable.Get(228657);
                lcsqlstring = lcsqlstring + StringTable.Get(228706);
                lcsqlstring = lcsqlstring + StringTable.Get(228813);
                lcsqlstring = lcsqlstring + StringTable.Get(228955);
                lcsqlstring = lcsqlstring + StringTable.Get(229074);
                lcsqlstring = lcsqlstring + StringTable.Get(229278);
                lcsqlstring = lcsqlstring + StringTable.Get(229478);
                lcsqlstring = lcsqlstring + StringTable.Get(229593);
                // The start date uses closing fragment 229925 here and at the next two start date
                // splices. The end date at 589 uses the same closing fragment.
                lcsqlstring = lcsqlstring + StringTable.Get(229783) + tdStartdate.ToString("dd-MMM-yyyy") + StringTable.Get(229925);
                lcsqlstring = lcsqlstring + StringTable.Get(229968);
                lcsqlstring = lcsqlstring + StringTable.Get(230182);
                lcsqlstring = lcsqlstring + StringTable.Get(230289);
                lcsqlstring = lcsqlstring + StringTable.Get(230431);
                lcsqlstring = lcsqlstring + StringTable.Get(230538);
                lcsqlstring = lcsqlstring + StringTable.Get(230730);
                lcsqlstring = lcsqlstring + StringTable.Get(230918);
                lcsqlstring = lcsqlstring + StringTable.Get(231021);
                lcsqlstring = lcsqlstring + StringTable.Get(231199);
                lcsqlstring = lcsqlstring + StringTable.Get(101352);
                lcsqlstring = lcsqlstring + StringTable.Get(5828);
                lcsqlstring = lcsqlstring + StringTable.Get(231302);
                lcsqlstring = lcsqlstring + StringTable.Get(228657);
                lcsqlstring = lcsqlstring + StringTable.Get(228706);
                lcsqlstring = lcsqlstring + StringTable.Get(231379);
                lcsqlstring = lcsqlstring + StringTable.Get(231502);
                lcsqlstring = lcsqlstring + StringTable.Get(231605);
                lcsqlstring = lcsqlstring + StringTable.Get(231793);
                lcsqlstring = lcsqlstring + StringTable.Get(231977);
                lcsqlstring = lcsqlstring + StringTable.Get(232076);
                lcsqlstring = lcsqlstring + StringTable.Get(232250) + tdStartdate.ToString("dd-MMM-yyyy") + StringTable.Get(229925);
                lcsqlstring = lcsqlstring + StringTable.Get(232357);
                lcsqlstring = lcsqlstring + StringTable.Get(232501);
                lcsqlstring = lcsqlstring + StringTable.Get(232616);
                lcsqlstring = lcsqlstring + StringTable.Get(232770);
                lcsqlstring = lcsqlstring + StringTable.Get(232902);
                lcsqlstring = lcsqlstring + StringTable.Get(233118);
                lcsqlstring = lcsqlstring + StringTable.Get(233330);
                lcsqlstring = lcsqlstring + StringTable.Get(233457);
                lcsqlstring = lcsqlstring + StringTable.Get(233659);
                lcsqlstring = lcsqlstring + StringTable.Get(101352);
                lcsqlstring = lcsqlstring + StringTable.Get(233744);
                lcsqlstring = lcsqlstring + StringTable.Get(233803);
                lcsqlstring = lcsqlstring + StringTable.Get(233888);
                lcsqlstring = lcsqlstring + StringTable.Get(228706);
                lcsqlstring = lcsqlstring + StringTable.Get(228813);
                lcsqlstring = lcsqlstring + StringTable.Get(228955);
                lcsqlstring = lcsqlstring + StringTable.Get(229074);
                lcsqlstring = lcsqlstring + StringTable.Get(229278);
                lcsqlstring = lcsqlstring + StringTable.Get(229478);
                lcsqlstring = lcsqlstring + StringTable.Get(229593);
                lcsqlstring = lcsqlstring + StringTable.Get(233933) + tdStartdate.ToString("dd-MMM-yyyy") + StringTable.Get(229925);
                lcsqlstring = lcsqlstring + StringTable.Get(234056);
                lcsqlstring = lcsqlstring + StringTable.Get(234252);
                lcsqlstring = lcsqlstring + StringTable.Get(234351);
                lcsqlstring = lcsqlstring + StringTable.Get(234493);
                lcsqlstring = lcsqlstring + StringTable.Get(234620);
                lcsqlstring = lcsqlstring + StringTable.Get(234832);
                lcsqlstring = lcsqlstring + StringTable.Get(235040);
                lcsqlstring = lcsqlstring + StringTable.Get(235163);
                lcsqlstring = lcsqlstring + StringTable.Get(235361);
                lcsqlstring = lcsqlstring + StringTable.Get(220334);
                lcsqlstring = lcsqlstring + StringTable.Get(17176);
                lcsqlstring = lcsqlstring + StringTable.Get(235486);
                lcsqlstring = lcsqlstring + StringTable.Get(228657);
                lcsqlstring = lcsqlstring + StringTable.Get(228706);
                lcsqlstring = lcsqlstring + StringTable.Get(235557);
                lcsqlstring = lcsqlstring + StringTable.Get(235678);
                lcsqlstring = lcsqlstring + StringTable.Get(235783);
                lcsqlstring = lcsqlstring + StringTable.Get(235973);
                lcsqlstring = lcsqlstring + StringTable.Get(236159);
                lcsqlstring = lcsqlstring + StringTable.Get(236260);
                lcsqlstring = lcsqlstring + StringTable.Get(236436) + tdEnddate.ToString("dd-MMM-yyyy") + StringTable.Get(229925);
                lcsqlstring = lcsqlstring + StringTable.Get(232357);
                lcsqlstring = lcsqlstring + StringTable.Get(236545);
                lcsqlstring = lcsqlstring + StringTable.Get(236648);
                lcsqlstring = lcsqlstring + StringTable.Get(234493);
                lcsqlstring = lcsqlstring + StringTable.Get(234620);
                lcsqlstring = lcsqlstring + StringTable.Get(234832);
                lcsqlstring = lcsqlstring + StringTable.Get(235040);
                lcsqlstring = lcsqlstring + StringTable.Get(235163);
                lcsqlstring = lcsqlstring + StringTable.Get(236786);
                lcsqlstring = lcsqlstring + StringTable.Get(101352);
                lcsqlstring = lcsqlstring + StringTable.Get(5828);
                lcsqlstring = lcsqlstring + StringTable.Get(236867);
                lcsqlstring = lcsqlstring + StringTable.Get(236940);
                lcsqlstring = lcsqlstring + StringTable.Get(237065);
                lcsqlstring = lcsqlstring + StringTable.Get(237178);
                lcsqlstring = lcsqlstring + StringTable.Get(237314);
                lcsqlstring = lcsqlstring + StringTable.Get(230538);
                lcsqlstring = lcsqlstring + StringTable.Get(230730);
                lcsqlstring = lcsqlstring + StringTable.Get(230918);
                lcsqlstring = lcsqlstring + StringTable.Get(237425);
                // Each end date splice from here on has its own closing fragment: 237716, 238564,
                // 239290, 240074 (used twice) and 241004.
                lcsqlstring = lcsqlstring + StringTable.Get(237605) + tdEnddate.ToString("dd-MMM-yyyy") + StringTable.Get(237716);
                lcsqlstring = lcsqlstring + StringTable.Get(237757);
                lcsqlstring = lcsqlstring + StringTable.Get(237876);
                lcsqlstring = lcsqlstring + StringTable.Get(238062);
                lcsqlstring = lcsqlstring + StringTable.Get(238244);
                lcsqlstring = lcsqlstring + StringTable.Get(238331);
                lcsqlstring = lcsqlstring + StringTable.Get(238499) + tdEnddate.ToString("dd-MMM-yyyy") + StringTable.Get(238564);
                lcsqlstring = lcsqlstring + StringTable.Get(238635);
                lcsqlstring = lcsqlstring + StringTable.Get(238708);
                lcsqlstring = lcsqlstring + StringTable.Get(238789);
                lcsqlstring = lcsqlstring + StringTable.Get(238951);
                lcsqlstring = lcsqlstring + StringTable.Get(239105);
                lcsqlstring = lcsqlstring + StringTable.Get(239235) + tdEnddate.ToString("dd-MMM-yyyy") + StringTable.Get(239290);
                lcsqlstring = lcsqlstring + StringTable.Get(239363);
                lcsqlstring = lcsqlstring + StringTable.Get(239454);
                lcsqlstring = lcsqlstring + StringTable.Get(239543);
                lcsqlstring = lcsqlstring + StringTable.Get(239693);
                lcsqlstring = lcsqlstring + StringTable.Get(239861);
                lcsqlstring = lcsqlstring + StringTable.Get(240007) + tdEnddate.ToString("dd-MMM-yyyy") + StringTable.Get(240074);
                lcsqlstring = lcsqlstring + StringTable.Get(240117);
                lcsqlstring = lcsqlstring + StringTable.Get(240210);
                lcsqlstring = lcsqlstring + StringTable.Get(239693);
                lcsqlstring = lcsqlstring + StringTable.Get(239861);
                lcsqlstring = lcsqlstring + StringTable.Get(240007) + tdEnddate.ToString("dd-MMM-yyyy") + StringTable.Get(240074);
                lcsqlstring = lcsqlstring + StringTable.Get(240386);
                lcsqlstring = lcsqlstring + StringTable.Get(240578);
                lcsqlstring = lcsqlstring + StringTable.Get(240609);
                lcsqlstring = lcsqlstring + StringTable.Get(240696);
                lcsqlstring = lcsqlstring + StringTable.Get(240210);
                lcsqlstring = lcsqlstring + StringTable.Get(239693);
                lcsqlstring = lcsqlstring + StringTable.Get(240791);
                lcsqlstring = lcsqlstring + StringTable.Get(240935) + tdEnddate.ToString("dd-MMM-yyyy") + StringTable.Get(241004);
                lcsqlstring = lcsqlstring + StringTable.Get(241049);
                lcsqlstring = lcsqlstring + StringTable.Get(241170);
                lcsqlstring = lcsqlstring + StringTable.Get(241245);
                lcsqlstring = lcsqlstring + StringTable.Get(241328);
                lcsqlstring = lcsqlstring + StringTable.Get(241496);
                lcsqlstring = lcsqlstring + StringTable.Get(241656);
                lcsqlstring = lcsqlstring + StringTable.Get(241792);
                lcsqlstring = lcsqlstring + StringTable.Get(241843);
                lcsqlstring = lcsqlstring + StringTable.Get(241878);
                lcsqlstring = lcsqlstring + StringTable.Get(241897);
                lcsqlstring = lcsqlstring + StringTable.Get(241952);
                lcsqlstring = lcsqlstring + StringTable.Get(241993);
                lcsqlstring = lcsqlstring + StringTable.Get(242056);
                lcsqlstring = lcsqlstring + StringTable.Get(242155);
                lcsqlstring = lcsqlstring + StringTable.Get(242256);
                lcsqlstring = lcsqlstring + StringTable.Get(242347);
                lcsqlstring = lcsqlstring + StringTable.Get(242410);
                lcsqlstring = lcsqlstring + StringTable.Get(242562);
                lcsqlstring = lcsqlstring + StringTable.Get(242716);
                lcsqlstring = lcsqlstring + StringTable.Get(242858);
                lcsqlstring = lcsqlstring + StringTable.Get(242921);
                lcsqlstring = lcsqlstring + StringTable.Get(243073);
                lcsqlstring = lcsqlstring + StringTable.Get(243223);
                lcsqlstring = lcsqlstring + StringTable.Get(243365);
                lcsqlstring = lcsqlstring + StringTable.Get(243448);
                lcsqlstring = lcsqlstring + StringTable.Get(243606);
                lcsqlstring = lcsqlstring + StringTable.Get(243762);
                lcsqlstring = lcsqlstring + StringTable.Get(243902);
                lcsqlstring = lcsqlstring + StringTable.Get(244003);
                lcsqlstring = lcsqlstring + StringTable.Get(244120);
                lcsqlstring = lcsqlstring + StringTable.Get(244217);
                lcsqlstring = lcsqlstring + StringTable.Get(244336);
                lcsqlstring = lcsqlstring + StringTable.Get(244447);
                lcsqlstring = lcsqlstring + StringTable.Get(244003);
                lcsqlstring = lcsqlstring + StringTable.Get(244534);
                lcsqlstring = lcsqlstring + StringTable.Get(244704);
                lcsqlstring = lcsqlstring + StringTable.Get(244815);
                lcsqlstring = lcsqlstring + StringTable.Get(244003);
                lcsqlstring = lcsqlstring + StringTable.Get(244902);
                lcsqlstring = lcsqlstring + StringTable.Get(245072);
                lcsqlstring = lcsqlstring + StringTable.Get(245187);
                lcsqlstring = lcsqlstring + StringTable.Get(244003);
                lcsqlstring = lcsqlstring + StringTable.Get(245276);
                lcsqlstring = lcsqlstring + StringTable.Get(244217);
                lcsqlstring = lcsqlstring + StringTable.Get(245361);
                lcsqlstring = lcsqlstring + StringTable.Get(245460);
                lcsqlstring = lcsqlstring + StringTable.Get(245551);
                lcsqlstring = lcsqlstring + StringTable.Get(245713);
                lcsqlstring = lcsqlstring + StringTable.Get(245873);
                lcsqlstring = lcsqlstring + StringTable.Get(245956);
                lcsqlstring = lcsqlstring + StringTable.Get(245995);
                lcsqlstring = lcsqlstring + StringTable.Get(246102);
                lcsqlstring = lcsqlstring + StringTable.Get(246213);
                lcsqlstring = lcsqlstring + StringTable.Get(246330);
                lcsqlstring = lcsqlstring + StringTable.Get(246441);
                lcsqlstring = lcsqlstring + StringTable.Get(246585);
                lcsqlstring = lcsqlstring + StringTable.Get(246729);
                lcsqlstring = lcsqlstring + StringTable.Get(246861);
                lcsqlstring = lcsqlstring + StringTable.Get(247021);
                lcsqlstring = lcsqlstring + StringTable.Get(247181);
                lcsqlstring = lcsqlstring + StringTable.Get(247349);
                lcsqlstring = lcsqlstring + StringTable.Get(247485);
                lcsqlstring = lcsqlstring + StringTable.Get(247588);
                lcsqlstring = lcsqlstring + StringTable.Get(247691);
                lcsqlstring = lcsqlstring + StringTable.Get(247794);
                lcsqlstring = lcsqlstring + StringTable.Get(247895);
                lcsqlstring = lcsqlstring + StringTable.Get(248022);
                lcsqlstring = lcsqlstring + StringTable.Get(248158);
                lcsqlstring = lcsqlstring + StringTable.Get(248294);
                lcsqlstring = lcsqlstring + StringTable.Get(248430);
                lcsqlstring = lcsqlstring + StringTable.Get(248549);
                lcsqlstring = lcsqlstring + StringTable.Get(248648);
                lcsqlstring = lcsqlstring + StringTable.Get(248780);
                lcsqlstring = lcsqlstring + StringTable.Get(248899);
                lcsqlstring = lcsqlstring + StringTable.Get(249026);
                lcsqlstring = lcsqlstring + StringTable.Get(249162);
                lcsqlstring = lcsqlstring + StringTable.Get(249285);
                lcsqlstring = lcsqlstring + StringTable.Get(249408);
                lcsqlstring = lcsqlstring + StringTable.Get(249535);
                lcsqlstring = lcsqlstring + StringTable.Get(249646);
                lcsqlstring = lcsqlstring + StringTable.Get(249757);
                lcsqlstring = lcsqlstring + StringTable.Get(249868);
                lcsqlstring = lcsqlstring + StringTable.Get(249991);
                lcsqlstring = lcsqlstring + StringTable.Get(250034);
                lcsqlstring = lcsqlstring + StringTable.Get(250137);
                lcsqlstring = lcsqlstring + StringTable.Get(250293);
                lcsqlstring = lcsqlstring + StringTable.Get(250447);
                lcsqlstring = lcsqlstring + StringTable.Get(250613);
                lcsqlstring = lcsqlstring + StringTable.Get(250670);
                lcsqlstring = lcsqlstring + StringTable.Get(241878);
                lcsqlstring = lcsqlstring + StringTable.Get(250717);
                lcsqlstring = lcsqlstring + StringTable.Get(250790);
                lcsqlstring = lcsqlstring + StringTable.Get(250913);
                lcsqlstring = lcsqlstring + StringTable.Get(251020);
                lcsqlstring = lcsqlstring + StringTable.Get(251115);
                lcsqlstring = lcsqlstring + StringTable.Get(251214);
                lcsqlstring = lcsqlstring + StringTable.Get(249991);
                lcsqlstring = lcsqlstring + StringTable.Get(251317);
                lcsqlstring = lcsqlstring + StringTable.Get(251418);
                lcsqlstring = lcsqlstring + StringTable.Get(251537);
                lcsqlstring = lcsqlstring + StringTable.Get(251630);
                lcsqlstring = lcsqlstring + StringTable.Get(241878);
                lcsqlstring = lcsqlstring + StringTable.Get(251691);
                lcsqlstring = lcsqlstring + StringTable.Get(251804);
                lcsqlstring = lcsqlstring + StringTable.Get(251988);
                lcsqlstring = lcsqlstring + StringTable.Get(252099);
                lcsqlstring = lcsqlstring + StringTable.Get(252184);
                lcsqlstring = lcsqlstring + StringTable.Get(241878);
                lcsqlstring = lcsqlstring + StringTable.Get(252237);
                lcsqlstring = lcsqlstring + StringTable.Get(250670);
                lcsqlstring = lcsqlstring + StringTable.Get(241878);
                lcsqlstring = lcsqlstring + StringTable.Get(252286);
                lcsqlstring = lcsqlstring + StringTable.Get(249991);
                lcsqlstring = lcsqlstring + StringTable.Get(251317);
                lcsqlstring = lcsqlstring + StringTable.Get(251418);
                lcsqlstring = lcsqlstring + StringTable.Get(251537);
                lcsqlstring = lcsqlstring + StringTable.Get(251630);
                lcsqlstring = lcsqlstring + StringTable.Get(241878);
                lcsqlstring = lcsqlstring + StringTable.Get(251691);
                lcsqlstring = lcsqlstring + StringTable.Get(252355);
                lcsqlstring = lcsqlstring + StringTable.Get(252543);
                lcsqlstring = lcsqlstring + StringTable.Get(251988);
                lcsqlstring = lcsqlstring + StringTable.Get(252099);
                lcsqlstring = lcsqlstring + StringTable.Get(252184);
                lcsqlstring = lcsqlstring + StringTable.Get(241878);
                lcsqlstring = lcsqlstring + StringTable.Get(252594);
                lcsqlstring = lcsqlstring + StringTable.Get(252705);
                lcsqlstring = lcsqlstring + StringTable.Get(250670);
                lcsqlstring = lcsqlstring + StringTable.Get(241878);
                lcsqlstring = lcsqlstring + StringTable.Get(252859);
                lcsqlstring = lcsqlstring + StringTable.Get(249991);
                lcsqlstring = lcsqlstring + StringTable.Get(250034);
                lcsqlstring = lcsqlstring + StringTable.Get(250137);
                lcsqlstring = lcsqlstring + StringTable.Get(250293);
                lcsqlstring = lcsqlstring + StringTable.Get(250447);
                lcsqlstring = lcsqlstring + StringTable.Get(250613);
                lcsqlstring = lcsqlstring + StringTable.Get(250670);
                lcsqlstring = lcsqlstring + StringTable.Get(241878);
                lcsqlstring = lcsqlstring + StringTable.Get(252934);
                lcsqlstring = lcsqlstring + StringTable.Get(249991);
                lcsqlstring = lcsqlstring + StringTable.Get(251317);
                lcsqlstring = lcsqlstring + StringTable.Get(251418);
                lcsqlstring = lcsqlstring + StringTable.Get(251537);
                lcsqlstring = lcsqlstring + StringTable.Get(251630);
                lcsqlstring = lcsqlstring + StringTable.Get(241878);
                lcsqlstring = lcsqlstring + StringTable.Get(251691);
                lcsqlstring = lcsqlstring + StringTable.Get(252981);
                lcsqlstring = lcsqlstring + StringTable.Get(252543);
                lcsqlstring = lcsqlstring + StringTable.Get(251988);
                lcsqlstring = lcsqlstring + StringTable.Get(252099);
                lcsqlstring = lcsqlstring + StringTable.Get(252184);
                lcsqlstring = lcsqlstring + StringTable.Get(241878);
                lcsqlstring = lcsqlstring + StringTable.Get(252594);
                lcsqlstring = lcsqlstring + StringTable.Get(252705);
                lcsqlstring = lcsqlstring + StringTable.Get(250670);
                lcsqlstring = lcsqlstring + StringTable.Get(241878);
                lcsqlstring = lcsqlstring + StringTable.Get(253167);
                lcsqlstring = lcsqlstring + StringTable.Get(205685);
                lcsqlstring = lcsqlstring + StringTable.Get(250034);
                lcsqlstring = lcsqlstring + StringTable.Get(250137);
                lcsqlstring = lcsqlstring + StringTable.Get(250293);
                lcsqlstring = lcsqlstring + StringTable.Get(250447);
                lcsqlstring = lcsqlstring + StringTable.Get(250613);
                lcsqlstring = lcsqlstring + StringTable.Get(250670);
                lcsqlstring = lcsqlstring + StringTable.Get(241878);
                lcsqlstring = lcsqlstring + StringTable.Get(252934);
                lcsqlstring = lcsqlstring + StringTable.Get(249991);
                lcsqlstring = lcsqlstring + StringTable.Get(251317);
                lcsqlstring = lcsqlstring + StringTable.Get(251418);
                lcsqlstring = lcsqlstring + StringTable.Get(251537);
                lcsqlstring = lcsqlstring + StringTable.Get(251630);
                lcsqlstring = lcsqlstring + StringTable.Get(241878);
                lcsqlstring = lcsqlstring + StringTable.Get(251691);
                lcsqlstring = lcsqlstring + StringTable.Get(253244);
                lcsqlstring = lcsqlstring + StringTable.Get(252543);
                lcsqlstring = lcsqlstring + StringTable.Get(251988);
                lcsqlstring = lcsqlstring + StringTable.Get(252099);
                lcsqlstring = lcsqlstring + StringTable.Get(252184);
                lcsqlstring = lcsqlstring + StringTable.Get(241878);
                lcsqlstring = lcsqlstring + StringTable.Get(252594);
                lcsqlstring = lcsqlstring + StringTable.Get(252705);
                lcsqlstring = lcsqlstring + StringTable.Get(250670);
                lcsqlstring = lcsqlstring + StringTable.Get(241878);
                lcsqlstring = lcsqlstring + StringTable.Get(253430);
                lcsqlstring = lcsqlstring + StringTable.Get(253630);
                // The last date splice puts the start date between fragments 253685 and 253780.
                lcsqlstring = lcsqlstring + StringTable.Get(253685) + tdStartdate.ToString("dd-MMM-yyyy") + StringTable.Get(253780);
                lcsqlstring = lcsqlstring + StringTable.Get(253819);
                lcsqlstring = lcsqlstring + StringTable.Get(253852);
                // tnChargeabove is a double and is appended using its default string conversion,
                // which follows the current culture's number format. For example, 500 becomes
                // "500", and a fractional value is written with that culture's decimal separator.
                lcsqlstring = lcsqlstring + StringTable.Get(253917) + tnChargeabove;
                // Fragment 253984 closes the query. Nothing is appended after it.
                lcsqlstring = lcsqlstring + StringTable.Get(253984);

                // Replaces the pre-check adapter with one for the main query, on the same
                // still-open connection. Fill adds every returned row to loDatatable. A failure
                // inside Fill goes to the catch block together with the complete query text.
                loVelmera.moDataadapter = new OracleDataAdapter(lcsqlstring, loVelmera.gcConn);
                loVelmera.moDataadapter.Fill(loDatatable);
                // The table name is set after the fill, and the table returned below is a copy of
                // this one.
                loDatatable.TableName = "Spaninterestcalculation";
                // On success gcErrormessage holds a status text rather than an error. For example,
                // twelve rows give "Rows found: 12". Callers cannot treat a non-empty
                // gcErrormessage as a failure; only a null return means failure.
                loVelmera.gcErrormessage = "Rows found: " + loDatatable.Rows.Count.ToString();
                if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                // ToTable creates a new DataTable from the default view. No sort or filter is set
                // on that view in this method, so the copy keeps the filled rows in their fetched
                // order.
                return loDatatable.DefaultView.ToTable();
            }
            catch (Exception ex)
            {
                // Stays empty unless the stack trace contains a digit and its first digit is not
                // at position 0. Otherwise it holds the trace text that starts six characters
                // after the first occurrence of "line".
                string stackTrace = string.Empty;
                if (Regex.IsMatch(ex.StackTrace, @"\d+"))
                {
                    if (Regex.Match(ex.StackTrace, @"\d+").Index > 0)
                    {
                        stackTrace = Convert.ToString(ex.StackTrace.Substring(ex.StackTrace.IndexOf("line", 0) + 6));
                    }
                }
                // MethodBase.GetCurrentMethod().Name gives "Spaninterestcalculation". The message
                // combines the exception text, this method name and the extracted trace portion.
                loVelmera.gcErrormessage = "Error at Page : " + ex.Message + Environment.NewLine + "Method Name : " + MethodBase.GetCurrentMethod().Name + " at Line : " + stackTrace;
                // The error log receives the method name, the full stack trace, the composed
                // message, an empty string, fragment 522, and the query text as far as it was
                // built. That text may be the pre-check query if the failure came before the main
                // query was reset.
                loVelmera.WriteToErrorLog(MethodBase.GetCurrentMethod().Name, ex.StackTrace, loVelmera.gcErrormessage, "", StringTable.Get(522), lcsqlstring);
                if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                // Every exception ends here with null. The connection has been closed if it was
                // open, and the reason is in gcErrormessage.
                return null;
            }
        }

        #endregion spaninterestcalculation

    }
}

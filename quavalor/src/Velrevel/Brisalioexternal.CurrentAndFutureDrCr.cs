/*
 * Builds one large Oracle query by joining string-table fragments with the caller's filters and
 * the session object's branch and filter flags, runs it on loVelmera.gcConn, and returns the
 * filled DataTable or null. The caller must pass loVelmera with gcConn already open. Every exit
 * after that first check closes the connection, and every exit puts its outcome in
 * loVelmera.gcErrormessage. Two small preliminary queries decide whether an extra day-end clause
 * is spliced in. A backward walk over the calendar produces the dates for eight dated column
 * blocks. Nine firm-filter variants and several branch-filter variants are then placed into the
 * sub-queries that follow, all accumulated in lcHoname.
 */
using System;
using System.Data;
using System.Reflection;
using System.Text.RegularExpressions;
using Oracle.ManagedDataAccess.Client;
using StringTable = Resources.StringTable;

namespace Velrevel
{
    public partial class Brisalioexternal
    {
        /// <summary>
        /// Returns the filled table on success, or null on any failure or empty result; the reason
        /// is always left in loVelmera.gcErrormessage. tcMainstring and tcSubstring are spliced
        /// into the query text exactly as passed, so they must already be valid query text. The
        /// zone, region, branch and exchange filters apply only when their matching tnEntire flag
        /// is 0, and tcFirmfilter must be non-empty or the method stops before building the main
        /// query.
        /// </summary>
        public DataTable getCurrentandfuturedrcr(DateTime tdStartdate, DateTime tdEnddate, int tnIgnorefirmnumber, int tnAngleselection, int tnDatasessionid, string tcBackend, string tcDbfalias, string tcMainstring, string tcSubstring, DateTime tdLastdate, int tnIgnoreexchange, string tcSegmentselection, string tcFirmfilter, string tcProductfilter, int tnEntirezone, string tcZonefilter, int tnEntireregion, string tcRegionfilter, int tnEntirebranch, string tcBranchfilter, int tnEntireexchange, string tcExchangecode, Velmera.ldclasslibrary loVelmera, DateTime tdPoaorIlliquiddate, int tnLoginfirm, DateTime tdFopayindate, int tnIgnorespan)
        {
            // Filled only by the final query, and returned only when that query yields at least
            // one row.
            DataTable loTbtran = new DataTable();
            // Declared outside the try so the catch can pass the query text, as far as it was
            // built when the exception occurred, to WriteToErrorLog. It first holds the two
            // preliminary queries and is reset before the main query is assembled.
            string lcHoname = string.Empty;
            // Any exception from here on ends in the catch, which logs, closes the connection and
            // returns null. That includes database errors, failed DateTime conversions, Substring
            // on an empty branch id and Replace on a null filter.
            try
            {
                // The method never opens gcConn itself. This early exit leaves the connection as
                // it is, while each later exit closes it when it is open.
                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
                    // Message entry 1 reports the closed connection; no query has run yet.
                    loVelmera.gcErrormessage = StringTable.GetString(1);
                    return null;
                }

                // Only a 32-bit process on a 64-bit operating system is rejected here. A 64-bit
                // process, or any process on a 32-bit operating system, continues.
                if (Environment.Is64BitOperatingSystem == true)
                {
                    if (Environment.Is64BitProcess == false)
                    {
                        // Message entry 205 explains the rejection, and the connection is closed
                        // before returning null.
                        loVelmera.gcErrormessage = StringTable.GetString(205);
                        if (loVelmera.gcConn.State == ConnectionState.Open)
                        {
                            loVelmera.gcConn.Close();
                        }
                        return null;
                    }
                }
                // Doubles every single quote, the SQL escape for a quote inside a string literal.
                // The null-conditional keeps a null filter null instead of throwing here.
                // tcProductfilter, tcMainstring and tcSubstring are not escaped. Once this has
                // run, the escaped tcFirmfilter is also the value passed to the error log.
                tcExchangecode = tcExchangecode?.Replace("'", "''");
                tcFirmfilter = tcFirmfilter?.Replace("'", "''");
                tcZonefilter = tcZonefilter?.Replace("'", "''");
                tcRegionfilter = tcRegionfilter?.Replace("'", "''");
                tcBranchfilter = tcBranchfilter?.Replace("'", "''");
                // Dayends stays empty unless all the checks on the preliminary rows below succeed.
                // When empty, it adds nothing at the point where it is spliced into the main
                // query.
                string Dayends = string.Empty;
                DataTable GetStartdates = new DataTable();
                DataTable Getcurrentdates = new DataTable();
                // First preliminary query: fixed fragments, then the session's gcFirmnumber and
                // gcFinancialyear, each placed between its own leading entry and entry 481. The
                // result goes to GetStartdates.
                lcHoname = StringTable.GetString(1185828);
                lcHoname += StringTable.GetString(1185945);
                lcHoname += StringTable.GetString(1186048);
                // gcFirmnumber and gcFinancialyear are concatenated straight into the text, so
                // their string form is exactly what the database sees.
                lcHoname = lcHoname + StringTable.GetString(1186135) + loVelmera.gcFirmnumber + StringTable.GetString(481);
                lcHoname = lcHoname + StringTable.GetString(1186222) + loVelmera.gcFinancialyear + StringTable.GetString(481);
                // Each query creates a new adapter in loVelmera.moDataadapter. After the method
                // returns, that field holds the adapter of the last query run.
                loVelmera.moDataadapter = new OracleDataAdapter(lcHoname, loVelmera.gcConn);
                loVelmera.moDataadapter.Fill(GetStartdates);

                // Second preliminary query, built from one fixed entry with no inputs; its first
                // row supplies the values compared against below.
                lcHoname = StringTable.GetString(1186299);
                loVelmera.moDataadapter = new OracleDataAdapter(lcHoname, loVelmera.gcConn);
                loVelmera.moDataadapter.Fill(Getcurrentdates);
                // Both tables are read at row 0 without a row-count check. If either preliminary
                // query returns no rows, the IndexOutOfRangeException reaches the catch and the
                // method returns null. The two outer checks require entries 1186461 and 1186488 of
                // the start row to be non-blank before the DateTime conversions that depend on
                // them run.
                if (string.IsNullOrEmpty(Convert.ToString(GetStartdates.Rows[0][StringTable.GetString(1186461)]).Trim()) == false)
                {
                    if (string.IsNullOrEmpty(Convert.ToString(GetStartdates.Rows[0][StringTable.GetString(1186488)]).Trim()) == false)
                    {
                        // The start row's column 1186511 must not be later than the current row's
                        // column 1186538. Otherwise no day-end clause is added.
                        if (Convert.ToDateTime(GetStartdates.Rows[0][StringTable.GetString(1186511)]) <= Convert.ToDateTime(Getcurrentdates.Rows[0][StringTable.GetString(1186538)]))
                        {
                            DateTime dt = Convert.ToDateTime(GetStartdates.Rows[0][StringTable.GetString(1186488)]);
                            // dt plus 12 hours must reach the current value. Example: start value
                            // 09:00 and current value 20:00 on the same day gives 09:00 + 12 h =
                            // 21:00, which is not earlier, so Dayends is built. With a current
                            // value of 22:00 it stays empty.
                            if (dt.AddHours(12) >= Convert.ToDateTime(Getcurrentdates.Rows[0][StringTable.GetString(1186538)]))
                            {
                                // Dayends becomes entry 1186549, then the current row's column
                                // 1186610 formatted with entry 629, then entry 95164; dt is reused
                                // here for that second date.
                                Dayends = StringTable.GetString(1186549);
                                dt = Convert.ToDateTime(Getcurrentdates.Rows[0][StringTable.GetString(1186610)]);
                                Dayends = Dayends + dt.ToString(StringTable.GetString(629)) + StringTable.GetString(95164);
                            }
                        }
                    }
                }

                // The preliminary queries are finished; from here lcHoname accumulates only the
                // main statement.
                lcHoname = string.Empty;
                // Exchange date range from tdStartdate to tdLastdate. Like every date placed in
                // this query, both are formatted with entry 629, so changing that entry changes
                // the date form everywhere at once.
                string lcExchangedatefilter = StringTable.GetString(116595) + tdStartdate.ToString(StringTable.GetString(629)) + StringTable.GetString(650);
                lcExchangedatefilter = lcExchangedatefilter + StringTable.GetString(1266292) + tdLastdate.ToString(StringTable.GetString(629)) + StringTable.GetString(650);
                // One slot per place the firm restriction is needed. Each is filled below with its
                // own leading entry and its own replacement for entry 21471 inside tcFirmfilter.
                // lcCommonfilter alone may also receive the product filter.
                string lcCommonfilter = string.Empty;
                string lcCommonfilter1 = string.Empty;
                string lcCommonfilter2 = string.Empty;
                string lcCommonfilter3 = string.Empty;
                string lcCommonfilter4 = string.Empty;
                string lcCommonfilter5 = string.Empty;
                string lcCommonfilter6 = string.Empty;
                string lcCommonfilter7 = string.Empty;
                string lcCommonfilter8 = string.Empty;
                string lcCommonfilter9 = string.Empty;

                // A firm filter is required. Null or empty stops the method with message 1187738,
                // after closing the connection, before any main query text exists. Example: an
                // input of A'B was already turned into A''B above, so all nine variants embed the
                // doubled quote.
                if (string.IsNullOrEmpty(tcFirmfilter) == false)
                {
                    // The same firm text feeds all nine variants; only the leading entry and the
                    // replacement for entry 21471 differ. Each ends with entry 46361.
                    lcCommonfilter = StringTable.GetString(1266353) + tcFirmfilter.Replace(StringTable.GetString(21471), StringTable.GetString(1266404)) + StringTable.GetString(46361);
                    lcCommonfilter1 = lcCommonfilter1 + StringTable.GetString(254616) + tcFirmfilter.Replace(StringTable.GetString(21471), StringTable.GetString(254665)) + StringTable.GetString(46361);
                    lcCommonfilter9 = lcCommonfilter9 + StringTable.GetString(1186633) + tcFirmfilter.Replace(StringTable.GetString(21471), StringTable.GetString(1186704)) + StringTable.GetString(46361);
                    lcCommonfilter2 = lcCommonfilter2 + StringTable.GetString(1186769) + tcFirmfilter.Replace(StringTable.GetString(21471), StringTable.GetString(1186826)) + StringTable.GetString(46361);
                    lcCommonfilter3 = lcCommonfilter3 + StringTable.GetString(1186881) + tcFirmfilter.Replace(StringTable.GetString(21471), StringTable.GetString(1186930)) + StringTable.GetString(46361);
                    lcCommonfilter4 = lcCommonfilter4 + StringTable.GetString(1186977) + tcFirmfilter.Replace(StringTable.GetString(21471), StringTable.GetString(1187034)) + StringTable.GetString(46361);
                    lcCommonfilter5 = lcCommonfilter5 + StringTable.GetString(1187089) + tcFirmfilter.Replace(StringTable.GetString(21471), StringTable.GetString(1187144)) + StringTable.GetString(46361);
                    lcCommonfilter8 = lcCommonfilter8 + StringTable.GetString(1187197) + tcFirmfilter.Replace(StringTable.GetString(21471), StringTable.GetString(1187248)) + StringTable.GetString(46361);
                    lcCommonfilter6 = lcCommonfilter6 + StringTable.GetString(1187494) + tcFirmfilter.Replace(StringTable.GetString(21471), StringTable.GetString(1187571)) + StringTable.GetString(46361);
                    lcCommonfilter7 = lcCommonfilter7 + StringTable.GetString(1187646) + tcFirmfilter.Replace(StringTable.GetString(21471), StringTable.GetString(1187693)) + StringTable.GetString(46361);
                }
                else
                {
                    loVelmera.gcErrormessage = StringTable.GetString(1187738);
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    return null;
                }

                // Only lcCommonfilter, which goes into the main part of the statement, gets the
                // product restriction; the other eight firm variants never include it. The product
                // text is embedded as given, with entry 21471 replaced by entry 1333533.
                if (string.IsNullOrEmpty(tcProductfilter) == false)
                {
                    lcCommonfilter = lcCommonfilter + StringTable.GetString(1333478) + tcProductfilter.Replace(StringTable.GetString(21471), StringTable.GetString(1333533)) + StringTable.GetString(46361);
                }

                // lcBranchselectionfilter and lcAngleselection stay empty when gcBranchid does not
                // start with entry 92549 or equals entry 92552. In that case the main part of the
                // query gets no branch or angle restriction.
                string lcAdditionalfilter = string.Empty;
                string lcBranchselectionfilter = string.Empty;
                string lcAngleselection = string.Empty;
                // gcBranchid must be at least one character long; an empty value makes Substring
                // throw, and the catch then returns null.
                if (loVelmera.gcBranchid.Substring(0, 1) == StringTable.GetString(92549))
                {
                    if (loVelmera.gcBranchid != StringTable.GetString(92552))
                    {
                        // gnSubho equal to 1 restricts to the list in gaSubbranchho, plus an
                        // optional angle list. Any other value restricts to the single
                        // gcBranchcode.
                        if (loVelmera.gnSubho == 1)
                        {
                            int I;
                            lcBranchselectionfilter = StringTable.GetString(92563);
                            // Starts with entry 92563, then adds entry 92576, the value and entry
                            // 481 for each element. If the next element is non-blank, 92650
                            // follows; a blank next element appends 92659 and stops, so trailing
                            // blanks are ignored. Example: {B1, B2, blank} gives 92563 92576 B1
                            // 481 92650 92576 B2 481 92659. Elements must be non-null because the
                            // next element is trimmed.
                            for (I = 0; I <= loVelmera.gaSubbranchho.Length - 1; I += 1)
                            {
                                lcBranchselectionfilter = lcBranchselectionfilter + StringTable.GetString(92576) + loVelmera.gaSubbranchho[I] + StringTable.GetString(481);
                                if ((I + 1) <= loVelmera.gaSubbranchho.Length - 1)
                                {
                                    if (loVelmera.gaSubbranchho[I + 1].Trim() != string.Empty)
                                    {
                                        lcBranchselectionfilter = lcBranchselectionfilter + StringTable.GetString(92650);
                                    }
                                    else
                                    {
                                        lcBranchselectionfilter = lcBranchselectionfilter + StringTable.GetString(92659);
                                        break;
                                    }
                                }
                            }

                            // The angle list is built only if at least one of the eight flags is
                            // 1. For each code, the first set flag in the order gnFamilyfilter,
                            // gnSubFamilyfilter, gnDealerfilter, gnCurDealerfilter,
                            // gnCrossdealerfilter, gnTeamleaderfilter, gnIntroducerfilter picks
                            // the prefix. The final else therefore applies only when
                            // gnRelationshipfilter is the sole flag set.
                            if (loVelmera.gnFamilyfilter == 1 || loVelmera.gnSubFamilyfilter == 1 || loVelmera.gnDealerfilter == 1 || loVelmera.gnTeamleaderfilter == 1 || loVelmera.gnIntroducerfilter == 1 || loVelmera.gnRelationshipfilter == 1 || loVelmera.gnCurDealerfilter == 1 || loVelmera.gnCrossdealerfilter == 1)
                            {
                                lcAngleselection = lcAngleselection + StringTable.GetString(92563);
                                // The gnCrossdealerfilter form puts the same code twice, after
                                // entry 92734 and after entry 202035, so one code covers both
                                // positions.
                                for (I = 0; I <= loVelmera.gaSubbranchcode.Length - 1; I += 1)
                                {
                                    if (loVelmera.gnFamilyfilter == 1)
                                        lcAngleselection = lcAngleselection + StringTable.GetString(92662) + loVelmera.gaSubbranchcode[I] + StringTable.GetString(481);
                                    else if (loVelmera.gnSubFamilyfilter == 1)
                                        lcAngleselection = lcAngleselection + StringTable.GetString(92695) + loVelmera.gaSubbranchcode[I] + StringTable.GetString(481);
                                    else if (loVelmera.gnDealerfilter == 1)
                                        lcAngleselection = lcAngleselection + StringTable.GetString(92734) + loVelmera.gaSubbranchcode[I] + StringTable.GetString(481);
                                    else if (loVelmera.gnCurDealerfilter == 1)
                                        lcAngleselection = lcAngleselection + StringTable.GetString(92775) + loVelmera.gaSubbranchcode[I] + StringTable.GetString(481);
                                    else if (loVelmera.gnCrossdealerfilter == 1)
                                        lcAngleselection = lcAngleselection + StringTable.GetString(92734) + loVelmera.gaSubbranchcode[I] + StringTable.GetString(202035) + loVelmera.gaSubbranchcode[I] + StringTable.GetString(481);
                                    else if (loVelmera.gnTeamleaderfilter == 1)
                                        lcAngleselection = lcAngleselection + StringTable.GetString(92824) + loVelmera.gaSubbranchcode[I] + StringTable.GetString(481);
                                    else if (loVelmera.gnIntroducerfilter == 1)
                                        lcAngleselection = lcAngleselection + StringTable.GetString(92867) + loVelmera.gaSubbranchcode[I] + StringTable.GetString(481);
                                    else
                                        lcAngleselection = lcAngleselection + StringTable.GetString(92918) + loVelmera.gaSubbranchcode[I] + StringTable.GetString(481);
                                    // Same separator and early-stop rule as the sub-branch list:
                                    // 92650 before a non-blank next code, 92659 and a break before
                                    // a blank one.
                                    if ((I + 1) <= loVelmera.gaSubbranchcode.Length - 1)
                                    {
                                        if (loVelmera.gaSubbranchcode[I + 1].Trim() != string.Empty)
                                        {
                                            lcAngleselection = lcAngleselection + StringTable.GetString(92650);
                                        }
                                        else
                                        {
                                            lcAngleselection = lcAngleselection + StringTable.GetString(92659);
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A single branch: entry 92973, gcBranchcode, entry 481, with no list
                            // and no angle restriction.
                            lcBranchselectionfilter = StringTable.GetString(92973) + loVelmera.gcBranchcode + StringTable.GetString(481);
                        }
                    }
                }

                // Two recognised values of tcSegmentselection each select one fixed fragment. Any
                // other value, including null, adds no segment restriction.
                string lcselectionfilter = string.Empty;
                if (tcSegmentselection == StringTable.GetString(1333586))
                {
                    lcselectionfilter = StringTable.GetString(1333650);
                }
                else if (tcSegmentselection == StringTable.GetString(1333611))
                {
                    lcselectionfilter = StringTable.GetString(1333757);
                }

                // Moves tdEnddate back one day at a time while its upper-case DayOfWeek name
                // equals entry 1333862 or entry 1333879. The parameter itself is changed, and the
                // moved value is what the first dated block embeds.
                while (tdEnddate.DayOfWeek.ToString().ToUpper() == StringTable.GetString(1333862) || tdEnddate.DayOfWeek.ToString().ToUpper() == StringTable.GetString(1333879))
                {
                    tdEnddate = tdEnddate.AddDays(-1);
                }
                // Five more dates follow, each found by going one day before the previous result
                // and stepping back past matching days the same way. Example: with tdEnddate on
                // day D and no matches, endday is D-1, End2day D-2 and so on to End6day D-6. If
                // D-3 matches, End3day becomes D-4 and End6day D-7.
                DateTime ldWorkday = tdEnddate.AddDays(-1);
                while (ldWorkday.DayOfWeek.ToString().ToUpper() == StringTable.GetString(1333862) || ldWorkday.DayOfWeek.ToString().ToUpper() == StringTable.GetString(1333879))
                {
                    ldWorkday = ldWorkday.AddDays(-1);
                }
                // The AddDays(-1) after each result is what makes the dates distinct. The result
                // itself does not match, so the next loop alone would leave it unchanged.
                DateTime endday = ldWorkday;
                ldWorkday = ldWorkday.AddDays(-1);
                while (ldWorkday.DayOfWeek.ToString().ToUpper() == StringTable.GetString(1333862) || ldWorkday.DayOfWeek.ToString().ToUpper() == StringTable.GetString(1333879))
                {
                    ldWorkday = ldWorkday.AddDays(-1);
                }
                DateTime End2day = ldWorkday;
                ldWorkday = ldWorkday.AddDays(-1);
                while (ldWorkday.DayOfWeek.ToString().ToUpper() == StringTable.GetString(1333862) || ldWorkday.DayOfWeek.ToString().ToUpper() == StringTable.GetString(1333879))
                {
                    ldWorkday = ldWorkday.AddDays(-1);
                }
                DateTime End3day = ldWorkday;
                ldWorkday = ldWorkday.AddDays(-1);
                while (ldWorkday.DayOfWeek.ToString().ToUpper() == StringTable.GetString(1333862) || ldWorkday.DayOfWeek.ToString().ToUpper() == StringTable.GetString(1333879))
                {
                    ldWorkday = ldWorkday.AddDays(-1);
                }
                DateTime End4day = ldWorkday;
                ldWorkday = ldWorkday.AddDays(-1);
                while (ldWorkday.DayOfWeek.ToString().ToUpper() == StringTable.GetString(1333862) || ldWorkday.DayOfWeek.ToString().ToUpper() == StringTable.GetString(1333879))
                {
                    ldWorkday = ldWorkday.AddDays(-1);
                }
                DateTime End5day = ldWorkday;
                ldWorkday = ldWorkday.AddDays(-1);
                while (ldWorkday.DayOfWeek.ToString().ToUpper() == StringTable.GetString(1333862) || ldWorkday.DayOfWeek.ToString().ToUpper() == StringTable.GetString(1333879))
                {
                    ldWorkday = ldWorkday.AddDays(-1);
                }
                DateTime End6day = ldWorkday;

                string lcQuerypart1 = string.Empty;
                string lcQuerypart2 = string.Empty;
                string lcQuerypart3 = string.Empty;
                // Each tnEntire flag set to 0 turns its filter text into a restriction; any other
                // value leaves it empty. With its flag at 0, a null filter string makes Replace
                // throw, which the catch reports as a failure.
                string lcEntirezonefilter = string.Empty;
                string lcEntireregionfilter = string.Empty;
                string lcEntirebranchfilter = string.Empty;
                string lcEntireexchangefilter = string.Empty;
                if (tnEntirezone == 0)
                {
                    // Only the main part of the statement uses these four built strings. The later
                    // sub-queries rebuild zone, region and branch restrictions inline with their
                    // own prefixes.
                    lcEntirezonefilter = StringTable.GetString(1166613) + tcZonefilter.Replace(StringTable.GetString(21471), StringTable.GetString(286869)) + StringTable.GetString(46361);
                }
                if (tnEntireregion == 0)
                {
                    lcEntireregionfilter = StringTable.GetString(734415) + tcRegionfilter.Replace(StringTable.GetString(21471), StringTable.GetString(1266589)) + StringTable.GetString(46361);
                }
                if (tnEntirebranch == 0)
                {
                    lcEntirebranchfilter = StringTable.GetString(1266650) + tcBranchfilter.Replace(StringTable.GetString(21471), StringTable.GetString(1266701)) + StringTable.GetString(46361);
                }
                if (tnEntireexchange == 0)
                {
                    lcEntireexchangefilter = StringTable.GetString(1333892) + tcExchangecode.Replace(StringTable.GetString(21471), StringTable.GetString(1333939)) + StringTable.GetString(46361);
                }
                // Fixed pieces with no input. lcQuerypart3 ends with entries 1166197, 1166387 and
                // 1166508, which also reappear directly in two later sub-queries, so editing those
                // entries changes all three places.
                lcQuerypart1 = StringTable.GetString(1333984);
                lcQuerypart2 = StringTable.GetString(1334206);
                lcQuerypart3 = StringTable.GetString(1334482);
                lcQuerypart3 += StringTable.GetString(1334646);
                lcQuerypart3 += StringTable.GetString(1166197);
                lcQuerypart3 += StringTable.GetString(1166387);
                lcQuerypart3 += StringTable.GetString(1166508);

                // lcHoname is empty at this point, so this starts the main statement; lcQuerypart1
                // is placed between entries 521583 and 522.
                lcHoname += StringTable.GetString(1334755);
                lcHoname = lcHoname + StringTable.GetString(521583) + lcQuerypart1 + StringTable.GetString(522);
                // Fixed column text. Several of these entries, such as 1220776, 1221033 and the
                // run from 1322398 to 1322780, are reused in two later sub-queries, so one
                // string-table edit affects all of them.
                lcHoname = lcHoname + StringTable.GetString(1334792) + StringTable.GetString(1334871) + StringTable.GetString(1220863) +
                    StringTable.GetString(1335069) + StringTable.GetString(1220776) + StringTable.GetString(1335152) +
                    StringTable.GetString(1221033) + StringTable.GetString(1221126) + StringTable.GetString(1221219) +
                    StringTable.GetString(1221330) + StringTable.GetString(477503) + StringTable.GetString(1306266) +
                    StringTable.GetString(1306383) + StringTable.GetString(8627) + StringTable.GetString(1126392) +
                    StringTable.GetString(1306468) + StringTable.GetString(1322398) + StringTable.GetString(1322491) +
                    StringTable.GetString(1322588) + StringTable.GetString(1322685) + StringTable.GetString(1322780) +
                    StringTable.GetString(40980);
                // Eight dated blocks, built in order from tdEnddate, endday and End2day through
                // End6day, then tdLastdate. Each date is wrapped by entries 1335239 and 41108,
                // then followed by entries 627356, 7196 and 7235 plus an entry specific to that
                // block.
                lcHoname = lcHoname + StringTable.GetString(1335239) + tdEnddate.ToString(StringTable.GetString(629)) + StringTable.GetString(41108);
                lcHoname = lcHoname + StringTable.GetString(627356) + StringTable.GetString(7196) + StringTable.GetString(7235) + StringTable.GetString(1335330) + StringTable.GetString(40980);
                lcHoname = lcHoname + StringTable.GetString(1335239) + endday.ToString(StringTable.GetString(629)) + StringTable.GetString(41108);
                lcHoname = lcHoname + StringTable.GetString(627356) + StringTable.GetString(7196) + StringTable.GetString(7235) + StringTable.GetString(1335393) + StringTable.GetString(40980);
                lcHoname = lcHoname + StringTable.GetString(1335239) + End2day.ToString(StringTable.GetString(629)) + StringTable.GetString(41108);
                lcHoname = lcHoname + StringTable.GetString(627356) + StringTable.GetString(7196) + StringTable.GetString(7235) + StringTable.GetString(1335458) + StringTable.GetString(40980);
                lcHoname = lcHoname + StringTable.GetString(1335239) + End3day.ToString(StringTable.GetString(629)) + StringTable.GetString(41108);
                lcHoname = lcHoname + StringTable.GetString(627356) + StringTable.GetString(7196) + StringTable.GetString(7235) + StringTable.GetString(1335523) + StringTable.GetString(40980);
                lcHoname = lcHoname + StringTable.GetString(1335239) + End4day.ToString(StringTable.GetString(629)) + StringTable.GetString(41108);
                lcHoname = lcHoname + StringTable.GetString(627356) + StringTable.GetString(7196) + StringTable.GetString(7235) + StringTable.GetString(1335588) + StringTable.GetString(40980);
                lcHoname = lcHoname + StringTable.GetString(1335239) + End5day.ToString(StringTable.GetString(629)) + StringTable.GetString(41108);
                lcHoname = lcHoname + StringTable.GetString(627356) + StringTable.GetString(7196) + StringTable.GetString(7235) + StringTable.GetString(1335653) + StringTable.GetString(40980);
                lcHoname = lcHoname + StringTable.GetString(1335239) + End6day.ToString(StringTable.GetString(629)) + StringTable.GetString(41108);
                lcHoname = lcHoname + StringTable.GetString(627356) + StringTable.GetString(7196) + StringTable.GetString(7235) + StringTable.GetString(1335718) + StringTable.GetString(40980);
                // The last block uses tdLastdate, not another stepped-back date. Unlike the seven
                // before it, it ends without entry 40980.
                lcHoname = lcHoname + StringTable.GetString(1335239) + tdLastdate.ToString(StringTable.GetString(629)) + StringTable.GetString(41108);
                lcHoname = lcHoname + StringTable.GetString(627356) + StringTable.GetString(7196) + StringTable.GetString(7235) + StringTable.GetString(1335783);
                // Order of the main part: lcQuerypart2, the exchange date range, the firm and
                // product filter, the branch list, the segment fragment, the caller's tcMainstring
                // and tcSubstring, then lcAdditionalfilter.
                lcHoname = lcHoname + StringTable.GetString(1335850) + lcQuerypart2 + StringTable.GetString(1335861) + lcExchangedatefilter;
                lcHoname = lcHoname + lcCommonfilter + lcBranchselectionfilter + lcselectionfilter + tcMainstring + tcSubstring + lcAdditionalfilter;
                lcHoname = lcHoname + StringTable.GetString(1335876) + StringTable.GetString(1335967);
                // tnAngleselection equal to 1 chooses entry 1336050, and any other value chooses
                // 1336127. The exchange restriction follows either one and is empty unless
                // tnEntireexchange is 0.
                if (tnAngleselection == 1)
                {
                    lcHoname = lcHoname + StringTable.GetString(1336050) + lcEntireexchangefilter;
                }
                else
                {
                    lcHoname = lcHoname + StringTable.GetString(1336127) + lcEntireexchangefilter;
                }
                // Embeds the numeric gnFinancialyear, whereas the first preliminary query used
                // gcFinancialyear.
                lcHoname = lcHoname + StringTable.GetString(591605) + loVelmera.gnFinancialyear + StringTable.GetString(522);
                // lcQuerypart3, then the zone, region and branch restrictions, each preceded by
                // entry 522; empty restrictions leave only the separators.
                lcHoname = lcHoname + StringTable.GetString(522) + lcQuerypart3 + StringTable.GetString(522) + lcEntirezonefilter + StringTable.GetString(522) + lcEntireregionfilter + StringTable.GetString(522) + lcEntirebranchfilter;
                lcHoname = lcHoname + StringTable.GetString(45283) + StringTable.GetString(1336204);

                // Three further branch variants with different prefixes, filled under the same
                // gcBranchid and gnSubho conditions as lcBranchselectionfilter. lcBranchfilter2
                // goes after lcCommonfilter1, lcBranchfilter3 after entry 1321479, and
                // lcBranchfilter4 into two later sub-queries.
                string lcBranchfilter2 = string.Empty;
                string lcBranchfilter3 = string.Empty;
                string lcBranchfilter4 = string.Empty;
                if (loVelmera.gcBranchid.Substring(0, 1) == StringTable.GetString(92549))
                {
                    if (loVelmera.gcBranchid != StringTable.GetString(92552))
                    {
                        if (loVelmera.gnSubho == 1)
                        {
                            int J;
                            lcBranchfilter2 = StringTable.GetString(92563);
                            lcBranchfilter3 = StringTable.GetString(92563);
                            lcBranchfilter4 = StringTable.GetString(92563);
                            // One pass fills all three lists together, with the same separator and
                            // early-stop rule that checks whether the next gaSubbranchho element
                            // is blank.
                            for (J = 0; J <= loVelmera.gaSubbranchho.Length - 1; J += 1)
                            {
                                lcBranchfilter2 = lcBranchfilter2 + StringTable.GetString(254759) + loVelmera.gaSubbranchho[J] + StringTable.GetString(481);
                                lcBranchfilter3 = lcBranchfilter3 + StringTable.GetString(1187811) + loVelmera.gaSubbranchho[J] + StringTable.GetString(481);
                                lcBranchfilter4 = lcBranchfilter4 + StringTable.GetString(92617) + loVelmera.gaSubbranchho[J] + StringTable.GetString(481);
                                if ((J + 1) <= loVelmera.gaSubbranchho.Length - 1)
                                {
                                    if (loVelmera.gaSubbranchho[J + 1].Trim() != string.Empty)
                                    {
                                        lcBranchfilter2 = lcBranchfilter2 + StringTable.GetString(92650);
                                        lcBranchfilter3 = lcBranchfilter3 + StringTable.GetString(92650);
                                        lcBranchfilter4 = lcBranchfilter4 + StringTable.GetString(92650);
                                    }
                                    else
                                    {
                                        lcBranchfilter2 = lcBranchfilter2 + StringTable.GetString(92659);
                                        lcBranchfilter3 = lcBranchfilter3 + StringTable.GetString(92659);
                                        lcBranchfilter4 = lcBranchfilter4 + StringTable.GetString(92659);
                                        break;
                                    }
                                }
                            }

                            if (loVelmera.gnFamilyfilter == 1 || loVelmera.gnSubFamilyfilter == 1 || loVelmera.gnDealerfilter == 1 || loVelmera.gnTeamleaderfilter == 1 || loVelmera.gnIntroducerfilter == 1 || loVelmera.gnRelationshipfilter == 1 || loVelmera.gnCurDealerfilter == 1 || loVelmera.gnCrossdealerfilter == 1)
                            {
                                lcAngleselection = lcAngleselection + StringTable.GetString(92563);
                                for (J = 0; J <= loVelmera.gaSubbranchcode.Length - 1; J += 1)
                                {
                                    if (loVelmera.gnFamilyfilter == 1)
                                        lcAngleselection = lcAngleselection + StringTable.GetString(92662) + loVelmera.gaSubbranchcode[J] + StringTable.GetString(481);
                                    else if (loVelmera.gnSubFamilyfilter == 1)
                                        lcAngleselection = lcAngleselection + StringTable.GetString(92695) + loVelmera.gaSubbranchcode[J] + StringTable.GetString(481);
                                    else if (loVelmera.gnDealerfilter == 1)
                                        lcAngleselection = lcAngleselection + StringTable.GetString(92734) + loVelmera.gaSubbranchcode[J] + StringTable.GetString(481);
                                    else if (loVelmera.gnCurDealerfilter == 1)
                                        lcAngleselection = lcAngleselection + StringTable.GetString(92775) + loVelmera.gaSubbranchcode[J] + StringTable.GetString(481);
                                    else if (loVelmera.gnCrossdealerfilter == 1)
                                        lcAngleselection = lcAngleselection + StringTable.GetString(92734) + loVelmera.gaSubbranchcode[J] + StringTable.GetString(202035) + loVelmera.gaSubbranchcode[J] + StringTable.GetString(481);
                                    else if (loVelmera.gnTeamleaderfilter == 1)
                                        lcAngleselection = lcAngleselection + StringTable.GetString(92824) + loVelmera.gaSubbranchcode[J] + StringTable.GetString(481);
                                    else if (loVelmera.gnIntroducerfilter == 1)
                                        lcAngleselection = lcAngleselection + StringTable.GetString(92867) + loVelmera.gaSubbranchcode[J] + StringTable.GetString(481);
                                    else
                                        lcAngleselection = lcAngleselection + StringTable.GetString(92918) + loVelmera.gaSubbranchcode[J] + StringTable.GetString(481);
                                    if ((J + 1) <= loVelmera.gaSubbranchcode.Length - 1)
                                    {
                                        if (loVelmera.gaSubbranchcode[J + 1].Trim() != string.Empty)
                                        {
                                            lcAngleselection = lcAngleselection + StringTable.GetString(92650);
                                        }
                                        else
                                        {
                                            lcAngleselection = lcAngleselection + StringTable.GetString(38334);
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Single-branch forms of the three variants, each embedding
                            // gcBranchcode between its own prefix and entry 481.
                            lcBranchfilter2 = StringTable.GetString(255230) + loVelmera.gcBranchcode + StringTable.GetString(481);
                            lcBranchfilter3 = StringTable.GetString(1187842) + loVelmera.gcBranchcode + StringTable.GetString(481);
                            lcBranchfilter4 = StringTable.GetString(93022) + loVelmera.gcBranchcode + StringTable.GetString(481);
                        }
                    }
                }

                string lcExtrafilter1 = string.Empty;
                string lcExtrafilter2 = string.Empty;
                string lcExtrafilter3 = string.Empty;
                string lcExtrafilter4 = string.Empty;
                string lcExtrafilter5 = string.Empty;
                string lcExtrafilter6 = string.Empty;
                string lcExtrafilter7 = string.Empty;

                // Start of the next sub-query: fixed text only, so no input changes this part.
                lcHoname = lcHoname + StringTable.GetString(1299050) + StringTable.GetString(262179) + StringTable.GetString(1299081) +
                    StringTable.GetString(1336253) + StringTable.GetString(1299289) + StringTable.GetString(1299390) +
                    StringTable.GetString(1299499) + StringTable.GetString(1299608) + StringTable.GetString(1299717) +
                    StringTable.GetString(1299842) + StringTable.GetString(1299949) + StringTable.GetString(1300074) +
                    StringTable.GetString(1300208) + StringTable.GetString(1300317) + StringTable.GetString(1300410) +
                    StringTable.GetString(1300503) + StringTable.GetString(1300596);
                // This block and the next one share their first eight entries, from 8970 through
                // 1301529, and also entries 10656, 10711 and 10770. An edit to any of those
                // entries changes both.
                lcHoname = lcHoname + StringTable.GetString(8970) + StringTable.GetString(1300689) + StringTable.GetString(1300869) +
                    StringTable.GetString(1301091) + StringTable.GetString(1301273) + StringTable.GetString(7196) +
                    StringTable.GetString(9003) + StringTable.GetString(1301529) + StringTable.GetString(1301725) +
                    StringTable.GetString(1301957) + StringTable.GetString(1302155) + StringTable.GetString(10656) +
                    StringTable.GetString(10711) + StringTable.GetString(10770) + StringTable.GetString(1302421);
                lcHoname = lcHoname + StringTable.GetString(8970) + StringTable.GetString(1300689) + StringTable.GetString(1300869) +
                    StringTable.GetString(1301091) + StringTable.GetString(1301273) + StringTable.GetString(7196) +
                    StringTable.GetString(9003) + StringTable.GetString(1301529) + StringTable.GetString(1302514) +
                    StringTable.GetString(1302752) + StringTable.GetString(1302958) + StringTable.GetString(10656) +
                    StringTable.GetString(10711) + StringTable.GetString(10770) + StringTable.GetString(1303232) +
                    StringTable.GetString(1303299) + StringTable.GetString(1303453) + StringTable.GetString(1303611);
                // Fixed block that starts like the two above but uses entry 1303767 in the third
                // position and ends after 7235 plus entry 1304069.
                lcHoname = lcHoname + StringTable.GetString(8970) + StringTable.GetString(1300689) + StringTable.GetString(1303767) +
                    StringTable.GetString(1301091) + StringTable.GetString(1301273) + StringTable.GetString(7196) +
                    StringTable.GetString(7235) + StringTable.GetString(1304069);
                lcHoname = lcHoname + StringTable.GetString(8970) + StringTable.GetString(1300689) + StringTable.GetString(1300869) +
                    StringTable.GetString(1301091) + StringTable.GetString(1304166) + StringTable.GetString(7196) +
                    StringTable.GetString(9003) + StringTable.GetString(1301529) + StringTable.GetString(1302514) +
                    StringTable.GetString(1301957) + StringTable.GetString(1304534) + StringTable.GetString(10656) +
                    StringTable.GetString(10711) + StringTable.GetString(10770) + StringTable.GetString(1304918);
                lcHoname = lcHoname + StringTable.GetString(8970) + StringTable.GetString(1300689) + StringTable.GetString(1305009) +
                    StringTable.GetString(1301091) + StringTable.GetString(1301273) + StringTable.GetString(7196) +
                    StringTable.GetString(7235) + StringTable.GetString(1305311) + StringTable.GetString(1207763) +
                    StringTable.GetString(1305396) + StringTable.GetString(1305483) + StringTable.GetString(609503) +
                    StringTable.GetString(1305568) + StringTable.GetString(1305655) + StringTable.GetString(1305738) +
                    StringTable.GetString(1305837) + StringTable.GetString(1305936) + StringTable.GetString(1306033) +
                    StringTable.GetString(1306128) + StringTable.GetString(732298) + StringTable.GetString(1306223) +
                    StringTable.GetString(1306266) + StringTable.GetString(1306383) + StringTable.GetString(8627) +
                    StringTable.GetString(1126392) + StringTable.GetString(1306468) + StringTable.GetString(1306551) +
                    StringTable.GetString(1306654) + StringTable.GetString(1306775) + StringTable.GetString(1306905) +
                    StringTable.GetString(1307004) + StringTable.GetString(1307107) + StringTable.GetString(1307214) +
                    StringTable.GetString(1307321) + StringTable.GetString(1307426) + StringTable.GetString(1307531);
                // This block and the next share the leading pair 784851 and 1307592 and the
                // entries 763639 and 1307651, so those string-table entries feed both.
                lcHoname = lcHoname + StringTable.GetString(784851) + StringTable.GetString(1307592) + StringTable.GetString(957337) +
                    StringTable.GetString(957529) + StringTable.GetString(763639) + StringTable.GetString(1307651) +
                    StringTable.GetString(1307760) + StringTable.GetString(1307853) + StringTable.GetString(1307966) +
                    StringTable.GetString(1308096) + StringTable.GetString(957278) + StringTable.GetString(957337) +
                    StringTable.GetString(957529) + StringTable.GetString(763639) + StringTable.GetString(1307651) +
                    StringTable.GetString(1308175) + StringTable.GetString(1308272) + StringTable.GetString(1308387) +
                    StringTable.GetString(1308523) + StringTable.GetString(1036955) + StringTable.GetString(12308) +
                    StringTable.GetString(1308582) + StringTable.GetString(1308643);
                lcHoname = lcHoname + StringTable.GetString(784851) + StringTable.GetString(1307592) + StringTable.GetString(1308702) +
                    StringTable.GetString(1308894) + StringTable.GetString(763639) + StringTable.GetString(1307651) +
                    StringTable.GetString(1308175) + StringTable.GetString(1308272) + StringTable.GetString(1308995) +
                    StringTable.GetString(1309129) + StringTable.GetString(958607) + StringTable.GetString(958664) +
                    StringTable.GetString(1309206) + StringTable.GetString(80564) + StringTable.GetString(1309305) +
                    StringTable.GetString(1308175) + StringTable.GetString(1307853) + StringTable.GetString(1308995) +
                    StringTable.GetString(1309412) + StringTable.GetString(1036955) + StringTable.GetString(7235);
                lcHoname = lcHoname + StringTable.GetString(1309469) + StringTable.GetString(1309528) + StringTable.GetString(1309585) +
                    StringTable.GetString(1309644) + StringTable.GetString(1309697) + StringTable.GetString(1309756) +
                    StringTable.GetString(1309873) + StringTable.GetString(1310003) + StringTable.GetString(1310175) +
                    StringTable.GetString(1310359) + StringTable.GetString(1310430) + StringTable.GetString(1310509) +
                    StringTable.GetString(1310600) + StringTable.GetString(1310679) + StringTable.GetString(1310756) +
                    StringTable.GetString(1310847) + StringTable.GetString(1310954) + StringTable.GetString(1311053) +
                    StringTable.GetString(1311183) + StringTable.GetString(1311298) + StringTable.GetString(1311446) +
                    StringTable.GetString(1311578);
                // Zone, region and branch restrictions are rebuilt for this sub-query with
                // prefixes 1311710, 1311789 and 1311870. Each uses its own replacement for entry
                // 21471 and applies under the same tnEntire flags as before.
                if (tnEntirezone == 0)
                {
                    lcHoname = lcHoname + StringTable.GetString(1311710) + tcZonefilter.Replace(StringTable.GetString(21471), StringTable.GetString(286869)) + StringTable.GetString(46361);
                }
                if (tnEntireregion == 0)
                {
                    lcHoname = lcHoname + StringTable.GetString(1311789) + tcRegionfilter.Replace(StringTable.GetString(21471), StringTable.GetString(286995)) + StringTable.GetString(46361);
                }
                if (tnEntirebranch == 0)
                {
                    lcHoname = lcHoname + StringTable.GetString(1311870) + tcBranchfilter.Replace(StringTable.GetString(21471), StringTable.GetString(259887)) + StringTable.GetString(46361);
                }
                // This sub-query is restricted by the firm variant lcCommonfilter1, then
                // lcBranchfilter2 and the angle list.
                lcHoname = lcHoname + StringTable.GetString(522) + lcCommonfilter1 + lcExtrafilter2 + lcBranchfilter2 + lcAngleselection;
                lcHoname = lcHoname + StringTable.GetString(1311929) + StringTable.GetString(1312036) + StringTable.GetString(1312135) + StringTable.GetString(1312222);
                // The day-end clause is spliced in here. When any check on the preliminary rows
                // failed, Dayends is empty and only entry 1312307 is added.
                lcHoname = lcHoname + StringTable.GetString(1312307) + Dayends;
                lcHoname = lcHoname + StringTable.GetString(1312392) + StringTable.GetString(1312505) + StringTable.GetString(400449) +
                    StringTable.GetString(1312610) + StringTable.GetString(1312667) + StringTable.GetString(1312724) +
                    StringTable.GetString(1312781) + StringTable.GetString(1312834);
                lcHoname = lcHoname + StringTable.GetString(756760) + lcExtrafilter1;
                lcHoname = lcHoname + StringTable.GetString(1312885) + StringTable.GetString(1312910) + StringTable.GetString(1313090) +
                    StringTable.GetString(1313177) + StringTable.GetString(1313254) + StringTable.GetString(1313325) +
                    StringTable.GetString(1313404) + StringTable.GetString(1313459) + StringTable.GetString(1313550) +
                    StringTable.GetString(1313643) + StringTable.GetString(1313734) + StringTable.GetString(1313823) +
                    StringTable.GetString(1313912) + StringTable.GetString(1314009) + StringTable.GetString(1314046) +
                    StringTable.GetString(1314157) + StringTable.GetString(271174) + StringTable.GetString(1122953) +
                    StringTable.GetString(1314236) + StringTable.GetString(1314313) + StringTable.GetString(1314408) +
                    StringTable.GetString(1314521) + StringTable.GetString(1314642) + StringTable.GetString(1314733) +
                    StringTable.GetString(1314828) + StringTable.GetString(1314927) + StringTable.GetString(1315026) +
                    StringTable.GetString(1315123);
                // The blocks from here to the firm variant below each begin with entry 525461. The
                // second and third also share 1316071, 1316211 and 1316341.
                lcHoname = lcHoname + StringTable.GetString(525461) + StringTable.GetString(1315220) + StringTable.GetString(1315420) +
                    StringTable.GetString(1336471) + StringTable.GetString(1315775) + StringTable.GetString(1036955) +
                    StringTable.GetString(12308) + StringTable.GetString(1315957) + StringTable.GetString(1316024);
                lcHoname = lcHoname + StringTable.GetString(525461) + StringTable.GetString(1316071) + StringTable.GetString(1316211) +
                    StringTable.GetString(1316341) + StringTable.GetString(1316462) + StringTable.GetString(671927) +
                    StringTable.GetString(1316686) + StringTable.GetString(1025842) + StringTable.GetString(1316918) +
                    StringTable.GetString(1286932) + StringTable.GetString(1316977) + StringTable.GetString(1036955) +
                    StringTable.GetString(671927) + StringTable.GetString(1317028) + StringTable.GetString(1317162) +
                    StringTable.GetString(1286932) + StringTable.GetString(1316918) + StringTable.GetString(1025842) +
                    StringTable.GetString(1316977) + StringTable.GetString(1317316) + StringTable.GetString(1317381);
                lcHoname = lcHoname + StringTable.GetString(525461) + StringTable.GetString(1316071) + StringTable.GetString(1316211) +
                    StringTable.GetString(1316341) + StringTable.GetString(1317428) + StringTable.GetString(1317590) +
                    StringTable.GetString(671927) + StringTable.GetString(1317740) + StringTable.GetString(1317974) +
                    StringTable.GetString(1316918) + StringTable.GetString(1286932) + StringTable.GetString(1316977) +
                    StringTable.GetString(1036955) + StringTable.GetString(671927) + StringTable.GetString(1318065) +
                    StringTable.GetString(1318223) + StringTable.GetString(1318369) + StringTable.GetString(1318507) +
                    StringTable.GetString(1318739) + StringTable.GetString(1318840) + StringTable.GetString(1316918) +
                    StringTable.GetString(108745) + StringTable.GetString(1318931) + StringTable.GetString(109255) +
                    StringTable.GetString(1319175) + StringTable.GetString(1319250) + StringTable.GetString(1028200) +
                    StringTable.GetString(1316977) + StringTable.GetString(1319357);
                lcHoname = lcHoname + StringTable.GetString(525461) + StringTable.GetString(1319420) + StringTable.GetString(1315420) +
                    StringTable.GetString(1319558) + StringTable.GetString(1319736) + StringTable.GetString(1319855) +
                    StringTable.GetString(1036955) + StringTable.GetString(12308) + StringTable.GetString(1319952) +
                    StringTable.GetString(1320017);
                lcHoname = lcHoname + StringTable.GetString(525461) + StringTable.GetString(1319420) + StringTable.GetString(1315420) +
                    StringTable.GetString(1320062) + StringTable.GetString(1320181) + StringTable.GetString(1319855) +
                    StringTable.GetString(1036955) + StringTable.GetString(12308) + StringTable.GetString(1320300) +
                    StringTable.GetString(1320365) + StringTable.GetString(1320474) + StringTable.GetString(1320610) +
                    StringTable.GetString(1320740) + StringTable.GetString(1320851) + StringTable.GetString(1321021) +
                    StringTable.GetString(1321082) + StringTable.GetString(1321141);
                // Firm variant lcCommonfilter3, wrapped in entry 522 on both sides.
                lcHoname = lcHoname + StringTable.GetString(522) + lcCommonfilter3 + StringTable.GetString(522);
                lcHoname = lcHoname + StringTable.GetString(1321200) + StringTable.GetString(1321267) + StringTable.GetString(1321378);
                // lcBranchfilter3 follows entry 1321479 and is empty under the same conditions as
                // the other branch variants.
                lcHoname = lcHoname + StringTable.GetString(1321479) + lcBranchfilter3;
                lcHoname = lcHoname + StringTable.GetString(1321572) + StringTable.GetString(1321659) + StringTable.GetString(1321738) +
                    StringTable.GetString(1321847) + StringTable.GetString(1168846) + StringTable.GetString(1168973) +
                    StringTable.GetString(1321942);
                // Zone and region use the same prefixes as the main part of the statement; branch
                // uses prefix 1322053 and replacement 1219423 for this sub-query.
                if (tnEntirezone == 0)
                {
                    lcHoname = lcHoname + StringTable.GetString(1166613) + tcZonefilter.Replace(StringTable.GetString(21471), StringTable.GetString(286869)) + StringTable.GetString(46361);
                }
                if (tnEntireregion == 0)
                {
                    lcHoname = lcHoname + StringTable.GetString(734415) + tcRegionfilter.Replace(StringTable.GetString(21471), StringTable.GetString(286995)) + StringTable.GetString(46361);
                }
                if (tnEntirebranch == 0)
                {
                    lcHoname = lcHoname + StringTable.GetString(1322053) + tcBranchfilter.Replace(StringTable.GetString(21471), StringTable.GetString(1219423)) + StringTable.GetString(46361);
                }
                lcHoname = lcHoname + lcAngleselection;
                // tnLoginfirm equal to 0 adds the fixed pair 1219462 and 1219549. Any other value
                // embeds gcFirmnumber between entries 1219628 and 481, followed by entry 1219689.
                if (tnLoginfirm == 0)
                {
                    lcHoname = lcHoname + StringTable.GetString(1219462) + StringTable.GetString(1219549);
                }
                else
                {
                    lcHoname = lcHoname + StringTable.GetString(1219628) + loVelmera.gcFirmnumber + StringTable.GetString(481);
                    lcHoname = lcHoname + StringTable.GetString(1219689);
                }
                lcHoname = lcHoname + StringTable.GetString(1219774) + StringTable.GetString(1219855) + StringTable.GetString(1219934) + StringTable.GetString(1220001);
                lcHoname = lcHoname + lcExtrafilter3;
                // Column list for the next sub-query. It reuses many entries from the dated column
                // list of the main part, such as 1220863, 1221126 and 1322398 to 1322780, so those
                // entries must stay consistent with both.
                lcHoname = lcHoname + StringTable.GetString(45283) + StringTable.GetString(1220098) + StringTable.GetString(1220198) +
                    StringTable.GetString(382484) + StringTable.GetString(1220241) + StringTable.GetString(1220326) +
                    StringTable.GetString(1220407) + StringTable.GetString(1220474) + StringTable.GetString(1220549) +
                    StringTable.GetString(1220600) + StringTable.GetString(1220687) + StringTable.GetString(1220776) +
                    StringTable.GetString(1220863) + StringTable.GetString(1220948) + StringTable.GetString(1221033) +
                    StringTable.GetString(477503) + StringTable.GetString(1322094) + StringTable.GetString(1322201) +
                    StringTable.GetString(10817) + StringTable.GetString(1322276) + StringTable.GetString(1322325) +
                    StringTable.GetString(1221126) + StringTable.GetString(1221219) + StringTable.GetString(1221330) +
                    StringTable.GetString(1221449) + StringTable.GetString(1322398) + StringTable.GetString(1322491) +
                    StringTable.GetString(1322588) + StringTable.GetString(1322685) + StringTable.GetString(1322780) +
                    StringTable.GetString(1221538) + StringTable.GetString(1221589) + StringTable.GetString(1221636) +
                    StringTable.GetString(1221685) + StringTable.GetString(1221730) + StringTable.GetString(1221775) +
                    StringTable.GetString(1221824) + StringTable.GetString(1221911) + StringTable.GetString(1221958) +
                    StringTable.GetString(1222154) + StringTable.GetString(1322875) + StringTable.GetString(1323053);
                // tdPoaorIlliquiddate is embedded here and in three more places, each time
                // formatted with entry 629.
                lcHoname = lcHoname + StringTable.GetString(1222399) + tdPoaorIlliquiddate.ToString(StringTable.GetString(629)) + StringTable.GetString(95164);
                // First of two uses of lcBranchfilter4, each followed by the angle list.
                lcHoname = lcHoname + StringTable.GetString(1222472) + lcBranchfilter4 + lcAngleselection;
                // Same three trailing entries that end lcQuerypart3, added directly after entry
                // 1222642.
                lcHoname = lcHoname + StringTable.GetString(1222642) + StringTable.GetString(1166197) + StringTable.GetString(1166387) + StringTable.GetString(1166508);
                if (tnEntirezone == 0)
                {
                    lcHoname = lcHoname + StringTable.GetString(1166613) + tcZonefilter.Replace(StringTable.GetString(21471), StringTable.GetString(286869)) + StringTable.GetString(46361);
                }
                if (tnEntireregion == 0)
                {
                    lcHoname = lcHoname + StringTable.GetString(734415) + tcRegionfilter.Replace(StringTable.GetString(21471), StringTable.GetString(286995)) + StringTable.GetString(46361);
                }
                if (tnEntirebranch == 0)
                {
                    lcHoname = lcHoname + StringTable.GetString(1222798) + tcBranchfilter.Replace(StringTable.GetString(21471), StringTable.GetString(287103)) + StringTable.GetString(46361);
                }
                // Same tnLoginfirm switch as the previous sub-query, but with entries 1222839,
                // 1222936, 1223025 and 1223088.
                if (tnLoginfirm == 0)
                {
                    lcHoname = lcHoname + StringTable.GetString(1222839) + StringTable.GetString(1222936);
                }
                else
                {
                    lcHoname = lcHoname + StringTable.GetString(1223025) + loVelmera.gcFirmnumber + StringTable.GetString(481);
                    lcHoname = lcHoname + StringTable.GetString(1223088);
                }
                lcHoname = lcHoname + StringTable.GetString(1323209);
                lcHoname = lcHoname + lcExtrafilter4;
                // Firm variant lcCommonfilter4, wrapped in entry 522 on both sides.
                lcHoname = lcHoname + StringTable.GetString(522) + lcCommonfilter4 + StringTable.GetString(522);
                // Another column list that repeats most of the one above, with entries 7196 and
                // 1223754 in place of 10817 and 1220600 among others.
                lcHoname = lcHoname + StringTable.GetString(45283) + StringTable.GetString(1223183) + StringTable.GetString(1223236) +
                    StringTable.GetString(382484) + StringTable.GetString(1223344) + StringTable.GetString(1223369) +
                    StringTable.GetString(1223488) + StringTable.GetString(48300) + StringTable.GetString(1223555) +
                    StringTable.GetString(1223620) + StringTable.GetString(1223675) + StringTable.GetString(1220407) +
                    StringTable.GetString(1220474) + StringTable.GetString(1220549) + StringTable.GetString(1223754) +
                    StringTable.GetString(1220687) + StringTable.GetString(1220776) + StringTable.GetString(1220863) +
                    StringTable.GetString(1220948) + StringTable.GetString(1221033) + StringTable.GetString(477503) +
                    StringTable.GetString(1322094) + StringTable.GetString(1322201) + StringTable.GetString(7196) +
                    StringTable.GetString(1322276) + StringTable.GetString(1322325) + StringTable.GetString(1221126) +
                    StringTable.GetString(1221219) + StringTable.GetString(1221330) + StringTable.GetString(1221449) +
                    StringTable.GetString(1322398) + StringTable.GetString(1322491) + StringTable.GetString(1322588) +
                    StringTable.GetString(1322685) + StringTable.GetString(1322780) + StringTable.GetString(1221538) +
                    StringTable.GetString(1221589);
                // This block and the next are built in parallel: the same skeleton with 1223892,
                // 1224034 and 1224125 here, and 1224339, 1224483 and 1224584 there.
                lcHoname = lcHoname + StringTable.GetString(619948) + StringTable.GetString(1223843) + StringTable.GetString(1223892) +
                    StringTable.GetString(10711) + StringTable.GetString(796942) + StringTable.GetString(1224034) +
                    StringTable.GetString(1224125) + StringTable.GetString(1224188) + StringTable.GetString(1223892) +
                    StringTable.GetString(10711) + StringTable.GetString(796942) + StringTable.GetString(1224034) +
                    StringTable.GetString(1224237) + StringTable.GetString(48300) + StringTable.GetString(112264) +
                    StringTable.GetString(1224286) + StringTable.GetString(1221685);
                lcHoname = lcHoname + StringTable.GetString(619948) + StringTable.GetString(1223843) + StringTable.GetString(1224339) +
                    StringTable.GetString(10711) + StringTable.GetString(796942) + StringTable.GetString(1224483) +
                    StringTable.GetString(1224584) + StringTable.GetString(1224188) + StringTable.GetString(1224339) +
                    StringTable.GetString(10711) + StringTable.GetString(796942) + StringTable.GetString(1224483) +
                    StringTable.GetString(1224237) + StringTable.GetString(48300) + StringTable.GetString(112264) +
                    StringTable.GetString(1224647) + StringTable.GetString(1221775) + StringTable.GetString(1224698) +
                    StringTable.GetString(1224741) + StringTable.GetString(1221958) + StringTable.GetString(1222154) +
                    StringTable.GetString(1323326) + StringTable.GetString(1323053);
                // lcCommonfilter5 is added in both branches. With tnLoginfirm not 0, it comes
                // directly after the embedded gcFirmnumber and entry 481.
                if (tnLoginfirm == 0)
                {
                    lcHoname = lcHoname + StringTable.GetString(1224897) + lcCommonfilter5;
                    lcHoname = lcHoname + StringTable.GetString(1224994);
                }
                else
                {
                    lcHoname = lcHoname + StringTable.GetString(1225083) + loVelmera.gcFirmnumber + StringTable.GetString(481) + lcCommonfilter5;
                    lcHoname = lcHoname + StringTable.GetString(1225148);
                }
                if (tnAngleselection == 3)
                {
                    lcHoname = lcHoname + StringTable.GetString(522) + lcExtrafilter5;
                }
                else if (string.IsNullOrEmpty(lcExtrafilter5) == false)
                {
                    if (string.IsNullOrEmpty(lcExtrafilter6) == false)
                    {
                        lcHoname = lcHoname + StringTable.GetString(522) + lcExtrafilter5 + StringTable.GetString(92650) + lcExtrafilter6 + StringTable.GetString(522);
                    }
                }
                // Second use of lcBranchfilter4 and the angle list, after entry 1225243 rather
                // than 1222472.
                lcHoname = lcHoname + StringTable.GetString(1225243) + lcBranchfilter4 + lcAngleselection;
                // The same three trailing entries from lcQuerypart3 again, this time followed by
                // entry 1323500.
                lcHoname = lcHoname + StringTable.GetString(1222642) + StringTable.GetString(1166197) + StringTable.GetString(1166387) +
                    StringTable.GetString(1166508) + StringTable.GetString(1323500);
                if (tnEntirezone == 0)
                {
                    lcHoname = lcHoname + StringTable.GetString(1166613) + tcZonefilter.Replace(StringTable.GetString(21471), StringTable.GetString(286869)) + StringTable.GetString(46361);
                }
                if (tnEntireregion == 0)
                {
                    lcHoname = lcHoname + StringTable.GetString(734415) + tcRegionfilter.Replace(StringTable.GetString(21471), StringTable.GetString(286995)) + StringTable.GetString(46361);
                }
                if (tnEntirebranch == 0)
                {
                    lcHoname = lcHoname + StringTable.GetString(1222798) + tcBranchfilter.Replace(StringTable.GetString(21471), StringTable.GetString(287103)) + StringTable.GetString(46361);
                }
                lcHoname = lcHoname + StringTable.GetString(45283) + StringTable.GetString(677849) + StringTable.GetString(1225405) +
                    StringTable.GetString(1225522) + StringTable.GetString(1036357) + StringTable.GetString(1225587) +
                    StringTable.GetString(692861) + StringTable.GetString(1225650);
                // Both branches embed tdPoaorIlliquiddate with entry 1226200 after it. With
                // tnLoginfirm 0, the firm variant lcCommonfilter9 is used, and this is its only
                // use. Otherwise gcFirmnumber is embedded after entry 1226989.
                if (tnLoginfirm == 0)
                {
                    lcHoname = lcHoname + StringTable.GetString(1225723) + StringTable.GetString(1225824) + StringTable.GetString(1225921) + StringTable.GetString(1226038);
                    lcHoname = lcHoname + StringTable.GetString(1226081) + tdPoaorIlliquiddate.ToString(StringTable.GetString(629)) + StringTable.GetString(1226200);
                    lcHoname = lcHoname + StringTable.GetString(1226245) + StringTable.GetString(257268) + StringTable.GetString(465462) +
                        StringTable.GetString(1226350) + StringTable.GetString(1226425);
                    lcHoname = lcHoname + lcCommonfilter9 + (lcExtrafilter7.Trim() != string.Empty ? StringTable.GetString(447) : StringTable.GetString(522));
                    lcHoname = lcHoname + lcExtrafilter7 + StringTable.GetString(522);
                    lcHoname = lcHoname + StringTable.GetString(45283) + StringTable.GetString(1226492) + StringTable.GetString(1226559);
                }
                else
                {
                    lcHoname = lcHoname + StringTable.GetString(1225723) + StringTable.GetString(1225824) + StringTable.GetString(1225921) + StringTable.GetString(1226038);
                    lcHoname = lcHoname + StringTable.GetString(1226658) + tdPoaorIlliquiddate.ToString(StringTable.GetString(629)) + StringTable.GetString(1226200);
                    lcHoname = lcHoname + StringTable.GetString(1226785) + StringTable.GetString(8627) + StringTable.GetString(8676) +
                        StringTable.GetString(1226898) + StringTable.GetString(1226425);
                    if (string.IsNullOrEmpty(lcExtrafilter7) == false)
                    {
                        lcHoname = lcHoname + StringTable.GetString(1226989) + loVelmera.gcFirmnumber + StringTable.GetString(291330);
                        lcHoname = lcHoname + lcExtrafilter7 + StringTable.GetString(522);
                    }
                    else
                    {
                        lcHoname = lcHoname + StringTable.GetString(1226989) + loVelmera.gcFirmnumber + StringTable.GetString(481);
                    }
                    lcHoname = lcHoname + StringTable.GetString(45283) + StringTable.GetString(1226492) + StringTable.GetString(1226559);
                }
                // Fixed text leading into the firm variant lcCommonfilter2.
                lcHoname = lcHoname + StringTable.GetString(1143486) + StringTable.GetString(1227066) + StringTable.GetString(1227111) +
                    StringTable.GetString(1227443) + StringTable.GetString(17125) + StringTable.GetString(17176) +
                    StringTable.GetString(1227498) + StringTable.GetString(1227575);
                lcHoname = lcHoname + StringTable.GetString(1227626) + lcCommonfilter2 + StringTable.GetString(522);
                lcHoname = lcHoname + StringTable.GetString(45283) + StringTable.GetString(1227705) + StringTable.GetString(1227790) +
                    StringTable.GetString(1227897) + StringTable.GetString(1228024) + StringTable.GetString(1228149);
                // The illiquid date appears once more here, followed by firm variant
                // lcCommonfilter6.
                lcHoname = lcHoname + StringTable.GetString(1228236) + tdPoaorIlliquiddate.ToString(StringTable.GetString(629)) + StringTable.GetString(95164);
                lcHoname = lcHoname + lcCommonfilter6 + StringTable.GetString(522);
                lcHoname = lcHoname + StringTable.GetString(19889) + StringTable.GetString(1228343) + StringTable.GetString(1228444) +
                    StringTable.GetString(1228521) + StringTable.GetString(1228604);
                // lcCommonfilter7 follows entry 1228639 directly, with no separator added after
                // it.
                lcHoname = lcHoname + StringTable.GetString(1228639) + lcCommonfilter7;
                lcHoname = lcHoname + StringTable.GetString(1228712) + StringTable.GetString(1228801) + StringTable.GetString(1228826) +
                    StringTable.GetString(1228893) + StringTable.GetString(1228952) + StringTable.GetString(1229027);
                // lcCommonfilter8 is the last firm variant used, wrapped by entry 1229066 and
                // entry 522.
                lcHoname = lcHoname + StringTable.GetString(1229066) + lcCommonfilter8 + StringTable.GetString(522);
                // Closing fragments; after this, lcHoname holds the complete statement.
                lcHoname = lcHoname + StringTable.GetString(19889) + StringTable.GetString(1229129) + StringTable.GetString(1229182) +
                    StringTable.GetString(1229271) + StringTable.GetString(1229394) + StringTable.GetString(1229513) +
                    StringTable.GetString(1229630) + StringTable.GetString(1229743) + StringTable.GetString(45283) +
                    StringTable.GetString(1323611) + StringTable.GetString(38334) + StringTable.GetString(1336701) +
                    StringTable.GetString(1336863) + StringTable.GetString(1337025) + StringTable.GetString(1337187) +
                    StringTable.GetString(1337349) + StringTable.GetString(1337535) + StringTable.GetString(1337638) +
                    StringTable.GetString(1337745) + StringTable.GetString(1337852) + StringTable.GetString(1337959) +
                    StringTable.GetString(1338066) + StringTable.GetString(1338173) + StringTable.GetString(1338280) +
                    StringTable.GetString(1338395) + StringTable.GetString(1338563) + StringTable.GetString(1338743) +
                    StringTable.GetString(1338897) + StringTable.GetString(1338950) + StringTable.GetString(1339019) +
                    StringTable.GetString(201841) + StringTable.GetString(1339134);

                // The whole statement runs in one Fill on gcConn, and any database error goes to
                // the catch with lcHoname intact for logging.
                loVelmera.moDataadapter = new OracleDataAdapter(lcHoname, loVelmera.gcConn);
                loVelmera.moDataadapter.Fill(loTbtran);
                // An empty result counts as a failure: message 1332876 and a null return, never an
                // empty table.
                if (loTbtran.Rows.Count == 0)
                {
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    loVelmera.gcErrormessage = StringTable.GetString(1332876);
                    return null;
                }
                // The success message is entry 21730 followed by the row count. Example: 42 rows
                // gives entry 21730 followed by 42.
                loVelmera.gcErrormessage = StringTable.GetString(21730) + loTbtran.Rows.Count.ToString();
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                return loTbtran;
            }
            catch (Exception loException)
            {
                // lnLinenumber stays 0 unless a number can be read from the stack trace;
                // int.TryParse also leaves it 0 when no digits are found.
                int lnLinenumber = 0;
                // The pattern in entry 21737 must match at a position after the start of the
                // trace. The text six characters past the first occurrence of entry 21748 is then
                // read for leading digits. Example: if that text starts with 87), the number is
                // 87.
                if (Regex.IsMatch(loException.StackTrace, StringTable.GetString(21737)))
                {
                    if (Regex.Match(loException.StackTrace, StringTable.GetString(21737)).Index > 0)
                    {
                        int.TryParse(Regex.Match(loException.StackTrace.Substring(loException.StackTrace.IndexOf(StringTable.GetString(21748), 0) + 6), @"^\d+").Value, out lnLinenumber);
                    }
                }
                // The message is entry 21761, the exception message, a new line, entry 21808, the
                // method name, entry 21827, then the parsed number.
                loVelmera.gcErrormessage = StringTable.GetString(21761) + loException.Message + Environment.NewLine + StringTable.GetString(21808) + MethodBase.GetCurrentMethod().Name + StringTable.GetString(21827) + lnLinenumber;
                // The log receives the method name, stack trace, the message just built, the
                // escaped tcFirmfilter, the session's gcUserid and lcHoname as far as it had been
                // built.
                loVelmera.WriteToErrorLog(MethodBase.GetCurrentMethod().Name, loException.StackTrace, loVelmera.gcErrormessage, tcFirmfilter, loVelmera.gcUserid, lcHoname);
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                // All failure paths return null, so callers can tell the outcomes apart only
                // through gcErrormessage.
                return null;
            }
        }
    }
}

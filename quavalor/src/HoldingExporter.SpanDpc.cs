/*
 * Builds one long Oracle query from numbered StringTable fragments, runs it for the firm and date
 * range, and turns the returned rows into a text file of journal lines grouped by the dealer
 * column. The rows land in one DataTable. A control-break loop then sums the amount column for
 * each dealer. When the dealer changes and the sum is non-zero, it fetches a series number and
 * writes a dealer line, an offset-account line and up to four GST lines. The connection on
 * loVelmera must be open on entry, and each exit after that check closes it, so a caller reopens
 * it before the next call. Results come back three ways: the returned table or null, the out file
 * path, and the text left in loVelmera.gcErrormessage.
 */
using System;
using Oracle.ManagedDataAccess.Client;
using Resources;

public partial class HoldingExporter
{
    /// <summary>
    /// Returns the raw query rows when at least one came back, and null on any failure or on an
    /// empty result. tcOutputfile gets the file path only after the file is closed, so it stays
    /// null on every early exit and on exceptions. tnClearbalance, tnIgnoreSebimtf and tnApplygst
    /// are compared with 1 only, so any other value, including 0 or 2, takes the off branch.
    /// Narration, account and code strings are copied into each output line as given.
    /// tcExchangeFilter, tcSeriescode and tcSeriestag are spliced into SQL text after their single
    /// quotes are doubled.
    /// </summary>
    public System.Data.DataTable Spandpc(Velmera.ldclasslibrary loVelmera, System.DateTime tdStartdate, System.DateTime tdEnddate, int tnClearbalance, string tcFilepath, string tcSeriescode, string tcSeriestag, string tcExchcode, string tcNarrationline1, string tcNarrationline2, string tcNarrationline3, string tcNarrationline4, string tcSpecialjv, string tcOffsetaccount, System.DateTime tdJournaldate, string tcSpecialbooktypecode, int tnSpecialvallan, out string tcOutputfile, string tcCgstoffsetaccount, string tcSgstoffsetaccount, string tcIgstoffsetaccount, string tcUgstoffsetaccount, int tnApplygst, string tcServicestate, int tnIgnoreSebimtf, string tcExchangeFilter)
    {
        // Declared outside the try so the catch block can pass the last statement built, either
        // the main query or a series lookup, to the error log. It is still empty if the failure
        // comes before the first fragment is appended.
        string lcSQLStatement = string.Empty;
        string lcFilepath;
        bool llRetval;
        // An out parameter must be assigned before any return, so it starts as null and is set to
        // the file path only near the end.
        tcOutputfile = null;
        try
        {

            // The connection is not opened here. If it is closed or broken, the call ends at once
            // with the message from entry 1, and there is nothing to close.
            if (loVelmera.gcConn.State != System.Data.ConnectionState.Open)
            {
                loVelmera.gcErrormessage = StringTable.Get(1);
                return null;
            }
            // Only a 64-bit operating system running a 32-bit process is rejected; a 32-bit
            // system, or a 64-bit process, passes. In the rejected case the open connection is
            // closed before null is returned.
            if (System.Environment.Is64BitOperatingSystem)
            {
                if (!System.Environment.Is64BitProcess)
                {
                    loVelmera.gcErrormessage = StringTable.Get(205);
                    if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    return null;
                }
            }
            // A blank or all-space path falls back to the system temp folder, which
            // Path.GetTempPath returns with a trailing separator. Any other value is trimmed and
            // used as the folder for the output file. A null tcFilepath throws here and ends in
            // the catch block.
            if (tcFilepath.Trim() == "")
            {
                lcFilepath = System.IO.Path.GetTempPath();
            }
            else
            {
                lcFilepath = tcFilepath.Trim();
            }
            // Createdirectory reports its result as a bool. On false this method closes the
            // connection and returns null without setting gcErrormessage itself.
            llRetval = loVelmera.Createdirectory(lcFilepath);
            if (!llRetval)
            {
                if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                return null;
            }


            // Holds every row the main query returns. It feeds the grouping loop and, when
            // non-empty, is also the return value, so callers get the raw rows rather than the
            // per-dealer totals.
            System.Data.DataTable dtRecord = new System.Data.DataTable();
            lcSQLStatement = string.Empty;
            // The main query is the fixed sequence of fragments that follows, and that order is
            // part of the SQL. Inserting, moving or dropping a fragment changes the statement or
            // breaks it. Some entries are appended more than once, such as 58173, 58300, 70711 and
            // 79824, and each repeat is a separate piece of the text.
            lcSQLStatement = lcSQLStatement + StringTable.Get(49402);
            // Dates go in as literals formatted with entry 629, the same format later used for the
            // journal date in the file. tdStartdate and tdEnddate each appear in several clauses,
            // so a change to that one entry changes every date literal together.
            lcSQLStatement = lcSQLStatement + StringTable.Get(49447) + tdStartdate.ToString(StringTable.Get(629)) + StringTable.Get(49494);
            lcSQLStatement = lcSQLStatement + StringTable.Get(49583);
            lcSQLStatement = lcSQLStatement + StringTable.Get(49638) + tdEnddate.ToString(StringTable.Get(629)) + StringTable.Get(49735);
            lcSQLStatement = lcSQLStatement + StringTable.Get(49774) + tdStartdate.ToString(StringTable.Get(629)) + StringTable.Get(49853);
            lcSQLStatement = lcSQLStatement + StringTable.Get(49906);
            lcSQLStatement = lcSQLStatement + StringTable.Get(49961);
            lcSQLStatement = lcSQLStatement + StringTable.Get(50018);
            lcSQLStatement = lcSQLStatement + StringTable.Get(50222);
            // The firm number from loVelmera sits between an opening fragment and entry 481. The
            // same pairing recurs at each firm filter further down, so the firm value appears many
            // times in the finished text.
            lcSQLStatement = lcSQLStatement + StringTable.Get(50275) + loVelmera.gcFirmnumber + StringTable.Get(481);
            lcSQLStatement = lcSQLStatement + StringTable.Get(50348);
            lcSQLStatement = lcSQLStatement + StringTable.Get(50429);
            lcSQLStatement = lcSQLStatement + StringTable.Get(50508) + tdStartdate.ToString(StringTable.Get(629)) + StringTable.Get(50603);
            lcSQLStatement = lcSQLStatement + StringTable.Get(50652) + tdEnddate.ToString(StringTable.Get(629)) + StringTable.Get(50747);
            lcSQLStatement = lcSQLStatement + StringTable.Get(50800);
            lcSQLStatement = lcSQLStatement + StringTable.Get(50855);
            lcSQLStatement = lcSQLStatement + StringTable.Get(50960);
            lcSQLStatement = lcSQLStatement + StringTable.Get(51069);
            lcSQLStatement = lcSQLStatement + StringTable.Get(51180);
            lcSQLStatement = lcSQLStatement + StringTable.Get(51289);
            lcSQLStatement = lcSQLStatement + StringTable.Get(51344);
            lcSQLStatement = lcSQLStatement + StringTable.Get(51431);
            lcSQLStatement = lcSQLStatement + StringTable.Get(51573);
            lcSQLStatement = lcSQLStatement + StringTable.Get(51692);
            lcSQLStatement = lcSQLStatement + StringTable.Get(51838);
            lcSQLStatement = lcSQLStatement + StringTable.Get(51951);
            lcSQLStatement = lcSQLStatement + StringTable.Get(52097);
            lcSQLStatement = lcSQLStatement + StringTable.Get(52120);
            lcSQLStatement = lcSQLStatement + StringTable.Get(52161);
            lcSQLStatement = lcSQLStatement + StringTable.Get(52200);
            lcSQLStatement = lcSQLStatement + StringTable.Get(52271);
            lcSQLStatement = lcSQLStatement + StringTable.Get(52437);
            lcSQLStatement = lcSQLStatement + StringTable.Get(52673);
            lcSQLStatement = lcSQLStatement + StringTable.Get(52766);
            lcSQLStatement = lcSQLStatement + StringTable.Get(52934);
            lcSQLStatement = lcSQLStatement + StringTable.Get(53084);
            lcSQLStatement = lcSQLStatement + StringTable.Get(53189);
            lcSQLStatement = lcSQLStatement + StringTable.Get(53325);
            lcSQLStatement = lcSQLStatement + StringTable.Get(53479);
            lcSQLStatement = lcSQLStatement + StringTable.Get(53709);
            lcSQLStatement = lcSQLStatement + StringTable.Get(53921);
            lcSQLStatement = lcSQLStatement + StringTable.Get(54081);
            lcSQLStatement = lcSQLStatement + StringTable.Get(54285);
            lcSQLStatement = lcSQLStatement + StringTable.Get(54433);
            lcSQLStatement = lcSQLStatement + StringTable.Get(54581);
            lcSQLStatement = lcSQLStatement + StringTable.Get(54805);
            lcSQLStatement = lcSQLStatement + StringTable.Get(55011);
            lcSQLStatement = lcSQLStatement + StringTable.Get(55165);
            lcSQLStatement = lcSQLStatement + StringTable.Get(55363);
            lcSQLStatement = lcSQLStatement + StringTable.Get(55511);
            lcSQLStatement = lcSQLStatement + StringTable.Get(55544);
            lcSQLStatement = lcSQLStatement + StringTable.Get(55597);
            lcSQLStatement = lcSQLStatement + StringTable.Get(55688);
            lcSQLStatement = lcSQLStatement + StringTable.Get(55777);
            lcSQLStatement = lcSQLStatement + StringTable.Get(55931);
            lcSQLStatement = lcSQLStatement + StringTable.Get(56000);
            lcSQLStatement = lcSQLStatement + StringTable.Get(56079);
            lcSQLStatement = lcSQLStatement + StringTable.Get(56154);
            lcSQLStatement = lcSQLStatement + StringTable.Get(56225);
            lcSQLStatement = lcSQLStatement + StringTable.Get(56304);
            lcSQLStatement = lcSQLStatement + StringTable.Get(56411);
            lcSQLStatement = lcSQLStatement + StringTable.Get(56516);
            lcSQLStatement = lcSQLStatement + StringTable.Get(56599);
            lcSQLStatement = lcSQLStatement + StringTable.Get(56706);
            lcSQLStatement = lcSQLStatement + StringTable.Get(56833) + loVelmera.gcFirmnumber + StringTable.Get(481);
            // Single quotes in the exchange filter are doubled first, so a quote in the value
            // stays inside the SQL string literal. Then every occurrence of one StringTable entry
            // is replaced by another. That replacement runs on the already doubled text. A null
            // tcExchangeFilter throws at the first Replace and ends in the catch block.
            lcSQLStatement = lcSQLStatement + StringTable.Get(56898) + tcExchangeFilter.Replace("'", "''").Replace(StringTable.Get(21471), StringTable.Get(56955)) + StringTable.Get(46361);
            // A second start and end date pair, formatted the same way. No check compares the two
            // dates, so a start later than the end is passed through unchanged.
            lcSQLStatement = lcSQLStatement + StringTable.Get(56994) + tdStartdate.ToString(StringTable.Get(629)) + StringTable.Get(57083);
            lcSQLStatement = lcSQLStatement + StringTable.Get(57128) + tdEnddate.ToString(StringTable.Get(629)) + StringTable.Get(57217);
            lcSQLStatement = lcSQLStatement + StringTable.Get(57262);
            lcSQLStatement = lcSQLStatement + StringTable.Get(57313);
            lcSQLStatement = lcSQLStatement + StringTable.Get(57447);
            lcSQLStatement = lcSQLStatement + StringTable.Get(57603);
            lcSQLStatement = lcSQLStatement + StringTable.Get(57702);
            lcSQLStatement = lcSQLStatement + StringTable.Get(57761);
            lcSQLStatement = lcSQLStatement + StringTable.Get(57832);
            lcSQLStatement = lcSQLStatement + StringTable.Get(57964);
            lcSQLStatement = lcSQLStatement + StringTable.Get(58033);
            lcSQLStatement = lcSQLStatement + StringTable.Get(58122);
            lcSQLStatement = lcSQLStatement + StringTable.Get(58173);
            lcSQLStatement = lcSQLStatement + StringTable.Get(58300);
            lcSQLStatement = lcSQLStatement + StringTable.Get(58423);
            lcSQLStatement = lcSQLStatement + StringTable.Get(58544);
            lcSQLStatement = lcSQLStatement + StringTable.Get(58734);
            lcSQLStatement = lcSQLStatement + StringTable.Get(58934);
            lcSQLStatement = lcSQLStatement + StringTable.Get(59059);
            lcSQLStatement = lcSQLStatement + StringTable.Get(59205);
            lcSQLStatement = lcSQLStatement + StringTable.Get(59339);
            lcSQLStatement = lcSQLStatement + StringTable.Get(59410);
            lcSQLStatement = lcSQLStatement + StringTable.Get(59495);
            lcSQLStatement = lcSQLStatement + StringTable.Get(59655);
            lcSQLStatement = lcSQLStatement + StringTable.Get(59829);
            lcSQLStatement = lcSQLStatement + StringTable.Get(58173);
            lcSQLStatement = lcSQLStatement + StringTable.Get(58300);
            lcSQLStatement = lcSQLStatement + StringTable.Get(59872);
            lcSQLStatement = lcSQLStatement + StringTable.Get(60006);
            lcSQLStatement = lcSQLStatement + StringTable.Get(60107);
            lcSQLStatement = lcSQLStatement + StringTable.Get(60174);
            lcSQLStatement = lcSQLStatement + StringTable.Get(60316);
            lcSQLStatement = lcSQLStatement + StringTable.Get(60460);
            lcSQLStatement = lcSQLStatement + StringTable.Get(60577);
            lcSQLStatement = lcSQLStatement + StringTable.Get(60739);
            lcSQLStatement = lcSQLStatement + StringTable.Get(60828);
            // The clear-balance switch picks exactly one of two fragments here. Only 1 selects
            // entry 61030, and every other value, including 0 and negatives, selects 61109.
            if (tnClearbalance == 1)
            {
                lcSQLStatement = lcSQLStatement + StringTable.Get(61030);
            }
            else
            {
                lcSQLStatement = lcSQLStatement + StringTable.Get(61109);
            }
            // The same tnIgnoreSebimtf test guards four places in the statement: this block, the
            // one after the financial-year filter, and the blocks before and after the next firm
            // filter. A changed condition has to be applied at all four to keep them in step.
            if (tnIgnoreSebimtf == 1)
            {
                lcSQLStatement = lcSQLStatement + StringTable.Get(61188);
                lcSQLStatement = lcSQLStatement + StringTable.Get(61285);
                lcSQLStatement = lcSQLStatement + StringTable.Get(61410);
            }
            lcSQLStatement = lcSQLStatement + StringTable.Get(61542) + loVelmera.gcFirmnumber + StringTable.Get(481);
            // This filter uses gnFinancialyear, while the series lookup later uses
            // gcFinancialyear. These are two separate members of loVelmera, each read on its own.
            lcSQLStatement = lcSQLStatement + StringTable.Get(61615) + loVelmera.gnFinancialyear + StringTable.Get(522);
            if (tnIgnoreSebimtf == 1)
            {
                lcSQLStatement = lcSQLStatement + StringTable.Get(61696);
            }
            lcSQLStatement = lcSQLStatement + StringTable.Get(61805);
            lcSQLStatement = lcSQLStatement + StringTable.Get(61854);
            lcSQLStatement = lcSQLStatement + StringTable.Get(61959);
            lcSQLStatement = lcSQLStatement + StringTable.Get(62072);
            lcSQLStatement = lcSQLStatement + StringTable.Get(58173);
            lcSQLStatement = lcSQLStatement + StringTable.Get(62125);
            lcSQLStatement = lcSQLStatement + StringTable.Get(62216);
            lcSQLStatement = lcSQLStatement + StringTable.Get(62313);
            lcSQLStatement = lcSQLStatement + StringTable.Get(62428);
            lcSQLStatement = lcSQLStatement + StringTable.Get(62560);
            lcSQLStatement = lcSQLStatement + StringTable.Get(62685);
            lcSQLStatement = lcSQLStatement + StringTable.Get(62804);
            lcSQLStatement = lcSQLStatement + StringTable.Get(62905);
            lcSQLStatement = lcSQLStatement + StringTable.Get(62962);
            lcSQLStatement = lcSQLStatement + StringTable.Get(63114);
            lcSQLStatement = lcSQLStatement + StringTable.Get(63270);
            lcSQLStatement = lcSQLStatement + StringTable.Get(63341);
            lcSQLStatement = lcSQLStatement + StringTable.Get(63462);
            if (tnIgnoreSebimtf == 1)
            {
                lcSQLStatement = lcSQLStatement + StringTable.Get(63592);
                lcSQLStatement = lcSQLStatement + StringTable.Get(63679);
                lcSQLStatement = lcSQLStatement + StringTable.Get(63796);
            }
            lcSQLStatement = lcSQLStatement + StringTable.Get(63919) + loVelmera.gcFirmnumber + StringTable.Get(481);
            if (tnIgnoreSebimtf == 1)
            {
                lcSQLStatement = lcSQLStatement + StringTable.Get(61696);
            }
            lcSQLStatement = lcSQLStatement + StringTable.Get(63988);
            lcSQLStatement = lcSQLStatement + StringTable.Get(64097);
            lcSQLStatement = lcSQLStatement + StringTable.Get(64206);
            lcSQLStatement = lcSQLStatement + StringTable.Get(64291);
            lcSQLStatement = lcSQLStatement + StringTable.Get(64394);
            lcSQLStatement = lcSQLStatement + StringTable.Get(64505);
            lcSQLStatement = lcSQLStatement + StringTable.Get(64614);
            lcSQLStatement = lcSQLStatement + StringTable.Get(64657);
            lcSQLStatement = lcSQLStatement + StringTable.Get(64784);
            lcSQLStatement = lcSQLStatement + StringTable.Get(64855);
            lcSQLStatement = lcSQLStatement + StringTable.Get(64904);
            lcSQLStatement = lcSQLStatement + StringTable.Get(65003);
            lcSQLStatement = lcSQLStatement + StringTable.Get(65096);
            lcSQLStatement = lcSQLStatement + StringTable.Get(65189);
            lcSQLStatement = lcSQLStatement + StringTable.Get(65288);
            lcSQLStatement = lcSQLStatement + StringTable.Get(65373);
            lcSQLStatement = lcSQLStatement + StringTable.Get(65454);
            // Another firm filter followed by a date-range pair. As above, both dates are
            // formatted with entry 629 and go straight into the text.
            lcSQLStatement = lcSQLStatement + StringTable.Get(65594) + loVelmera.gcFirmnumber + StringTable.Get(481);
            lcSQLStatement = lcSQLStatement + StringTable.Get(65671) + tdStartdate.ToString(StringTable.Get(629)) + StringTable.Get(65772);
            lcSQLStatement = lcSQLStatement + StringTable.Get(65815) + tdEnddate.ToString(StringTable.Get(629)) + StringTable.Get(65862);
            lcSQLStatement = lcSQLStatement + StringTable.Get(65901);
            lcSQLStatement = lcSQLStatement + StringTable.Get(66006);
            lcSQLStatement = lcSQLStatement + StringTable.Get(66053);
            lcSQLStatement = lcSQLStatement + StringTable.Get(66134);
            lcSQLStatement = lcSQLStatement + StringTable.Get(66215);
            lcSQLStatement = lcSQLStatement + StringTable.Get(66300);
            lcSQLStatement = lcSQLStatement + StringTable.Get(66361);
            lcSQLStatement = lcSQLStatement + StringTable.Get(66428);
            lcSQLStatement = lcSQLStatement + StringTable.Get(66489);
            lcSQLStatement = lcSQLStatement + StringTable.Get(66592);
            lcSQLStatement = lcSQLStatement + StringTable.Get(66683);
            lcSQLStatement = lcSQLStatement + StringTable.Get(66790);
            lcSQLStatement = lcSQLStatement + StringTable.Get(66897);
            lcSQLStatement = lcSQLStatement + StringTable.Get(67008);
            lcSQLStatement = lcSQLStatement + StringTable.Get(67119);
            lcSQLStatement = lcSQLStatement + StringTable.Get(67216);
            lcSQLStatement = lcSQLStatement + StringTable.Get(67297);
            lcSQLStatement = lcSQLStatement + StringTable.Get(67372);
            lcSQLStatement = lcSQLStatement + StringTable.Get(67499);
            lcSQLStatement = lcSQLStatement + StringTable.Get(67578);
            lcSQLStatement = lcSQLStatement + StringTable.Get(67675);
            lcSQLStatement = lcSQLStatement + StringTable.Get(67766);
            lcSQLStatement = lcSQLStatement + StringTable.Get(67865);
            lcSQLStatement = lcSQLStatement + StringTable.Get(67958);
            lcSQLStatement = lcSQLStatement + StringTable.Get(68063);
            lcSQLStatement = lcSQLStatement + StringTable.Get(68154);
            lcSQLStatement = lcSQLStatement + StringTable.Get(68366);
            lcSQLStatement = lcSQLStatement + StringTable.Get(68413);
            lcSQLStatement = lcSQLStatement + StringTable.Get(68543);
            lcSQLStatement = lcSQLStatement + StringTable.Get(68666);
            lcSQLStatement = lcSQLStatement + StringTable.Get(68802);
            lcSQLStatement = lcSQLStatement + StringTable.Get(68925);
            lcSQLStatement = lcSQLStatement + StringTable.Get(69059);
            lcSQLStatement = lcSQLStatement + StringTable.Get(69193);
            lcSQLStatement = lcSQLStatement + StringTable.Get(69308);
            lcSQLStatement = lcSQLStatement + StringTable.Get(69425);
            lcSQLStatement = lcSQLStatement + StringTable.Get(69526);
            lcSQLStatement = lcSQLStatement + StringTable.Get(69688);
            lcSQLStatement = lcSQLStatement + StringTable.Get(69844);
            lcSQLStatement = lcSQLStatement + StringTable.Get(70006);
            lcSQLStatement = lcSQLStatement + StringTable.Get(70055);
            lcSQLStatement = lcSQLStatement + StringTable.Get(70176);
            lcSQLStatement = lcSQLStatement + StringTable.Get(70310);
            lcSQLStatement = lcSQLStatement + StringTable.Get(70437);
            lcSQLStatement = lcSQLStatement + StringTable.Get(70575);
            lcSQLStatement = lcSQLStatement + StringTable.Get(70711);
            lcSQLStatement = lcSQLStatement + StringTable.Get(70800);
            lcSQLStatement = lcSQLStatement + StringTable.Get(70833);
            lcSQLStatement = lcSQLStatement + StringTable.Get(70948);
            lcSQLStatement = lcSQLStatement + StringTable.Get(71075);
            lcSQLStatement = lcSQLStatement + StringTable.Get(71190);
            lcSQLStatement = lcSQLStatement + StringTable.Get(71322);
            lcSQLStatement = lcSQLStatement + StringTable.Get(71452);
            lcSQLStatement = lcSQLStatement + StringTable.Get(71539);
            lcSQLStatement = lcSQLStatement + StringTable.Get(71596);
            lcSQLStatement = lcSQLStatement + StringTable.Get(71657);
            lcSQLStatement = lcSQLStatement + StringTable.Get(71750);
            lcSQLStatement = lcSQLStatement + StringTable.Get(71867);
            lcSQLStatement = lcSQLStatement + StringTable.Get(71952);
            // Five more firm filters come between here and the end of the statement. Each is the
            // firm number placed between its own opener and entry 481, the same closing entry used
            // throughout.
            lcSQLStatement = lcSQLStatement + StringTable.Get(72035) + loVelmera.gcFirmnumber + StringTable.Get(481);
            lcSQLStatement = lcSQLStatement + StringTable.Get(72130);
            lcSQLStatement = lcSQLStatement + StringTable.Get(72272);
            lcSQLStatement = lcSQLStatement + StringTable.Get(72404);
            lcSQLStatement = lcSQLStatement + StringTable.Get(72497) + loVelmera.gcFirmnumber + StringTable.Get(481);
            lcSQLStatement = lcSQLStatement + StringTable.Get(72604);
            lcSQLStatement = lcSQLStatement + StringTable.Get(72758);
            lcSQLStatement = lcSQLStatement + StringTable.Get(72928);
            lcSQLStatement = lcSQLStatement + StringTable.Get(72971);
            lcSQLStatement = lcSQLStatement + StringTable.Get(73157);
            lcSQLStatement = lcSQLStatement + StringTable.Get(73331);
            lcSQLStatement = lcSQLStatement + StringTable.Get(73519);
            lcSQLStatement = lcSQLStatement + StringTable.Get(73632);
            lcSQLStatement = lcSQLStatement + StringTable.Get(73784);
            lcSQLStatement = lcSQLStatement + StringTable.Get(73899);
            lcSQLStatement = lcSQLStatement + StringTable.Get(74081);
            lcSQLStatement = lcSQLStatement + StringTable.Get(70711);
            lcSQLStatement = lcSQLStatement + StringTable.Get(74202);
            lcSQLStatement = lcSQLStatement + StringTable.Get(74281);
            lcSQLStatement = lcSQLStatement + StringTable.Get(74433);
            lcSQLStatement = lcSQLStatement + StringTable.Get(74573);
            lcSQLStatement = lcSQLStatement + StringTable.Get(74725);
            lcSQLStatement = lcSQLStatement + StringTable.Get(74814);
            lcSQLStatement = lcSQLStatement + StringTable.Get(75028);
            lcSQLStatement = lcSQLStatement + StringTable.Get(75264);
            lcSQLStatement = lcSQLStatement + StringTable.Get(75305);
            lcSQLStatement = lcSQLStatement + StringTable.Get(75410);
            lcSQLStatement = lcSQLStatement + StringTable.Get(75513);
            lcSQLStatement = lcSQLStatement + StringTable.Get(75632);
            lcSQLStatement = lcSQLStatement + StringTable.Get(75687);
            lcSQLStatement = lcSQLStatement + StringTable.Get(75734);
            lcSQLStatement = lcSQLStatement + StringTable.Get(75821);
            lcSQLStatement = lcSQLStatement + StringTable.Get(75910);
            lcSQLStatement = lcSQLStatement + StringTable.Get(76025);
            lcSQLStatement = lcSQLStatement + StringTable.Get(76132);
            lcSQLStatement = lcSQLStatement + StringTable.Get(76215);
            lcSQLStatement = lcSQLStatement + StringTable.Get(76300);
            lcSQLStatement = lcSQLStatement + StringTable.Get(76393);
            lcSQLStatement = lcSQLStatement + StringTable.Get(76478);
            lcSQLStatement = lcSQLStatement + StringTable.Get(76559);
            lcSQLStatement = lcSQLStatement + StringTable.Get(76662);
            lcSQLStatement = lcSQLStatement + StringTable.Get(76773);
            lcSQLStatement = lcSQLStatement + StringTable.Get(76892);
            lcSQLStatement = lcSQLStatement + StringTable.Get(77007);
            lcSQLStatement = lcSQLStatement + StringTable.Get(77122);
            lcSQLStatement = lcSQLStatement + StringTable.Get(77229);
            lcSQLStatement = lcSQLStatement + StringTable.Get(77344);
            lcSQLStatement = lcSQLStatement + StringTable.Get(77457);
            lcSQLStatement = lcSQLStatement + StringTable.Get(77570);
            lcSQLStatement = lcSQLStatement + StringTable.Get(77706);
            lcSQLStatement = lcSQLStatement + StringTable.Get(77850);
            lcSQLStatement = lcSQLStatement + StringTable.Get(77994);
            lcSQLStatement = lcSQLStatement + StringTable.Get(78138);
            lcSQLStatement = lcSQLStatement + StringTable.Get(78235);
            lcSQLStatement = lcSQLStatement + StringTable.Get(78344);
            lcSQLStatement = lcSQLStatement + StringTable.Get(78484);
            lcSQLStatement = lcSQLStatement + StringTable.Get(78611);
            lcSQLStatement = lcSQLStatement + StringTable.Get(78747);
            lcSQLStatement = lcSQLStatement + StringTable.Get(78891);
            lcSQLStatement = lcSQLStatement + StringTable.Get(79025);
            lcSQLStatement = lcSQLStatement + StringTable.Get(79128);
            lcSQLStatement = lcSQLStatement + StringTable.Get(79233);
            lcSQLStatement = lcSQLStatement + StringTable.Get(79358);
            lcSQLStatement = lcSQLStatement + StringTable.Get(79475);
            lcSQLStatement = lcSQLStatement + StringTable.Get(79592);
            lcSQLStatement = lcSQLStatement + StringTable.Get(79703);
            lcSQLStatement = lcSQLStatement + StringTable.Get(79824);
            lcSQLStatement = lcSQLStatement + StringTable.Get(79865);
            lcSQLStatement = lcSQLStatement + StringTable.Get(80047);
            lcSQLStatement = lcSQLStatement + StringTable.Get(80098);
            lcSQLStatement = lcSQLStatement + StringTable.Get(80143);
            lcSQLStatement = lcSQLStatement + StringTable.Get(80254);
            lcSQLStatement = lcSQLStatement + StringTable.Get(80311);
            lcSQLStatement = lcSQLStatement + StringTable.Get(80447);
            lcSQLStatement = lcSQLStatement + StringTable.Get(80564);
            lcSQLStatement = lcSQLStatement + StringTable.Get(80627);
            lcSQLStatement = lcSQLStatement + StringTable.Get(80694);
            lcSQLStatement = lcSQLStatement + StringTable.Get(80749);
            lcSQLStatement = lcSQLStatement + StringTable.Get(79824);
            lcSQLStatement = lcSQLStatement + StringTable.Get(80818);
            lcSQLStatement = lcSQLStatement + StringTable.Get(80877);
            lcSQLStatement = lcSQLStatement + StringTable.Get(81083);
            lcSQLStatement = lcSQLStatement + StringTable.Get(81152);
            lcSQLStatement = lcSQLStatement + StringTable.Get(81217);
            lcSQLStatement = lcSQLStatement + StringTable.Get(81405);
            lcSQLStatement = lcSQLStatement + StringTable.Get(81532);
            lcSQLStatement = lcSQLStatement + StringTable.Get(81668);
            lcSQLStatement = lcSQLStatement + StringTable.Get(81721);
            lcSQLStatement = lcSQLStatement + StringTable.Get(81768);
            lcSQLStatement = lcSQLStatement + StringTable.Get(81885);
            lcSQLStatement = lcSQLStatement + StringTable.Get(81952);
            lcSQLStatement = lcSQLStatement + StringTable.Get(82166);
            lcSQLStatement = lcSQLStatement + StringTable.Get(82243);
            lcSQLStatement = lcSQLStatement + StringTable.Get(82316);
            lcSQLStatement = lcSQLStatement + StringTable.Get(82512);
            lcSQLStatement = lcSQLStatement + StringTable.Get(82642);
            lcSQLStatement = lcSQLStatement + StringTable.Get(79824);
            lcSQLStatement = lcSQLStatement + StringTable.Get(82711);
            lcSQLStatement = lcSQLStatement + StringTable.Get(80047);
            lcSQLStatement = lcSQLStatement + StringTable.Get(81721);
            lcSQLStatement = lcSQLStatement + StringTable.Get(82893);
            lcSQLStatement = lcSQLStatement + StringTable.Get(80254);
            lcSQLStatement = lcSQLStatement + StringTable.Get(80311);
            lcSQLStatement = lcSQLStatement + StringTable.Get(80447);
            lcSQLStatement = lcSQLStatement + StringTable.Get(80564);
            lcSQLStatement = lcSQLStatement + StringTable.Get(80627);
            lcSQLStatement = lcSQLStatement + StringTable.Get(80694);
            lcSQLStatement = lcSQLStatement + StringTable.Get(83002);
            lcSQLStatement = lcSQLStatement + StringTable.Get(83055);
            lcSQLStatement = lcSQLStatement + StringTable.Get(83126);
            lcSQLStatement = lcSQLStatement + StringTable.Get(83344);
            lcSQLStatement = lcSQLStatement + StringTable.Get(83419);
            lcSQLStatement = lcSQLStatement + StringTable.Get(83496);
            lcSQLStatement = lcSQLStatement + StringTable.Get(83696);
            lcSQLStatement = lcSQLStatement + StringTable.Get(83836);
            lcSQLStatement = lcSQLStatement + StringTable.Get(83984);
            lcSQLStatement = lcSQLStatement + StringTable.Get(84055);
            lcSQLStatement = lcSQLStatement + StringTable.Get(84114);
            lcSQLStatement = lcSQLStatement + StringTable.Get(84237);
            lcSQLStatement = lcSQLStatement + StringTable.Get(84310);
            lcSQLStatement = lcSQLStatement + StringTable.Get(84530);
            lcSQLStatement = lcSQLStatement + StringTable.Get(84607);
            lcSQLStatement = lcSQLStatement + StringTable.Get(84686);
            lcSQLStatement = lcSQLStatement + StringTable.Get(84888);
            lcSQLStatement = lcSQLStatement + StringTable.Get(85024);
            lcSQLStatement = lcSQLStatement + StringTable.Get(85109);
            lcSQLStatement = lcSQLStatement + StringTable.Get(85160);
            lcSQLStatement = lcSQLStatement + StringTable.Get(15119);
            lcSQLStatement = lcSQLStatement + StringTable.Get(85354);
            lcSQLStatement = lcSQLStatement + StringTable.Get(85411);
            lcSQLStatement = lcSQLStatement + StringTable.Get(85547);
            lcSQLStatement = lcSQLStatement + StringTable.Get(85761);
            lcSQLStatement = lcSQLStatement + StringTable.Get(85957);
            lcSQLStatement = lcSQLStatement + StringTable.Get(86099);
            lcSQLStatement = lcSQLStatement + StringTable.Get(86245);
            lcSQLStatement = lcSQLStatement + StringTable.Get(86379);
            lcSQLStatement = lcSQLStatement + StringTable.Get(86448);
            lcSQLStatement = lcSQLStatement + StringTable.Get(86535);
            lcSQLStatement = lcSQLStatement + StringTable.Get(86769);
            lcSQLStatement = lcSQLStatement + StringTable.Get(86866);
            lcSQLStatement = lcSQLStatement + StringTable.Get(86959);
            lcSQLStatement = lcSQLStatement + StringTable.Get(87175);
            lcSQLStatement = lcSQLStatement + StringTable.Get(87331);
            lcSQLStatement = lcSQLStatement + StringTable.Get(83344);
            lcSQLStatement = lcSQLStatement + StringTable.Get(87495);
            lcSQLStatement = lcSQLStatement + StringTable.Get(87570);
            lcSQLStatement = lcSQLStatement + StringTable.Get(87716);
            lcSQLStatement = lcSQLStatement + StringTable.Get(87813);
            lcSQLStatement = lcSQLStatement + StringTable.Get(88057);
            lcSQLStatement = lcSQLStatement + StringTable.Get(88158);
            lcSQLStatement = lcSQLStatement + StringTable.Get(88261);
            lcSQLStatement = lcSQLStatement + StringTable.Get(88481);
            lcSQLStatement = lcSQLStatement + StringTable.Get(88641);
            lcSQLStatement = lcSQLStatement + StringTable.Get(88833);
            lcSQLStatement = lcSQLStatement + StringTable.Get(88896);
            lcSQLStatement = lcSQLStatement + StringTable.Get(88959);
            lcSQLStatement = lcSQLStatement + StringTable.Get(89022);
            lcSQLStatement = lcSQLStatement + StringTable.Get(89083);
            lcSQLStatement = lcSQLStatement + StringTable.Get(89142);
            lcSQLStatement = lcSQLStatement + StringTable.Get(89213);
            lcSQLStatement = lcSQLStatement + StringTable.Get(89355);
            lcSQLStatement = lcSQLStatement + StringTable.Get(89489);
            lcSQLStatement = lcSQLStatement + StringTable.Get(89558);
            lcSQLStatement = lcSQLStatement + StringTable.Get(89698);
            lcSQLStatement = lcSQLStatement + StringTable.Get(89830);
            lcSQLStatement = lcSQLStatement + StringTable.Get(89899) + loVelmera.gcFirmnumber + StringTable.Get(481);
            lcSQLStatement = lcSQLStatement + StringTable.Get(89990);
            lcSQLStatement = lcSQLStatement + StringTable.Get(90134);
            lcSQLStatement = lcSQLStatement + StringTable.Get(90209) + loVelmera.gcFirmnumber + StringTable.Get(481);
            lcSQLStatement = lcSQLStatement + StringTable.Get(90286);
            lcSQLStatement = lcSQLStatement + StringTable.Get(90409);
            lcSQLStatement = lcSQLStatement + StringTable.Get(90541) + loVelmera.gcFirmnumber + StringTable.Get(481);
            lcSQLStatement = lcSQLStatement + StringTable.Get(90642);
            lcSQLStatement = lcSQLStatement + StringTable.Get(90794);
            lcSQLStatement = lcSQLStatement + StringTable.Get(90865);
            lcSQLStatement = lcSQLStatement + StringTable.Get(90964);
            lcSQLStatement = lcSQLStatement + StringTable.Get(91071);
            lcSQLStatement = lcSQLStatement + StringTable.Get(91160);
            lcSQLStatement = lcSQLStatement + StringTable.Get(91273);
            lcSQLStatement = lcSQLStatement + StringTable.Get(91403);
            lcSQLStatement = lcSQLStatement + StringTable.Get(91490);
            lcSQLStatement = lcSQLStatement + StringTable.Get(91620);
            // This is the last fragment of the main query. No parameters are bound, so every value
            // the statement depends on is already embedded in the text handed to the adapter.
            lcSQLStatement = lcSQLStatement + StringTable.Get(91766);
            // The adapter is stored on the shared loVelmera object, and each series lookup below
            // replaces it.
            loVelmera.moDataadapter = new OracleDataAdapter(lcSQLStatement, loVelmera.gcConn);
            // Fill uses the already open gcConn, leaves it open and adds one row to dtRecord for
            // each result row. The later empty check reads dtRecord.Rows.Count.
            int lnResult = loVelmera.moDataadapter.Fill(dtRecord);

            // One table is reused for every series lookup. It is cleared before each refill, so
            // row 0 always comes from the current query rather than from an earlier group's.
            System.Data.DataTable dtSeries = new System.Data.DataTable();

            // Starts as null so the early exits inside the loop can test it before closing.
            System.IO.StreamWriter LogStreamWriter = null;
            System.IO.StreamWriter LogStreamWriterErrorLog = null;

            string lcSpecialvalSpandpcOutput;
            // The file name is the chosen folder, a fixed prefix, the current local time formatted
            // with entry 91838, and a fixed ending, joined by plain concatenation. Two calls whose
            // times format to the same text produce the same path. StreamWriter opened on an
            // existing path overwrites that file.
            lcSpecialvalSpandpcOutput = lcFilepath + StringTable.Get(91813) + System.DateTime.Now.ToString(StringTable.Get(91838)) + StringTable.Get(91867);
            // The file is created only after the main query has run, so a query failure leaves no
            // file. A later failure can leave a partly written one.
            LogStreamWriter = new System.IO.StreamWriter(lcSpecialvalSpandpcOutput);

            // Control-break state for the current dealer group. lcDealer and lcBranchCode hold the
            // last row's values, and lcJournalnumber is rebuilt at each flush. The final flush
            // after the loop uses whatever these hold when the rows run out.
            string lcBranchCode = string.Empty;
            string lcDealer = string.Empty;
            string lcJournalnumber = string.Empty;
            int lnSeriesnumber;
            // lnAmount and lnVarmriamount add up the same amount column and are reset together, so
            // within a group they carry equal totals. lnAmount decides whether a group is written
            // and drives the tax figures and the dealer line. lnVarmriamount is the amount on the
            // offset-account line.
            double lnVarmriamount = 0;
            double lnAmount = 0;
            // The sum of the four computed tax amounts for the current group. It is added to
            // lnAmount on the dealer line.
            double lnInsuranceamount = 0;

            // Tax amounts for each group. Each is rounded to two decimals when the group is
            // flushed and reset to zero when a new group starts.
            double lnCGSTP = 0;
            double lnSGSTP = 0;
            double lnIGSTP = 0;
            double lnUTGSTP = 0;

            // Tax rates, as percentages, read at the start of each group only when tnApplygst is
            // 1. Otherwise they stay at their initial zero for the whole run, so every tax amount
            // is 0 and no tax line is ever written.
            double lnCGSTT = 0;
            double lnSGSTT = 0;
            double lnIGSTT = 0;
            double lnUTGSTT = 0;

            int loop;

            // Rows are handled in the order the query returns them. Grouping only compares each
            // row with the one before it, so a dealer's rows must be adjacent. A dealer whose rows
            // appear in two separate runs produces two groups and two sets of lines.
            for (loop = 0; loop <= dtRecord.Rows.Count - 1; loop++)
            {
                // A group starts when the dealer differs from the previous row's, or when the
                // remembered dealer is empty. The empty test makes the first row open a group.
                // Convert.ToString turns DBNull into an empty string, so each row with a missing
                // dealer also opens a group of its own. Example: dealers A, A, B flush A's two
                // rows at the third row, and B is flushed after the loop.
                if ((lcDealer != System.Convert.ToString(dtRecord.Rows[loop][StringTable.Get(91876)])) || (string.IsNullOrEmpty(lcDealer)))
                {
                    // Flushing writes out the previous group once it is complete. A group whose
                    // amounts net to exactly zero writes nothing at all, while a negative total is
                    // still written.
                    if (lnAmount != 0)
                    {
                        dtSeries.Clear();
                        // The series lookup is built from the firm number, gcFinancialyear, and
                        // the series code and tag, with null treated as empty and single quotes
                        // doubled. The text is identical for every group in this call. Nothing in
                        // this method writes back to the series source, so each flush reads the
                        // current value.
                        lcSQLStatement = StringTable.Get(91899) + loVelmera.gcFirmnumber + StringTable.Get(91974);
                        lcSQLStatement = lcSQLStatement + StringTable.Get(22118) + loVelmera.gcFinancialyear + StringTable.Get(91979) + (tcSeriescode ?? string.Empty).Replace("'", "''") + StringTable.Get(91979) + (tcSeriestag ?? string.Empty).Replace("'", "''") + StringTable.Get(91986);
                        loVelmera.moDataadapter = new OracleDataAdapter(lcSQLStatement, loVelmera.gcConn);
                        loVelmera.moDataadapter.Fill(dtSeries);
                        // A missing series row aborts the whole export. The writer is closed with
                        // whatever lines earlier groups wrote, the connection is closed, and null
                        // is returned with tcOutputfile still null, so the caller never learns the
                        // partial file's path.
                        if (dtSeries.Rows.Count == 0)
                        {
                            if (LogStreamWriter != null)
                            {
                                LogStreamWriter.Close();
                            }
                            if (LogStreamWriterErrorLog != null)
                            {
                                LogStreamWriterErrorLog.Close();
                            }
                            loVelmera.gcErrormessage = StringTable.Get(92045);
                            if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                            {
                                loVelmera.gcConn.Close();
                            }
                            return null;
                        }
                        // Takes the value from row 0 in the column named by entry 92134, converts
                        // it to int and subtracts one. A null or non-numeric value throws and ends
                        // in the catch block.
                        lnSeriesnumber = System.Convert.ToInt32(dtSeries.Rows[0][StringTable.Get(92134)]) - 1;
                        string lcN = lnSeriesnumber.ToString().Trim();
                        // The journal number is a fixed prefix, then the series code right-padded
                        // with spaces to five characters, then the number left-padded with zeros
                        // to seven. Example: code AB with a column value of 43 gives series number
                        // 42 and the tail "AB   0000042". Neither pad truncates, so a longer code
                        // or a number over seven digits widens the field.
                        lcJournalnumber = StringTable.Get(92161) + tcSeriescode.PadRight(5, ' ') + lcN.PadLeft(7, '0');

                        // Each tax is the group total times the rate divided by 100, rounded to
                        // two places with Math.Round's default to-even rule for exact halves.
                        // Example: a total of 1000 with rates 9, 9, 0 and 0 gives 90, 90, 0 and 0.
                        // The group reset set these to zero, so each addition just stores its
                        // result.
                        lnCGSTP = lnCGSTP + Math.Round(lnAmount * lnCGSTT / 100, 2);
                        lnSGSTP = lnSGSTP + Math.Round(lnAmount * lnSGSTT / 100, 2);
                        lnIGSTP = lnIGSTP + Math.Round(lnAmount * lnIGSTT / 100, 2);
                        lnUTGSTP = lnUTGSTP + Math.Round(lnAmount * lnUTGSTT / 100, 2);
                        // With the figures above, the taxes sum to 180, so the dealer line carries
                        // 1000 + 180 = 1180.
                        lnInsuranceamount = lnInsuranceamount + lnCGSTP + lnSGSTP + lnIGSTP + lnUTGSTP;
                        // On the dealer line, fields are joined with entry 92166, the amount is
                        // followed by entry 92169 rather than the 92205 used on offset and tax
                        // lines, and the line ends with entry 92178. lcDealer and lcBranchCode
                        // still hold the previous group's values here, because they are
                        // overwritten only after this block.
                        LogStreamWriter.WriteLine(lcJournalnumber + StringTable.Get(92166) + tdJournaldate.ToString(StringTable.Get(629)) + StringTable.Get(92166) + tcExchcode + StringTable.Get(92166) + tnSpecialvallan.ToString() + StringTable.Get(92166) + tcSpecialbooktypecode + StringTable.Get(92166) + lcBranchCode + StringTable.Get(92166) + tcSpecialjv + StringTable.Get(92166) + lcDealer + StringTable.Get(92166) + (lnAmount + lnInsuranceamount).ToString() + StringTable.Get(92169) + tcNarrationline1 + StringTable.Get(92166) + tcNarrationline2 + StringTable.Get(92166) + tcNarrationline3 + StringTable.Get(92166) + tcNarrationline4 + StringTable.Get(92178));

                        // The offset-account line carries the pre-tax total. Because
                        // lnVarmriamount equals lnAmount, this line is written for every group
                        // that gets this far.
                        if (lnVarmriamount != 0)
                        {
                            LogStreamWriter.WriteLine(lcJournalnumber + StringTable.Get(92166) + tdJournaldate.ToString(StringTable.Get(629)) + StringTable.Get(92166) + tcExchcode + StringTable.Get(92166) + tnSpecialvallan.ToString() + StringTable.Get(92166) + tcSpecialbooktypecode + StringTable.Get(92166) + lcBranchCode + StringTable.Get(92166) + tcSpecialjv + StringTable.Get(92166) + tcOffsetaccount + StringTable.Get(92166) + lnVarmriamount.ToString() + StringTable.Get(92205) + tcNarrationline1 + StringTable.Get(92166) + tcNarrationline2 + StringTable.Get(92166) + tcNarrationline3 + StringTable.Get(92166) + tcNarrationline4 + StringTable.Get(92178));
                        }
                        // Each GST amount goes to its own offset account and is skipped when it is
                        // zero. A zero rate, or an amount small enough to round to 0.00, leaves
                        // that line out.
                        if (lnCGSTP != 0)
                        {
                            LogStreamWriter.WriteLine(lcJournalnumber + StringTable.Get(92166) + tdJournaldate.ToString(StringTable.Get(629)) + StringTable.Get(92166) + tcExchcode + StringTable.Get(92166) + tnSpecialvallan.ToString() + StringTable.Get(92166) + tcSpecialbooktypecode + StringTable.Get(92166) + lcBranchCode + StringTable.Get(92166) + tcSpecialjv + StringTable.Get(92166) + tcCgstoffsetaccount + StringTable.Get(92166) + lnCGSTP.ToString() + StringTable.Get(92205) + tcNarrationline1 + StringTable.Get(92166) + tcNarrationline2 + StringTable.Get(92166) + tcNarrationline3 + StringTable.Get(92166) + tcNarrationline4 + StringTable.Get(92178));
                        }
                        if (lnSGSTP != 0)
                        {
                            LogStreamWriter.WriteLine(lcJournalnumber + StringTable.Get(92166) + tdJournaldate.ToString(StringTable.Get(629)) + StringTable.Get(92166) + tcExchcode + StringTable.Get(92166) + tnSpecialvallan.ToString() + StringTable.Get(92166) + tcSpecialbooktypecode + StringTable.Get(92166) + lcBranchCode + StringTable.Get(92166) + tcSpecialjv + StringTable.Get(92166) + tcSgstoffsetaccount + StringTable.Get(92166) + lnSGSTP.ToString() + StringTable.Get(92205) + tcNarrationline1 + StringTable.Get(92166) + tcNarrationline2 + StringTable.Get(92166) + tcNarrationline3 + StringTable.Get(92166) + tcNarrationline4 + StringTable.Get(92178));
                        }
                        if (lnIGSTP != 0)
                        {
                            LogStreamWriter.WriteLine(lcJournalnumber + StringTable.Get(92166) + tdJournaldate.ToString(StringTable.Get(629)) + StringTable.Get(92166) + tcExchcode + StringTable.Get(92166) + tnSpecialvallan.ToString() + StringTable.Get(92166) + tcSpecialbooktypecode + StringTable.Get(92166) + lcBranchCode + StringTable.Get(92166) + tcSpecialjv + StringTable.Get(92166) + tcIgstoffsetaccount + StringTable.Get(92166) + lnIGSTP.ToString() + StringTable.Get(92205) + tcNarrationline1 + StringTable.Get(92166) + tcNarrationline2 + StringTable.Get(92166) + tcNarrationline3 + StringTable.Get(92166) + tcNarrationline4 + StringTable.Get(92178));
                        }
                        if (lnUTGSTP != 0)
                        {
                            LogStreamWriter.WriteLine(lcJournalnumber + StringTable.Get(92166) + tdJournaldate.ToString(StringTable.Get(629)) + StringTable.Get(92166) + tcExchcode + StringTable.Get(92166) + tnSpecialvallan.ToString() + StringTable.Get(92166) + tcSpecialbooktypecode + StringTable.Get(92166) + lcBranchCode + StringTable.Get(92166) + tcSpecialjv + StringTable.Get(92166) + tcUgstoffsetaccount + StringTable.Get(92166) + lnUTGSTP.ToString() + StringTable.Get(92205) + tcNarrationline1 + StringTable.Get(92166) + tcNarrationline2 + StringTable.Get(92166) + tcNarrationline3 + StringTable.Get(92166) + tcNarrationline4 + StringTable.Get(92178));
                        }
                    }
                    // Group reset: totals and taxes return to zero, and the branch and dealer come
                    // from the row that opened the new group. This must come after the flush
                    // above, which still needs the previous group's values.
                    lnVarmriamount = 0;
                    lcBranchCode = System.Convert.ToString(dtRecord.Rows[loop][StringTable.Get(92214)]);
                    lnAmount = 0;
                    lnInsuranceamount = 0;

                    lnCGSTP = 0;
                    lnSGSTP = 0;
                    lnIGSTP = 0;
                    lnUTGSTP = 0;
                    if (tnApplygst == 1)
                    {
                        lnCGSTT = System.Convert.ToDouble(dtRecord.Rows[loop][StringTable.Get(92237)]);
                        lnSGSTT = System.Convert.ToDouble(dtRecord.Rows[loop][StringTable.Get(92262)]);
                        lnIGSTT = System.Convert.ToDouble(dtRecord.Rows[loop][StringTable.Get(92287)]);
                        lnUTGSTT = System.Convert.ToDouble(dtRecord.Rows[loop][StringTable.Get(92312)]);
                    }
                    lcDealer = System.Convert.ToString(dtRecord.Rows[loop][StringTable.Get(91876)]);

                }
                // Runs for every row, including a group's first. The branch written for a group is
                // therefore its last row's branch, and after the loop both fields hold the last
                // row processed.
                lcDealer = System.Convert.ToString(dtRecord.Rows[loop][StringTable.Get(91876)]);
                lcBranchCode = System.Convert.ToString(dtRecord.Rows[loop][StringTable.Get(92214)]);
                // Both totals add the same column. A DBNull there throws, while a row holding 0
                // adds nothing but still belongs to the group.
                lnAmount = lnAmount + System.Convert.ToDouble(dtRecord.Rows[loop][StringTable.Get(92337)]);
                lnVarmriamount = lnVarmriamount + System.Convert.ToDouble(dtRecord.Rows[loop][StringTable.Get(92337)]);
            }
            // Final flush for the last group. It repeats the in-loop steps because the loop writes
            // a group only when the next one begins. With no rows at all, lnAmount is still 0 and
            // nothing is written.
            if (lnAmount != 0)
            {
                dtSeries.Clear();
                lcSQLStatement = StringTable.Get(91899) + loVelmera.gcFirmnumber + StringTable.Get(91974);
                lcSQLStatement = lcSQLStatement + StringTable.Get(22118) + loVelmera.gcFinancialyear + StringTable.Get(91979) + (tcSeriescode ?? string.Empty).Replace("'", "''") + StringTable.Get(91979) + (tcSeriestag ?? string.Empty).Replace("'", "''") + StringTable.Get(91986);
                loVelmera.moDataadapter = new OracleDataAdapter(lcSQLStatement, loVelmera.gcConn);
                int lnResult1 = loVelmera.moDataadapter.Fill(dtSeries);
                // Same abort as inside the loop. Earlier groups' lines stay in the closed file,
                // but null is returned and the path is not reported.
                if (dtSeries.Rows.Count == 0)
                {
                    if (LogStreamWriter != null)
                    {
                        LogStreamWriter.Close();
                    }
                    if (LogStreamWriterErrorLog != null)
                    {
                        LogStreamWriterErrorLog.Close();
                    }
                    loVelmera.gcErrormessage = StringTable.Get(92045);
                    if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    return null;
                }
                lnSeriesnumber = System.Convert.ToInt32(dtSeries.Rows[0][StringTable.Get(92134)]) - 1;
                // The last group gets its own lookup, run with the same query text as each in-loop
                // flush, and is numbered the same way.
                string lcN = lnSeriesnumber.ToString().Trim();
                lcJournalnumber = StringTable.Get(92161) + tcSeriescode.PadRight(5, ' ') + lcN.PadLeft(7, '0');

                lnCGSTP = lnCGSTP + Math.Round(lnAmount * lnCGSTT / 100, 2);
                lnSGSTP = lnSGSTP + Math.Round(lnAmount * lnSGSTT / 100, 2);
                lnIGSTP = lnIGSTP + Math.Round(lnAmount * lnIGSTT / 100, 2);
                lnUTGSTP = lnUTGSTP + Math.Round(lnAmount * lnUTGSTT / 100, 2);
                lnInsuranceamount = lnInsuranceamount + lnCGSTP + lnSGSTP + lnIGSTP + lnUTGSTP;
                LogStreamWriter.WriteLine(lcJournalnumber + StringTable.Get(92166) + tdJournaldate.ToString(StringTable.Get(629)) + StringTable.Get(92166) + tcExchcode + StringTable.Get(92166) + tnSpecialvallan.ToString() + StringTable.Get(92166) + tcSpecialbooktypecode + StringTable.Get(92166) + lcBranchCode + StringTable.Get(92166) + tcSpecialjv + StringTable.Get(92166) + lcDealer + StringTable.Get(92166) + (lnAmount + lnInsuranceamount).ToString() + StringTable.Get(92169) + tcNarrationline1 + StringTable.Get(92166) + tcNarrationline2 + StringTable.Get(92166) + tcNarrationline3 + StringTable.Get(92166) + tcNarrationline4 + StringTable.Get(92178));
            }
            // These writes sit outside the preceding if, yet they only produce output when the
            // final flush ran. The offset total equals lnAmount, and the tax amounts are zeroed at
            // each group start and set only inside a flush, so when lnAmount is 0 they are all 0
            // too.
            if (lnVarmriamount != 0)
            {
                LogStreamWriter.WriteLine(lcJournalnumber + StringTable.Get(92166) + tdJournaldate.ToString(StringTable.Get(629)) + StringTable.Get(92166) + tcExchcode + StringTable.Get(92166) + tnSpecialvallan.ToString() + StringTable.Get(92166) + tcSpecialbooktypecode + StringTable.Get(92166) + lcBranchCode + StringTable.Get(92166) + tcSpecialjv + StringTable.Get(92166) + tcOffsetaccount + StringTable.Get(92166) + lnVarmriamount.ToString() + StringTable.Get(92205) + tcNarrationline1 + StringTable.Get(92166) + tcNarrationline2 + StringTable.Get(92166) + tcNarrationline3 + StringTable.Get(92166) + tcNarrationline4 + StringTable.Get(92178));
            }
            if (lnCGSTP != 0)
            {
                LogStreamWriter.WriteLine(lcJournalnumber + StringTable.Get(92166) + tdJournaldate.ToString(StringTable.Get(629)) + StringTable.Get(92166) + tcExchcode + StringTable.Get(92166) + tnSpecialvallan.ToString() + StringTable.Get(92166) + tcSpecialbooktypecode + StringTable.Get(92166) + lcBranchCode + StringTable.Get(92166) + tcSpecialjv + StringTable.Get(92166) + tcCgstoffsetaccount + StringTable.Get(92166) + lnCGSTP.ToString() + StringTable.Get(92205) + tcNarrationline1 + StringTable.Get(92166) + tcNarrationline2 + StringTable.Get(92166) + tcNarrationline3 + StringTable.Get(92166) + tcNarrationline4 + StringTable.Get(92178));
            }
            if (lnSGSTP != 0)
            {
                LogStreamWriter.WriteLine(lcJournalnumber + StringTable.Get(92166) + tdJournaldate.ToString(StringTable.Get(629)) + StringTable.Get(92166) + tcExchcode + StringTable.Get(92166) + tnSpecialvallan.ToString() + StringTable.Get(92166) + tcSpecialbooktypecode + StringTable.Get(92166) + lcBranchCode + StringTable.Get(92166) + tcSpecialjv + StringTable.Get(92166) + tcSgstoffsetaccount + StringTable.Get(92166) + lnSGSTP.ToString() + StringTable.Get(92205) + tcNarrationline1 + StringTable.Get(92166) + tcNarrationline2 + StringTable.Get(92166) + tcNarrationline3 + StringTable.Get(92166) + tcNarrationline4 + StringTable.Get(92178));
            }
            if (lnIGSTP != 0)
            {
                LogStreamWriter.WriteLine(lcJournalnumber + StringTable.Get(92166) + tdJournaldate.ToString(StringTable.Get(629)) + StringTable.Get(92166) + tcExchcode + StringTable.Get(92166) + tnSpecialvallan.ToString() + StringTable.Get(92166) + tcSpecialbooktypecode + StringTable.Get(92166) + lcBranchCode + StringTable.Get(92166) + tcSpecialjv + StringTable.Get(92166) + tcIgstoffsetaccount + StringTable.Get(92166) + lnIGSTP.ToString() + StringTable.Get(92205) + tcNarrationline1 + StringTable.Get(92166) + tcNarrationline2 + StringTable.Get(92166) + tcNarrationline3 + StringTable.Get(92166) + tcNarrationline4 + StringTable.Get(92178));
            }
            if (lnUTGSTP != 0)
            {
                LogStreamWriter.WriteLine(lcJournalnumber + StringTable.Get(92166) + tdJournaldate.ToString(StringTable.Get(629)) + StringTable.Get(92166) + tcExchcode + StringTable.Get(92166) + tnSpecialvallan.ToString() + StringTable.Get(92166) + tcSpecialbooktypecode + StringTable.Get(92166) + lcBranchCode + StringTable.Get(92166) + tcSpecialjv + StringTable.Get(92166) + tcUgstoffsetaccount + StringTable.Get(92166) + lnUTGSTP.ToString() + StringTable.Get(92205) + tcNarrationline1 + StringTable.Get(92166) + tcNarrationline2 + StringTable.Get(92166) + tcNarrationline3 + StringTable.Get(92166) + tcNarrationline4 + StringTable.Get(92178));
            }
            // Closing flushes the buffered lines to disk. The path is handed out only after this
            // point.
            if (LogStreamWriter != null)
            {
                LogStreamWriter.Close();
            }

            tcOutputfile = lcSpecialvalSpandpcOutput;

            // An empty result still leaves an empty file on disk with its path in tcOutputfile. It
            // returns null with the no-data message from entry 48811, so a caller must read
            // gcErrormessage to tell this case from a failure.
            if (dtRecord.Rows.Count == 0)
            {
                loVelmera.gcErrormessage = StringTable.Get(48811);
                if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                return null;
            }
            else
            {
                // On success gcErrormessage is also set, to entry 21730 followed by the row count.
                // The field therefore holds status text on every outcome, not only on errors.
                loVelmera.gcErrormessage = StringTable.Get(21730) + dtRecord.Rows.Count.ToString();
                if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                return dtRecord;
            }
        }
        catch (System.Exception e2)
        {
            // Builds an error message from the exception text, this method's name and, when
            // present, the tail of the stack trace. The tail is taken only when the regex from
            // entry 21737 matches at a position after the start. It begins six characters past the
            // first occurrence of entry 21748; if 21748 is absent, IndexOf returns -1 and the
            // substring starts at index 5.
            string lcInnerexception = string.Empty;
            if (System.Text.RegularExpressions.Regex.IsMatch(e2.StackTrace, StringTable.Get(21737)))
            {
                if (System.Text.RegularExpressions.Regex.Match(e2.StackTrace, StringTable.Get(21737)).Index > 0)
                {
                    lcInnerexception = System.Convert.ToString(e2.StackTrace.Substring(e2.StackTrace.IndexOf(StringTable.Get(21748), 0) + 6));
                }
            }
            // GetCurrentMethod names this method, so the message identifies Spandpc whichever
            // inner call threw.
            loVelmera.gcErrormessage = StringTable.Get(21761) + e2.Message + System.Environment.NewLine + StringTable.Get(21808) + System.Reflection.MethodBase.GetCurrentMethod().Name + StringTable.Get(39891) + lcInnerexception;
            // The connection is closed before logging, so it is already closed when
            // WriteToErrorLog is called.
            if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
            {
                loVelmera.gcConn.Close();
            }
            // lcSQLStatement holds the last statement built before the failure: the main query if
            // the first Fill failed, or the series lookup if a flush failed. A failure while
            // writing or converting logs whichever statement was assigned last.
            loVelmera.WriteToErrorLog(StringTable.Get(92368), e2.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, "", lcSQLStatement);
            return null;
        }
    }
}

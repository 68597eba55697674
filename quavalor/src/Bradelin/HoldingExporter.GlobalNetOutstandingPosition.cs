/*
 * Builds an outstanding-position report as a DataTable. It assembles Oracle SQL text from
 * StringTable fragments and argument-driven filter strings, picking one of two query shapes by the
 * absolute value of tnAngleselection (1 or 32), and fills the result over the open connection held
 * in loVelmera. It then loads three lookup tables: closing market rates from
 * loVelmera.Closingmarketrate, an exchange-name control query and a description table. A row loop
 * fills missing names, quantities, ratios, closing rates, market amounts and a computed amount
 * column, and the table is re-sorted. Success or failure is reported through
 * loVelmera.gcErrormessage, with "01" meaning success and null returned on failure.
 */
using System;
using System.Text;

using System.Data;
using System.Text.RegularExpressions;
using System.Data.Common;

using Oracle.ManagedDataAccess.Client; //10_12_2015

using Velmera;
using Resources;

namespace Bradelin
{
    public partial class HoldingExporter
    {
        /// <summary>
        /// Only the absolute value of tnAngleselection is ever tested, so -32 and 32 behave the
        /// same. For the switches tnEntireexchange, tnEntirebooktype, tnIgnorefirmnumber and
        /// tnIgnoreExtra, zero is the value that adds a filter or the extra query. tcMainstring,
        /// tcSubstring and tchavingfilter are appended to the SQL exactly as given, so callers must
        /// pass complete SQL fragments (or empty strings) that fit where they land. The caller owns
        /// loVelmera and must open its connection first.
        /// </summary>
        public DataTable globalnetoutstandingposition(Int32 tnEntireexchange, string tcExchangecode, Int32 tnEntirebooktype, string tcBooktypecode, Int32 tnStartsettlement,
                     Int32 tnEndSettlement, DateTime tdStartdate, DateTime tdEnddate, Int32 tnIgnorefirmnumber, Int32 tnAngleselection, Int32 tnDatasessionid
                     , string tcBackend, DataTable tcDbfalias, string tcMainstring, string tcSubstring, Int32 tnIgnoreexchange, string tchavingfilter, string tcTransactiontype ,
         Boolean tlIgnorebroughtforward,string tcClientmasterfilter, Int32 tnIgnoreExtra, ldclasslibrary loVelmera )
        {
            Boolean llDividend;
            string lcSql;
            string lcSelectcolumns, lcSelectcolumns1, lcTablealias, lcTablealias1, lcFieldprefix, lcFieldprefix1, lcAliasprefix;
            string lcExchangecondition, lcExchangecondition1, lcBooktypecondition, lcBooktypecondition1, lcSettlementcondition, lcSettlementcondition1;
            string lcInscondition2, lcInscondition1, lcDatecondition, lcDatecondition1, lcExtracondition, lcExtracondition1, lcExtracondition2;
            string lcFilterpart1, lcFilterpart2, lcFilterpart3, lcFilterpart4, lcFilterpart5, lcFilterpart6;
            // These start as null because only the angle-1 branch assigns them; C# string
            // concatenation treats null as empty, so the angle-32 query is unaffected.
            string lcRangecondition = null, lcRangecondition1 = null;
            string lcSubquery, lcExtrasql, transactiontype, lcFlag, lcFlag1, lcExtrajoin, lcJoincondition;
            // loData receives the main query result and is later replaced by its sorted copy;
            // loMasterdata holds the closing-rate lookup keyed per angle.
            DataTable loData = new DataTable(), loMasterdata = new DataTable();

            try
            {
                // This is a precondition check only: the method never opens the connection itself,
                // and this early return leaves the connection state untouched.
                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = "Connection must be open before calling this method";
                    return (null);
                }
                //02_12_2015 
                if (Environment.Is64BitOperatingSystem && !Environment.Is64BitProcess)
                {
                    // A 32-bit process on a 64-bit OS is refused before any SQL work is done, and
                    // the connection is closed.
                    loVelmera.gcErrormessage = "32 bit dll cannot run on 64 bit processor";
                    if (loVelmera.gcConn.State == ConnectionState.Open) loVelmera.gcConn.Close();
                    return (null);

                }

                // 11_04_2011 
                llDividend = true;

                // lcSql must start empty because the angle-32 branch appends to it with += instead
                // of resetting it.
                lcSql = string.Empty;
                lcSelectcolumns = "";
                lcSelectcolumns1 = "";

                // Angle 32 uses a different main-table alias from every other angle, while the
                // second alias (entry 21879), used by the extra query, is the same in both
                // branches.
                if (Math.Abs(tnAngleselection) == 32)
                {
                    lcTablealias = StringTable.GetString(413);
                    lcTablealias1 = StringTable.GetString(21879);
                    if (llDividend == true)
                    {
                        // Angle 32 sets only the main select-column list; lcSelectcolumns1 stays
                        // empty for it, yet the extra query in that branch still inserts
                        // lcSelectcolumns1.
                        lcSelectcolumns = StringTable.GetString(21902);
                    }
                }
                else
                {
                    lcTablealias = StringTable.GetString(21975);
                    lcTablealias1 = StringTable.GetString(21879);
                    // llDividend is set to true above and never changed, so this condition always
                    // holds and both select-column lists are loaded whatever the exchange,
                    // book-type and string arguments are.
                    if (llDividend == true || (tnEntireexchange == 1 && tnEntirebooktype == 1 && tcMainstring == string.Empty && tcSubstring == string.Empty))
                    {
                        lcSelectcolumns = StringTable.GetString(21986);
                        lcSelectcolumns1 = StringTable.GetString(22055);
                    }
                }

                // Field prefixes are spliced between fixed fragments in both query shapes.
                // lcFieldprefix1 appears only in the angle-1 main query.
                lcFieldprefix = StringTable.GetString(22108);
                lcFieldprefix1 = StringTable.GetString(22113);

                if (tnEntireexchange == 0)
                {
                    // Each filter is built twice, once with the main alias for the main query and
                    // once with alias 1 for the extra query. Single quotes in the code are doubled
                    // so a value such as O'K stays inside one SQL string literal.
                    lcExchangecondition = StringTable.GetString(447) + lcTablealias + StringTable.GetString(458) + tcExchangecode.Replace("'", "''") + StringTable.GetString(481);
                    lcExchangecondition1 = StringTable.GetString(447) + lcTablealias1 + StringTable.GetString(458) + tcExchangecode.Replace("'", "''") + StringTable.GetString(481);
                }
                else
                {
                    lcExchangecondition = "";
                    lcExchangecondition1 = "";
                }

                // The book-type filter needs both switches at zero: picking the entire exchange
                // turns off book-type filtering even when tnEntirebooktype is zero.
                if (tnEntireexchange == 0 && tnEntirebooktype == 0)
                {
                    lcBooktypecondition = StringTable.GetString(447) + lcTablealias + StringTable.GetString(486) + tcBooktypecode.Replace("'", "''") + StringTable.GetString(481);
                    lcBooktypecondition1 = StringTable.GetString(447) + lcTablealias1 + StringTable.GetString(486) + tcBooktypecode.Replace("'", "''") + StringTable.GetString(481);
                }
                else
                {
                    lcBooktypecondition = "";
                    lcBooktypecondition1 = "";
                }

                // Settlement conditions default to empty and are filled only when the exchange
                // filter is on and both settlement numbers are non-zero. A zero at either end
                // skips settlement filtering entirely.
                lcSettlementcondition = "";
                lcSettlementcondition1 = "";
                if (tnEntireexchange == 0 && tnStartsettlement != 0 && tnEndSettlement != 0)
                {
                    // Equal numbers, for example 7 and 7, produce the single-value form; 7 and 9
                    // produce the two-bound form, with the alias repeated before each bound.
                    if (tnStartsettlement == tnEndSettlement)
                    {
                        lcSettlementcondition = StringTable.GetString(447) + lcTablealias + StringTable.GetString(505) + tnStartsettlement + StringTable.GetString(522);
                        lcSettlementcondition1 = StringTable.GetString(447) + lcTablealias1 + StringTable.GetString(505) + tnStartsettlement + StringTable.GetString(522);
                    }
                    else
                    {
                        lcSettlementcondition = StringTable.GetString(447) + lcTablealias + StringTable.GetString(525) + tnStartsettlement + StringTable.GetString(447) + lcTablealias + StringTable.GetString(544) + tnEndSettlement + StringTable.GetString(522);
                        lcSettlementcondition1 = StringTable.GetString(447) + lcTablealias1 + StringTable.GetString(525) + tnStartsettlement + StringTable.GetString(447) + lcTablealias1 + StringTable.GetString(544) + tnEndSettlement + StringTable.GetString(522);
                    }

                }


                // With tnIgnorefirmnumber at zero, both queries are limited to
                // loVelmera.gcFirmnumber, which is inserted as text into the condition.
                if (tnIgnorefirmnumber == 0)
                {
                    lcInscondition2 = StringTable.GetString(447) + lcTablealias + StringTable.GetString(563) + loVelmera.gcFirmnumber + StringTable.GetString(22118);
                    lcInscondition1 = StringTable.GetString(447) + lcTablealias1 + StringTable.GetString(563) + loVelmera.gcFirmnumber + StringTable.GetString(22118);
                }
                else
                {
                    lcInscondition2 = "";
                    lcInscondition1 = "";
                }


                // This part of the code should exist in other reports as well datewise  11_03_2014( restrict the entry date)
                if (tdStartdate == tdEnddate)
                {
                    // When the dates are equal, a single-date condition is emitted; otherwise a
                    // start-and-end pair. Both dates are formatted with the format string from
                    // entry 629, so the SQL compares against that textual layout.
                    lcDatecondition = StringTable.GetString(447) + lcTablealias + StringTable.GetString(590) + tdStartdate.ToString(StringTable.GetString(629)) + StringTable.GetString(650);
                    lcDatecondition1 = StringTable.GetString(447) + lcTablealias1 + StringTable.GetString(590) + tdStartdate.ToString(StringTable.GetString(629)) + StringTable.GetString(650);
                }
                else
                {
                    lcDatecondition = StringTable.GetString(447) + lcTablealias + StringTable.GetString(683) + tdStartdate.ToString(StringTable.GetString(629)) + StringTable.GetString(724) + lcTablealias + StringTable.GetString(765) + tdEnddate.ToString(StringTable.GetString(629)) + StringTable.GetString(650);
                    lcDatecondition1 = StringTable.GetString(447) + lcTablealias1 + StringTable.GetString(683) + tdStartdate.ToString(StringTable.GetString(629)) + StringTable.GetString(724) + lcTablealias1 + StringTable.GetString(765) + tdEnddate.ToString(StringTable.GetString(629)) + StringTable.GetString(650);
                }

                // None of the three extra conditions is assigned again below, so each adds nothing
                // to the SQL where it is concatenated.
                lcExtracondition = "";
                lcExtracondition1 = "";
                lcExtracondition2 = "";
                // lcAliasprefix joins the main alias with entry 1033. Both query shapes use it
                // repeatedly to qualify columns.
                lcAliasprefix = lcTablealias + StringTable.GetString(1033);
                lcFilterpart1 = StringTable.GetString(22121);
                lcFilterpart2 = StringTable.GetString(22126);
                lcFilterpart3 = StringTable.GetString(22131);
                lcFilterpart4 = StringTable.GetString(22136);
                lcFilterpart5 = StringTable.GetString(22141);
                lcFilterpart6 = StringTable.GetString(22146);

                // Only the absolute values 1 and 32 have a branch. For any other value, neither
                // runs and lcSql stays the empty string set earlier when it reaches the data
                // adapter.
                switch (Math.Abs(tnAngleselection))
                {
                    case 1:

                        if (Math.Abs(tnAngleselection) == 1)
                        {
                            // The range condition is built from the six filter parts in two groups
                            // of three. The main-query and extra-query versions use different
                            // joiners around the same parts.
                            lcRangecondition = StringTable.GetString(22151) + lcFilterpart1 + StringTable.GetString(22192) + lcFilterpart2 + StringTable.GetString(22192) + lcFilterpart3 + StringTable.GetString(481);
                            lcRangecondition = lcRangecondition + StringTable.GetString(22151) + lcFilterpart4 + StringTable.GetString(22192) + lcFilterpart5 + StringTable.GetString(22192) + lcFilterpart6 + StringTable.GetString(481);
                            lcRangecondition1 = StringTable.GetString(22235) + lcFilterpart1 + StringTable.GetString(22288) + lcFilterpart2 + StringTable.GetString(22288) + lcFilterpart3 + StringTable.GetString(481);
                            lcRangecondition1 = lcRangecondition1 + StringTable.GetString(22235) + lcFilterpart4 + StringTable.GetString(22288) + lcFilterpart5 + StringTable.GetString(22288) + lcFilterpart6 + StringTable.GetString(481);
                        }

                        // The extra query is appended after the main query only when tnIgnoreExtra
                        // is zero; otherwise lcExtrasql stays empty and the main query stands
                        // alone.
                        lcExtrasql = "";
                        if (tnIgnoreExtra == 0)
                        {
                            lcExtrasql = StringTable.GetString(22343);
                            lcExtrasql = lcExtrasql + StringTable.GetString(1056) + lcSelectcolumns1 + StringTable.GetString(522);
                            lcExtrasql = lcExtrasql + StringTable.GetString(22366);
                            lcExtrasql = lcExtrasql + StringTable.GetString(22455);
                            lcExtrasql = lcExtrasql + StringTable.GetString(22542);
                            lcExtrasql = lcExtrasql + StringTable.GetString(22613);
                            lcExtrasql = lcExtrasql + StringTable.GetString(22708);
                            lcExtrasql = lcExtrasql + StringTable.GetString(22854);
                            lcExtrasql = lcExtrasql + StringTable.GetString(22901);
                            lcExtrasql = lcExtrasql + StringTable.GetString(22952);
                            lcExtrasql = lcExtrasql + StringTable.GetString(23043);
                            lcExtrasql = lcExtrasql + StringTable.GetString(23185);
                            lcExtrasql = lcExtrasql + StringTable.GetString(23238);
                            lcExtrasql = lcExtrasql + StringTable.GetString(23291);
                            lcExtrasql = lcExtrasql + StringTable.GetString(23344);
                            lcExtrasql = lcExtrasql + StringTable.GetString(23391);
                            lcExtrasql = lcExtrasql + StringTable.GetString(23446);
                            lcExtrasql = lcExtrasql + StringTable.GetString(23590);
                            lcExtrasql = lcExtrasql + StringTable.GetString(23649);
                            lcExtrasql = lcExtrasql + StringTable.GetString(23728);
                            // The extra query's WHERE tail repeats the main query's filters but
                            // uses the alias-1 versions. tcMainstring and tcSubstring are inserted
                            // verbatim in both, so they must read correctly under either alias.
                            lcExtrasql = lcExtrasql + StringTable.GetString(23809) + lcExchangecondition1;
                            lcExtrasql = lcExtrasql + lcBooktypecondition1 + lcSettlementcondition1 + lcInscondition1 + lcExtracondition2 + lcRangecondition1;
                            lcExtrasql = lcExtrasql + tcMainstring + tcSubstring + lcDatecondition1 + StringTable.GetString(522);
                            lcExtrasql = lcExtrasql + StringTable.GetString(23882);
                            lcExtrasql = lcExtrasql + StringTable.GetString(19889);
                            lcExtrasql = lcExtrasql + StringTable.GetString(23961);
                            lcExtrasql = lcExtrasql + StringTable.GetString(24018);
                        }

                        lcSql = string.Empty;
                        // lcSql is reset here, so the angle-1 query begins from the select-column
                        // list whatever lcSql held before.
                        lcSql = lcSql + StringTable.GetString(1056) + lcSelectcolumns + StringTable.GetString(522);
                        lcSql = lcSql + StringTable.GetString(24073);
                        lcSql = lcSql + StringTable.GetString(24152);
                        lcSql = lcSql + StringTable.GetString(24227);
                        lcSql = lcSql + StringTable.GetString(24306) + lcFieldprefix + StringTable.GetString(24427);
                        lcSql = lcSql + StringTable.GetString(24504) + lcFieldprefix + StringTable.GetString(24611);
                        lcSql = lcSql + StringTable.GetString(24620) + lcAliasprefix + StringTable.GetString(24623) + lcAliasprefix + StringTable.GetString(24724);
                        lcSql = lcSql + StringTable.GetString(24769) + lcFieldprefix + StringTable.GetString(24876);
                        lcSql = lcSql + StringTable.GetString(24769) + lcFieldprefix + StringTable.GetString(24611);
                        lcSql = lcSql + StringTable.GetString(24620) + lcAliasprefix + StringTable.GetString(24623) + lcAliasprefix + StringTable.GetString(24953);
                        lcSql = lcSql + StringTable.GetString(24998) + lcFieldprefix + StringTable.GetString(25055);
                        lcSql = lcSql + StringTable.GetString(24504) + lcFieldprefix + StringTable.GetString(24611);
                        lcSql = lcSql + StringTable.GetString(24620) + lcAliasprefix + StringTable.GetString(24623) + lcAliasprefix + StringTable.GetString(25217);
                        lcSql = lcSql + StringTable.GetString(25226) + lcFieldprefix + StringTable.GetString(25275) + lcAliasprefix + StringTable.GetString(25282);
                        lcSql = lcSql + StringTable.GetString(25361) + lcAliasprefix + StringTable.GetString(25392);
                        lcSql = lcSql + StringTable.GetString(25576) + lcFieldprefix1 + StringTable.GetString(481);
                        // The filter order here (range, exchange, book type, settlement, firm,
                        // extra, caller strings, date) matches the extra query's order. Each
                        // condition carries its own leading fragment (entry 447), so empty ones
                        // simply drop out.
                        lcSql = lcSql + StringTable.GetString(25764) + lcRangecondition + lcExchangecondition;
                        lcSql = lcSql + lcBooktypecondition + lcSettlementcondition + lcInscondition2 + lcExtracondition1;
                        lcSql = lcSql + tcMainstring + tcSubstring + lcDatecondition + StringTable.GetString(25825);
                        lcSql = lcSql + StringTable.GetString(25878);
                        // lcExtrasql goes last, so the optional extra query text follows the main
                        // query's closing fragments.
                        lcSql = lcSql + StringTable.GetString(26032) + lcExtrasql;

                        break;

                    case 32:

                        lcSubquery = "";
                        lcSubquery = StringTable.GetString(26145);
                        // The join condition names lcFieldprefix twice and is placed later in the
                        // main query's WHERE section, just before the filters.
                        lcJoincondition = StringTable.GetString(26204) + lcFieldprefix + StringTable.GetString(26259) + lcFieldprefix + StringTable.GetString(26312);
                        transactiontype = (Math.Abs(tnAngleselection) == 25) ? "" : StringTable.GetString(26371);
                        // lcFlag and lcFlag1 are inserted in alternating positions through the
                        // main angle-32 query. Swapping them changes which computed expression
                        // gets which flag.
                        lcFlag = StringTable.GetString(403);
                        lcFlag1 = StringTable.GetString(408);
                        // lcExtrajoin is inserted only into the extra query, between entries 27618
                        // and 27689.
                        lcExtrajoin = StringTable.GetString(26424);

                        lcExtrasql = "";
                        // As in the angle-1 branch, the extra query is built only when
                        // tnIgnoreExtra is zero. Here it also gets lcSelectcolumns1, which is
                        // empty on this path, and the earlier subquery text.
                        if (tnIgnoreExtra == 0)
                        {
                            lcExtrasql = StringTable.GetString(26475);
                            lcExtrasql = lcExtrasql + StringTable.GetString(1056) + lcSelectcolumns1 + StringTable.GetString(26500);
                            lcExtrasql = lcExtrasql + StringTable.GetString(26577) + lcSubquery;
                            lcExtrasql = lcExtrasql + StringTable.GetString(26721);
                            lcExtrasql = lcExtrasql + StringTable.GetString(26824);
                            lcExtrasql = lcExtrasql + StringTable.GetString(27036);
                            lcExtrasql = lcExtrasql + StringTable.GetString(27244);
                            lcExtrasql = lcExtrasql + StringTable.GetString(27416);
                            lcExtrasql = lcExtrasql + StringTable.GetString(27618) + lcExtrajoin + StringTable.GetString(27689) + lcExchangecondition1;
                            lcExtrasql = lcExtrasql + lcBooktypecondition1 + lcSettlementcondition1 + lcInscondition1 + lcExtracondition2;
                            lcExtrasql = lcExtrasql + tcMainstring + tcSubstring + lcDatecondition1 + StringTable.GetString(27806);
                        }

                        // The subquery is reassigned after the extra query has taken its own copy
                        // of the earlier value, so the two queries embed different subquery texts.
                        lcSubquery = StringTable.GetString(27974);
                        // lcSql is appended to rather than reset in this branch; it relies on the
                        // empty value set before the angle check.
                        lcSql = lcSql + StringTable.GetString(1056) + lcSelectcolumns + StringTable.GetString(28041);
                        lcSql = lcSql + StringTable.GetString(28112);
                        lcSql = lcSql + StringTable.GetString(522) + lcSubquery + StringTable.GetString(28320);
                        lcSql = lcSql + StringTable.GetString(28464) + lcFlag + StringTable.GetString(24611);
                        lcSql = lcSql + StringTable.GetString(28579) + lcFlag1 + StringTable.GetString(24611);
                        lcSql = lcSql + StringTable.GetString(28735) + lcFlag1 + StringTable.GetString(24611);
                        lcSql = lcSql + StringTable.GetString(28931) + lcFlag + StringTable.GetString(24611);
                        lcSql = lcSql + StringTable.GetString(29089);
                        lcSql = lcSql + StringTable.GetString(28464) + lcFlag + StringTable.GetString(24611);
                        lcSql = lcSql + StringTable.GetString(29237);
                        lcSql = lcSql + StringTable.GetString(29431) + lcAliasprefix + StringTable.GetString(29577);
                        lcSql = lcSql + StringTable.GetString(29626);
                        lcSql = lcSql + StringTable.GetString(29796) + lcFlag1 + StringTable.GetString(29849);
                        lcSql = lcSql + StringTable.GetString(29926);
                        lcSql = lcSql + StringTable.GetString(30162) + lcAliasprefix + StringTable.GetString(30199);
                        lcSql = lcSql + StringTable.GetString(30415);
                        lcSql = lcSql + StringTable.GetString(30607) + lcAliasprefix + StringTable.GetString(30642);
                        lcSql = lcSql + StringTable.GetString(29796) + lcFlag1 + StringTable.GetString(30774);
                        lcSql = lcSql + StringTable.GetString(30847);
                        lcSql = lcSql + StringTable.GetString(31083) + lcAliasprefix + StringTable.GetString(31160);
                        lcSql = lcSql + StringTable.GetString(29796) + lcFlag + StringTable.GetString(24611);
                        lcSql = lcSql + StringTable.GetString(31340);
                        lcSql = lcSql + StringTable.GetString(31532) + lcAliasprefix + StringTable.GetString(31718);
                        lcSql = lcSql + StringTable.GetString(31727);
                        lcSql = lcSql + StringTable.GetString(31943) + lcFlag1 + StringTable.GetString(24611);
                        lcSql = lcSql + StringTable.GetString(28579) + lcFlag + StringTable.GetString(24611);
                        lcSql = lcSql + StringTable.GetString(28735) + lcFlag + StringTable.GetString(24611);
                        lcSql = lcSql + StringTable.GetString(28931) + lcFlag1 + StringTable.GetString(24611);
                        lcSql = lcSql + StringTable.GetString(32058);
                        lcSql = lcSql + StringTable.GetString(31943) + lcFlag1 + StringTable.GetString(24611);
                        lcSql = lcSql + StringTable.GetString(29237);
                        lcSql = lcSql + StringTable.GetString(31532) + lcAliasprefix + StringTable.GetString(31718);
                        lcSql = lcSql + StringTable.GetString(32206);
                        lcSql = lcSql + StringTable.GetString(29796) + lcFlag + StringTable.GetString(24611);
                        lcSql = lcSql + StringTable.GetString(32376);
                        lcSql = lcSql + StringTable.GetString(29431) + lcAliasprefix + StringTable.GetString(29577);
                        lcSql = lcSql + StringTable.GetString(32572);
                        lcSql = lcSql + StringTable.GetString(30415);
                        lcSql = lcSql + StringTable.GetString(30607) + lcAliasprefix + StringTable.GetString(32742);
                        lcSql = lcSql + StringTable.GetString(29796) + lcFlag + StringTable.GetString(24611);
                        lcSql = lcSql + StringTable.GetString(32874);
                        lcSql = lcSql + StringTable.GetString(31532) + lcAliasprefix + StringTable.GetString(33066);
                        lcSql = lcSql + StringTable.GetString(33077);
                        lcSql = lcSql + StringTable.GetString(29796) + lcFlag1 + StringTable.GetString(24611);
                        lcSql = lcSql + StringTable.GetString(31340);
                        lcSql = lcSql + StringTable.GetString(29431) + lcAliasprefix + StringTable.GetString(33251);
                        lcSql = lcSql + StringTable.GetString(33302);
                        lcSql = lcSql + StringTable.GetString(33518);
                        lcSql = lcSql + StringTable.GetString(33662);
                        // Filters start after the transaction-type text and join condition. The
                        // remaining order matches the angle-1 query, except that there is no range
                        // condition.
                        lcSql = lcSql + StringTable.GetString(33806) + transactiontype + lcJoincondition + lcExtracondition;
                        lcSql = lcSql + lcExchangecondition + lcBooktypecondition + lcSettlementcondition + lcInscondition2 + lcExtracondition1;
                        lcSql = lcSql + tcMainstring + tcSubstring + lcDatecondition + StringTable.GetString(522);
                        lcSql = lcSql + StringTable.GetString(34030);
                        lcSql = lcSql + StringTable.GetString(34192);
                        // The caller's having filter is placed after the grouping fragments and
                        // before the optional extra query. An empty tchavingfilter therefore adds
                        // nothing.
                        lcSql = lcSql + StringTable.GetString(34265) + tchavingfilter + lcExtrasql;
                        break;
                }

                // The adapter is stored on the shared loVelmera object and replaced before each
                // later query. Fill runs on the caller's already-open connection.
                loVelmera.moDataadapter = new OracleDataAdapter(lcSql, loVelmera.gcConn);
                loVelmera.moDataadapter.Fill(loData);


                /// 11_04_2011
                if (Math.Abs(tnAngleselection) == 32)
                {
                    // Angle 32 asks Closingmarketrate for the (true, 2) form of the rates. Success
                    // is judged only by gcErrormessage starting with "01", not by the returned
                    // table.
                    loMasterdata = loVelmera.Closingmarketrate(tnDatasessionid, true, 2); //03_12_2015
                    if (loVelmera.gcErrormessage.Substring(0, 2) != "01")
                    {
                        if (loVelmera.gcConn.State == ConnectionState.Open) loVelmera.gcConn.Close();
                        return (null);
                    }

                    // This four-column key must match the value order used by Rows.Find in the row
                    // loop: scripcode, column 21005, column 21030, then mtmflag.
                    loMasterdata.PrimaryKey = new DataColumn[] { loMasterdata.Columns["scripcode"], loMasterdata.Columns[StringTable.GetString(21005)], loMasterdata.Columns[StringTable.GetString(21030)], loMasterdata.Columns["mtmflag"] };
                }
                else
                {
                    // Other angles ask for the (false, 1) form, which is later looked up by
                    // scripcode alone.
                    loMasterdata = loVelmera.Closingmarketrate(tnDatasessionid, false, 1);//03_12_2015      
                    if (loVelmera.gcErrormessage.Substring(0, 2) != "01")
                    {
                        if (loVelmera.gcConn.State == ConnectionState.Open) loVelmera.gcConn.Close();
                        return (null);
                    }

                    // A single-column key (entry 34523) is set here; the loop's one-element Find
                    // passes the row's scripcode as its value.
                    loMasterdata.PrimaryKey = new DataColumn[] { loMasterdata.Columns[StringTable.GetString(34523)] };
                }



                DataTable loExnamedata = new DataTable();
                lcSql = string.Empty;
                // This control query is narrowed by firm number and financial year, both inserted
                // as text, and its result is passed to getdescription for every row that lacks a
                // name.
                lcSql = lcSql + StringTable.GetString(34544);
                lcSql = lcSql + StringTable.GetString(34659);
                lcSql = lcSql + StringTable.GetString(34799);
                lcSql = lcSql + StringTable.GetString(34918);
                lcSql = lcSql + StringTable.GetString(35037);
                lcSql = lcSql + StringTable.GetString(35191);
                lcSql = lcSql + StringTable.GetString(35290) + loVelmera.gcFirmnumber + StringTable.GetString(481);
                lcSql = lcSql + StringTable.GetString(35383) + loVelmera.gcFinancialyear + StringTable.GetString(481);
                lcSql = lcSql + StringTable.GetString(35468);
                lcSql = lcSql + StringTable.GetString(35509);
                lcSql = lcSql + StringTable.GetString(35528);


                loVelmera.moDataadapter = new OracleDataAdapter(lcSql, loVelmera.gcConn);
                int iAfrow = loVelmera.moDataadapter.Fill(loExnamedata);
                // An empty control result stops the report with a message and a closed connection,
                // even when every row already has a name.
                if (loExnamedata.Rows.Count == 0)
                {
                    loVelmera.gcErrormessage = "Exchange Code not found in the Control Table...Cannot Generate Report";
                    if (loVelmera.gcConn.State == ConnectionState.Open) loVelmera.gcConn.Close();
                    return (null);
                }

                DataTable loDescriptiondata = new DataTable();
                lcSql = string.Empty;
                // The description table is loaded once and keyed so that getdescription can look
                // up entries without querying again for each row.
                lcSql = lcSql + StringTable.GetString(35728);
                lcSql = lcSql + StringTable.GetString(35870);
                lcSql = lcSql + StringTable.GetString(35979);
                lcSql = lcSql + StringTable.GetString(36070);

                loVelmera.moDataadapter = new OracleDataAdapter(lcSql, loVelmera.gcConn);
                loVelmera.moDataadapter.Fill(loDescriptiondata);
                // If the description table is empty, the report stops too. The message text comes
                // from entry 36167.
                if (loDescriptiondata.Rows.Count == 0)
                {
                    loVelmera.gcErrormessage = StringTable.GetString(36167);
                    if (loVelmera.gcConn.State == ConnectionState.Open) loVelmera.gcConn.Close();
                    return (null);
                }

                // The primary key on entry 36309 lets the description table be searched by key.
                loDescriptiondata.PrimaryKey = new DataColumn[] { loDescriptiondata.Columns[StringTable.GetString(36309)] };

                ///___________________________________
                string lcroutsepages = null;
                DataRow loLinechecking = null;
                // Rows are visited by index from 0 to Count - 1, so an empty result skips the loop
                // and goes straight to sorting.
                int liCnt = 0;
                liCnt = 0;
                while (liCnt <= loData.Rows.Count - 1)
                {

                    // The name counts as missing when it trims to empty. ToString on DBNull yields
                    // an empty string, so null names are looked up too.
                    if (string.IsNullOrEmpty(loData.Rows[liCnt]["scripname"].ToString().Trim()))
                    {
                        lcroutsepages = loVelmera.getdescription(Convert.ToString(loData.Rows[liCnt]["scripcode"]), loExnamedata, loDescriptiondata);
                        // getdescription reports failure through gcErrormessage. A prefix other
                        // than "01" ends the report with null from inside the loop.
                        if (loVelmera.gcErrormessage.Substring(0, 2) != "01") return (null);
                        if (!string.IsNullOrEmpty(lcroutsepages))
                        {
                            loData.Rows[liCnt]["scripname"] = lcroutsepages;
                        }
                        else
                        {

                            // When no description is found, the column named by entry 36353 gets
                            // the scripcode wrapped between entries 36374 and 36377.
                            loData.Rows[liCnt][StringTable.GetString(36353)] = StringTable.GetString(36374) + loData.Rows[liCnt]["scripcode"] + StringTable.GetString(36377);
                        }
                    }


                    if (Math.Abs(tnAngleselection) == 32)
                    {
                        // For angle 32, a null expiry date is replaced by today's date (with no
                        // time part), so later steps never see DBNull in that column.
                        loData.Rows[liCnt]["expirydate"] = Convert.IsDBNull(loData.Rows[liCnt]["expirydate"]) ? DateTime.Today : loData.Rows[liCnt]["expirydate"];
                    }


                    //19_01_2015
                    if (Math.Abs(tnAngleselection) == 32)
                    {
                        // For angle 32, a zero in the column named by entry 21233 means the row's
                        // balances were not computed by the query. Both balances are then rebuilt
                        // here from trade minus actual.
                        if (Convert.ToDouble(loData.Rows[liCnt][StringTable.GetString(21233)]) == 0)
                        {
                            // Example: tradeqty 100 and actualqty 40 give balqty 60; gtradeqty
                            // 5000 and gactualqty 2000 give 3000 for the entry-21233 column.
                            loData.Rows[liCnt]["balqty"] = Convert.ToDouble(loData.Rows[liCnt]["tradeqty"]) - Convert.ToDouble(loData.Rows[liCnt]["actualqty"]);
                            loData.Rows[liCnt][StringTable.GetString(21233)] = Convert.ToDouble(loData.Rows[liCnt]["gtradeqty"]) - Convert.ToDouble(loData.Rows[liCnt]["gactualqty"]);
                        }
                    }


                    // Both quantities must be positive before dividing. Otherwise ginqty keeps its
                    // queried value and a zero tradeqty cannot cause a division by zero.
                    if (Convert.ToDouble(loData.Rows[liCnt]["gtradeqty"]) > 0)
                    {
                        if (Convert.ToDouble(loData.Rows[liCnt]["tradeqty"]) > 0)
                        {
                            // Example: gtradeqty 5000 over tradeqty 100 sets ginqty to 50.
                            loData.Rows[liCnt]["ginqty"] = Convert.ToDouble(loData.Rows[liCnt]["gtradeqty"]) / Convert.ToDouble(loData.Rows[liCnt]["tradeqty"]);
                        }
                    }

                    // The same guard applies to the actual side. For example, gactualqty 2000 over
                    // actualqty 40 sets ginactqty to 50.
                    if (Convert.ToDouble(loData.Rows[liCnt]["gactualqty"]) > 0)
                    {
                        if (Convert.ToDouble(loData.Rows[liCnt]["actualqty"]) > 0)
                        {
                            loData.Rows[liCnt]["ginactqty"] = Convert.ToDouble(loData.Rows[liCnt]["gactualqty"]) / Convert.ToDouble(loData.Rows[liCnt]["actualqty"]);
                        }
                    }

                    // settr is set only when balqty is non-zero, so a flat balance keeps its
                    // queried value. With the numbers above, 3000 over 60 gives 50.
                    if (Convert.ToDouble(loData.Rows[liCnt]["balqty"]) != 0)
                    {
                        loData.Rows[liCnt]["settr"] = Convert.ToDouble(loData.Rows[liCnt][StringTable.GetString(21233)]) / Convert.ToDouble(loData.Rows[liCnt]["balqty"]);
                    }

                    // lnIsfuture supplies the fourth key value (the mtmflag position): 1 when
                    // column 21005 is non-zero, otherwise 0. It must line up with the key set on
                    // loMasterdata.
                    int lnIsfuture = 0;                    //19_01_2015
                    if (Math.Abs(tnAngleselection) == 32)
                    {
                        if (Convert.ToDouble(loData.Rows[liCnt][StringTable.GetString(21005)]) != 0) lnIsfuture = 1;
                        else lnIsfuture = 0;
                        // Find returns null when no rate row matches, and that case falls back to
                        // the row's own ratios below. For other angles, the single-value Find on
                        // scripcode is used instead.
                        loLinechecking = loMasterdata.Rows.Find(new object[] { loData.Rows[liCnt]["scripcode"], loData.Rows[liCnt][StringTable.GetString(21005)], loData.Rows[liCnt][StringTable.GetString(21030)], lnIsfuture });
                    }
                    else
                        loLinechecking = loMasterdata.Rows.Find(new object[] { loData.Rows[liCnt]["scripcode"] });


                    // Closing rate, and everything derived from it below, is recalculated only
                    // when the entry-21311 column is zero. Rows whose query already produced that
                    // value keep their queried closingrate.
                    if (Convert.ToDouble(loData.Rows[liCnt][StringTable.GetString(21311)]) == 0)
                    {
                        // A matching master row supplies the closing rate from its entry-21267
                        // column.
                        if (loLinechecking != null)
                        {
                            loData.Rows[liCnt]["closingrate"] = loLinechecking[StringTable.GetString(21267)];
                        }
                        else
                        {

                            // Without a master match, a short balance (negative balqty) prefers
                            // ginqty and falls back to ginactqty when ginqty is zero.
                            if (Convert.ToDouble(loData.Rows[liCnt]["balqty"]) < 0)
                            {
                                loData.Rows[liCnt]["closingrate"] = Convert.ToDouble(loData.Rows[liCnt]["ginqty"]) != 0 ? loData.Rows[liCnt]["ginqty"] : loData.Rows[liCnt]["ginactqty"];
                            }
                            else
                            {

                                // A zero or long balance prefers ginactqty and falls back to
                                // ginqty. For example, ginactqty 50 with ginqty 48 gives
                                // closingrate 50.
                                loData.Rows[liCnt]["closingrate"] = Convert.ToDouble(loData.Rows[liCnt]["ginactqty"]) != 0 ? loData.Rows[liCnt]["ginactqty"] : loData.Rows[liCnt]["ginqty"];

                            }
                        }

                    }



                    // Market amount is computed only for a positive closing rate; a zero or
                    // negative rate leaves the queried marketamount in place.
                    if (Convert.ToDouble(loData.Rows[liCnt]["closingrate"]) > 0)
                    {
                        // Example: closingrate 55 times balqty 60 gives marketamount 3300; a
                        // negative balqty gives a negative amount.
                        loData.Rows[liCnt]["marketamount"] = Convert.ToDouble(loData.Rows[liCnt]["closingrate"]) * Convert.ToDouble(loData.Rows[liCnt]["balqty"]);
                    }

                    //19_01_2015

                    if ((Math.Abs(tnAngleselection) != 11) || (Math.Abs(tnAngleselection) == 11 && (Convert.ToDouble(loData.Rows[liCnt][StringTable.GetString(21005)]) == 0)))
                    {
                        // This path runs for every angle except 11, and for angle 11 only when
                        // column 21005 is zero. A non-zero balance gives marketamount minus the
                        // entry-21233 column: 3300 minus 3000 is 300. A zero balance gives that
                        // column negated, for example -3000.
                        if (Convert.ToDouble(loData.Rows[liCnt]["balqty"]) < 0)
                        {
                            loData.Rows[liCnt][StringTable.GetString(21311)] = Convert.ToDouble(loData.Rows[liCnt]["marketamount"]) - Convert.ToDouble(loData.Rows[liCnt][StringTable.GetString(21233)]);
                        }
                        else
                            if (Convert.ToDouble(loData.Rows[liCnt]["balqty"]) > 0)
                            loData.Rows[liCnt][StringTable.GetString(21311)] = Convert.ToDouble(loData.Rows[liCnt]["marketamount"]) - Convert.ToDouble(loData.Rows[liCnt][StringTable.GetString(21233)]);
                        else
                            loData.Rows[liCnt][StringTable.GetString(21311)] = Convert.ToDouble(loData.Rows[liCnt][StringTable.GetString(21233)]) * -1;
                    }
                    else
                    {
                        // Angle 11 rows with a non-zero entry-21005 column are settled by side and
                        // by how closingrate compares with column 21005. The side texts "BUY" and
                        // "SELL" must match exactly; any other text leaves the entry-21311 column
                        // unchanged.
                        if ((Convert.ToDouble(loData.Rows[liCnt]["balqty"]) < 0))
                        {
                            if (loData.Rows[liCnt][StringTable.GetString(21030)].ToString() == "BUY")
                            {
                                if (Convert.ToDouble(loData.Rows[liCnt]["closingrate"]) > Convert.ToDouble(loData.Rows[liCnt][StringTable.GetString(21005)]))
                                {
                                    // Short BUY above the column-21005 level: the result is the
                                    // negation of balqty times column 21005, plus the entry-21233
                                    // column, minus marketamount.
                                    loData.Rows[liCnt][StringTable.GetString(21311)] = ((Convert.ToDouble(loData.Rows[liCnt]["balqty"]) * Convert.ToDouble(loData.Rows[liCnt][StringTable.GetString(21005)]) + Convert.ToDouble(loData.Rows[liCnt][StringTable.GetString(21233)]) - Convert.ToDouble(loData.Rows[liCnt]["marketamount"])) * -1);
                                }
                                else
                                {
                                    // When the condition above fails, the result falls back to the
                                    // entry-21233 column negated, the same value used for a flat
                                    // balance.
                                    loData.Rows[liCnt][StringTable.GetString(21311)] = (Convert.ToDouble(loData.Rows[liCnt][StringTable.GetString(21233)]) * -1);
                                }
                            }
                            else if (loData.Rows[liCnt][StringTable.GetString(21030)].ToString() == "SELL")
                            {
                                // SELL mirrors the BUY test: the special formula applies only when
                                // closingrate is below column 21005.
                                if (Convert.ToDouble(loData.Rows[liCnt]["closingrate"]) < Convert.ToDouble(loData.Rows[liCnt][StringTable.GetString(21005)]))
                                {
                                    // Here the product of the columns named by entries 36403 and
                                    // 36418, minus the entry-21233 column, is taken from
                                    // marketamount, and the difference is negated.
                                    loData.Rows[liCnt][StringTable.GetString(21311)] = ((Convert.ToDouble(loData.Rows[liCnt]["marketamount"]) - (Convert.ToDouble(loData.Rows[liCnt][StringTable.GetString(36403)]) * Convert.ToDouble(loData.Rows[liCnt][StringTable.GetString(36418)]) - Convert.ToDouble(loData.Rows[liCnt][StringTable.GetString(21233)]))) * -1);
                                }
                                else
                                {
                                    loData.Rows[liCnt][StringTable.GetString(21311)] = (Convert.ToDouble(loData.Rows[liCnt][StringTable.GetString(21233)]) * -1);
                                }
                            }

                        }
                        else if (Convert.ToDouble(loData.Rows[liCnt]["balqty"]) > 0)
                        {
                            // Long positions repeat the BUY/SELL split with the same rate
                            // comparisons, but with formulas built on balqty times the entry-36418
                            // column.
                            if (loData.Rows[liCnt][StringTable.GetString(21030)].ToString() == "BUY")
                            {
                                if (Convert.ToDouble(loData.Rows[liCnt]["closingrate"]) > Convert.ToDouble(loData.Rows[liCnt][StringTable.GetString(21005)]))
                                {
                                    // Long BUY above the level: marketamount minus the sum of
                                    // balqty times the entry-36418 column and the entry-21233
                                    // column.
                                    loData.Rows[liCnt][StringTable.GetString(21311)] = Convert.ToDouble(loData.Rows[liCnt]["marketamount"]) - (Convert.ToDouble(loData.Rows[liCnt]["balqty"]) * Convert.ToDouble(loData.Rows[liCnt][StringTable.GetString(36418)]) + Convert.ToDouble(loData.Rows[liCnt][StringTable.GetString(21233)]));
                                }
                                else
                                {
                                    loData.Rows[liCnt][StringTable.GetString(21311)] = (Convert.ToDouble(loData.Rows[liCnt][StringTable.GetString(21233)]) * -1);
                                }
                            }
                            else if (loData.Rows[liCnt][StringTable.GetString(21030)].ToString() == "SELL")
                            {
                                if (Convert.ToDouble(loData.Rows[liCnt]["closingrate"]) < Convert.ToDouble(loData.Rows[liCnt][StringTable.GetString(21005)]))
                                {
                                    // Long SELL below the level: balqty times the entry-36418
                                    // column, minus the entry-21233 column, minus marketamount.
                                    loData.Rows[liCnt][StringTable.GetString(21311)] = Convert.ToDouble(loData.Rows[liCnt]["balqty"]) * Convert.ToDouble(loData.Rows[liCnt][StringTable.GetString(36418)]) - Convert.ToDouble(loData.Rows[liCnt][StringTable.GetString(21233)]) - Convert.ToDouble(loData.Rows[liCnt]["marketamount"]);
                                }
                                else
                                {
                                    loData.Rows[liCnt][StringTable.GetString(21311)] = (Convert.ToDouble(loData.Rows[liCnt][StringTable.GetString(21233)]) * -1);
                                }
                            }

                        }
                        else
                        {
                            // A flat balance under angle 11 also gives the entry-21233 column
                            // negated.
                            loData.Rows[liCnt][StringTable.GetString(21311)] = (Convert.ToDouble(loData.Rows[liCnt][StringTable.GetString(21233)]) * -1);
                        }
                    }
                    liCnt++;
                }
                // Angle 1 sorts by the expression in entry 36443, and every other angle by entry
                // 36496.
                if (Math.Abs(tnAngleselection) == 1)
                {
                    loData.DefaultView.Sort = StringTable.GetString(36443);
                }
                else
                {
                    loData.DefaultView.Sort = StringTable.GetString(36496);
                }
                // ToTable copies the rows in view order into a new table, which replaces loData so
                // the caller receives sorted rows rather than just a sorted view.
                loData = loData.DefaultView.ToTable();
                // The success message is "01-Ok" followed directly by the row count, so 12 rows
                // give "01-Ok12". Callers can test the first two characters as this method does
                // with its own helpers.
                loVelmera.gcErrormessage = "01-Ok" + loData.Rows.Count;
                // The connection opened by the caller is closed before returning, so a later call
                // needs it reopened.
                if (loVelmera.gcConn.State == ConnectionState.Open) loVelmera.gcConn.Close();
                return (loData);
            }
            catch (Exception loe)
            {
                int lnLineno;
                lnLineno = 0;
                // The line number is taken from the first "line N" match in the stack trace and is
                // left at 0 when there is no match or the match begins at position 0.
                if (Regex.IsMatch(loe.StackTrace, "line [0-9]*"))
                {
                    if (Regex.Match(loe.StackTrace, "line [0-9]*").Index > 0)
                    {
                        int.TryParse(Regex.Match(loe.StackTrace, "line [0-9]*").Value.Substring(5), out lnLineno);
                    }
                }
                // Exceptions are reported with the "39-" prefix, the exception message, the method
                // name and the parsed line, so any "01" check by a caller fails.
                loVelmera.gcErrormessage = "39-" + loe.Message + System.Environment.NewLine + "Exception in " + System.Reflection.MethodBase.GetCurrentMethod().Name + " at line " + lnLineno;

                // The error log gets code "39", the full stack trace and the composed message,
                // along with the firm number and entry 522.
                loVelmera.WriteToErrorLog("39", loe.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, StringTable.GetString(522), "");

                // The connection is closed here too, and null is returned so the caller reads the
                // cause from gcErrormessage.
                if (loVelmera.gcConn.State == ConnectionState.Open) loVelmera.gcConn.Close();
                return (null);
            }
        }
    }
}

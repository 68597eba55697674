/*
 * Builds one Oracle SELECT for each export report in a StringBuilder, runs it through the
 * inherited ExecuteDataTable and returns the resulting DataTable. The public methods share no
 * state; each keeps its own builder. Each one appends the column list with quoted aliases, then
 * the joins in Oracle's (+) outer-join syntax, then an optional firm filter where it takes a firm
 * number. The transaction entry reports also add a branch subquery keyed on the operator and
 * financial year, and every query ends with its ORDER BY. Numbers go straight into the SQL text,
 * while string arguments placed in the SQL pass through SqlText before being quoted. Status comes
 * back through the ref lcErrorMessage, which is set to "OK" before the query runs and replaced in
 * the catch if building or running throws.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.IO;
using Oracle.ManagedDataAccess.Client;
using System.Linq.Expressions;
using TelraVio;

namespace TelraVio.Excel
{
    /// <summary>
    /// Builds the SQL for each spreadsheet export and runs it. Every method has the same contract:
    /// lcErrorMessage is "OK" on success, and on failure it holds the stack trace followed by the
    /// SQL text while the method returns null. A vFirmNumber of zero or less adds no firm filter,
    /// so every firm's rows come back.
    /// </summary>
    public class MastersExcel : ValidateConnection
    {

        #region  1 - Mast Menu

        //Excel 1.MASTER-->BRANCH MASTER 
        public DataTable BranchMst(long vFirmNumber,
                                   ref string lcErrorMessage,
                                    bool lbReturnError = false)
        {

            // Each branch row is paired with the tblcompany rows that carry the same firm number,
            // and that is where the DP ID column comes from. The join has no (+), so a branch
            // whose firm number has no company row is left out. The builder is declared outside
            // the try so the catch can still read whatever SQL had been appended when the failure
            // happened.
            StringBuilder sb = new StringBuilder();

            // The try covers both building the text and the ExecuteDataTable call. An error raised
            // while the query runs is therefore handled exactly like one raised while it is built,
            // and in that case the message carries the complete SQL.
            try
            {
                // Oracle keeps the exact case and spaces of double-quoted aliases, so the result
                // columns are named "DP ID", "Branch Code" and so on, not upper-cased column
                // names. Renaming an alias changes the name any reader of the table must use. The
                // padding spaces after each comma sit outside the quotes and never become part of
                // a name.
                sb.AppendLine("select tblcompany.ndpid as \"DP ID\",tblbrmast.cbranchcode as \"Branch Code\",tblbrmast.cbranchname as \"Branch Name\", ");
                sb.AppendLine("tblbrmast.cbranchaddress1 as \"Address 1\",    ");
                sb.AppendLine("tblbrmast.cbranchaddress2 as \"Address 2\",    ");
                sb.AppendLine("tblbrmast.cbranchaddress3 as \"Address 3\",    ");
                sb.AppendLine("tblbrmast.cbranchcity as \"City\",             ");
                sb.AppendLine("tblbrmast.cbranchstate as \"State\",           ");
                sb.AppendLine("tblbrmast.cbranchcountry as \"Country\",       ");
                sb.AppendLine("tblbrmast.cbranchzip as \"Zip Code\",          ");
                sb.AppendLine("tblbrmast.cbranchphone1 as \"Phone1\",         ");
                sb.AppendLine("tblbrmast.cbranchfax as \"Fax\",               ");
                sb.AppendLine("tblbrmast.cbranchemail as \"E Mail\",          ");
                sb.AppendLine("tblbrmast.crocode as \"RO Code\"               ");
                // AppendFormat adds no newline here, so the optional firm filter continues the
                // same line. The leading spaces keep the SQL tokens apart.
                sb.AppendFormat("from tblbrmast,tblcompany where tblbrmast.nfirmnumber = tblcompany.nfirmnumber ");
                // vFirmNumber is a long, so {0} is written as plain digits with no quotes. For
                // example, firm 7 adds " and  tblbrmast.nfirmnumber = 7 ". Zero and negative
                // values skip the block and leave only the join condition.
                if (vFirmNumber > 0)
                {
                    sb.AppendFormat(" and  tblbrmast.nfirmnumber = {0} ", vFirmNumber);
                }
                // The column is unqualified, which works only while no other table in the FROM
                // list has a column of that name. With no firm filter the sort is by branch name
                // alone, so branches of different firms are interleaved rather than grouped.
                sb.AppendLine("order by cbranchname        ");

                // "OK" tells the caller the query was built. The rows themselves come from the
                // return value.
                lcErrorMessage = "OK";

                // When lbReturnError is set, the generated SQL is added after "OK" so callers can
                // log or show it. The message still starts with "OK".
                if (lbReturnError)
                {
                    // The builder is turned into a string here and again for the call below.
                    // Nothing is appended in between, so both strings are identical and the logged
                    // SQL is exactly the SQL that runs.
                    lcErrorMessage = "OK" + sb.ToString();
                }

                // "OK" is already set when this call starts. If the call throws, the catch
                // overwrites the message; if it returns normally, "OK" stays. A null result paired
                // with "OK" can therefore only come from ExecuteDataTable itself returning null,
                // so callers should test the table as well as the message.
                return ExecuteDataTable(sb.ToString());

            }
            catch (Exception ex)
            {
                // The stack trace is followed by the SQL text built up to the point of failure,
                // and null is returned in place of a table.
                lcErrorMessage = ex.StackTrace.ToString() + " " + sb.ToString();
                // Returning null rather than an empty table lets a caller tell a failed query
                // apart from one that matched no rows.
                return null;
            }
        }


        //Excel 2.MASTER--> 	FAMILY MASTER
        public DataTable FamilyMst(long vFirmNumber, ref string lcErrorMessage, bool lbReturnError = false)
        {
            // Follows the branch export's pattern: family rows are joined to tblcompany on firm
            // number with a plain join, so families whose firm has no company row do not appear.
            // The sort puts DP ID first, so with no firm filter each DP's families stay together.
            StringBuilder sb = new StringBuilder();

            try
            {
                // The order of this select list is the column order of the result. Aliases are
                // case- and space-sensitive, so "Pin Code" and "Pin code" would be two different
                // column names.
                sb.AppendLine("select tblcompany.ndpid as \"DP ID\",    ");
                sb.AppendLine("tblfamily.cfamilycode as \"Family Code\",   ");
                sb.AppendLine("tblfamily.cfamilyname as \"Family Name\",   ");
                sb.AppendLine("tblfamily.cbranchcode as \"Branch Code\",   ");
                sb.AppendLine("tblfamily.caddress1 as \"Address 1\",       ");
                sb.AppendLine("tblfamily.caddress2 as \"Address 2\",       ");
                sb.AppendLine("tblfamily.caddress3 as \"Address 3\",       ");
                sb.AppendLine("tblfamily.ccountry as \"Country\",          ");
                sb.AppendLine("tblfamily.cstate as \"State\",              ");
                sb.AppendLine("tblfamily.ccity as \"City\",                ");
                sb.AppendLine("tblfamily.cpin as \"Pin Code\"              ");
                // Here the FROM clause is added with AppendLine, so the optional firm filter
                // starts on a new line; in the branch export it stayed on the same line. Oracle
                // reads both layouts the same way because a line break is only whitespace to it.
                sb.AppendLine("from tblfamily,tblcompany  where tblfamily.nfirmnumber = tblcompany.nfirmnumber ");
                if (vFirmNumber > 0)
                {
                    // For firm 12 this adds " and  tblfamily.nfirmnumber = 12 " after the join
                    // condition, still inside the same WHERE clause, before ORDER BY.
                    sb.AppendFormat(" and  tblfamily.nfirmnumber = {0} ", vFirmNumber);
                }
                // ndpid and cfamilyname are unqualified and each resolves only while a single
                // table in the FROM list has that name. Families with the same name under one DP
                // come back in no fixed order among themselves.
                sb.AppendLine("order by ndpid,cfamilyname        ");

                lcErrorMessage = "OK";

                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + sb.ToString();
                }

                return ExecuteDataTable(sb.ToString());

            }
            catch (Exception ex)
            {
                // The stack trace comes first and the SQL follows after one space, so the failing
                // statement sits at the end of the message.
                lcErrorMessage = ex.StackTrace.ToString() + " " + sb.ToString();
                return null;
            }
        }



        //Excel 3.MASTERS--> BSDA CHARGES
        public DataTable MastersBSDACHG(long vFirmNumber, ref string lcErrorMessage, bool lbReturnError = false)
        {

            // Lists the charge bands of each fee main code: a holding-value range, an AMC charge
            // and the dates each band applies between. The values are returned as stored; nothing
            // here checks whether ranges or date periods overlap or leave gaps.
            StringBuilder sb = new StringBuilder();

            try
            {
                // The leading space before select is only whitespace and does not change the
                // statement Oracle receives.
                sb.AppendLine(" select tblcompany.ndpid as \"DP ID\",tblbsdacharges.cfeesmaincode as \"Fees Main Code\", tblbsdacharges.nfromholdingvalue as \"From Holding Value\", ");
                sb.AppendLine(" tblbsdacharges.ntoholdingvalue as \"To Holding Value\" , tblbsdacharges.namccharge  as \"AMC CHG\", ");
                sb.AppendLine(" tblbsdacharges.dfromdate  as \"From Date\", tblbsdacharges.dtodate  as \"To Date\" ");
                // The charge table is joined to tblcompany without (+), so a charge row is
                // returned only when its firm number exists there.
                sb.AppendLine("   from tblbsdacharges,tblcompany  where tblbsdacharges.nfirmnumber = tblcompany.nfirmnumber ");
                if (vFirmNumber > 0)
                {
                    // The join makes the charge firm number equal to the company firm number, so
                    // filtering either table gives the same rows; the charge table is used here.
                    sb.AppendFormat(" and  tblbsdacharges.nfirmnumber = {0} ", vFirmNumber);
                }
                // Sorting by DP, fee main code and from date lists each code's periods oldest
                // first. Bands of one code that share a from date have no holding-value key in the
                // sort, so their order among themselves is not fixed.
                sb.AppendLine("order by ndpid,tblbsdacharges.cfeesmaincode,tblbsdacharges.dfromdate        ");


                lcErrorMessage = "OK";

                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + sb.ToString();
                }

                return ExecuteDataTable(sb.ToString());

            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString() + " " + sb.ToString();
                return null;
            }
        }


        //Excel 4.MASTERS-->REMISSIER CHARGES
        public DataTable MastersRemissierChg(long vFirmNumber, ref string lcErrorMessage, bool lbReturnError = false)
        {

            // Produces one row per scheme detail line, not one per scheme. A scheme with three
            // detail rows appears three times with its header columns repeated, and a scheme with
            // no details appears once with empty detail and fee columns.
            StringBuilder sb = new StringBuilder();

            try
            {
                // The scheme code, description and sharing values come from the header table and
                // repeat unchanged on every detail row of that scheme.
                sb.AppendLine(" select tblcompany.ndpid as \"DP ID\", tblremissierscheme.cremifeescode as \"Remissier Fees Code\",  ");
                sb.AppendLine(" tblremissierscheme.cremifeesdescription as \"Remissier Fees Desc\",  ");
                // Maps R to Rupees, P to Percent, and a single space to blanks. Any other value,
                // including null, becomes null.
                sb.AppendLine(" decode(tblremissierscheme.crupeespercent, 'R', 'Rupees', 'P', 'Percent', ' ', ");
                // The alias "Remissier Sharing percentage " ends with a space inside the quotes,
                // so that column's name carries the trailing space and must be matched with it.
                sb.AppendLine(" '  ') as \"Remissier Percentage Base\", tblremissierscheme.nsharingpercent as \"Remissier Sharing percentage \", ");
                sb.AppendLine(" tblremissierscheme.nsharingonnet as \"Remissier Sharing on Net\", tblremissierscheme.cindividualbreakup as \"Remissier Ind. Breakup\", ");
                sb.AppendLine(" tbldpclfees.cfeesdescription as \"Fees Desc\",  ");
                sb.AppendLine(" tblremissierschemedet.nsharingpercent as \"Remissier Ind Share percentage\" ");
                // tblcompany is the only table joined to the scheme by plain conditions; every
                // condition that touches the detail or fee table carries (+).
                sb.AppendLine("  from tblremissierscheme, tblremissierschemedet, tbldpclfees, tblcompany ");
                sb.AppendLine(" where tblremissierscheme.nfirmnumber = tblcompany.nfirmnumber ");
                // These (+) joins keep schemes that have no detail rows; the detail and fee
                // columns come back empty for them.
                sb.AppendLine("   and tblremissierscheme.nfirmnumber = tblremissierschemedet.nfirmnumber(+) ");
                // In Oracle's (+) syntax every condition on the optional table needs the marker.
                // Leaving it off either the firm or the fee-code condition would turn the detail
                // join into an inner join and drop schemes that have no detail rows.
                sb.AppendLine("   and tblremissierscheme.cremifeescode = tblremissierschemedet.cremifeescode(+) ");
                // The fee description is outer joined as well, so a detail row whose fee code is
                // missing from tbldpclfees still appears.
                sb.AppendLine("   and tblremissierschemedet.nfeescode = tbldpclfees.nfeescode(+) ");

                // The filter names the scheme table, which is on the kept side of the outer joins,
                // so it narrows the firms without removing schemes that lack details. A plain
                // condition on a detail column at this point would drop those schemes.
                if (vFirmNumber > 0)
                {
                    sb.AppendFormat(" and  tblremissierscheme.nfirmnumber = {0} ", vFirmNumber);
                }

                // Only the fee code is sorted. The detail lines of one scheme have no fixed order,
                // and with all firms selected, schemes of different firms that share a code are
                // mixed together.
                sb.AppendLine(" order by tblremissierscheme.cremifeescode ");

                lcErrorMessage = "OK";

                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + sb.ToString();
                }

                return ExecuteDataTable(sb.ToString());

            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString() + " " + sb.ToString();
                return null;
            }
        }



        //Excel  5.MASTERS-->FEE CHARGES
        public DataTable MastersFeeCharges(long vFirmNumber, ref string lcErrorMessage, bool lbReturnError = false)
        {

            // Returns each client fee row with a second description read from tbldpclfees through
            // the fee code. That join has no (+), so a fee whose nfeescode has no tbldpclfees row
            // is left out of the export.
            StringBuilder sb = new StringBuilder();

            try
            {
                // Two description columns come back: "Feesdescription" from tblclfees and "Fees
                // description" from tbldpclfees. Their names differ only by a space, so code that
                // reads them by name has to keep the two apart.
                sb.AppendLine(" select tblcompany.ndpid as \"DP ID\",tblclfees.cfeesmaincode as \"Fees Main Code\",tblclfees.cfeesdescription as \"Feesdescription\", ");
                sb.AppendLine(" tblclfees.nfeescode as \"Fees code\",tbldpclfees.cfeesdescription as \"Fees description\",tblclfees.nfixedamount as \"Fixed amount\", ");
                sb.AppendLine(" tblclfees.nminimum as \"Minimum\",tblclfees.nmaximum as \"Maximum\",tblclfees.npercentage as \"Percentage\", ");
                sb.AppendLine(" tblclfees.npercertificate as \"Percertificate\",tblclfees.dlastmodifieddate as \"Lastmodifieddate\",tblclfees.dfromdate as \"From date\", ");
                sb.AppendLine(" tblclfees.dtodate as \"To date\",tblclfees.csetasdefault as \"Set as default\",tblclfees.namccode as \"AMC Code\", ");
                // The holding check and CDSL charge flags are returned as their stored codes; this
                // SQL attaches no labels to them.
                sb.AppendLine(" tblclfees.nfreeinstructions as \"Free instructions\",tblclfees.choldingcheck as \"Holding check\",tblclfees.cincludecdslchgsinrate as \"Include cdsl chgs in rate\"  ");
                // The two parts are joined with + into a single AppendLine, so the join condition
                // stays in the WHERE clause before the optional firm filter.
                sb.AppendLine(" from tblclfees,tbldpclfees, tblcompany where tblclfees.nfirmnumber = tblcompany.nfirmnumber " +
                           "   and tblclfees.nfeescode = tbldpclfees.nfeescode  ");

                if (vFirmNumber > 0)
                {
                    // As elsewhere, the firm is written as a bare number; with zero, fee rows of
                    // every firm come back, grouped by firm through the sort below.
                    sb.AppendFormat(" and  tblclfees.nfirmnumber = {0} ", vFirmNumber);
                }


                // The sort starts with the firm number rather than the DP ID, then fee main code,
                // fee code and from date. A fee code with two date periods therefore lists the
                // earlier period first.
                sb.AppendLine("  order by tblclfees.nfirmnumber, tblclfees.cfeesmaincode, tblclfees.nfeescode,tblclfees.dfromdate  ");

                lcErrorMessage = "OK";

                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + sb.ToString();
                }

                return ExecuteDataTable(sb.ToString());

            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString() + " " + sb.ToString();
                return null;
            }
        }




        //Excel  6.MASTERS-->VOUCHER SERIES
        public DataTable MastersVoucherSeries(long vFirmNumber, ref string lcErrorMessage, bool lbReturnError = false)
        {

            // Lists the voucher series of the selected firm or firms, each with its DP ID. The
            // financial year is returned as a column but not filtered on, so series of every year
            // come back together.
            StringBuilder sb = new StringBuilder();

            try
            {
                sb.AppendLine(" select tblcompany.ndpid as \"DP ID\", tblseries.cseriescode as \"Series Code\", ");
                sb.AppendLine(" tblseries.cseriesdescription as \"Series Description\",  ");
                sb.AppendLine(" tblseries.cseriestag as \"Series Tag\", ");
                sb.AppendLine(" tblseries.cseriesmonth as \"Series Month\", ");
                sb.AppendLine(" tblseries.cseriestype as \"Series Type\", ");
                sb.AppendLine(" tblseries.dseriesdate as \"Series Date\", ");
                sb.AppendLine(" tblseries.nlastseriesno as \"Last Seriesno\", ");
                sb.AppendLine(" tblseries.cbranchcode as \"Branch Code\", ");
                sb.AppendLine(" tblseries.ncorrelate as \"Correlate\", ");
                sb.AppendLine(" tblseries.cbankcode as \"Bankcode\", ");
                sb.AppendLine(" tblseries.cfinancialyear as \"Financialyear\"  ");
                sb.AppendLine(" from tblseries,tblcompany ");
                // This WHERE line ends with a line break, so the optional firm filter begins a new
                // line and the ORDER BY continues on that same line after it.
                sb.AppendLine(" where tblseries.nfirmnumber=tblcompany.nfirmnumber ");
                if (vFirmNumber > 0)
                {
                    // The filter is on tblseries; through the join it equals the company firm
                    // number, so the result is the same either way.
                    sb.AppendFormat(" and  tblseries.nfirmnumber = {0} ", vFirmNumber);
                }
                // Sorted by firm, then series code. Rows that share a series code within one firm
                // have no fixed order among themselves.
                sb.AppendLine(" order by tblseries.nfirmnumber, tblseries.cseriescode ");

                lcErrorMessage = "OK";

                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + sb.ToString();
                }

                return ExecuteDataTable(sb.ToString());

            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString() + " " + sb.ToString();
                return null;
            }
        }

        //Excel  7.MASTERS-->STOP BO
        public DataTable MastersStopBO(long vFirmNumber, ref string lcErrorMessage, bool lbReturnError = false)
        {

            // Lists each stop record with its client BO id, cheque numbers and stopped date. Start
            // and end cheque numbers are shown as stored; unlike the instruction issue exports, no
            // range is derived here.
            StringBuilder sb = new StringBuilder();

            try
            {
                sb.AppendLine(" select ");
                sb.AppendLine(" tblcompany.ndpid as \"DP ID\", ");
                sb.AppendLine(" tblclientchqstop.cclientboid as \"BO ID\", ");
                sb.AppendLine(" tblclientchqstop.nendchequeno as \"End Chequeno\", ");
                sb.AppendLine(" tblclientchqstop.cremarks as \"Remarks\", ");
                sb.AppendLine(" tblclientchqstop.nchequeno as \"Chequeno\", ");
                sb.AppendLine(" tblclientchqstop.cslipdestruction as \"Slip Destruction\", ");
                // The stopped date is a stored value and is used again in the sort below, so it
                // decides the order of one client's stops.
                sb.AppendLine(" tblclientchqstop.dstoppeddate as \"Stopped Date\", ");
                // Shows -1 as an empty cell; every other file type is shown as stored.
                sb.AppendLine(" decode(tblclientchqstop.nfiletype,-1,null,tblclientchqstop.nfiletype) as \"File Type\", ");
                sb.AppendLine(" tblclientchqstop.coperator as \"Operator\"  ");
                // Plain join to tblcompany: stop records whose firm has no company row are not
                // returned.
                sb.AppendLine(" from tblclientchqstop,tblcompany where tblclientchqstop.nfirmnumber=tblcompany.nfirmnumber ");
                if (vFirmNumber > 0)
                {
                    sb.AppendFormat(" and  tblclientchqstop.nfirmnumber = {0} ", vFirmNumber);
                }
                // Sorted by firm, BO id and stopped date, so a client's stops appear oldest first;
                // two stops on the same date have no fixed order.
                sb.AppendLine(" order by  tblclientchqstop.nfirmnumber,tblclientchqstop.cclientboid,tblclientchqstop.dstoppeddate ");

                lcErrorMessage = "OK";

                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + sb.ToString();
                }

                return ExecuteDataTable(sb.ToString());

            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString() + " " + sb.ToString();
                return null;
            }
        }

        //Excel  8.MASTERS-->EXCLUDE ISIN FOR BILL
        public DataTable MastersExcludeIsinForBill(long vFirmNumber, ref string lcErrorMessage, bool lbReturnError = false)
        {

            // Lists ISINs excluded from billing with their start and end dates and short names,
            // using a plain three-table join.
            StringBuilder sb = new StringBuilder();

            try
            {
                sb.AppendLine(" select  tblcompany.ndpid as \"DP ID\",tblisinexclude.ntranno as \"Tran No\",tblisinexclude.cisincode as \"ISIN Code\", tblisin.cisinshortname as \"ISIN Short Name\", ");
                sb.AppendLine(" tblisinexclude.dstartdate as \"Start Date\",tblisinexclude.denddate  as \"End Date\"    ");
                // tblisin is matched on ISIN code alone, with no firm condition and no (+). An
                // exclusion whose ISIN is missing from tblisin is not returned, and if tblisin
                // held two rows for one code, that exclusion would appear twice.
                sb.AppendLine(" from tblisinexclude, tblisin ,tblcompany ");
                sb.AppendLine(" where tblisinexclude.cisincode = tblisin.cisincode and tblisinexclude.nfirmnumber = tblcompany.nfirmnumber ");
                if (vFirmNumber > 0)
                {
                    // The filter is on the exclusion table, whose firm equals the company firm
                    // through the join.
                    sb.AppendFormat(" and  tblisinexclude.nfirmnumber = {0} ", vFirmNumber);
                }
                // Sorted by DP ID, then transaction number; the start and end dates play no part
                // in the order.
                sb.AppendLine(" order by  tblcompany.ndpid,tblisinexclude.ntranno ");

                lcErrorMessage = "OK";

                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + sb.ToString();
                }

                return ExecuteDataTable(sb.ToString());

            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString() + " " + sb.ToString();
                return null;
            }
        }

        //Excel  9.MASTERS-->HOLIDAYS
        public DataTable MastersHoliday(long vFirmNumber, string vFinancialyear, ref string lcErrorMessage, bool lbReturnError = false)
        {

            // Lists only holidays that lie within one financial year, whose start and end dates
            // come from tblsetup, rather than every stored holiday. The year is the only string
            // placed in this SQL, and it passes through SqlText before being quoted.
            StringBuilder sb = new StringBuilder();

            try
            {
                // Builds a setup view that gives the start and end dates of the chosen financial
                // year. Only holidays that fall inside that range are listed.
                sb.AppendFormat(" with setup as (select tblsetup.nfirmnumber,tblsetup.dstartdate,tblsetup.denddate from tblsetup ");
                // "where" is written unconditionally because the year condition always follows it,
                // so the clause is never left empty whether or not a firm is given.
                sb.AppendFormat(" where ");
                // The firm condition ends in "and", so it has to come before the financial-year
                // condition. Moving it after would leave a stray "and" before the closing bracket.
                if (vFirmNumber > 0)
                {
                    // For firm 4 the setup clause reads " where  tblsetup.nfirmnumber=4 and
                    // tblsetup.cfinancialyear='<year>' ) ", which yields the date range of that
                    // firm alone.
                    sb.AppendFormat(" tblsetup.nfirmnumber={0} and ", vFirmNumber);
                }
                // With no firm filter, setup holds one row for each firm that has this year. The
                // join on nfirmnumber pairs each holiday with its own firm's dates.
                sb.AppendFormat(" tblsetup.cfinancialyear='{0}' ) ", SqlText(vFinancialyear));

                // The WITH clause was built with AppendFormat and has no line break, so this
                // select follows its closing bracket on the same line; Oracle reads "with setup as
                // (...) select ..." as one statement.
                sb.AppendLine("select tblcompany.ndpid as \"DP ID\",tblholiday.dholidaydate as \"Holiday Date\", ");
                sb.AppendLine("tblholiday.cholidaydescription as \"Holiday  Desc\",tblholiday.coperator as \"Operator\",tblholiday.dlastmodifieddate  as \"Last Modified Date\" ");
                // setup is joined on firm number without (+), so a firm with no tblsetup row for
                // the chosen year returns no holidays at all. If tblsetup held two rows for one
                // firm and year, each holiday in range would appear once per row.
                sb.AppendLine("from tblholiday,tblcompany,setup where tblholiday.nfirmnumber=tblcompany.nfirmnumber and tblholiday.nfirmnumber=setup.nfirmnumber  ");
                // Both ends are inclusive, so holidays on the first and last day of the year are
                // included.
                sb.AppendFormat(" and tblholiday.dholidaydate >= setup.dstartdate and tblholiday.dholidaydate <=setup.denddate ");
                // With a firm given, both setup and tblholiday are restricted to it. With no firm,
                // each holiday still takes its date range from its own firm's setup row through
                // the join.
                if (vFirmNumber > 0)
                {
                    sb.AppendFormat(" and  tblholiday.nfirmnumber = {0} ", vFirmNumber);
                }
                // dholidaydate is unqualified and is the only sort key. With all firms selected,
                // holidays of different firms are merged by date, so a date that is a holiday in
                // two firms shows up as two adjacent rows.
                sb.AppendLine("  order by dholidaydate ");

                lcErrorMessage = "OK";

                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + sb.ToString();
                }

                // As in every export, "OK" is set before the query runs; when lbReturnError is
                // set, the text that follows it includes the WITH clause.
                return ExecuteDataTable(sb.ToString());

            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString() + " " + sb.ToString();
                return null;
            }
        }



        //Excel  10.MASTERS-->GENERAL ACCOUNTS
        public DataTable MastersGeneralAccounts(long vFirmNumber, ref string lcErrorMessage, bool lbReturnError = false)
        {
            // Lists the accounts in tblgeneralacct per firm with group and branch codes. Every
            // piece is added with AppendFormat and none with AppendLine, so the whole query is one
            // line; the leading space on each piece is what keeps keywords and names apart.
            StringBuilder sb = new StringBuilder();

            try
            {
                // AppendFormat treats braces as placeholders even when no arguments are passed. A
                // literal { or } added to any of these pieces would have to be doubled, or
                // formatting throws and the catch returns null.
                sb.AppendFormat("  select ");
                sb.AppendFormat(" tblcompany.ndpid as \"DP ID\",  ");
                sb.AppendFormat(" tblgeneralacct.caccountcode as \"Account Code\", ");
                sb.AppendFormat(" tblgeneralacct.caccountname as \"Account Name\", ");
                sb.AppendFormat(" tblgeneralacct.cgroupcode as \"Group Code\", ");
                sb.AppendFormat(" tblgeneralacct.cbranchcode as \"Branch Code\", ");
                // The two spaces after "as" are ignored by Oracle; only the text inside the quotes
                // forms the column name.
                sb.AppendFormat(" tblgeneralacct.cdpaccount as  \"DP Account\"  ");
                sb.AppendFormat(" from tblgeneralacct,tblcompany ");
                sb.AppendFormat(" where tblgeneralacct.nfirmnumber = tblcompany.nfirmnumber ");
                if (vFirmNumber > 0)
                {
                    sb.AppendFormat(" and  tblgeneralacct.nfirmnumber = {0} ", vFirmNumber);
                }
                // Sorted by firm number, then account code.
                sb.AppendFormat("  order by tblgeneralacct.nfirmnumber,tblgeneralacct.caccountcode ");

                lcErrorMessage = "OK";

                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + sb.ToString();
                }

                return ExecuteDataTable(sb.ToString());

            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString() + " " + sb.ToString();
                return null;
            }
        }



        //Excel  11.MASTERS-->INWARD CONTROL
        public DataTable MastersInwardControl(long vFirmNumber, ref string lcErrorMessage, bool lbReturnError = false)
        {

            // Lists received slip book batches. Each row gives a slip range, a book range, the
            // slips per book and a derived number of books, joined to tblcompany with a plain
            // condition.
            StringBuilder sb = new StringBuilder();

            try
            {
                sb.AppendLine(" select tblcompany.ndpid as \"DP ID\", ");
                // Only 'C' is shown as Client; every other value, including null, is shown as Poa.
                sb.AppendLine(" decode(tblchqbookinward.cslipbooktag,'C','Client','Poa') as \"Slip Book Tag\",            ");
                // The inward date is both shown and used as the only sort key below.
                sb.AppendLine(" tblchqbookinward.dinwarddate as \"Inward Date\",             ");
                sb.AppendLine(" tblchqbookinward.nstartslipno as \"Start Slip No\",           ");
                sb.AppendLine(" tblchqbookinward.nendslipno as \"End Slip No\",               ");
                sb.AppendLine(" tblchqbookinward.nstartbookno as \"Start Book No\",           ");
                sb.AppendLine(" tblchqbookinward.nendbookno as \"End Book No\",               ");
                // Slips per book is shown as stored; the total number of slips in a batch is not
                // computed by this query.
                sb.AppendLine(" tblchqbookinward.nnoofslipsperbook as \"No of Slips Per Book\", ");
                // Both end books are counted, so books 5 to 9 give 5 books.
                sb.AppendLine(" (tblchqbookinward.nendbookno-tblchqbookinward.nstartbookno+1) as \"No of Books\", ");
                sb.AppendLine(" tblchqbookinward.coperator as \"Operator\",                 ");
                // Shows -1 as an empty cell, as in the stop report.
                sb.AppendLine(" decode(tblchqbookinward.nfiletype,-1,null,tblchqbookinward.nfiletype) as \"File Type\" ");
                // Plain join: a batch whose firm number has no company row is not returned.
                sb.AppendLine(" from tblchqbookinward,tblcompany  where tblchqbookinward.nfirmnumber = tblcompany.nfirmnumber   ");
                if (vFirmNumber > 0)
                {
                    sb.AppendFormat(" and  tblchqbookinward.nfirmnumber = {0} ", vFirmNumber);
                }
                // Sorted only by inward date. Batches received on the same date, or from different
                // firms when none is chosen, have no fixed order among themselves.
                sb.AppendLine(" order by tblchqbookinward.dinwarddate");

                lcErrorMessage = "OK";

                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + sb.ToString();
                }

                return ExecuteDataTable(sb.ToString());

            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString() + " " + sb.ToString();
                return null;
            }
        }


        //Excel  12.MASTERS-->INSTRUCTION ISSUE (CLIENT)
        public DataTable MastersInstructionIssueClient(long vFirmNumber, ref string lcErrorMessage, bool lbReturnError = false)
        {

            // Lists slip books issued to clients with the client name, dispatch details and the
            // slip range each book covers. Every join is plain, so a book is returned only when
            // its client, dispatch code and firm all exist in their master tables.
            StringBuilder sb = new StringBuilder();

            try
            {
                // These aliases use "Dp Id" while the master exports use "DP ID". Quoted aliases
                // are case-sensitive in Oracle, so the same value has differently cased column
                // names across exports.
                sb.AppendLine("      select tblcompany.ndpid as \"Dp Id\", tblclientchq.cclientboid as \"Client Id\", tblclmast.cclientname as \"Client Name\", ");
                sb.AppendLine("       tblclientchq.dissuedon as \"Issue Date\", tblclientchq.nbooknumber as \"Book Number\", tblclientchq.cslipno as \"Slip No\", ");
                sb.AppendLine("       tblclientchq.nstartchequeno as \"Start Slip No\", ");
                // The last slip in a book is start + total - 1, for example 501 + 50 - 1 = 550.
                // Dropping the -1 would show one slip past the end of the book.
                sb.AppendLine("       (tblclientchq.ntotalcheques + tblclientchq.nstartchequeno) - 1 as \" End Slip No\", ");
                // The end-slip alias above is " End Slip No", with a leading space inside the
                // quotes, so that column's name begins with a space.
                sb.AppendLine("       tblclientchq.ntotalcheques as \"Total Slip\", tblclientchq.coperator as \"Operator\", ");
                sb.AppendLine("       tblclientchq.ndispatchcode as \"Dispatch Code\", tbldispatchmode.cdespatchdesc as \"Desp Desc\", ");
                sb.AppendLine("       tblclientchq.ddispatchdate as \"Disp Date\", tblclientchq.creference as \"Reference\" ");
                sb.AppendLine("  from tblclientchq, tblclmast, tbldispatchmode, tblcompany ");
                sb.AppendLine(" where tblclientchq.nfirmnumber = tblclmast.nfirmnumber ");
                // The client is matched on both firm and BO id, so a record with the same BO id
                // under another firm cannot supply the name.
                sb.AppendLine("   and tblclientchq.cclientboid = tblclmast.cclientboid ");
                // Inner join: slips whose dispatch code is not in tbldispatchmode are left out.
                sb.AppendLine("   and tblclientchq.ndispatchcode = tbldispatchmode.ndispatchcode ");
                // The DP ID comes from the company row of the slip's own firm.
                sb.AppendLine("   and tblclientchq.nfirmnumber = tblcompany.nfirmnumber ");

                if (vFirmNumber > 0)
                {
                    sb.AppendFormat(" and  tblclientchq.nfirmnumber = {0} ", vFirmNumber);
                }

                // Sorted by client, issue date and book number: two books issued to one client on
                // the same day come out in book-number order.
                sb.AppendLine(" order by tblclientchq.cclientboid, tblclientchq.dissuedon, tblclientchq.nbooknumber ");

                lcErrorMessage = "OK";

                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + sb.ToString();
                }

                return ExecuteDataTable(sb.ToString());

            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString() + " " + sb.ToString();
                return null;
            }
        }


        //Excel  13.MASTERS-->INSTRUCTION ISSUE (POA)
        public DataTable MastersInstructionIssuePOA(long vFirmNumber, ref string lcErrorMessage, bool lbReturnError = false)
        {

            // Same layout as the client slip export, but the books belong to a POA master id and
            // the name comes from tblpoaassignment.
            StringBuilder sb = new StringBuilder();

            try
            {
                // The aliases here, including "End Slip No" with no leading space, differ slightly
                // from the client export, so the two tables do not share every column name.
                sb.AppendLine("  select tblcompany.ndpid as \"Dp Id\", tblpoachq.cmasterpoaid as \"Master Id\", tblpoaassignment.caccountname as \"Poa Master Name\", ");
                sb.AppendLine("  tblpoachq.dissuedon as \"Issue Date\", tblpoachq.nbooknumber as \"Book Number\", tblpoachq.cslipno as \"Slip No\", ");
                sb.AppendLine("  tblpoachq.nstartchequeno as \"Start Slip No\", ");
                // Inclusive end as in the client report: a start of 1 with 25 slips ends at 25.
                sb.AppendLine("  (tblpoachq.ntotalcheques + tblpoachq.nstartchequeno) - 1  as \"End Slip No\", ");
                sb.AppendLine("  tblpoachq.ntotalcheques as \"Total Slip\", tblpoachq.coperator as \"Operator\", tblpoachq.ndispatchcode as \"Dispatch Code\", ");
                sb.AppendLine("  tbldispatchmode.cdespatchdesc as \"Desp Desc\", tblpoachq.ddispatchdate as \"Disp Date\", tblpoachq.creference as \"Reference\" ");
                // Four tables: the assignment is optional, while dispatch mode and company are
                // required.
                sb.AppendLine("  from tblpoachq, tblpoaassignment, tbldispatchmode, tblcompany ");
                // Outer joins keep slips whose POA master has no assignment row; the name column
                // is then blank.
                sb.AppendLine("  where  tblpoachq.nfirmnumber = tblpoaassignment.nfirmnumber(+) ");
                // Both conditions on tblpoaassignment carry (+); dropping it from either one makes
                // the join inner. If one master had two assignment rows in a firm, each of its
                // books would appear twice.
                sb.AppendLine("  and tblpoachq.cmasterpoaid = tblpoaassignment.cmasterpoaid(+) ");
                // The dispatch mode join is inner, so slips with an unknown dispatch code are left
                // out.
                sb.AppendLine("  and tblpoachq.ndispatchcode = tbldispatchmode.ndispatchcode  ");
                // The company join is plain, so the DP ID comes from tblcompany for the book's own
                // firm.
                sb.AppendLine("  and tblpoachq.nfirmnumber = tblcompany.nfirmnumber  ");
                if (vFirmNumber > 0)
                {
                    sb.AppendFormat(" and  tblpoachq.nfirmnumber = {0} ", vFirmNumber);
                }
                // Sorted by master id, issue date and book number.
                sb.AppendLine("   order by tblpoachq.cmasterpoaid, tblpoachq.dissuedon, tblpoachq.nbooknumber ");

                lcErrorMessage = "OK";

                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + sb.ToString();
                }

                return ExecuteDataTable(sb.ToString());

            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString() + " " + sb.ToString();
                return null;
            }
        }


        //Excel  14.MASTERS-->INSTRUCTION ISSUE (BRANCH)
        public DataTable MastersInstructionIssueBranch(long vFirmNumber, ref string lcErrorMessage, bool lbReturnError = false)
        {

            // Reads issue headers from tblbranchchq and their books from tblbranchchqdet. Issue
            // date, operator and dispatch details come from the header and repeat on each of its
            // detail rows.
            StringBuilder sb = new StringBuilder();

            try
            {
                sb.AppendLine(" select tblcompany.ndpid as \"Dp Id\", tblbranchchq.cbranchcode as \"Branch Code\", tblbrmast.cbranchname as \"Branch Name\", ");
                sb.AppendLine(" tblbranchchq.dissuedon as \"Issue Date\", tblbranchchqdet.nbooknumber as \"Book Number\", tblbranchchqdet.cslipno as \"Slip No\", ");
                // Each detail row stores both its start and end slip numbers, so this export shows
                // them directly and derives the count. The client and POA exports do the reverse
                // and derive the end from the count.
                sb.AppendLine(" tblbranchchqdet.nstartslipno as \"Start Slip No\", tblbranchchqdet.nendslipno as \"End Slip No\", ");
                // Start and end are both counted, so slips 11 to 20 give 10. Without the +1 the
                // count is one short.
                sb.AppendLine(" (tblbranchchqdet.nendslipno - tblbranchchqdet.nstartslipno) + 1  as \"Total Slip\", ");
                sb.AppendLine(" tblbranchchq.coperator as \"Operator\", tblbranchchq.ndispatchcode as \"Dispatch Code\", tbldispatchmode.cdespatchdesc as \"Desp Desc\", ");
                sb.AppendLine(" tblbranchchq.ddispatchdate as \"Disp Date\", tblbranchchq.creference as \"Reference\" ");
                // All five tables are joined without (+), so a header with no detail rows, an
                // unknown branch or an unknown dispatch code is left out.
                sb.AppendLine("  from tblbranchchq, tblbranchchqdet, tblbrmast, tbldispatchmode, tblcompany ");
                sb.AppendLine(" where tblbranchchq.nfirmnumber = tblbranchchqdet.nfirmnumber ");
                sb.AppendLine("   and tblbranchchq.cbranchcode = tblbranchchqdet.cbranchcode  ");
                // A header joins to its detail rows on firm, branch and transaction number, so
                // each book appears as its own row.
                sb.AppendLine("   and tblbranchchq.ntransactionno = tblbranchchqdet.ntransactionno  ");
                // The branch name comes from tblbrmast, matched on firm and branch code together.
                sb.AppendLine("   and tblbranchchq.nfirmnumber = tblbrmast.nfirmnumber  ");
                sb.AppendLine("   and tblbranchchq.cbranchcode = tblbrmast.cbranchcode   ");
                sb.AppendLine("   and tblbranchchq.ndispatchcode = tbldispatchmode.ndispatchcode   ");
                sb.AppendLine("   and tblbranchchq.nfirmnumber = tblcompany.nfirmnumber   ");

                if (vFirmNumber > 0)
                {
                    sb.AppendFormat(" and  tblbranchchq.nfirmnumber = {0} ", vFirmNumber);
                }

                // Sorted by branch, issue date and the detail's book number.
                sb.AppendLine(" order by tblbranchchq.cbranchcode, tblbranchchq.dissuedon, tblbranchchqdet.nbooknumber  ");

                lcErrorMessage = "OK";

                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + sb.ToString();
                }

                return ExecuteDataTable(sb.ToString());

            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString() + " " + sb.ToString();
                return null;
            }
        }


        //Excel  15.MASTERS-->COURIER
        public DataTable MatersCourier(ref string lcErrorMessage, bool lbReturnError = false)
        {

            // Couriers are not linked to a firm, so this report takes no firm number. The inner
            // join leaves out couriers that have no detail row.
            StringBuilder sb = new StringBuilder();

            // Errors are reported as in the firm-based exports: the message holds the stack trace
            // followed by the SQL, and null is returned.
            try
            {
                // No tblcompany join is made, so this table has no DP ID column.
                sb.AppendLine(" select   ");
                sb.AppendLine(" tblcourier.ccouriercode as \"Courier Code\",           ");
                sb.AppendLine(" tblcourier.ccouriername as \"Courier Name\",           ");
                sb.AppendLine(" tblcourierdtl.ccourieraddress1 as \"Address 1\",       ");
                sb.AppendLine(" tblcourierdtl.ccourieraddress2 as \"Address 2\",       ");
                sb.AppendLine(" tblcourierdtl.ccourieraddress3 as \"Address 3\",       ");
                sb.AppendLine(" tblcourierdtl.ccouriercity as \"City\",                ");
                sb.AppendLine(" tblcourierdtl.ccourierstate as \"State\",              ");
                sb.AppendLine(" tblcourierdtl.ccouriercountry as \"Country\",          ");
                sb.AppendLine(" tblcourierdtl.ccourierzip as \"Zip Code\",             ");
                sb.AppendLine(" tblcourierdtl.ccourierphone1 as \"Phone1\",            ");
                sb.AppendLine(" tblcourierdtl.ccourierphone2 as \"Phone2\",            ");
                sb.AppendLine(" tblcourierdtl.ccourierfax as \"Fax\",                  ");
                sb.AppendLine(" tblcourierdtl.ccourieremail as \"E Mail\",             ");
                sb.AppendLine(" tblcourierdtl.ccouriercontactpersonname as \"Contact Person\",  ");
                sb.AppendLine(" tblcourierdtl.ccouriercontactpersondesg as \"Designation\"  ");
                // The courier is matched to its detail rows by courier code only, so a courier
                // with two detail rows appears twice, once for each address.
                sb.AppendLine(" from tblcourier,tblcourierdtl  ");
                sb.AppendLine(" where tblcourier.ccouriercode=tblcourierdtl.ccouriercode   ");
                // Sorted by courier name only; couriers that share a name have no fixed order
                // between them.
                sb.AppendLine(" order by tblcourier.ccouriername");

                lcErrorMessage = "OK";

                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + sb.ToString();
                }

                return ExecuteDataTable(sb.ToString());

            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString() + " " + sb.ToString();
                return null;
            }
        }

        #endregion


        #region  2 - DEMAT / REMAT

        //Excel  16.DEMAT --> INTERNAL REJECTION
        public DataTable DematInternalRejection(long vFirmNumber, ref string lcErrorMessage, bool lbReturnError = false)
        {

            // Lists demat rejections with ISIN name, rejection description and client name, keyed
            // by DRF number.
            StringBuilder sb = new StringBuilder();

            try
            {
                // This query does not join tblcompany, so it has no DP ID column, unlike most
                // other reports.
                sb.AppendLine(" select tbldematreject.cdrfnumber as \"Drf Number\" , tbldematreject.dentrydate as \"Entry Date\" ,  ");
                sb.AppendLine(" tbldematreject.cclientboid as \"Client Code\",tblclmast.cclientname as \"Client Name\",           ");
                sb.AppendLine(" tbldematreject.cisincode as \"Isin Code\" , tblisin.cisinshortname as \"Isin Name\" ,                 ");
                sb.AppendLine(" tbldematreject.nquantity as \"Quantity\" ,                                           ");
                // The alias "Rejection Code " has a trailing space inside the quotes, which
                // becomes part of the column name; the remat and pledge exports use "Rejection
                // Code" without it.
                sb.AppendLine(" tbldematreject.nrejectioncode as \"Rejection Code \" , tblrejectionmast.crejectiondesc as \"Rejection Desc\" ,   ");
                sb.AppendLine(" tbldematreject.cremarks as \"Remarks\",tbldematreject.crejectedby as \"Rejected By\"      ");
                // The client join is plain, so a rejection whose client is missing from tblclmast
                // is dropped, while a missing ISIN or rejection code only leaves those columns
                // blank.
                sb.AppendLine(" from tbldematreject, tblisin, tblrejectionmast, tblclmast           ");
                // 'A' selects rejections that are still in force; the revoke report uses 'R'
                // instead.
                sb.AppendLine(" where tbldematreject.crejectstatus = 'A'   ");
                // With the (+), an ISIN code absent from tblisin still returns the rejection, with
                // an empty "Isin Name".
                sb.AppendLine(" and tbldematreject.cisincode = tblisin.cisincode (+)                ");
                sb.AppendLine(" and tbldematreject.nfirmnumber = tblclmast.nfirmnumber              ");
                sb.AppendLine(" and tbldematreject.cclientboid = tblclmast.cclientboid              ");
                // The rejection description is optional in the same way: an unknown rejection code
                // gives an empty "Rejection Desc".
                sb.AppendLine(" and tbldematreject.nrejectioncode = tblrejectionmast.nrejectioncode (+)  ");

                if (vFirmNumber > 0)
                {
                    sb.AppendFormat(" and  tbldematreject.nfirmnumber = {0} ", vFirmNumber);
                }
                // Sorted by DRF number only; with all firms selected, rejections of different
                // firms interleave.
                sb.AppendLine(" order by tbldematreject.cdrfnumber ");

                lcErrorMessage = "OK";

                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + sb.ToString();
                }

                return ExecuteDataTable(sb.ToString());

            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString() + " " + sb.ToString();
                return null;
            }
        }


        //Excel  17.DEMAT --> INTERNAL REVOKE
        public DataTable DematInternalRevoke(long vFirmNumber, ref string lcErrorMessage, bool lbReturnError = false)
        {

            // Same columns as the demat rejection export, plus the revoke date and the revoking
            // user, for rejections that have been revoked.
            StringBuilder sb = new StringBuilder();

            try
            {
                // Like the rejection export, this one has no DP ID column because tblcompany is
                // not joined.
                sb.AppendLine(" select tbldematreject.cdrfnumber as \"Drf Number\" , tbldematreject.dentrydate as \"Entry Date\" ,  ");
                sb.AppendLine(" tbldematreject.cclientboid as \"Client Code\",tblclmast.cclientname as \"Client Name\",           ");
                sb.AppendLine(" tbldematreject.cisincode as \"Isin Code\" , tblisin.cisinshortname as \"Isin Name\" ,                 ");
                sb.AppendLine(" tbldematreject.nquantity as \"Quantity\" ,                                           ");
                sb.AppendLine(" tbldematreject.nrejectioncode as \"Rejection Code \" , tblrejectionmast.crejectiondesc as \"Rejection Desc\" ,   ");
                sb.AppendLine(" tbldematreject.cremarks as \"Remarks\",tbldematreject.crejectedby as \"Rejected By\",      ");
                sb.AppendLine(" tbldematreject.drevokeddate as \"Revoke Date\",tbldematreject.crevokedby as \"Revoke By\"      ");
                // The status condition that follows names drevokeddate without a table, which
                // works only while exactly one table in this FROM list has that column. Adding
                // another table that has it would make Oracle report the name as ambiguous.
                sb.AppendLine(" from tbldematreject, tblisin, tblrejectionmast, tblclmast           ");
                // A row counts as revoked only when its status is 'R' and a revoke date is
                // present.
                sb.AppendLine(" where tbldematreject.crejectstatus = 'R' and drevokeddate is not null  ");
                // ISIN and rejection-description joins are outer, as in the rejection export; only
                // the client join removes rows.
                sb.AppendLine(" and tbldematreject.cisincode = tblisin.cisincode (+)                ");
                sb.AppendLine(" and tbldematreject.nfirmnumber = tblclmast.nfirmnumber              ");
                sb.AppendLine(" and tbldematreject.cclientboid = tblclmast.cclientboid              ");
                sb.AppendLine(" and tbldematreject.nrejectioncode = tblrejectionmast.nrejectioncode (+)  ");

                if (vFirmNumber > 0)
                {
                    sb.AppendFormat(" and  tbldematreject.nfirmnumber = {0} ", vFirmNumber);
                }
                // Sorted by DRF number only.
                sb.AppendLine(" order by tbldematreject.cdrfnumber ");

                lcErrorMessage = "OK";

                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + sb.ToString();
                }

                return ExecuteDataTable(sb.ToString());

            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString() + " " + sb.ToString();
                return null;
            }
        }


        //Excel  18.REMAT --> INTERNAL REJECTION
        public DataTable RematInternalRejection(long vFirmNumber, ref string lcErrorMessage, bool lbReturnError = false)
        {

            // Lists active remat rejections. Unlike the demat rejection export, tblcompany is
            // joined here, so a "Dp Id" column is included.
            StringBuilder sb = new StringBuilder();

            try
            {
                sb.AppendLine("select  tblcompany.ndpid as \"Dp Id\",tblrematreject.cclientboid as \"Client Id\",tblclmast.cclientname as \"Client Name\", ");
                // CRRFNUMBER in capitals is the same column as crrfnumber, because unquoted names
                // in Oracle are not case-sensitive.
                sb.AppendLine(" tblrematreject.CRRFNUMBER as \"Rrf Number\", tblrematreject.dentrydate  as \"Entry Date\", ");
                sb.AppendLine("       tblrematreject.cisincode as \"Isin Code\" , tblisin.cisinshortname as \"Isin Name\", ");
                sb.AppendLine("       tblrematreject.nquantity as \"Quantity\",                               ");
                sb.AppendLine("       tblrematreject.nrejectioncode as \"Rejection Code\", tblrejectionmast.crejectiondesc as \"Rejection Desc\", ");
                sb.AppendLine("       tblrematreject.cremarks as \"Remarks\",tblrematreject.crejectedby as \"Rejected By\"                      ");
                // Five tables: the client and company joins are plain and can remove rows, while
                // the ISIN and rejection-description joins are outer.
                sb.AppendLine("  from tblrematreject, tblisin, tblrejectionmast, tblclmast,tblcompany                    ");
                sb.AppendLine(" where tblrematreject.crejectstatus = 'A'                 ");
                // A rejection whose firm has no company row is dropped by this plain join.
                sb.AppendLine("       and tblrematreject.nfirmnumber = tblcompany.nfirmnumber                  ");
                sb.AppendLine("       and tblrematreject.cisincode = tblisin.cisincode (+)                    ");
                sb.AppendLine("       and tblrematreject.nfirmnumber = tblclmast.nfirmnumber                  ");
                sb.AppendLine("       and tblrematreject.cclientboid = tblclmast.cclientboid                  ");
                sb.AppendLine("       and tblrematreject.nrejectioncode = tblrejectionmast.nrejectioncode (+) ");

                if (vFirmNumber > 0)
                {
                    sb.AppendFormat(" and  tblrematreject.nfirmnumber = {0} ", vFirmNumber);
                }
                // Sorted by client, then RRF number, so each client's rejections stay together.
                sb.AppendLine(" order by tblrematreject.cclientboid,tblrematreject.CRRFNUMBER ");

                lcErrorMessage = "OK";

                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + sb.ToString();
                }

                return ExecuteDataTable(sb.ToString());

            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString() + " " + sb.ToString();
                return null;
            }
        }


        //Excel  19.REMAT --> INTERNAL REVOKE
        public DataTable RematInternalRevoke(long vFirmNumber, ref string lcErrorMessage, bool lbReturnError = false)
        {

            // The revoked counterpart of the remat rejection export, adding the revoke date and
            // revoking user.
            StringBuilder sb = new StringBuilder();

            try
            {
                sb.AppendLine("select  tblcompany.ndpid as \"Dp Id\",tblrematreject.cclientboid as \"Client Id\",tblclmast.cclientname as \"Client Name\", ");
                sb.AppendLine(" tblrematreject.CRRFNUMBER as \"Rrf Number\", tblrematreject.dentrydate  as \"Entry Date\", ");
                sb.AppendLine("       tblrematreject.cisincode as \"Isin Code\" , tblisin.cisinshortname as \"Isin Name\", ");
                sb.AppendLine("       tblrematreject.nquantity as \"Quantity\",                               ");
                sb.AppendLine("       tblrematreject.nrejectioncode as \"Rejection Code\", tblrejectionmast.crejectiondesc as \"Rejection Desc\", ");
                sb.AppendLine("       tblrematreject.cremarks as \"Remarks\",tblrematreject.crejectedby as \"Rejected By\",                      ");
                // These two revoke columns come last, after the columns shared with the rejection
                // export.
                sb.AppendLine("       tblrematreject.drevokeddate as \"Revoke Date\",tblrematreject.crevokedby as \"Revoke By\"                      ");
                sb.AppendLine("  from tblrematreject, tblisin, tblrejectionmast, tblclmast,tblcompany                    ");
                // Here the revoke date is qualified with its table, so the condition stays
                // unambiguous even if another table with a drevokeddate column joins the FROM
                // list.
                sb.AppendLine(" where tblrematreject.crejectstatus = 'R' and tblrematreject.drevokeddate is not null          ");
                sb.AppendLine("       and tblrematreject.nfirmnumber = tblcompany.nfirmnumber                  ");
                sb.AppendLine("       and tblrematreject.cisincode = tblisin.cisincode (+)                    ");
                sb.AppendLine("       and tblrematreject.nfirmnumber = tblclmast.nfirmnumber                  ");
                sb.AppendLine("       and tblrematreject.cclientboid = tblclmast.cclientboid                  ");
                sb.AppendLine("       and tblrematreject.nrejectioncode = tblrejectionmast.nrejectioncode (+) ");

                if (vFirmNumber > 0)
                {
                    sb.AppendFormat(" and  tblrematreject.nfirmnumber = {0} ", vFirmNumber);
                }
                // Same order as the rejection export: client, then RRF number.
                sb.AppendLine(" order by tblrematreject.cclientboid,tblrematreject.CRRFNUMBER ");

                lcErrorMessage = "OK";

                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + sb.ToString();
                }

                return ExecuteDataTable(sb.ToString());

            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString() + " " + sb.ToString();
                return null;
            }
        }




        //Excel  20.PLEDGE --> INTERNAL REJECTION
        public DataTable PledgeInternalRejection(long vFirmNumber, ref string lcErrorMessage, bool lbReturnError = false)
        {

            // Lists active pledge rejections by client and PRF number, with ISIN name and
            // rejection description.
            StringBuilder sb = new StringBuilder();

            try
            {
                // The whole first group of columns sits on one AppendLine, including the PRF
                // number and entry date.
                sb.AppendLine(" select tblcompany.ndpid as \"Dp Id\",tblpledgereject.cclientboid as \"Client Id\",tblclmast.cclientname as \"Client Name\",tblpledgereject.cprfnumber as \"Prf Number\" , tblpledgereject.dentrydate as \"Entry Date\" , ");
                sb.AppendLine(" tblpledgereject.cisincode as \"Isin Code\" , tblisin.cisinshortname as \"Isin Name\" ,  ");
                sb.AppendLine(" tblpledgereject.nquantity as \"Quantity\",  ");
                sb.AppendLine(" tblpledgereject.nrejectioncode as \"Rejection Code\", tblrejectionmast.crejectiondesc as \"Rejection Desc\" ,  ");
                sb.AppendLine(" tblpledgereject.cremarks as \"Remarks\" ,tblpledgereject.crejectedby as \"Rejected By\"  ");
                // Client and company are required; ISIN and rejection description are optional
                // through (+).
                sb.AppendLine(" from tblpledgereject, tblisin, tblrejectionmast, tblclmast ,tblcompany ");
                // 'A' selects rejections still in force, as in the demat and remat rejection
                // exports.
                sb.AppendLine(" where  tblpledgereject.crejectstatus = 'A' ");
                sb.AppendLine(" and tblpledgereject.nfirmnumber = tblcompany.nfirmnumber  ");
                sb.AppendLine(" and tblpledgereject.cisincode = tblisin.cisincode (+)  ");
                sb.AppendLine(" and tblpledgereject.nfirmnumber = tblclmast.nfirmnumber  ");
                sb.AppendLine(" and tblpledgereject.cclientboid = tblclmast.cclientboid  ");
                sb.AppendLine(" and tblpledgereject.nrejectioncode = tblrejectionmast.nrejectioncode (+) ");

                if (vFirmNumber > 0)
                {
                    sb.AppendFormat(" and  tblpledgereject.nfirmnumber = {0} ", vFirmNumber);
                }
                // Sorted by client, then PRF number.
                sb.AppendLine(" order by tblpledgereject.cclientboid,tblpledgereject.cprfnumber ");

                lcErrorMessage = "OK";

                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + sb.ToString();
                }

                return ExecuteDataTable(sb.ToString());

            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString() + " " + sb.ToString();
                return null;
            }
        }




        //Excel  21.PLEDGE --> INTERNAL REVOKE
        public DataTable PledgeInternalRevoke(long vFirmNumber, ref string lcErrorMessage, bool lbReturnError = false)
        {

            // Revoked counterpart of the pledge rejection export, with revoke date and revoking
            // user added.
            StringBuilder sb = new StringBuilder();

            try
            {
                sb.AppendLine(" select tblcompany.ndpid as \"Dp Id\",tblpledgereject.cclientboid as \"Client Id\",tblclmast.cclientname as \"Client Name\",tblpledgereject.cprfnumber as \"Prf Number\" , tblpledgereject.dentrydate as \"Entry Date\" , ");
                sb.AppendLine(" tblpledgereject.cisincode as \"Isin Code\" , tblisin.cisinshortname as \"Isin Name\" ,  ");
                sb.AppendLine(" tblpledgereject.nquantity as \"Quantity\",  ");
                sb.AppendLine(" tblpledgereject.nrejectioncode as \"Rejection Code\", tblrejectionmast.crejectiondesc as \"Rejection Desc\" ,  ");
                sb.AppendLine(" tblpledgereject.cremarks as \"Remarks\" ,tblpledgereject.crejectedby as \"Rejected By\",  ");
                // These revoke columns are the only ones added to the rejection export's list.
                sb.AppendLine(" tblpledgereject.drevokeddate as \"Revoke Date\" ,tblpledgereject.crevokedby as \"Revoke By\"  ");
                sb.AppendLine(" from tblpledgereject, tblisin, tblrejectionmast, tblclmast ,tblcompany ");
                // Only rows marked 'R' that also carry a revoke date are returned; an 'R' row
                // without a date is left out.
                sb.AppendLine(" where  tblpledgereject.crejectstatus = 'R' and tblpledgereject.drevokeddate is not null ");
                sb.AppendLine(" and tblpledgereject.nfirmnumber = tblcompany.nfirmnumber  ");
                sb.AppendLine(" and tblpledgereject.cisincode = tblisin.cisincode (+)  ");
                sb.AppendLine(" and tblpledgereject.nfirmnumber = tblclmast.nfirmnumber  ");
                sb.AppendLine(" and tblpledgereject.cclientboid = tblclmast.cclientboid  ");
                sb.AppendLine(" and tblpledgereject.nrejectioncode = tblrejectionmast.nrejectioncode (+) ");

                if (vFirmNumber > 0)
                {
                    sb.AppendFormat(" and  tblpledgereject.nfirmnumber = {0} ", vFirmNumber);
                }
                // Same order as the pledge rejection export.
                sb.AppendLine(" order by tblpledgereject.cclientboid,tblpledgereject.cprfnumber ");

                lcErrorMessage = "OK";

                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + sb.ToString();
                }

                return ExecuteDataTable(sb.ToString());

            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString() + " " + sb.ToString();
                return null;
            }
        }


        #endregion

        #region  3 - Transaction Menu

        //Excel  22.TRANSACTIONS --> INTERNAL REJECTION (CLIENT)
        public DataTable InternalRejectionClient(long vFirmNumber, ref string lcErrorMessage, bool lbReturnError = false)
        {

            // Rows are chosen by the client's status flag, not by a reject status on
            // tblclmastreject, so a rejection appears whenever its client is flagged 'R', with or
            // without a revoke date.
            StringBuilder sb = new StringBuilder();

            try
            {
                sb.AppendLine(" select tblcompany.ndpid as \"Dp Id\",tblclmastreject.cclientboid as \"Client Id\",tblclmast.cclientname as \"Client Name\",tblclmast.cdpinternalreferenceno as \"Internal Ref No\",  ");
                sb.AppendLine("     tblclmastreject.drejectdate as \"Reject Date\",tblclmastreject.drevokeddate as \"Revoke Date\",tblclmastreject.nrejectioncode as \"Rejection Code\",  ");
                // These three columns have no alias, so their names come back in Oracle's upper
                // case, for example CREJECTIONDESC, unlike the quoted names around them.
                sb.AppendLine("     tblrejectionmast.crejectiondesc,tblclmastreject.cremarks,tblclmastreject.crejectedby,  ");
                sb.AppendLine("     tblclmastreject.crevokedby as \"Revoke By\" ");
                // Four tables: company is a plain join, while client and rejection description are
                // written as outer joins.
                sb.AppendLine("     From tblclmastreject, tblcompany, tblrejectionmast, tblclmast ");
                sb.AppendLine("     where tblclmastreject.nfirmnumber=tblcompany.nfirmnumber ");
                // The client is matched on BO id and firm together; both conditions carry (+).
                sb.AppendLine("     and tblclmastreject.cclientboid=tblclmast.cclientboid(+)    ");
                sb.AppendLine("     and tblclmastreject.nfirmnumber=tblclmast.nfirmnumber(+)    ");
                // An unknown rejection code gives an empty description rather than dropping the
                // row.
                sb.AppendLine("     and tblclmastreject.nrejectioncode = tblrejectionmast.nrejectioncode (+) ");
                // tblclmast is outer joined, but this condition has no (+). As a result,
                // rejections with no matching client row, or whose client is not flagged 'R', are
                // left out.
                sb.AppendLine("     and tblclmast.cstatusflag='R'  ");

                if (vFirmNumber > 0)
                {
                    sb.AppendFormat(" and  tblclmastreject.nfirmnumber = {0} ", vFirmNumber);
                }
                // Sorted by BO id only; several rejections of one client have no fixed order among
                // themselves.
                sb.AppendLine(" order by tblclmastreject.cclientboid ");

                lcErrorMessage = "OK";

                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + sb.ToString();
                }

                return ExecuteDataTable(sb.ToString());

            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString() + " " + sb.ToString();
                return null;
            }
        }


        //Excel  23.TRANSACTIONS --> INTERNAL REJECTION REVOKE (CLIENT)
        public DataTable InternalRejectionClientRevoke(long vFirmNumber, ref string lcErrorMessage, bool lbReturnError = false)
        {

            // Lists client rejections that have been revoked, with the same columns as the client
            // rejection export plus an extra revoke user column.
            StringBuilder sb = new StringBuilder();

            try
            {
                sb.AppendLine(" select tblcompany.ndpid as \"Dp Id\",tblclmastreject.cclientboid as \"Client Id\",tblclmast.cclientname as \"Client Name\",tblclmast.cdpinternalreferenceno as \"Internal Ref No\",  ");
                // crevokedby is selected twice, as "Revoke User" here and as "Revoke By" below, so
                // both columns always hold the same value.
                sb.AppendLine("     tblclmastreject.drejectdate as \"Reject Date\",tblclmastreject.drevokeddate as \"Revoke Date\",tblclmastreject.crevokedby as \"Revoke User\", tblclmastreject.nrejectioncode as \"Rejection Code\",  ");
                sb.AppendLine("     tblrejectionmast.crejectiondesc,tblclmastreject.cremarks,tblclmastreject.crejectedby,  ");
                sb.AppendLine("     tblclmastreject.crevokedby as \"Revoke By\" ");
                // Same four tables and join layout as the client rejection export.
                sb.AppendLine("     From tblclmastreject, tblcompany, tblrejectionmast, tblclmast ");
                sb.AppendLine("     where tblclmastreject.nfirmnumber=tblcompany.nfirmnumber ");
                sb.AppendLine("     and tblclmastreject.cclientboid=tblclmast.cclientboid(+)    ");
                sb.AppendLine("     and tblclmastreject.nfirmnumber=tblclmast.nfirmnumber(+)    ");
                sb.AppendLine("     and tblclmastreject.nrejectioncode = tblrejectionmast.nrejectioncode (+) ");
                // Only rejections that have been revoked and whose client is now flagged 'A' are
                // kept. As above, the condition on tblclmast has no (+), so rejections with no
                // client row are dropped.
                sb.AppendLine("     and tblclmastreject.drevokeddate is not null and tblclmast.cstatusflag = 'A'  ");

                if (vFirmNumber > 0)
                {
                    sb.AppendFormat(" and  tblclmastreject.nfirmnumber = {0} ", vFirmNumber);
                }
                // Sorted by BO id only.
                sb.AppendLine(" order by tblclmastreject.cclientboid ");

                lcErrorMessage = "OK";

                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + sb.ToString();
                }

                return ExecuteDataTable(sb.ToString());

            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString() + " " + sb.ToString();
                return null;
            }
        }


        //Excel  24.TRANSACTIONS --> DESTAT --> INTERNAL REJECTION
        public DataTable DestatInternalRejection(long vFirmNumber, ref string lcErrorMessage, bool lbReturnError = false)
        {

            // Lists active destat rejections by client and DRF number, with ISIN name and
            // rejection description.
            StringBuilder sb = new StringBuilder();

            try
            {
                sb.AppendLine("  select tblcompany.ndpid as \"Dp Id\",tbldestatreject.cdrfnumber  as \"Drf Number\", tbldestatreject.dentrydate as \"Entry Date\" ,  ");
                sb.AppendLine("    tbldestatreject.cclientboid as \"Client Id\",tblclmast.cclientname as \"Client Name\",tbldestatreject.cisincode as \"Isin Code\",tblisin.cisinshortname as \"Isin Name\" ,  ");
                sb.AppendLine("       tbldestatreject.nquantity as \"Quantity\",   ");
                sb.AppendLine("       tbldestatreject.nrejectioncode as \"Rejection Code\" , tblrejectionmast.crejectiondesc as \"Rejection Desc\" ,  ");
                // The remarks alias here is "Remar"; the revoke export uses "Remark", so the two
                // tables name this column differently.
                sb.AppendLine("       tbldestatreject.cremarks as \"Remar\" ,tbldestatreject.crejectedby as \"Rejected By\"  ");
                // Client and company joins are plain; ISIN and rejection-description joins are
                // outer.
                sb.AppendLine("  from tbldestatreject, tblisin, tblrejectionmast, tblclmast,tblcompany  ");
                sb.AppendLine(" where  tbldestatreject.crejectstatus = 'A'  ");
                sb.AppendLine("       and tbldestatreject.nfirmnumber = tblcompany.nfirmnumber  ");
                // An ISIN missing from tblisin leaves the ISIN name empty but keeps the row.
                sb.AppendLine("       and tbldestatreject.cisincode = tblisin.cisincode (+)     ");
                sb.AppendLine("       and tbldestatreject.nfirmnumber = tblclmast.nfirmnumber   ");
                sb.AppendLine("       and tbldestatreject.cclientboid = tblclmast.cclientboid   ");
                sb.AppendLine("       and tbldestatreject.nrejectioncode = tblrejectionmast.nrejectioncode (+)  ");

                if (vFirmNumber > 0)
                {
                    sb.AppendFormat(" and  tbldestatreject.nfirmnumber = {0} ", vFirmNumber);
                }
                // Sorted by client, then DRF number.
                sb.AppendLine(" order by tbldestatreject.cclientboid ,tbldestatreject.cdrfnumber ");

                lcErrorMessage = "OK";

                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + sb.ToString();
                }

                return ExecuteDataTable(sb.ToString());

            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString() + " " + sb.ToString();
                return null;
            }
        }


        //Excel  25.TRANSACTIONS --> DESTAT --> INTERNAL REVOKE
        public DataTable DestatInternalRevoke(long vFirmNumber, ref string lcErrorMessage, bool lbReturnError = false)
        {

            // Revoked counterpart of the destat rejection export, adding revoke date and revoking
            // user.
            StringBuilder sb = new StringBuilder();

            try
            {
                sb.AppendLine("  select tblcompany.ndpid as \"Dp Id\",tbldestatreject.cdrfnumber  as \"Drf Number\", tbldestatreject.dentrydate as \"Entry Date\" ,  ");
                sb.AppendLine("    tbldestatreject.cclientboid as \"Client Id\",tblclmast.cclientname as \"Client Name\",tbldestatreject.cisincode as \"Isin Code\",tblisin.cisinshortname as \"Isin Name\" ,  ");
                sb.AppendLine("       tbldestatreject.nquantity as \"Quantity\",   ");
                sb.AppendLine("       tbldestatreject.nrejectioncode as \"Rejection Code\" , tblrejectionmast.crejectiondesc as \"Rejection Desc\" ,  ");
                // The remarks alias is "Remark" here, where the rejection export uses "Remar".
                sb.AppendLine("       tbldestatreject.cremarks as \"Remark\" ,tbldestatreject.crejectedby as \"Rejected By\",  ");
                sb.AppendLine("       tbldestatreject.drevokeddate as \"Revoke Date\" ,tbldestatreject.crevokedby as \"Revoke By\"  ");
                sb.AppendLine("  from tbldestatreject, tblisin, tblrejectionmast, tblclmast,tblcompany  ");
                // Both the 'R' status and a present revoke date are needed for a row to appear.
                sb.AppendLine(" where  tbldestatreject.crejectstatus = 'R' and tbldestatreject.drevokeddate is not null ");
                sb.AppendLine("       and tbldestatreject.nfirmnumber = tblcompany.nfirmnumber  ");
                sb.AppendLine("       and tbldestatreject.cisincode = tblisin.cisincode (+)     ");
                sb.AppendLine("       and tbldestatreject.nfirmnumber = tblclmast.nfirmnumber   ");
                sb.AppendLine("       and tbldestatreject.cclientboid = tblclmast.cclientboid   ");
                sb.AppendLine("       and tbldestatreject.nrejectioncode = tblrejectionmast.nrejectioncode (+)  ");

                if (vFirmNumber > 0)
                {
                    sb.AppendFormat(" and  tbldestatreject.nfirmnumber = {0} ", vFirmNumber);
                }
                // Same order as the destat rejection export.
                sb.AppendLine(" order by tbldestatreject.cclientboid ,tbldestatreject.cdrfnumber ");

                lcErrorMessage = "OK";

                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + sb.ToString();
                }

                return ExecuteDataTable(sb.ToString());

            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString() + " " + sb.ToString();
                return null;
            }
        }


        //Excel  26.TRANSACTIONS --> IN TRANSFER --> INTERNAL REJECTION (SLIP)
        public DataTable InternalRejectionSlip(long vFirmNumber, ref string lcErrorMessage, bool lbReturnError = false)
        {

            // Lists active rejected transfer slips and finds each slip's client through the issued
            // slip ranges, not through a client id stored on the rejection.
            StringBuilder sb = new StringBuilder();

            try
            {
                // Values 3, 5 and 4 get labels; any other value, including null, is shown as
                // 'Early Pay'.
                sb.AppendLine(" select tblcompany.ndpid as \"Dp Id\",  tblclmast.cclientboid AS \"Client Id\",tblclmast.cclientname \"Client Name\",case when NFILETYPE=3 then 'On Mrk'  when NFILETYPE=5 then 'Off Mrk'  when NFILETYPE=4  then 'InterDepository' else  'Early Pay' end as \"Tran Type\",tblinstreject.cslipno as \"Slip\", ");
                // Serial number and execution date come from the rejection row; the serial number
                // is also what the client lookup below matches on.
                sb.AppendLine(" tblinstreject.nserialno as \"Serial No\" , tblinstreject.dexecutiondate as \"Execution Date\" , ");
                sb.AppendLine("       tblinstreject.cisincode as \"Isin Code\", tblisin.cisinshortname as \"Short Name\" ,                 ");
                sb.AppendLine("       tblinstreject.nquantity as \"Quantity\",                                           ");
                sb.AppendLine("       tblinstreject.nrejectioncode as \"Rejection Code\" , tblrejectionmast.crejectiondesc as \"Rejection Desc\" ,   ");
                sb.AppendLine("       tblinstreject.cremarks as \"Remark\" ,tblinstreject.crejectedby as \"Rejected By\"  ");
                // tblclmast appears in the FROM list without any plain join to tblinstreject; it
                // is tied in only by the IN subquery.
                sb.AppendLine(" from tblinstreject, tblisin, tblrejectionmast, tblclmast  ,tblcompany     ");
                sb.AppendLine(" where tblinstreject.crejectstatus = 'A'                                  ");
                // Company is joined on the rejection's firm.
                sb.AppendLine("       and tblinstreject.nfirmnumber=tblcompany.nfirmnumber               ");
                sb.AppendLine("       and tblinstreject.cisincode = tblisin.cisincode (+)                ");
                // Links a rejected slip to the client whose issued slip range contains its serial
                // number. The range is inclusive: a start of 101 with 25 slips covers 101 to 125,
                // so the upper bound is start + total - 1.
                sb.AppendLine("       and tblclmast.cclientboid in (select tblclientchq.cclientboid from tblclientchq where tblinstreject.nserialno between tblclientchq.nstartchequeno and tblclientchq.nstartchequeno+tblclientchq.ntotalcheques-1 ) ");
                // Neither the subquery nor tblclmast has a firm condition. A serial that falls
                // inside ranges issued to two clients gives a row for each client, and a BO id
                // stored under several firms in tblclmast gives a row per firm.
                sb.AppendLine("       and tblinstreject.nrejectioncode = tblrejectionmast.nrejectioncode (+) ");

                if (vFirmNumber > 0)
                {
                    // The filter limits tblinstreject only; tblclmast and tblclientchq are not
                    // restricted by it.
                    sb.AppendFormat(" and  tblinstreject.nfirmnumber = {0} ", vFirmNumber);
                }
                // The sort uses tblinstreject.cclientboid, while the "Client Id" column shows
                // tblclmast.cclientboid found through the slip ranges, and the two need not be
                // equal. NFILETYPE is unqualified here and in the CASE, so it resolves only while
                // one table in the FROM list has it.
                sb.AppendLine(" order by tblinstreject.cclientboid , NFILETYPE,tblinstreject.cslipno,tblinstreject.nserialno ");

                lcErrorMessage = "OK";

                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + sb.ToString();
                }

                return ExecuteDataTable(sb.ToString());

            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString() + " " + sb.ToString();
                return null;
            }
        }


        //Excel  27.TRANSACTIONS --> IN TRANSFER --> INTERNAL REJECTION REVOKE (SLIP)
        public DataTable InternalRejectionSlipRevoke(long vFirmNumber, ref string lcErrorMessage, bool lbReturnError = false)
        {

            // Revoked counterpart of the slip rejection export, with the same range-based client
            // lookup and the revoke columns added.
            StringBuilder sb = new StringBuilder();

            try
            {
                // Same file-type labels as the rejection report, with every other value shown as
                // 'Early Pay'.
                sb.AppendLine(" select tblcompany.ndpid as \"Dp Id\",  tblclmast.cclientboid AS \"Client Id\",tblclmast.cclientname \"Client Name\",case when NFILETYPE=3 then 'On Mrk'  when NFILETYPE=5 then 'Off Mrk'  when NFILETYPE=4  then 'InterDepository' else  'Early Pay' end as \"Tran Type\",tblinstreject.cslipno as \"Slip\", ");
                // As in the rejection export, the serial number shown here is the value matched
                // against slip ranges.
                sb.AppendLine(" tblinstreject.nserialno as \"Serial No\" , tblinstreject.dexecutiondate as \"Execution Date\" , ");
                sb.AppendLine("       tblinstreject.cisincode as \"Isin Code\", tblisin.cisinshortname as \"Short Name\" ,                 ");
                sb.AppendLine("       tblinstreject.nquantity as \"Quantity\",                                           ");
                sb.AppendLine("       tblinstreject.nrejectioncode as \"Rejection Code\" , tblrejectionmast.crejectiondesc as \"Rejection Desc\" ,   ");
                sb.AppendLine("       tblinstreject.cremarks as \"Remark\" ,tblinstreject.crejectedby as \"Rejected By\",  ");
                sb.AppendLine("       tblinstreject.drevokeddate as \"Revoke Date\" ,tblinstreject.crevokedby as \"Revoke By\"  ");
                sb.AppendLine(" from tblinstreject, tblisin, tblrejectionmast, tblclmast  ,tblcompany     ");
                // Both the 'R' status and a revoke date are required.
                sb.AppendLine(" where tblinstreject.crejectstatus = 'R' and  tblinstreject.drevokeddate is not null  ");
                sb.AppendLine("       and tblinstreject.nfirmnumber=tblcompany.nfirmnumber               ");
                sb.AppendLine("       and tblinstreject.cisincode = tblisin.cisincode (+)                ");
                // Uses the same inclusive range test as the rejection report, so serial start +
                // total - 1 is the last slip that matches.
                sb.AppendLine("       and tblclmast.cclientboid in (select tblclientchq.cclientboid from tblclientchq where tblinstreject.nserialno between tblclientchq.nstartchequeno and tblclientchq.nstartchequeno+tblclientchq.ntotalcheques-1 ) ");
                // The rejection description stays optional; an unknown code leaves it empty.
                sb.AppendLine("       and tblinstreject.nrejectioncode = tblrejectionmast.nrejectioncode (+) ");

                if (vFirmNumber > 0)
                {
                    sb.AppendFormat(" and  tblinstreject.nfirmnumber = {0} ", vFirmNumber);
                }
                // Same sort as the slip rejection export, including the unqualified NFILETYPE.
                sb.AppendLine(" order by tblinstreject.cclientboid , NFILETYPE,tblinstreject.cslipno,tblinstreject.nserialno ");

                lcErrorMessage = "OK";

                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + sb.ToString();
                }

                return ExecuteDataTable(sb.ToString());

            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString() + " " + sb.ToString();
                return null;
            }
        }


        //Excel  28.TRANSACTIONS --> RESTAT --> INTERNAL REJECTION
        public DataTable RestatInternalRejection(long vFirmNumber, ref string lcErrorMessage, bool lbReturnError = false)
        {

            // Lists active restat rejections by client and MFRRF number, shown under the alias
            // "Rrf Number".
            StringBuilder sb = new StringBuilder();

            try
            {
                // cmfrrfnumber is shown as "Rrf Number", the same alias the remat rejection export
                // uses for crrfnumber.
                sb.AppendLine(" select tblcompany.ndpid as \"Dp Id\",tblrestatreject.cclientboid as \"Client Id\",tblclmast.cclientname  as \"Client Name\",tblrestatreject.cmfrrfnumber as \"Rrf Number\" , tblrestatreject.dentrydate as \"Entry Date\", ");
                sb.AppendLine("        tblrestatreject.cisincode as \"Isin Code\" , tblisin.cisinshortname as \"Isin Name\" ,                     ");
                sb.AppendLine("        tblrestatreject.nquantity as \"Quantity\" ,                                               ");
                sb.AppendLine("        tblrestatreject.nrejectioncode as \"Rejection Code\" , tblrejectionmast.crejectiondesc as \"Rejection Desc\",       ");
                sb.AppendLine("        tblrestatreject.cremarks as \"Remarks\",tblrestatreject.crejectedby as \"Rejected By\"                    ");
                // Client and company joins are plain; ISIN and rejection description are outer.
                sb.AppendLine("   from tblrestatreject, tblisin, tblrejectionmast, tblclmast,tblcompany         ");
                sb.AppendLine("  where tblrestatreject.crejectstatus = 'A'                                      ");
                sb.AppendLine("        and tblrestatreject.nfirmnumber= tblcompany.nfirmnumber                  ");
                sb.AppendLine("        and tblrestatreject.cisincode = tblisin.cisincode (+)                    ");
                // The client is matched on firm and BO id; a rejection with no client row is
                // dropped.
                sb.AppendLine("        and tblrestatreject.nfirmnumber = tblclmast.nfirmnumber                  ");
                sb.AppendLine("        and tblrestatreject.cclientboid = tblclmast.cclientboid                  ");
                sb.AppendLine("        and tblrestatreject.nrejectioncode = tblrejectionmast.nrejectioncode (+) ");

                if (vFirmNumber > 0)
                {
                    sb.AppendFormat(" and  tblrestatreject.nfirmnumber = {0} ", vFirmNumber);
                }
                // Sorted by client, then MFRRF number.
                sb.AppendLine(" order by tblrestatreject.cclientboid ,tblrestatreject.cmfrrfnumber ");

                lcErrorMessage = "OK";

                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + sb.ToString();
                }

                return ExecuteDataTable(sb.ToString());

            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString() + " " + sb.ToString();
                return null;
            }
        }


        //Excel  29.TRANSACTIONS --> RESTAT --> INTERNAL REVOKE
        public DataTable RestatInternalRevoke(long vFirmNumber, ref string lcErrorMessage, bool lbReturnError = false)
        {

            // Revoked counterpart of the restat rejection export.
            StringBuilder sb = new StringBuilder();

            try
            {
                sb.AppendLine(" select tblcompany.ndpid as \"Dp Id\",tblrestatreject.cclientboid as \"Client Id\",tblclmast.cclientname  as \"Client Name\",tblrestatreject.cmfrrfnumber as \"Rrf Number\" , tblrestatreject.dentrydate as \"Entry Date\", ");
                sb.AppendLine("        tblrestatreject.cisincode as \"Isin Code\" , tblisin.cisinshortname as \"Isin Name\" ,                     ");
                sb.AppendLine("        tblrestatreject.nquantity as \"Quantity\" ,                                               ");
                sb.AppendLine("        tblrestatreject.nrejectioncode as \"Rejection Code\" , tblrejectionmast.crejectiondesc as \"Rejection Desc\",       ");
                sb.AppendLine("        tblrestatreject.cremarks as \"Remarks\",tblrestatreject.crejectedby as \"Rejected By\" ,                   ");
                // Revoke date and revoking user are the only columns added to the rejection
                // export's list.
                sb.AppendLine("        tblrestatreject.drevokeddate as \"Revoke Date\",tblrestatreject.crevokedby as \"Revoke By\"                    ");
                sb.AppendLine("   from tblrestatreject, tblisin, tblrejectionmast, tblclmast,tblcompany         ");
                // The revoke date is qualified here, so the condition does not depend on other
                // tables in the FROM list.
                sb.AppendLine("  where tblrestatreject.crejectstatus = 'R'  and  tblrestatreject.drevokeddate is not null ");
                sb.AppendLine("        and tblrestatreject.nfirmnumber= tblcompany.nfirmnumber                  ");
                sb.AppendLine("        and tblrestatreject.cisincode = tblisin.cisincode (+)                    ");
                sb.AppendLine("        and tblrestatreject.nfirmnumber = tblclmast.nfirmnumber                  ");
                sb.AppendLine("        and tblrestatreject.cclientboid = tblclmast.cclientboid                  ");
                sb.AppendLine("        and tblrestatreject.nrejectioncode = tblrejectionmast.nrejectioncode (+) ");

                if (vFirmNumber > 0)
                {
                    sb.AppendFormat(" and  tblrestatreject.nfirmnumber = {0} ", vFirmNumber);
                }
                // Same order as the restat rejection export.
                sb.AppendLine(" order by tblrestatreject.cclientboid ,tblrestatreject.cmfrrfnumber ");

                lcErrorMessage = "OK";

                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + sb.ToString();
                }

                return ExecuteDataTable(sb.ToString());

            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString() + " " + sb.ToString();
                return null;
            }
        }


        //Excel  30.TRANSACTIONS --> DEMAT ENTRY / TRANSACTIONS
        public DataTable DematEntry(long vFirmNumber, string IsBranch, string vUser, string vFinancialyear, ref string lcErrorMessage, bool lbReturnError = false)
        {

            // The first of the entry exports that take IsBranch, vUser and vFinancialyear. The
            // last two only reach the SQL when IsBranch is "Y"; otherwise only the firm filter
            // applies.
            StringBuilder sb = new StringBuilder();

            try
            {
                // Transaction, DRF and DRN numbers come from tblphyshare; DP ID comes from the
                // company row of the entry's firm.
                sb.AppendLine(" select tblcompany.ndpid as \"Dp Id\",tblphyshare.ntransaction as \"Transaction No\", tblphyshare.cdrfnumber as \"Drf Number\", tblphyshare.ndrnnumber as \"Drn Number\",  ");
                sb.AppendLine(" tblphyshare.dentrydate as \"Entry Date\",                            ");
                sb.AppendLine(" tblphyshare.cclientboid as \"Client Id\", tblclmast.cclientname as \"Client Name\", tblphyshare.cisincode as \"Isin Code\",           ");
                sb.AppendLine(" tblisin.cisinshortname as \"Isin Name\", tblphyshare.ntypeofsecurities as \"Security Type\",tblisin.csecuritytypedescription as \"Security Type Desc\",                        ");
                // CCERTIFICATENUMBER is selected twice under the same alias "From Cert.No". The
                // unqualified names here resolve only while a single table in the FROM list has
                // each of them.
                sb.AppendLine(" tblisin.nisinpaidupval as \"Isin Paidup Value\",CCERTIFICATENUMBER as \"From Cert.No\",CCERTIFICATENUMBERTO as \"To Cert.No\",CFOLIONUMBER as \"Folio No\",tblphyshare.NSTARTDISTINCTIVENO as \"Start Dist No\",tblphyshare.NENDDISTINCTIVENO as \"End Dist No\",CCERTIFICATENUMBER as \"From Cert.No\", tblphyshare.clockinstatus as \"Lockin Status\", tblphyshare.nlockincode as \"Lockin Code\",      ");
                sb.AppendLine(" tblphyshare.clockinremarks as \"Lockin Remarks\", tblphyshare.dlockinexpirydate as \"Lockin Expiry Date\",                       ");
                // cinternaldocumentid and ddispatchdate are also unqualified and follow the same
                // rule.
                sb.AppendLine(" tblphyshare.ccouriercode as \"Courier Code\", tblcourier.ccouriername as \"Courier Name\", cinternaldocumentid as \"Internal Doc Id\",          ");
                sb.AppendLine(" ddispatchdate as \"Dispatch Date\", tblphyshare.dcourierdate as \"Courier Date\",                ");
                sb.AppendLine(" tblphyshare.cconsigneenumber as \"Consignee Number\", tblphyshare.cremarks as \"Remarks\", tblphyshare.nentrymethod as \"Entry Mathod\",    ");
                sb.AppendLine(" tblphyshare.cmaker as \"Maker\", tblphyshare.cchecker as \"Checker\", tblphyshare.cgenremark as \"General Remarks\",                ");
                sb.AppendLine(" tblphyshare.cstatusflag as \"Status Flag\"                                                          ");
                // Six tables. Client and company are required, while courier, custodian holder and
                // ISIN are outer joins. If tblcuststholder holds several rows for one client and
                // firm, each entry repeats once per row.
                sb.AppendLine("  from tblphyshare, tblclmast, tblcourier, tblcuststholder, tblisin,tblcompany    ");
                sb.AppendLine(" where tblphyshare.nfirmnumber = tblcompany.nfirmnumber                           ");
                // The client is matched on BO id and firm, so the client's branch code used by the
                // branch filter is the one for this firm.
                sb.AppendLine("   and tblphyshare.cclientboid = tblclmast.cclientboid                            ");
                sb.AppendLine("   and tblphyshare.nfirmnumber = tblclmast.nfirmnumber                            ");
                // An entry with no courier code or an unknown one still appears, with an empty
                // courier name.
                sb.AppendLine("   and tblphyshare.ccouriercode = tblcourier.ccouriercode(+)                      ");
                sb.AppendLine("   and tblphyshare.nfirmnumber = tblcuststholder.nfirmnumber(+)                   ");
                sb.AppendLine("   and tblphyshare.cclientboid = tblcuststholder.cclientboid(+)                   ");
                // An ISIN missing from tblisin leaves the ISIN name, security description and
                // paid-up value empty.
                sb.AppendLine("   and tblphyshare.cisincode = tblisin.cisincode(+)                               ");

                if (vFirmNumber > 0)
                {
                    sb.AppendFormat(" and  tblphyshare.nfirmnumber = {0} ", vFirmNumber);
                }
                // The match is exact and case-sensitive, so only "Y" turns on branch filtering and
                // "y" does not. When it applies, the client's branch must be one the operator is
                // linked to in either of the two tables.
                if (IsBranch == "Y")
                {
                    // Example: an operator linked to branch B1 in tblinternetuser for the year and
                    // to B2 in tbliesubbranch with callowdplogin 'Y' sees entries of clients in B1
                    // and B2, and no others.
                    sb.AppendLine("   and tblclmast.cbranchcode in                                                   ");
                    sb.AppendLine("       (select cbranchcode                                                        ");
                    // Inside the subquery, tblcompany names the subquery's own copy in this FROM
                    // list, not the outer query's, so the outer firm filter does not limit which
                    // firms' branch codes are collected.
                    sb.AppendLine("          from tblinternetuser, tblcompany                                        ");
                    // AppendFormat adds no line break, so the next AppendLine text continues on
                    // this same line. The leading spaces keep the keywords apart.
                    sb.AppendFormat("         where tblinternetuser.cfinancialyear = '{0}' ", SqlText(vFinancialyear));
                    // Only tblinternetuser rows whose firm number exists in tblcompany contribute
                    // branch codes.
                    sb.AppendLine("           and tblinternetuser.nfirmnumber = tblcompany.nfirmnumber               ");
                    // This line starts with --, which comments out the rest of the line in SQL. It
                    // is safe only because AppendLine ends it with a newline; appending more text
                    // to this line without a break would silently comment that text out.
                    sb.AppendLine("              -- and tblinternetuser.nfirmnumber = infirmnumber                   ");
                    // The operator is compared with =, so the case of vUser must match the stored
                    // value exactly.
                    sb.AppendFormat("           and tblinternetuser.coperator = '{0}' ", SqlText(vUser));
                    // union removes branch codes that appear in both tables. The financial year
                    // condition limits only the first half; the sub-branch half does not check the
                    // year.
                    sb.AppendLine("        union                                                                     ");
                    // The second half of the union reads sub-branch links from tbliesubbranch,
                    // again joined to its own copy of tblcompany.
                    sb.AppendLine("        select cbranchcode                                                        ");
                    sb.AppendLine("          from tbliesubbranch, tblcompany                                         ");
                    sb.AppendLine("         where tbliesubbranch.nfirmnumber = tblcompany.nfirmnumber                ");
                    sb.AppendFormat("           and tbliesubbranch.coperator = '{0}' ", SqlText(vUser));
                    // The closing bracket here ends the IN list, so this line must stay last in
                    // the block.
                    sb.AppendLine("           and tbliesubbranch.callowdplogin = 'Y')                                ");
                }

                // cdrfnumber is unqualified; entries are sorted by DRF number alone.
                sb.AppendLine(" order by cdrfnumber                                                              ");
                lcErrorMessage = "OK";

                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + sb.ToString();
                }

                return ExecuteDataTable(sb.ToString());

            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString() + " " + sb.ToString();
                return null;
            }
        }





        //Excel  31.TRANSACTIONS --> REMAT ENTRY / TRANSACTIONS
        public DataTable RematEntry(long vFirmNumber, string IsBranch, string vUser, string vFinancialyear, ref string lcErrorMessage, bool lbReturnError = false)
        {

            // Lists remat entries with client, ISIN, lot type, lockin and demat accept and reject
            // quantities, using the same optional branch restriction as the demat entry export.
            StringBuilder sb = new StringBuilder();

            try
            {
                // DP ID, transaction number and entry date lead the column list.
                sb.AppendLine(" select tblcompany.ndpid as \"Dp Id\", tblremat.ntransaction as \"Transaction No\", tblremat.dentrydate as \"Entry Date\", ");
                sb.AppendLine(" tblremat.ddateofreceipt as \"Receipt Date\", tblremat.crrfnumber as \"Rrf Number\", tblremat.nrrnnumber as \"Rrn Number\",  ");
                sb.AppendLine(" tblremat.cclientboid as \"Client Id\", tblclmast.cclientname as \"Client Name\", tblremat.cisincode as \"Isin Code\",tblisin.cisinshortname as \"Isin Name\", ");
                // Only 'J' is labelled as jumbo; any other value, including null, is shown as
                // 'Market Lot'.
                sb.AppendLine(" tblremat.nquantity as \"Quantity\",  case when tblremat.clottype ='J' then 'Jombo' else 'Market Lot' end as \"Lot \", ");
                // NQTYCERTIFICATENO is the same column as tblremat.nqtycertificateno, so "No
                // Cert." and "Qty Per Cert." always hold the same value.
                sb.AppendLine(" tblremat.nqtycertificateno  as \"No Cert.\",NQTYCERTIFICATENO as \"Qty Per Cert.\", tblremat.crrnstatus as \"Status\",           ");
                sb.AppendLine(" tblremat.clockinid as \"Lockin Id\", tblremat.nlockincode as \"Lockin Code\",tblremat.clockinstatus as \"Lockin Status\",tblremat.dlockinreleasedate as \"Lockin Release Date\", ");
                // DCLOSEDATE and the accepted and rejected quantities are unqualified and resolve
                // only while a single table in the FROM list has each name.
                sb.AppendLine(" tblremat.cremarks as \"Remarks\", DCLOSEDATE as\"Close Date\",NDEMATACCEPTEDQTY as \"Accept Qty\",NDEMATREJECTEDQTY as \"Reject Qty.\",  ");
                sb.AppendLine(" tblremat.nbatchno as \"Batch\", tblremat.cmaker as \"Maker\", tblremat.cchecker as \"Checker\",tblremat.cstatusflag as \"Status Flag\"   ");
                // Four tables, all with plain joins, so every remat entry needs a client, an ISIN
                // and a company row.
                sb.AppendLine("        from tblremat, tblisin, tblclmast, tblcompany           ");
                sb.AppendLine("       where tblremat.nfirmnumber = tblcompany.nfirmnumber           ");
                sb.AppendLine("         and tblremat.nfirmnumber = tblclmast.nfirmnumber            ");
                sb.AppendLine("         and tblremat.cclientboid = tblclmast.cclientboid            ");
                // This inner join to tblisin drops remat rows whose ISIN is not in tblisin; the
                // demat and restat reports outer join instead.
                sb.AppendLine("         and tblremat.cisincode = tblisin.cisincode                  ");

                if (vFirmNumber > 0)
                {
                    // The filter is on tblremat, equal to the client and company firm through the
                    // joins.
                    sb.AppendFormat(" and  tblremat.nfirmnumber = {0} ", vFirmNumber);
                }
                // The same branch subquery appears in each entry export, so any change to the
                // branch rule has to be made in every copy to keep them in step.
                if (IsBranch == "Y")
                {
                    sb.AppendLine("   and tblclmast.cbranchcode in                                                   ");
                    sb.AppendLine("       (select cbranchcode                                                        ");
                    sb.AppendLine("          from tblinternetuser, tblcompany                                        ");
                    // The year filter applies only to the tblinternetuser half of the union, as in
                    // the demat export.
                    sb.AppendFormat("         where tblinternetuser.cfinancialyear = '{0}' ", SqlText(vFinancialyear));
                    sb.AppendLine("           and tblinternetuser.nfirmnumber = tblcompany.nfirmnumber               ");
                    sb.AppendFormat("           and tblinternetuser.coperator = '{0}' ", SqlText(vUser));
                    sb.AppendLine("        union                                                                     ");
                    sb.AppendLine("        select cbranchcode                                                        ");
                    sb.AppendLine("          from tbliesubbranch, tblcompany                                         ");
                    sb.AppendLine("         where tbliesubbranch.nfirmnumber = tblcompany.nfirmnumber                ");
                    sb.AppendFormat("           and tbliesubbranch.coperator = '{0}' ", SqlText(vUser));
                    sb.AppendLine("           and tbliesubbranch.callowdplogin = 'Y')                                ");
                }

                // Sorted by RRN number alone.
                sb.AppendLine("       order by tblremat.nrrnnumber                                ");

                lcErrorMessage = "OK";

                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + sb.ToString();
                }

                return ExecuteDataTable(sb.ToString());

            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString() + " " + sb.ToString();
                return null;
            }
        }



        //Excel  32.TRANSACTIONS --> RESTAT ENTRY / TRANSACTIONS
        public DataTable RestatEntry(long vFirmNumber, string IsBranch, string vUser, string vFinancialyear, ref string lcErrorMessage, bool lbReturnError = false)
        {

            // Lists restat entries with ISIN details, RTA id, lockin reason and a labelled entry
            // type, using the same optional branch restriction as the other entry exports.
            StringBuilder sb = new StringBuilder();

            try
            {
                // The receipt date and the MFRRF and RRN numbers come from tblrestat.
                sb.AppendLine(" select tblcompany.ndpid as \"Dp Id\", tblrestat.ntransaction as \"Transaction No\", tblrestat.dentrydate as \"Entry Date\",     ");
                sb.AppendLine(" tblrestat.ddateofreceipt as \"Receipt Date\", tblrestat.cmfrrfnumber as \"Mfrrf No\", tblrestat.nrrnnumber as \"Rrn No\", ");
                // Because tblisin is outer joined, a restat row with an unknown ISIN or a null RTA
                // id shows 0 under "Rta Id" instead of an empty cell. nisinpaidupval and
                // csecuritytypedescription are unqualified.
                sb.AppendLine(" tblrestat.cclientboid as \"Client Id\",tblclmast.cclientname as \"Client Name\", tblrestat.cisincode as \"Isin Code\", tblisin.cisinshortname \"Isin Name\", nisinpaidupval as \"Isin Paidup\", nvl(tblisin.nrtaid, 0) as \"Rta Id\", csecuritytypedescription as \"Security Desc\",tblrestat.nquantity as \"Quantity\", ");
                // cmftype is unqualified; the lockin reason comes from tbllockin through the outer
                // join below.
                sb.AppendLine(" tblrestat.nmfamount as \"Amt\",tblrestat.clockinstatus as \"Lockin Status\",tblrestat.nlockincode as \"Lockin Code\", tbllockin.clockinreason as \"Lockin Reason\",cmftype as \"MF Type\", tblrestat.cremarks as \"Remark\",      ");
                sb.AppendLine(" tblrestat.cmaker as \"Maker\",   tblrestat.CCHECKER as \"Checker\" ,                                                           ");
                // Only entry methods 0 and 2 get a label; every other value is shown as null.
                sb.AppendLine(" case tblrestat.nentrymethod                                                   ");
                sb.AppendLine("      when 0 then                                                                ");
                sb.AppendLine("       'Head Office'                                                             ");
                sb.AppendLine("      when 2 then                                                                ");
                sb.AppendLine("       'Branch'                                                                  ");
                sb.AppendLine("  end as \"Entry Type\", tblrestat.cstatusflag as \"Status Flag\"              ");
                // Five tables: client and company are required, while ISIN and lockin are
                // optional.
                sb.AppendLine("   from tblrestat,  tblclmast, tblisin, tblcompany, tbllockin    ");
                sb.AppendLine("  where tblrestat.nfirmnumber = tblclmast.nfirmnumber                            ");
                sb.AppendLine("    and tblrestat.cclientboid = tblclmast.cclientboid                            ");
                sb.AppendLine("    and tblrestat.nfirmnumber = tblcompany.nfirmnumber                           ");
                // An unknown ISIN keeps the row with empty ISIN columns and the 0 RTA id noted
                // above.
                sb.AppendLine("    and tblrestat.cisincode = tblisin.cisincode(+)                               ");
                // The lockin join is outer, so entries with no lockin code still appear, with a
                // blank reason.
                sb.AppendLine("    and tblrestat.nlockincode = tbllockin.nlockincode(+)                         ");

                if (vFirmNumber > 0)
                {
                    sb.AppendFormat(" and  tblrestat.nfirmnumber = {0} ", vFirmNumber);
                }
                // Same branch subquery as the other entry exports.
                if (IsBranch == "Y")
                {
                    sb.AppendLine("   and tblclmast.cbranchcode in                                                   ");
                    sb.AppendLine("       (select cbranchcode                                                        ");
                    sb.AppendLine("          from tblinternetuser, tblcompany                                        ");
                    // The year text is quoted after passing through SqlText.
                    sb.AppendFormat("         where tblinternetuser.cfinancialyear = '{0}' ", SqlText(vFinancialyear));
                    sb.AppendLine("           and tblinternetuser.nfirmnumber = tblcompany.nfirmnumber               ");
                    sb.AppendFormat("           and tblinternetuser.coperator = '{0}' ", SqlText(vUser));
                    sb.AppendLine("        union                                                                     ");
                    sb.AppendLine("        select cbranchcode                                                        ");
                    sb.AppendLine("          from tbliesubbranch, tblcompany                                         ");
                    sb.AppendLine("         where tbliesubbranch.nfirmnumber = tblcompany.nfirmnumber                ");
                    sb.AppendFormat("           and tbliesubbranch.coperator = '{0}' ", SqlText(vUser));
                    sb.AppendLine("           and tbliesubbranch.callowdplogin = 'Y')                                ");
                }

                // cmfrrfnumber is unqualified; entries are sorted by MFRRF number alone.
                sb.AppendLine("  order by cmfrrfnumber  ");
                lcErrorMessage = "OK";

                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + sb.ToString();
                }

                return ExecuteDataTable(sb.ToString());

            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString() + " " + sb.ToString();
                return null;
            }
        }


        //Excel  33.TRANSACTIONS --> DESTAT ENTRY / TRANSACTIONS
        public DataTable DestatEntry(long vFirmNumber, string IsBranch, string vUser, string vFinancialyear, ref string lcErrorMessage, bool lbReturnError = false)
        {

            // Reads destat headers from tblphysicaltodestat and their lines from
            // tblphysicaltodestatdet, returning one row per detail line with the header's client,
            // courier and lockin data repeated on each.
            StringBuilder sb = new StringBuilder();

            try
            {
                // A missing DRN number is shown as 0 rather than left blank.
                sb.AppendLine("  select tblcompany.ndpid as \"Dp Id\", tblphysicaltodestat.cdrfnumber as \"Drf No\",nvl(tblphysicaltodestatdet.ndrnnumber, 0)   as \"Drn Number\", nsubtransaction as \"Sub Tran No\",tblphysicaltodestat.CCLIENTBOID as \"Client Id\",tblclmast.cclientname as \"Clint Name\", ");
                // ISIN and its name come from the detail line; the DRF number comes from the
                // header.
                sb.AppendLine("  tblphysicaltodestatdet.cisincode as \"Isin Code\", tblisin.cisinshortname as \"Isin Name\",                           ");
                // nquantity, cqtymode, nnoofcertificates, cfolionumber and nisinpaidupval are
                // unqualified and resolve only while a single table in the FROM list has each
                // name.
                sb.AppendLine("  nisinpaidupval as \"Isin PaidUp Value\", nquantity as \"Quantity\", cqtymode as \"Mode\", nnoofcertificates as \"Certifivcate No\", cfolionumber as \"Follio No\",  tblphysicaltodestat.dcourierdate as \"Courier Date\",  ");
                // Here tblisin is a plain join, so the 0 appears only when a matched ISIN has a
                // null RTA id.
                sb.AppendLine("  nvl(tblisin.nrtaid, 0) as \"Rta Id\", csecuritytypedescription as \"Security Desc\",                         ");
                sb.AppendLine("  CLOCKINSTATUS  As \"Lockin Status\",NLOCKINCODE as \"Lockin Code\",CLOCKINREMARKS as \"Lockin Remarks\",DLOCKINEXPIRYDATE as \"Lock Expiry Date\", ");
                // The \t characters in this C# string are tab characters, which Oracle treats as
                // whitespace. DCOURIERDATE is selected again under the same "Courier Date" alias
                // already used above.
                sb.AppendLine("  tblphysicaltodestat.CCOURIERCODE\t  As \"Courier Code\",CINTERNALDOCUMENTID as \"Internal DocId\",DDISPATCHDATE\t as \"Dispach Date\",DCOURIERDATE\tas \"Courier Date\",tblphysicaltodestat.CMAKER\t as \"Maker\",tblphysicaltodestat.CCHECKER as \"Checker\" ");
                // Six tables: only the courier join is outer.
                sb.AppendLine("  from tblphysicaltodestatdet, tblphysicaltodestat, tblisin, tblcourier,                   ");
                sb.AppendLine("       tblcompany, tblclmast                                                               ");
                // This is an inner join, so destat detail rows whose ISIN is missing from tblisin
                // are left out.
                sb.AppendLine(" where tblphysicaltodestatdet.cisincode = tblisin.cisincode                                ");
                sb.AppendLine("   and tblphysicaltodestat.nfirmnumber = tblclmast.nfirmnumber                             ");
                sb.AppendLine("   and tblphysicaltodestat.cclientboid = tblclmast.cclientboid                             ");
                // Header and detail are matched on firm and DRF number, so a header with no lines,
                // or a line with no header, is left out.
                sb.AppendLine("   and tblphysicaltodestat.nfirmnumber = tblphysicaltodestatdet.nfirmnumber                ");
                sb.AppendLine("   and tblphysicaltodestat.cdrfnumber = tblphysicaltodestatdet.cdrfnumber                  ");
                // A header with an unknown or empty courier code still appears.
                sb.AppendLine("   and tblphysicaltodestat.ccouriercode = tblcourier.ccouriercode(+)                       ");
                sb.AppendLine("   and tblphysicaltodestatdet.nfirmnumber = tblcompany.nfirmnumber                         ");

                if (vFirmNumber > 0)
                {
                    // The filter is on the header firm, which equals the detail and company firm
                    // through the joins.
                    sb.AppendFormat(" and  tblphysicaltodestat.nfirmnumber = {0} ", vFirmNumber);
                }
                // Same branch subquery as the other entry exports; the client's branch comes from
                // the header's client.
                if (IsBranch == "Y")
                {
                    sb.AppendLine("   and tblclmast.cbranchcode in                                                   ");
                    sb.AppendLine("       (select cbranchcode                                                        ");
                    sb.AppendLine("          from tblinternetuser, tblcompany                                        ");
                    sb.AppendFormat("         where tblinternetuser.cfinancialyear = '{0}' ", SqlText(vFinancialyear));
                    sb.AppendLine("           and tblinternetuser.nfirmnumber = tblcompany.nfirmnumber               ");
                    sb.AppendFormat("           and tblinternetuser.coperator = '{0}' ", SqlText(vUser));
                    sb.AppendLine("        union                                                                     ");
                    sb.AppendLine("        select cbranchcode                                                        ");
                    sb.AppendLine("          from tbliesubbranch, tblcompany                                         ");
                    sb.AppendLine("         where tbliesubbranch.nfirmnumber = tblcompany.nfirmnumber                ");
                    sb.AppendFormat("           and tbliesubbranch.coperator = '{0}' ", SqlText(vUser));
                    sb.AppendLine("           and tbliesubbranch.callowdplogin = 'Y')                                ");
                }

                // Sorted by DRF number only, so the lines of one DRF have no fixed order among
                // themselves.
                sb.AppendLine("  order by tblphysicaltodestat.cdrfnumber  ");

                lcErrorMessage = "OK";

                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + sb.ToString();
                }

                return ExecuteDataTable(sb.ToString());

            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString() + " " + sb.ToString();
                return null;
            }
        }



        //Excel  34.TRANSACTIONS --> PLEDGE SETUP  ENTRY / TRANSACTIONS
        public DataTable TransactionsPledgeSetup(long vFirmNumber, string IsBranch, string vUser, string vFinancialyear, ref string lcErrorMessage, bool lbReturnError = false)
        {

            // Lists pledge setup entries with the pledgor's client name, a resolved pledgee name,
            // pledge type and subtype labels and the accept or reject subtype.
            StringBuilder sb = new StringBuilder();

            try
            {
                // distinct removes identical rows that the many outer joins could otherwise
                // repeat. Any new column that varies within a pledge will bring those repeats
                // back.
                sb.AppendFormat("    select distinct tblcompany.ndpid as \"Dp Id\",tblpledgedtl.nserialno as \"Serial No\" , tblpledgedtl.dtransactiondate as \"Transaction Date\",  ");
                // The pledgor is the client read from tblclmast; the pledgee's client record is
                // read again through the alias pledgee.
                sb.AppendFormat(" tblpledgedtl.cpledgecode as \"Pledge Code\", tblpledgedtl.cpledgorboid as \"Pledger BoId\", tblclmast.cclientname  as \"Client Name\",             ");
                sb.AppendFormat(" tblpledgedtl.cpledgeeboid  as \"Pledgee Boid\",                                                              ");
                // Picks the pledgee name in order of preference: the pledgee's client name, then
                // the pledgee master name, and the DP name only when both are null.
                sb.AppendFormat(" decode(pledgee.cclientname, null,                                                       ");
                sb.AppendFormat("         decode(tblpledgeemast.cpledgeename, null, x.cdpname,                            ");
                sb.AppendFormat("                 tblpledgeemast.cpledgeename), pledgee.cclientname) as \"Pledgee Name\",     ");
                sb.AppendFormat(" tblpledgedtl.ddateofpledge as \"Pledge Date\", tblpledgedtl.dpledgeexpdate as \"Pledge Expiry Date\", tblpledgedtl.cagreementno as \"Agreement No\",     ");
                sb.AppendFormat(" tblpledgedtl.csecuritytype as \"Security Type\", tblpledgedtl.ntransaction as \"Transaction No\", tblpledgedtl.cpledgesubcode as \"Pledge Sub Code\",     ");
                sb.AppendFormat(" tblpledgetype.cpledgetype as \"Pledge Type\", tblpledgesubtype.cpledgesubtype as \"Pledge Sub Type\",                             ");
                // npledgesequenceno, cmaker, cchecker and cplarstatus have no alias, so they come
                // back as upper-case column names.
                sb.AppendFormat(" tblpledgedtl.npledgesequenceno,                                                         ");
                sb.AppendFormat("  tblpledgedtl.cmaker,tblpledgedtl.cchecker, tblpledgedtl.cplarstatus,                   ");
                // pledgesubtypeaccept is a second copy of tblpledgesubtype, matched on the pledge
                // code and on cplarstatus used as a subcode, so this column shows the subtype text
                // for the accept or reject status.
                sb.AppendFormat(" pledgesubtypeaccept.cpledgesubtype as \"Pl AccReject\", tblpledgedtl.cplarexport as \"PLAR Export\",            ");
                sb.AppendFormat(" tblpledgedtl.cinternalslipno as \"Internal Slip\", tblpledgedtl.cplarremarks as \"PLAR Remarks\", tblpledgedtl.dacceptdate as \"Accept Date\",      ");
                sb.AppendFormat(" tblpledgedtl.clockinid as \"Lockin Id\",                                                                 ");
                // Only A, E and V are labelled; any other status is shown as null.
                sb.AppendFormat(" decode(tblpledgedtl.cstatusflag, 'A', 'Newly Added', 'E', 'Exported', 'V',              ");
                sb.AppendFormat("         'Verified') as \"Status\", tblpledgedtl.nentrymethod as \"Entry Method\",                          ");
                sb.AppendFormat(" tblpledgedtl.ddateofreceipt as \"Receipt Date\"                                                             ");

                // tblclmast is listed twice: once plainly for the pledgor, and once as pledgee,
                // which is outer joined.
                sb.AppendFormat("  from tblpledgedtl, tblclmast, tblpledgetype, tblpledgesubtype, tblclmast pledgee,                 ");
                sb.AppendFormat("       tblpledgesubtype pledgesubtypeaccept, tblpledgeemast,  tblcompany,                                      ");
                // Reads characters 3 to 8 of the pledgee BO id as a number and matches it to a DP
                // id to find a DP name. If those characters are not all digits, to_number raises
                // an Oracle error, and the whole export returns null through the catch.
                sb.AppendFormat("       (select distinct to_number(substr(tblpledgedtl.cpledgeeboid, 3, 6)) as ndpid,                ");
                // x pairs each DP id found in pledgee ids with its DP name; distinct keeps one row
                // per pair.
                sb.AppendFormat("                         tbldpmast.cdpname as cdpname                                               ");
                // This tblpledgedtl is the subquery's own copy, so x covers pledges of every firm
                // whatever firm filter the outer query applies.
                sb.AppendFormat("           from tbldpmast, tblpledgedtl                                                             ");
                sb.AppendFormat("          where to_number(substr(tblpledgedtl.cpledgeeboid, 3, 6)) = tbldpmast.ndpid                ");
                sb.AppendFormat("         ) x                                                            ");
                sb.AppendFormat(" where tblpledgedtl.cpledgorboid = tblclmast.cclientboid                ");
                sb.AppendFormat("   and tblpledgedtl.nfirmnumber = tblclmast.nfirmnumber                 ");
                sb.AppendFormat("   and tblpledgedtl.nfirmnumber = tblcompany.nfirmnumber                ");
                // The pledgee client is matched on BO id and firm, both with (+), so a pledgee
                // that is not a client of this firm leaves the first choice of name empty.
                sb.AppendFormat("   and tblpledgedtl.cpledgeeboid = pledgee.cclientboid(+)               ");
                sb.AppendFormat("   and tblpledgedtl.nfirmnumber = pledgee.nfirmnumber(+)                ");
                // Pledge type and subtype labels are optional; an unknown code or subcode leaves
                // them empty without dropping the pledge.
                sb.AppendFormat("   and tblpledgedtl.cpledgecode = tblpledgetype.cpledgecode(+)          ");
                sb.AppendFormat("   and tblpledgedtl.cpledgecode = tblpledgesubtype.cpledgecode(+)       ");
                sb.AppendFormat("   and tblpledgedtl.cpledgesubcode = tblpledgesubtype.cpledgesubcode(+) ");
                // Both conditions on the accept copy carry (+), so a pledge whose status has no
                // subtype row keeps an empty "Pl AccReject".
                sb.AppendFormat("   and tblpledgedtl.cpledgecode = pledgesubtypeaccept.cpledgecode(+)    ");
                sb.AppendFormat("   and tblpledgedtl.cplarstatus = pledgesubtypeaccept.cpledgesubcode(+) ");
                // The pledgee master supplies the second choice of name when the pledgee is not a
                // client.
                sb.AppendFormat("   and tblpledgedtl.cpledgeeboid = tblpledgeemast.cpledgeeboid(+)       ");
                // This outer join to x lets a pledge whose pledgee id matches no DP still appear,
                // with a blank DP name.
                sb.AppendFormat("   and to_number(substr(tblpledgedtl.cpledgeeboid, 3, 6)) = x.ndpid(+) ");

                if (vFirmNumber > 0)
                {
                    sb.AppendFormat(" and  tblpledgedtl.nfirmnumber = {0} ", vFirmNumber);
                }
                if (IsBranch == "Y")
                {
                    // Same branch subquery as the demat entry export, applied to the pledgor's
                    // branch.
                    sb.AppendLine("   and tblclmast.cbranchcode in                                                   ");
                    sb.AppendLine("       (select cbranchcode                                                        ");
                    sb.AppendLine("          from tblinternetuser, tblcompany                                        ");
                    sb.AppendFormat("         where tblinternetuser.cfinancialyear = '{0}' ", SqlText(vFinancialyear));
                    sb.AppendLine("           and tblinternetuser.nfirmnumber = tblcompany.nfirmnumber               ");
                    // Same SQL comment line as in the demat report. It must stay on its own line
                    // with a newline after it.
                    sb.AppendLine("              -- and tblinternetuser.nfirmnumber = infirmnumber                   ");
                    sb.AppendFormat("           and tblinternetuser.coperator = '{0}' ", SqlText(vUser));
                    sb.AppendLine("        union                                                                     ");
                    sb.AppendLine("        select cbranchcode                                                        ");
                    sb.AppendLine("          from tbliesubbranch, tblcompany                                         ");
                    sb.AppendLine("         where tbliesubbranch.nfirmnumber = tblcompany.nfirmnumber                ");
                    sb.AppendFormat("           and tbliesubbranch.coperator = '{0}' ", SqlText(vUser));
                    sb.AppendLine("           and tbliesubbranch.callowdplogin = 'Y')                                ");
                }

                // With select distinct, Oracle requires every ORDER BY expression to appear in the
                // select list; both keys here do, so any new sort key must be a selected column.
                sb.AppendLine("  order by tblcompany.ndpid ,tblpledgedtl.nserialno  ");

                lcErrorMessage = "OK";

                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + sb.ToString();
                }

                return ExecuteDataTable(sb.ToString());

            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString() + " " + sb.ToString();
                return null;
            }
        }



        //Excel  35.TRANSACTIONS --> PLEDGE SETUP ACCEPT/ REJECT
        public DataTable TransactionsPledgeAcceptReject(long vFirmNumber, string IsBranch, string vUser, string vFinancialyear, ref string lcErrorMessage, bool lbReturnError = false)
        {

            // Same select and joins as the pledge setup export, limited by plain conditions on the
            // subtype table to accept and reject records.
            StringBuilder sb = new StringBuilder();

            try
            {
                // Column list and aliases match the setup export, so both tables share column
                // names.
                sb.AppendFormat("    select distinct tblcompany.ndpid as \"Dp Id\",tblpledgedtl.nserialno as \"Serial No\" , tblpledgedtl.dtransactiondate as \"Transaction Date\",  ");
                sb.AppendFormat(" tblpledgedtl.cpledgecode as \"Pledge Code\", tblpledgedtl.cpledgorboid as \"Pledger BoId\", tblclmast.cclientname  as \"Client Name\",             ");
                sb.AppendFormat(" tblpledgedtl.cpledgeeboid  as \"Pledgee Boid\",                                                              ");
                sb.AppendFormat(" decode(pledgee.cclientname, null,                                                       ");
                sb.AppendFormat("         decode(tblpledgeemast.cpledgeename, null, x.cdpname,                            ");
                sb.AppendFormat("                 tblpledgeemast.cpledgeename), pledgee.cclientname) as \"Pledgee Name\",     ");
                sb.AppendFormat(" tblpledgedtl.ddateofpledge as \"Pledge Date\", tblpledgedtl.dpledgeexpdate as \"Pledge Expiry Date\", tblpledgedtl.cagreementno as \"Agreement No\",     ");
                sb.AppendFormat(" tblpledgedtl.csecuritytype as \"Security Type\", tblpledgedtl.ntransaction as \"Transaction No\", tblpledgedtl.cpledgesubcode as \"Pledge Sub Code\",     ");
                sb.AppendFormat(" tblpledgetype.cpledgetype as \"Pledge Type\", tblpledgesubtype.cpledgesubtype as \"Pledge Sub Type\",                             ");
                sb.AppendFormat(" tblpledgedtl.npledgesequenceno,                                                         ");
                sb.AppendFormat("  tblpledgedtl.cmaker,tblpledgedtl.cchecker, tblpledgedtl.cplarstatus,                   ");
                sb.AppendFormat(" pledgesubtypeaccept.cpledgesubtype as \"Pl AccReject\", tblpledgedtl.cplarexport as \"PLAR Export\",            ");
                sb.AppendFormat(" tblpledgedtl.cinternalslipno as \"Internal Slip\", tblpledgedtl.cplarremarks as \"PLAR Remarks\", tblpledgedtl.dacceptdate as \"Accept Date\",      ");
                sb.AppendFormat(" tblpledgedtl.clockinid as \"Lockin Id\",                                                                 ");
                sb.AppendFormat(" decode(tblpledgedtl.cstatusflag, 'A', 'Newly Added', 'E', 'Exported', 'V',              ");
                sb.AppendFormat("         'Verified') as \"Status\", tblpledgedtl.nentrymethod as \"Entry Method\",                          ");
                sb.AppendFormat(" tblpledgedtl.ddateofreceipt as \"Receipt Date\"                                                             ");
                // The FROM list, including the derived table x and its to_number parsing, is the
                // same as in the setup export.
                sb.AppendFormat("  from tblpledgedtl, tblclmast, tblpledgetype, tblpledgesubtype, tblclmast pledgee,                 ");
                sb.AppendFormat("       tblpledgesubtype pledgesubtypeaccept, tblpledgeemast,  tblcompany,                                      ");
                sb.AppendFormat("       (select distinct to_number(substr(tblpledgedtl.cpledgeeboid, 3, 6)) as ndpid,                ");
                sb.AppendFormat("                         tbldpmast.cdpname as cdpname                                               ");
                sb.AppendFormat("           from tbldpmast, tblpledgedtl                                                             ");
                sb.AppendFormat("          where to_number(substr(tblpledgedtl.cpledgeeboid, 3, 6)) = tbldpmast.ndpid                ");
                sb.AppendFormat("         ) x                                                            ");
                sb.AppendFormat(" where tblpledgedtl.cpledgorboid = tblclmast.cclientboid                ");
                sb.AppendFormat("   and tblpledgedtl.nfirmnumber = tblclmast.nfirmnumber                 ");
                sb.AppendFormat("   and tblpledgedtl.nfirmnumber = tblcompany.nfirmnumber                ");
                sb.AppendFormat("   and tblpledgedtl.cpledgeeboid = pledgee.cclientboid(+)               ");
                sb.AppendFormat("   and tblpledgedtl.nfirmnumber = pledgee.nfirmnumber(+)                ");
                sb.AppendFormat("   and tblpledgedtl.cpledgecode = tblpledgetype.cpledgecode(+)          ");
                sb.AppendFormat("   and tblpledgedtl.cpledgecode = tblpledgesubtype.cpledgecode(+)       ");
                sb.AppendFormat("   and tblpledgedtl.cpledgesubcode = tblpledgesubtype.cpledgesubcode(+) ");
                sb.AppendFormat("   and tblpledgedtl.cpledgecode = pledgesubtypeaccept.cpledgecode(+)    ");
                sb.AppendFormat("   and tblpledgedtl.cplarstatus = pledgesubtypeaccept.cpledgesubcode(+) ");
                sb.AppendFormat("   and tblpledgedtl.cpledgeeboid = tblpledgeemast.cpledgeeboid(+)       ");
                sb.AppendFormat("   and to_number(substr(tblpledgedtl.cpledgeeboid, 3, 6)) = x.ndpid(+) ");

                if (vFirmNumber > 0)
                {
                    sb.AppendFormat(" and  tblpledgedtl.nfirmnumber = {0} ", vFirmNumber);
                }
                // These conditions have no (+), so pledges with no matching subtype row are
                // dropped. Only pledge code 'P' with subcodes A, C, E or R is kept.
                sb.AppendFormat("   and tblpledgesubtype.cpledgecode = 'P' ");
                // For example, a pledge with code 'P' and subcode 'A' is kept, while any subcode
                // outside these four letters is dropped.
                sb.AppendFormat("  and tblpledgesubtype.cpledgesubcode in ('A', 'C', 'E', 'R')  ");
                // Same branch subquery as the other pledge export.
                if (IsBranch == "Y")
                {
                    sb.AppendLine("   and tblclmast.cbranchcode in                                                   ");
                    sb.AppendLine("       (select cbranchcode                                                        ");
                    sb.AppendLine("          from tblinternetuser, tblcompany                                        ");
                    sb.AppendFormat("         where tblinternetuser.cfinancialyear = '{0}' ", SqlText(vFinancialyear));
                    sb.AppendLine("           and tblinternetuser.nfirmnumber = tblcompany.nfirmnumber               ");
                    // Same SQL comment line as in the demat report. It must stay on its own line
                    // with a newline after it.
                    sb.AppendLine("              -- and tblinternetuser.nfirmnumber = infirmnumber                   ");
                    sb.AppendFormat("           and tblinternetuser.coperator = '{0}' ", SqlText(vUser));
                    sb.AppendLine("        union                                                                     ");
                    sb.AppendLine("        select cbranchcode                                                        ");
                    sb.AppendLine("          from tbliesubbranch, tblcompany                                         ");
                    sb.AppendLine("         where tbliesubbranch.nfirmnumber = tblcompany.nfirmnumber                ");
                    sb.AppendFormat("           and tbliesubbranch.coperator = '{0}' ", SqlText(vUser));
                    sb.AppendLine("           and tbliesubbranch.callowdplogin = 'Y')                                ");
                }

                // The sort keys are selected columns, as distinct requires.
                sb.AppendLine("  order by tblcompany.ndpid ,tblpledgedtl.nserialno  ");

                lcErrorMessage = "OK";

                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + sb.ToString();
                }

                return ExecuteDataTable(sb.ToString());

            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString() + " " + sb.ToString();
                return null;
            }
        }



        //Excel  36.TRANSACTIONS --> EXTERNAL PLEDGOR ACCEPT/ REJECT
        public DataTable TransactionsExternalPledgorAcceptReject(long vFirmNumber, string IsBranch, string vUser, string vFinancialyear, ref string lcErrorMessage, bool lbReturnError = false)
        {

            StringBuilder sb = new StringBuilder();

            try
            {
                // Columns here have no aliases, so the spreadsheet headers are the database column
                // names, unlike the other reports.
                sb.AppendFormat(" select tblexternalpledgor.nfirmnumber, tblexternalpledgor.npledgesequenceno,             ");
                // Unquoted names come back in Oracle's upper case, for example NFIRMNUMBER and
                // NPLEDGESEQUENCENO.
                sb.AppendFormat("          tblexternalpledgor.ntransaction, tblexternalpledgor.nsubtransaction,            ");
                sb.AppendFormat("          tblexternalpledgor.dtransactiondate, tblexternalpledgor.cpledgorboid,           ");
                sb.AppendFormat("          tblexternalpledgor.cpledgeeboid, tblexternalpledgor.cpledgecode,                ");
                sb.AppendFormat("          tblexternalpledgor.cpledgesubcode, tblexternalpledgor.ddateofpledge,            ");
                sb.AppendFormat("          tblexternalpledgor.csecuritytype, tblexternalpledgor.cagreementno,              ");
                sb.AppendFormat("          tblexternalpledgor.dpledgeexpdate,                                              ");
                // The unquoted alias cplarremarks becomes CPLARREMARKS.
                sb.AppendFormat("          tblexternalpledgor.cremarks as cplarremarks,                                    ");
                sb.AppendFormat("          tblexternalpledgor.cstatusflag, tblexternalpledgor.cmaker,                      ");
                sb.AppendFormat("          tblexternalpledgor.cchecker, tblcompany.ndpid, tblpledgetype.cpledgetype,       ");
                sb.AppendFormat("          tblpledgesubtype.cpledgesubtype, tblclmast.cclientname,                         ");
                sb.AppendFormat("          tblpledgormast.cpledgorname, tblexternalpledgor.cinternalslipno,                ");
                sb.AppendFormat("          tblexternalpledgor.dacceptdate, tblexternalpledgor.ddateofreceipt               ");
                // Six tables: client and company are plain joins; pledgor master, pledge type and
                // subtype are outer.
                sb.AppendFormat("     from tblexternalpledgor, tblclmast, tblpledgetype, tblpledgesubtype,                 ");
                sb.AppendFormat("          tblpledgormast, tblcompany                                                      ");
                sb.AppendFormat("    where tblexternalpledgor.nfirmnumber = tblclmast.nfirmnumber                          ");
                // Joins the client master on the pledgee BO id, so the client name and branch
                // filter apply to the pledgee, not the pledgor.
                sb.AppendFormat("      and tblexternalpledgor.cpledgeeboid = tblclmast.cclientboid                         ");
                // A pledgor with no tblpledgormast row still appears, with an empty pledgor name.
                sb.AppendFormat("      and tblexternalpledgor.cpledgorboid = tblpledgormast.cpledgorboid(+)                ");
                // Type and subtype labels are optional, so unknown codes leave them empty.
                sb.AppendFormat("      and tblexternalpledgor.cpledgecode = tblpledgetype.cpledgecode(+)                   ");
                sb.AppendFormat("      and tblexternalpledgor.cpledgecode = tblpledgesubtype.cpledgecode(+)                ");
                sb.AppendFormat("      and tblexternalpledgor.cpledgesubcode = tblpledgesubtype.cpledgesubcode(+)          ");
                sb.AppendFormat("      and tblexternalpledgor.nfirmnumber = tblcompany.nfirmnumber                         ");
                if (vFirmNumber > 0)
                {
                    // The filter is on the external pledgor table, equal to the client and company
                    // firm through the joins.
                    sb.AppendFormat(" and  tblexternalpledgor.nfirmnumber = {0} ", vFirmNumber);
                }
                // The branch subquery here tests the branch of the client found through the
                // pledgee BO id.
                if (IsBranch == "Y")
                {
                    sb.AppendLine("   and tblclmast.cbranchcode in                                                   ");
                    sb.AppendLine("       (select cbranchcode                                                        ");
                    sb.AppendLine("          from tblinternetuser, tblcompany                                        ");
                    sb.AppendFormat("         where tblinternetuser.cfinancialyear = '{0}' ", SqlText(vFinancialyear));
                    sb.AppendLine("           and tblinternetuser.nfirmnumber = tblcompany.nfirmnumber               ");
                    sb.AppendFormat("           and tblinternetuser.coperator = '{0}' ", SqlText(vUser));
                    sb.AppendLine("        union                                                                     ");
                    sb.AppendLine("        select cbranchcode                                                        ");
                    sb.AppendLine("          from tbliesubbranch, tblcompany                                         ");
                    sb.AppendLine("         where tbliesubbranch.nfirmnumber = tblcompany.nfirmnumber                ");
                    sb.AppendFormat("           and tbliesubbranch.coperator = '{0}' ", SqlText(vUser));
                    sb.AppendLine("           and tbliesubbranch.callowdplogin = 'Y')                                ");
                }

                // nserialno is not in the select list. This works because this select has no
                // distinct; adding distinct would make Oracle reject this ORDER BY.
                sb.AppendLine("  order by tblcompany.ndpid ,tblexternalpledgor.nserialno  ");

                lcErrorMessage = "OK";

                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + sb.ToString();
                }

                return ExecuteDataTable(sb.ToString());

            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString() + " " + sb.ToString();
                return null;
            }
        }



        #endregion

        /// <summary>
        /// Used for every string that this class places inside a quoted SQL literal, the financial
        /// year and the operator name. Firm numbers are longs and go into the SQL unquoted without
        /// passing through here.
        /// </summary>
        private static string SqlText(string vValue)
        {
            // Doubles each single quote so the value can sit inside a '...' literal, for example
            // O'Neil becomes O''Neil. A null input comes back as null.
            return vValue == null ? null : vValue.Replace("'", "''");
        }

    }

}

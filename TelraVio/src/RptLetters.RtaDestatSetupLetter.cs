/*
 * Builds Oracle SQL that picks rows from tblphysicaltodestat and its detail table for one firm,
 * for detail status 'S', for active registrars and for an entry-date window, and then runs that
 * SQL. Both public methods build the same filter clauses, sort clause and select text from the
 * same arguments. GetDataRTADestateSetupLetter returns a single DataTable from ExecuteDataTable.
 * GetDataRTADestateSetupLetterdata also builds a signatory query, runs both queries as the named
 * tables TblMain and TblAuthSign through ExecuteQueryUsingThread, and returns the instance's
 * loDataSet. BuildRtaIdInList rewrites a caller's id list into a numeric SQL IN list. Any
 * exception ends in a null result, with the stack trace put in the ref error string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Text;

namespace TelraVio
{
    /// <summary>
    /// This class pretains to Letter functionality - current - Destat Setup
    /// </summary>
    /// 
    public partial class RptLetters : ValidateConnection
    {
        /// <summary>
        /// To get plain Destat Setup object
        /// </summary>
        /// <param name="lnFirmNumber"></param>
        /// <param name="lbCode"></param>
        /// <param name="lnRtaIdFrom"></param>
        /// <param name="lnRtaIdTo"></param>
        /// <param name="lbAlpha"></param>
        /// <param name="lcRtaNameFrom"></param>
        /// <param name="lcRtaNameTo"></param>
        /// <param name="lcRrnFrom"></param>
        /// <param name="lcRrnTo"></param>
        /// <param name="lbNode"></param>
        /// <param name="lcUdsRtas"></param>
        /// <param name="lnSortOrder"></param>
        /// <param name="lcRtaAddress"></param>
        /// <param name="lcPrintPhyshareTranno"></param>
        /// <returns></returns>
        public DataTable GetDataRTADestateSetupLetter(int lnFirmNumber, bool lbCode, long? lnRtaIdFrom, long? lnRtaIdTo,
                                            Boolean lbAlpha, string lcRtaNameFrom, string lcRtaNameTo, string lcRrnFrom, string lcRrnTo,
                                            Boolean lbNode, String lcUdsRtas, int lnSortOrder, string lcRtaAddress, string lcPrintPhyshareTranno,
                                            bool lbRtaList, DateTime ldDateFrom, DateTime ldDateTo, ref string lcErrorMessage)
        {
            // lcFilter gathers optional clauses that each start with " And". They are added after
            // the fixed where clause, so an empty lcFilter leaves only the fixed conditions.
            // lcSortParam becomes the final order by clause.
            var lcFilter = string.Empty;
            String lcSortParam = string.Empty;
            StringBuilder lcQuery = new StringBuilder();
            // The try block also covers BuildRtaIdInList. A FormatException from a bad id list
            // therefore comes back as a null result with the stack trace in lcErrorMessage.
            try
            {
                // The id range applies only when both bounds are non-null and lbCode is true. For
                // example, 100 and 200 add " And (tblrtamast.nrtaid >= 100  And tblrtamast.nrtaid
                // <= 200 )". If only one bound is given, no id filter is added.
                if (lnRtaIdFrom != null && lnRtaIdTo != null)
                {
                    if (lbCode == true)
                    {
                        lcFilter += string.Format(" And (tblrtamast.nrtaid >= {0} ", lnRtaIdFrom);
                        lcFilter += string.Format(" And tblrtamast.nrtaid <= {0} )", lnRtaIdTo);
                    }
                }

                // The name range needs two non-blank bounds and lbAlpha true. Both ends are
                // inclusive and compared as strings in the database. Each single quote is doubled
                // so it stays inside the SQL literal; for example AB'C is written as 'AB''C'.
                if (!string.IsNullOrWhiteSpace(lcRtaNameFrom) && !string.IsNullOrWhiteSpace(lcRtaNameTo))
                {
                    if (lbAlpha == true)
                    {
                        lcFilter += string.Format(" And (tblrtamast.crtafirstname >= '{0}' ", lcRtaNameFrom.Replace("'", "''"));
                        lcFilter += string.Format(" And tblrtamast.crtafirstname <= '{0}' )", lcRtaNameTo.Replace("'", "''"));
                    }
                }

                // No flag gates the RRN range: any two non-blank bounds apply it. The bounds are
                // trimmed, their quotes are doubled, and they are compared as quoted text against
                // ndrnnumber.
                if (!string.IsNullOrWhiteSpace(lcRrnFrom) && !string.IsNullOrWhiteSpace(lcRrnTo))
                {
                    lcFilter += string.Format(" And ( tblphysicaltodestatdet.ndrnnumber >= '{0}' ", lcRrnFrom.Trim().Replace("'", "''"));
                    lcFilter += string.Format(" And tblphysicaltodestatdet.ndrnnumber <= '{0}' )", lcRrnTo.Trim().Replace("'", "''"));
                }

                // A null or blank list, or a false lbNode, adds no list filter.
                if (!string.IsNullOrWhiteSpace(lcUdsRtas))
                {
                    if (lbNode == true)
                    {
                        // BuildRtaIdInList returns a bracketed list of parsed numbers, such as
                        // (12,7). The clause then reads " And  tblrtamast.nrtaid  in (12,7) ".
                        lcFilter += string.Format(" And  tblrtamast.nrtaid  in {0} ", BuildRtaIdInList(lcUdsRtas.ToString()));
                    }
                }

                // A sort order of 0 sorts first by registrar name and then by registrar id. Any
                // other value, including negative ones, swaps those two leading keys. The client
                // name, RRN, ISIN and sub-transaction keys follow in the same order both ways.
                if (lnSortOrder == 0)
                {

                    lcSortParam = string.Format(" order by tblrtamast.crtafirstname, tblphysicaltodestatdet.nrtaid, cclientname, tblphysicaltodestatdet.ndrnnumber, ");
                    lcSortParam += string.Format("         tblphysicaltodestatdet.cisincode,  nsubtransaction ");
                }
                else
                {
                    lcSortParam = string.Format(" order by  tblphysicaltodestatdet.nrtaid,tblrtamast.crtafirstname, cclientname, tblphysicaltodestatdet.ndrnnumber, ");
                    lcSortParam += string.Format("         tblphysicaltodestatdet.cisincode,  nsubtransaction ");
                }


                // Only the exact, case-sensitive text "N" takes the registrar's own address from
                // tblrtadet. Any other value, null included, takes the address from the derived
                // tbltemp in the else branch.
                if (lcRtaAddress == "N")
                {
                    lcQuery.AppendLine(" select distinct tblphysicaltodestat.nfirmnumber, tblphysicaltodestatdet.ndrnnumber, tblphysicaltodestatdet.nrtaid, ");
                    lcQuery.AppendLine(" tblphysicaltodestatdet.nquantity, tblphysicaltodestatdet.cisincode, tblphysicaltodestat.cclientboid, ");
                    lcQuery.AppendLine(" tblphysicaltodestat.cdrfnumber,tblphysicaltodestat.dentrydate,");
                    lcQuery.AppendLine(" tblphysicaltodestatdet.nnoofcertificates, tblphysicaltodestat.dlockinexpirydate, ");
                    lcQuery.AppendLine(" tblphysicaltodestatdet.cfolionumber, ");

                    // Every row gets the constant 0 as ntransaction. The sub-transaction value
                    // comes from the detail row.
                    lcQuery.AppendLine("0 as ntransaction ,tblphysicaltodestatdet.nsubtransaction as nsubtransaction, ");
                    lcQuery.AppendLine(" tblclmast.cclientname, tblisin.cisinshortname, ");
                    lcQuery.AppendLine(" tblisin.csecuritytypedescription as cisindesc,   tblrtamast.crtafirstname, ");
                    lcQuery.AppendLine(" tblphysicaltodestat.clockinstatus as clockinstatus, ");
                    lcQuery.AppendLine(" tblphysicaltodestat.ntypeofsecurities as csecuritydescription,   ");

                    // initcap, an Oracle function, capitalises the first letter of each word in
                    // the address parts. The phone and zip columns are passed through unchanged.
                    lcQuery.AppendLine(" initcap(tblrtadet.crtaaddress1) as crtaaddress1, initcap(tblrtadet.crtaaddress2) as crtaaddress2, initcap(tblrtadet.crtaaddress3) as crtaaddress3, ");
                    lcQuery.AppendLine(" initcap(tblrtadet.crtacity) as crtacity, initcap(tblrtadet.crtastate) as crtastate, initcap(tblrtadet.crtacountry) as crtacountry, tblrtadet.crtaphone1, tblrtadet.crtaphone2, ");
                    lcQuery.AppendLine(" tblrtadet.crtazip,    ");

                    // Each holder name joins five parts with single spaces, and trim strips only
                    // the outer spaces. For example, with only the first and last names present,
                    // the text "  First  Last" becomes "First  Last", which keeps the inner double
                    // space.
                    lcQuery.AppendLine(" trim(nvl(tblcuststholder.cshsuffix, '') || ' ' ||nvl(tblcuststholder.cshtitle, '') || ' ' || ");
                    lcQuery.AppendLine("      nvl(tblcuststholder.cshfirstname, '') || ' ' ||nvl(tblcuststholder.cshmiddlename, '') || ' ' || ");
                    lcQuery.AppendLine("       nvl(tblcuststholder.cshlastname, '')) as cClientShName, ");
                    lcQuery.AppendLine(" trim(nvl(tblcuststholder.cthsuffix, '') || ' ' ||nvl(tblcuststholder.cthtitle, '') || ' ' || ");
                    lcQuery.AppendLine("      nvl(tblcuststholder.cthfirstname, '') || ' ' ||nvl(tblcuststholder.cthmiddlename, '') || ' ' || ");
                    lcQuery.AppendLine("       nvl(tblcuststholder.cthlastname, '')) as cClientThName  ");

                    // The joins are written as a comma list with conditions in the where clause.
                    // The (+) markers are Oracle's old outer-join syntax, with the marked side
                    // allowed to be missing.
                    lcQuery.AppendLine(" from tblclmast, tblcldetails, tblisin, tblphysicaltodestat, tblphysicaltodestatdet, tblrtamast, tblrtadet,   ");
                    lcQuery.AppendLine(" tblcuststholder ");
                    lcQuery.AppendLine(" where tblphysicaltodestat.cclientboid = tblclmast.cclientboid ");
                    lcQuery.AppendLine(" and tblphysicaltodestat.nfirmnumber = tblclmast.nfirmnumber ");

                    // The header-to-detail and detail-to-ISIN joins are marked as outer. However,
                    // the unmarked status test and the unmarked tblisin.nrtaid equality below keep
                    // only rows where both the detail and the ISIN are present.
                    lcQuery.AppendLine(" and tblphysicaltodestat.nfirmnumber = tblphysicaltodestatdet.nfirmnumber(+) ");
                    lcQuery.AppendLine(" and tblphysicaltodestat.cdrfnumber = tblphysicaltodestatdet.cdrfnumber(+) ");
                    lcQuery.AppendLine(" and tblphysicaltodestatdet.cisincode = tblisin.cisincode(+) ");

                    // tblcldetails supplies no selected column. A client with several detail rows
                    // would repeat result rows, and the select distinct collapses rows that are
                    // identical.
                    lcQuery.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                    lcQuery.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");

                    // The holder join is outer, so a client with no tblcuststholder row still
                    // appears, with both holder-name columns empty.
                    lcQuery.AppendLine(" and tblclmast.cclientboid = tblcuststholder.cclientboid(+) ");
                    lcQuery.AppendLine(" and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+) ");

                    lcQuery.AppendLine(" and tblisin.nrtaid = tblrtamast.nrtaid ");
                    lcQuery.AppendLine(" and tblrtamast.nrtaid = tblrtadet.nrtaid(+) ");
                    // Only registrars with status 'A' are kept.
                    lcQuery.AppendLine(" and tblrtamast.crtastatus = 'A' ");
                    // AppendFormat adds no line break, unlike AppendLine. The leading space on the
                    // next fragment is what keeps the tokens apart.
                    lcQuery.AppendFormat(" and tblphysicaltodestat.nfirmnumber =   {0} ", lnFirmNumber);
                    // Only detail rows whose cdrnstatus is 'S' qualify.
                    lcQuery.AppendLine(" and (tblphysicaltodestatdet.cdrnstatus = 'S') ");
                    lcQuery.AppendLine(" and tblphysicaltodestatdet.cisincode = tblisin.cisincode(+) ");
                    lcQuery.AppendLine(" and tblisin.nrtaid = tblrtamast.nrtaid ");
                    // Both dates are written with the dd/MM/yyyy pattern to match the to_date
                    // mask. Both bounds are inclusive.
                    lcQuery.AppendFormat(" and tblphysicaltodestat.dentrydate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                    lcQuery.AppendFormat(" and tblphysicaltodestat.dentrydate <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));
                }
                else
                {

                    // This select matches the branch above column for column, except that the
                    // address columns come from tbltemp.
                    lcQuery.AppendLine(" select distinct tblphysicaltodestat.nfirmnumber, tblphysicaltodestatdet.ndrnnumber, tblphysicaltodestatdet.nrtaid, ");
                    lcQuery.AppendLine(" tblphysicaltodestatdet.nquantity, tblphysicaltodestatdet.cisincode, tblphysicaltodestat.cclientboid, ");
                    lcQuery.AppendLine(" tblphysicaltodestat.cdrfnumber, tblphysicaltodestat.dentrydate,   ");
                    lcQuery.AppendLine(" tblphysicaltodestatdet.nnoofcertificates, tblphysicaltodestat.dlockinexpirydate, ");
                    lcQuery.AppendLine(" tblphysicaltodestatdet.cfolionumber, ");

                    lcQuery.AppendLine("0 as ntransaction ,tblphysicaltodestatdet.nsubtransaction as nsubtransaction, ");
                    lcQuery.AppendLine("  tblclmast.cclientname, tblisin.cisinshortname, ");
                    lcQuery.AppendLine(" tblisin.csecuritytypedescription as cisindesc,  tblrtamast.crtafirstname, ");
                    lcQuery.AppendLine(" tblphysicaltodestat.clockinstatus as clockinstatus, ");
                    lcQuery.AppendLine(" tblphysicaltodestat.ntypeofsecurities as csecuritydescription,  ");

                    // The tbltemp values get the same initcap treatment, so both branches return
                    // the same column names.
                    lcQuery.AppendLine(" initcap(tbltemp.crtaaddress1) as crtaaddress1, initcap(tbltemp.crtaaddress2) as crtaaddress2, initcap(tbltemp.crtaaddress3) as crtaaddress3, ");
                    lcQuery.AppendLine(" initcap(tbltemp.crtacity) as crtacity, initcap(tbltemp.crtastate) as crtastate, initcap(tbltemp.crtacountry) as crtacountry, tbltemp.crtaphone1, tbltemp.crtaphone2, ");
                    lcQuery.AppendLine(" tbltemp.crtazip, ");

                    lcQuery.AppendLine(" trim(nvl(tblcuststholder.cshsuffix, '') || ' ' ||nvl(tblcuststholder.cshtitle, '') || ' ' || ");
                    lcQuery.AppendLine("      nvl(tblcuststholder.cshfirstname, '') || ' ' ||nvl(tblcuststholder.cshmiddlename, '') || ' ' || ");
                    lcQuery.AppendLine("       nvl(tblcuststholder.cshlastname, '')) as cClientShName, ");
                    lcQuery.AppendLine(" trim(nvl(tblcuststholder.cthsuffix, '') || ' ' ||nvl(tblcuststholder.cthtitle, '') || ' ' || ");
                    lcQuery.AppendLine("      nvl(tblcuststholder.cthfirstname, '') || ' ' ||nvl(tblcuststholder.cthmiddlename, '') || ' ' || ");
                    lcQuery.AppendLine("       nvl(tblcuststholder.cthlastname, '')) as cClientThName  ");

                    lcQuery.AppendLine(" from tblclmast, tblcldetails, tblisin, tblphysicaltodestat, tblphysicaltodestatdet, tblrtamast, tblrtadet, ");
                    lcQuery.AppendLine(" tblcuststholder, ");
                    // tbltemp chooses each address field by one test on cisinaddress1. If that
                    // field is null, all nine fields come from the registrar's tblrtadet row;
                    // otherwise all nine come from the ISIN. The address block therefore always
                    // comes from a single source. For example, an ISIN with address1 set but no
                    // zip yields a null zip rather than the registrar's zip.
                    lcQuery.AppendLine(" (select decode(tblisin.cisinaddress1, null, crtaaddress1, cisinaddress1) as crtaaddress1, ");
                    lcQuery.AppendLine("  decode(tblisin.cisinaddress1, null, crtaaddress2, cisinaddress2) as crtaaddress2, ");
                    lcQuery.AppendLine("  decode(tblisin.cisinaddress1, null, crtaaddress3, cisinaddress3) as crtaaddress3, ");
                    lcQuery.AppendLine("  decode(tblisin.cisinaddress1, null, crtacity, cisincity) as crtacity, ");
                    lcQuery.AppendLine("  decode(tblisin.cisinaddress1, null, crtastate, cisinstate) as crtastate, ");
                    lcQuery.AppendLine("  decode(tblisin.cisinaddress1, null, crtacountry, cisincountry) as crtacountry, ");
                    lcQuery.AppendLine("  decode(tblisin.cisinaddress1, null, crtaphone1, cisinphone1) as crtaphone1, ");
                    lcQuery.AppendLine("  decode(tblisin.cisinaddress1, null, crtaphone2, cisinphone2) as crtaphone2, ");
                    lcQuery.AppendLine("  decode(tblisin.cisinaddress1, null, crtazip, cisinzip) as crtazip, tblisin.cisincode, tblisin.nrtaid ");
                    lcQuery.AppendLine("  from tblisin, tblrtadet ");
                    // tbltemp has one row per ISIN and registrar-detail pair. It is keyed by
                    // cisincode and nrtaid for the outer query's join.
                    lcQuery.AppendLine("  where tblisin.nrtaid = tblrtadet.nrtaid) tbltemp ");
                    lcQuery.AppendLine(" where tblphysicaltodestat.cclientboid = tblclmast.cclientboid ");
                    lcQuery.AppendLine(" and tblphysicaltodestat.nfirmnumber = tblclmast.nfirmnumber ");
                    lcQuery.AppendLine(" and tblphysicaltodestat.nfirmnumber = tblphysicaltodestatdet.nfirmnumber(+) ");
                    lcQuery.AppendLine(" and tblphysicaltodestat.cdrfnumber = tblphysicaltodestatdet.cdrfnumber(+) ");
                    lcQuery.AppendLine(" and tblphysicaltodestatdet.cisincode = tblisin.cisincode(+) ");
                    lcQuery.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                    lcQuery.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                    lcQuery.AppendLine(" and tblclmast.cclientboid = tblcuststholder.cclientboid(+) ");
                    lcQuery.AppendLine(" and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+) ");
                    // These two inner equalities tie tbltemp to the row's ISIN and registrar. A
                    // row with no matching tbltemp entry is dropped.
                    lcQuery.AppendLine(" and tblisin.cisincode = tbltemp.cisincode ");
                    lcQuery.AppendLine(" and tblrtadet.nrtaid = tbltemp.nrtaid ");
                    lcQuery.AppendLine(" and tblisin.nrtaid = tblrtamast.nrtaid ");
                    lcQuery.AppendLine(" and tblrtamast.nrtaid = tblrtadet.nrtaid(+) ");
                    lcQuery.AppendLine(" and tblrtamast.crtastatus = 'A' ");
                    lcQuery.AppendFormat(" and tblphysicaltodestat.nfirmnumber =  {0} ", lnFirmNumber);
                    lcQuery.AppendLine(" and (tblphysicaltodestatdet.cdrnstatus = 'S') ");
                    lcQuery.AppendLine(" and tblphysicaltodestatdet.cisincode = tblisin.cisincode(+) ");
                    lcQuery.AppendLine(" and tblisin.nrtaid = tblrtamast.nrtaid ");
                    lcQuery.AppendFormat(" and tblphysicaltodestat.dentrydate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                    lcQuery.AppendFormat(" and tblphysicaltodestat.dentrydate <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));
                }

                // The optional clauses go after the date conditions and before the sort, because
                // each one continues the where clause with " And".
                if (!string.IsNullOrWhiteSpace(lcFilter))
                {
                    lcQuery.AppendLine(lcFilter);
                }

                // The order by goes last, after any filter clause.
                lcQuery.AppendLine(lcSortParam);

                // "OK" is set before the query runs. If ExecuteDataTable throws, the catch block
                // replaces it.
                lcErrorMessage = "OK";
                // The finished SQL text is passed to ExecuteDataTable, and its DataTable is
                // returned as is.
                return ExecuteDataTable(lcQuery.ToString());
            }
            catch (Exception ex)
            {
                // The stack trace, not the exception message, is returned. A null return together
                // with a non-"OK" message is how a caller detects failure.
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }


        /// <summary>
        /// Takes the same arguments as GetDataRTADestateSetupLetter and builds the same main SQL.
        /// It adds a signatory query and returns a DataSet that holds both results. When
        /// lbReturnError is true, the SQL text is added to the success message.
        /// </summary>
        public DataSet GetDataRTADestateSetupLetterdata(int lnFirmNumber, bool lbCode, long? lnRtaIdFrom, long? lnRtaIdTo,
                                            Boolean lbAlpha, string lcRtaNameFrom, string lcRtaNameTo, string lcRrnFrom, string lcRrnTo,
                                            Boolean lbNode, String lcUdsRtas, int lnSortOrder, string lcRtaAddress, string lcPrintPhyshareTranno,
                                            bool lbRtaList, DateTime ldDateFrom, DateTime ldDateTo, ref string lcErrorMessage, bool lbReturnError = false)
        {
            var lcFilter = string.Empty;
            String lcSortParam = string.Empty;
            StringBuilder lcQuery = new StringBuilder();

            // Query for the authorised signatory from tblreport, used to fill the letter dynamically
            StringBuilder lcQuerySignAuth = new StringBuilder();
            try
            {


                // The filter, sort and select steps below follow the same rules as in
                // GetDataRTADestateSetupLetter. A change to one method's SQL needs the same change
                // in the other for the two to return the same rows.
                if (lnRtaIdFrom != null && lnRtaIdTo != null)
                {
                    if (lbCode == true)
                    {
                        lcFilter += string.Format(" And (tblrtamast.nrtaid >= {0} ", lnRtaIdFrom);
                        lcFilter += string.Format(" And tblrtamast.nrtaid <= {0} )", lnRtaIdTo);
                    }
                }

                // The name range again needs both bounds and lbAlpha true, with quotes doubled.
                if (!string.IsNullOrWhiteSpace(lcRtaNameFrom) && !string.IsNullOrWhiteSpace(lcRtaNameTo))
                {
                    if (lbAlpha == true)
                    {
                        lcFilter += string.Format(" And (tblrtamast.crtafirstname >= '{0}' ", lcRtaNameFrom.Replace("'", "''"));
                        lcFilter += string.Format(" And tblrtamast.crtafirstname <= '{0}' )", lcRtaNameTo.Replace("'", "''"));
                    }
                }

                // The RRN range again applies whenever both bounds are non-blank, after trimming.
                if (!string.IsNullOrWhiteSpace(lcRrnFrom) && !string.IsNullOrWhiteSpace(lcRrnTo))
                {
                    lcFilter += string.Format(" And ( tblphysicaltodestatdet.ndrnnumber >= '{0}' ", lcRrnFrom.Trim().Replace("'", "''"));
                    lcFilter += string.Format(" And tblphysicaltodestatdet.ndrnnumber <= '{0}' )", lcRrnTo.Trim().Replace("'", "''"));
                }

                // A null or blank lcUdsRtas, or lbNode false, skips the list filter.
                if (!string.IsNullOrWhiteSpace(lcUdsRtas))
                {
                    if (lbNode == true)
                    {
                        // A malformed list throws here, before any query runs, and ends in the
                        // catch block below.
                        lcFilter += string.Format(" And  tblrtamast.nrtaid  in {0} ", BuildRtaIdInList(lcUdsRtas.ToString()));
                    }
                }

                // A value of 0 puts the registrar name first in the sort; any other value puts the
                // registrar id first.
                if (lnSortOrder == 0)
                {

                    lcSortParam = string.Format(" order by tblrtamast.crtafirstname, tblphysicaltodestatdet.nrtaid, cclientname, tblphysicaltodestatdet.ndrnnumber, ");
                    lcSortParam += string.Format("         tblphysicaltodestatdet.cisincode,  nsubtransaction ");
                }
                else
                {
                    lcSortParam = string.Format(" order by  tblphysicaltodestatdet.nrtaid,tblrtamast.crtafirstname, cclientname, tblphysicaltodestatdet.ndrnnumber, ");
                    lcSortParam += string.Format("         tblphysicaltodestatdet.cisincode,  nsubtransaction ");
                }


                // An exact "N" selects the tblrtadet address; anything else selects the
                // ISIN-or-registrar address from tbltemp.
                if (lcRtaAddress == "N")
                {
                    lcQuery.AppendLine(" select distinct tblphysicaltodestat.nfirmnumber, tblphysicaltodestatdet.ndrnnumber, tblphysicaltodestatdet.nrtaid, ");
                    lcQuery.AppendLine(" tblphysicaltodestatdet.nquantity, tblphysicaltodestatdet.cisincode, tblphysicaltodestat.cclientboid, ");
                    lcQuery.AppendLine(" tblphysicaltodestat.cdrfnumber,tblphysicaltodestat.dentrydate,");
                    lcQuery.AppendLine(" tblphysicaltodestatdet.nnoofcertificates, tblphysicaltodestat.dlockinexpirydate, ");
                    lcQuery.AppendLine(" tblphysicaltodestatdet.cfolionumber, ");

                    lcQuery.AppendLine("0 as ntransaction ,tblphysicaltodestatdet.nsubtransaction as nsubtransaction, ");
                    lcQuery.AppendLine(" tblclmast.cclientname, tblisin.cisinshortname, ");
                    lcQuery.AppendLine(" tblisin.csecuritytypedescription as cisindesc,   tblrtamast.crtafirstname, ");
                    lcQuery.AppendLine(" tblphysicaltodestat.clockinstatus as clockinstatus, ");
                    lcQuery.AppendLine(" tblphysicaltodestat.ntypeofsecurities as csecuritydescription,   ");

                    lcQuery.AppendLine(" initcap(tblrtadet.crtaaddress1) as crtaaddress1, initcap(tblrtadet.crtaaddress2) as crtaaddress2, initcap(tblrtadet.crtaaddress3) as crtaaddress3, ");
                    lcQuery.AppendLine(" initcap(tblrtadet.crtacity) as crtacity, initcap(tblrtadet.crtastate) as crtastate, initcap(tblrtadet.crtacountry) as crtacountry, tblrtadet.crtaphone1, tblrtadet.crtaphone2, ");
                    lcQuery.AppendLine(" tblrtadet.crtazip,    ");

                    // These are the same holder-name expressions as in the first method, so the
                    // column names match its output.
                    lcQuery.AppendLine(" trim(nvl(tblcuststholder.cshsuffix, '') || ' ' ||nvl(tblcuststholder.cshtitle, '') || ' ' || ");
                    lcQuery.AppendLine("      nvl(tblcuststholder.cshfirstname, '') || ' ' ||nvl(tblcuststholder.cshmiddlename, '') || ' ' || ");
                    lcQuery.AppendLine("       nvl(tblcuststholder.cshlastname, '')) as cClientShName, ");
                    lcQuery.AppendLine(" trim(nvl(tblcuststholder.cthsuffix, '') || ' ' ||nvl(tblcuststholder.cthtitle, '') || ' ' || ");
                    lcQuery.AppendLine("      nvl(tblcuststholder.cthfirstname, '') || ' ' ||nvl(tblcuststholder.cthmiddlename, '') || ' ' || ");
                    lcQuery.AppendLine("       nvl(tblcuststholder.cthlastname, '')) as cClientThName  ");

                    lcQuery.AppendLine(" from tblclmast, tblcldetails, tblisin, tblphysicaltodestat, tblphysicaltodestatdet, tblrtamast, tblrtadet,   ");
                    lcQuery.AppendLine(" tblcuststholder ");
                    lcQuery.AppendLine(" where tblphysicaltodestat.cclientboid = tblclmast.cclientboid ");
                    lcQuery.AppendLine(" and tblphysicaltodestat.nfirmnumber = tblclmast.nfirmnumber ");

                    lcQuery.AppendLine(" and tblphysicaltodestat.nfirmnumber = tblphysicaltodestatdet.nfirmnumber(+) ");
                    lcQuery.AppendLine(" and tblphysicaltodestat.cdrfnumber = tblphysicaltodestatdet.cdrfnumber(+) ");
                    lcQuery.AppendLine(" and tblphysicaltodestatdet.cisincode = tblisin.cisincode(+) ");

                    lcQuery.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                    lcQuery.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");

                    lcQuery.AppendLine(" and tblclmast.cclientboid = tblcuststholder.cclientboid(+) ");
                    lcQuery.AppendLine(" and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+) ");

                    lcQuery.AppendLine(" and tblisin.nrtaid = tblrtamast.nrtaid ");
                    lcQuery.AppendLine(" and tblrtamast.nrtaid = tblrtadet.nrtaid(+) ");
                    lcQuery.AppendLine(" and tblrtamast.crtastatus = 'A' ");
                    lcQuery.AppendFormat(" and tblphysicaltodestat.nfirmnumber =   {0} ", lnFirmNumber);
                    lcQuery.AppendLine(" and (tblphysicaltodestatdet.cdrnstatus = 'S') ");
                    lcQuery.AppendLine(" and tblphysicaltodestatdet.cisincode = tblisin.cisincode(+) ");
                    lcQuery.AppendLine(" and tblisin.nrtaid = tblrtamast.nrtaid ");
                    lcQuery.AppendFormat(" and tblphysicaltodestat.dentrydate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                    lcQuery.AppendFormat(" and tblphysicaltodestat.dentrydate <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));
                }
                else
                {

                    lcQuery.AppendLine(" select distinct tblphysicaltodestat.nfirmnumber, tblphysicaltodestatdet.ndrnnumber, tblphysicaltodestatdet.nrtaid, ");
                    lcQuery.AppendLine(" tblphysicaltodestatdet.nquantity, tblphysicaltodestatdet.cisincode, tblphysicaltodestat.cclientboid, ");
                    lcQuery.AppendLine(" tblphysicaltodestat.cdrfnumber, tblphysicaltodestat.dentrydate,   ");
                    lcQuery.AppendLine(" tblphysicaltodestatdet.nnoofcertificates, tblphysicaltodestat.dlockinexpirydate, ");
                    lcQuery.AppendLine(" tblphysicaltodestatdet.cfolionumber, ");

                    lcQuery.AppendLine("0 as ntransaction ,tblphysicaltodestatdet.nsubtransaction as nsubtransaction, ");
                    lcQuery.AppendLine("  tblclmast.cclientname, tblisin.cisinshortname, ");
                    lcQuery.AppendLine(" tblisin.csecuritytypedescription as cisindesc,  tblrtamast.crtafirstname, ");
                    lcQuery.AppendLine(" tblphysicaltodestat.clockinstatus as clockinstatus, ");
                    lcQuery.AppendLine(" tblphysicaltodestat.ntypeofsecurities as csecuritydescription,  ");

                    lcQuery.AppendLine(" initcap(tbltemp.crtaaddress1) as crtaaddress1, initcap(tbltemp.crtaaddress2) as crtaaddress2, initcap(tbltemp.crtaaddress3) as crtaaddress3, ");
                    lcQuery.AppendLine(" initcap(tbltemp.crtacity) as crtacity, initcap(tbltemp.crtastate) as crtastate, initcap(tbltemp.crtacountry) as crtacountry, tbltemp.crtaphone1, tbltemp.crtaphone2, ");
                    lcQuery.AppendLine(" tbltemp.crtazip, ");

                    lcQuery.AppendLine(" trim(nvl(tblcuststholder.cshsuffix, '') || ' ' ||nvl(tblcuststholder.cshtitle, '') || ' ' || ");
                    lcQuery.AppendLine("      nvl(tblcuststholder.cshfirstname, '') || ' ' ||nvl(tblcuststholder.cshmiddlename, '') || ' ' || ");
                    lcQuery.AppendLine("       nvl(tblcuststholder.cshlastname, '')) as cClientShName, ");
                    lcQuery.AppendLine(" trim(nvl(tblcuststholder.cthsuffix, '') || ' ' ||nvl(tblcuststholder.cthtitle, '') || ' ' || ");
                    lcQuery.AppendLine("      nvl(tblcuststholder.cthfirstname, '') || ' ' ||nvl(tblcuststholder.cthmiddlename, '') || ' ' || ");
                    lcQuery.AppendLine("       nvl(tblcuststholder.cthlastname, '')) as cClientThName  ");

                    lcQuery.AppendLine(" from tblclmast, tblcldetails, tblisin, tblphysicaltodestat, tblphysicaltodestatdet, tblrtamast, tblrtadet, ");
                    lcQuery.AppendLine(" tblcuststholder, ");
                    // The address fields again switch together on whether cisinaddress1 is null.
                    lcQuery.AppendLine(" (select decode(tblisin.cisinaddress1, null, crtaaddress1, cisinaddress1) as crtaaddress1, ");
                    lcQuery.AppendLine("  decode(tblisin.cisinaddress1, null, crtaaddress2, cisinaddress2) as crtaaddress2, ");
                    lcQuery.AppendLine("  decode(tblisin.cisinaddress1, null, crtaaddress3, cisinaddress3) as crtaaddress3, ");
                    lcQuery.AppendLine("  decode(tblisin.cisinaddress1, null, crtacity, cisincity) as crtacity, ");
                    lcQuery.AppendLine("  decode(tblisin.cisinaddress1, null, crtastate, cisinstate) as crtastate, ");
                    lcQuery.AppendLine("  decode(tblisin.cisinaddress1, null, crtacountry, cisincountry) as crtacountry, ");
                    lcQuery.AppendLine("  decode(tblisin.cisinaddress1, null, crtaphone1, cisinphone1) as crtaphone1, ");
                    lcQuery.AppendLine("  decode(tblisin.cisinaddress1, null, crtaphone2, cisinphone2) as crtaphone2, ");
                    lcQuery.AppendLine("  decode(tblisin.cisinaddress1, null, crtazip, cisinzip) as crtazip, tblisin.cisincode, tblisin.nrtaid ");
                    lcQuery.AppendLine("  from tblisin, tblrtadet ");
                    lcQuery.AppendLine("  where tblisin.nrtaid = tblrtadet.nrtaid) tbltemp ");
                    lcQuery.AppendLine(" where tblphysicaltodestat.cclientboid = tblclmast.cclientboid ");
                    lcQuery.AppendLine(" and tblphysicaltodestat.nfirmnumber = tblclmast.nfirmnumber ");
                    lcQuery.AppendLine(" and tblphysicaltodestat.nfirmnumber = tblphysicaltodestatdet.nfirmnumber(+) ");
                    lcQuery.AppendLine(" and tblphysicaltodestat.cdrfnumber = tblphysicaltodestatdet.cdrfnumber(+) ");
                    lcQuery.AppendLine(" and tblphysicaltodestatdet.cisincode = tblisin.cisincode(+) ");
                    lcQuery.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                    lcQuery.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                    lcQuery.AppendLine(" and tblclmast.cclientboid = tblcuststholder.cclientboid(+) ");
                    lcQuery.AppendLine(" and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+) ");
                    lcQuery.AppendLine(" and tblisin.cisincode = tbltemp.cisincode ");
                    lcQuery.AppendLine(" and tblrtadet.nrtaid = tbltemp.nrtaid ");
                    lcQuery.AppendLine(" and tblisin.nrtaid = tblrtamast.nrtaid ");
                    lcQuery.AppendLine(" and tblrtamast.nrtaid = tblrtadet.nrtaid(+) ");
                    lcQuery.AppendLine(" and tblrtamast.crtastatus = 'A' ");
                    lcQuery.AppendFormat(" and tblphysicaltodestat.nfirmnumber =  {0} ", lnFirmNumber);
                    lcQuery.AppendLine(" and (tblphysicaltodestatdet.cdrnstatus = 'S') ");
                    lcQuery.AppendLine(" and tblphysicaltodestatdet.cisincode = tblisin.cisincode(+) ");
                    lcQuery.AppendLine(" and tblisin.nrtaid = tblrtamast.nrtaid ");
                    lcQuery.AppendFormat(" and tblphysicaltodestat.dentrydate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                    lcQuery.AppendFormat(" and tblphysicaltodestat.dentrydate <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));
                }

                // The filter text is appended after the date conditions, only when it is
                // non-blank.
                if (!string.IsNullOrWhiteSpace(lcFilter))
                {
                    lcQuery.AppendLine(lcFilter);
                }

                // The sort is the last part of the main query.
                lcQuery.AppendLine(lcSortParam);

                // Authorised signatory from tblreport for updating the letter dynamically
                lcQuerySignAuth.AppendFormat(" select  TBLSIGNATORY.nfirmnumber,tblreport.cprintsignature,TBLSIGNATORY.cauthorisedsignatory ");
                // The signatory query pairs each TBLSIGNATORY row for the firm with the tblreport
                // row of the same firm and report code 26. It has no order by, so it may return
                // zero, one or several rows.
                lcQuerySignAuth.AppendFormat(" from TBLSIGNATORY,tblreport ");
                lcQuerySignAuth.AppendFormat(" where TBLSIGNATORY.nfirmnumber = {0} and TBLSIGNATORY.nfirmnumber=tblreport.nfirmnumber ", lnFirmNumber);
                lcQuerySignAuth.AppendFormat(" and tblreport.nreportcode=26 ");


                // Execute both queries so the result holds the main table and the signatory table
                #region Execute Queries

                List<lcQueryList> lcQueryList = new List<lcQueryList>();

                // Each entry pairs SQL text with the table name under which its result is stored.
                // TblMain and TblAuthSign are the names a consumer of the DataSet reads.
                lcQueryList lcMain = new lcQueryList();
                lcQueryList lcQrySignAuth = new lcQueryList();

                lcMain.lcQuery = lcQuery.ToString();
                lcMain.lcTableName = "TblMain";

                lcQrySignAuth.lcQuery = lcQuerySignAuth.ToString();
                lcQrySignAuth.lcTableName = "TblAuthSign";

                // The main query is added first and the signatory query second.
                lcQueryList.Add(lcMain);
                lcQueryList.Add(lcQrySignAuth);

                // The returned data is read from the instance's loDataSet after this call. The
                // call must therefore come before the return, and concurrent calls on the same
                // instance share that field.
                ExecuteQueryUsingThread(lcQueryList);
                #endregion

                lcErrorMessage = "OK";
                // With lbReturnError true, the message becomes "OK", a new line, then both SQL
                // texts. A caller that compares the message to "OK" exactly will not see a match
                // in that case.
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcQuery.ToString() + Environment.NewLine + lcQuerySignAuth.ToString();
                }

                // loDataSet is instance state and not a local value built here, so what it holds
                // depends on the call above.
                return loDataSet;
            }
            catch (Exception ex)
            {
                // On any failure, including a bad id list, the result is null and the stack trace
                // is put in lcErrorMessage.
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }

        /// <summary>
        /// Turns a comma-separated id text into a bracketed list of invariant-culture numbers, or
        /// throws FormatException. For example, "('12', 007 )" becomes "(12,7)".
        /// </summary>
        private static string BuildRtaIdInList(string lcIdList)
        {
            var lcItems = lcIdList.Trim();
            // One pair of outer brackets is removed only when both are present. An unbalanced
            // bracket stays in the text and fails to parse below.
            if (lcItems.StartsWith("(") && lcItems.EndsWith(")"))
            {
                lcItems = lcItems.Substring(1, lcItems.Length - 2);
            }
            var loIds = new List<string>();
            // Each comma-separated piece must parse. An empty piece, as in "1,,2" or "()", fails
            // and throws.
            foreach (var lcItem in lcItems.Split(','))
            {
                long lnId;
                // The trims run in order: outer whitespace, then single quotes, then whitespace
                // left inside the quotes, so "' 12 '" parses as 12. NumberStyles.Integer allows a
                // leading sign, and a value beyond the range of long fails the parse.
                if (!long.TryParse(lcItem.Trim().Trim('\'').Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out lnId))
                {
                    // The message includes the piece as given, before trimming.
                    throw new FormatException("Invalid registrar id in list: " + lcItem);
                }
                // The parsed number is written back in invariant form, so "007" becomes "7". Only
                // digits and an optional minus sign reach the SQL.
                loIds.Add(lnId.ToString(CultureInfo.InvariantCulture));
            }
            // The ids are joined without spaces, so 12 and 7 give "(12,7)". Duplicate ids are
            // kept.
            return "(" + string.Join(",", loIds) + ")";
        }
    }
}

/*
 * Builds Oracle SQL that lists rejected physical-to-demat requests for one firm within a
 * close-date window, then runs it. The optional filters are RTA id, RTA name, request number and a
 * chosen RTA id list. Both methods follow the same path: check the RTA id range, gather optional
 * filters into a string of " And ..." fragments, pick an order-by, then assemble one of two
 * SELECTs depending on the address option. GetRTADematRejectionData hands the text to
 * ExecuteDataTable and returns one table; GetRTADematRejectionDataset adds a signatory query for
 * the same firm and passes both to ExecuteQueryUsingThread. Results go back through the ref
 * message: a reason and null when the id range is refused or an exception is thrown, and text
 * starting with "OK" otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;

namespace TelraVio
{
    public partial class RptLetters : ValidateConnection
    {
        /// <summary>
        /// Returns the rejection rows as one DataTable. It returns null when the RTA id range is
        /// refused or an exception is thrown, and lcErrorMessage then says why. Filter values go
        /// into the SQL text directly: the firm number and ids as numbers, the dates as formatted
        /// text, and the name and request-number bounds inside quotes with single quotes doubled.
        /// </summary>
        public DataTable GetRTADematRejectionData(int lnFirmNumber, bool lbCode, Int64? lnRtaIdFrom, Int64? lnRtaIdTo, bool lbRtaAlpha, string lcRtaNameFrom,
                          string lcRtaNameTo, string lcDrnFrom, string lcDrnTo, bool lbRtaNone, string lcUdsRtas, string lcSortOption,
                        string lcRtaAddress, bool lbRtaList, string lcPrintPhyshareTranno, DateTime ldDateFrom,DateTime ldDateTo, ref string lcErrorMessage)
        {
            // Collects the optional filters. Each fragment starts with " And", so the whole string
            // can be appended after the fixed WHERE conditions. It stays empty when no filter
            // applies, and then nothing is appended.
            string lcMainCriteria = string.Empty;
            // Filled below with one of two ORDER BY clauses and always appended as the last part
            // of the query.
            string lcOrderBy = string.Empty;
            StringBuilder lsbQuery = null;

            try
            {
                lsbQuery = new StringBuilder();
                // The id list is reshaped only when lbRtaNone is set, which is the same condition
                // under which it is later added to the query. Its result is placed straight after
                // "in", so it has to come back as a bracketed list that Oracle accepts.
                if (lbRtaNone == true && !string.IsNullOrWhiteSpace(lcUdsRtas))
                {
                    lcUdsRtas = FormatRtaIdList(lcUdsRtas);
                }
                // The id range is checked and applied only when lbCode is set. Otherwise both id
                // arguments are ignored, even when they hold values.
                if (lbCode)
                {
                    // An order comparison between nullable longs is false when either side is
                    // null, so this test fires only for two real values. For example, From 10 and
                    // To 5 returns null here with this message, before any SQL is built.
                    if (lnRtaIdTo < lnRtaIdFrom && !(lnRtaIdTo == null) && !(lnRtaIdFrom == null))
                    {
                        lcErrorMessage = "From RTA Id Can not be less than To RTA Id";
                        return null;
                    }
                    else if ((lnRtaIdFrom == null || lnRtaIdFrom == 0) || (lnRtaIdTo == null || lnRtaIdTo == 0))
                    {
                        // Zero counts as blank, just like null. The prefix names From whenever
                        // From is blank, even if To is blank too. From 0 with To 7 gives "From RTA
                        // Id Blank/Zero", and From 3 with To null gives "To RTA Id Blank/Zero".
                        lcErrorMessage = ((lnRtaIdFrom == null) || (lnRtaIdFrom == 0)) ? "From " : "To " ;
                        lcErrorMessage += "RTA Id Blank/Zero"; 
                 
                        return null;
                    }
                    else
                    {
                        ///
                        /// If MinNoForNum and MaxNoForNum are there then condition will become as follows:-
                        /// (tblrtamast.NRTAID >= 1584 and tblrtamast.NRTAID <= 1584) 
                        ///
                        lcMainCriteria = lcMainCriteria + string.Format(" And (tblrtamast.nrtaid >= {0} ", lnRtaIdFrom);
                        // With From 1584 and To 1590 the two appends give " And (tblrtamast.nrtaid
                        // >= 1584  And tblrtamast.nrtaid <= 1590 )". The bracket opened by the
                        // first fragment is closed only by this one, so the pair must stay
                        // together.
                        lcMainCriteria = lcMainCriteria + string.Format(" And tblrtamast.nrtaid <= {0} )", lnRtaIdTo);
                    }
                }

                // Both name bounds must be non-blank and lbRtaAlpha must be set; a single bound on
                // its own adds nothing. The comparison is on the crtafirstname text, so it follows
                // the database's string ordering.
                if ((!string.IsNullOrWhiteSpace(lcRtaNameFrom)) && (!string.IsNullOrWhiteSpace(lcRtaNameTo)))
                {
                    if (lbRtaAlpha == true)
                    {
                        ///
                        /// If RtaFrom and RtaTo are there then condition will become as follows:-
                        /// And (tblrtamast.crtafirstname >= '' And tblrtamast.crtafirstname <= '')
                        ///
                        lcMainCriteria = lcMainCriteria + string.Format(" And (tblrtamast.crtafirstname >= '{0}' ", lcRtaNameFrom.Replace("'", "''"));
                        // Doubling single quotes keeps a bound such as A'B inside its literal as
                        // 'A''B', so the quote does not end the string early.
                        lcMainCriteria = lcMainCriteria + string.Format(" And tblrtamast.crtafirstname <= '{0}' )", lcRtaNameTo.Replace("'", "''"));
                    }
                }

                // Both bounds must be non-blank. Request numbers are trimmed and passed through
                // to_number on both sides, so the range is numeric. From 95 and To 120 matches
                // request 100, which a text comparison would not, because '100' sorts before '95'.
                // A bound that is not a number makes to_number raise an error in the database.
                if ((!string.IsNullOrWhiteSpace(lcDrnFrom)) && (!string.IsNullOrWhiteSpace(lcDrnTo)))
                {
                    ///
                    /// If DrnFrom and DrnTo are there then condition will become as follows:-
                    /// And (to_number(Rtrim(ltrim(tblphysicaltodemat.NDEMATREQUESTNUMBER))) >= to_number('') And to_number(Rtrim(ltrim(tblphysicaltodemat.NDEMATREQUESTNUMBER)))  <= to_number(''))
                    ///
                    lcMainCriteria = lcMainCriteria + string.Format(" And (to_number(Rtrim(ltrim(tblphysicaltodemat.NDEMATREQUESTNUMBER))) >= to_number('{0}') ", lcDrnFrom.Replace("'", "''"));
                    lcMainCriteria = lcMainCriteria + string.Format(" And to_number(Rtrim(ltrim(tblphysicaltodemat.NDEMATREQUESTNUMBER))) <= to_number('{0}') )", lcDrnTo.Replace("'", "''"));
                }

                // The list is added only when lbRtaNone is true, matching the reshaping step at
                // the top. Its text goes in as it stands, with no quote handling.
                if (!string.IsNullOrWhiteSpace(lcUdsRtas))
                {
                    if (lbRtaNone == true)
                    {
                        lcMainCriteria = lcMainCriteria + string.Format(" And  tblrtamast.nrtaid  in {0} ", lcUdsRtas.ToString());
                    }
                }

                // The match on "Alpha" is exact and case-sensitive; any other value, null
                // included, gives the id-first order. Both orders refer to the crtaaddress1 alias
                // from the select list. Both SELECT forms define that alias, so a change to either
                // select must keep it.
                if (lcSortOption == "Alpha")
                {
                    lcOrderBy = string.Format(" order by tblrtamast.crtafirstname, tblrtamast.nrtaid," +
                                              "tblclmast.cClientname,tblclmast.cClientboid, crtaaddress1,tblphysicaltodemat.NDEMATREQUESTNUMBER ");
                }
                else
                {
                    lcOrderBy = string.Format(" order by tblrtamast.nrtaid,tblrtamast.crtafirstname,tblclmast.cClientname,tblclmast.cClientboid," +
                                              "  crtaaddress1,tblphysicaltodemat.NDEMATREQUESTNUMBER "); ;
                }

                // "N" picks the short form, which takes RTA addresses from tblrtadet. Any other
                // value, null included, picks the longer form below, which prefers the ISIN's own
                // address.
                if (lcRtaAddress == "N")
                {
                    lsbQuery.AppendLine(" select tblphysicaltodemat.ndematrequestnumber, tblphysicaltodemat.nrtaid, ");
                    lsbQuery.AppendLine("  tblphysicaltodemat.ndematrejectedqty, tblphysicaltodemat.cisincode, ");
                    lsbQuery.AppendLine(" tblphysicaltodemat.cdrfnumber, ");
                    lsbQuery.AppendLine(" tblphysicaltodemat.dclosedate, tblclmast.cclientboid,  ");
                    lsbQuery.AppendLine(" tblclmast.cclientname,  initcap(tblrtadet.crtaaddress1) as crtaaddress1, ");
                    lsbQuery.AppendLine(" initcap(tblrtadet.crtaaddress2) as crtaaddress2, initcap(tblrtadet.crtaaddress3) as crtaaddress3, initcap(tblrtadet.crtacity) as crtacity, initcap(tblrtadet.crtastate) as crtastate, initcap(tblrtadet.crtacountry) as crtacountry, ");
                    lsbQuery.AppendLine(" tblrtadet.crtaphone1, tblrtadet.crtaphone2, tblrtadet.crtazip, tblisin.cisinshortname, tblcuststatus.ccustomerstatus, ");
                    lsbQuery.AppendLine(" tblclmast.nfirmnumber, tblrtamast.crtafirstname,tblrtadet.crtaemail ");
                    // Joins are written in the WHERE clause. The (+) marks are Oracle's outer-join
                    // syntax; they make the rejection code, customer status, ISIN and RTA detail
                    // rows optional on their side.
                    lsbQuery.AppendLine(" from tblclmast, tblcldetails, tblisin, tblphysicaltodemat, tblcuststatus, tblrtadet, tblrtamast, tblphytodemrejectioncode ");
                    lsbQuery.AppendLine(" where tblphysicaltodemat.cclientboid = tblclmast.cclientboid ");
                    lsbQuery.AppendLine(" and tblphysicaltodemat.nfirmnumber = tblclmast.nfirmnumber ");
                    lsbQuery.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                    lsbQuery.AppendLine(" and tblphysicaltodemat.nrejectioncode = tblphytodemrejectioncode.nrejectioncode(+) ");
                    lsbQuery.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                    lsbQuery.AppendLine(" and tblcldetails.ncustomerstatuscode = tblcuststatus.ncustomerstatuscode(+) ");
                    lsbQuery.AppendLine(" and tblphysicaltodemat.cisincode = tblisin.cisincode(+) ");
                    lsbQuery.AppendLine(" and tblphysicaltodemat.nrtaid = tblrtadet.nrtaid(+) ");
                    // Only requests with a positive rejection code are kept, and a null pending
                    // status excludes a row as well.
                    lsbQuery.AppendLine(" and tblphysicaltodemat.nrejectioncode > 0 ");
                    lsbQuery.AppendLine(" and tblphysicaltodemat.cisincode = tblisin.cisincode(+) ");
                    lsbQuery.AppendLine(" and tblisin.nrtaid = tblrtamast.nrtaid ");
                    // Only RTAs with status 'A' are listed. The ISIN's nrtaid links each request
                    // to its tblrtamast row, and the id and name filters act on that row.
                    lsbQuery.AppendLine(" and tblrtamast.crtastatus = 'A' ");
                    // AppendFormat adds no line break, so each fragment carries its own leading or
                    // trailing space to keep SQL words apart. Removing one would run words
                    // together across fragments.
                    lsbQuery.AppendFormat("and tblphysicaltodemat.nfirmnumber = {0} ", lnFirmNumber);
                    lsbQuery.AppendLine(" and tblphysicaltodemat.cdematpendingstatus is not null ");
                    // Only the day part of each DateTime reaches the SQL. The C# pattern
                    // dd/MM/yyyy has to stay in step with the Oracle mask dd/mm/yyyy, where mm is
                    // the month. Both ends of the range are inclusive.
                    lsbQuery.AppendFormat(" and tblphysicaltodemat.dclosedate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                    lsbQuery.AppendFormat(" and tblphysicaltodemat.dclosedate <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));
                    // Filters go after the fixed conditions and before the order-by, so each
                    // fragment's leading " And" joins onto the WHERE clause.
                    if (!string.IsNullOrWhiteSpace(lcMainCriteria))
                    {
                        lsbQuery.AppendLine(lcMainCriteria);
                    }
                    lsbQuery.AppendLine(lcOrderBy);

                }
                else
                {
                    // This form returns more request columns, such as quantities, status, ageing,
                    // remarks and the rejection reason. It takes address fields from the inline
                    // view tbltemp.
                    lsbQuery.AppendLine(" select tblphysicaltodemat.ndematrequestnumber, tblphysicaltodemat.nrtaid, tblphysicaltodemat.ndematreqqty, ");
                    lsbQuery.AppendLine(" tblphysicaltodemat.ndematacceptedqty, tblphysicaltodemat.ndematrejectedqty, tblphysicaltodemat.cisincode, ");
                    lsbQuery.AppendLine(" tblphysicaltodemat.nageingperiod, tblphysicaltodemat.cdrfnumber, tblphysicaltodemat.cdematpendingstatus, ");
                    lsbQuery.AppendLine(" tblphysicaltodemat.cdrnstatus, tblphysicaltodemat.nrejectioncode, tblphysicaltodemat.dlastupdate, ");
                    lsbQuery.AppendLine(" tblphysicaltodemat.ddrnsetupdate, tblphysicaltodemat.nnoofcertificates, tblphysicaltodemat.csecuritydescription, ");
                    lsbQuery.AppendLine(" tblphysicaltodemat.dclosedate, tblphysicaltodemat.cremarks, tblclmast.cclientboid, tblclmast.cdpinternalreferenceno, tblclmast.cclientname, ");
                    lsbQuery.AppendLine(" tblclmast.cclientstatus, tblphytodemrejectioncode.crejectionreason, initcap(tbltemp.crtaaddress1) as crtaaddress1, initcap(tbltemp.crtaaddress2) as crtaaddress2, ");
                    lsbQuery.AppendLine(" initcap(tbltemp.crtaaddress3) as crtaaddress3, initcap(tbltemp.crtacity) as crtacity, initcap(tbltemp.crtastate) as crtastate, initcap(tbltemp.crtacountry) as crtacountry, tbltemp.crtaphone1, tbltemp.crtaphone2, ");
                    lsbQuery.AppendLine(" tbltemp.crtazip, tblisin.cisinshortname, tblcuststatus.ccustomerstatus, tblclmast.nfirmnumber, ");
                    lsbQuery.AppendLine(" tblrtamast.crtafirstname,tbltemp.crtaemail ");
                    lsbQuery.AppendLine(" from tblclmast, tblcldetails, tblisin, tblphysicaltodemat, tblcuststatus, tblrtadet, tblrtamast, tblphytodemrejectioncode, ");
                    // For each ISIN, decode tests only cisinaddress1. If it is null, every field,
                    // phone and email included, comes from the RTA detail row. If it is set, every
                    // field comes from the ISIN, even fields left null there: an ISIN with
                    // address1 set but no zip yields a null crtazip.
                    lsbQuery.AppendLine("  (select decode(tblisin.cisinaddress1, null, crtaaddress1, cisinaddress1) as crtaaddress1, ");
                    lsbQuery.AppendLine("          decode(tblisin.cisinaddress1, null, crtaaddress2, cisinaddress2) as crtaaddress2, ");
                    lsbQuery.AppendLine("          decode(tblisin.cisinaddress1, null, crtaaddress3, cisinaddress3) as crtaaddress3, ");
                    lsbQuery.AppendLine("          decode(tblisin.cisinaddress1, null, crtacity, cisincity) as crtacity, ");
                    lsbQuery.AppendLine("          decode(tblisin.cisinaddress1, null, crtastate, cisinstate) as crtastate, ");
                    lsbQuery.AppendLine("          decode(tblisin.cisinaddress1, null, crtacountry, cisincountry) as crtacountry, ");
                    lsbQuery.AppendLine("          decode(tblisin.cisinaddress1, null, crtaphone1, cisinphone1) as crtaphone1, ");
                    lsbQuery.AppendLine("          decode(tblisin.cisinaddress1, null, crtaphone2, cisinphone2) as crtaphone2, ");
                    lsbQuery.AppendLine("          decode(tblisin.cisinaddress1, null, crtazip, cisinzip) as crtazip, ");
                    lsbQuery.AppendLine("          decode(tblisin.cisinaddress1, null, tblrtadet.crtaemail, tblisin.cisinemail) as crtaemail, ");
                    lsbQuery.AppendLine("         tblisin.cisincode, tblisin.nrtaid ");
                    lsbQuery.AppendLine("   from tblisin, tblrtadet ");
                    // The view carries the ISIN code and RTA id so that it can be matched on both
                    // below, giving each request the address row for its own ISIN.
                    lsbQuery.AppendLine("   where tblisin.nrtaid = tblrtadet.nrtaid) tbltemp ");
                    lsbQuery.AppendLine(" where tblphysicaltodemat.cclientboid = tblclmast.cclientboid ");
                    lsbQuery.AppendLine(" and tblphysicaltodemat.nfirmnumber = tblclmast.nfirmnumber ");
                    lsbQuery.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                    lsbQuery.AppendLine(" and tblphysicaltodemat.nrejectioncode = tblphytodemrejectioncode.nrejectioncode(+) ");
                    lsbQuery.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                    lsbQuery.AppendLine(" and tblcldetails.ncustomerstatuscode = tblcuststatus.ncustomerstatuscode(+) ");
                    lsbQuery.AppendLine(" and tblphysicaltodemat.cisincode = tblisin.cisincode(+) ");
                    // These two conditions tie tbltemp to the RTA detail and ISIN rows already
                    // joined to the request. Without them the view would multiply every row by all
                    // ISIN and RTA pairs.
                    lsbQuery.AppendLine(" and tblrtadet.nrtaid = tbltemp.nrtaid ");
                    lsbQuery.AppendLine(" and tblisin.cisincode = tbltemp.cisincode ");
                    lsbQuery.AppendLine(" and tblphysicaltodemat.nrtaid = tblrtadet.nrtaid(+) ");
                    lsbQuery.AppendLine(" and tblphysicaltodemat.nrejectioncode > 0 ");
                    lsbQuery.AppendLine(" and tblphysicaltodemat.cisincode = tblisin.cisincode(+) ");
                    lsbQuery.AppendLine(" and tblisin.nrtaid = tblrtamast.nrtaid ");
                    lsbQuery.AppendLine(" and tblrtamast.crtastatus = 'A' ");
                    lsbQuery.AppendFormat(" and tblphysicaltodemat.nfirmnumber = {0} ", lnFirmNumber);
                    lsbQuery.AppendLine(" and tblphysicaltodemat.cdematpendingstatus is not null ");
                    lsbQuery.AppendFormat(" and tblphysicaltodemat.dclosedate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                    lsbQuery.AppendFormat(" and tblphysicaltodemat.dclosedate <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));
                    if (!string.IsNullOrWhiteSpace(lcMainCriteria))
                    {
                        lsbQuery.AppendLine(lcMainCriteria);
                    }
                    lsbQuery.AppendLine(lcOrderBy);
                }

                // The first assignment is replaced at once. On success the caller gets "OK", two
                // spaces and the full SQL text, so a caller testing the message must not expect
                // exactly "OK".
                lcErrorMessage = "OK";
                lcErrorMessage = "OK  " + lsbQuery.ToString();
                // The same finished text is both reported and executed, so the message shows
                // exactly what ran. An empty result is passed on as ExecuteDataTable returns it.
                return ExecuteDataTable(lsbQuery.ToString());

            }
            catch (Exception lException)
            {
                // Only the stack trace is kept, not the exception's Message. Null is returned, so
                // callers detect failure by a null result.
                lcErrorMessage = lException.StackTrace.ToString();
                return null;
            }
        }

        /// <summary>
        /// Builds the same rejection query as GetRTADematRejectionData, with the same checks and
        /// filters, plus a query for the firm's signatory details under report code 25. Both go to
        /// ExecuteQueryUsingThread. Afterwards it returns the loDataSet member rather than a value
        /// built here, and it returns null on a refused id range or an exception. lbReturnError
        /// decides whether the query texts follow "OK" in the message.
        /// </summary>
        public DataSet GetRTADematRejectionDataset(int lnFirmNumber, bool lbCode, Int64? lnRtaIdFrom, Int64? lnRtaIdTo, bool lbRtaAlpha, string lcRtaNameFrom,
                        string lcRtaNameTo, string lcDrnFrom, string lcDrnTo, bool lbRtaNone, string lcUdsRtas, string lcSortOption,
                        string lcRtaAddress, bool lbRtaList, string lcPrintPhyshareTranno, DateTime ldDateFrom, DateTime ldDateTo, 
                        ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder lsbQuery = null;
            string lcMainCriteria = string.Empty;
            string lcOrderBy = string.Empty;
            // Built apart from the main query so that it can be listed and reported on its own.
            StringBuilder lsbQueryForAuthSign = new StringBuilder();
            try
            {
                lsbQuery = new StringBuilder();
                // The checks, filters and SELECTs below repeat the DataTable method step for step.
                // A change to one has to be made in both, or the two outputs will stop matching.
                if (lbRtaNone == true && !string.IsNullOrWhiteSpace(lcUdsRtas))
                {
                    lcUdsRtas = FormatRtaIdList(lcUdsRtas);
                }
                if (lbCode)
                {
                    // As in the DataTable method, a refused range returns before any SQL is built,
                    // so ExecuteQueryUsingThread is not reached and loDataSet is not returned.
                    if (lnRtaIdTo < lnRtaIdFrom && !(lnRtaIdTo == null) && !(lnRtaIdFrom == null))
                    {
                        lcErrorMessage = "From RTA Id Can not be less than To RTA Id";
                        return null;
                    }
                    else if ((lnRtaIdFrom == null || lnRtaIdFrom == 0) || (lnRtaIdTo == null || lnRtaIdTo == 0))
                    {
                        lcErrorMessage = ((lnRtaIdFrom == null) || (lnRtaIdFrom == 0)) ? "From " : "To ";
                        lcErrorMessage += "RTA Id Blank/Zero";

                        return null;
                    }
                    else
                    {
                        ///
                        /// If MinNoForNum and MaxNoForNum are there then condition will become as follows:-
                        /// (tblrtamast.NRTAID >= 1584 and tblrtamast.NRTAID <= 1584) 
                        ///
                        lcMainCriteria = lcMainCriteria + string.Format(" And (tblrtamast.nrtaid >= {0} ", lnRtaIdFrom);
                        lcMainCriteria = lcMainCriteria + string.Format(" And tblrtamast.nrtaid <= {0} )", lnRtaIdTo);
                    }
                }

                if ((!string.IsNullOrWhiteSpace(lcRtaNameFrom)) && (!string.IsNullOrWhiteSpace(lcRtaNameTo)))
                {
                    if (lbRtaAlpha == true)
                    {
                        ///
                        /// If RtaFrom and RtaTo are there then condition will become as follows:-
                        /// And (tblrtamast.crtafirstname >= '' And tblrtamast.crtafirstname <= '')
                        ///
                        lcMainCriteria = lcMainCriteria + string.Format(" And (tblrtamast.crtafirstname >= '{0}' ", lcRtaNameFrom.Replace("'", "''"));
                        lcMainCriteria = lcMainCriteria + string.Format(" And tblrtamast.crtafirstname <= '{0}' )", lcRtaNameTo.Replace("'", "''"));
                    }
                }

                // The request-number range is again numeric through to_number, and a non-numeric
                // bound fails in the database rather than here.
                if ((!string.IsNullOrWhiteSpace(lcDrnFrom)) && (!string.IsNullOrWhiteSpace(lcDrnTo)))
                {
                    ///
                    /// If DrnFrom and DrnTo are there then condition will become as follows:-
                    /// And (to_number(Rtrim(ltrim(tblphysicaltodemat.NDEMATREQUESTNUMBER))) >= to_number('') And to_number(Rtrim(ltrim(tblphysicaltodemat.NDEMATREQUESTNUMBER)))  <= to_number(''))
                    ///
                    lcMainCriteria = lcMainCriteria + string.Format(" And (to_number(Rtrim(ltrim(tblphysicaltodemat.NDEMATREQUESTNUMBER))) >= to_number('{0}') ", lcDrnFrom.Replace("'", "''"));
                    lcMainCriteria = lcMainCriteria + string.Format(" And to_number(Rtrim(ltrim(tblphysicaltodemat.NDEMATREQUESTNUMBER))) <= to_number('{0}') )", lcDrnTo.Replace("'", "''"));
                }

                // Same rule as in the DataTable method: the list applies only with lbRtaNone set
                // and goes in without quote handling.
                if (!string.IsNullOrWhiteSpace(lcUdsRtas))
                {
                    if (lbRtaNone == true)
                    {
                        lcMainCriteria = lcMainCriteria + string.Format(" And  tblrtamast.nrtaid  in {0} ", lcUdsRtas.ToString());
                    }
                }

                if (lcSortOption == "Alpha")
                {
                    lcOrderBy = string.Format(" order by tblrtamast.crtafirstname, tblrtamast.nrtaid," +
                                              "tblclmast.cClientname,tblclmast.cClientboid, crtaaddress1,tblphysicaltodemat.NDEMATREQUESTNUMBER ");
                }
                else
                {
                    lcOrderBy = string.Format(" order by tblrtamast.nrtaid,tblrtamast.crtafirstname,tblclmast.cClientname,tblclmast.cClientboid," +
                                              "  crtaaddress1,tblphysicaltodemat.NDEMATREQUESTNUMBER "); ;
                }

                // The "N" test picks between the same two SELECT forms as above, and both must
                // keep the crtaaddress1 alias used by the order-by.
                if (lcRtaAddress == "N")
                {
                    lsbQuery.AppendLine(" select tblphysicaltodemat.ndematrequestnumber, tblphysicaltodemat.nrtaid, ");
                    lsbQuery.AppendLine("  tblphysicaltodemat.ndematrejectedqty, tblphysicaltodemat.cisincode, ");
                    lsbQuery.AppendLine(" tblphysicaltodemat.cdrfnumber, ");
                    lsbQuery.AppendLine(" tblphysicaltodemat.dclosedate, tblclmast.cclientboid,  ");
                    lsbQuery.AppendLine(" tblclmast.cclientname,  initcap(tblrtadet.crtaaddress1) as crtaaddress1, ");
                    lsbQuery.AppendLine(" initcap(tblrtadet.crtaaddress2) as crtaaddress2, initcap(tblrtadet.crtaaddress3) as crtaaddress3, initcap(tblrtadet.crtacity) as crtacity, initcap(tblrtadet.crtastate) as crtastate, initcap(tblrtadet.crtacountry) as crtacountry, ");
                    lsbQuery.AppendLine(" tblrtadet.crtaphone1, tblrtadet.crtaphone2, tblrtadet.crtazip, tblisin.cisinshortname, tblcuststatus.ccustomerstatus, ");
                    lsbQuery.AppendLine(" tblclmast.nfirmnumber, tblrtamast.crtafirstname,tblrtadet.crtaemail ");
                    lsbQuery.AppendLine(" from tblclmast, tblcldetails, tblisin, tblphysicaltodemat, tblcuststatus, tblrtadet, tblrtamast, tblphytodemrejectioncode ");
                    lsbQuery.AppendLine(" where tblphysicaltodemat.cclientboid = tblclmast.cclientboid ");
                    lsbQuery.AppendLine(" and tblphysicaltodemat.nfirmnumber = tblclmast.nfirmnumber ");
                    lsbQuery.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                    lsbQuery.AppendLine(" and tblphysicaltodemat.nrejectioncode = tblphytodemrejectioncode.nrejectioncode(+) ");
                    lsbQuery.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                    lsbQuery.AppendLine(" and tblcldetails.ncustomerstatuscode = tblcuststatus.ncustomerstatuscode(+) ");
                    lsbQuery.AppendLine(" and tblphysicaltodemat.cisincode = tblisin.cisincode(+) ");
                    lsbQuery.AppendLine(" and tblphysicaltodemat.nrtaid = tblrtadet.nrtaid(+) ");
                    lsbQuery.AppendLine(" and tblphysicaltodemat.nrejectioncode > 0 ");
                    lsbQuery.AppendLine(" and tblphysicaltodemat.cisincode = tblisin.cisincode(+) ");
                    lsbQuery.AppendLine(" and tblisin.nrtaid = tblrtamast.nrtaid ");
                    lsbQuery.AppendLine(" and tblrtamast.crtastatus = 'A' ");
                    lsbQuery.AppendFormat("and tblphysicaltodemat.nfirmnumber = {0} ", lnFirmNumber);
                    lsbQuery.AppendLine(" and tblphysicaltodemat.cdematpendingstatus is not null ");
                    lsbQuery.AppendFormat(" and tblphysicaltodemat.dclosedate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                    lsbQuery.AppendFormat(" and tblphysicaltodemat.dclosedate <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));
                    if (!string.IsNullOrWhiteSpace(lcMainCriteria))
                    {
                        lsbQuery.AppendLine(lcMainCriteria);
                    }
                    lsbQuery.AppendLine(lcOrderBy);

                }
                else
                {
                    lsbQuery.AppendLine(" select tblphysicaltodemat.ndematrequestnumber, tblphysicaltodemat.nrtaid, tblphysicaltodemat.ndematreqqty, ");
                    lsbQuery.AppendLine(" tblphysicaltodemat.ndematacceptedqty, tblphysicaltodemat.ndematrejectedqty, tblphysicaltodemat.cisincode, ");
                    lsbQuery.AppendLine(" tblphysicaltodemat.nageingperiod, tblphysicaltodemat.cdrfnumber, tblphysicaltodemat.cdematpendingstatus, ");
                    lsbQuery.AppendLine(" tblphysicaltodemat.cdrnstatus, tblphysicaltodemat.nrejectioncode, tblphysicaltodemat.dlastupdate, ");
                    lsbQuery.AppendLine(" tblphysicaltodemat.ddrnsetupdate, tblphysicaltodemat.nnoofcertificates, tblphysicaltodemat.csecuritydescription, ");
                    lsbQuery.AppendLine(" tblphysicaltodemat.dclosedate, tblphysicaltodemat.cremarks, tblclmast.cclientboid, tblclmast.cdpinternalreferenceno, tblclmast.cclientname, ");
                    lsbQuery.AppendLine(" tblclmast.cclientstatus, tblphytodemrejectioncode.crejectionreason, initcap(tbltemp.crtaaddress1) as crtaaddress1, initcap(tbltemp.crtaaddress2) as crtaaddress2, ");
                    lsbQuery.AppendLine(" initcap(tbltemp.crtaaddress3) as crtaaddress3, initcap(tbltemp.crtacity) as crtacity, initcap(tbltemp.crtastate) as crtastate, initcap(tbltemp.crtacountry) as crtacountry, tbltemp.crtaphone1, tbltemp.crtaphone2, ");
                    lsbQuery.AppendLine(" tbltemp.crtazip, tblisin.cisinshortname, tblcuststatus.ccustomerstatus, tblclmast.nfirmnumber, ");
                    lsbQuery.AppendLine(" tblrtamast.crtafirstname,tbltemp.crtaemail ");
                    lsbQuery.AppendLine(" from tblclmast, tblcldetails, tblisin, tblphysicaltodemat, tblcuststatus, tblrtadet, tblrtamast, tblphytodemrejectioncode, ");
                    lsbQuery.AppendLine("  (select decode(tblisin.cisinaddress1, null, crtaaddress1, cisinaddress1) as crtaaddress1, ");
                    lsbQuery.AppendLine("          decode(tblisin.cisinaddress1, null, crtaaddress2, cisinaddress2) as crtaaddress2, ");
                    lsbQuery.AppendLine("          decode(tblisin.cisinaddress1, null, crtaaddress3, cisinaddress3) as crtaaddress3, ");
                    lsbQuery.AppendLine("          decode(tblisin.cisinaddress1, null, crtacity, cisincity) as crtacity, ");
                    lsbQuery.AppendLine("          decode(tblisin.cisinaddress1, null, crtastate, cisinstate) as crtastate, ");
                    lsbQuery.AppendLine("          decode(tblisin.cisinaddress1, null, crtacountry, cisincountry) as crtacountry, ");
                    lsbQuery.AppendLine("          decode(tblisin.cisinaddress1, null, crtaphone1, cisinphone1) as crtaphone1, ");
                    lsbQuery.AppendLine("          decode(tblisin.cisinaddress1, null, crtaphone2, cisinphone2) as crtaphone2, ");
                    lsbQuery.AppendLine("          decode(tblisin.cisinaddress1, null, crtazip, cisinzip) as crtazip, ");
                    lsbQuery.AppendLine("          decode(tblisin.cisinaddress1, null, tblrtadet.crtaemail, tblisin.cisinemail) as crtaemail, ");
                    lsbQuery.AppendLine("         tblisin.cisincode, tblisin.nrtaid ");
                    lsbQuery.AppendLine("   from tblisin, tblrtadet ");
                    lsbQuery.AppendLine("   where tblisin.nrtaid = tblrtadet.nrtaid) tbltemp ");
                    lsbQuery.AppendLine(" where tblphysicaltodemat.cclientboid = tblclmast.cclientboid ");
                    lsbQuery.AppendLine(" and tblphysicaltodemat.nfirmnumber = tblclmast.nfirmnumber ");
                    lsbQuery.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                    lsbQuery.AppendLine(" and tblphysicaltodemat.nrejectioncode = tblphytodemrejectioncode.nrejectioncode(+) ");
                    lsbQuery.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                    lsbQuery.AppendLine(" and tblcldetails.ncustomerstatuscode = tblcuststatus.ncustomerstatuscode(+) ");
                    lsbQuery.AppendLine(" and tblphysicaltodemat.cisincode = tblisin.cisincode(+) ");
                    lsbQuery.AppendLine(" and tblrtadet.nrtaid = tbltemp.nrtaid ");
                    lsbQuery.AppendLine(" and tblisin.cisincode = tbltemp.cisincode ");
                    lsbQuery.AppendLine(" and tblphysicaltodemat.nrtaid = tblrtadet.nrtaid(+) ");
                    lsbQuery.AppendLine(" and tblphysicaltodemat.nrejectioncode > 0 ");
                    lsbQuery.AppendLine(" and tblphysicaltodemat.cisincode = tblisin.cisincode(+) ");
                    lsbQuery.AppendLine(" and tblisin.nrtaid = tblrtamast.nrtaid ");
                    lsbQuery.AppendLine(" and tblrtamast.crtastatus = 'A' ");
                    lsbQuery.AppendFormat(" and tblphysicaltodemat.nfirmnumber = {0} ", lnFirmNumber);
                    lsbQuery.AppendLine(" and tblphysicaltodemat.cdematpendingstatus is not null ");
                    lsbQuery.AppendFormat(" and tblphysicaltodemat.dclosedate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                    lsbQuery.AppendFormat(" and tblphysicaltodemat.dclosedate <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));
                    // The criteria string is built once above and appended to whichever SELECT
                    // form was chosen.
                    if (!string.IsNullOrWhiteSpace(lcMainCriteria))
                    {
                        lsbQuery.AppendLine(lcMainCriteria);
                    }
                    lsbQuery.AppendLine(lcOrderBy);
                }

                // Reads the print-signature column and signatory name for this firm. Report code
                // 25 is fixed, and the two tables are joined on firm number, so rows come back
                // only when both tables hold an entry for the firm.
                lsbQueryForAuthSign.AppendFormat(" select  TBLSIGNATORY.nfirmnumber,tblreport.cprintsignature,TBLSIGNATORY.cauthorisedsignatory ");
                lsbQueryForAuthSign.AppendFormat(" from TBLSIGNATORY,tblreport ");
                lsbQueryForAuthSign.AppendFormat(" where TBLSIGNATORY.nfirmnumber = {0} and TBLSIGNATORY.nfirmnumber=tblreport.nfirmnumber ", lnFirmNumber);
                lsbQueryForAuthSign.AppendFormat(" and tblreport.nreportcode=25 ");

                // Each lcQueryList pairs a query text with a table name: TblMain for the rejection
                // rows and TblAuthSign for the signatory rows. The main query is added first.
                List<lcQueryList> lstLcQuery = new List<lcQueryList>();
                lcQueryList lcQryList = new lcQueryList();
                lcQueryList lcQryList1 = new lcQueryList();
                lcQryList.lcQuery = lsbQuery.ToString();
                lcQryList.lcTableName = "TblMain";

                lcQryList1.lcQuery = lsbQueryForAuthSign.ToString();
                lcQryList1.lcTableName = "TblAuthSign";


                lstLcQuery.Add(lcQryList);
                lstLcQuery.Add(lcQryList1);

                // Nothing is taken from this call's return; the method then returns loDataSet as
                // it stands after the call.
                ExecuteQueryUsingThread(lstLcQuery);

                lcErrorMessage = "OK";
                // By default the message is exactly "OK". With lbReturnError set, both query texts
                // follow it on separate lines, main query first.
                if (lbReturnError)
                {
                    lcErrorMessage += Environment.NewLine + "Query : " + lsbQuery.ToString() +
                    Environment.NewLine + lsbQueryForAuthSign.ToString();
                }

                return loDataSet;
            }
            catch (Exception lException)
            {
                // As in the DataTable method, only the stack trace goes into the message and the
                // result is null.
                lcErrorMessage = lException.StackTrace.ToString();
                return null;
            }
        }
    }
}

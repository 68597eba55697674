/*
 * Builds Oracle SQL text for RTA restat setup letters and reject letters, runs it through the
 * inherited ExecuteDataTable and returns the resulting DataTable. The two letter-data methods
 * share one path: optional range and list filters are gathered as " And ..." fragments, a fixed
 * select with firm, active-status and entry-date conditions is written, then the fragments and an
 * order by clause are appended before execution. The two list methods return the distinct RTAs or
 * RRN numbers those letters cover. Every method reports through the ref lcErrorMessage: "OK" on
 * success, or the exception's stack trace on failure together with a null table.
 */
namespace TelraVio
{
    using System;
    using System.Data;
    using System.Linq;
    using System.Text;

    using Microsoft.Practices.EnterpriseLibrary.Data;




    public partial class RptLetters : ValidateConnection
    {
        private DataSet loDataSet = new DataSet();

        #region Rta Restat Setup Letter

        /// <summary>
        /// Returns one row per distinct restat entry for the firm and entry-date window, with
        /// client, ISIN, RTA and address columns and two composed holder names. Filters are applied
        /// only when their flags and bounds are set. lcRtaAddress picks between the RTA's own
        /// address and an ISIN-preferred address.
        /// </summary>
        public DataTable GetDataRTARestateSetupLetter(
               int lnFirmNumber, bool lbCode, long? lnRtaIdFrom, long? lnRtaIdTo, bool lbAlpha, string lcRtaNameFrom,
               string lcRtaNameTo, string lcRrnFrom, string lcRrnTo, bool lbNode, string lcUdsRtas, int lnSortOrder,
               string lcRtaAddress, string lcPrintPhyshareTranno, bool lbRtaList, DateTime ldDateFrom, DateTime ldDateTo, ref string lcErrorMessage)
        {
            // Each fragment begins with " And", so the whole string can follow the fixed where
            // clause directly after the date conditions.
            string lcWhere = string.Empty;
            var lcStrSql = new StringBuilder();
            // Holds the order by clause picked by lnSortOrder. It is appended after every
            // condition because SQL requires it last.
            string lcStrully2Order = string.Empty;
            try
            {
                // The code range applies only when both bounds have values and lbCode is true; one
                // bound on its own adds nothing. Bounds are inclusive, so 100 and 120 keep ids 100
                // through 120.
                if (lnRtaIdFrom.HasValue && lnRtaIdTo.HasValue)
                {
                    if (lbCode == true)
                    {
                        lcWhere += string.Format(" And (tblrtamast.nrtaid >= {0} ", lnRtaIdFrom);
                        lcWhere += string.Format(" And tblrtamast.nrtaid <= {0} )", lnRtaIdTo);
                    }
                }

                // The name range needs both names non-blank and lbAlpha true. Single quotes are
                // doubled so that a name containing an apostrophe stays inside the SQL literal.
                // The comparison follows the database's string ordering.
                if (!string.IsNullOrWhiteSpace(lcRtaNameFrom) && !string.IsNullOrWhiteSpace(lcRtaNameTo))
                {
                    if (lbAlpha == true)
                    {
                        lcWhere += string.Format(" And (tblrtamast.crtafirstname >= '{0}' ", lcRtaNameFrom.Replace("'", "''"));
                        lcWhere += string.Format(" And tblrtamast.crtafirstname <= '{0}' )", lcRtaNameTo.Replace("'", "''"));
                    }
                }

                // The RRN range has no enabling flag and applies whenever both bounds are
                // non-blank. Convert.ToInt64 throws FormatException on non-numeric text and
                // OverflowException beyond the long range. The catch below turns either into a
                // null result.
                if (!string.IsNullOrWhiteSpace(lcRrnFrom) && !string.IsNullOrWhiteSpace(lcRrnTo))
                {
                     lcWhere += string.Format(" And ( TBLRESTAT.NRRNNUMBER >= {0} ", Convert.ToInt64(lcRrnFrom.Trim()));
                     lcWhere += string.Format(" And TBLRESTAT.NRRNNUMBER <= {0} )", Convert.ToInt64(lcRrnTo.Trim()));
                }

                // A null or blank lcUdsRtas adds no list filter. When lbNode is false, a
                // non-blank list is ignored.
                if(!string.IsNullOrWhiteSpace(lcUdsRtas))
                {
                   if(lbNode==true)
                    {
                        // Only digits, commas, parentheses and whitespace pass. The text is placed
                        // right after "in", so the caller must supply the parentheses, as in
                        // "(101, 205)". Any other character throws ArgumentException, which the
                        // catch below reports like any query failure.
                        if (lcUdsRtas.Any(c => !char.IsDigit(c) && c != ',' && c != '(' && c != ')' && !char.IsWhiteSpace(c)))
                        {
                            throw new ArgumentException("Invalid RTA list.");
                        }
                        lcWhere += string.Format(" And  tblrtamast.nrtaid  in {0} ", lcUdsRtas.ToString());  
                    }                   
                }

                // A value of 0 sorts by RTA name and then id. Any other value sorts by id and then
                // name. The remaining keys are the same in both clauses. The reject-letter method
                // uses the opposite code, with 1 meaning name first.
                if (lnSortOrder == 0)
                {
                    lcStrully2Order = string.Format(" order by tblrtamast.crtafirstname, tblrtamast.nrtaid, cclientname,  TBLRESTAT.NRRNNUMBER, ");
                    lcStrully2Order += string.Format("         TBLRESTAT.cisincode,  TBLRESTAT.NTRANSACTION ");
                }
                else
                {
                    lcStrully2Order = string.Format(" order by  tblrtamast.nrtaid,tblrtamast.crtafirstname, cclientname,  TBLRESTAT.NRRNNUMBER, ");
                    lcStrully2Order += string.Format("         TBLRESTAT.cisincode,   TBLRESTAT.NTRANSACTION ");
                }

                if (lcRtaAddress == "N") //The No option is different for jhe rta address selection
                {
                // This branch takes the address straight from tblrtadet through an outer join, so
                // an RTA without a detail row still appears, with null address fields.
                lcStrSql.AppendLine(" select distinct TBLRESTAT.nfirmnumber, TBLRESTAT.NRRNNUMBER AS ndrnnumber,  tblrtamast.nrtaid, ");
                lcStrSql.AppendLine(" TBLRESTAT.nquantity, TBLRESTAT.cisincode, TBLRESTAT.cclientboid, ");
                lcStrSql.AppendLine(" TBLRESTAT.CMFRRFNUMBER AS cdrfnumber,TBLRESTAT.dentrydate,");
                lcStrSql.AppendLine("  0 AS nnoofcertificates, TBLRESTAT.DLOCKINRELEASEDATE AS dlockinexpirydate,  ");
                lcStrSql.AppendLine(" ' ' AS cfolionumber, ");
                lcStrSql.AppendLine("0 as ntransaction ,TBLRESTAT.NTRANSACTION as nsubtransaction, ");
                lcStrSql.AppendLine(" tblclmast.cclientname, tblisin.cisinshortname, ");
                lcStrSql.AppendLine(" tblisin.csecuritytypedescription as cisindesc,   tblrtamast.crtafirstname, ");
                lcStrSql.AppendLine(" TBLRESTAT.clockinstatus as clockinstatus, ");
                lcStrSql.AppendLine(" ' ' as csecuritydescription,   ");
                lcStrSql.AppendLine(" initcap(tblrtadet.crtaaddress1) as crtaaddress1, initcap(tblrtadet.crtaaddress2) as crtaaddress2, initcap(tblrtadet.crtaaddress3) as crtaaddress3, ");
                lcStrSql.AppendLine(" initcap(tblrtadet.crtacity) as crtacity, initcap(tblrtadet.crtastate) as crtastate, initcap(tblrtadet.crtacountry) as crtacountry, tblrtadet.crtaphone1, tblrtadet.crtaphone2, ");
                lcStrSql.AppendLine(" tblrtadet.crtazip,    ");
                // The five holder name parts are joined with single spaces and only the ends are
                // trimmed. With title "Mr", first name "A", an empty middle name and last name
                // "B", the result is "Mr A  B" with two inner spaces. Oracle's || treats a null
                // part as empty.
                lcStrSql.AppendLine(" trim(nvl(tblcuststholder.cshsuffix, '') || ' ' ||nvl(tblcuststholder.cshtitle, '') || ' ' || ");
                lcStrSql.AppendLine("      nvl(tblcuststholder.cshfirstname, '') || ' ' ||nvl(tblcuststholder.cshmiddlename, '') || ' ' || ");
                lcStrSql.AppendLine("       nvl(tblcuststholder.cshlastname, '')) as cClientShName, ");
                lcStrSql.AppendLine(" trim(nvl(tblcuststholder.cthsuffix, '') || ' ' ||nvl(tblcuststholder.cthtitle, '') || ' ' || ");
                lcStrSql.AppendLine("      nvl(tblcuststholder.cthfirstname, '') || ' ' ||nvl(tblcuststholder.cthmiddlename, '') || ' ' || ");
                lcStrSql.AppendLine("       nvl(tblcuststholder.cthlastname, '')) as cClientThName  ");
                // The old comma join syntax is used, and (+) marks the optional side of an Oracle
                // outer join.
                lcStrSql.AppendLine(" from tblclmast, tblcldetails, tblisin, TBLRESTAT, tblrtamast, tblrtadet,   ");
                lcStrSql.AppendLine(" tblcuststholder ");                
                lcStrSql.AppendLine(" where TBLRESTAT.cclientboid = tblclmast.cclientboid ");
                lcStrSql.AppendLine(" and TBLRESTAT.nfirmnumber = tblclmast.nfirmnumber ");
                lcStrSql.AppendLine(" and TBLRESTAT.cisincode = tblisin.cisincode(+) ");
                lcStrSql.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                lcStrSql.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                lcStrSql.AppendLine(" and tblclmast.cclientboid = tblcuststholder.cclientboid(+) ");
                lcStrSql.AppendLine(" and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+) ");
                lcStrSql.AppendLine(" and tblisin.nrtaid = tblrtamast.nrtaid ");
                lcStrSql.AppendLine(" and tblrtamast.nrtaid = tblrtadet.nrtaid(+) ");
                // Only RTAs with status 'A' are reported.
                lcStrSql.AppendLine(" and tblrtamast.crtastatus = 'A' ");
                // AppendFormat writes no line break, so the leading space of the next fragment is
                // what keeps the SQL tokens apart.
                lcStrSql.AppendFormat(" and TBLRESTAT.nfirmnumber =   {0} ", lnFirmNumber);
                lcStrSql.AppendLine(" and TBLRESTAT.cisincode = tblisin.cisincode(+) ");
                lcStrSql.AppendLine(" and tblisin.nrtaid = tblrtamast.nrtaid ");
                // Dates go in as dd/MM/yyyy text and are parsed by to_date with the matching mask.
                // Both bounds are inclusive. to_date yields midnight, so the upper bound is the
                // start of ldDateTo's day.
                lcStrSql.AppendFormat(" and TBLRESTAT.dentrydate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                lcStrSql.AppendFormat(" and TBLRESTAT.dentrydate <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));
                }
                else 
                {
                    // Runs for any lcRtaAddress other than "N", null included, and prefers the
                    // ISIN's address over the RTA's.
                    lcStrSql.AppendLine(" select distinct TBLRESTAT.nfirmnumber, TBLRESTAT.NRRNNUMBER AS ndrnnumber,  tblrtamast.nrtaid, ");
                    lcStrSql.AppendLine(" TBLRESTAT.nquantity, TBLRESTAT.cisincode, TBLRESTAT.cclientboid, ");
                    lcStrSql.AppendLine(" TBLRESTAT.CMFRRFNUMBER AS cdrfnumber, TBLRESTAT.dentrydate,   ");
                    lcStrSql.AppendLine("  0 AS nnoofcertificates, TBLRESTAT.DLOCKINRELEASEDATE AS dlockinexpirydate,  ");
                    lcStrSql.AppendLine(" ' ' AS cfolionumber, ");
                    lcStrSql.AppendLine("0 as ntransaction , TBLRESTAT.NTRANSACTION as nsubtransaction, ");
                    lcStrSql.AppendLine("  tblclmast.cclientname, tblisin.cisinshortname, ");
                    lcStrSql.AppendLine(" tblisin.csecuritytypedescription as cisindesc,  tblrtamast.crtafirstname, ");
                    lcStrSql.AppendLine(" TBLRESTAT.clockinstatus as clockinstatus, ");
                    lcStrSql.AppendLine(" ' ' as csecuritydescription,  ");
                    lcStrSql.AppendLine(" initcap(tbltemp.crtaaddress1) as crtaaddress1, initcap(tbltemp.crtaaddress2) as crtaaddress2, initcap(tbltemp.crtaaddress3) as crtaaddress3, ");
                    lcStrSql.AppendLine(" initcap(tbltemp.crtacity) as crtacity, initcap(tbltemp.crtastate) as crtastate, initcap(tbltemp.crtacountry) as crtacountry, tbltemp.crtaphone1, tbltemp.crtaphone2, ");
                    lcStrSql.AppendLine(" tbltemp.crtazip, ");
                    lcStrSql.AppendLine(" trim(nvl(tblcuststholder.cshsuffix, '') || ' ' ||nvl(tblcuststholder.cshtitle, '') || ' ' || ");
                    lcStrSql.AppendLine("      nvl(tblcuststholder.cshfirstname, '') || ' ' ||nvl(tblcuststholder.cshmiddlename, '') || ' ' || ");
                    lcStrSql.AppendLine("       nvl(tblcuststholder.cshlastname, '')) as cClientShName, ");
                    lcStrSql.AppendLine(" trim(nvl(tblcuststholder.cthsuffix, '') || ' ' ||nvl(tblcuststholder.cthtitle, '') || ' ' || ");
                    lcStrSql.AppendLine("      nvl(tblcuststholder.cthfirstname, '') || ' ' ||nvl(tblcuststholder.cthmiddlename, '') || ' ' || ");
                    lcStrSql.AppendLine("       nvl(tblcuststholder.cthlastname, '')) as cClientThName  ");
                    lcStrSql.AppendLine(" from tblclmast, tblcldetails, tblisin, TBLRESTAT,   tblrtamast, tblrtadet, ");
                    lcStrSql.AppendLine(" tblcuststholder, ");
                    // In tbltemp, decode(cisinaddress1, null, rta, isin) picks the RTA field when
                    // the ISIN has no first address line and the ISIN field otherwise. Every
                    // column switches on cisinaddress1 alone, so an ISIN with address1 but no city
                    // yields a null city, not the RTA's city.
                    lcStrSql.AppendLine(" (select decode(tblisin.cisinaddress1, null, crtaaddress1, cisinaddress1) as crtaaddress1, ");
                    lcStrSql.AppendLine("  decode(tblisin.cisinaddress1, null, crtaaddress2, cisinaddress2) as crtaaddress2, ");
                    lcStrSql.AppendLine("  decode(tblisin.cisinaddress1, null, crtaaddress3, cisinaddress3) as crtaaddress3, ");
                    lcStrSql.AppendLine("  decode(tblisin.cisinaddress1, null, crtacity, cisincity) as crtacity, ");
                    lcStrSql.AppendLine("  decode(tblisin.cisinaddress1, null, crtastate, cisinstate) as crtastate, ");
                    lcStrSql.AppendLine("  decode(tblisin.cisinaddress1, null, crtacountry, cisincountry) as crtacountry, ");
                    lcStrSql.AppendLine("  decode(tblisin.cisinaddress1, null, crtaphone1, cisinphone1) as crtaphone1, ");
                    lcStrSql.AppendLine("  decode(tblisin.cisinaddress1, null, crtaphone2, cisinphone2) as crtaphone2, ");
                    lcStrSql.AppendLine("  decode(tblisin.cisinaddress1, null, crtazip, cisinzip) as crtazip, tblisin.cisincode, tblisin.nrtaid ");
                    lcStrSql.AppendLine("  from tblisin, tblrtadet ");
                    lcStrSql.AppendLine("  where tblisin.nrtaid = tblrtadet.nrtaid) tbltemp ");
                    lcStrSql.AppendLine(" where TBLRESTAT.cclientboid = tblclmast.cclientboid ");
                    lcStrSql.AppendLine(" and TBLRESTAT.nfirmnumber = tblclmast.nfirmnumber ");
                    lcStrSql.AppendLine(" and TBLRESTAT.cisincode = tblisin.cisincode(+) ");
                    lcStrSql.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                    lcStrSql.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                    lcStrSql.AppendLine(" and tblclmast.cclientboid = tblcuststholder.cclientboid(+) ");
                    lcStrSql.AppendLine(" and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+) ");
                    // These joins to tbltemp are inner, so in this branch a row appears only when
                    // its ISIN has an RTA detail row.
                    lcStrSql.AppendLine(" and tblisin.cisincode = tbltemp.cisincode ");
                    lcStrSql.AppendLine(" and tblrtadet.nrtaid = tbltemp.nrtaid ");
                    lcStrSql.AppendLine(" and tblisin.nrtaid = tblrtamast.nrtaid ");
                    lcStrSql.AppendLine(" and tblrtamast.nrtaid = tblrtadet.nrtaid(+) ");
                    lcStrSql.AppendLine(" and tblrtamast.crtastatus = 'A' ");
                    lcStrSql.AppendFormat(" and TBLRESTAT.nfirmnumber =  {0} ", lnFirmNumber);
                    lcStrSql.AppendLine(" and TBLRESTAT.cisincode = tblisin.cisincode(+) ");
                    lcStrSql.AppendLine(" and tblisin.nrtaid = tblrtamast.nrtaid ");
                    lcStrSql.AppendFormat(" and TBLRESTAT.dentrydate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                    lcStrSql.AppendFormat(" and TBLRESTAT.dentrydate <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));
                }

                // The optional filters land after the date conditions. This is valid because every
                // fragment opens with " And".
                if (!string.IsNullOrWhiteSpace(lcWhere))
                {
                    lcStrSql.AppendLine(lcWhere);
                }

                // The order by clause goes last, after any filters.
                lcStrSql.AppendLine(lcStrully2Order);

              
                // Set before execution. If ExecuteDataTable throws, the catch overwrites it.
                lcErrorMessage = "OK";
                return base.ExecuteDataTable(lcStrSql.ToString());
            }
            catch (Exception ex)
            {
                // Only the stack trace is stored, not the exception message. Callers must check
                // for a null table or a value other than "OK".
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }
        #endregion

        #region Rta Restat Reject Setup Letter

        /// <summary>
        /// Lists the distinct active RTAs that have restat entries for the firm within the
        /// inclusive entry-date window, sorted by name. The columns are aliased CRTANAME and
        /// NRTACODE for the caller.
        /// </summary>
        public DataTable GetRTARestatRejectListSingleData(long lnFirmNumber, DateTime ldDateFrom, DateTime ldDateTo, ref string lcErrorMessage)
        {
            StringBuilder lcStrSql = null;
            try
            {
                lcStrSql = new StringBuilder();

                lcStrSql.AppendLine(" select distinct TBLRESTAT.nfirmnumber as nfirmnumber, ");
                lcStrSql.AppendLine(" tblrtamast.crtafirstname as CRTANAME, tblrtamast.nrtaid as NRTACODE ");
                lcStrSql.AppendLine(" from tblrtamast, TBLRESTAT, tblisin ");
                // These joins have no (+), so restat rows whose ISIN is missing from tblisin, or
                // whose RTA is missing, are dropped.
                lcStrSql.AppendLine(" where TBLRESTAT.cisincode = tblisin.cisincode ");
                lcStrSql.AppendLine(" and tblisin.nrtaid = tblrtamast.nrtaid ");
                lcStrSql.AppendLine(" and tblrtamast.crtastatus = 'A' ");
                lcStrSql.AppendFormat(" and TBLRESTAT.nfirmnumber = {0} ", lnFirmNumber);
                lcStrSql.AppendFormat(" and TBLRESTAT.dentrydate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                lcStrSql.AppendFormat(" and TBLRESTAT.dentrydate <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));
                // AppendFormat with no arguments appends the text unchanged.
                lcStrSql.AppendFormat(" order by tblrtamast.crtafirstname ");

                lcErrorMessage = "OK";
                return base.ExecuteDataTable(lcStrSql.ToString());
            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }

        /// <summary>
        /// Returns the distinct RRN numbers, with their RTA, for the firm and entry-date window. It
        /// can be narrowed to one RRN.
        /// </summary>
        public DataTable GetDrnSingleRTARestateRejectLetter(int lnFirmNumber, DateTime ldDateFrom, DateTime ldDateTo, long? lnDrnNo, ref string lcErrorMessage)
        {
            var lcSql = new StringBuilder();
            DataTable dt;

            try
            {
                lcSql = new StringBuilder();
                lcSql.AppendLine(" select distinct TBLRESTAT.nfirmnumber as nfirmnumber, ");
                lcSql.AppendLine("  TBLRESTAT.NRRNNUMBER as ndrnnumber, ");
                lcSql.AppendLine(" tblrtamast.nrtaid, tblrtamast.crtafirstname ");
                lcSql.AppendLine(" from tblrtamast, TBLRESTAT,TBLISIN ");
                lcSql.AppendLine(" where TBLRESTAT.cisincode = tblisin.cisincode ");
                lcSql.AppendLine(" and tblisin.nrtaid = tblrtamast.nrtaid ");
                lcSql.AppendLine(" and tblrtamast.crtastatus = 'A' ");
                lcSql.AppendFormat(" and TBLRESTAT.nfirmnumber = {0} ", lnFirmNumber);
                lcSql.AppendFormat(" and TBLRESTAT.dentrydate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                lcSql.AppendFormat(" and TBLRESTAT.dentrydate <=  to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));

                // The single-RRN filter applies only when lnDrnNo is above zero. Null, 0 or a
                // negative value return every RRN in the window.
                if (lnDrnNo.HasValue)
                {
                    if (lnDrnNo != null && lnDrnNo > 0)
                    {
                        lcSql.AppendFormat(" and  TBLRESTAT.NRRNNUMBER  = {0} ", lnDrnNo);
                    }
                }



                lcErrorMessage = "OK";
                // No order by is added, so row order is whatever the database returns.
                dt = base.ExecuteDataTable(lcSql.ToString());

                return dt;

            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                // On failure dt becomes null, and the return after the catch hands that null back
                // with the stack trace in lcErrorMessage.
                dt = null;
            }
            return dt;
        }

        /// <summary>
        /// Returns reject-letter rows for the firm and entry-date window, with the same code, name,
        /// RRN and list filters as the setup letter. lbReturnError adds the SQL text to the success
        /// message.
        /// </summary>
        public DataTable GetDataRTARestateRejectLetter(
           int lnFirmNumber, bool lbCode, long? lnRtaIdFrom, long? lnRtaIdTo, bool lbAlpha, string lcRtaNameFrom,
           string lcRtaNameTo, string lcDrnFrom, string lcDrnTo, bool lbNode, string lcUdsRtas, int lnSortOrder,
           string lcRtaAddress, string lcPrintPhyshareTranno, bool lbRtaList, DateTime ldDateFrom, DateTime ldDateTo, ref string lcErrorMessage,
            bool lbReturnError = false)
        {
            string lcWhere = string.Empty;
            var lcStrSql = new StringBuilder();
            string lcStrully2Order = string.Empty;
            try
            {
                if (lnRtaIdFrom.HasValue && lnRtaIdTo.HasValue)
                {
                    if (lbCode == true)
                    {
                        lcWhere += string.Format(" And (tblrtamast.nrtaid >= {0} ", lnRtaIdFrom);
                        lcWhere += string.Format(" And tblrtamast.nrtaid <= {0} )", lnRtaIdTo);
                    }
                }

                if (!string.IsNullOrWhiteSpace(lcRtaNameFrom) && !string.IsNullOrWhiteSpace(lcRtaNameTo))
                {
                    if (lbAlpha == true)
                    {
                        lcWhere += string.Format(" And (tblrtamast.crtafirstname >= '{0}' ", lcRtaNameFrom.Replace("'", "''"));
                        lcWhere += string.Format(" And tblrtamast.crtafirstname <= '{0}' )", lcRtaNameTo.Replace("'", "''"));
                    }
                }

                // Same inclusive RRN range as the setup letter. A non-numeric bound throws inside
                // Convert.ToInt64 and ends in the catch.
                if (!string.IsNullOrWhiteSpace(lcDrnFrom) && !string.IsNullOrWhiteSpace(lcDrnTo))
                {
                     lcWhere += string.Format(" And ( TBLRESTAT.NRRNNUMBER   >= {0} ", Convert.ToInt64(lcDrnFrom));
                     lcWhere += string.Format(" And TBLRESTAT.NRRNNUMBER  <= {0} )", Convert.ToInt64(lcDrnTo));
                }

                if (!string.IsNullOrWhiteSpace(lcUdsRtas))
                {
                    if (lbNode == true)
                    {
                        // The same character check as the setup letter: the list must already
                        // carry its parentheses, and any other character throws ArgumentException.
                        if (lcUdsRtas.Any(c => !char.IsDigit(c) && c != ',' && c != '(' && c != ')' && !char.IsWhiteSpace(c)))
                        {
                            throw new ArgumentException("Invalid RTA list.");
                        }
                        lcWhere += string.Format(" And  tblrtamast.nrtaid  in {0} ", lcUdsRtas.ToString());
                    }
                }

                // Here 1 means name first, and every other value, 0 included, sorts by RTA id
                // first. This is the reverse of the setup letter's codes.
                if (lnSortOrder == 1)
                {
                    // crtaaddress1 names the select-list alias, which Oracle accepts in order by.
                    lcStrully2Order = string.Format(" order by tblrtamast.crtafirstname, TBLISIN.nrtaid, tblclmast.cclientname, tblclmast.cclientboid, crtaaddress1  ");
                }
                else
                { 
                    lcStrully2Order = string.Format(" order by TBLISIN.nrtaid, tblrtamast.crtafirstname, tblclmast.cclientname, tblclmast.cclientboid, crtaaddress1  ");
                }

                if (lcRtaAddress == "N")
                {
                    // ndematrejectedqty, dclosedate and cdrnstatus are fixed values: 0, today's
                    // date truncated to midnight, and a single space.
                    lcStrSql.AppendLine("select tblclmast.nfirmnumber, TBLRESTAT.CMFRRFNUMBER AS cdrfnumber, TBLRESTAT.cisincode, 0 AS ndematrejectedqty, ");
                    lcStrSql.AppendLine("       TRUNC(SYSDATE) AS dclosedate, ' ' AS cdrnstatus, TBLRESTAT.cclientboid, ");
                    lcStrSql.AppendLine("       tblclmast.cclientname,  ");
                    lcStrSql.AppendLine("       TBLISIN.nrtaid, TBLRESTAT.NRRNNUMBER  AS ndrnnumber, ");
                    lcStrSql.AppendLine("       initcap(tblrtadet.crtaaddress1) as crtaaddress1, initcap(tblrtadet.crtaaddress2) as crtaaddress2, initcap(tblrtadet.crtaaddress3) as crtaaddress3, initcap(tblrtadet.crtacity) as crtacity, initcap(tblrtadet.crtastate) as crtastate, ");
                    lcStrSql.AppendLine("       initcap(tblrtadet.crtacountry) as crtacountry , tblrtadet.crtaphone1, tblrtadet.crtaphone2, tblrtadet.crtazip,  ");
                    lcStrSql.AppendLine("       tblisin.cisinshortname,  tblrtamast.crtafirstname ");                                                        
                    // Unlike the setup letter, this query has no holder join and no distinct, so
                    // identical rows are all returned.
                    lcStrSql.AppendLine("  from tblclmast, tblcldetails, tblisin, TBLRESTAT,   tblrtadet, tblrtamast  ");                    
                    lcStrSql.AppendLine(" where TBLRESTAT.cclientboid = tblclmast.cclientboid  ");
                    lcStrSql.AppendLine("   and TBLRESTAT.nfirmnumber = tblclmast.nfirmnumber  ");
                    lcStrSql.AppendLine("   and tblclmast.cclientboid = tblcldetails.cclientboid  ");
                    lcStrSql.AppendLine("   and tblclmast.nfirmnumber = tblcldetails.nfirmnumber  ");
                    lcStrSql.AppendLine("   and TBLRESTAT.cisincode = tblisin.cisincode(+)  ");                    
                    lcStrSql.AppendLine("   and TBLRESTAT.cisincode = tblisin.cisincode(+)  ");
                    lcStrSql.AppendLine("   and tblisin.nrtaid = tblrtamast.nrtaid  ");
                    lcStrSql.AppendLine("   and tblrtamast.nrtaid = tblrtadet.nrtaid(+)  ");
                    lcStrSql.AppendLine("   and tblrtamast.crtastatus = 'A'  ");
                    lcStrSql.AppendFormat(" and TBLRESTAT.nfirmnumber =  {0} ", lnFirmNumber);
                    lcStrSql.AppendFormat(" and TBLRESTAT.dentrydate >=  to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                    lcStrSql.AppendFormat(" and TBLRESTAT.dentrydate <=  to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));
                }
                else 
                {
                    // Runs for any lcRtaAddress other than "N", null included, and uses the same
                    // ISIN-preferred address table as the setup letter.
                    lcStrSql.AppendLine(" select tblclmast.nfirmnumber, TBLRESTAT.CMFRRFNUMBER AS cdrfnumber, TBLRESTAT.cisincode, 0 AS ndematrejectedqty,  ");
                    lcStrSql.AppendLine(" TRUNC(SYSDATE) AS dclosedate, ' ' AS cdrnstatus, TBLRESTAT.cclientboid,  ");
                    lcStrSql.AppendLine(" tblclmast.cclientname,   ");
                    lcStrSql.AppendLine(" TBLISIN.nrtaid, TBLRESTAT.NRRNNUMBER AS ndrnnumber,  ");
                    lcStrSql.AppendLine("  initcap(tbltemp.crtaaddress1) as crtaaddress1,  initcap(tbltemp.crtaaddress2) as crtaaddress2,  initcap(tbltemp.crtaaddress3) as crtaaddress3,  initcap(tbltemp.crtacity) as crtacity,  initcap(tbltemp.crtastate) as crtastate,  ");
                    lcStrSql.AppendLine("  initcap(tbltemp.crtacountry) as crtacountry, tbltemp.crtaphone1, tbltemp.crtaphone2, tbltemp.crtazip, tblisin.cisinshortname,  ");
                    lcStrSql.AppendLine("     tblrtamast.crtafirstname  ");
                    lcStrSql.AppendLine(" from tblclmast, tblcldetails, tblisin, TBLRESTAT,   tblrtadet, tblrtamast,   ");
                    lcStrSql.AppendLine(" (select decode(tblisin.cisinaddress1, null, crtaaddress1, cisinaddress1) as crtaaddress1,  ");
                    lcStrSql.AppendLine("           decode(tblisin.cisinaddress1, null, crtaaddress2, cisinaddress2) as crtaaddress2,  ");
                    lcStrSql.AppendLine("           decode(tblisin.cisinaddress1, null, crtaaddress3, cisinaddress3) as crtaaddress3,  ");
                    lcStrSql.AppendLine("           decode(tblisin.cisinaddress1, null, crtacity, cisincity) as crtacity,  ");
                    lcStrSql.AppendLine("           decode(tblisin.cisinaddress1, null, crtastate, cisinstate) as crtastate,  ");
                    lcStrSql.AppendLine("           decode(tblisin.cisinaddress1, null, crtacountry, cisincountry) as crtacountry,  ");
                    lcStrSql.AppendLine("           decode(tblisin.cisinaddress1, null, crtaphone1, cisinphone1) as crtaphone1,  ");
                    lcStrSql.AppendLine("           decode(tblisin.cisinaddress1, null, crtaphone2, cisinphone2) as crtaphone2,  ");
                    lcStrSql.AppendLine("           decode(tblisin.cisinaddress1, null, crtazip, cisinzip) as crtazip, tblisin.cisincode, tblisin.nrtaid  ");
                    lcStrSql.AppendLine("      from tblisin, tblrtadet  ");
                    lcStrSql.AppendLine("      where tblisin.nrtaid = tblrtadet.nrtaid) tbltemp  ");
                    lcStrSql.AppendLine(" where TBLRESTAT.cclientboid = tblclmast.cclientboid  ");
                    lcStrSql.AppendLine(" and TBLRESTAT.nfirmnumber = tblclmast.nfirmnumber  ");
                    lcStrSql.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid  ");
                    lcStrSql.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber  ");
                    lcStrSql.AppendLine(" and TBLRESTAT.cisincode = tblisin.cisincode(+)  ");
                    // tbltemp is joined on both RTA id and ISIN code without (+), so a row needs
                    // an RTA detail row to appear.
                    lcStrSql.AppendLine(" and tblrtadet.nrtaid = tbltemp.nrtaid  ");
                    lcStrSql.AppendLine(" and tblisin.cisincode = tbltemp.cisincode  ");
                    lcStrSql.AppendLine(" and TBLRESTAT.cisincode = tblisin.cisincode(+)  ");
                    lcStrSql.AppendLine(" and tblisin.nrtaid = tblrtamast.nrtaid  ");
                    lcStrSql.AppendLine(" and tblrtamast.crtastatus = 'A'  ");
                    lcStrSql.AppendFormat(" and TBLRESTAT.nfirmnumber = {0} ", lnFirmNumber);
                    lcStrSql.AppendFormat(" and TBLRESTAT.dentrydate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                    lcStrSql.AppendFormat(" and TBLRESTAT.dentrydate <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));
                }

                if (!string.IsNullOrWhiteSpace(lcWhere))
                {
                    lcStrSql.AppendLine(lcWhere);
                }

                lcStrSql.AppendLine(lcStrully2Order);

                lcErrorMessage = "OK";
                // When lbReturnError is true the message becomes "OK " followed by the full SQL
                // text. This is set before execution, so a failure still replaces it with the
                // stack trace.
                if (lbReturnError == true)
                {
                    lcErrorMessage = "OK " + lcStrSql.ToString();
                }
                return base.ExecuteDataTable(lcStrSql.ToString());
            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }
        #endregion

        #region rta list
       /// <summary>
       /// Holds a SQL query text and a table name together as two public string fields.
       /// </summary>
       private struct lcQueryList
        {
            public string lcQuery;
            public string lcTableName;
        }
        #endregion
    }
}

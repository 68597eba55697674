/*
 * Builds Oracle SQL text for remat setup letters and destat rejection lists, and runs it through
 * helpers inherited from ValidateConnection. Each public method gathers optional range, list and
 * branch filters into a string. It appends them after a fixed select that joins tables with Oracle
 * (+) outer joins, then runs the text. Status comes back through the ref lcErrorMessage: "OK" when
 * the query was handed off, or the exception's stack trace with a null result when any step
 * throws. The DataSet variant queues two named queries, calls ExecuteQueryUsingThread and returns
 * the loDataSet field, so it relies on that call having filled the field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;
namespace TelraVio
{

    public partial class RptLetters : ValidateConnection
    {
        #region "Destat Rejection"

        /// <summary>
        /// Returns remat (RRN) rows for one firm entered between two dates as one DataTable. Each
        /// row carries client, address, holder, ISIN, RTA and branch data. Each optional filter
        /// below is added only when its flag is set and its inputs are non-blank, so an unset
        /// filter simply widens the result. lnSortOption 0 orders by RTA first; any other value
        /// orders by client name first.
        /// </summary>
        public DataTable GetDataForClientRematSetupLetter(int lnFirmNumber, Boolean lbCode, string lcClientBoIdFrom,
                                                          string lcClientBoIdTo, bool lbAlpha, string lcClientNameFrom,
                                                          string lcClientNameTo, bool lbNone, string lcUdsClients,
                                                          string lcRNNNoFrom, string lcRNNNoTo, int lnSortOption,
                                                          DateTime ldDateFrom, DateTime ldDateTo,
                                                          ref string lcErrorMessage)
        {
            // Collects the optional filters as a run of " And ..." fragments. The run is appended
            // after the fixed where clause, so every fragment must start with And.
            string lcClientFilter = string.Empty; 
                string lcSortOrder = string.Empty;
            StringBuilder loSb = null;
            try
            {
                loSb = new StringBuilder();

                // The name range needs both bounds and lbAlpha. One bound alone is ignored rather
                // than treated as open-ended. Both bounds are inclusive and are compared against
                // the trimmed stored name.
                if (!string.IsNullOrWhiteSpace(lcClientNameFrom) & !string.IsNullOrWhiteSpace(lcClientNameTo))
                {
                    if (lbAlpha)
                    {
                        lcClientFilter = lcClientFilter + string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ",
                                                                        EscapeSqlLiteral(lcClientNameFrom));
                        lcClientFilter = lcClientFilter + string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )",
                                                                        EscapeSqlLiteral(lcClientNameTo));
                    }
                }

                // The client code range is inclusive at both ends. It is used only when both
                // bounds are given and lbCode is set.
                if (!string.IsNullOrWhiteSpace(lcClientBoIdFrom) & !string.IsNullOrWhiteSpace(lcClientBoIdTo))
                {
                    if (lbCode)
                    {
                        lcClientFilter = lcClientFilter + string.Format(" And (Tblclmast.Cclientboid >= '{0}' ",
                                                                        EscapeSqlLiteral(lcClientBoIdFrom));
                        lcClientFilter = lcClientFilter + string.Format(" And Tblclmast.Cclientboid <= '{0}' )",
                                                                        EscapeSqlLiteral(lcClientBoIdTo));
                    }
                }

                // lcUdsClients is passed through SqlInList to form the in-list. It applies only
                // when lbNone is set; a blank list adds nothing, even with the flag on.
                if (!string.IsNullOrWhiteSpace(lcUdsClients))
                {
                    if (lbNone)
                    {
                        lcClientFilter = lcClientFilter + string.Format(" And  Tblclmast.Cclientboid in {0} ",
                                                                        SqlInList(lcUdsClients));
                    }
                }
                if ((!string.IsNullOrWhiteSpace(lcRNNNoFrom) & !string.IsNullOrWhiteSpace(lcRNNNoTo)) && Convert.ToDouble(lcRNNNoFrom) > 0 && Convert.ToDouble(lcRNNNoTo) > 0)
                {
                    lcClientFilter = lcClientFilter + string.Format(" And ( tblremat.nrrnnumber >= {0} ",
                                                                    Convert.ToDouble(lcRNNNoFrom));
                    lcClientFilter = lcClientFilter + string.Format(" And  tblremat.nrrnnumber <= {0} )",
                                                                    Convert.ToDouble(lcRNNNoTo));
                }

                // Both orders end with the same tail of client code, RRN, ISIN and RRF number.
                // Rows with equal leading keys therefore still come out in a fixed order.
                if (lnSortOption == 0) // of RRN
                {
                    lcSortOrder =
                        " order by tblisin.nrtaid, tblclmast.cclientname, tblremat.cclientboid, tblremat.nrrnnumber, tblremat.cisincode,  ";
                    lcSortOrder = lcSortOrder + " tblremat.crrfnumber  ";
                }
                else // of Client Name
                {
                    lcSortOrder =
                        " order by  tblclmast.cclientname, tblisin.nrtaid,tblremat.cclientboid, tblremat.nrrnnumber, tblremat.cisincode,  ";
                    lcSortOrder = lcSortOrder + " tblremat.crrfnumber  ";
                }

                // distinct drops only rows that match in every selected column. Two remat rows
                // that differ in any selected value both stay.
                loSb.AppendLine(
                    "select distinct tblremat.nfirmnumber, tblremat.nrrnnumber as nrrnnumber, tblisin.nrtaid, tblremat.nquantity, ");
                // Lot type 'M' reads Market Lot. Every other value, null included, reads Jumbo.
                loSb.AppendLine(" case  ");
                loSb.AppendLine(" when tblremat.clottype = 'M' then  ");
                loSb.AppendLine(" 'Market Lot'  ");
                loSb.AppendLine(" else  ");
                loSb.AppendLine(" 'Jumbo'  ");
                loSb.AppendLine(" end as clottype, tblremat.ntransaction as ntransaction, tblremat.dlockinreleasedate, tblremat.cisincode,  ");
                loSb.AppendLine(" tblremat.cclientboid, tblremat.crrfnumber as crrfnumber, tblremat.crrnstatus, tblremat.dentrydate,  ");
                loSb.AppendLine(" tblremat.nlockincode, tblclmast.cdpinternalreferenceno, tblclmast.cclientname, tblisin.cisinshortname,  ");
                loSb.AppendLine(" tblclmast.nfirmnumber, tblrtamast.crtafirstname,  ");
                // Lock-in status 'F' reads Free. Any other value, null included, reads Lock-In.
                loSb.AppendLine(" case  ");
                loSb.AppendLine(" when tblremat.clockinstatus = 'F' then  ");
                loSb.AppendLine(" 'Free'  ");
                loSb.AppendLine(" else  ");
                loSb.AppendLine(" 'Lock-In'  ");
                loSb.AppendLine(" end as clockinstatus, tblisin.csecuritytypedescription as csecuritydescription,    ");
                loSb.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                // cclientcityPin takes the form "City, Pin : code", or just "Pin : code" when the
                // city is null. Example: city PUNE and pin 411001 give "Pune, Pin : 411001". Here
                // CCLIENTCITY and CCLIENTSTATE themselves come back as stored, not title-cased.
                loSb.AppendLine(" tblcldetails.CCLIENTCITY,tblcldetails.CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, ");
                loSb.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                loSb.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
                loSb.AppendLine(" tblcldetails.cclientcountry,");
                // Each holder name joins five parts with single spaces and is trimmed only at the
                // ends, so a missing inner part leaves a double space. When no holder row matches,
                // the outer join leaves all parts empty and the name is empty.
                loSb.AppendLine(" trim(nvl(tblcuststholder.cshsuffix, '') || ' ' ||nvl(tblcuststholder.cshtitle, '') || ' ' || ");
                loSb.AppendLine("      nvl(tblcuststholder.cshfirstname, '') || ' ' ||nvl(tblcuststholder.cshmiddlename, '') || ' ' || ");
                loSb.AppendLine("       nvl(tblcuststholder.cshlastname, '')) as cClientShName, ");
                loSb.AppendLine(" trim(nvl(tblcuststholder.cthsuffix, '') || ' ' ||nvl(tblcuststholder.cthtitle, '') || ' ' || ");
                loSb.AppendLine("      nvl(tblcuststholder.cthfirstname, '') || ' ' ||nvl(tblcuststholder.cthmiddlename, '') || ' ' || ");
                loSb.AppendLine("       nvl(tblcuststholder.cthlastname, '')) as cClientThName, ");
                loSb.AppendLine(" tblbrmast.cbranchcode,tblbrmast.cbranchname ");
                // These are comma joins. The (+) marks make the ISIN and holder rows optional,
                // while client details and branch must match for a row to appear. The plain
                // equality from tblisin to tblrtamast, with the active-status test, still requires
                // an ISIN row with an active RTA.
                loSb.AppendLine(" from tblclmast, tblcldetails, tblcuststholder, tblisin, tblremat, tblrtamast,tblbrmast  ");
                loSb.AppendLine(" where tblremat.cclientboid = tblclmast.cclientboid  ");
                loSb.AppendLine(" and tblremat.nfirmnumber = tblclmast.nfirmnumber  ");
                loSb.AppendLine(" and tblremat.cisincode = tblisin.cisincode(+)  ");
                loSb.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid  ");
                loSb.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber  ");
                loSb.AppendLine(" and tblclmast.cbranchcode = tblbrmast.cbranchcode  ");
                loSb.AppendLine(" and tblclmast.nfirmnumber = tblbrmast.nfirmnumber  ");
                loSb.AppendLine(" and tblclmast.cclientboid = tblcuststholder.cclientboid(+)  ");
                loSb.AppendLine(" and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+)  ");
                loSb.AppendLine(" and tblisin.nrtaid = tblrtamast.nrtaid  ");
                loSb.AppendLine(" and tblrtamast.crtastatus = 'A'  ");
                // AppendFormat adds no line break, so the next fragment continues on the same
                // line. The surrounding spaces keep the tokens apart.
                loSb.AppendFormat(" and tblremat.nfirmnumber = {0}  ", lnFirmNumber);
                // Accepts RRN status 'S', a single space, or null. nvl maps null to a space, so
                // one comparison covers both blank cases.
                loSb.AppendLine(" and (tblremat.crrnstatus = 'S' or nvl(tblremat.crrnstatus, ' ') = ' ')  ");
                loSb.AppendLine(" and tblremat.cisincode = tblisin.cisincode(+)  ");
                loSb.AppendLine(" and tblisin.nrtaid = tblrtamast.nrtaid  ");
                loSb.AppendLine(" and tblrtamast.crtastatus = 'A'  ");
                loSb.AppendLine(" and (tblremat.crrnstatus = 'S' or nvl(tblremat.crrnstatus, ' ') = ' ')  ");
                loSb.AppendLine(" and tblremat.cclientboid = tblclmast.cclientboid  ");
                loSb.AppendLine(" and tblremat.nfirmnumber = tblclmast.nfirmnumber  ");
                // Entry date bounds are inclusive. to_date with only a day gives midnight, so if
                // dentrydate holds a time of day, entries after midnight on ldDateTo fall outside.
                // The .NET pattern must give day, month and year in the same order as the Oracle
                // mask.
                loSb.AppendFormat(" and tblremat.dentrydate >= to_date('{0}', 'dd/mm/yyyy')  ",
                                  ldDateFrom.ToString("dd/MM/yyyy"));
                loSb.AppendFormat(" and tblremat.dentrydate <= to_date('{0}', 'dd/mm/yyyy')  ",
                                  ldDateTo.ToString("dd/MM/yyyy"));
                // Client filters go after every fixed condition and before the order by, which
                // must come last.
                if (!string.IsNullOrWhiteSpace(lcClientFilter))
                {
                    loSb.AppendLine(lcClientFilter);
                }

                loSb.AppendLine(lcSortOrder);
                // Set before the call. If ExecuteDataTable throws, the catch overwrites it with
                // the stack trace.
                lcErrorMessage = "OK";
                return ExecuteDataTable(loSb.ToString());
            }
            catch (Exception ex)
            {
                // Only the stack trace is kept, not the exception message. Callers get null and
                // must inspect lcErrorMessage.
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }


        /// <summary>
        /// Runs the same row query as GetDataForClientRematSetupLetter, with title-cased city,
        /// state and country and an optional branch restriction. It adds a second query for the
        /// firm's signatory under report code 7. Both are queued as TblMain and TblAuthSign, and
        /// lbReturnError appends the SQL text to the status message.
        /// </summary>
        public DataSet GetDataForClientRematSetupLetterData(int lnFirmNumber, Boolean lbCode, string lcClientBoIdFrom,
                                                            string lcClientBoIdTo, bool lbAlpha, string lcClientNameFrom,
                                                            string lcClientNameTo, bool lbNone, string lcUdsClients,
                                                            string lcRNNNoFrom, string lcRNNNoTo, int lnSortOption,
                                                            DateTime ldDateFrom, DateTime ldDateTo,
                                                           Boolean vIsBranchlogin, string vFinancialyear, string vUsername, 
                                                            ref string lcErrorMessage,bool lbReturnError=false)
        {
            string lcClientFilter = string.Empty;
            string lcSortOrder = string.Empty;
            StringBuilder loSb = null;
            StringBuilder loSb1 = null;
            try
            {
                loSb = new StringBuilder();
                // loSb holds the main row query and loSb1 the signatory query. Both texts are also
                // reused in the lbReturnError message.
                loSb1 = new StringBuilder();

                if (!string.IsNullOrWhiteSpace(lcClientNameFrom) & !string.IsNullOrWhiteSpace(lcClientNameTo))
                {
                    if (lbAlpha)
                    {
                        lcClientFilter = lcClientFilter + string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ",
                                                                        EscapeSqlLiteral(lcClientNameFrom));
                        lcClientFilter = lcClientFilter + string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )",
                                                                        EscapeSqlLiteral(lcClientNameTo));
                    }
                }

                if (!string.IsNullOrWhiteSpace(lcClientBoIdFrom) & !string.IsNullOrWhiteSpace(lcClientBoIdTo))
                {
                    if (lbCode)
                    {
                        lcClientFilter = lcClientFilter + string.Format(" And (Tblclmast.Cclientboid >= '{0}' ",
                                                                        EscapeSqlLiteral(lcClientBoIdFrom));
                        lcClientFilter = lcClientFilter + string.Format(" And Tblclmast.Cclientboid <= '{0}' )",
                                                                        EscapeSqlLiteral(lcClientBoIdTo));
                    }
                }

                if (!string.IsNullOrWhiteSpace(lcUdsClients))
                {
                    if (lbNone)
                    {
                        lcClientFilter = lcClientFilter + string.Format(" And  Tblclmast.Cclientboid in {0} ",
                                                                        SqlInList(lcUdsClients));
                    }
                }
                // The same RRN rule as above applies: both bounds must be non-blank and above
                // zero, and unparsable text sends control to the catch.
                if ((!string.IsNullOrWhiteSpace(lcRNNNoFrom) & !string.IsNullOrWhiteSpace(lcRNNNoTo)) && Convert.ToDouble(lcRNNNoFrom) > 0 && Convert.ToDouble(lcRNNNoTo) > 0)
                {
                    lcClientFilter = lcClientFilter + string.Format(" And ( tblremat.nrrnnumber >= {0} ",
                                                                    Convert.ToDouble(lcRNNNoFrom) );
                    lcClientFilter = lcClientFilter + string.Format(" And  tblremat.nrrnnumber <= {0} )",
                                                                    Convert.ToDouble(lcRNNNoTo));
                }

                // For branch logins, clients are limited to branches mapped to vUsername for
                // vFinancialyear in tblInternetUser, plus sub-branches in tbliesubbranch where DP
                // login is allowed. The subquery parenthesis opens in the first append and closes
                // at the end of the second, so the two must stay together.
                if (vIsBranchlogin)
                {
                    lcClientFilter += string.Format(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", EscapeSqlLiteral(vFinancialyear), lnFirmNumber, EscapeSqlLiteral(vUsername));
                    lcClientFilter += string.Format(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmNumber, EscapeSqlLiteral(vUsername));
                }
                    


                // 0 sorts by RTA, then client name. Any other value sorts by client name, then
                // RTA. Both orders use the same tie-breaking tail.
                if (lnSortOption == 0) // of RRN
                {
                    lcSortOrder =
                        " order by tblisin.nrtaid, tblclmast.cclientname, tblremat.cclientboid, tblremat.nrrnnumber, tblremat.cisincode,  ";
                    lcSortOrder = lcSortOrder + " tblremat.crrfnumber  ";
                }
                else // of Client Name
                {
                    lcSortOrder =
                        " order by  tblclmast.cclientname, tblisin.nrtaid,tblremat.cclientboid, tblremat.nrrnnumber, tblremat.cisincode,  ";
                    lcSortOrder = lcSortOrder + " tblremat.crrfnumber  ";
                }

                loSb.AppendLine(
                    "select distinct tblremat.nfirmnumber, tblremat.nrrnnumber as nrrnnumber, tblisin.nrtaid, tblremat.nquantity, ");
                loSb.AppendLine(" case  ");
                loSb.AppendLine(" when tblremat.clottype = 'M' then  ");
                loSb.AppendLine(" 'Market Lot'  ");
                loSb.AppendLine(" else  ");
                loSb.AppendLine(" 'Jumbo'  ");
                loSb.AppendLine(" end as clottype, tblremat.ntransaction as ntransaction, tblremat.dlockinreleasedate, tblremat.cisincode,  ");
                loSb.AppendLine(" tblremat.cclientboid, tblremat.crrfnumber as crrfnumber, tblremat.crrnstatus, tblremat.dentrydate,  ");
                loSb.AppendLine(" tblremat.nlockincode, tblclmast.cdpinternalreferenceno, tblclmast.cclientname, tblisin.cisinshortname,  ");
                loSb.AppendLine(" tblclmast.nfirmnumber, tblrtamast.crtafirstname,  ");
                loSb.AppendLine(" case  ");
                loSb.AppendLine(" when tblremat.clockinstatus = 'F' then  ");
                loSb.AppendLine(" 'Free'  ");
                loSb.AppendLine(" else  ");
                loSb.AppendLine(" 'Lock-In'  ");
                loSb.AppendLine(" end as clockinstatus, tblisin.csecuritytypedescription as csecuritydescription,    ");
                loSb.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                // Unlike the DataTable variant, city and state are title-cased here. The city
                // inside cclientcityPin is also trimmed, so stray spaces do not appear before the
                // comma.
                loSb.AppendLine(" initcap(tblcldetails.CCLIENTCITY) as CCLIENTCITY,initcap(tblcldetails.CCLIENTSTATE) as CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',trim(initcap(nvl(tblcldetails.cclientcity,'')))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, ");
                loSb.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                loSb.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
                // Country is title-cased here, and a trailing comma follows because the holder
                // name columns come next.
                loSb.AppendLine(" initcap(tblcldetails.cclientcountry) as cclientcountry ,");
                loSb.AppendLine(" trim(nvl(tblcuststholder.cshsuffix, '') || ' ' ||nvl(tblcuststholder.cshtitle, '') || ' ' || ");
                loSb.AppendLine("      nvl(tblcuststholder.cshfirstname, '') || ' ' ||nvl(tblcuststholder.cshmiddlename, '') || ' ' || ");
                loSb.AppendLine("       nvl(tblcuststholder.cshlastname, '')) as cClientShName, ");
                loSb.AppendLine(" trim(nvl(tblcuststholder.cthsuffix, '') || ' ' ||nvl(tblcuststholder.cthtitle, '') || ' ' || ");
                loSb.AppendLine("      nvl(tblcuststholder.cthfirstname, '') || ' ' ||nvl(tblcuststholder.cthmiddlename, '') || ' ' || ");
                loSb.AppendLine("       nvl(tblcuststholder.cthlastname, '')) as cClientThName, ");
                loSb.AppendLine(" tblbrmast.cbranchcode,tblbrmast.cbranchname ");
                loSb.AppendLine(" from tblclmast, tblcldetails, tblcuststholder, tblisin, tblremat, tblrtamast,tblbrmast  ");
                loSb.AppendLine(" where tblremat.cclientboid = tblclmast.cclientboid  ");
                loSb.AppendLine(" and tblremat.nfirmnumber = tblclmast.nfirmnumber  ");
                loSb.AppendLine(" and tblremat.cisincode = tblisin.cisincode(+)  ");
                loSb.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid  ");
                loSb.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber  ");
                loSb.AppendLine(" and tblclmast.cbranchcode = tblbrmast.cbranchcode  ");
                loSb.AppendLine(" and tblclmast.nfirmnumber = tblbrmast.nfirmnumber  ");
                loSb.AppendLine(" and tblclmast.cclientboid = tblcuststholder.cclientboid(+)  ");
                loSb.AppendLine(" and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+)  ");
                loSb.AppendLine(" and tblisin.nrtaid = tblrtamast.nrtaid  ");
                loSb.AppendLine(" and tblrtamast.crtastatus = 'A'  ");
                loSb.AppendFormat(" and tblremat.nfirmnumber = {0}  ", lnFirmNumber);
                loSb.AppendLine(" and (tblremat.crrnstatus = 'S' or nvl(tblremat.crrnstatus, ' ') = ' ')  ");
                loSb.AppendLine(" and tblremat.cisincode = tblisin.cisincode(+)  ");
                loSb.AppendLine(" and tblisin.nrtaid = tblrtamast.nrtaid  ");
                loSb.AppendLine(" and tblrtamast.crtastatus = 'A'  ");
                loSb.AppendLine(" and (tblremat.crrnstatus = 'S' or nvl(tblremat.crrnstatus, ' ') = ' ')  ");
                loSb.AppendLine(" and tblremat.cclientboid = tblclmast.cclientboid  ");
                loSb.AppendLine(" and tblremat.nfirmnumber = tblclmast.nfirmnumber  ");
                loSb.AppendFormat(" and tblremat.dentrydate >= to_date('{0}', 'dd/mm/yyyy')  ",
                                  ldDateFrom.ToString("dd/MM/yyyy"));
                loSb.AppendFormat(" and tblremat.dentrydate <= to_date('{0}', 'dd/mm/yyyy')  ",
                                  ldDateTo.ToString("dd/MM/yyyy"));

                if (!string.IsNullOrWhiteSpace(lcClientFilter))
                {
                    loSb.AppendLine(lcClientFilter);
                  
                }

                // The order by is appended last, after the optional client filters.
                loSb.AppendLine(lcSortOrder);

                // TblAuthSign holds the firm's signatory and its print-signature setting for
                // report code 7, joined on firm number only. It ignores every client, date and
                // branch filter.
                loSb1.AppendFormat(" select  TBLSIGNATORY.nfirmnumber,tblreport.cprintsignature,TBLSIGNATORY.cauthorisedsignatory ");
                loSb1.AppendFormat(" from TBLSIGNATORY,tblreport ");
                loSb1.AppendFormat(" where TBLSIGNATORY.nfirmnumber = {0} and TBLSIGNATORY.nfirmnumber=tblreport.nfirmnumber ",lnFirmNumber);
                loSb1.AppendFormat(" and tblreport.nreportcode=7 ");           

                // Each entry pairs one SQL text with the table name its result should carry in the
                // returned DataSet.
                List<lcQueryList> loList = new List<lcQueryList>();

                lcQueryList lcDefaultFirm = new lcQueryList();
                lcQueryList lcFirmDetail = new lcQueryList();

                lcDefaultFirm.lcQuery = loSb.ToString();
                lcDefaultFirm.lcTableName = "TblMain";

                lcFirmDetail.lcQuery = loSb1.ToString();
                lcFirmDetail.lcTableName = "TblAuthSign";

                loList.Add(lcDefaultFirm);
                loList.Add(lcFirmDetail);


                // The method returns the inherited loDataSet afterwards, so its result depends on
                // this call having filled that field with both tables.
                ExecuteQueryUsingThread(loList);

                lcErrorMessage = "OK";
                // With lbReturnError, both SQL texts follow "OK" on new lines, so callers should
                // test only the start of the message.
                if (lbReturnError == true)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + loSb.ToString() + Environment.NewLine + loSb1.ToString();
                }
                return loDataSet;
            }
            catch (Exception ex)
            {
                // Returns null with the stack trace whenever building the text, parsing an RRN
                // bound or running the queries throws.
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }


        /// <summary>
        /// Lists clients of the firm that have a destat detail row in status 'S' with a rejection
        /// code of zero or more, closed between the two dates inclusive, ordered by client name.
        /// distinct collapses a client's many matching detail rows into one row, which carries
        /// group, branch, family and title-cased status description.
        /// </summary>
        public DataTable GetBoSingleClientDestatRejection(long lnFirmNumber, DateTime ldDateFrom, DateTime ldToDate,
                                                          Boolean vIsBranchlogin, string vFinancialyear, string vUsername, 
                                                          ref string lcErrorMessage)
        {
            StringBuilder loSbSql = null;
            try
            {
                loSbSql = new StringBuilder();

                loSbSql.AppendLine(" select distinct tblphysicaltodestat.nfirmnumber as nfirmnumber, ");
                loSbSql.AppendLine(" tblclmast.cclientname as cClientName, tblclmast.cclientboid as cClientBoId,tblclmast.cgroupcode,tblclmast.cbranchcode,tblclmast.cfamilycode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription ");
                loSbSql.AppendLine(" from tblclmast, tblphysicaltodestat, tblphysicaltodestatdet, tblisin, tbldpstatus ");
                // tblisin is joined without (+), so detail rows whose ISIN code has no ISIN row
                // are left out.
                loSbSql.AppendLine(" where tblphysicaltodestatdet.cisincode = tblisin.cisincode ");
                loSbSql.AppendLine(" and tblphysicaltodestat.nfirmnumber = tblclmast.nfirmnumber ");
                loSbSql.AppendLine(" and tblphysicaltodestat.cclientboid = tblclmast.cclientboid ");
                // Outer join: a client whose status code has no description row still appears,
                // with a null description.
                loSbSql.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                loSbSql.AppendLine(" and tblphysicaltodestat.nfirmnumber = tblphysicaltodestatdet.nfirmnumber ");
                loSbSql.AppendLine(" and tblphysicaltodestat.cdrfnumber = tblphysicaltodestatdet.cdrfnumber ");
                // AppendFormat adds no line break here, so the following conditions continue on
                // the same line.
                loSbSql.AppendFormat(" and tblphysicaltodestat.nfirmnumber =  {0} ", lnFirmNumber);
                loSbSql.AppendLine(" and tblphysicaltodestatdet.cdrnstatus = 'S' ");
                // nrejectioncode >= 0 also excludes rows whose code is null.
                loSbSql.AppendLine(" and tblphysicaltodestatdet.nrejectioncode >= 0 ");
                // Close date bounds are inclusive. With a time of day stored, rows after midnight
                // on ldToDate fall outside.
                loSbSql.AppendFormat(" and tblphysicaltodestatdet.dclosedate >= to_date('{0}', 'dd/mm/yyyy') ",
                                     ldDateFrom.ToString("dd/MM/yyyy"));
                loSbSql.AppendFormat(" and tblphysicaltodestatdet.dclosedate <= to_date('{0}', 'dd/mm/yyyy') ",
                                     ldToDate.ToString("dd/MM/yyyy"));
                // Applies the same branch restriction as the remat query. Its two appends open and
                // close one subquery and must stay together.
                if (vIsBranchlogin)
                {
                    loSbSql.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", EscapeSqlLiteral(vFinancialyear), lnFirmNumber, EscapeSqlLiteral(vUsername));
                    loSbSql.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmNumber, EscapeSqlLiteral(vUsername));
                }
                // The order by follows the optional branch filter so it stays at the end of the
                // statement.
                loSbSql.AppendLine(" order by tblclmast.cclientname ");
                lcErrorMessage = "OK";
                return ExecuteDataTable(loSbSql.ToString());
            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }

        /// <summary>
        /// Works like GetBoSingleClientDestatRejection but returns one row per DRN number and
        /// client, without status or group columns. It can narrow the list to a single DRN. No
        /// order by is added, so row order is left to the database.
        /// </summary>
        public DataTable GetSingleDrnClientDestatRejection(long lnFirmNumber, DateTime ldDateFrom,
                                                           DateTime ldToDate, long? lnDRNNo, Boolean vIsBranchlogin,
                                                           string vFinancialyear, string vUsername, 
                                                           ref string lcErrorMessage)
        {
            StringBuilder loSbSql = null;
            DataTable loDataTable = null;
            try
            {
                loSbSql = new StringBuilder();

                loSbSql.AppendLine(" select distinct tblphysicaltodestat.nfirmnumber as nfirmnumber, ");
                loSbSql.AppendLine(" tblphysicaltodestatdet.ndrnnumber as ndrnnumber, ");
                loSbSql.AppendLine(" Tblclmast.Cclientboid,tblclmast.cclientname as cclientname ");
                loSbSql.AppendLine(" from tblclmast, tblphysicaltodestat, tblphysicaltodestatdet ");
                loSbSql.AppendLine(" where tblphysicaltodestat.nfirmnumber = tblclmast.nfirmnumber  ");
                loSbSql.AppendLine(" and tblphysicaltodestat.cclientboid = tblclmast.cclientboid  ");
                loSbSql.AppendFormat(" and tblphysicaltodestat.nfirmnumber =  {0} ", lnFirmNumber);
                loSbSql.AppendLine(" and tblphysicaltodestat.nfirmnumber = tblphysicaltodestatdet.nfirmnumber  ");
                loSbSql.AppendLine(" and tblphysicaltodestat.cdrfnumber = tblphysicaltodestatdet.cdrfnumber  ");
                loSbSql.AppendLine(" and tblphysicaltodestatdet.cdrnstatus = 'S' ");
                loSbSql.AppendLine(" and tblphysicaltodestatdet.nrejectioncode >= 0  ");
                loSbSql.AppendFormat(" and tblphysicaltodestatdet.dclosedate >= to_date('{0}', 'dd/mm/yyyy') ",
                                     ldDateFrom.ToString("dd/MM/yyyy"));
                loSbSql.AppendFormat(" and tblphysicaltodestatdet.dclosedate <= to_date('{0}', 'dd/mm/yyyy') ",
                                     ldToDate.ToString("dd/MM/yyyy"));
                // Applies the same branch restriction as above. It is appended before the DRN
                // filter, and both are plain and conditions, so their order does not change the
                // result.
                if (vIsBranchlogin)
                {
                    loSbSql.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", EscapeSqlLiteral(vFinancialyear), lnFirmNumber, EscapeSqlLiteral(vUsername));
                    loSbSql.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmNumber, EscapeSqlLiteral(vUsername));
                }
                // A null lnDRNNo lists every DRN in the date range. Inside this check the inner
                // condition always holds, so any value, 0 included, adds the filter, and 0 matches
                // only detail rows numbered 0.
                if (lnDRNNo != null)
                {
                    if (lnDRNNo != 0 || lnDRNNo != null)
                    {
                        loSbSql.AppendFormat(" and  tblphysicaltodestatdet.ndrnnumber = {0} ", lnDRNNo);
                    }
                }

                // Set before the query runs. An exception replaces it with the stack trace.
                lcErrorMessage = "OK";
                loDataTable = ExecuteDataTable(loSbSql.ToString());
            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                // Assigns and returns null in one step. The catch path never reaches the final
                // return.
                return loDataTable = null;
            }
            return loDataTable;
        }

        #endregion




    }
}

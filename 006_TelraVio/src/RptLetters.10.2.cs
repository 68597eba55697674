using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace TelraVio
{
    public partial class RptLetters : ValidateConnection
    {
        #region unpledge report
        public DataSet GetUnPledgeRptData(int lnFirmNumber, string lcSortOption, bool lbCodeWise, string lcClientBoIdFrom, string lcClientBoIdTo, bool lbAlpha,
            string lcClientNameFrom, string lcClientNameTo, bool lbNone, string lcUdsClients, string lcPrnNoFrom, string lcPrnNoTo, DateTime ldDateFrom, DateTime ldDateTo, ref string lcErrorMessage, bool lbReturnError = false)
        {
            string lcCriteria = string.Empty;
            string lcOrderCriteria = string.Empty;
            // The builders are created inside the try block, so an exception thrown while building
            // the SQL also reaches the catch.
            StringBuilder lcMainQuery = null;
            StringBuilder lcSignQuery = null;
            try
            {
                lcMainQuery = new StringBuilder();
                lcSignQuery = new StringBuilder();
                // incase client range is entered
                if (!string.IsNullOrWhiteSpace(lcClientNameFrom) & !string.IsNullOrWhiteSpace(lcClientNameTo))
                {
                    if (lbAlpha)
                    {
                        lcCriteria += string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", lcClientNameFrom.Replace("'", "''"));
                        lcCriteria += string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", lcClientNameTo.Replace("'", "''"));
                    }
                }
                // A BO id range is applied only when both ends are given and lbCodeWise is set. It
                // is a string comparison, so ids of different lengths order character by
                // character.
                if (!string.IsNullOrWhiteSpace(lcClientBoIdFrom) & !string.IsNullOrWhiteSpace(lcClientBoIdTo))
                {
                    if (lbCodeWise)
                    {
                        lcCriteria += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", lcClientBoIdFrom.Replace("'", "''"));
                        lcCriteria += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", lcClientBoIdTo.Replace("'", "''"));
                    }
                }
                if (!string.IsNullOrWhiteSpace(lcUdsClients))
                {
                    if (lbNone)
                    {
                        // The UDS client list is used only when lbNone is set. It is quoted as
                        // text because client BO ids are character keys.
                        lcCriteria += string.Format(" And  Tblclmast.Cclientboid in {0} ", ToSqlInList(lcUdsClients, false));
                    }
                }
                //in case a range for serial no is entered
                if (!string.IsNullOrWhiteSpace(lcPrnNoFrom) && !string.IsNullOrWhiteSpace(lcPrnNoTo))
                {
                    // The serial number is trimmed and converted with to_number, so the range
                    // compares numerically (9 falls before 10). A non-numeric serial in any
                    // matching row makes Oracle raise an error for the whole query.
                    lcCriteria += string.Format(" And (to_number(Rtrim(ltrim(tblunpledgedtl.nserialno))) >= '{0}' ", lcPrnNoFrom.Replace("'", "''"));
                    lcCriteria += string.Format(" And to_number(Rtrim(ltrim(tblunpledgedtl.nserialno))) <= '{0}' )", lcPrnNoTo.Replace("'", "''"));
                }

                // Any value other than "Alpha" falls back to ordering by BO id first. The
                // remaining keys are the same in both branches, which keeps the rows of one
                // unpledge together.
                if (lcSortOption == "Alpha")
                {
                    lcOrderCriteria = string.Format(" order by tblclmast.cclientname,tblclmast.cclientboid, tblunpledgedtl.dtransactiondate, cpledgeeboid, tblunpledgedtl.nserialno,tblunpledgedtl.cisincode, tblunpledgedtl.nsubtransaction ");
                }
                else
                {
                    lcOrderCriteria = string.Format(" order by tblclmast.cclientboid,tblclmast.cclientname, tblunpledgedtl.dtransactiondate, cpledgeeboid, tblunpledgedtl.nserialno,tblunpledgedtl.cisincode, tblunpledgedtl.nsubtransaction ");
                }
                /*Get Unpledge main Data*/
                lcMainQuery.AppendLine("select tblunpledgedtl.nfirmnumber,tblunpledgedtl.nserialno, tblunpledgedtl.cpledgorboid, tblunpledgedtl.npledgesequenceno, tblunpledgedtl.cisincode, tblisin.cisinshortname,  ");
                lcMainQuery.AppendLine(" csecuritytype, nquantity, npledgevalue, tblclmast.cdpinternalreferenceno,cpledgeeboid, ");
                lcMainQuery.AppendLine(" tblunpledgedtl.cagreementno, tblunpledgedtl.dtransactiondate, tblclmast.cclientname, ");
                lcMainQuery.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                lcMainQuery.AppendLine(" tblcldetails.CCLIENTCITY,tblcldetails.CCLIENTSTATE,tblcldetails.cclientcountry,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, ");
                lcMainQuery.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                lcMainQuery.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
                lcMainQuery.AppendLine(" nvl(tbldpmast.cdpname, ' ') as cdpname, tblunpledgedtl.nsubtransaction, ");
                lcMainQuery.AppendLine(" trim(nvl(tblcuststholder.cshsuffix, '') || ' ' ||nvl(tblcuststholder.cshtitle, '') || ' ' || ");
                lcMainQuery.AppendLine("      nvl(tblcuststholder.cshfirstname, '') || ' ' ||nvl(tblcuststholder.cshmiddlename, '') || ' ' || ");
                lcMainQuery.AppendLine("       nvl(tblcuststholder.cshlastname, '')) as cClientShName, ");
                lcMainQuery.AppendLine(" trim(nvl(tblcuststholder.cthsuffix, '') || ' ' ||nvl(tblcuststholder.cthtitle, '') || ' ' || ");
                lcMainQuery.AppendLine("      nvl(tblcuststholder.cthfirstname, '') || ' ' ||nvl(tblcuststholder.cthmiddlename, '') || ' ' || ");
                lcMainQuery.AppendLine("       nvl(tblcuststholder.cthlastname, '')) as cClientThName, ");
                lcMainQuery.AppendLine(" tblbrmast.cbranchcode,tblbrmast.cbranchname ");
                lcMainQuery.AppendLine(" from tblcldetails, tblcuststholder, tbldpmast, tblunpledgedtl, tblisin, tblclmast,tblbrmast ");
                lcMainQuery.AppendLine(" where tblclmast.cclientboid = tblcldetails.cclientboid ");
                lcMainQuery.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                lcMainQuery.AppendLine(" and  tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                lcMainQuery.AppendLine(" and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                // The holder joins are outer joins, so a client with no second or third holder
                // still appears. In that case the concatenated name trims to an empty string.
                lcMainQuery.AppendLine(" and tblclmast.cclientboid = tblcuststholder.cclientboid(+) ");
                lcMainQuery.AppendLine(" and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+) ");
                lcMainQuery.AppendLine(" and tblunpledgedtl.nquantity > 0 ");
                // The pledgee DP is matched on the first 8 characters of the pledgee BO id, and
                // the join is outer, so an unknown DP still yields a row with a blank DP name.
                lcMainQuery.AppendLine(" and substr(cpledgeeboid, 1, 8) = tbldpmast.ndpid(+) ");
                lcMainQuery.AppendFormat(" and tblunpledgedtl.nfirmnumber = {0} ", lnFirmNumber);
                lcMainQuery.AppendLine(" and tblunpledgedtl.cisincode = tblisin.cisincode(+) ");
                lcMainQuery.AppendFormat(" and tblunpledgedtl.nfirmnumber = {0} ", lnFirmNumber);
                lcMainQuery.AppendLine(" and tblunpledgedtl.nquantity > 0 ");
                lcMainQuery.AppendLine(" and tblunpledgedtl.cpledgorboid = tblclmast.cclientboid ");
                lcMainQuery.AppendLine(" and tblunpledgedtl.nfirmnumber = tblclmast.nfirmnumber ");
                // Only the calendar day of each bound is sent, so the time part of ldDateFrom and
                // ldDateTo is dropped.
                lcMainQuery.AppendFormat(" and tblunpledgedtl.dtransactiondate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                lcMainQuery.AppendFormat(" and tblunpledgedtl.dtransactiondate <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));
                // Optional filters are appended after the fixed joins. Each fragment begins with
                // "And", so the order in which they are added makes no difference.
                if (!string.IsNullOrWhiteSpace(lcCriteria))
                {
                    lcMainQuery.AppendLine(lcCriteria);
                }
                // The order by must come last, after every criterion.
                lcMainQuery.AppendLine(lcOrderCriteria);

                /*Get Auth Sign*/
                lcSignQuery.AppendFormat(" select  TBLSIGNATORY.nfirmnumber,tblreport.cprintsignature,TBLSIGNATORY.cauthorisedsignatory ");
                lcSignQuery.AppendFormat(" from TBLSIGNATORY,tblreport ");
                lcSignQuery.AppendFormat(" where TBLSIGNATORY.nfirmnumber = {0} and TBLSIGNATORY.nfirmnumber=tblreport.nfirmnumber ", lnFirmNumber);
                lcSignQuery.AppendFormat(" and tblreport.nreportcode=13 ");

                List<lcQueryList> loQryList = new List<lcQueryList>();

                lcQueryList loMainQry = new lcQueryList();

                lcQueryList loAuthSign = new lcQueryList();

                loMainQry.lcQuery = lcMainQuery.ToString();
                // The table names are the keys under which callers find each result in the
                // returned DataSet.
                loMainQry.lcTableName = "TblMain";

                loAuthSign.lcQuery=lcSignQuery.ToString();
                loAuthSign.lcTableName = "TblAuthSign";
                loQryList.Add(loMainQry);
                loQryList.Add(loAuthSign);


                // After this call the result is read from loDataSet, which is populated under the
                // table names set above.
                ExecuteQueryUsingThread(loQryList);
                lcErrorMessage = "OK";
                // On request the message also carries the generated SQL text after "OK", so
                // callers must not test for an exact "OK" when lbReturnError is set.
                if (lbReturnError)
                {
                    lcErrorMessage += Environment.NewLine + "Query : " + lcMainQuery.ToString() +
                        Environment.NewLine + lcSignQuery.ToString();
                }
                return loDataSet;
            }
            catch (Exception ex)
            {
                // Only the stack trace is passed back, not the exception message. A null return
                // together with this text signals failure.
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }
        #endregion
        #region rtaremat setup letter
        /// <summary>
        /// this method is Used to Fill  RTA for  rematerialization slip setup letter(s),
        /// </summary>
        /// <param name="lnFirmNumber">Firm Number</param>
        /// <param name="ldDateFrom">Date From</param>
        /// <param name="ldDateTo">Date To</param>
        /// <param name="lcErrorMessage">method returns "Ok", when execution is sucessfull, otherwise exception</param>
        /// <returns>returns Rta for rematerialization slip setup letter(s), when execution is sucessfull, otherwise exception</returns>
        public DataTable GetRTAListForRTARematSetupLetter(long lnFirmNumber, DateTime ldDateFrom, DateTime ldDateTo, ref string lcErrorMessage)
        {
            StringBuilder sb = null;
            try
            {
                sb = new StringBuilder();
                // The firm number column is a constant 0 here. Distinct therefore collapses each
                // active registrar to one row, however many remat entries it has.
                sb.AppendLine(" select distinct 0 as  nfirmnumber, tblrtamast.crtafirstname as CRTANAME, ");
                sb.AppendLine(" tblrtamast.nrtaid as NRTACODE                                            ");
                sb.AppendLine(" FRom tblrtamast, tblremat, tblisin                                       ");
                sb.AppendLine(" where tblremat.cisincode = tblisin.cisincode                             ");
                sb.AppendLine(" and tblisin.nrtaid = tblrtamast.nrtaid                                   ");
                sb.AppendLine(" and tblrtamast.crtastatus = 'A'                                         ");
                sb.AppendFormat("  and tblremat.nfirmnumber = {0} ", lnFirmNumber);
                // Setup letters cover entries whose flag is 'E' and whose RRN status is 'S' or
                // blank. The nvl makes a null status count as blank.
                sb.AppendFormat("  and ((tblremat.crrnstatus = 'S' or nvl(tblremat.crrnstatus, ' ') = ' ') and tblremat.cstatusflag = 'E')            ");
                // The setup letters select by entry date, while the rejection letters select by
                // close date.
                sb.AppendFormat("  and tblremat.dentrydate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                sb.AppendFormat("  and tblremat.dentrydate <= to_date('{0}', 'dd/mm/yyyy')", ldDateTo.ToString("dd/MM/yyyy"));
                lcErrorMessage = "OK";               
                return ExecuteDataTable(sb.ToString());
            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }
        /// <summary>
        /// this method is Used to Fill  RRN for  rematerialization slip setup letter(s),
        /// </summary>
        /// <param name="lnFirmNumber">Firm Number</param>
        /// <param name="ldDateFrom">Date From</param>
        /// <param name="ldDateTo">Date To</param>
        /// <param name="lnSrNo">Sr No</param>
        /// <param name="lcErrorMessage">method returns "Ok", when execution is sucessfull, otherwise exception</param>
        /// <returns>returns RRN for rematerialization slip setup letter(s), when execution is sucessfull, otherwise exception</returns>
        public DataTable GetRRNForRTARematSetupLetter(int lnFirmNumber, DateTime ldDateFrom, DateTime ldDateTo, long? lnSrNo, ref string lcErrorMessage)
        {           
            string lcQuery = string.Empty;            
            DataTable loDt = null;
            try
            {
                lcQuery = "   select distinct tblremat.nfirmnumber as nfirmnumber, tblremat.nrrnnumber as nrrnnumber, ";
                lcQuery += "  tblrtamast.NRTAID,tblrtamast.crtafirstname as crtafirstname ";
                lcQuery += "  from tblrtamast, tblremat, tblisin ";
                lcQuery += "  where tblisin.nrtaid = tblrtamast.nrtaid ";
                lcQuery += "  and tblremat.cisincode = tblisin.cisincode ";
                lcQuery += "  and tblrtamast.crtastatus = 'A' ";                
                lcQuery += string.Format("  and tblremat.nfirmnumber = {0} ", lnFirmNumber);
                lcQuery += "  and ((tblremat.crrnstatus = 'S' or nvl(tblremat.crrnstatus, ' ') = ' ') and tblremat.cstatusflag = 'E')            ";
                lcQuery += string.Format(" and tblremat.dentrydate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                lcQuery += string.Format(" and tblremat.dentrydate <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));
                // A null or zero serial number adds no filter, so every RRN in the date range is
                // returned. Any other value restricts the result to that single RRN.
                if (lnSrNo.HasValue)
                {
                    if (lnSrNo != 0 || !lnSrNo.HasValue)
                    {
                        lcQuery += string.Format(" and  tblremat.nrrnnumber = {0} ", lnSrNo);
                    }
                }
                lcErrorMessage = "OK";
                loDt = ExecuteDataTable(lcQuery.ToString());               
            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                loDt = null;
            }
            return loDt;
        }
        /// <summary>
        /// Get Data For RTA Remat Setup Letter
        /// </summary>
        /// <param name="lnFirmNumber">Firm Number</param>
        /// <param name="lbCode">Checkbox Flag</param>
        /// <param name="lnRtaIdFrom">Rta Id From</param>
        /// <param name="lnRtaIdTo">Rta Id To</param>
        /// <param name="lbAlpha">Alpha Flag</param>
        /// <param name="lcRtaNameFrom">Rta Name From</param>
        /// <param name="lcRtaNameTo">Rta Name To</param>
        /// <param name="lcRrnFrom">Rrn From</param>
        /// <param name="lcRrnTo">Rrn To</param>
        /// <param name="lbNode">Node Flag</param>
        /// <param name="lcUdsRtas">Uds Rtas</param>
        /// <param name="lnSortOrder">Sort Order</param>
        /// <param name="lcRtaAddress">Rta Address</param>
        /// <param name="lbRtaList">Rta List</param>
        /// <param name="ldDateFrom">Date From</param>
        /// <param name="ldDateTo">Date To</param>
        /// <param name="lcErrorMessage">Error Message</param>
        /// <returns>Datable</returns>
        public DataTable GetDataForRTARematSetupLetter(int lnFirmNumber, bool lbCode, long? lnRtaIdFrom, long? lnRtaIdTo, bool lbAlpha,
            string lcRtaNameFrom, string lcRtaNameTo, string lcRrnFrom, string lcRrnTo, bool lbNode,
            string lcUdsRtas, int lnSortOrder, string lcRtaAddress, bool lbRtaList, DateTime ldDateFrom,
            DateTime ldDateTo, ref string lcErrorMessage)
        {           
            string lcCriteria = string.Empty;
            string lcOrderCriteria = string.Empty;
            StringBuilder sb = null;
            DataTable loDt = null;
            try
            {
                sb = new StringBuilder();
                if (lbCode)
                {
                    // With lbCode set, both ids must be non-null and non-zero and must pass this
                    // comparison, or an error text is returned with a null table. A null id makes
                    // the comparisons false, so neither check rejects it.
                    if (lnRtaIdFrom < lnRtaIdTo)
                    {
                        lcErrorMessage = "From RTA Id Can not be less than To RTA Id";
                        return null;
                    }
                    if (lnRtaIdFrom == 0 || lnRtaIdTo == 0)
                    {
                        lcErrorMessage = "From RTA Id Can not be less than To RTA Id";
                        return null;
                    }
                    lcCriteria += string.Format(" And (tblrtamast.nrtaid >= {0} ", lnRtaIdFrom);
                    lcCriteria += string.Format(" And tblrtamast.nrtaid <= {0} )", lnRtaIdTo);
                }
                // Registrar names are compared as stored, without trimming, unlike the client
                // names in the unpledge report.
                if (!string.IsNullOrWhiteSpace(lcRtaNameFrom) && !string.IsNullOrWhiteSpace(lcRtaNameTo))
                {
                    if (lbAlpha)
                    {
                        lcCriteria += string.Format(" And (tblrtamast.crtafirstname >= '{0}' ", lcRtaNameFrom.Replace("'", "''"));
                        lcCriteria += string.Format(" And tblrtamast.crtafirstname <= '{0}' )", lcRtaNameTo.Replace("'", "''"));
                    }
                }
                // Both RRN bounds must be given and convert to a positive number. Convert.ToUInt64
                // throws on text that is not a number or that is negative, and the catch block
                // turns that into an error return.
                if (!string.IsNullOrWhiteSpace(lcRrnFrom) && !string.IsNullOrWhiteSpace(lcRrnTo) && Convert.ToUInt64(lcRrnFrom) > 0 && Convert.ToUInt64(lcRrnTo) > 0)
                {
                    lcCriteria += string.Format(" And ( tblremat.nrrnnumber >= {0} ", Convert.ToUInt64(lcRrnFrom));
                    lcCriteria += string.Format(" And tblremat.nrrnnumber <= {0} )", Convert.ToUInt64(lcRrnTo));
                }
                // Calling ToString here throws if lcUdsRtas is null, which also ends in the catch
                // block. Registrar ids are parsed as numbers, so a non-numeric entry fails the
                // same way.
                if (!string.IsNullOrWhiteSpace(lcUdsRtas.ToString()))
                {
                    if (lbNode)
                    {
                        lcCriteria += string.Format(" And  tblrtamast.nrtaid  in {0} ", ToSqlInList(lcUdsRtas.ToString(), true));
                    }
                }
                // A sort order of 0 sorts by registrar name and then id, and any other value sorts
                // by id first. Client name and RRN follow in both cases, so letters for one
                // registrar stay grouped.
                if (lnSortOrder == 0)
                {
                    lcOrderCriteria = string.Format("order by tblrtamast.crtafirstname, tblisin.nrtaid, cclientname, tblremat.nrrnnumber, tblremat.cisincode       ");
                }
                else
                {
                    lcOrderCriteria = string.Format("order by tblisin.nrtaid, tblrtamast.crtafirstname, cclientname, tblremat.nrrnnumber, tblremat.cisincode        ");
                }
                // The condition is true exactly when lcRtaAddress is "N", and in that case the
                // registrar's own address from tblrtadet is used. Any other value takes the second
                // query, which prefers an address stored on the ISIN.
                if (lcRtaAddress == "N" || (lcRtaAddress == "N" && lbRtaList != false))
                {                    
                    sb.AppendLine(" select distinct tblremat.nfirmnumber, tblremat.nrrnnumber, tblisin.nrtaid, tblremat.nquantity, tblremat.cisincode,  ");
                    sb.AppendLine(" tblremat.cclientboid, tblremat.crrfnumber,  ");
                    sb.AppendLine(" tblremat.dlockinreleasedate, tblclmast.cclientname,        ");
                    sb.AppendLine(" tblisin.cisinshortname, tblisin.csecuritytypedescription as isindesc,                                               ");
                    sb.AppendLine(" tblrtamast.crtafirstname, tblremat.clockinstatus as clockinstatus,     ");
                    sb.AppendLine(" tblrtadet.crtaaddress1, tblrtadet.crtaaddress2, tblrtadet.crtaaddress3, tblrtadet.crtacity,                         ");
                    sb.AppendLine(" tblrtadet.crtastate, tblrtadet.crtacountry, tblrtadet.crtaphone1, tblrtadet.crtaphone2, tblrtadet.crtazip,          ");
                    sb.AppendLine(" trim(nvl(tblcuststholder.cshsuffix, '') || ' ' ||nvl(tblcuststholder.cshtitle, '') || ' ' || ");
                    sb.AppendLine("      nvl(tblcuststholder.cshfirstname, '') || ' ' ||nvl(tblcuststholder.cshmiddlename, '') || ' ' || ");
                    sb.AppendLine("       nvl(tblcuststholder.cshlastname, '')) as cClientShName, ");
                    sb.AppendLine(" trim(nvl(tblcuststholder.cthsuffix, '') || ' ' ||nvl(tblcuststholder.cthtitle, '') || ' ' || ");
                    sb.AppendLine("      nvl(tblcuststholder.cthfirstname, '') || ' ' ||nvl(tblcuststholder.cthmiddlename, '') || ' ' || ");
                    sb.AppendLine("       nvl(tblcuststholder.cthlastname, '')) as cClientThName  ");
                    // tblcuststatus is outer-joined in, but none of its columns are selected.
                    sb.AppendLine("  from tblclmast, tblcldetails, tblisin, tblremat, tblrtamast, tblrtadet, tblcuststatus, tblcuststholder             ");
                    sb.AppendLine("  where tblremat.cclientboid = tblclmast.cclientboid                                                                 ");
                    sb.AppendLine("  and tblremat.nfirmnumber = tblclmast.nfirmnumber                                                                   ");
                    sb.AppendLine("  and tblclmast.cclientboid = tblcldetails.cclientboid                                                               ");
                    sb.AppendLine("  and tblclmast.nfirmnumber = tblcldetails.nfirmnumber                                                               ");
                    sb.AppendLine("  and tblcldetails.ncustomerstatuscode = tblcuststatus.ncustomerstatuscode(+)                                        ");
                    sb.AppendLine("  and tblclmast.cclientboid = tblcuststholder.cclientboid(+)                                                         ");
                    sb.AppendLine("  and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+)                                                         ");
                    sb.AppendLine("  and tblremat.cisincode = tblisin.cisincode                                                                         ");
                    sb.AppendLine("  and tblisin.nrtaid = tblrtamast.nrtaid                                                                             ");
                    sb.AppendLine("  and tblrtamast.nrtaid = tblrtadet.nrtaid(+)                                                                        ");
                    sb.AppendLine("  and tblrtamast.crtastatus = 'A'                                                                                    ");
                    sb.AppendLine("  and ((tblremat.crrnstatus = 'S' or nvl(tblremat.crrnstatus, ' ') = ' ') and tblremat.cstatusflag = 'E')            ");
                    sb.AppendLine("  and tblremat.cisincode = tblisin.cisincode                                                                         ");
                    sb.AppendLine("  and tblisin.nrtaid = tblrtamast.nrtaid                                                                             ");
                    sb.AppendLine("  and tblrtamast.crtastatus = 'A'                                                                                    ");
                    sb.AppendFormat("  and tblremat.nfirmnumber = {0} ", lnFirmNumber);
                    sb.AppendFormat("  and tblremat.dentrydate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                    sb.AppendFormat("  and tblremat.dentrydate <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));                    
                }
                else
                {
                    sb.AppendFormat("  select distinct tblremat.nfirmnumber, tblremat.nrrnnumber, tblisin.nrtaid, tblremat.nquantity, tblremat.cisincode,  ");                    
                    sb.AppendFormat("  tblremat.cclientboid, tblremat.crrfnumber,                                ");
                    sb.AppendFormat("  tblremat.dlockinreleasedate,tblclmast.cclientname,        ");
                    sb.AppendFormat("  tblisin.cisinshortname, tblisin.csecuritytypedescription as isindesc,                                               ");
                    sb.AppendFormat("  tblrtamast.crtafirstname, tblremat.clockinstatus as clockinstatus, ");
                    sb.AppendFormat("  tbltemp.crtaaddress1, tbltemp.crtaaddress2, tbltemp.crtaaddress3, tbltemp.crtacity, tbltemp.crtastate,              ");
                    sb.AppendFormat("  tbltemp.crtacountry, tbltemp.crtaphone1, tbltemp.crtaphone2, tbltemp.crtazip,                                       ");
                    sb.AppendLine(" trim(nvl(tblcuststholder.cshsuffix, '') || ' ' ||nvl(tblcuststholder.cshtitle, '') || ' ' || ");
                    sb.AppendLine("      nvl(tblcuststholder.cshfirstname, '') || ' ' ||nvl(tblcuststholder.cshmiddlename, '') || ' ' || ");
                    sb.AppendLine("       nvl(tblcuststholder.cshlastname, '')) as cClientShName, ");
                    sb.AppendLine(" trim(nvl(tblcuststholder.cthsuffix, '') || ' ' ||nvl(tblcuststholder.cthtitle, '') || ' ' || ");
                    sb.AppendLine("      nvl(tblcuststholder.cthfirstname, '') || ' ' ||nvl(tblcuststholder.cthmiddlename, '') || ' ' || ");
                    sb.AppendLine("       nvl(tblcuststholder.cthlastname, '')) as cClientThName  ");
                    sb.AppendFormat("  from tblclmast, tblcldetails, tblisin, tblremat, tblrtamast, tblrtadet, tblcuststatus, tblcuststholder,             ");
                    // For each ISIN the whole ISIN address is used when its first line is present.
                    // Otherwise the registrar's address is used instead. Mixed lines never come
                    // from both sources.
                    sb.AppendFormat("  (select decode(tblisin.cisinaddress1, null, crtaaddress1, cisinaddress1) as crtaaddress1,                           ");
                    sb.AppendFormat("  decode(tblisin.cisinaddress1, null, crtaaddress2, cisinaddress2) as crtaaddress2,                                   ");
                    sb.AppendFormat("  decode(tblisin.cisinaddress1, null, crtaaddress3, cisinaddress3) as crtaaddress3,                                   ");
                    sb.AppendFormat("  decode(tblisin.cisinaddress1, null, crtacity, cisincity) as crtacity,                                               ");
                    sb.AppendFormat("  decode(tblisin.cisinaddress1, null, crtastate, cisinstate) as crtastate,                                            ");
                    sb.AppendFormat("  decode(tblisin.cisinaddress1, null, crtacountry, cisincountry) as crtacountry,                                      ");
                    sb.AppendFormat("  decode(tblisin.cisinaddress1, null, crtaphone1, cisinphone1) as crtaphone1,                                         ");
                    sb.AppendFormat("  decode(tblisin.cisinaddress1, null, crtaphone2, cisinphone2) as crtaphone2,                                         ");
                    sb.AppendFormat("  decode(tblisin.cisinaddress1, null, crtazip, cisinzip) as crtazip, tblisin.cisincode, tblisin.nrtaid                ");
                    sb.AppendFormat("  from tblisin, tblrtadet                                                                                             ");
                    sb.AppendFormat("  where tblisin.nrtaid = tblrtadet.nrtaid) tbltemp                                                                    ");
                    sb.AppendFormat("  where tblremat.cclientboid = tblclmast.cclientboid                                                                  ");
                    sb.AppendFormat("  and tblremat.nfirmnumber = tblclmast.nfirmnumber                                                                    ");
                    // The outer-join mark here is cancelled by the inner join on tblisin further
                    // down, so every row still needs a matching ISIN.
                    sb.AppendFormat("  and tblremat.cisincode = tblisin.cisincode(+)                                                                       ");
                    sb.AppendFormat("  and tblclmast.cclientboid = tblcldetails.cclientboid                                                                ");
                    sb.AppendFormat("  and tblclmast.nfirmnumber = tblcldetails.nfirmnumber                                                                ");
                    sb.AppendFormat("  and tblcldetails.ncustomerstatuscode = tblcuststatus.ncustomerstatuscode(+)                                         ");
                    sb.AppendFormat("  and tblclmast.cclientboid = tblcuststholder.cclientboid(+)                                                          ");
                    sb.AppendFormat("  and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+)                                                          ");
                    sb.AppendFormat("  and tblisin.cisincode = tbltemp.cisincode                                                                           ");
                    sb.AppendFormat("  and tblrtadet.nrtaid = tbltemp.nrtaid                                                                               ");
                    sb.AppendFormat("  and tblisin.nrtaid = tblrtamast.nrtaid                                                                              ");
                    sb.AppendFormat("  and tblrtamast.nrtaid = tblrtadet.nrtaid(+)                                                                         ");
                    sb.AppendFormat("  and tblrtamast.crtastatus = 'A'                                                                                     ");                    
                    sb.AppendFormat(" and ((tblremat.crrnstatus = 'S' or nvl(tblremat.crrnstatus, ' ') = ' ') and tblremat.cstatusflag = 'E')              ");
                    sb.AppendFormat(" and tblremat.cisincode = tblisin.cisincode                                                                           ");
                    sb.AppendFormat(" and tblisin.nrtaid = tblrtamast.nrtaid                                                                               ");
                    sb.AppendFormat(" and tblrtamast.crtastatus = 'A'                                                                                      ");
                    sb.AppendFormat(" and tblremat.nfirmnumber = {0} ", lnFirmNumber);
                    sb.AppendFormat(" and tblremat.dentrydate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                    sb.AppendFormat(" and tblremat.dentrydate <= to_date('{0}', 'dd/mm/yyyy')  ", ldDateTo.ToString("dd/MM/yyyy"));                    
                }
                // Criteria and the order by are added after whichever address branch ran. Both
                // branches expose tblremat, tblrtamast, tblisin and cclientname under the same
                // names, so the same fragments fit either one.
                if (!string.IsNullOrWhiteSpace(lcCriteria))
                {
                    sb.AppendLine(lcCriteria);
                }
                sb.AppendLine(lcOrderCriteria);                
                lcErrorMessage = "OK";                
                loDt = ExecuteDataTable(sb.ToString());
            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                loDt = null;
            }
            return loDt;
        }
        #endregion
        #region rtaremat rejection letter
        /// <summary>
        /// Get Rta List For  Rta Remat Rejection Letter.
        /// </summary>
        /// <param name="lnFirmNumber"> Firm Number</param>
        /// <param name="ldDateFrom">Date from</param>
        /// <param name="ldToDate">Date to</param>
        /// <param name="lcErrorMessage">Error message</param>
        /// <returns>Datable</returns>
        public DataTable GetRTAListForRTARematRejectionLetter(long lnFirmNumber, DateTime ldDateFrom, DateTime ldToDate, ref string lcErrorMessage)
        {           
            StringBuilder sb = null;
            try
            {
                sb = new StringBuilder();
                // Unlike the setup list, this list keeps the real firm number and is sorted by
                // registrar name.
                sb.AppendLine("   select distinct tblremat.nfirmnumber as nfirmnumber, tblrtamast.crtafirstname as CRTANAME,   ");
                sb.AppendLine("   tblrtamast.nrtaid as NRTACODE                                        ");
                sb.AppendLine("   from tblrtamast, tblremat, tblisin                                                 ");
                sb.AppendLine("   where tblremat.cisincode = tblisin.cisincode                                        ");
                sb.AppendLine("   and tblisin.nrtaid = tblrtamast.nrtaid                                            ");
                sb.AppendLine("   and tblrtamast.crtastatus = 'A'                                                   ");
                sb.AppendFormat(" and tblremat.nfirmnumber ={0} ", lnFirmNumber);
                // Rejection letters cover only entries with a rejected quantity above zero, closed
                // within the range.
                sb.AppendLine("   and tblremat.ndematrejectedqty > 0                                                ");
                sb.AppendFormat(" and tblremat.dclosedate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                sb.AppendFormat(" and tblremat.dclosedate <= to_date('{0}', 'dd/mm/yyyy')  ", ldToDate.ToString("dd/MM/yyyy"));
                sb.AppendLine(" order by tblrtamast.crtafirstname ");
                lcErrorMessage = "OK";
                return ExecuteDataTable(sb.ToString());
            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }
        /// <summary>
        /// Get Rrn For Rta Remat Rejection Letter.
        /// </summary>
        /// <param name="lnFirmNumber">Firm Number</param>
        /// <param name="ldDateFrom">Date from</param>
        /// <param name="ldDateTo">Date to</param>
        /// <param name="lnSrNo">Sr NO</param>
        /// <param name="lcErrorMessage">Error Message</param>
        /// <returns>Datable</returns>
        public DataTable GetRRNForRTARematRejectionLetter(int lnFirmNumber, DateTime ldDateFrom, DateTime ldDateTo, long? lnSrNo, ref string lcErrorMessage)
        {            
            string lcQuery = string.Empty;
            DataTable loDt = null;
            try
            {
                lcQuery = "   select distinct tblremat.nfirmnumber as nfirmnumber, tblremat.nrrnnumber as nrrnnumber, ";
                lcQuery += "  tblrtamast.NRTAID,tblrtamast.crtafirstname as crtafirstname ";
                lcQuery += "  from tblrtamast, tblremat, tblisin ";
                lcQuery += "  where tblisin.nrtaid = tblrtamast.nrtaid ";
                lcQuery += "  and tblremat.cisincode = tblisin.cisincode ";
                lcQuery += "  and tblrtamast.crtastatus = 'A' ";                
                lcQuery += string.Format("  and tblremat.nfirmnumber = {0} ", lnFirmNumber);
                lcQuery += "  and tblremat.ndematrejectedqty > 0          ";
                lcQuery += string.Format(" and tblremat.dclosedate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                lcQuery += string.Format(" and tblremat.dclosedate <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));
                // The serial number works the same way as in the setup letter: a null or zero
                // value returns every RRN in the range.
                if (lnSrNo.HasValue)
                {
                    if (lnSrNo != 0 || !lnSrNo.HasValue)
                    {
                        // The fragment starts without a leading space. It relies on the date
                        // clause above ending in a space, so that clause must keep its trailing
                        // space.
                        lcQuery += string.Format("and  tblremat.nrrnnumber = {0} ", lnSrNo);
                    }
                }
                
                lcErrorMessage = "OK";                
                loDt = ExecuteDataTable(lcQuery.ToString());
            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                loDt = null;
            }
            return loDt;
        }               
        #endregion

        /// <summary>
        /// Normalises a user-supplied list into a SQL IN list such as "(1,2,3)" or "('A','B')". One
        /// pair of outer brackets is stripped if present, and each comma-separated item is trimmed.
        /// An item wrapped in single quotes is unquoted first, with doubled quotes collapsed, so
        /// items already quoted and items not yet quoted end up the same.
        /// </summary>
        private static string ToSqlInList(string lcList, bool lbNumeric)
        {
            string lcItems = lcList.Trim();
            if (lcItems.StartsWith("(") && lcItems.EndsWith(")"))
            {
                lcItems = lcItems.Substring(1, lcItems.Length - 2);
            }
            List<string> loItems = new List<string>();
            foreach (string lcItem in lcItems.Split(','))
            {
                string lcValue = lcItem.Trim();
                // The length check keeps a lone "'" from being treated as both the opening and the
                // closing quote.
                if (lcValue.Length >= 2 && lcValue.StartsWith("'") && lcValue.EndsWith("'"))
                {
                    lcValue = lcValue.Substring(1, lcValue.Length - 2).Replace("''", "'");
                }
                // In numeric mode every item must parse as a long under the invariant culture, or
                // a FormatException or OverflowException is thrown. The value is then rewritten
                // from the parsed number, so " 007 " becomes 7. In text mode every embedded quote
                // is doubled again. An empty item, as in "A,,B", gives '' in text mode and throws
                // in numeric mode.
                loItems.Add(lbNumeric
                    ? long.Parse(lcValue, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture)
                    : "'" + lcValue.Replace("'", "''") + "'");
            }
            // An empty or all-blank input still yields one item, never an empty "()".
            return "(" + string.Join(",", loItems) + ")";
        }
    }
}

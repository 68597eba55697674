/*
 * Builds and runs Oracle SQL for demat request letters: a rejection report for one firm, and two
 * lists of requests in setup status, one grouped by client and one by demat request number. Each
 * public method assembles its query text in a StringBuilder from fixed clauses plus optional
 * filters, and each optional filter starts with "and" so any mix of them can follow the fixed
 * WHERE conditions. Text values pass through EscapeSqlLiteral or BuildSqlInList before entering
 * the SQL, while numbers and dates are formatted in directly. The rejection report submits two
 * queries together, whereas the setup lists each run one query through ExecuteDataTable. On
 * success every public method writes "OK" to lcErrorMessage; on failure it writes the exception's
 * stack trace there and returns null.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Text;
using System.Linq;
using System.Security.Cryptography;

namespace TelraVio
{
    #region "Recurring Letters"

    public partial class RptLetters : ValidateConnection
    {
        /// <summary>
        /// Get Demat Client Rejection Data
        /// </summary>
        /// <param name="lnFirmNumber">INT Firm Number</param>
        /// <param name="lbAlpha">Alpha</param>
        /// <param name="lcFromClientName">From Client Name</param>
        /// <param name="lcToClientName">To Client Name</param>
        /// <param name="lbCode">Code</param>
        /// <param name="lcFromClientCode">From Client Code</param>
        /// <param name="lcToClientCode">To Client Code</param>
        /// <param name="lbNone">None</param>
        /// <param name="lcUdsClient">UDS Client</param>
        /// <param name="ldDateFrom">Data From</param>
        /// <param name="ldToDate">Date To</param>
        /// <param name="lcDrnFrom">Drn From</param>
        /// <param name="lcDrnTo">Drn To</param>
        /// <param name="lnSortOrder">Sort Order</param>
        /// <param name="vDrfNo">Drf Number</param>
        /// <param name="vIsrejectiondate">Is rejectio ndate</param>
        /// <param name="Isrejectedbycdsl">Is rejected by cdsl</param>
        /// <param name="lcErrorMessage">Gets or sets the error message</param>
        /// <param name="lbReturnError">Return Error : true or false</param>
        /// <returns>DataSet Demat Client Rejection Data</returns>
        public DataSet GetDematClientRejectionData(long lnFirmNumber, bool lbAlpha, String lcFromClientName,
                                                 String lcToClientName, bool lbCode, String lcFromClientCode,
                                                 String lcToClientCode, bool lbNone, String lcUdsClient,
                                                 DateTime ldDateFrom, DateTime ldToDate, String lcDrnFrom,
                                                 String lcDrnTo, int lnSortOrder, String vDrfNo, bool vIsrejectiondate, bool Isrejectedbycdsl, bool vIsBranchlogin, String vFinancialyear, String vUsername, ref string lcErrorMessage,
                                                 bool lbReturnError = false)
        {
            // Collects optional filter fragments, each beginning with "And", so the whole text can
            // be appended after the fixed WHERE conditions of whichever main query is built below.
            // When no filter applies it stays empty and is skipped.
            string lCWhereQry = string.Empty;
            string lcOrderByQry = string.Empty;
            StringBuilder loSbQry = null;
            StringBuilder loSbQuery1 = null;

            try
            {
                loSbQry = new System.Text.StringBuilder();
                loSbQuery1 = new System.Text.StringBuilder();

                // The name range applies only when both bounds are non-blank and lbAlpha is set; a
                // single blank bound drops the whole range instead of leaving it open-ended.
                // Stored names are trimmed in SQL, so padded values still compare correctly.
                if ((!string.IsNullOrWhiteSpace(lcFromClientName) & !string.IsNullOrWhiteSpace(lcToClientName)))
                {
                    if (lbAlpha == true)
                    {
                        lCWhereQry += string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", EscapeSqlLiteral(lcFromClientName));
                        lCWhereQry += string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", EscapeSqlLiteral(lcToClientName));
                    }
                }

                // The client BO id range follows the same rule and is gated by lbCode; the ids are
                // compared as text.
                if ((!string.IsNullOrWhiteSpace(lcFromClientCode) & !string.IsNullOrWhiteSpace(lcToClientCode)))
                {
                    if (lbCode == true)
                    {
                        lCWhereQry += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", EscapeSqlLiteral(lcFromClientCode));
                        lCWhereQry += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", EscapeSqlLiteral(lcToClientCode));
                    }
                }

                // lcUdsClient is a comma separated list, optionally bracketed, which
                // BuildSqlInList turns into literals; for example "(12, 'AB')" becomes 12,'AB'
                // inside in (...).
                if ((!string.IsNullOrWhiteSpace(lcUdsClient)))
                {
                    if (lbNone == true)
                    {
                        lCWhereQry += string.Format(" And  Tblclmast.Cclientboid in ({0}) ", BuildSqlInList(lcUdsClient));
                    }
                }

                // Both DRN bounds must be given. Each is trimmed and parsed as a long, so " 15 "
                // becomes 15, and non-numeric text throws a FormatException that the catch turns
                // into a null result.
                if (!string.IsNullOrWhiteSpace(lcDrnFrom) && !string.IsNullOrWhiteSpace(lcDrnTo))
                {
                    lCWhereQry += string.Format(" And (Rtrim(ltrim(tblphysicaltodemat.NDEMATREQUESTNUMBER)) >= {0} ", long.Parse(lcDrnFrom.Trim(), CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture));
                    lCWhereQry += string.Format(" And Rtrim(ltrim(tblphysicaltodemat.NDEMATREQUESTNUMBER)) <= {0} )", long.Parse(lcDrnTo.Trim(), CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture));
                }

                // DRF numbers reuse the list builder. A non-blank value here also switches off the
                // date range in the non-CDSL query below, so those requests are found by DRF
                // number alone.
                if (!string.IsNullOrWhiteSpace(vDrfNo))
                {
                    lCWhereQry += string.Format(" And tblphysicaltodemat.cdrfnumber in ({0})  ", BuildSqlInList(vDrfNo));
                }


                // Branch users see only clients of their own branches: those recorded for the
                // operator in tblInternetUser for the given financial year and firm, plus
                // sub-branches marked 'Y' for DP login. The bracket of in (...) opens in the first
                // fragment and closes in the second, so both must be appended together and in this
                // order.
                if (vIsBranchlogin == true)
                {
                    lCWhereQry += string.Format(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", EscapeSqlLiteral(vFinancialyear), lnFirmNumber, EscapeSqlLiteral(vUsername));
                    lCWhereQry += string.Format(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmNumber, EscapeSqlLiteral(vUsername));


                }

                // The sort's date column depends on which query is built: the tblPhysicaltodemat
                // close date for requests, or the tbldematreject entry date for CDSL rejections.
                // lnSortOrder 0 sorts by client name then BO id, any other value swaps those two
                // keys, and ISIN code breaks ties in both cases.
                if (!(Isrejectedbycdsl))
                {
                    if (lnSortOrder == 0)
                    {
                        lcOrderByQry = string.Format(" order by tblclmast.cClientname,tblclmast.cClientboid,tblPhysicaltodemat.dclosedate,tblPhysicaltodemat.cisincode ");
                    }
                    else
                    {
                        lcOrderByQry = string.Format(" order by tblclmast.cClientboid,tblclmast.cClientname,tblPhysicaltodemat.dclosedate,tblPhysicaltodemat.cisincode ");
                    }

                }
                else
                {
                    if (lnSortOrder == 0)
                    {
                        lcOrderByQry = string.Format(" order by tblclmast.cClientname,tblclmast.cClientboid,tbldematreject.dentrydate,tbldematreject.cisincode ");
                    }
                    else
                    {
                        lcOrderByQry = string.Format(" order by tblclmast.cClientboid,tblclmast.cClientname,tbldematreject.dentrydate,tbldematreject.cisincode ");
                    }


                }

                // The non-CDSL query reads tblPhysicaltodemat directly, while the CDSL query
                // rebuilds the same column names from tbldematreject and tblphyshare, so the main
                // result has the same columns either way.
                if (!Isrejectedbycdsl)
                {
                    //tblphysicaltodemat will contain only one repomse,so dont use join with tbldematrequestheader and tbldematrequestdetails
                    loSbQry.AppendLine(" select tblcompany.ndpid,tblphysicaltodemat.ndematrequestnumber,tblphysicaltodemat.nrtaid, ");
                    loSbQry.AppendLine(" tblphysicaltodemat.ndematreqqty,tblphysicaltodemat.ndematacceptedqty,tblphysicaltodemat.ndematrejectedqty, ");
                    loSbQry.AppendLine(" tblphysicaltodemat.cisincode,tblphysicaltodemat.nageingperiod,  ");
                    loSbQry.AppendLine(" tblphysicaltodemat.cdrfnumber,tblphysicaltodemat.cdematpendingstatus,tblphysicaltodemat.cdrnstatus, ");
                    loSbQry.AppendLine(" tblphysicaltodemat.nrejectioncode,tblphysicaltodemat.dlastupdate,tblphysicaltodemat.ddrnsetupdate, ");
                    loSbQry.AppendLine(" tblphysicaltodemat.nnoofcertificates,tblphysicaltodemat.csecuritydescription,tblphysicaltodemat.dclosedate, ");
                    loSbQry.AppendLine(" tblphysicaltodemat.cremarks, ");
                    // Address lines, city, state and country pass through initcap, so text stored
                    // in upper case prints with capitalised words.
                    loSbQry.AppendLine(" tblPhytodemrejectioncode.cRejectionReason,tblclmast.cClientboid,tblclmast.cDpInternalreferenceno,tblclmast.cClientname,tblclmast.cClientstatus,initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1, ");
                    // cclientcityPin gives "City, Pin : " plus the pin code when a city exists and
                    // just "Pin : " plus the pin otherwise; for example PUNE with pin 123456 gives
                    // "Pune, Pin : 123456".
                    loSbQry.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3,initcap(tblcldetails.CCLIENTCITY) as CCLIENTCITY,initcap(tblcldetails.CCLIENTSTATE) as CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',trim(initcap(nvl(tblcldetails.cclientcity,'')))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, ");
                    loSbQry.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                    loSbQry.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno,   initcap(tblcldetails.cclientcountry) as cclientcountry, tblisin.CISINSHORTNAME, ");
                    loSbQry.AppendLine(" tblcuststatus.ccustomerstatus,tblclmast.nFirmnumber,TBLRTAMAST.cRtafirstname,tblbrmast.cbranchcode,tblbrmast.cbranchname,tblcldetails.cemailaddress,  ");
                    // The holder name joins suffix, title, first, middle and last name with single
                    // spaces and trims only the ends. Missing middle parts leave doubled spaces
                    // inside, so a first and last name alone come out with two spaces between
                    // them.
                    loSbQry.AppendLine(" trim(nvl(tblcuststholder.cshsuffix, '') || ' ' ||nvl(tblcuststholder.cshtitle, '') || ' ' || ");
                    loSbQry.AppendLine("      nvl(tblcuststholder.cshfirstname, '') || ' ' ||nvl(tblcuststholder.cshmiddlename, '') || ' ' || ");
                    loSbQry.AppendLine("       nvl(tblcuststholder.cshlastname, '')) as cClientShName, ");
                    loSbQry.AppendLine(" trim(nvl(tblcuststholder.cthsuffix, '') || ' ' ||nvl(tblcuststholder.cthtitle, '') || ' ' || ");
                    loSbQry.AppendLine("      nvl(tblcuststholder.cthfirstname, '') || ' ' ||nvl(tblcuststholder.cthmiddlename, '') || ' ' || ");
                    loSbQry.AppendLine("       nvl(tblcuststholder.cthlastname, '')) as cClientThName  ");
                    // A (+) marks the optional side of an Oracle outer join, so requests without a
                    // rejection reason, status, holder, ISIN or RTA row still appear, with nulls
                    // in those columns.
                    loSbQry.AppendLine(" from tblcompany,tblclmast,tblbrmast,tblcldetails,tblisin,tblPhysicaltodemat,tblcuststatus, TBLRTAMAST,tblPhytodemrejectioncode,tblcuststholder  ");
                    loSbQry.AppendLine(" WHERE   tblPhysicaltodemat.cclientboid=tblclmast.cclientboid ");
                    loSbQry.AppendLine(" and tblPhysicaltodemat.nfirmnumber=tblclmast.nfirmnumber  ");
                    loSbQry.AppendLine(" and tblPhysicaltodemat.nfirmnumber=tblcompany.nfirmnumber  ");
                    loSbQry.AppendLine(" and tblclmast.nfirmnumber=tblbrmast.nfirmnumber  ");
                    loSbQry.AppendLine(" and tblclmast.cbranchcode=tblbrmast.cbranchcode  ");
                    loSbQry.AppendLine(" and tblPhysicaltodemat.NREJECTIONCODE=tblPhytodemrejectioncode.NREJECTIONCODE(+)  ");
                    loSbQry.AppendLine(" and tblclmast.cclientboid=tblcldetails.cclientboid  ");
                    loSbQry.AppendLine(" And tblclmast.nfirmnumber=tblcldetails.nfirmnumber  ");
                    loSbQry.AppendLine(" And tblcldetails.ncustomerstatuscode=tblcuststatus.ncustomerstatuscode (+)  ");
                    loSbQry.AppendLine(" and tblclmast.cclientboid=tblcuststholder.cclientboid(+)  ");
                    loSbQry.AppendLine(" And tblclmast.nfirmnumber=tblcuststholder.nfirmnumber(+)  ");
                    loSbQry.AppendLine(" and tblPhysicaltodemat.cisincode=tblisin.cisincode(+)  ");
                    loSbQry.AppendLine(" AND  tblPhysicaltodemat.NRTAID=TBLRTAmast.NRTAID(+)  ");
                    // Keeps requests that carry a rejection code above zero, or whose pending
                    // status, ignoring case and padding, is anything other than SETUP or CLOSED.
                    loSbQry.AppendLine(" and (tblphysicaltodemat.NREJECTIONCODE >0 or (trim(upper(tblphysicaltodemat.cdematpendingstatus))<>'SETUP' and trim(upper(tblphysicaltodemat.cdematpendingstatus))<>'CLOSED' ) )  ");
                    // This plain equality, together with the status check below, lists a request
                    // only when its RTA master row exists and is marked 'A'.
                    loSbQry.AppendLine(" and  tblPhysicaltodemat.NRTAID=TBLRTAMAST.NRTAID  ");
                    loSbQry.AppendLine(" AND tblRTAMAST.CRTASTATUS='A'  ");
                    // AppendFormat adds no line break, so the next AppendLine continues on the
                    // same line; this works because each piece starts with a space.
                    loSbQry.AppendFormat(" and tblphysicaltodemat.nfirmnumber = {0} ", lnFirmNumber);
                    loSbQry.AppendLine(" and tblphysicaltodemat.cclientboid=tblclmast.cclientboid  ");
                    loSbQry.AppendLine(" and tblphysicaltodemat.nfirmnumber=tblclmast.nfirmnumber ");


                    // The date range applies only when no DRF numbers were given. vIsrejectiondate
                    // selects the rejection remark date; otherwise the close date is used. Both
                    // bounds are inclusive and are written as day/month/year text for the to_date
                    // mask.
                    if (string.IsNullOrWhiteSpace(vDrfNo))
                    {

                        if (vIsrejectiondate)
                        {
                            loSbQry.AppendFormat(" and tblphysicaltodemat.DREJREMARKDATE >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                            loSbQry.AppendFormat(" and tblphysicaltodemat.DREJREMARKDATE <= to_date('{0}', 'dd/mm/yyyy') ", ldToDate.ToString("dd/MM/yyyy"));

                        }
                        else
                        {
                            loSbQry.AppendFormat(" and tblphysicaltodemat.dclosedate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                            loSbQry.AppendFormat(" and tblphysicaltodemat.dclosedate <= to_date('{0}', 'dd/mm/yyyy') ", ldToDate.ToString("dd/MM/yyyy"));
                        }


                    }
                }
                else
                {
                    // CDSL rejections give one row per rejection, joined to its physical share
                    // record by firm, BO id and DRF number. The DRN becomes ndematrequestnumber,
                    // and the whole share quantity is reported as both requested and rejected,
                    // with zero accepted. Both status columns hold the literal 'R', and the error
                    // code is returned as cRejectionReason.
                    loSbQry.AppendLine("select tblcompany.ndpid,tbldematreject.ndrnnumber as ndematrequestnumber,tblisin.nrtaid, ");
                    loSbQry.AppendLine(" tblphyshare.nquantity as ndematreqqty,0 as ndematacceptedqty,tblphyshare.nquantity as ndematrejectedqty, ");
                    // Subtracting two Oracle dates gives a number of days, so a rejection entered
                    // ten days after the share entry gives an nageingperiod of 10, or a fraction
                    // when the times of day differ.
                    loSbQry.AppendLine("tblphyshare.cisincode,(tbldematreject.dentrydate-tblphyshare.dentrydate)  as nageingperiod,tblphyshare.cdrfnumber, ");
                    loSbQry.AppendLine("'R' as cdematpendingstatus,'R' as cdrnstatus,tbldematreject.nrejectioncode,tbldematreject.dentrydate as dlastupdate, ");
                    loSbQry.AppendLine("tblphyshare.dentrydate as ddrnsetupdate,tblphyshare.nnoofcertificates,tblisin.csecuritytypedescription as  csecuritydescription, ");
                    // In this query dclosedate holds the rejection entry date, which is why the
                    // sort for this branch orders on tbldematreject.dentrydate.
                    loSbQry.AppendLine("tbldematreject.dentrydate as dclosedate,tbldematreject.cremarks,tbldematreject.cerrorcode as cRejectionReason,tblclmast.cClientboid, ");
                    loSbQry.AppendLine("tblclmast.cDpInternalreferenceno,tblclmast.cClientname,tblclmast.cClientstatus,initcap(nvl(tblcldetails.CCLIENTADDRESS1, '')) as CCLIENTADDRESS1, ");
                    loSbQry.AppendLine("initcap(nvl(tblcldetails.CCLIENTADDRESS2, '')) as CCLIENTADDRESS2,initcap(nvl(tblcldetails.CCLIENTADDRESS3, '')) as CCLIENTADDRESS3,initcap(tblcldetails.CCLIENTCITY) as CCLIENTCITY, ");
                    loSbQry.AppendLine("initcap(tblcldetails.CCLIENTSTATE) as CCLIENTSTATE,decode(nvl(tblcldetails.cclientcity, ''),'','',trim(initcap(nvl(tblcldetails.cclientcity, ''))) || ', ') ||'Pin : ' || nvl(tblcldetails.cclientpincode, '') AS cclientcityPin, ");
                    loSbQry.AppendLine("nvl(tblcldetails.CCLIENTTELEPHONENO, ' ') as CCLIENTTELEPHONENO,nvl(tblcldetails.cclientfaxno, ' ') as cclientfaxno,initcap(tblcldetails.cclientcountry) as cclientcountry, ");
                    loSbQry.AppendLine("tblisin.CISINSHORTNAME,tblcuststatus.ccustomerstatus,tblclmast.nFirmnumber,TBLRTAMAST.cRtafirstname,tblbrmast.cbranchcode, ");
                    loSbQry.AppendLine("tblbrmast.cbranchname,tblcldetails.cemailaddress,trim(nvl(tblcuststholder.cshsuffix, '') || ' ' || nvl(tblcuststholder.cshtitle, '') || ' ' || nvl(tblcuststholder.cshfirstname, '') || ' ' ||nvl(tblcuststholder.cshmiddlename, '') || ' ' || nvl(tblcuststholder.cshlastname, '')) as cClientShName, ");
                    loSbQry.AppendLine("trim(nvl(tblcuststholder.cthsuffix, '') || ' ' ||nvl(tblcuststholder.cthtitle, '') || ' ' ||nvl(tblcuststholder.cthfirstname, '') || ' ' || nvl(tblcuststholder.cthmiddlename, '') || ' ' || nvl(tblcuststholder.cthlastname, '')) as cClientThName ");
                    loSbQry.AppendLine(" from tblcompany,tblclmast,tblbrmast,tblcldetails,tblisin,tblphyshare,tbldematreject,tblcuststatus,TBLRTAMAST,tblPhytodemrejectioncode,tblcuststholder ");
                    loSbQry.AppendLine(" WHERE tbldematreject.cclientboid = tblclmast.cclientboid                               ");
                    loSbQry.AppendLine(" and tbldematreject.nfirmnumber = tblclmast.nfirmnumber                                ");
                    loSbQry.AppendLine(" and tbldematreject.nfirmnumber = tblcompany.nfirmnumber                               ");
                    loSbQry.AppendLine(" and tblclmast.nfirmnumber = tblbrmast.nfirmnumber                                     ");
                    loSbQry.AppendLine(" and tblclmast.cbranchcode = tblbrmast.cbranchcode                                     ");
                    loSbQry.AppendLine(" and tbldematreject.NREJECTIONCODE =  tblPhytodemrejectioncode.NREJECTIONCODE(+)       ");
                    loSbQry.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid(+)                               ");
                    loSbQry.AppendLine(" And tblclmast.nfirmnumber = tblcldetails.nfirmnumber(+)                               ");
                    loSbQry.AppendLine(" And tblcldetails.ncustomerstatuscode = tblcuststatus.ncustomerstatuscode(+)           ");
                    loSbQry.AppendLine(" and tblclmast.cclientboid = tblcuststholder.cclientboid(+)                            ");
                    loSbQry.AppendLine(" And tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+)                            ");
                    loSbQry.AppendLine(" and tbldematreject.nfirmnumber=tblphyshare.nfirmnumber                                ");
                    loSbQry.AppendLine(" and tbldematreject.cclientboid=tblphyshare.cclientboid                                ");
                    loSbQry.AppendLine(" and tbldematreject.cdrfnumber=tblphyshare.cdrfnumber                                  ");
                    // Lines beginning with -- are SQL comments. The line break from AppendLine
                    // ends each one, so the clause stays inactive while the next condition is
                    // still read.
                    loSbQry.AppendLine(" -- and tbldematreject.ndrnnumber>0                                                     ");
                    loSbQry.AppendLine(" and tbldematreject.cisincode = tblisin.cisincode(+)                                   ");
                    loSbQry.AppendLine(" AND tblisin.NRTAID = TBLRTAmast.NRTAID(+)                                             ");
                    loSbQry.AppendLine(" --AND tblRTAMAST.CRTASTATUS = 'A'                                                     ");
                    loSbQry.AppendFormat(" and tbldematreject.nfirmnumber = {0} ", lnFirmNumber);
                    // In this query the rejection entry date range always applies, whether or not
                    // DRF numbers were given.
                    loSbQry.AppendFormat(" and tbldematreject.dentrydate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                    loSbQry.AppendFormat(" and tbldematreject.dentrydate <= to_date('{0}', 'dd/mm/yyyy') ", ldToDate.ToString("dd/MM/yyyy"));

                }

                // The filters go after the fixed conditions and before the sort, so they narrow
                // whichever query was built.
                if ((!string.IsNullOrWhiteSpace(lCWhereQry)))
                {
                    loSbQry.AppendLine(lCWhereQry);
                }

                // The ORDER BY is always appended last, after any filters.
                loSbQry.AppendLine(lcOrderByQry);
                // Authorisation Detail

                loSbQuery1.AppendFormat(" select  TBLSIGNATORY.nfirmnumber,tblreport.cprintsignature,TBLSIGNATORY.cauthorisedsignatory ", lnFirmNumber);
                loSbQuery1.AppendFormat(" from TBLSIGNATORY,tblreport ", lnFirmNumber);
                loSbQuery1.AppendFormat(" where TBLSIGNATORY.nfirmnumber = {0} and TBLSIGNATORY.nfirmnumber=tblreport.nfirmnumber ", lnFirmNumber);
                loSbQuery1.AppendFormat(" and tblreport.nreportcode=2 ", lnFirmNumber);


                // Creating Objects
                List<lcQueryList> lcQueryList = new List<lcQueryList>();

                // Each entry pairs a query text with the name held in lcTableName: TblMain for the
                // letter rows and TblAuthSign for the signatory.
                lcQueryList loQueryList1 = new lcQueryList();
                lcQueryList loQueryList2 = new lcQueryList();

                // Adding Main Query
                loQueryList1.lcQuery = loSbQry.ToString();
                loQueryList1.lcTableName = "TblMain";

                // Authorisation Signature
                loQueryList2.lcQuery = loSbQuery1.ToString();
                loQueryList2.lcTableName = "TblAuthSign";

                lcQueryList.Add(loQueryList1);
                lcQueryList.Add(loQueryList2);

                // Both queries go to ExecuteQueryUsingThread in one list. The method then returns
                // loDataSet, which is a member of this class or its base rather than a local
                // variable.
                ExecuteQueryUsingThread(lcQueryList);

                lcErrorMessage = "OK";


                // When lbReturnError is set, lcErrorMessage becomes "OK", a line break, "Query : "
                // and both SQL texts, so the generated SQL can be inspected.
                if (lbReturnError == true)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + loSbQry.ToString() + Environment.NewLine + loSbQuery1.ToString();
                }
                return loDataSet;
            }
            catch (Exception loEx)
            {
                // Any failure, including a non-numeric DRN bound, returns null and puts the stack
                // trace text, not the exception message, in lcErrorMessage.
                lcErrorMessage = loEx.StackTrace.ToString();
                return null;
            }
        }

        /// <summary>
        /// Lists each client once (distinct) who has a demat request in setup with a setup date
        /// inside the inclusive range. Client status is matched to tbldpstatus through an outer
        /// join, so clients without a matching status still appear with a null description.
        /// </summary>
        public DataTable GetBoSingleClientDematSetupLetter(long lnFirmNumber, DateTime ldDateFrom,
                                                         DateTime ldToDate,bool vIsBranchlogin,String vFinancialyear,String vUsername, ref string lcErrorMessage)
        {
            StringBuilder loSbQry = null;

            try
            {
                loSbQry = new System.Text.StringBuilder();

                loSbQry.AppendLine(" select distinct tblphysicaltodemat.nfirmnumber as nfirmnumber, ");
                loSbQry.AppendLine(" tblclmast.cclientboid as cClientBoId,tblclmast.cclientname as cClientName, ");
                loSbQry.AppendLine(" tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription ");
                loSbQry.AppendLine(" from tblclmast, tblphysicaltodemat, tblisin,tbldpstatus ");
                loSbQry.AppendLine(" where tblphysicaltodemat.cisincode = tblisin.cisincode ");
                loSbQry.AppendLine(" and tblphysicaltodemat.nfirmnumber = tblclmast.nfirmnumber ");
                loSbQry.AppendLine(" and tblphysicaltodemat.cclientboid = tblclmast.cclientboid ");
                loSbQry.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                loSbQry.AppendFormat(" and tblphysicaltodemat.nfirmnumber = {0} ", lnFirmNumber);
                // A request counts as in setup when its DRN status is 'S' or its pending status is
                // exactly 'Setup'; unlike the trim and upper check in the rejection query, case
                // and spacing must match here.
                loSbQry.AppendLine(" and (tblphysicaltodemat.cdrnstatus = 'S' or tblphysicaltodemat.cdematpendingstatus = 'Setup') ");
                loSbQry.AppendFormat(" and tblphysicaltodemat.ddrnsetupdate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSbQry.AppendFormat(" and tblphysicaltodemat.ddrnsetupdate <= to_date('{0}', 'dd/mm/yyyy') ", ldToDate.ToString("dd/MM/yyyy"));

                // Applies the same branch restriction as the rejection report; the bracket opened
                // in the first fragment closes in the second.
                if (vIsBranchlogin == true)
                {
                    loSbQry.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", EscapeSqlLiteral(vFinancialyear), lnFirmNumber, EscapeSqlLiteral(vUsername));
                    loSbQry.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmNumber, EscapeSqlLiteral(vUsername));
                }

                // "OK" is set before the query runs, and if ExecuteDataTable throws, the catch
                // replaces it with the stack trace.
                lcErrorMessage = "OK";

                return ExecuteDataTable(loSbQry.ToString());
            }
            catch (Exception loEx)
            {
                lcErrorMessage = loEx.StackTrace.ToString();
                return null;
            }
        }

        /// <summary>
        /// Uses the same setup criteria as the BO list but returns one row per client and demat
        /// request number, so a client with two requests in setup appears twice. A null lnDrnno
        /// lists all requests, and a value narrows the list to that one request.
        /// </summary>
        public DataTable GetDrnSingleClientDematSetupLetter(long lnFirmNumber, DateTime ldDateFrom,
                                                         DateTime ldToDate, long? lnDrnno,bool vIsBranchlogin, String vFinancialyear, String vUsername, ref string lcErrorMessage)
        {
            StringBuilder loSbQry = null;

            try
            {
                loSbQry = new System.Text.StringBuilder();

                loSbQry.AppendLine(" select distinct tblphysicaltodemat.nfirmnumber as nfirmnumber, ");
                loSbQry.AppendLine(" tblphysicaltodemat.ndematrequestnumber as ndematrequestnumber, ");
                loSbQry.AppendLine(" Tblclmast.Cclientboid,tblclmast.cclientname as cclientname ");
                loSbQry.AppendLine(" from tblclmast, tblphysicaltodemat ");
                loSbQry.AppendLine(" where tblphysicaltodemat.nfirmnumber = tblclmast.nfirmnumber ");
                loSbQry.AppendLine(" and tblphysicaltodemat.cclientboid = tblclmast.cclientboid ");
                loSbQry.AppendFormat(" and tblphysicaltodemat.nfirmnumber = {0} ", lnFirmNumber);
                loSbQry.AppendLine(" and (tblphysicaltodemat.cdrnstatus = 'S' or tblphysicaltodemat.cdematpendingstatus = 'Setup') ");
                loSbQry.AppendFormat(" and tblphysicaltodemat.ddrnsetupdate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSbQry.AppendFormat(" and tblphysicaltodemat.ddrnsetupdate <=  to_date('{0}', 'dd/mm/yyyy') ", ldToDate.ToString("dd/MM/yyyy"));

                if (lnDrnno.HasValue)
                {
                    // The nullable value is formatted as its number, so 42 adds "= 42".
                    loSbQry.AppendFormat(" and tblphysicaltodemat.ndematrequestnumber = {0} ", lnDrnno);
                }
                if (vIsBranchlogin == true)
                {
                    loSbQry.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", EscapeSqlLiteral(vFinancialyear), lnFirmNumber, EscapeSqlLiteral(vUsername));
                    loSbQry.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmNumber, EscapeSqlLiteral(vUsername));
                }

                lcErrorMessage = "OK";
                return ExecuteDataTable(loSbQry.ToString());
            }
            catch (Exception loEx)
            {
                lcErrorMessage = loEx.StackTrace.ToString();
                return null;
            }
        }

        /// <summary>
        /// Doubles single quotes so that the value can be placed inside a quoted SQL literal
        /// </summary>
        /// <param name="lcValue">Value to escape</param>
        /// <returns>Escaped value, or null when the value is null</returns>
        private static string EscapeSqlLiteral(string lcValue)
        {
            // Doubling quotes keeps a value inside its literal, so A'B becomes A''B. A null stays
            // null, and string.Format writes a null argument as empty text, which gives '' in the
            // SQL.
            return lcValue == null ? null : lcValue.Replace("'", "''");
        }

        /// <summary>
        /// Rebuilds a comma separated value list (optionally enclosed in brackets) as SQL literals
        /// </summary>
        /// <param name="lcValues">Comma separated values, quoted or unquoted</param>
        /// <returns>Comma separated SQL literals</returns>
        private static string BuildSqlInList(string lcValues)
        {
            // Callers pass only non-blank text here, so lcValues is never null.
            List<string> loItems = new List<string>();
            string lcList = lcValues.Trim();
            // Strips one pair of outer brackets, so callers may pass "(a,b)" or "a,b".
            if (lcList.StartsWith("(") && lcList.EndsWith(")"))
            {
                lcList = lcList.Substring(1, lcList.Length - 2);
            }
            // Items are split at each comma and trimmed; an empty item, such as one from a
            // trailing comma, becomes ''.
            foreach (string lcRaw in lcList.Split(','))
            {
                string lcItem = lcRaw.Trim();
                // Quoted items are unwrapped, their doubled quotes collapsed, and then escaped
                // again, so an item ends up escaped exactly once whichever way it was quoted:
                // 'X''Y' and 'X'Y' both give 'X''Y'.
                if (lcItem.Length >= 2 && lcItem[0] == '\'' && lcItem[lcItem.Length - 1] == '\'')
                {
                    loItems.Add("'" + EscapeSqlLiteral(lcItem.Substring(1, lcItem.Length - 2).Replace("''", "'")) + "'");
                }
                else if (lcItem.Length > 0 && lcItem.All(c => c >= '0' && c <= '9'))
                {
                    // Digit-only items stay unquoted so they compare as numbers; anything else,
                    // such as 12A or -5, is quoted.
                    loItems.Add(lcItem);
                }
                else
                {
                    loItems.Add("'" + EscapeSqlLiteral(lcItem) + "'");
                }
            }
            // For example, " ('A1', 23, B'C) " gives 'A1',23,'B''C'.
            return string.Join(",", loItems);
        }
    }
    #endregion
}

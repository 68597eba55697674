/*
 * Builds and runs the queries behind the account-opening letter report for one firm.
 * GetReportDataForAccountOpeningLetter turns the optional branch, group, family, name, client-id
 * and client-list arguments into one predicate string, lcFilter. It appends that same string to
 * every client-scoped CTE and to the main select, so all of them narrow to the same clients. It
 * produces three SELECT statements: client detail rows, per-client name rows and the firm's
 * signatory settings. They go together to ExecuteQueryUsingThread, and the class-level loDataSet
 * is returned. FormatClientIdList turns a typed list of client ids into a quoted IN list for that
 * filter.
 */
using System;
using System.Collections.Generic;
using Oracle.ManagedDataAccess.Client;
using System.Diagnostics;
using System.Text;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace TelraVio
{
    public partial class RptLetters : ValidateConnection
    {
        /// <summary>
        /// Returns the class-level loDataSet after the three queries run, or null on any exception;
        /// lcErrorMessage gets "OK" or the failure text. A from/to pair (family, name, client id)
        /// applies only when both ends are non-blank. The name range also needs vIsALPHA and the id
        /// range needs vIsCODE. vDPSTATUS does two jobs: it picks the date column ("C" uses the
        /// closing date, any other value the opening date) and it must equal
        /// tblclmast.cclientstatus.
        /// </summary>
        public DataSet GetReportDataForAccountOpeningLetter(Int32 lnFirmNumber,
            DateTime vFROMDATE, 
            DateTime vTODATE, 
            string vBRANCHCODE, 
            string vGROUPCODE, 
            string vFROMFAMILYCODE, 
            string vTOFAMILYCODE, 
            string vFROMCLIENTNAME, 
            string vTOCLIENTNAME, 
            bool vIsALPHA, 
            string vFROMCLIENTID, 
            string vTOCLIENTID, 
            bool vIsCODE, 
            string vUDSClients, 
            bool vIsNONE, 
            string vDPSTATUS,
            string vBranchLogin,
            string vLoginName,
            string vFINANCIALYEAR,
            ref string lcErrorMessage, Boolean lbReturnError = false)
        {
            // Collects " And ..." fragments so they can follow an existing where clause. It starts
            // empty, so with no filter arguments nothing is appended and each query covers the
            // whole firm.
            String lcFilter = String.Empty;
            // loStrTmp builds the main client query (TblMain), loStrTmp1 the name query
            // (TblAuthSign) and loStrTmp2 the signatory query (TblCompanyAuthSign).
            StringBuilder loStrTmp = null;
            StringBuilder loStrTmp1 = null;
            StringBuilder loStrTmp2 = null;
            // Working copies of the date range. The client-id range and the client list overwrite
            // them with a span wide enough that dates no longer narrow the result.
            DateTime lDfromDate = vFROMDATE, lDToDate = vTODATE;

            try
            {
                loStrTmp = new StringBuilder();
                loStrTmp1 = new StringBuilder();
                loStrTmp2 = new StringBuilder();

                if (!String.IsNullOrWhiteSpace(vBRANCHCODE))
                {
                    // Single quotes are doubled before the value goes inside a SQL string literal,
                    // so O'Neil becomes 'O''Neil'.
                    lcFilter += String.Format(" And Tblclmast.Cbranchcode = '{0}' ", vBRANCHCODE.Replace("'", "''"));
                }

                if (!String.IsNullOrWhiteSpace(vGROUPCODE))
                {
                    // Group code is an exact match, like the branch code above.
                    lcFilter += String.Format(" And Tblclmast.CGROUPCODE = '{0}' ", vGROUPCODE.Replace("'", "''"));
                }

                // The non-short-circuit & evaluates both checks; IsNullOrWhiteSpace accepts null,
                // so the result equals &&. If only one end of the range is given, no family
                // condition is added.
                if (!String.IsNullOrWhiteSpace(vFROMFAMILYCODE) & !String.IsNullOrWhiteSpace(vTOFAMILYCODE))
                {
                    // Both bounds are inclusive, and the parentheses keep the pair together as one
                    // condition.
                    lcFilter += String.Format(" And (Tblclmast.Cfamilycode >= '{0}' ", vFROMFAMILYCODE.Replace("'", "''"));
                    lcFilter += String.Format(" And Tblclmast.Cfamilycode <= '{0}' )", vTOFAMILYCODE.Replace("'", "''"));
                }


                if (!String.IsNullOrWhiteSpace(vFROMCLIENTNAME) & !String.IsNullOrWhiteSpace(vTOCLIENTNAME))
                {
                    // Even when both names are given, the name range is ignored unless vIsALPHA is
                    // true.
                    if (vIsALPHA)
                    {
                        // Names are trimmed in the database before comparing, so leading or
                        // trailing spaces stored in cClientname do not push a name outside the
                        // range.
                        lcFilter += String.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", vFROMCLIENTNAME.Replace("'", "''"));
                        lcFilter += String.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", vTOCLIENTNAME.Replace("'", "''"));
                    }
                }


                if (!String.IsNullOrWhiteSpace(vFROMCLIENTID) & !String.IsNullOrWhiteSpace(vTOCLIENTID))
                {
                    // As with the name range, the id range applies only when vIsCODE is true.
                    if (vIsCODE)
                    {
                        lcFilter += String.Format(" And (Tblclmast.Cclientboid >= '{0}' ", vFROMCLIENTID.Replace("'", "''"));
                        lcFilter += String.Format(" And Tblclmast.Cclientboid <= '{0}' )", vTOCLIENTID.Replace("'", "''"));
                        // Selecting clients by id drops the date restriction. The window becomes
                        // 01Jan1980 to 31Dec2999, so any client in the id range whose date falls
                        // in that span is returned.
                        lDfromDate = Convert.ToDateTime("01Jan1980");
                        lDToDate = Convert.ToDateTime("31Dec2999");
                    }
                }

                if (!String.IsNullOrWhiteSpace(vUDSClients))
                {
                    // The typed list is rebuilt by FormatClientIdList rather than inserted as
                    // typed; input A1, B2 becomes ('A1','B2').
                    lcFilter += String.Format(" And  Tblclmast.Cclientboid in {0} ", FormatClientIdList(vUDSClients));
                    // An explicit client list also widens the date window to 1980 through 2999,
                    // the same as the id range.
                    lDfromDate = Convert.ToDateTime("01Jan1980");
                    lDToDate = Convert.ToDateTime("31Dec2999");
                }

                // tblsms: the distinct clients with at least one tblclsms row. The main select
                // outer-joins it to report csms as Yes or No.
                loStrTmp.AppendLine("with tblsms  as (select distinct tblclmast.nfirmnumber as nfirmnumber, tblclmast.cclientboid as cclientboid   ");
                loStrTmp.AppendFormat("from tblclsms, tblclmast where tblclmast.nfirmnumber = {0}", lnFirmNumber);
                loStrTmp.AppendLine("and tblclmast.nfirmnumber = tblclsms.nfirmnumber and tblclmast.cclientboid = tblclsms.cclientboid  ");
                // Repeating lcFilter in each CTE limits its rows to clients that match the same
                // filter as the main query.
                if (!string.IsNullOrWhiteSpace(lcFilter))
                {
                    loStrTmp.AppendLine(lcFilter);
                }
                // CTEs are separated by commas; the last one, nmgr3, closes with a bare
                // parenthesis before the main select.
                loStrTmp.AppendLine(" ) , ");

                // tblgeneralchq: for nfiletype -1, the client's cheque-book row with the smallest
                // nbooknumber. A client with books 12 and 15 keeps only book 12.
                loStrTmp.AppendLine(" tblgeneralchq as ( select tblclmast.nfirmnumber as nfirmnumber, tblclmast.cclientboid as cclientboid, nbooknumber, nstartchequeno, ntotalcheques,nfiletype ");
                loStrTmp.AppendFormat("from tblclientchq, tblclmast where tblclmast.nfirmnumber = {0} and nfiletype = -1 ", lnFirmNumber);
                loStrTmp.AppendLine("and tblclmast.nfirmnumber = tblclientchq.nfirmnumber and tblclmast.cclientboid = tblclientchq.cclientboid ");
                // The min(nbooknumber) subquery is correlated on the outer tblclmast row's client
                // id.
                loStrTmp.AppendLine("and nbooknumber = (select min(nbooknumber) from tblclientchq where tblclientchq.cclientboid = tblclmast.cclientboid ");
                loStrTmp.AppendLine("and tblclientchq.nfirmnumber = tblclientchq.nfirmnumber and nfiletype = -1 ");
                if (!string.IsNullOrWhiteSpace(lcFilter))
                {
                    loStrTmp.AppendLine(lcFilter);
                }
                // Two parentheses: one closes the min() subquery and one closes the CTE. So the
                // lcFilter appended just above lands inside the subquery, where tblclmast still
                // refers to the outer row.
                loStrTmp.AppendLine(" )), ");

                // tblonmrk: the same first-book pick for nfiletype 3; its columns surface as
                // NOnBOOKNUMBER, NOnSTARTCHEQUENO and NOnTOTALCHEQUES.
                loStrTmp.AppendLine("tblonmrk  as   (select tblclmast.nfirmnumber as nfirmnumber, tblclmast.cclientboid as cclientboid, nbooknumber, nstartchequeno, ntotalcheques,nfiletype ");
                loStrTmp.AppendFormat("from tblclientchq, tblclmast where tblclmast.nfirmnumber = {0} and nfiletype = 3 ", lnFirmNumber);
                loStrTmp.AppendLine("and tblclmast.nfirmnumber = tblclientchq.nfirmnumber and tblclmast.cclientboid = tblclientchq.cclientboid ");
                loStrTmp.AppendLine("and nbooknumber = (select min(nbooknumber) from tblclientchq ");
                loStrTmp.AppendLine("where tblclientchq.cclientboid = tblclmast.cclientboid and tblclientchq.nfirmnumber = tblclientchq.nfirmnumber ");
                loStrTmp.AppendLine("and nfiletype = 3 ");
                if (!string.IsNullOrWhiteSpace(lcFilter))
                {
                    loStrTmp.AppendLine(lcFilter);
                }
                loStrTmp.AppendLine(" )) , ");

                // tblearlymrk: the first-book pick for nfiletype 10, surfacing as the NEar
                // columns.
                loStrTmp.AppendLine("tblearlymrk  as (select tblclmast.nfirmnumber as nfirmnumber, tblclmast.cclientboid as cclientboid, nbooknumber, nstartchequeno, ntotalcheques,nfiletype ");
                loStrTmp.AppendFormat("from tblclientchq, tblclmast where tblclmast.nfirmnumber = {0} and nfiletype = 10 ", lnFirmNumber);
                loStrTmp.AppendLine("and tblclmast.nfirmnumber = tblclientchq.nfirmnumber and tblclmast.cclientboid = tblclientchq.cclientboid and nbooknumber = (select min(nbooknumber) ");
                loStrTmp.AppendLine("from tblclientchq where tblclientchq.cclientboid = tblclmast.cclientboid and tblclientchq.nfirmnumber = tblclientchq.nfirmnumber ");
                loStrTmp.AppendLine("and nfiletype = 10 ");
                if (!string.IsNullOrWhiteSpace(lcFilter))
                {
                    loStrTmp.AppendLine(lcFilter);
                }
                loStrTmp.AppendLine(" )) , ");

                // tbloffmrk: the first-book pick for nfiletype 5, surfacing as the NOff columns.
                loStrTmp.AppendLine("tbloffmrk  as (select tblclmast.nfirmnumber as nfirmnumber, tblclmast.cclientboid as cclientboid, nbooknumber, nstartchequeno, ntotalcheques,nfiletype ");
                loStrTmp.AppendFormat("from tblclientchq, tblclmast where tblclmast.nfirmnumber = {0} and nfiletype = 5 ", lnFirmNumber);
                loStrTmp.AppendLine("and tblclmast.nfirmnumber = tblclientchq.nfirmnumber and tblclmast.cclientboid = tblclientchq.cclientboid and nbooknumber = (select min(nbooknumber) ");
                loStrTmp.AppendLine("from tblclientchq  where tblclientchq.cclientboid = tblclmast.cclientboid and tblclientchq.nfirmnumber = tblclientchq.nfirmnumber ");
                loStrTmp.AppendLine("and nfiletype = 5 ");
                if (!string.IsNullOrWhiteSpace(lcFilter))
                {
                    loStrTmp.AppendLine(lcFilter);
                }
                loStrTmp.AppendLine(" )) , ");

                // tblinterdepo: the first-book pick for nfiletype 4, surfacing as the NInd
                // columns.
                loStrTmp.AppendLine("tblinterdepo  as (select tblclmast.nfirmnumber as nfirmnumber, tblclmast.cclientboid as cclientboid, nbooknumber, nstartchequeno, ntotalcheques, nfiletype ");
                loStrTmp.AppendFormat("from tblclientchq, tblclmast where tblclmast.nfirmnumber = {0} and nfiletype = 4 ", lnFirmNumber);
                loStrTmp.AppendLine("and tblclmast.nfirmnumber = tblclientchq.nfirmnumber and tblclmast.cclientboid = tblclientchq.cclientboid and nbooknumber = (select min(nbooknumber) ");
                loStrTmp.AppendLine("from tblclientchq  where tblclientchq.cclientboid = tblclmast.cclientboid and tblclientchq.nfirmnumber = tblclientchq.nfirmnumber ");
                loStrTmp.AppendLine("and nfiletype = 4  ");

                if (!string.IsNullOrWhiteSpace(lcFilter))
                {
                    loStrTmp.AppendLine(lcFilter);
                }
                loStrTmp.AppendLine(" )),   ");

                // tblfeedet: each client's tblcustfee rows whose dtodate is 31-dec-2999, supplying
                // cfeesmaincode. If a client has more than one such row, that client's main row
                // repeats once per row.
                loStrTmp.AppendLine(" tblfeedet as (select tblcustfee.nfirmnumber,tblcustfee.cclientboid,tblcustfee.cfeesmaincode from tblcustfee,tblclmast ");
                loStrTmp.AppendFormat(" where dtodate='31-dec-2999' and tblcustfee.nfirmnumber=tblclmast.nfirmnumber and tblcustfee.cclientboid=tblclmast.cclientboid ");
                loStrTmp.AppendFormat(" and tblcustfee.nfirmnumber = {0} ", lnFirmNumber);
                if (!string.IsNullOrWhiteSpace(lcFilter))
                {
                    loStrTmp.AppendLine(lcFilter);
                }
                loStrTmp.AppendLine(" ),  ");

                // nm1 to nm3 each take one nominee slot (nnomineeno 1, 2, 3) and build a name from
                // first, middle and last parts. Oracle turns trim(' ') into null, so a missing
                // middle name leaves two spaces: A, null, B gives "A  B".
                loStrTmp.AppendFormat(" nm1 as  (select trim(nvl(tblcustnominee.cnomineename,' '))||' '||trim(nvl(tblcustnominee.CNOMINEEMIDDLENAME,' '))||' '||trim(nvl(tblcustnominee.CNOMINEELASTNAME,' ')) as cnomineenm,   ");
                loStrTmp.AppendFormat("  tblcustnominee.cresidualcode,tblcustnominee.nsharepercent,tblcustnominee.nfirmnumber,tblcustnominee.cclientboid,tblcustnominee.nnomineeno from tblcustnominee,tblclmast                  ");
                loStrTmp.AppendFormat("  where tblcustnominee.nfirmnumber  = {0} ", lnFirmNumber);
                loStrTmp.AppendFormat("  and tblcustnominee.nnomineeno=1 and tblcustnominee.nfirmnumber=tblclmast.nfirmnumber and tblcustnominee.cclientboid=tblclmast.cclientboid                                            ");
                if (!string.IsNullOrWhiteSpace(lcFilter))
                {
                    loStrTmp.AppendLine(lcFilter);
                }
                // Each of these appends starts with " ), " to close the previous CTE before
                // opening the next one.
                loStrTmp.AppendFormat(" ), nm2 as  (select trim(nvl(tblcustnominee.cnomineename,' '))||' '||trim(nvl(tblcustnominee.CNOMINEEMIDDLENAME,' '))||' '||trim(nvl(tblcustnominee.CNOMINEELASTNAME,' ')) as cnomineenm,                ");
                loStrTmp.AppendFormat("  tblcustnominee.cresidualcode,tblcustnominee.nsharepercent,tblcustnominee.nfirmnumber,tblcustnominee.cclientboid,tblcustnominee.nnomineeno from tblcustnominee ,tblclmast                 ");
                loStrTmp.AppendFormat("  where tblcustnominee.nfirmnumber  = {0} ", lnFirmNumber);
                loStrTmp.AppendFormat("  and tblcustnominee.nnomineeno=2 and tblcustnominee.nfirmnumber=tblclmast.nfirmnumber and tblcustnominee.cclientboid=tblclmast.cclientboid                                          ");
                if (!string.IsNullOrWhiteSpace(lcFilter))
                {
                    loStrTmp.AppendLine(lcFilter);
                }
                loStrTmp.AppendFormat(" ), nm3 as  (select trim(nvl(tblcustnominee.cnomineename,' '))||' '||trim(nvl(tblcustnominee.CNOMINEEMIDDLENAME,' '))||' '||trim(nvl(tblcustnominee.CNOMINEELASTNAME,' ')) as cnomineenm,                ");
                loStrTmp.AppendFormat("  tblcustnominee.cresidualcode,tblcustnominee.nsharepercent,tblcustnominee.nfirmnumber,tblcustnominee.cclientboid,tblcustnominee.nnomineeno from tblcustnominee ,tblclmast                 ");
                loStrTmp.AppendFormat("  where tblcustnominee.nfirmnumber  = {0} ", lnFirmNumber);
                loStrTmp.AppendFormat("  and tblcustnominee.nnomineeno=3 and tblcustnominee.nfirmnumber=tblclmast.nfirmnumber and tblcustnominee.cclientboid=tblclmast.cclientboid                                            ");
                if (!string.IsNullOrWhiteSpace(lcFilter))
                {
                    loStrTmp.AppendLine(lcFilter);
                }
                // In guardian names the first, middle and last parts are joined with a space between
                // each. First "F", middle "M" and last "L" give "F M L".
                loStrTmp.AppendFormat(" ), nmgr1 as  ( select trim(trim(nvl(tblcustnmguardian.cnmguardianfirstname,' '))||' '||trim(nvl(tblcustnmguardian.cnmguardianmiddlename,' '))||' '||trim(nvl(tblcustnmguardian.cnmguardianlastname,' '))) as cnmgrname,  ");
                loStrTmp.AppendFormat("          tblcustnmguardian.nfirmnumber,tblcustnmguardian.cclientboid,tblcustnmguardian.nnomineeno         ");
                loStrTmp.AppendFormat("           From tblcustnmguardian,tblclmast  where tblcustnmguardian.nfirmnumber  = {0} ", lnFirmNumber);
                loStrTmp.AppendFormat("         and  tblcustnmguardian.nnomineeno=1 and tblcustnmguardian.nfirmnumber=tblclmast.nfirmnumber and tblcustnmguardian.cclientboid=tblclmast.cclientboid        ");
                if (!string.IsNullOrWhiteSpace(lcFilter))
                {
                    loStrTmp.AppendLine(lcFilter);
                }
                // nmgr2 keeps only guardian rows for nominee slot 2, so nmgr2cnmgrname pairs with
                // nm2cnomineenm; nmgr1 and nmgr3 do the same for slots 1 and 3.
                loStrTmp.AppendFormat(" ), nmgr2 as  ( select trim(trim(nvl(tblcustnmguardian.cnmguardianfirstname,' '))||' '||trim(nvl(tblcustnmguardian.cnmguardianmiddlename,' '))||' '||trim(nvl(tblcustnmguardian.cnmguardianlastname,' '))) as cnmgrname,  ");
                loStrTmp.AppendFormat("          tblcustnmguardian.nfirmnumber,tblcustnmguardian.cclientboid,tblcustnmguardian.nnomineeno  ");
                loStrTmp.AppendFormat("           From tblcustnmguardian ,tblclmast where tblcustnmguardian.nfirmnumber  = {0} ", lnFirmNumber);
                loStrTmp.AppendFormat("         and  tblcustnmguardian.nnomineeno=2 and tblcustnmguardian.nfirmnumber=tblclmast.nfirmnumber and tblcustnmguardian.cclientboid=tblclmast.cclientboid     ");
                if (!string.IsNullOrWhiteSpace(lcFilter))
                {
                    loStrTmp.AppendLine(lcFilter);
                }
                loStrTmp.AppendFormat(" ), nmgr3 as  ( select trim(trim(nvl(tblcustnmguardian.cnmguardianfirstname,' '))||' '||trim(nvl(tblcustnmguardian.cnmguardianmiddlename,' '))||' '||trim(nvl(tblcustnmguardian.cnmguardianlastname,' '))) as cnmgrname,  ");
                loStrTmp.AppendFormat("          tblcustnmguardian.nfirmnumber,tblcustnmguardian.cclientboid,tblcustnmguardian.nnomineeno  ");
                loStrTmp.AppendFormat("           From tblcustnmguardian ,tblclmast where tblcustnmguardian.nfirmnumber  = {0} ", lnFirmNumber);
                loStrTmp.AppendFormat("         and  tblcustnmguardian.nnomineeno=3 and tblcustnmguardian.nfirmnumber=tblclmast.nfirmnumber and tblcustnmguardian.cclientboid=tblclmast.cclientboid      ");
                if (!string.IsNullOrWhiteSpace(lcFilter))
                {
                    loStrTmp.AppendLine(lcFilter);
                }
                // Closes nmgr3, the last CTE; no comma may come before the main select.
                loStrTmp.AppendLine(" )   ");

                // initcap capitalizes the first letter of each word, so RAM KUMAR prints as Ram
                // Kumar; nvl(x, null) returns x unchanged.
                loStrTmp.AppendLine("select tblclmast.nfirmnumber, tblclmast.cdpinternalreferenceno, tblclmast.cclientboid,tblcldetails.csex, tblclmast.cbranchcode,initcap(nvl(tblclmast.cclientname,null)) as cclientname,initcap(nvl(tblfamily.cfamilyname,null)) as cfamilyname,tblclbackoffdetails.CPASSWORD, tblcldetails.cdpinternalreferenceno, tblcldetails.cpurchasewaiver, ");
                loStrTmp.AppendLine("tblcldetails.ncustomercategorycode, tblcldetails.ncustomerstatuscode, tblcldetails.nbosubstatus, tblbopoaholder.cpoaid,tblbopoaholder.nholder,tblbopoaholder.cmasterpoaid, initcap(nvl(tblpoaassignment.caccountname,null)) as caccountname, tblcldetails.daccountopeningdate, ");
	            loStrTmp.AppendLine("initcap(nvl(tblcldetails.cclientaddress1,null)) as cclientaddress1, initcap(nvl(tblcldetails.cclientaddress2,null)) as cclientaddress2, initcap(nvl(tblcldetails.cclientaddress3,null)) as cclientaddress3, initcap(nvl(tblcldetails.cclientcity,null)) as cclientcity,initcap(nvl(tblcldetails.cclientstate,null)) as cclientstate, initcap(nvl(tblcldetails.cclientcountry,null)) as cclientcountry, nvl(tblcldetails.cclientpincode,null) as cclientpincode, nvl(tblcldetails.cclienttelephoneno,null) as cclienttelephoneno, ");
                // In Oracle a blank string is null, and decode matches null to null. So a blank
                // city gives "Pin : 411001", and city PUNE gives "Pune, Pin : 411001".
                loStrTmp.AppendLine("decode(trim(nvl(tblcldetails.cclientcity,'')),'','',initcap(nvl(tblcldetails.cclientcity,' '))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,' ') AS cclientcityPin, ");
                loStrTmp.AppendLine("nvl(tblcldetails.cclientfaxno,null) as cclientfaxno, tblcldetails.citpannumber, tblcldetails.citcirclewarddistrict, nvl(tblcldetails.cemailaddress,' ') as cemailaddress,nvl(tblclbackoffdetails.cemailaddresscc,' ') as cemailaddresscc,nvl(tblclbackoffdetails.cemailaddressbcc,' ') as cemailaddressbcc, tblcldetails.ddateofbirth,  ");
                loStrTmp.AppendLine("tblcldetails.crbireferenceno,tblcldetails.ddateofincorporation, tblcldetails.csebirocregistrationno, tblcldetails.daccountclosingdate,tblcldetails.csebirocregistrationdate, tblcldetails.cecs, tblcldetails.ctaxdeductionstatus, ");
	            loStrTmp.AppendLine("tblcldetails.crbiapprovaldate, initcap(nvl(tblcuststholder.cshfirstname,null)) as cshfirstname, initcap(nvl(tblcuststholder.cshmiddlename,null)) as cshmiddlename,initcap(nvl( tblcuststholder.cshlastname,null)) as cshlastname, initcap(nvl(tblcuststholder.cshtitle,null)) as cshtitle, initcap(nvl(tblcuststholder.cshsuffix,null)) as cshsuffix, initcap(nvl(tblcuststholder.cthfirstname,null)) as cthfirstname, initcap(nvl(tblcuststholder.cthmiddlename,null)) as cthmiddlename,initcap(nvl(tblcuststholder.cthlastname,null)) as cthlastname, initcap(nvl(tblcuststholder.cthtitle,null)) as cthtitle, initcap(nvl(tblcuststholder.cthsuffix,null)) as cthsuffix , initcap(tblcustforeign.cforeignaddress1) as cforeignaddress1, ");
	            loStrTmp.AppendLine("initcap(tblcustforeign.cforeignaddress2) as cforeignaddress2, initcap(tblcustforeign.cforeignaddress3) as cforeignaddress3, initcap(tblcustforeign.cforeigncity) as cforeigncity,initcap(tblcustforeign.cforeignstate) as cforeignstate, initcap(tblcustforeign.cforeigncountry) as cforeigncountry, tblcustforeign.cforeignzip, tblcustforeign.cforeignphone, tblcustforeign.cforeignfax, initcap(tblcuststatus.ccustomerstatus) as ccustomerstatus, ");
                loStrTmp.AppendLine("initcap(tblcustsubstatus.ccustomerstatus) as csubstatus, initcap(tblcustcategory.ccustomercategory) as ccustomercategory, initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription, ");
	            loStrTmp.AppendLine("initcap(nvl(tblbankaccounttype.cbankaccounttypedesc,null)) as cbankaccounttypedesc, initcap(nvl(tblbankdet.cdpbankaddress1,null)) as cdpbankaddress1, initcap(nvl(tblbankdet.cdpbankaddress2,null)) as cdpbankaddress2 , initcap(nvl(tblbankdet.cdpbankaddress3,null)) as cdpbankaddress3, initcap(nvl(tblbankdet.cdpbankcity,null)) as cdpbankcity, initcap(nvl(tblbankdet.cdpbankstate,null)) as cdpbankstate, initcap(nvl(cdpbankcountry,null)) as cdpbankcountry, tblbankdet.cdpbankzip, ");
	            loStrTmp.AppendLine("initcap(nvl(tblbank.cdpbankname,null)) as cdpbankname,tblcldetails.cdividendbankbranch, tblcldetails.cdividendbankcode, tblcldetails.cdividendbankacno, initcap(tblbrmast.cbranchname) as cbranchname,initcap(nvl(tblcldetails.cpclientaddress1,null)) as cpclientaddress1, initcap(nvl(tblcldetails.cpclientaddress2,null)) as cpclientaddress2, initcap(nvl(tblcldetails.cpclientaddress3,null)) as cpclientaddress3, initcap(nvl(tblcldetails.cpclientcity,null)) as cpclientcity,initcap(nvl(tblcldetails.cpclientstate,null)) as cpclientstate, initcap(nvl(tblcldetails.cpclientcountry,null)) as cpclientcountry, nvl(tblcldetails.cpclientpincode,null) as cpclientpincode, tblcldetails.cptelindicator, ");
	            loStrTmp.AppendLine("nvl(tblcldetails.cpclienttelephoneno,null) as cpclienttelephoneno, nvl(tblcldetails.cpclientfaxno,null) as cpclientfaxno, nvl(tblcldetails.cpemailaddress,null) as cpemailaddress,nvl(tblcuststholder.cshitpannumber,' ') as cshitpannumber, nvl(tblcuststholder.cthitpannumber,' ') as cthitpannumber,nvl(tblcuststholder.cshuid,' ') as cshuid, nvl(tblcuststholder.cthuid,' ') as cthuid, ");
	            loStrTmp.AppendLine("tblclflagdetails.NARTYPE,tblclflagdetails.CUID,tblclflagdetails.CDOWNLOADEMAILIDTORTA,tblclflagdetails.CPLPROCESSINGSTANDINST,tblclflagdetails.CRGESS,tblclflagdetails.CBSDAACCOUNT,tblclflagdetails.CREASONCODE,tblclflagdetails.DBSDAESTDDATE,tblclflagdetails.CTRUST,tblclflagdetails.NDISFLAG,tblclflagdetails.CCATEGORY , ");
	            loStrTmp.AppendLine("tblclbackoffdetails.ceasifacility,tblclbackoffdetails.ceasiestfacility, tblnationlookup.cnationdescription as cnationdescription,tblstatementfrequency.ccdslstatementfrequenct as cstdesc,tblcustomeroccupation.ccustomeroccupationtype as coccupation,tblclbackoffdetails.ninitiatedbydp,tblclmast.cclientstatus , tblclbackoffdetails.cmobilenumber1,   ");
	            // csms is Yes when the outer join to tblsms found the client and No when it
	            // produced null.
	            loStrTmp.AppendLine("decode(tblsms.cclientboid,null,'No','Yes') as csms,initcap(nvl (tblartype.cannualreport,null)) as cartype ,tblclmast.cldclientcode,tblfeedet.cfeesmaincode,   ");
	            // Cheque columns fall back to 0 when the client has no book of that file type, so
	            // the report gets numbers instead of nulls.
	            loStrTmp.AppendLine("nvl(tblgeneralchq.nbooknumber,0) as NGenBOOKNUMBER, nvl(tblgeneralchq.nstartchequeno,0) as NGenSTARTCHEQUENO, nvl(tblgeneralchq.ntotalcheques,0) as NGenTOTALCHEQUES ,  nvl(tblonmrk.nbooknumber,0) as NOnBOOKNUMBER, nvl(tblonmrk.nstartchequeno,0) as NOnSTARTCHEQUENO, nvl(tblonmrk.ntotalcheques,0) as NOnTOTALCHEQUES  ,nvl(tblearlymrk.nbooknumber,0) as NEarBOOKNUMBER, nvl(tblearlymrk.nstartchequeno,0) as NEarSTARTCHEQUENO, nvl(tblearlymrk.ntotalcheques,0) as NEarTOTALCHEQUES,nvl(tbloffmrk.nbooknumber,0) as NOffBOOKNUMBER, nvl(tbloffmrk.nstartchequeno,0) as NOffSTARTCHEQUENO, nvl(tbloffmrk.ntotalcheques,0) as NOffTOTALCHEQUES,  nvl(tblinterdepo.nbooknumber,0) as NIndBOOKNUMBER, nvl(tblinterdepo.nstartchequeno,0) as NIndSTARTCHEQUENO, nvl(tblinterdepo.ntotalcheques,0) as NIndTOTALCHEQUES,tblclbackoffdetails.CDIGITALSTATUS,tblclflagdetails.ccasflag,tblannualincomelookup.caidescription,  ");
                loStrTmp.AppendLine(" nm1.cnomineenm as nm1cnomineenm,nm1.cresidualcode as nm1cresidualcode,nm1.nsharepercent as nm1nsharepercent, ");
                loStrTmp.AppendLine(" nm2.cnomineenm as nm2cnomineenm,nm2.cresidualcode as nm2cresidualcode,nm2.nsharepercent as nm2nsharepercent,   ");
                loStrTmp.AppendLine(" nm3.cnomineenm as nm3cnomineenm,nm3.cresidualcode as nm3cresidualcode,nm3.nsharepercent as nm3nsharepercent,   ");
                loStrTmp.AppendLine(" nmgr1.cnmgrname as nmgr1cnmgrname,nmgr2.cnmgrname as nmgr2cnmgrname,nmgr3.cnmgrname as nmgr3cnmgrname          ");
	            // These are comma joins in the old Oracle style. A condition marked (+) is an
	            // outer join that keeps the client when the lookup row is missing. Conditions
	            // without (+) are inner joins: details, back-office details, branch, family and
	            // company. A client missing any of those rows drops out.
	            loStrTmp.AppendLine("from tblclmast, tblcldetails, tblcuststholder, tblcuststatus, tblcustsubstatus, tblcustcategory,tblfamily, tbldpstatus,tblcustforeign, tblbankaccounttype, tblbankdet, tblbank, tblbrmast, tblcompany, tblclflagdetails,tblpoaassignment,tblclbackoffdetails, tblbopoaholder,tblnationlookup,tblstatementfrequency,tblcustomeroccupation,tblartype,tblsms,tblgeneralchq ,tblonmrk  ,tblearlymrk,tbloffmrk,tblinterdepo,tblfeedet,tblannualincomelookup ,nm1,nm2,nm3,nmgr1,nmgr2,nmgr3  ");
	            loStrTmp.AppendLine(" where tblclmast.nfirmnumber = tblcompany.nfirmnumber ");
	            loStrTmp.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
	            loStrTmp.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
	            loStrTmp.AppendLine(" and tblclmast.cclientboid = tblclflagdetails.cclientboid(+) ");
	            loStrTmp.AppendLine(" and tblclmast.nfirmnumber = tblclflagdetails.nfirmnumber(+) ");
	            loStrTmp.AppendLine(" and tblclmast.cclientboid = tblclbackoffdetails.cclientboid ");
	            loStrTmp.AppendLine(" and tblclmast.nfirmnumber = tblclbackoffdetails.nfirmnumber ");
                loStrTmp.AppendLine(" and tblcldetails.naicode = tblannualincomelookup.naicode(+) ");
                // Details must also match on cdpinternalreferenceno, not only on client id and
                // firm.
                loStrTmp.AppendLine(" and tblclmast.cdpinternalreferenceno = tblcldetails.cdpinternalreferenceno ");
	            loStrTmp.AppendLine(" and tblcldetails.ncustomerstatuscode = tblcuststatus.ncustomerstatuscode(+) ");
	            // The substatus lookup matches on status, substatus and product number together.
	            loStrTmp.AppendLine(" and tblcldetails.ncustomerstatuscode = tblcustsubstatus.ncustomerstatuscode(+) ");
	            loStrTmp.AppendLine(" and tblcldetails.nbosubstatus = tblcustsubstatus.ncustomersubstatuscode(+) ");
	            loStrTmp.AppendLine(" and tblcldetails.ncustomerproductno = tblcustsubstatus.ncustomerproductno(+) ");
                // cnationality is right-padded with spaces to three characters to line up with the
                // lookup code, so IN is compared as "IN ".
                loStrTmp.AppendLine(" and rpad(tblcldetails.cnationality,3,' ')=tblnationlookup.cnationalitycode (+) ");
	            loStrTmp.AppendLine(" and tblcldetails.nstatementfrequency = tblstatementfrequency.nstatementfrequency(+) ");
	            loStrTmp.AppendLine(" and tblcldetails.ncustomeroccupation=tblcustomeroccupation.ncustomeroccupation(+) ");
	            loStrTmp.AppendLine(" and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+) ");
	            loStrTmp.AppendLine(" and tblclmast.cclientboid = tblcuststholder.cclientboid(+) ");
	            loStrTmp.AppendLine(" and tblclmast.cdpinternalreferenceno = tblcuststholder.cdpinternalreferenceno(+) ");
                loStrTmp.AppendLine(" and tblcldetails.ncustomercategorycode = tblcustcategory.ncustomercategorycode(+) ");
                loStrTmp.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
	            // This chains through the outer-joined flag details, so a client without flag
	            // details also gets no annual-report type.
	            loStrTmp.AppendLine(" and tblclflagdetails.nartype = tblartype.nartype(+) ");
                loStrTmp.AppendLine(" and tblclmast.nfirmnumber = tblcustforeign.nfirmnumber(+) ");
	            loStrTmp.AppendLine(" and tblclmast.cclientboid = tblcustforeign.cclientboid(+) ");
	            loStrTmp.AppendLine(" and tblclmast.cdpinternalreferenceno = tblcustforeign.cdpinternalreferenceno(+) ");
	            loStrTmp.AppendLine(" and tblcldetails.ndividendbankactype = tblbankaccounttype.nbankaccounttype(+) ");
	            // Bank code and branch are compared after trimming both sides, so padded values
	            // still match; tblbankdet and tblbank are each matched on both.
	            loStrTmp.AppendLine(" and rtrim(ltrim(tblcldetails.cdividendbankcode)) = rtrim(ltrim(tblbankdet.cdpbankmicrcode(+))) ");
	            loStrTmp.AppendLine(" and rtrim(ltrim(tblcldetails.cdividendbankbranch)) = rtrim(ltrim(tblbankdet.cdpbranch(+))) ");
	            loStrTmp.AppendLine(" and rtrim(ltrim(tblcldetails.cdividendbankcode)) = rtrim(ltrim(tblbank.cdpbankmicrcode(+))) ");
	            loStrTmp.AppendLine(" and rtrim(ltrim(tblcldetails.cdividendbankbranch)) = rtrim(ltrim(tblbank.cdpbranch(+))) ");
	            loStrTmp.AppendLine(" and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
	            loStrTmp.AppendLine(" and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
	            loStrTmp.AppendLine(" and tblclmast.cfamilycode = tblfamily.cfamilycode ");
	            loStrTmp.AppendLine(" and tblclmast.nfirmnumber = tblfamily.nfirmnumber ");
	            loStrTmp.AppendLine(" and tblclmast.cbranchcode = tblfamily.cbranchcode ");
	            loStrTmp.AppendLine(" and tblclmast.cclientboid = tblbopoaholder.cclientboid(+) ");
	            loStrTmp.AppendLine(" and tblclmast.nfirmnumber = tblbopoaholder.nfirmnumber(+) ");
	            // The POA account name comes through the POA holder row, so it is empty when no
	            // holder row matched.
	            loStrTmp.AppendLine(" and tblbopoaholder.nfirmnumber = tblpoaassignment.nfirmnumber(+) ");
	            loStrTmp.AppendLine(" and tblbopoaholder.cmasterpoaid = tblpoaassignment.cmasterpoaid(+) ");
	            // Putting (+) on these constant conditions keeps them inside the outer join. Only
	            // a holder-1 row with status N is attached, and clients without one still appear
	            // with empty POA columns.
	            loStrTmp.AppendLine(" and tblbopoaholder.cpoastatus(+) = 'N' ");
                loStrTmp.AppendLine(" and tblbopoaholder.nholder(+) = 1 ");

                // "C" switches the window to the closing date; every other value, null included,
                // filters on the opening date.
                if (vDPSTATUS != "C")
                {
                    // The .NET pattern dd/MM/yyyy matches the Oracle mask dd/mm/yyyy, and both
                    // bounds are inclusive.
                    loStrTmp.AppendFormat(" and tblcldetails.daccountopeningdate >= to_date('{0}', 'dd/mm/yyyy') ", lDfromDate.ToString("dd/MM/yyyy"));
                    loStrTmp.AppendFormat(" and tblcldetails.daccountopeningdate <= to_date('{0}', 'dd/mm/yyyy') ", lDToDate.ToString("dd/MM/yyyy"));
                }
                else
                {
                    loStrTmp.AppendFormat(" and tblcldetails.daccountclosingdate >= to_date('{0}', 'dd/mm/yyyy') ", lDfromDate.ToString("dd/MM/yyyy"));
                    loStrTmp.AppendFormat(" and tblcldetails.daccountclosingdate <= to_date('{0}', 'dd/mm/yyyy') ", lDToDate.ToString("dd/MM/yyyy"));
                }
                // The status condition is always added; a null vDPSTATUS becomes an empty literal
                // instead of throwing.
                loStrTmp.AppendFormat(" and tblclmast.cclientstatus = '{0}' ", (vDPSTATUS ?? String.Empty).Replace("'", "''"));
                loStrTmp.AppendFormat(" and tblclmast.nfirmnumber = {0} ", lnFirmNumber);
                // Every CTE is outer-joined, so clients without SMS, cheque, fee, nominee or
                // guardian rows are still listed with nulls or the defaults above.
                loStrTmp.AppendLine(" and tblclmast.nfirmnumber=tblsms.nfirmnumber(+) ");
                loStrTmp.AppendLine(" and tblclmast.cclientboid =tblsms.cclientboid(+) ");
                loStrTmp.AppendLine(" and tblclmast.nfirmnumber=tblgeneralchq.nfirmnumber(+) ");
                loStrTmp.AppendLine(" and tblclmast.cclientboid =tblgeneralchq.cclientboid(+) ");
                loStrTmp.AppendLine(" and tblclmast.nfirmnumber=tblonmrk.nfirmnumber(+) ");
                loStrTmp.AppendLine(" and tblclmast.cclientboid =tblonmrk.cclientboid(+) ");
                loStrTmp.AppendLine(" and tblclmast.nfirmnumber=tblearlymrk.nfirmnumber(+) ");
                loStrTmp.AppendLine(" and tblclmast.cclientboid =tblearlymrk.cclientboid(+) ");
                loStrTmp.AppendLine(" and tblclmast.nfirmnumber=tbloffmrk.nfirmnumber(+) ");
                loStrTmp.AppendLine(" and tblclmast.cclientboid =tbloffmrk.cclientboid(+) ");
                loStrTmp.AppendLine(" and tblclmast.nfirmnumber=tblinterdepo.nfirmnumber(+) ");
                loStrTmp.AppendLine(" and tblclmast.cclientboid =tblinterdepo.cclientboid(+) ");
                loStrTmp.AppendLine(" and tblclmast.nfirmnumber=tblfeedet.nfirmnumber(+) ");
                loStrTmp.AppendLine(" and tblclmast.cclientboid =tblfeedet.cclientboid(+) ");
                loStrTmp.AppendLine(" and tblclmast.cclientboid=nm1.cclientboid(+) and tblclmast.nfirmnumber=nm1.nfirmnumber(+)   ");
                loStrTmp.AppendLine(" and tblclmast.cclientboid=nm2.cclientboid(+) and tblclmast.nfirmnumber=nm2.nfirmnumber(+)    ");
                loStrTmp.AppendLine(" and tblclmast.cclientboid=nm3.cclientboid(+) and tblclmast.nfirmnumber=nm3.nfirmnumber(+)    ");
                loStrTmp.AppendLine(" and tblclmast.cclientboid=nmgr1.cclientboid(+) and tblclmast.nfirmnumber=nmgr1.nfirmnumber(+)");
                loStrTmp.AppendLine(" and tblclmast.cclientboid=nmgr2.cclientboid(+) and tblclmast.nfirmnumber=nmgr2.nfirmnumber(+)");
                loStrTmp.AppendLine(" and tblclmast.cclientboid=nmgr3.cclientboid(+) and tblclmast.nfirmnumber=nmgr3.nfirmnumber(+)");

                // For a branch login (Y), clients are limited to the branches in tblInternetUser
                // for vLoginName and vFINANCIALYEAR. It also allows tbliesubbranch entries for the
                // same operator where Callowdplogin is Y; the union removes duplicate branch
                // codes.
                if (vBranchLogin == "Y")
                {
                    loStrTmp.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", (vFINANCIALYEAR ?? String.Empty).Replace("'", "''"), lnFirmNumber, (vLoginName ?? String.Empty).Replace("'", "''"));
                    loStrTmp.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}'  and tbliesubbranch.Callowdplogin='Y' ) ", lnFirmNumber, (vLoginName ?? String.Empty).Replace("'", "''"));
                }

                // The same filter also applies to the main select itself, after the CTE joins.
                if (!String.IsNullOrWhiteSpace(lcFilter))
                {
			        loStrTmp.AppendLine(lcFilter);
                }

                // TblAuthSign query: all tblboasnames rows for this firm's clients that pass the
                // same date window and lcFilter. It does not apply the main query's status or
                // branch-login conditions.
                loStrTmp1.AppendFormat(" select tblboasnames.* from tblboasnames,tblclmast where tblboasnames.nfirmnumber = {0}  ", lnFirmNumber);
                loStrTmp1.AppendFormat(" and tblclmast.nfirmnumber=tblboasnames.nfirmnumber and  tblclmast.cclientboid=tblboasnames.cclientboid   ");
                // The exists subquery applies the date window without joining details into the
                // result, so names are not repeated once per details row.
                loStrTmp1.AppendFormat(" and exists (select 'x' from tblcldetails where tblclmast.nfirmnumber=tblcldetails.nfirmnumber and  tblclmast.cclientboid=tblcldetails.cclientboid   ");
                if (vDPSTATUS != "C")
                {
                    loStrTmp1.AppendFormat(" and tblcldetails.daccountopeningdate >= to_date('{0}', 'dd/mm/yyyy') ", lDfromDate.ToString("dd/MM/yyyy"));
                    loStrTmp1.AppendFormat(" and tblcldetails.daccountopeningdate <= to_date('{0}', 'dd/mm/yyyy') ", lDToDate.ToString("dd/MM/yyyy"));
                }
                else
                {
                    loStrTmp1.AppendFormat(" and tblcldetails.daccountclosingdate >= to_date('{0}', 'dd/mm/yyyy') ", lDfromDate.ToString("dd/MM/yyyy"));
                    loStrTmp1.AppendFormat(" and tblcldetails.daccountclosingdate <= to_date('{0}', 'dd/mm/yyyy') ", lDToDate.ToString("dd/MM/yyyy"));
                }
                loStrTmp1.AppendFormat(" ) ");

                if (!String.IsNullOrWhiteSpace(lcFilter))
                {
                    loStrTmp1.AppendLine(lcFilter);
                }


                // TblCompanyAuthSign: the firm's authorised signatory with the print-signature
                // setting of report code 1; no client filter applies.
                loStrTmp2.AppendFormat(" select  TBLSIGNATORY.nfirmnumber,tblreport.cprintsignature,TBLSIGNATORY.cauthorisedsignatory ");
                loStrTmp2.AppendFormat(" from TBLSIGNATORY,tblreport ");
                loStrTmp2.AppendFormat(" where TBLSIGNATORY.nfirmnumber = {0} and TBLSIGNATORY.nfirmnumber=tblreport.nfirmnumber ", lnFirmNumber);
                loStrTmp2.AppendFormat(" and tblreport.nreportcode=1 ");


                // Each query is paired with the table name its results are meant to be stored
                // under.
                List<lcQueryList> loQuerylist = new List<lcQueryList>();

                lcQueryList lcquerylist = default(lcQueryList);
                lcQueryList lcquerylist1 = default(lcQueryList);
                lcQueryList lcquerylist2 = default(lcQueryList);

                lcquerylist.lcQuery = loStrTmp.ToString();
                lcquerylist.lcTableName = "TblMain";

                lcquerylist1.lcQuery = loStrTmp1.ToString();
                lcquerylist1.lcTableName = "TblAuthSign";


                lcquerylist2.lcQuery = loStrTmp2.ToString();
                lcquerylist2.lcTableName = "TblCompanyAuthSign";

                loQuerylist.Add(lcquerylist);
                loQuerylist.Add(lcquerylist1);
                loQuerylist.Add(lcquerylist2);

                // Runs all three queries, listed in the order main, names, signatory.
                ExecuteQueryUsingThread(loQuerylist);

                // "OK" tells the caller the queries ran without an exception.
                lcErrorMessage = "OK";
                if (lbReturnError)
                {
                    // With lbReturnError set, the SQL of the main and names queries is appended
                    // after OK; the signatory query is not included.
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + loStrTmp.ToString() + Environment.NewLine + loStrTmp1.ToString();
                }

                // The object returned is the class member loDataSet, not a local.
                return loDataSet;
            }
            catch (Exception ex)
            {
                // On failure the message holds the stack trace followed by the main SQL built so
                // far, and null is returned instead of a data set.
                lcErrorMessage = ex.StackTrace.ToString() + " " + loStrTmp.ToString();
                return null;
            }
        }

        /// <summary>
        /// Turns a typed client list into a parenthesized, quoted IN list. Outer parentheses are
        /// optional, and items are comma-separated and may already be quoted. For example, ('A1',
        /// B'2 ) becomes ('A1','B''2'). lcList must not be null; the caller only passes non-blank
        /// input.
        /// </summary>
        private static string FormatClientIdList(string lcList)
        {
            string lcItems = lcList.Trim();
            // One pair of enclosing parentheses is stripped only when both are present; (A1,B2
            // keeps its ( as part of the first item.
            if (lcItems.StartsWith("(") && lcItems.EndsWith(")"))
            {
                lcItems = lcItems.Substring(1, lcItems.Length - 2);
            }
            List<string> loItems = new List<string>();
            // Each comma starts a new item. Input () leaves an empty string, which splits into one
            // empty item and produces ('').
            foreach (string lcPart in lcItems.Split(','))
            {
                string lcItem = lcPart.Trim();
                // An item of at least two characters that is wrapped in single quotes is unquoted
                // and its doubled quotes restored. So 'O''K' returns to O'K before re-escaping,
                // and an id the user already quoted is not quoted twice.
                if (lcItem.Length >= 2 && lcItem.StartsWith("'") && lcItem.EndsWith("'"))
                {
                    lcItem = lcItem.Substring(1, lcItem.Length - 2).Replace("''", "'");
                }
                // Every item is re-escaped and wrapped in quotes here, so quotes inside an id end
                // up doubled whether or not the user quoted it.
                loItems.Add("'" + lcItem.Replace("'", "''") + "'");
            }
            // Items are joined with commas and no spaces, inside one pair of parentheses.
            return "(" + String.Join(",", loItems) + ")";
        }
    }
}

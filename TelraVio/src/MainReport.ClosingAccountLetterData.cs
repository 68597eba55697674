/*
 * Builds, as text, three Oracle-dialect SQL queries that gather client account details, and
 * appends them to StringBuilders the caller supplies; nothing is executed here. The first query
 * declares common table expressions for SMS registration, the current fee code, the first three
 * nominees and their guardians. It then outer-joins these with client master, detail, back-office,
 * lookup, bank, branch and POA tables. The caller's filter fragment is pasted into every subquery
 * and into the main select, and every block joins tblclmast, tblcldetails and tblclbackoffdetails
 * so that one fragment works everywhere. An optional branch-login restriction comes last; the
 * second query fetches tblboasnames rows under the same filter, and the third fetches the firm's
 * signatories without any client filter.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.SqlClient;

namespace TelraVio
{
    public partial class MainReport : ValidateConnection
    {

        /// <summary>
        /// This method builds the queries that fetch the closing account details for letter printing
        /// </summary>
        /// <param name="lcQueryCondition">Client filter condition</param>
        /// <param name="lnFirmNumber">Firmnumber</param>
        public void GetClosongACDataForLetter(StringBuilder mCloseACDetailsQuery, StringBuilder lcAuthQuery, StringBuilder lcAuthSignQuery, long lnFirmNumber, string lcQueryCondition, string vBranchLogin, string vLoginName, string vFINANCIALYEAR)
        {


            // Text is only appended, never cleared, so each builder should arrive empty; a builder
            // reused across calls would hold two queries back to back. This first CTE lists each
            // firm and client pair that has at least one tblclsms row, with distinct removing
            // repeats when a client has several; the main select turns a match here into csms =
            // 'Yes'.
            mCloseACDetailsQuery.AppendLine("with tblsms  as (select distinct tblclmast.nfirmnumber as nfirmnumber, tblclmast.cclientboid as cclientboid   ");
            // AppendFormat adds no line break, which is why each fragment starts or ends with
            // spaces; the firm number goes in with default formatting, e.g. 42 gives 'nfirmnumber
            // = 42'.
            mCloseACDetailsQuery.AppendFormat(" from tblclsms, tblclmast,tblcldetails,tblclbackoffdetails where tblclmast.nfirmnumber = {0}", lnFirmNumber); mCloseACDetailsQuery.AppendLine(" and tblclmast.nfirmnumber = tblclsms.nfirmnumber and tblclmast.cclientboid = tblclsms.cclientboid  ");
            // AppendFormat parses braces even with no arguments, so a literal brace added to these
            // argument-less strings would throw FormatException. Joining tblcldetails and
            // tblclbackoffdetails here, though no column is read from them, lets the caller's
            // condition name those tables inside this CTE; without these joins such a condition
            // would not resolve.
            mCloseACDetailsQuery.AppendFormat("  and tblclmast.nfirmnumber=tblcldetails.nfirmnumber and tblclmast.cclientboid=tblcldetails.cclientboid                                            ");
            mCloseACDetailsQuery.AppendFormat("  and tblclmast.nfirmnumber=tblclbackoffdetails.nfirmnumber and tblclmast.cclientboid=tblclbackoffdetails.cclientboid                                            ");
            // lcQueryCondition is pasted in raw straight after the join predicates, so it must be
            // a predicate fragment that begins with a connector such as 'and'. Because the same
            // string is reused in every block, it may name only tables that every block shares:
            // tblclmast, tblcldetails and tblclbackoffdetails. A null or blank value is skipped,
            // leaving only the firm filter.
            if (!string.IsNullOrWhiteSpace(lcQueryCondition))
            {
                mCloseACDetailsQuery.AppendLine(lcQueryCondition);
            }


            // Closes tblsms; the trailing comma separates it from the next CTE in the same WITH
            // list.
            mCloseACDetailsQuery.AppendLine(" ) , ");
            // tblfeedet gives each client's fee main code, taking only tblcustfee rows whose
            // dtodate equals the literal on the next line. This CTE is outer-joined by client
            // alone, so a client with several such rows would appear several times in the final
            // result.
            mCloseACDetailsQuery.AppendLine("   tblfeedet as (select tblcustfee.nfirmnumber,tblcustfee.cclientboid,tblcustfee.cfeesmaincode from tblcustfee,tblclmast,tblcldetails,tblclbackoffdetails ");
            mCloseACDetailsQuery.AppendFormat(" where dtodate='31-dec-2999' and tblcustfee.nfirmnumber=tblclmast.nfirmnumber and tblcustfee.cclientboid=tblclmast.cclientboid ");
            mCloseACDetailsQuery.AppendFormat(" and tblcustfee.nfirmnumber = {0} ", lnFirmNumber);
            mCloseACDetailsQuery.AppendFormat("  and tblclmast.nfirmnumber=tblcldetails.nfirmnumber and tblclmast.cclientboid=tblcldetails.cclientboid                                            ");
            mCloseACDetailsQuery.AppendFormat("  and tblclmast.nfirmnumber=tblclbackoffdetails.nfirmnumber and tblclmast.cclientboid=tblclbackoffdetails.cclientboid                                            ");
            if (!string.IsNullOrWhiteSpace(lcQueryCondition))
            {
                mCloseACDetailsQuery.AppendLine(lcQueryCondition);
            }

            // Closes tblfeedet and continues the WITH list.
            mCloseACDetailsQuery.AppendLine(" ),  ");

            // nm1 holds nominee number 1. Each name part is nvl'd to a space and trimmed, which in
            // Oracle turns a missing part back into null, and null concatenates as empty. For
            // example, first 'A', no middle and last 'B' give 'A' || ' ' || null || ' ' || 'B' =
            // 'A  B', with the double space kept.
            mCloseACDetailsQuery.AppendFormat(" nm1 as  (select trim(nvl(tblcustnominee.cnomineename,' '))||' '||trim(nvl(tblcustnominee.CNOMINEEMIDDLENAME,' '))||' '||trim(nvl(tblcustnominee.CNOMINEELASTNAME,' ')) as cnomineenm,   ");
            mCloseACDetailsQuery.AppendFormat("  tblcustnominee.cresidualcode,tblcustnominee.nsharepercent,tblcustnominee.nfirmnumber,tblcustnominee.cclientboid,tblcustnominee.nnomineeno from tblcustnominee,tblclmast ,tblcldetails,tblclbackoffdetails                 ");
            mCloseACDetailsQuery.AppendFormat("  where tblcustnominee.nfirmnumber  = {0} ", lnFirmNumber);
            // nnomineeno fixes which nominee this CTE carries; nm2 and nm3 repeat the block with 2
            // and 3, and the main select exposes them as separate nm1, nm2 and nm3 column groups.
            mCloseACDetailsQuery.AppendFormat("  and tblcustnominee.nnomineeno=1 and tblcustnominee.nfirmnumber=tblclmast.nfirmnumber and tblcustnominee.cclientboid=tblclmast.cclientboid                                            ");
            mCloseACDetailsQuery.AppendFormat("  and tblclmast.nfirmnumber=tblcldetails.nfirmnumber and tblclmast.cclientboid=tblcldetails.cclientboid                                            ");
            mCloseACDetailsQuery.AppendFormat("  and tblclmast.nfirmnumber=tblclbackoffdetails.nfirmnumber and tblclmast.cclientboid=tblclbackoffdetails.cclientboid                                            ");
            if (!string.IsNullOrWhiteSpace(lcQueryCondition))
            {
                mCloseACDetailsQuery.AppendLine(lcQueryCondition);
            }

            // Starts with ' ), ' to close nm1 before opening nm2; the block is otherwise identical
            // to nm1 apart from nnomineeno.
            mCloseACDetailsQuery.AppendFormat(" ), nm2 as  (select trim(nvl(tblcustnominee.cnomineename,' '))||' '||trim(nvl(tblcustnominee.CNOMINEEMIDDLENAME,' '))||' '||trim(nvl(tblcustnominee.CNOMINEELASTNAME,' ')) as cnomineenm,                ");
            mCloseACDetailsQuery.AppendFormat("  tblcustnominee.cresidualcode,tblcustnominee.nsharepercent,tblcustnominee.nfirmnumber,tblcustnominee.cclientboid,tblcustnominee.nnomineeno from tblcustnominee ,tblclmast ,tblcldetails,tblclbackoffdetails                ");
            mCloseACDetailsQuery.AppendFormat("  where tblcustnominee.nfirmnumber  = {0} ", lnFirmNumber);
            mCloseACDetailsQuery.AppendFormat("  and tblcustnominee.nnomineeno=2 and tblcustnominee.nfirmnumber=tblclmast.nfirmnumber and tblcustnominee.cclientboid=tblclmast.cclientboid                                          ");
            mCloseACDetailsQuery.AppendFormat("  and tblclmast.nfirmnumber=tblcldetails.nfirmnumber and tblclmast.cclientboid=tblcldetails.cclientboid                                            ");
            mCloseACDetailsQuery.AppendFormat("  and tblclmast.nfirmnumber=tblclbackoffdetails.nfirmnumber and tblclmast.cclientboid=tblclbackoffdetails.cclientboid                                            ");
            if (!string.IsNullOrWhiteSpace(lcQueryCondition))
            {
                mCloseACDetailsQuery.AppendLine(lcQueryCondition);
            }

            // nm3 follows the same pattern for nominee 3; a client with fewer nominees still
            // appears because the main query outer-joins all three.
            mCloseACDetailsQuery.AppendFormat(" ), nm3 as  (select trim(nvl(tblcustnominee.cnomineename,' '))||' '||trim(nvl(tblcustnominee.CNOMINEEMIDDLENAME,' '))||' '||trim(nvl(tblcustnominee.CNOMINEELASTNAME,' ')) as cnomineenm,                ");
            mCloseACDetailsQuery.AppendFormat("  tblcustnominee.cresidualcode,tblcustnominee.nsharepercent,tblcustnominee.nfirmnumber,tblcustnominee.cclientboid,tblcustnominee.nnomineeno from tblcustnominee ,tblclmast  ,tblcldetails ,tblclbackoffdetails              ");
            mCloseACDetailsQuery.AppendFormat("  where tblcustnominee.nfirmnumber  = {0} ", lnFirmNumber);
            mCloseACDetailsQuery.AppendFormat("  and tblcustnominee.nnomineeno=3 and tblcustnominee.nfirmnumber=tblclmast.nfirmnumber and tblcustnominee.cclientboid=tblclmast.cclientboid                                            ");
            mCloseACDetailsQuery.AppendFormat("  and tblclmast.nfirmnumber=tblcldetails.nfirmnumber and tblclmast.cclientboid=tblcldetails.cclientboid                                            ");
            mCloseACDetailsQuery.AppendFormat("  and tblclmast.nfirmnumber=tblclbackoffdetails.nfirmnumber and tblclmast.cclientboid=tblclbackoffdetails.cclientboid                                            ");
            if (!string.IsNullOrWhiteSpace(lcQueryCondition))
            {
                mCloseACDetailsQuery.AppendLine(lcQueryCondition);
            }

            // nmgr1 carries the guardian of nominee 1. Unlike the nominee CTEs, the whole
            // concatenation gets an outer trim, so a missing first or last part leaves no edge
            // space. For example, a null first part, 'C' middle and 'D' last build ' C D', which
            // is trimmed to 'C D'.
            mCloseACDetailsQuery.AppendFormat(" ), nmgr1 as  ( select trim(trim(nvl(tblcustnmguardian.cnmguardianfirstname,' '))||' '||trim(nvl(tblcustnmguardian.cnmguardianmiddlename,' '))||' '||trim(nvl(tblcustnmguardian.cnmguardianlastname,' '))) as cnmgrname,  ");
            mCloseACDetailsQuery.AppendFormat("          tblcustnmguardian.nfirmnumber,tblcustnmguardian.cclientboid,tblcustnmguardian.nnomineeno         ");
            mCloseACDetailsQuery.AppendFormat("           From tblcustnmguardian,tblclmast ,tblcldetails,tblclbackoffdetails where tblcustnmguardian.nfirmnumber  = {0} ", lnFirmNumber);
            // The guardian is tied to a nominee only through nnomineeno; the main query joins
            // guardians by client, so nmgr1 lines up with nm1 solely because both filter on the
            // same number.
            mCloseACDetailsQuery.AppendFormat("         and  tblcustnmguardian.nnomineeno=1 and tblcustnmguardian.nfirmnumber=tblclmast.nfirmnumber and tblcustnmguardian.cclientboid=tblclmast.cclientboid        ");
            mCloseACDetailsQuery.AppendFormat("  and tblclmast.nfirmnumber=tblcldetails.nfirmnumber and tblclmast.cclientboid=tblcldetails.cclientboid                                            ");
            mCloseACDetailsQuery.AppendFormat("  and tblclmast.nfirmnumber=tblclbackoffdetails.nfirmnumber and tblclmast.cclientboid=tblclbackoffdetails.cclientboid                                            ");
            if (!string.IsNullOrWhiteSpace(lcQueryCondition))
            {
                mCloseACDetailsQuery.AppendLine(lcQueryCondition);
            }

            // nmgr2 repeats the nmgr1 block for nominee 2, opening with ' ), ' to close the
            // previous CTE.
            mCloseACDetailsQuery.AppendFormat(" ), nmgr2 as  ( select trim(trim(nvl(tblcustnmguardian.cnmguardianfirstname,' '))||' '||trim(nvl(tblcustnmguardian.cnmguardianmiddlename,' '))||' '||trim(nvl(tblcustnmguardian.cnmguardianlastname,' '))) as cnmgrname,  ");
            mCloseACDetailsQuery.AppendFormat("          tblcustnmguardian.nfirmnumber,tblcustnmguardian.cclientboid,tblcustnmguardian.nnomineeno  ");
            mCloseACDetailsQuery.AppendFormat("           From tblcustnmguardian ,tblclmast ,tblcldetails,tblclbackoffdetails where tblcustnmguardian.nfirmnumber  = {0} ", lnFirmNumber);
            mCloseACDetailsQuery.AppendFormat("         and  tblcustnmguardian.nnomineeno=2 and tblcustnmguardian.nfirmnumber=tblclmast.nfirmnumber and tblcustnmguardian.cclientboid=tblclmast.cclientboid     ");
            mCloseACDetailsQuery.AppendFormat("  and tblclmast.nfirmnumber=tblcldetails.nfirmnumber and tblclmast.cclientboid=tblcldetails.cclientboid                                            ");
            mCloseACDetailsQuery.AppendFormat("  and tblclmast.nfirmnumber=tblclbackoffdetails.nfirmnumber and tblclmast.cclientboid=tblclbackoffdetails.cclientboid                                            ");
            if (!string.IsNullOrWhiteSpace(lcQueryCondition))
            {
                mCloseACDetailsQuery.AppendLine(lcQueryCondition);
            }

            // nmgr3 repeats the block for nominee 3 and is the last CTE in the WITH list.
            mCloseACDetailsQuery.AppendFormat(" ), nmgr3 as  ( select trim(trim(nvl(tblcustnmguardian.cnmguardianfirstname,' '))||' '||trim(nvl(tblcustnmguardian.cnmguardianmiddlename,' '))||' '||trim(nvl(tblcustnmguardian.cnmguardianlastname,' '))) as cnmgrname,  ");
            mCloseACDetailsQuery.AppendFormat("          tblcustnmguardian.nfirmnumber,tblcustnmguardian.cclientboid,tblcustnmguardian.nnomineeno  ");
            mCloseACDetailsQuery.AppendFormat("           From tblcustnmguardian ,tblclmast ,tblcldetails,tblclbackoffdetails where tblcustnmguardian.nfirmnumber  = {0} ", lnFirmNumber);
            mCloseACDetailsQuery.AppendFormat("         and  tblcustnmguardian.nnomineeno=3 and tblcustnmguardian.nfirmnumber=tblclmast.nfirmnumber and tblcustnmguardian.cclientboid=tblclmast.cclientboid      ");
            mCloseACDetailsQuery.AppendFormat("  and tblclmast.nfirmnumber=tblcldetails.nfirmnumber and tblclmast.cclientboid=tblcldetails.cclientboid                                            ");
            mCloseACDetailsQuery.AppendFormat("  and tblclmast.nfirmnumber=tblclbackoffdetails.nfirmnumber and tblclmast.cclientboid=tblclbackoffdetails.cclientboid                                            ");
            if (!string.IsNullOrWhiteSpace(lcQueryCondition))
            {
                mCloseACDetailsQuery.AppendLine(lcQueryCondition);
            }
            // Closes the last CTE with no comma, since the main select follows directly.
            mCloseACDetailsQuery.AppendLine(" )   ");


            // The main select reads from the base tables and from the CTEs declared above. initcap
            // capitalises the first letter of each word and lowercases the rest, e.g. 'NEW
            // ACCOUNT' becomes 'New Account'.
            mCloseACDetailsQuery.AppendLine("select tblclmast.nfirmnumber, tblclmast.cdpinternalreferenceno, tblclmast.cclientboid,tblcldetails.csex, tblclmast.cbranchcode,initcap(nvl(tblclmast.cclientname,null)) as cclientname,initcap(nvl(tblfamily.cfamilyname,null)) as cfamilyname,tblclbackoffdetails.CPASSWORD, tblcldetails.cdpinternalreferenceno, tblcldetails.cpurchasewaiver, ");
            mCloseACDetailsQuery.AppendLine("tblcldetails.ncustomercategorycode, tblcldetails.ncustomerstatuscode, tblcldetails.nbosubstatus, tblbopoaholder.cpoaid,tblbopoaholder.nholder,tblbopoaholder.cmasterpoaid, initcap(nvl(tblpoaassignment.caccountname,null)) as caccountname, tblcldetails.daccountopeningdate, ");
            mCloseACDetailsQuery.AppendLine("initcap(nvl(tblcldetails.cclientaddress1,null)) as cclientaddress1, initcap(nvl(tblcldetails.cclientaddress2,null)) as cclientaddress2, initcap(nvl(tblcldetails.cclientaddress3,null)) as cclientaddress3, initcap(nvl(tblcldetails.cclientcity,null)) as cclientcity,initcap(nvl(tblcldetails.cclientstate,null)) as cclientstate, initcap(nvl(tblcldetails.cclientcountry,null)) as cclientcountry, nvl(tblcldetails.cclientpincode,null) as cclientpincode, nvl(tblcldetails.cclienttelephoneno,null) as cclienttelephoneno, ");
            // In Oracle '' is null and decode treats two nulls as equal, so a null or blank city
            // drops the city part. City 'abc' with pin '123456' gives 'Abc, Pin : 123456'; no city
            // gives 'Pin : 123456'; no pin gives the label followed by a single space.
            mCloseACDetailsQuery.AppendLine("decode(trim(nvl(tblcldetails.cclientcity,'')),'','',initcap(nvl(tblcldetails.cclientcity,' '))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,' ') AS cclientcityPin, ");
            mCloseACDetailsQuery.AppendLine("nvl(tblcldetails.cclientfaxno,null) as cclientfaxno, tblcldetails.citpannumber, tblcldetails.citcirclewarddistrict, nvl(tblcldetails.cemailaddress,' ') as cemailaddress,nvl(tblclbackoffdetails.cemailaddresscc,' ') as cemailaddresscc,nvl(tblclbackoffdetails.cemailaddressbcc,' ') as cemailaddressbcc, tblcldetails.ddateofbirth,  ");
            mCloseACDetailsQuery.AppendLine("tblcldetails.crbireferenceno,tblcldetails.ddateofincorporation, tblcldetails.csebirocregistrationno, tblcldetails.daccountclosingdate,tblcldetails.csebirocregistrationdate, tblcldetails.cecs, tblcldetails.ctaxdeductionstatus, ");
            // tblcuststholder and tblcustforeign are outer-joined, so these columns come back null
            // for clients without rows there; the PAN and UID columns further down use nvl to a
            // single space instead.
            mCloseACDetailsQuery.AppendLine("tblcldetails.crbiapprovaldate, initcap(nvl(tblcuststholder.cshfirstname,null)) as cshfirstname, initcap(nvl(tblcuststholder.cshmiddlename,null)) as cshmiddlename,initcap(nvl( tblcuststholder.cshlastname,null)) as cshlastname, initcap(nvl(tblcuststholder.cshtitle,null)) as cshtitle, initcap(nvl(tblcuststholder.cshsuffix,null)) as cshsuffix, initcap(nvl(tblcuststholder.cthfirstname,null)) as cthfirstname, initcap(nvl(tblcuststholder.cthmiddlename,null)) as cthmiddlename,initcap(nvl(tblcuststholder.cthlastname,null)) as cthlastname, initcap(nvl(tblcuststholder.cthtitle,null)) as cthtitle, initcap(nvl(tblcuststholder.cthsuffix,null)) as cthsuffix , initcap(tblcustforeign.cforeignaddress1) as cforeignaddress1, ");
            mCloseACDetailsQuery.AppendLine("initcap(tblcustforeign.cforeignaddress2) as cforeignaddress2, initcap(tblcustforeign.cforeignaddress3) as cforeignaddress3, initcap(tblcustforeign.cforeigncity) as cforeigncity,initcap(tblcustforeign.cforeignstate) as cforeignstate, initcap(tblcustforeign.cforeigncountry) as cforeigncountry, tblcustforeign.cforeignzip, tblcustforeign.cforeignphone, tblcustforeign.cforeignfax, initcap(tblcuststatus.ccustomerstatus) as ccustomerstatus, ");
            mCloseACDetailsQuery.AppendLine("initcap(tblcustsubstatus.ccustomerstatus) as csubstatus, initcap(tblcustcategory.ccustomercategory) as ccustomercategory, initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription, ");
            mCloseACDetailsQuery.AppendLine("initcap(nvl(tblbankaccounttype.cbankaccounttypedesc,null)) as cbankaccounttypedesc, initcap(nvl(tblbankdet.cdpbankaddress1,null)) as cdpbankaddress1, initcap(nvl(tblbankdet.cdpbankaddress2,null)) as cdpbankaddress2 , initcap(nvl(tblbankdet.cdpbankaddress3,null)) as cdpbankaddress3, initcap(nvl(tblbankdet.cdpbankcity,null)) as cdpbankcity, initcap(nvl(tblbankdet.cdpbankstate,null)) as cdpbankstate, initcap(nvl(cdpbankcountry,null)) as cdpbankcountry, tblbankdet.cdpbankzip, ");
            mCloseACDetailsQuery.AppendLine("initcap(nvl(tblbank.cdpbankname,null)) as cdpbankname,tblcldetails.cdividendbankbranch, tblcldetails.cdividendbankcode, tblcldetails.cdividendbankacno, initcap(tblbrmast.cbranchname) as cbranchname,initcap(nvl(tblcldetails.cpclientaddress1,null)) as cpclientaddress1, initcap(nvl(tblcldetails.cpclientaddress2,null)) as cpclientaddress2, initcap(nvl(tblcldetails.cpclientaddress3,null)) as cpclientaddress3, initcap(nvl(tblcldetails.cpclientcity,null)) as cpclientcity,initcap(nvl(tblcldetails.cpclientstate,null)) as cpclientstate, initcap(nvl(tblcldetails.cpclientcountry,null)) as cpclientcountry, nvl(tblcldetails.cpclientpincode,null) as cpclientpincode, tblcldetails.cptelindicator, ");
            mCloseACDetailsQuery.AppendLine("nvl(tblcldetails.cpclienttelephoneno,null) as cpclienttelephoneno, nvl(tblcldetails.cpclientfaxno,null) as cpclientfaxno, nvl(tblcldetails.cpemailaddress,null) as cpemailaddress,nvl(tblcuststholder.cshitpannumber,' ') as cshitpannumber, nvl(tblcuststholder.cthitpannumber,' ') as cthitpannumber,nvl(tblcuststholder.cshuid,' ') as cshuid, nvl(tblcuststholder.cthuid,' ') as cthuid, ");
            mCloseACDetailsQuery.AppendLine("tblclflagdetails.NARTYPE,tblclflagdetails.CUID,tblclflagdetails.CDOWNLOADEMAILIDTORTA,tblclflagdetails.CPLPROCESSINGSTANDINST,tblclflagdetails.CRGESS,tblclflagdetails.CBSDAACCOUNT,tblclflagdetails.CREASONCODE,tblclflagdetails.DBSDAESTDDATE,tblclflagdetails.CTRUST,tblclflagdetails.NDISFLAG,tblclflagdetails.CCATEGORY , ");
            mCloseACDetailsQuery.AppendLine("tblclbackoffdetails.ceasifacility,tblclbackoffdetails.ceasiestfacility, tblnationlookup.cnationdescription as cnationdescription,tblstatementfrequency.ccdslstatementfrequenct as cstdesc,tblcustomeroccupation.ccustomeroccupationtype as coccupation,tblclbackoffdetails.ninitiatedbydp,tblclmast.cclientstatus , tblclbackoffdetails.cmobilenumber1,   ");
            // csms is 'Yes' when the outer join found the client in tblsms and 'No' when it did
            // not, because decode maps the null cclientboid of an unmatched row to 'No'.
            mCloseACDetailsQuery.AppendLine("decode(tblsms.cclientboid,null,'No','Yes') as csms,initcap(nvl (tblartype.cannualreport,null)) as cartype ,tblclmast.cldclientcode,tblfeedet.cfeesmaincode,   ");
            mCloseACDetailsQuery.AppendLine(" tblclbackoffdetails.CDIGITALSTATUS,tblclflagdetails.ccasflag,tblannualincomelookup.caidescription,  ");
            // The prefixes keep the three nominee groups apart, because nm1, nm2 and nm3 share the
            // same column names.
            mCloseACDetailsQuery.AppendLine(" nm1.cnomineenm as nm1cnomineenm,nm1.cresidualcode as nm1cresidualcode,nm1.nsharepercent as nm1nsharepercent, ");
            mCloseACDetailsQuery.AppendLine(" nm2.cnomineenm as nm2cnomineenm,nm2.cresidualcode as nm2cresidualcode,nm2.nsharepercent as nm2nsharepercent,   ");
            mCloseACDetailsQuery.AppendLine(" nm3.cnomineenm as nm3cnomineenm,nm3.cresidualcode as nm3cresidualcode,nm3.nsharepercent as nm3nsharepercent,   ");
            mCloseACDetailsQuery.AppendLine(" nmgr1.cnmgrname as nmgr1cnmgrname,nmgr2.cnmgrname as nmgr2cnmgrname,nmgr3.cnmgrname as nmgr3cnmgrname          ");
            // These are comma joins, so every table and CTE listed here is linked only by the
            // predicates in the WHERE clause below; dropping one would produce a cross product.
            // tblcompany contributes no column but is inner-joined on the firm number, so the firm
            // must exist there for any row to return.
            mCloseACDetailsQuery.AppendLine("from tblclmast, tblcldetails, tblcuststholder, tblcuststatus, tblcustsubstatus, tblcustcategory,tblfamily, tbldpstatus,tblcustforeign, tblbankaccounttype, tblbankdet, tblbank, tblbrmast, tblcompany, tblclflagdetails,tblpoaassignment,tblclbackoffdetails, tblbopoaholder,tblnationlookup,tblstatementfrequency,tblcustomeroccupation,tblartype,tblsms,tblfeedet,tblannualincomelookup ,nm1,nm2,nm3,nmgr1,nmgr2,nmgr3  ");
            mCloseACDetailsQuery.AppendLine(" where tblclmast.nfirmnumber = tblcompany.nfirmnumber ");
            mCloseACDetailsQuery.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
            mCloseACDetailsQuery.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
            // (+) is Oracle's outer-join marker on the optional side: the client row is kept, and
            // the tblclflagdetails columns become null when no flag row matches.
            mCloseACDetailsQuery.AppendLine(" and tblclmast.cclientboid = tblclflagdetails.cclientboid(+) ");
            mCloseACDetailsQuery.AppendLine(" and tblclmast.nfirmnumber = tblclflagdetails.nfirmnumber(+) ");
            // Back-office details are inner-joined, so a client without a tblclbackoffdetails row
            // is dropped.
            mCloseACDetailsQuery.AppendLine(" and tblclmast.cclientboid = tblclbackoffdetails.cclientboid ");
            mCloseACDetailsQuery.AppendLine(" and tblclmast.nfirmnumber = tblclbackoffdetails.nfirmnumber ");
            mCloseACDetailsQuery.AppendLine(" and tblcldetails.naicode = tblannualincomelookup.naicode(+) ");
            // Client master and details must also agree on cdpinternalreferenceno, not only on
            // firm and client id.
            mCloseACDetailsQuery.AppendLine(" and tblclmast.cdpinternalreferenceno = tblcldetails.cdpinternalreferenceno ");
            mCloseACDetailsQuery.AppendLine(" and tblcldetails.ncustomerstatuscode = tblcuststatus.ncustomerstatuscode(+) ");
            // The sub-status lookup matches on status code, sub-status code and product number
            // together; all three carry (+), so a failed match yields a null csubstatus rather
            // than dropping the client.
            mCloseACDetailsQuery.AppendLine(" and tblcldetails.ncustomerstatuscode = tblcustsubstatus.ncustomerstatuscode(+) ");
            mCloseACDetailsQuery.AppendLine(" and tblcldetails.nbosubstatus = tblcustsubstatus.ncustomersubstatuscode(+) ");
            mCloseACDetailsQuery.AppendLine(" and tblcldetails.ncustomerproductno = tblcustsubstatus.ncustomerproductno(+) ");
            // cnationality is right-padded with spaces to three characters before matching, e.g.
            // 'AB' becomes 'AB ', so shorter codes can equal the lookup's three-character codes.
            mCloseACDetailsQuery.AppendLine(" and rpad(tblcldetails.cnationality,3,' ')=tblnationlookup.cnationalitycode (+) ");
            mCloseACDetailsQuery.AppendLine(" and tblcldetails.nstatementfrequency = tblstatementfrequency.nstatementfrequency(+) ");
            mCloseACDetailsQuery.AppendLine(" and tblcldetails.ncustomeroccupation=tblcustomeroccupation.ncustomeroccupation(+) ");
            mCloseACDetailsQuery.AppendLine(" and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+) ");
            mCloseACDetailsQuery.AppendLine(" and tblclmast.cclientboid = tblcuststholder.cclientboid(+) ");
            mCloseACDetailsQuery.AppendLine(" and tblclmast.cdpinternalreferenceno = tblcuststholder.cdpinternalreferenceno(+) ");
            mCloseACDetailsQuery.AppendLine(" and tblcldetails.ncustomercategorycode = tblcustcategory.ncustomercategorycode(+) ");
            mCloseACDetailsQuery.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
            // This join starts from tblclflagdetails, which is itself outer-joined, so cartype is
            // null both when the flag row is missing and when its nartype has no lookup row.
            mCloseACDetailsQuery.AppendLine(" and tblclflagdetails.nartype = tblartype.nartype(+) ");
            mCloseACDetailsQuery.AppendLine(" and tblclmast.nfirmnumber = tblcustforeign.nfirmnumber(+) ");
            mCloseACDetailsQuery.AppendLine(" and tblclmast.cclientboid = tblcustforeign.cclientboid(+) ");
            mCloseACDetailsQuery.AppendLine(" and tblclmast.cdpinternalreferenceno = tblcustforeign.cdpinternalreferenceno(+) ");
            mCloseACDetailsQuery.AppendLine(" and tblcldetails.ndividendbankactype = tblbankaccounttype.nbankaccounttype(+) ");
            // Bank code and branch are trimmed on both sides before comparing, so padding
            // differences do not break the match; tblbankdet and tblbank are each matched on both
            // values.
            mCloseACDetailsQuery.AppendLine(" and rtrim(ltrim(tblcldetails.cdividendbankcode)) = rtrim(ltrim(tblbankdet.cdpbankmicrcode(+))) ");
            mCloseACDetailsQuery.AppendLine(" and rtrim(ltrim(tblcldetails.cdividendbankbranch)) = rtrim(ltrim(tblbankdet.cdpbranch(+))) ");
            mCloseACDetailsQuery.AppendLine(" and rtrim(ltrim(tblcldetails.cdividendbankcode)) = rtrim(ltrim(tblbank.cdpbankmicrcode(+))) ");
            mCloseACDetailsQuery.AppendLine(" and rtrim(ltrim(tblcldetails.cdividendbankbranch)) = rtrim(ltrim(tblbank.cdpbranch(+))) ");
            // The branch and family joins have no (+), so a client whose branch or family is
            // missing from tblbrmast or tblfamily is left out of the result entirely.
            mCloseACDetailsQuery.AppendLine(" and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
            mCloseACDetailsQuery.AppendLine(" and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
            mCloseACDetailsQuery.AppendLine(" and tblclmast.cfamilycode = tblfamily.cfamilycode ");
            mCloseACDetailsQuery.AppendLine(" and tblclmast.nfirmnumber = tblfamily.nfirmnumber ");
            mCloseACDetailsQuery.AppendLine(" and tblclmast.cbranchcode = tblfamily.cbranchcode ");
            // POA holder rows are outer-joined, and tblpoaassignment hangs off them. The
            // cpoastatus and nholder tests below also carry (+), which applies them inside the
            // outer join, so clients with no qualifying POA still appear with null POA columns
            // instead of being filtered out.
            mCloseACDetailsQuery.AppendLine(" and tblclmast.cclientboid = tblbopoaholder.cclientboid(+) ");
            mCloseACDetailsQuery.AppendLine(" and tblclmast.nfirmnumber = tblbopoaholder.nfirmnumber(+) ");
            mCloseACDetailsQuery.AppendLine(" and tblbopoaholder.nfirmnumber = tblpoaassignment.nfirmnumber(+) ");
            mCloseACDetailsQuery.AppendLine(" and tblbopoaholder.cmasterpoaid = tblpoaassignment.cmasterpoaid(+) ");
            mCloseACDetailsQuery.AppendLine(" and tblbopoaholder.cpoastatus(+) = 'N' ");
            mCloseACDetailsQuery.AppendLine(" and tblbopoaholder.nholder(+) = 1 ");
            // The same caller condition is applied to the main query after the fixed joins and
            // before the firm filter.
            if (!string.IsNullOrWhiteSpace(lcQueryCondition))
            {
                mCloseACDetailsQuery.AppendLine(lcQueryCondition);
            }
            // This is the main query's firm filter; the next fragment begins with a space because
            // AppendFormat adds no line break.
            mCloseACDetailsQuery.AppendFormat(" and tblclmast.nfirmnumber = {0} ", lnFirmNumber);

            // Every CTE is outer-joined by firm and client, so missing SMS, fee, nominee or
            // guardian data gives nulls rather than removing the client.
            mCloseACDetailsQuery.AppendLine(" and tblclmast.nfirmnumber=tblsms.nfirmnumber(+) ");
            mCloseACDetailsQuery.AppendLine(" and tblclmast.cclientboid =tblsms.cclientboid(+) ");
            mCloseACDetailsQuery.AppendLine(" and tblclmast.nfirmnumber=tblfeedet.nfirmnumber(+) ");
            mCloseACDetailsQuery.AppendLine(" and tblclmast.cclientboid =tblfeedet.cclientboid(+) ");
            mCloseACDetailsQuery.AppendLine(" and tblclmast.cclientboid=nm1.cclientboid(+) and tblclmast.nfirmnumber=nm1.nfirmnumber(+)   ");
            mCloseACDetailsQuery.AppendLine(" and tblclmast.cclientboid=nm2.cclientboid(+) and tblclmast.nfirmnumber=nm2.nfirmnumber(+)    ");
            mCloseACDetailsQuery.AppendLine(" and tblclmast.cclientboid=nm3.cclientboid(+) and tblclmast.nfirmnumber=nm3.nfirmnumber(+)    ");
            mCloseACDetailsQuery.AppendLine(" and tblclmast.cclientboid=nmgr1.cclientboid(+) and tblclmast.nfirmnumber=nmgr1.nfirmnumber(+)");
            mCloseACDetailsQuery.AppendLine(" and tblclmast.cclientboid=nmgr2.cclientboid(+) and tblclmast.nfirmnumber=nmgr2.nfirmnumber(+)");
            mCloseACDetailsQuery.AppendLine(" and tblclmast.cclientboid=nmgr3.cclientboid(+) and tblclmast.nfirmnumber=nmgr3.nfirmnumber(+)");
            // Only the exact string 'Y' turns on the branch restriction; 'y', null or any other
            // value leaves every branch of the firm allowed.
            if (vBranchLogin == "Y")
            {
                // Null becomes an empty string, and each single quote is doubled so the value can
                // sit inside a quoted SQL literal, e.g. a'b becomes a''b.
                string lcLoginName = (vLoginName ?? string.Empty).Replace("'", "''");
                string lcFinancialYear = (vFINANCIALYEAR ?? string.Empty).Replace("'", "''");
                // Opens an IN subquery that this line leaves open. It selects branches assigned to
                // the operator in tblInternetUser for the given financial year, which is the first
                // format argument.
                mCloseACDetailsQuery.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", lcFinancialYear, lnFirmNumber, lcLoginName);
                // Adds branches listed in tbliesubbranch for the same operator where Callowdplogin
                // = 'Y', then closes the IN list; union also removes duplicate branch codes.
                mCloseACDetailsQuery.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}'  and tbliesubbranch.Callowdplogin='Y' ) ", lnFirmNumber, lcLoginName);
            }


            // This second query returns all tblboasnames columns for the firm's clients. It
            // repeats the tblclmast, tblcldetails and tblclbackoffdetails joins so the same caller
            // condition can be appended, and it returns one row per tblboasnames row, not per
            // client.
            lcAuthQuery.AppendFormat(" select tblboasnames.* from tblboasnames,tblclmast,tblcldetails,tblclbackoffdetails where tblboasnames.nfirmnumber = {0}  ", lnFirmNumber);
            lcAuthQuery.AppendFormat(" and tblclmast.nfirmnumber=tblboasnames.nfirmnumber and  tblclmast.cclientboid=tblboasnames.cclientboid   ");
            lcAuthQuery.AppendFormat("  and tblclmast.nfirmnumber=tblcldetails.nfirmnumber and tblclmast.cclientboid=tblcldetails.cclientboid                                            ");
            lcAuthQuery.AppendFormat("  and tblclmast.nfirmnumber=tblclbackoffdetails.nfirmnumber and tblclmast.cclientboid=tblclbackoffdetails.cclientboid                                            ");
            if (!string.IsNullOrWhiteSpace(lcQueryCondition))
            {
                lcAuthQuery.AppendLine(lcQueryCondition);
            }

            // This third query never uses the client condition. It pairs the firm's TBLSIGNATORY
            // rows with the firm's tblreport row for nreportcode 1, returning cprintsignature
            // alongside each signatory.
            lcAuthSignQuery.AppendFormat(" select  TBLSIGNATORY.nfirmnumber,tblreport.cprintsignature,TBLSIGNATORY.cauthorisedsignatory ");
            lcAuthSignQuery.AppendFormat(" from TBLSIGNATORY,tblreport ");
            lcAuthSignQuery.AppendFormat(" where TBLSIGNATORY.nfirmnumber = {0} and TBLSIGNATORY.nfirmnumber=tblreport.nfirmnumber ", lnFirmNumber);
            lcAuthSignQuery.AppendFormat(" and tblreport.nreportcode=1 ");
        }
    }
}

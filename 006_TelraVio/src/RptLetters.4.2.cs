using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using Oracle.ManagedDataAccess.Client;
using Microsoft.Practices.EnterpriseLibrary.Data;
namespace TelraVio
{
    public partial class RptLetters : ValidateConnection
    {
        public DataSet GetReportDataForAccountOpeningLetter(int lnFirmNumber,DateTime vFROMDATE,DateTime vTODATE
                                               ,string vBRANCHCODE,string vGROUPCODE,string vFROMFAMILYCODE
                                               ,string vTOFAMILYCODE 
                                               ,string vFROMCLIENTNAME,string vTOCLIENTNAME,bool vIsALPHA
                                               ,string vFROMCLIENTID,string vTOCLIENTID,bool vIsCODE
                                               , string vUDSClients, bool vIsNONE
                                               ,string vDPSTATUS,string vBranchLogin, string vLoginName,string vFINANCIALYEAR,ref string lcErrorMessage,bool lbReturnError = false)
        {
            string lcCondition = string.Empty;
            StringBuilder lcQuery = null;
            StringBuilder lcAuthSignquery = null;
            StringBuilder lcCompanyAuthSignquery = null;

            DateTime FromAccountOpeningDate = vFROMDATE;
            DateTime ToAccountOpeningDate = vTODATE;
            

            try
            {
                lcQuery = new StringBuilder();
                lcAuthSignquery = new StringBuilder();
                lcCompanyAuthSignquery = new StringBuilder();

                if (!string.IsNullOrWhiteSpace(vBRANCHCODE))
                {
                    lcCondition += string.Format(" And Tblclmast.Cbranchcode = '{0}' ", EscapeSqlLiteral(vBRANCHCODE));
                }
                if (!string.IsNullOrWhiteSpace(vGROUPCODE))
                {
                    lcCondition += string.Format(" And Tblclmast.CGROUPCODE = '{0}' ", EscapeSqlLiteral(vGROUPCODE));
                }
                if (!string.IsNullOrWhiteSpace(vFROMFAMILYCODE) & !string.IsNullOrWhiteSpace(vTOFAMILYCODE))
                {
                    lcCondition += string.Format(" And (Tblclmast.Cfamilycode >= '{0}' ", EscapeSqlLiteral(vFROMFAMILYCODE));
                    lcCondition += string.Format(" And Tblclmast.Cfamilycode <= '{0}' )", EscapeSqlLiteral(vTOFAMILYCODE));
                }
                if (!string.IsNullOrWhiteSpace(vFROMCLIENTNAME) & !string.IsNullOrWhiteSpace(vTOCLIENTNAME))
                {
                    if (vIsALPHA)
                    {
                        lcCondition += string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", EscapeSqlLiteral(vFROMCLIENTNAME));
                        lcCondition += string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", EscapeSqlLiteral(vTOCLIENTNAME));
                    }
                }
                if (!string.IsNullOrWhiteSpace(vFROMCLIENTID) & !string.IsNullOrWhiteSpace(vTOCLIENTID))
                {
                    if (vIsCODE)
                    {
                        lcCondition += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", EscapeSqlLiteral(vFROMCLIENTID));
                        lcCondition += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", EscapeSqlLiteral(vTOCLIENTID));

                        FromAccountOpeningDate = Convert.ToDateTime("01Jan1980");
                        ToAccountOpeningDate = Convert.ToDateTime("31Dec2999");

                    }
                }
                if (!string.IsNullOrWhiteSpace(vUDSClients))
                {
                    if (vIsNONE)
                    {
                        lcCondition += string.Format(" And  Tblclmast.Cclientboid in {0} ", BuildSqlInList(vUDSClients));

                        FromAccountOpeningDate = Convert.ToDateTime("01Jan1980");
                        ToAccountOpeningDate = Convert.ToDateTime("31Dec2999");

                    }
                }

                lcQuery.AppendLine("with tblsms  as (select distinct tblclmast.nfirmnumber as nfirmnumber, tblclmast.cclientboid as cclientboid   ");
                lcQuery.AppendFormat("from tblclsms, tblclmast where tblclmast.nfirmnumber = {0}", lnFirmNumber);
                lcQuery.AppendLine("and tblclmast.nfirmnumber = tblclsms.nfirmnumber and tblclmast.cclientboid = tblclsms.cclientboid  ");

                if (!string.IsNullOrWhiteSpace(lcCondition))
                {
                    lcQuery.AppendLine(lcCondition);
                }
                lcQuery.AppendLine(" ) , ");

                lcQuery.AppendLine(" tblgeneralchq as ( select tblclmast.nfirmnumber as nfirmnumber, tblclmast.cclientboid as cclientboid, nbooknumber, nstartchequeno, ntotalcheques,nfiletype ");
                lcQuery.AppendFormat("from tblclientchq, tblclmast where tblclmast.nfirmnumber = {0} and nfiletype = -1 ", lnFirmNumber);
                lcQuery.AppendLine("and tblclmast.nfirmnumber = tblclientchq.nfirmnumber and tblclmast.cclientboid = tblclientchq.cclientboid ");
                lcQuery.AppendLine("and nbooknumber = (select min(nbooknumber) from tblclientchq where tblclientchq.cclientboid = tblclmast.cclientboid ");
                lcQuery.AppendLine("and tblclientchq.nfirmnumber = tblclientchq.nfirmnumber and nfiletype = -1 ");

                if (!string.IsNullOrWhiteSpace(lcCondition))
                {
                    lcQuery.AppendLine(lcCondition);
                }
                lcQuery.AppendLine(" )), ");


                lcQuery.AppendLine("tblonmrk  as   (select tblclmast.nfirmnumber as nfirmnumber, tblclmast.cclientboid as cclientboid, nbooknumber, nstartchequeno, ntotalcheques,nfiletype ");
                lcQuery.AppendFormat("from tblclientchq, tblclmast where tblclmast.nfirmnumber = {0} ", lnFirmNumber);
                lcQuery.AppendLine("and tblclmast.nfirmnumber = tblclientchq.nfirmnumber and tblclmast.cclientboid = tblclientchq.cclientboid ");
                lcQuery.AppendLine("and nbooknumber = (select min(nbooknumber) from tblclientchq ");
                lcQuery.AppendLine("where tblclientchq.cclientboid = tblclmast.cclientboid and tblclientchq.nfirmnumber = tblclientchq.nfirmnumber ");
                lcQuery.AppendLine("and nfiletype = 3 ");

                if (!string.IsNullOrWhiteSpace(lcCondition))
                {
                    lcQuery.AppendLine(lcCondition);
                }
                lcQuery.AppendLine(" )) , ");


                lcQuery.AppendLine("tblearlymrk  as (select tblclmast.nfirmnumber as nfirmnumber, tblclmast.cclientboid as cclientboid, nbooknumber, nstartchequeno, ntotalcheques,nfiletype ");
                lcQuery.AppendFormat("from tblclientchq, tblclmast where tblclmast.nfirmnumber = {0} ", lnFirmNumber);
                lcQuery.AppendLine("and tblclmast.nfirmnumber = tblclientchq.nfirmnumber and tblclmast.cclientboid = tblclientchq.cclientboid and nbooknumber = (select min(nbooknumber) ");
                lcQuery.AppendLine("from tblclientchq where tblclientchq.cclientboid = tblclmast.cclientboid and tblclientchq.nfirmnumber = tblclientchq.nfirmnumber ");
                lcQuery.AppendLine("and nfiletype = 10 ");

                if (!string.IsNullOrWhiteSpace(lcCondition))
                {
                    lcQuery.AppendLine(lcCondition);
                }
                lcQuery.AppendLine(" )) , ");


                lcQuery.AppendLine("tbloffmrk  as (select tblclmast.nfirmnumber as nfirmnumber, tblclmast.cclientboid as cclientboid, nbooknumber, nstartchequeno, ntotalcheques,nfiletype ");
                lcQuery.AppendFormat("from tblclientchq, tblclmast where tblclmast.nfirmnumber = {0}", lnFirmNumber);
                lcQuery.AppendLine("and tblclmast.nfirmnumber = tblclientchq.nfirmnumber and tblclmast.cclientboid = tblclientchq.cclientboid and nbooknumber = (select min(nbooknumber) ");
                lcQuery.AppendLine("from tblclientchq  where tblclientchq.cclientboid = tblclmast.cclientboid and tblclientchq.nfirmnumber = tblclientchq.nfirmnumber ");
                lcQuery.AppendLine("and nfiletype = 5 ");

                if (!string.IsNullOrWhiteSpace(lcCondition))
                {
                    lcQuery.AppendLine(lcCondition);
                }
                lcQuery.AppendLine(" )) , ");


                lcQuery.AppendLine("tblinterdepo  as (select tblclmast.nfirmnumber as nfirmnumber, tblclmast.cclientboid as cclientboid, nbooknumber, nstartchequeno, ntotalcheques, nfiletype ");
                lcQuery.AppendFormat("from tblclientchq, tblclmast where tblclmast.nfirmnumber = {0}", lnFirmNumber);
                lcQuery.AppendLine("and tblclmast.nfirmnumber = tblclientchq.nfirmnumber and tblclmast.cclientboid = tblclientchq.cclientboid and nbooknumber = (select min(nbooknumber) ");
                lcQuery.AppendLine("from tblclientchq  where tblclientchq.cclientboid = tblclmast.cclientboid and tblclientchq.nfirmnumber = tblclientchq.nfirmnumber ");
                lcQuery.AppendLine("and nfiletype = 4  ");

                if (!string.IsNullOrWhiteSpace(lcCondition))
                {
                    lcQuery.AppendLine(lcCondition);
                }
                lcQuery.AppendLine(" )),   ");


                lcQuery.AppendLine(" tblfeedet as (select tblcustfee.nfirmnumber,tblcustfee.cclientboid,tblcustfee.cfeesmaincode from tblcustfee,tblclmast ");
                lcQuery.AppendFormat(" where dtodate='31-dec-2999' and tblcustfee.nfirmnumber=tblclmast.nfirmnumber and tblcustfee.cclientboid=tblclmast.cclientboid ");
                lcQuery.AppendFormat(" and tblcustfee.nfirmnumber = {0} ", lnFirmNumber);

                if (!string.IsNullOrWhiteSpace(lcCondition))
                {
                    lcQuery.AppendLine(lcCondition);
                }
                lcQuery.AppendLine(" ),  ");


                lcQuery.AppendFormat(" nm1 as  (select trim(nvl(tblcustnominee.cnomineename,' '))||' '||trim(nvl(tblcustnominee.CNOMINEEMIDDLENAME,' '))||' '||trim(nvl(tblcustnominee.CNOMINEELASTNAME,' ')) as cnomineenm,   ");
                lcQuery.AppendFormat("  tblcustnominee.cresidualcode,tblcustnominee.nsharepercent,tblcustnominee.nfirmnumber,tblcustnominee.cclientboid,tblcustnominee.nnomineeno from tblcustnominee,tblclmast                  ");
                lcQuery.AppendFormat("  where tblcustnominee.nfirmnumber  = {0} ", lnFirmNumber);
                lcQuery.AppendFormat("  and tblcustnominee.nnomineeno=1 and tblcustnominee.nfirmnumber=tblclmast.nfirmnumber and tblcustnominee.cclientboid=tblclmast.cclientboid                                            ");

                if (!string.IsNullOrWhiteSpace(lcCondition))
                {
                    lcQuery.AppendLine(lcCondition);
                }

                lcQuery.AppendFormat(" ), nm2 as  (select trim(nvl(tblcustnominee.cnomineename,' '))||' '||trim(nvl(tblcustnominee.CNOMINEEMIDDLENAME,' '))||' '||trim(nvl(tblcustnominee.CNOMINEELASTNAME,' ')) as cnomineenm,                ");
                lcQuery.AppendFormat("  tblcustnominee.cresidualcode,tblcustnominee.nsharepercent,tblcustnominee.nfirmnumber,tblcustnominee.cclientboid,tblcustnominee.nnomineeno from tblcustnominee ,tblclmast                 ");
                lcQuery.AppendFormat("  where tblcustnominee.nfirmnumber  = {0} ", lnFirmNumber);
                lcQuery.AppendFormat("  and tblcustnominee.nnomineeno=2 and tblcustnominee.nfirmnumber=tblclmast.nfirmnumber and tblcustnominee.cclientboid=tblclmast.cclientboid                                          ");

                if (!string.IsNullOrWhiteSpace(lcCondition))
                {
                    lcQuery.AppendLine(lcCondition);
                }

                lcQuery.AppendFormat(" ), nm3 as  (select trim(nvl(tblcustnominee.cnomineename,' '))||' '||trim(nvl(tblcustnominee.CNOMINEEMIDDLENAME,' '))||' '||trim(nvl(tblcustnominee.CNOMINEELASTNAME,' ')) as cnomineenm,                ");
                lcQuery.AppendFormat("  tblcustnominee.cresidualcode,tblcustnominee.nsharepercent,tblcustnominee.nfirmnumber,tblcustnominee.cclientboid,tblcustnominee.nnomineeno from tblcustnominee ,tblclmast                 ");
                lcQuery.AppendFormat("  where tblcustnominee.nfirmnumber  = {0} ", lnFirmNumber);
                lcQuery.AppendFormat("  and tblcustnominee.nnomineeno=3 and tblcustnominee.nfirmnumber=tblclmast.nfirmnumber and tblcustnominee.cclientboid=tblclmast.cclientboid                                            ");
                if (!string.IsNullOrWhiteSpace(lcCondition))
                {
                    lcQuery.AppendLine(lcCondition);
                }
                lcQuery.AppendFormat(" ), nmgr1 as  ( select trim(trim(nvl(tblcustnmguardian.cnmguardianfirstname,' '))||' '||trim(nvl(tblcustnmguardian.cnmguardianmiddlename,' '))||trim(nvl(tblcustnmguardian.cnmguardianlastname,' '))) as cnmgrname,  ");
                lcQuery.AppendFormat("          tblcustnmguardian.nfirmnumber,tblcustnmguardian.cclientboid,tblcustnmguardian.nnomineeno         ");
                lcQuery.AppendFormat("           From tblcustnmguardian,tblclmast  where tblcustnmguardian.nfirmnumber  = {0} ", lnFirmNumber);
                lcQuery.AppendFormat("         and  tblcustnmguardian.nnomineeno=1 and tblcustnmguardian.nfirmnumber=tblclmast.nfirmnumber and tblcustnmguardian.cclientboid=tblclmast.cclientboid        ");
                if (!string.IsNullOrWhiteSpace(lcCondition))
                {
                    lcQuery.AppendLine(lcCondition);
                }
                lcQuery.AppendFormat(" ), nmgr2 as  ( select trim(trim(nvl(tblcustnmguardian.cnmguardianfirstname,' '))||' '||trim(nvl(tblcustnmguardian.cnmguardianmiddlename,' '))||trim(nvl(tblcustnmguardian.cnmguardianlastname,' '))) as cnmgrname,  ");
                lcQuery.AppendFormat("          tblcustnmguardian.nfirmnumber,tblcustnmguardian.cclientboid,tblcustnmguardian.nnomineeno  ");
                lcQuery.AppendFormat("           From tblcustnmguardian ,tblclmast where tblcustnmguardian.nfirmnumber  = {0} ", lnFirmNumber);
                lcQuery.AppendFormat("         and  tblcustnmguardian.nnomineeno=2 and tblcustnmguardian.nfirmnumber=tblclmast.nfirmnumber and tblcustnmguardian.cclientboid=tblclmast.cclientboid     ");
                if (!string.IsNullOrWhiteSpace(lcCondition))
                {
                    lcQuery.AppendLine(lcCondition);
                }

                lcQuery.AppendFormat(" ), nmgr3 as  ( select trim(trim(nvl(tblcustnmguardian.cnmguardianfirstname,' '))||' '||trim(nvl(tblcustnmguardian.cnmguardianmiddlename,' '))||trim(nvl(tblcustnmguardian.cnmguardianlastname,' '))) as cnmgrname,  ");
                lcQuery.AppendFormat("          tblcustnmguardian.nfirmnumber,tblcustnmguardian.cclientboid,tblcustnmguardian.nnomineeno  ");
                lcQuery.AppendFormat("           From tblcustnmguardian ,tblclmast where tblcustnmguardian.nfirmnumber  = {0} ", lnFirmNumber);
                lcQuery.AppendFormat("         and  tblcustnmguardian.nnomineeno=3 and tblcustnmguardian.nfirmnumber=tblclmast.nfirmnumber and tblcustnmguardian.cclientboid=tblclmast.cclientboid      ");
                if (!string.IsNullOrWhiteSpace(lcCondition))
                {
                    lcQuery.AppendLine(lcCondition);
                }



                lcQuery.AppendLine(" )   ");

                lcQuery.AppendLine("select tblclmast.nfirmnumber, tblclmast.cdpinternalreferenceno, tblclmast.cclientboid,tblcldetails.csex, tblclmast.cbranchcode,initcap(nvl(tblclmast.cclientname,null)) as cclientname,initcap(nvl(tblfamily.cfamilyname,null)) as cfamilyname,tblclbackoffdetails.CPASSWORD, tblcldetails.cdpinternalreferenceno, tblcldetails.cpurchasewaiver, ");
                lcQuery.AppendLine("tblcldetails.ncustomercategorycode, tblcldetails.ncustomerstatuscode, tblcldetails.nbosubstatus, tblbopoaholder.cpoaid,tblbopoaholder.nholder,tblbopoaholder.cmasterpoaid, initcap(nvl(tblpoaassignment.caccountname,null)) as caccountname, tblcldetails.daccountopeningdate, ");
                lcQuery.AppendLine("initcap(nvl(tblcldetails.cclientaddress1,null)) as cclientaddress1, initcap(nvl(tblcldetails.cclientaddress2,null)) as cclientaddress2, initcap(nvl(tblcldetails.cclientaddress3,null)) as cclientaddress3, initcap(nvl(tblcldetails.cclientcity,null)) as cclientcity,initcap(nvl(tblcldetails.cclientstate,null)) as cclientstate, initcap(nvl(tblcldetails.cclientcountry,null)) as cclientcountry, nvl(tblcldetails.cclientpincode,null) as cclientpincode, nvl(tblcldetails.cclienttelephoneno,null) as cclienttelephoneno, ");
                lcQuery.AppendLine("decode(trim(nvl(tblcldetails.cclientcity,'')),'','',initcap(nvl(tblcldetails.cclientcity,' '))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,' ') AS cclientcityPin, ");
                lcQuery.AppendLine("nvl(tblcldetails.cclientfaxno,null) as cclientfaxno, tblcldetails.citpannumber, tblcldetails.citcirclewarddistrict, nvl(tblcldetails.cemailaddress,' ') as cemailaddress,nvl(tblclbackoffdetails.cemailaddresscc,' ') as cemailaddresscc,nvl(tblclbackoffdetails.cemailaddressbcc,' ') as cemailaddressbcc, tblcldetails.ddateofbirth,  ");
                lcQuery.AppendLine("tblcldetails.crbireferenceno,tblcldetails.ddateofincorporation, tblcldetails.csebirocregistrationno, tblcldetails.daccountclosingdate,tblcldetails.csebirocregistrationdate, tblcldetails.cecs, tblcldetails.ctaxdeductionstatus, ");
                lcQuery.AppendLine("tblcldetails.crbiapprovaldate, initcap(nvl(tblcuststholder.cshfirstname,null)) as cshfirstname, initcap(nvl(tblcuststholder.cshmiddlename,null)) as cshmiddlename,initcap(nvl( tblcuststholder.cshlastname,null)) as cshlastname, initcap(nvl(tblcuststholder.cshtitle,null)) as cshtitle, initcap(nvl(tblcuststholder.cshsuffix,null)) as cshsuffix, initcap(nvl(tblcuststholder.cthfirstname,null)) as cthfirstname, initcap(nvl(tblcuststholder.cthmiddlename,null)) as cthmiddlename,initcap(nvl(tblcuststholder.cthlastname,null)) as cthlastname, initcap(nvl(tblcuststholder.cthtitle,null)) as cthtitle, initcap(nvl(tblcuststholder.cthsuffix,null)) as cthsuffix , initcap(tblcustforeign.cforeignaddress1) as cforeignaddress1, ");
                lcQuery.AppendLine("initcap(tblcustforeign.cforeignaddress2) as cforeignaddress2, initcap(tblcustforeign.cforeignaddress3) as cforeignaddress3, initcap(tblcustforeign.cforeigncity) as cforeigncity,initcap(tblcustforeign.cforeignstate) as cforeignstate, initcap(tblcustforeign.cforeigncountry) as cforeigncountry, tblcustforeign.cforeignzip, tblcustforeign.cforeignphone, tblcustforeign.cforeignfax, initcap(tblcuststatus.ccustomerstatus) as ccustomerstatus, ");
                lcQuery.AppendLine("initcap(tblcustsubstatus.ccustomerstatus) as csubstatus, initcap(tblcustcategory.ccustomercategory) as ccustomercategory, initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription, ");
                lcQuery.AppendLine("initcap(nvl(tblbankaccounttype.cbankaccounttypedesc,null)) as cbankaccounttypedesc, initcap(nvl(tblbankdet.cdpbankaddress1,null)) as cdpbankaddress1, initcap(nvl(tblbankdet.cdpbankaddress2,null)) as cdpbankaddress2 , initcap(nvl(tblbankdet.cdpbankaddress3,null)) as cdpbankaddress3, initcap(nvl(tblbankdet.cdpbankcity,null)) as cdpbankcity, initcap(nvl(tblbankdet.cdpbankstate,null)) as cdpbankstate, initcap(nvl(cdpbankcountry,null)) as cdpbankcountry, tblbankdet.cdpbankzip, ");
                lcQuery.AppendLine("initcap(nvl(tblbank.cdpbankname,null)) as cdpbankname,tblcldetails.cdividendbankbranch, tblcldetails.cdividendbankcode, tblcldetails.cdividendbankacno, initcap(tblbrmast.cbranchname) as cbranchname,initcap(nvl(tblcldetails.cpclientaddress1,null)) as cpclientaddress1, initcap(nvl(tblcldetails.cpclientaddress2,null)) as cpclientaddress2, initcap(nvl(tblcldetails.cpclientaddress3,null)) as cpclientaddress3, initcap(nvl(tblcldetails.cpclientcity,null)) as cpclientcity,initcap(nvl(tblcldetails.cpclientstate,null)) as cpclientstate, initcap(nvl(tblcldetails.cpclientcountry,null)) as cpclientcountry, nvl(tblcldetails.cpclientpincode,null) as cpclientpincode, tblcldetails.cptelindicator, ");
                lcQuery.AppendLine("nvl(tblcldetails.cpclienttelephoneno,null) as cpclienttelephoneno, nvl(tblcldetails.cpclientfaxno,null) as cpclientfaxno, nvl(tblcldetails.cpemailaddress,null) as cpemailaddress,nvl(tblcuststholder.cshitpannumber,' ') as cshitpannumber, nvl(tblcuststholder.cthitpannumber,' ') as cthitpannumber,nvl(tblcuststholder.cshuid,' ') as cshuid, nvl(tblcuststholder.cthuid,' ') as cthuid, ");
                lcQuery.AppendLine("tblclflagdetails.NARTYPE,tblclflagdetails.CUID,tblclflagdetails.CDOWNLOADEMAILIDTORTA,tblclflagdetails.CPLPROCESSINGSTANDINST,tblclflagdetails.CRGESS,tblclflagdetails.CBSDAACCOUNT,tblclflagdetails.CREASONCODE,tblclflagdetails.DBSDAESTDDATE,tblclflagdetails.CTRUST,tblclflagdetails.NDISFLAG,tblclflagdetails.CCATEGORY , ");
                lcQuery.AppendLine("tblclbackoffdetails.ceasifacility,tblclbackoffdetails.ceasiestfacility, tblnationlookup.cnationdescription as cnationdescription,tblstatementfrequency.ccdslstatementfrequenct as cstdesc,tblcustomeroccupation.ccustomeroccupationtype as coccupation,tblclbackoffdetails.ninitiatedbydp,tblclmast.cclientstatus , tblclbackoffdetails.cmobilenumber1,   ");
                lcQuery.AppendLine("decode(tblsms.cclientboid,null,'No','Yes') as csms,initcap(nvl (tblartype.cannualreport,null)) as cartype ,tblclmast.cldclientcode,tblfeedet.cfeesmaincode,   ");
                lcQuery.AppendLine("nvl(tblgeneralchq.nbooknumber,0) as NGenBOOKNUMBER, nvl(tblgeneralchq.nstartchequeno,0) as NGenSTARTCHEQUENO, nvl(tblgeneralchq.ntotalcheques,0) as NGenTOTALCHEQUES ,  nvl(tblonmrk.nbooknumber,0) as NOnBOOKNUMBER, nvl(tblonmrk.nstartchequeno,0) as NOnSTARTCHEQUENO, nvl(tblonmrk.ntotalcheques,0) as NOnTOTALCHEQUES  ,nvl(tblearlymrk.nbooknumber,0) as NEarBOOKNUMBER, nvl(tblearlymrk.nstartchequeno,0) as NEarSTARTCHEQUENO, nvl(tblearlymrk.ntotalcheques,0) as NEarTOTALCHEQUES,nvl(tbloffmrk.nbooknumber,0) as NOffBOOKNUMBER, nvl(tbloffmrk.nstartchequeno,0) as NOffSTARTCHEQUENO, nvl(tbloffmrk.ntotalcheques,0) as NOffTOTALCHEQUES,  nvl(tblinterdepo.nbooknumber,0) as NIndBOOKNUMBER, nvl(tblinterdepo.nstartchequeno,0) as NIndSTARTCHEQUENO, nvl(tblinterdepo.ntotalcheques,0) as NIndTOTALCHEQUES,tblclbackoffdetails.CDIGITALSTATUS,tblclflagdetails.ccasflag,tblannualincomelookup.caidescription,  ");
                lcQuery.AppendLine(" nm1.cnomineenm as nm1cnomineenm,nm1.cresidualcode as nm1cresidualcode,nm1.nsharepercent as nm1nsharepercent, ");
                lcQuery.AppendLine(" nm2.cnomineenm as nm2cnomineenm,nm2.cresidualcode as nm2cresidualcode,nm2.nsharepercent as nm2nsharepercent,   ");
                lcQuery.AppendLine(" nm3.cnomineenm as nm3cnomineenm,nm3.cresidualcode as nm3cresidualcode,nm3.nsharepercent as nm3nsharepercent,   ");
                lcQuery.AppendLine(" nmgr1.cnmgrname as nmgr1cnmgrname,nmgr2.cnmgrname as nmgr2cnmgrname,nmgr3.cnmgrname as nmgr3cnmgrname          ");
                lcQuery.AppendLine("from tblclmast, tblcldetails, tblcuststholder, tblcuststatus, tblcustsubstatus, tblcustcategory,tblfamily, tbldpstatus,tblcustforeign, tblbankaccounttype, tblbankdet, tblbank, tblbrmast, tblcompany, tblclflagdetails,tblpoaassignment,tblclbackoffdetails, tblbopoaholder,tblnationlookup,tblstatementfrequency,tblcustomeroccupation,tblartype,tblsms,tblgeneralchq ,tblonmrk  ,tblearlymrk,tbloffmrk,tblinterdepo,tblfeedet,tblannualincomelookup ,nm1,nm2,nm3,nmgr1,nmgr2,nmgr3  ");
                lcQuery.AppendLine(" where tblclmast.nfirmnumber = tblcompany.nfirmnumber ");
                lcQuery.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                lcQuery.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                lcQuery.AppendLine(" and tblclmast.cclientboid = tblclflagdetails.cclientboid(+) ");
                lcQuery.AppendLine(" and tblclmast.nfirmnumber = tblclflagdetails.nfirmnumber(+) ");
                lcQuery.AppendLine(" and tblclmast.cclientboid = tblclbackoffdetails.cclientboid ");
                lcQuery.AppendLine(" and tblclmast.nfirmnumber = tblclbackoffdetails.nfirmnumber ");
                lcQuery.AppendLine(" and tblcldetails.naicode = tblannualincomelookup.naicode(+) ");
                lcQuery.AppendLine(" and tblclmast.cdpinternalreferenceno = tblcldetails.cdpinternalreferenceno ");                        
                lcQuery.AppendLine(" and tblcldetails.ncustomerstatuscode = tblcuststatus.ncustomerstatuscode(+) ");
                lcQuery.AppendLine(" and tblcldetails.ncustomerstatuscode = tblcustsubstatus.ncustomerstatuscode(+) ");
                lcQuery.AppendLine(" and tblcldetails.nbosubstatus = tblcustsubstatus.ncustomersubstatuscode(+) ");
                lcQuery.AppendLine(" and tblcldetails.ncustomerproductno = tblcustsubstatus.ncustomerproductno(+) ");
                lcQuery.AppendLine(" and rpad(tblcldetails.cnationality,3,' ')=tblnationlookup.cnationalitycode (+) ");
                lcQuery.AppendLine(" and tblcldetails.nstatementfrequency = tblstatementfrequency.nstatementfrequency(+) ");
                lcQuery.AppendLine(" and tblcldetails.ncustomeroccupation=tblcustomeroccupation.ncustomeroccupation(+) ");
                lcQuery.AppendLine(" and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+) ");
                lcQuery.AppendLine(" and tblclmast.cclientboid = tblcuststholder.cclientboid(+) ");
                lcQuery.AppendLine(" and tblclmast.cdpinternalreferenceno = tblcuststholder.cdpinternalreferenceno(+) ");
                lcQuery.AppendLine(" and tblcldetails.ncustomercategorycode = tblcustcategory.ncustomercategorycode(+) ");
                lcQuery.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                lcQuery.AppendLine(" and tblclflagdetails.nartype = tblartype.nartype(+) ");
                lcQuery.AppendLine(" and tblclmast.nfirmnumber = tblcustforeign.nfirmnumber(+) ");
                lcQuery.AppendLine(" and tblclmast.cclientboid = tblcustforeign.cclientboid(+) ");
                lcQuery.AppendLine(" and tblclmast.cdpinternalreferenceno = tblcustforeign.cdpinternalreferenceno(+) ");
                lcQuery.AppendLine(" and tblcldetails.ndividendbankactype = tblbankaccounttype.nbankaccounttype(+) ");                                                                
                lcQuery.AppendLine(" and rtrim(ltrim(tblcldetails.cdividendbankcode)) = rtrim(ltrim(tblbankdet.cdpbankmicrcode(+))) ");
                lcQuery.AppendLine(" and rtrim(ltrim(tblcldetails.cdividendbankbranch)) = rtrim(ltrim(tblbankdet.cdpbranch(+))) ");
                lcQuery.AppendLine(" and rtrim(ltrim(tblcldetails.cdividendbankcode)) = rtrim(ltrim(tblbank.cdpbankmicrcode(+))) ");
                lcQuery.AppendLine(" and rtrim(ltrim(tblcldetails.cdividendbankbranch)) = rtrim(ltrim(tblbank.cdpbranch(+))) ");
                lcQuery.AppendLine(" and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                lcQuery.AppendLine(" and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                lcQuery.AppendLine(" and tblclmast.cfamilycode = tblfamily.cfamilycode ");
                lcQuery.AppendLine(" and tblclmast.nfirmnumber = tblfamily.nfirmnumber ");
                lcQuery.AppendLine(" and tblclmast.cbranchcode = tblfamily.cbranchcode ");
                lcQuery.AppendLine(" and tblclmast.cclientboid = tblbopoaholder.cclientboid(+) ");
                lcQuery.AppendLine(" and tblclmast.nfirmnumber = tblbopoaholder.nfirmnumber(+) ");
                lcQuery.AppendLine(" and tblbopoaholder.nfirmnumber = tblpoaassignment.nfirmnumber(+) ");
                lcQuery.AppendLine(" and tblbopoaholder.cmasterpoaid = tblpoaassignment.cmasterpoaid(+) ");
                lcQuery.AppendLine(" and tblbopoaholder.cpoastatus(+) = 'N' ");
                lcQuery.AppendLine(" and tblbopoaholder.nholder(+) = 1 ");


                if (vDPSTATUS != "C")
                {
                    lcQuery.AppendFormat(" and tblcldetails.daccountopeningdate >= to_date('{0}', 'dd/mm/yyyy') ", FromAccountOpeningDate.ToString("dd/MM/yyyy"));
                    lcQuery.AppendFormat(" and tblcldetails.daccountopeningdate <= to_date('{0}', 'dd/mm/yyyy') ", ToAccountOpeningDate.ToString("dd/MM/yyyy"));
                }
                else
                {
                    lcQuery.AppendFormat(" and tblcldetails.daccountclosingdate >= to_date('{0}', 'dd/mm/yyyy') ", FromAccountOpeningDate.ToString("dd/MM/yyyy"));
                    lcQuery.AppendFormat(" and tblcldetails.daccountclosingdate <= to_date('{0}', 'dd/mm/yyyy') ", ToAccountOpeningDate.ToString("dd/MM/yyyy"));
                }

                lcQuery.AppendFormat(" and tblclmast.cclientstatus = '{0}' ", EscapeSqlLiteral(vDPSTATUS));

                lcQuery.AppendFormat(" and tblclmast.nfirmnumber = {0} ", lnFirmNumber);



                lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblsms.nfirmnumber(+) ");
                lcQuery.AppendLine(" and tblclmast.cclientboid =tblsms.cclientboid(+) ");

                lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblgeneralchq.nfirmnumber(+) ");
                lcQuery.AppendLine(" and tblclmast.cclientboid =tblgeneralchq.cclientboid(+) ");

                lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblonmrk.nfirmnumber(+) ");
                lcQuery.AppendLine(" and tblclmast.cclientboid =tblonmrk.cclientboid(+) ");

                lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblearlymrk.nfirmnumber(+) ");
                lcQuery.AppendLine(" and tblclmast.cclientboid =tblearlymrk.cclientboid(+) ");

                lcQuery.AppendLine(" and tblclmast.nfirmnumber=tbloffmrk.nfirmnumber(+) ");
                lcQuery.AppendLine(" and tblclmast.cclientboid =tbloffmrk.cclientboid(+) ");

                lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblinterdepo.nfirmnumber(+) ");
                lcQuery.AppendLine(" and tblclmast.cclientboid =tblinterdepo.cclientboid(+) ");

                lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblfeedet.nfirmnumber(+) ");
                lcQuery.AppendLine(" and tblclmast.cclientboid =tblfeedet.cclientboid(+) ");

                lcQuery.AppendLine(" and tblclmast.cclientboid=nm1.cclientboid(+) and tblclmast.nfirmnumber=nm1.nfirmnumber(+)   ");
                lcQuery.AppendLine(" and tblclmast.cclientboid=nm2.cclientboid(+) and tblclmast.nfirmnumber=nm2.nfirmnumber(+)    ");
                lcQuery.AppendLine(" and tblclmast.cclientboid=nm3.cclientboid(+) and tblclmast.nfirmnumber=nm3.nfirmnumber(+)    ");

                lcQuery.AppendLine(" and tblclmast.cclientboid=nmgr1.cclientboid(+) and tblclmast.nfirmnumber=nmgr1.nfirmnumber(+)");
                lcQuery.AppendLine(" and tblclmast.cclientboid=nmgr2.cclientboid(+) and tblclmast.nfirmnumber=nmgr2.nfirmnumber(+)");
                lcQuery.AppendLine(" and tblclmast.cclientboid=nmgr3.cclientboid(+) and tblclmast.nfirmnumber=nmgr3.nfirmnumber(+)");


                if (vBranchLogin == "Y")
                {
                    lcQuery.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ",
                        EscapeSqlLiteral(vFINANCIALYEAR), lnFirmNumber, EscapeSqlLiteral(vLoginName));
                    lcQuery.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}'  and tbliesubbranch.Callowdplogin='Y' ) ", lnFirmNumber, EscapeSqlLiteral(vLoginName));
                }

                if (!string.IsNullOrWhiteSpace(lcCondition))
                {
                    lcQuery.AppendLine(lcCondition);
                }

                lcAuthSignquery.AppendFormat(" select tblboasnames.* from tblboasnames,tblclmast where tblboasnames.nfirmnumber = {0}  ",lnFirmNumber);
                lcAuthSignquery.AppendFormat(" and tblclmast.nfirmnumber=tblboasnames.nfirmnumber and  tblclmast.cclientboid=tblboasnames.cclientboid   ");
                lcAuthSignquery.AppendFormat(" and exists (select 'x' from tblcldetails where tblclmast.nfirmnumber=tblcldetails.nfirmnumber and  tblclmast.cclientboid=tblcldetails.cclientboid   ");

                if (vDPSTATUS != "C")
                {
                    lcAuthSignquery.AppendFormat(" and tblcldetails.daccountopeningdate >= to_date('{0}', 'dd/mm/yyyy') ", FromAccountOpeningDate.ToString("dd/MM/yyyy"));
                    lcAuthSignquery.AppendFormat(" and tblcldetails.daccountopeningdate <= to_date('{0}', 'dd/mm/yyyy') ", ToAccountOpeningDate.ToString("dd/MM/yyyy"));
                }
                else
                {
                    lcAuthSignquery.AppendFormat(" and tblcldetails.daccountclosingdate >= to_date('{0}', 'dd/mm/yyyy') ", FromAccountOpeningDate.ToString("dd/MM/yyyy"));
                    lcAuthSignquery.AppendFormat(" and tblcldetails.daccountclosingdate <= to_date('{0}', 'dd/mm/yyyy') ", ToAccountOpeningDate.ToString("dd/MM/yyyy"));
                }

                lcAuthSignquery.AppendFormat(" ) ");
                if (!string.IsNullOrWhiteSpace(lcCondition))
                {
                    lcAuthSignquery.AppendLine(lcCondition);
                }

                lcCompanyAuthSignquery.AppendFormat(" select  TBLSIGNATORY.nfirmnumber,tblreport.cprintsignature,TBLSIGNATORY.cauthorisedsignatory ");
                lcCompanyAuthSignquery.AppendFormat(" from TBLSIGNATORY,tblreport ");
                lcCompanyAuthSignquery.AppendFormat(" where TBLSIGNATORY.nfirmnumber = {0} and TBLSIGNATORY.nfirmnumber=tblreport.nfirmnumber ", lnFirmNumber);
                lcCompanyAuthSignquery.AppendFormat(" and tblreport.nreportcode=1 ");




                List<lcQueryList> lcList = new List<lcQueryList>();


                lcQueryList lcStoreProcedure = new lcQueryList();
                lcQueryList lcStoreProcedure1 = new lcQueryList();
                lcQueryList lcStoreProcedure2 = new lcQueryList();

                lcStoreProcedure.lcQuery = lcQuery.ToString();
                lcStoreProcedure.lcTableName = "TblMain";

                lcStoreProcedure1.lcQuery = lcAuthSignquery.ToString();
                lcStoreProcedure1.lcTableName = "TblAuthSign";

                lcStoreProcedure2.lcQuery = lcCompanyAuthSignquery.ToString();
                lcStoreProcedure2.lcTableName = "TblCompanyAuthSign";

                lcList.Add(lcStoreProcedure);
                lcList.Add(lcStoreProcedure1);
                lcList.Add(lcStoreProcedure2);

                ExecuteQueryUsingThread(lcList);
                lcErrorMessage = "OK";

                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcQuery.ToString() + Environment.NewLine + lcAuthSignquery.ToString();
                }

                return loDataSet;
            }
            catch (Exception exc)
            {
                lcErrorMessage = exc.StackTrace.ToString() + " " + lcQuery.ToString();
                return null;
            }

        }

        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private static string BuildSqlInList(string value)
        {
            string lcList = value.Trim();
            if (lcList.StartsWith("(") && lcList.EndsWith(")"))
            {
                lcList = lcList.Substring(1, lcList.Length - 2);
            }
            IEnumerable<string> lcItems = lcList.Split(',')
                .Select(s => s.Trim())
                .Select(s => s.Length >= 2 && s.StartsWith("'") && s.EndsWith("'") ? s.Substring(1, s.Length - 2).Replace("''", "'") : s)
                .Select(s => "'" + EscapeSqlLiteral(s) + "'");
            return "(" + string.Join(",", lcItems) + ")";
        }
    }
}

/*
 * Builds Oracle SQL text for a client holding report and passes that text as string parameters to
 * a stored procedure, which returns five cursors loaded into named tables of one DataSet. The
 * caller's filter arguments become a single " And ..." fragment in lWhere. That fragment is
 * appended to the client address query and also handed to Clientholdingquery, which fills the two
 * holding SQL builders. The output type decides which query text goes into the address and
 * client-list parameters. Two helpers double single quotes and rebuild a quoted IN list for every
 * value spliced into the SQL.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace TelraVio
{
    public partial class MainReport : ValidateConnection
    {


        #region"Get Client Holding Report"

        /// <summary>
        /// Nothing is queried unless vcHoldnm is "HoldingNew"; any other value returns an empty
        /// DataSet and leaves lcErrorMessage as it was. On success lcErrorMessage starts with "OK".
        /// On failure it starts with "Error : ", and the exception is rethrown, so the return value
        /// is only produced on success. Dates are formatted as dd/MM/yyyy strings to match the
        /// to_date masks in the SQL.
        /// </summary>
        public DataSet GetClientHoldingReport(int vFirmnumber, DateTime vFROMDATE, DateTime vMARKETDATE, string vBRANCHCODE, string vGROUPCODE, string vFROMFAMILYCODE, string vTOFAMILYCODE, string vFROMCLIENTNAME, string vTOCLIENTNAME, bool vALPHA, string vFROMCLIENTID, string vTOCLIENTID, bool vCODE, string vUDSClients, bool vNONE, bool vSHOWVALUATION, bool vShowPledgeHolding, bool vExcludeDigital, bool vIncludeDigital, bool vIsDigitalBounceMail, DateTime? vDigitalBounceMailFromDate, DateTime? vDigitalBounceMailToDate, string vFinancialYear, bool vExcludeEasy, bool vIncludeEasy, bool vExcludePoa, bool vIncludePoa, bool vIsBranchLogin, string vUserName, string vcHoldnm, bool vIsPermanentAddress, bool vIsNoholding, int vSORTORDER, int vEXCHANGEID, string vREPORTOUTPUTTYPE, bool vIsClientList, string vcgetlastclrate, string vcgetfacevalue, bool vIsnewrate, ref string lcErrorMessage, Boolean lbReturnError = false)
        {

            // Created at the start of the try, so callers get an empty DataSet rather than null
            // when no query runs.
            DataSet ldstData = null;
            DbCommand lC = null;
            // Collects filter fragments that each begin with " And", so the whole string can be
            // appended after an existing WHERE clause.
            string lWhere = string.Empty;
            StringBuilder sbreturnHolding = null;
            string lcsortString = null;
            StringBuilder lcSql1 = null;
            StringBuilder lcSql2 = null;
            StringBuilder lcSql4 = null;
            StringBuilder sbcqmcls = null;
            // Holds a single space while the address query is built, where it is spliced into the
            // FROM list. It is later reassigned to the report-note query.
            string lcQueryc = string.Empty;
            StringBuilder sbqck = null;
            string[] lcTableName = null;
            try
            {
                ldstData = new DataSet();

                #region "FilterCondition"

                // Blank or whitespace-only branch and group codes add no filter.
                if (!string.IsNullOrWhiteSpace(vBRANCHCODE))
                {
                    lWhere = lWhere + string.Format(" And Tblclmast.Cbranchcode = '{0}' ", EscapeSqlQuote(vBRANCHCODE));
                }

                if (!string.IsNullOrWhiteSpace(vGROUPCODE))
                {
                    lWhere = lWhere + string.Format(" And Tblclmast.CGROUPCODE = '{0}' ", EscapeSqlQuote(vGROUPCODE));
                }

                // The family range is applied only when both bounds are given, and both ends are
                // inclusive string comparisons. For example, "F001" to "F010" keeps "F005" but not
                // "F011".
                if (!string.IsNullOrWhiteSpace(vFROMFAMILYCODE) && !string.IsNullOrWhiteSpace(vTOFAMILYCODE))
                {
                    lWhere = lWhere + string.Format(" And (Tblclmast.Cfamilycode >= '{0}' ", EscapeSqlQuote(vFROMFAMILYCODE));
                    lWhere = lWhere + string.Format(" And Tblclmast.Cfamilycode <= '{0}' )", EscapeSqlQuote(vTOFAMILYCODE));
                }

                if (!string.IsNullOrWhiteSpace(vFROMCLIENTNAME) && !string.IsNullOrWhiteSpace(vTOCLIENTNAME))
                {
                    // The name range also needs vALPHA. The column is trimmed before comparing, so
                    // stored trailing spaces do not push a name out of range.
                    if (vALPHA == true)
                    {
                        lWhere = lWhere + string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", EscapeSqlQuote(vFROMCLIENTNAME));
                        lWhere = lWhere + string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", EscapeSqlQuote(vTOCLIENTNAME));
                    }
                }
                if (!string.IsNullOrWhiteSpace(vFROMCLIENTID) && !string.IsNullOrWhiteSpace(vTOCLIENTID))
                {
                    // The client-id range applies only when both ids are supplied and vCODE is
                    // true. Otherwise these bounds are ignored.
                    if (vCODE == true)
                    {
                        lWhere = lWhere + string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", EscapeSqlQuote(vFROMCLIENTID));
                        lWhere = lWhere + string.Format(" And Tblclmast.Cclientboid <= '{0}' )", EscapeSqlQuote(vTOCLIENTID));
                    }
                }

                if (!string.IsNullOrWhiteSpace(vUDSClients))
                {
                    // The supplied list is normalised into a fully quoted "( ... )" list before it
                    // is spliced into the IN clause.
                    lWhere = lWhere + string.Format(" And  Tblclmast.Cclientboid in {0} ", BuildQuotedInList(vUDSClients));

                }

                // Digital output always forces cDigitalStatus = 'Y' and ignores the
                // exclude/include flags. For other outputs, setting both flags appends both
                // predicates, and no row can then match.
                if (vREPORTOUTPUTTYPE == "Digital")
                {
                    lWhere = lWhere + " And  tblclbackoffdetails.cDigitalStatus = 'Y' ";
                }
                else
                {
                    if (vExcludeDigital == true)
                    {
                        lWhere = lWhere + " And  tblclbackoffdetails.cDigitalStatus = 'N' ";
                    }
                    if (vIncludeDigital == true)
                    {
                        lWhere = lWhere + " And  tblclbackoffdetails.cDigitalStatus = 'Y' ";
                    }
                }

                // A single space is spliced into the FROM list below, so it adds no table.
                lcQueryc = " ";

                // The bounce-mail filter needs both dates; if either is null, no filter is added.
                // trunc drops the time of day, so a mail sent on the to-date at 18:30 still falls
                // inside the range.
                if (vIsDigitalBounceMail == true)
                {
                    if (vDigitalBounceMailFromDate != null && vDigitalBounceMailToDate != null)
                    {
                        lWhere = lWhere + string.Format(" AND  exists (select 'x' from tbldigitalreports where  (trunc(tbldigitalreports.DEMAILSENDDATE)>=to_date('{0}','dd/mm/yyyy')  and trunc(tbldigitalreports.DEMAILSENDDATE)<=to_date('{1}','dd/mm/yyyy')) and tbldigitalreports.cfinancialyear='{2}' and tbldigitalreports.nstatus<>2 and  tbldigitalreports.CFILETYPE='CL-Holding' and tblclmast.cclientboid=tbldigitalreports.CCLIENTCODE  and tblclmast.nfirmnumber=tbldigitalreports.nfirmnumber  ) ", string.Format("{0:dd/MM/yyyy}", vDigitalBounceMailFromDate), string.Format("{0:dd/MM/yyyy}", vDigitalBounceMailToDate), EscapeSqlQuote(vFinancialYear));
                        lcQueryc = " ";
                    }
                }


                // Exclude needs both flags to be 'N', while include accepts either flag being 'Y'.
                // This makes the two sets complementary only when both columns hold just 'Y' or
                // 'N'.
                if (vExcludeEasy == true)
                {
                    lWhere = lWhere + " And  (tblclbackoffdetails.cEasiFacility='N' and tblclbackoffdetails.cOmitBoHoldingStatement='N' ) ";
                }
                if (vIncludeEasy == true)
                {
                    lWhere = lWhere + " And  (tblclbackoffdetails.cEasiFacility = 'Y' or tblclbackoffdetails.cOmitBoHoldingStatement = 'Y') ";
                }
                // These POA predicates refer to the tbltemp alias. That alias is defined by the
                // inline view in the address query below, so any query receiving lWhere needs the
                // same alias.
                if (vExcludePoa == true)
                {
                    lWhere = lWhere + " and tbltemp.cClientPOA = 'N' ";
                }
                if (vIncludePoa == true)
                {
                    lWhere = lWhere + " and tbltemp.cClientPOA = 'Y' ";
                }

                // Limits clients to the union of the user's branches for this financial year and
                // the sub-branches allowed for DP login. The parenthesis opened after "in" is
                // closed by the next fragment, so the two appends must stay together.
                if (vIsBranchLogin == true)
                {
                    lWhere = lWhere + string.Format(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", EscapeSqlQuote(vFinancialYear), vFirmnumber, EscapeSqlQuote(vUserName));
                    lWhere = lWhere + string.Format(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}'  and tbliesubbranch.Callowdplogin='Y' ) ", vFirmnumber, EscapeSqlQuote(vUserName));
                }

                // This filter is always added and hides clients listed in tblClMastHide for this
                // user. As a result lWhere is never empty by the time the queries are built.
                lWhere = lWhere + string.Format(" and not exists (select 'x' from tblClMastHide where tblclmast.nfirmnumber=tblClMastHide.nfirmnumber and tblclmast.cclientboid=tblClMastHide.cclientboid and  tblClMastHide.Cuser = '{0}' ) ", EscapeSqlQuote(vUserName)); 
                #endregion

                lcSql4 = new StringBuilder();
                sbqck = new StringBuilder();

                // Everything that builds and runs SQL sits inside this branch.
                if (vcHoldnm == "HoldingNew")
                {
                    #region "Client Address Query"
                    lcSql4.AppendLine("select ");
                    lcSql4.AppendLine("tblclmast.NFIRMNUMBER AS NFIRMNUMBER,tblclmast.cclientboid as cclientboid, initcap(tblbrmast.cbranchname) AS cbranchname, ");
                    lcSql4.AppendLine("tblclmast.cfamilycode AS CFAMILYCODE,initcap(tblfamily.cfamilyname) AS CFAMILYNAME, initcap(tblclmast.cclientname) AS CCLIENTNAME,tblclmast.cbranchcode AS CBRANCHCODE, ");
                    // With the permanent-address option, each address column takes the CP*
                    // permanent field when CPCLIENTADDRESS1 has text, and otherwise the
                    // correspondence field. A null or blank value becomes ' ', trim turns it into
                    // NULL, and Oracle's decode matches NULL against '', which selects the
                    // fallback.
                    if (vIsPermanentAddress == true)
                    {
                        lcSql4.AppendLine(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',initcap(nvl(tblcldetails.cclientaddress1,'')),initcap(nvl(tblcldetails.CPCLIENTADDRESS1,'')) ) AS cclientaddress1, ");
                        lcSql4.AppendLine(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',initcap(nvl(tblcldetails.cclientaddress2,'')),initcap(nvl(tblcldetails.CPCLIENTADDRESS2,'')) ) AS cclientaddress2, ");
                        lcSql4.AppendLine(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',initcap(nvl(tblcldetails.cclientaddress3,'')),initcap(nvl(tblcldetails.CPCLIENTADDRESS3,'')) ) AS cclientaddress3, ");
                        // Produces "City, Pin : <pincode>". When the city is blank, the city part
                        // and its comma are dropped and only "Pin : <pincode>" remains.
                        lcSql4.AppendLine("decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(tblcldetails.cclientcity,''),'','',trim(initcap(nvl(tblcldetails.cclientcity,'')))||', ') || 'Pin : ' || trim(nvl(tblcldetails.cclientpincode,'')), decode(nvl(tblcldetails.CPclientcity,''),'','', trim(initcap(nvl(tblcldetails.CPclientcity,''))) ||', ') || 'Pin : ' || trim(nvl(tblcldetails.CPclientpincode,''))) AS cclientcityPin, ");
                        lcSql4.AppendLine("decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(tblcldetails.cclientstate,''),'','',trim(initcap(nvl(tblcldetails.cclientstate,' ')))||', ')||trim(initcap(nvl(tblcldetails.cclientcountry,''))) , decode(nvl(tblcldetails.CPclientstate,''),'','',trim(initcap(nvl(tblcldetails.CPclientstate,'')))||', ')||trim(initcap(nvl(tblcldetails.CPclientcountry,' ')))) AS cclientstatecountry, ");
                        // Joins the state/country text and the city/pin text with ", ". Each half
                        // uses the same permanent-or-correspondence choice as the separate columns
                        // above.
                        lcSql4.AppendLine("decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(tblcldetails.cclientstate,''),'','',trim(initcap(nvl(tblcldetails.cclientstate,' ')))||', ')||trim(initcap(nvl(tblcldetails.cclientcountry,''))) , decode(nvl(tblcldetails.CPclientstate,''),'','',trim(initcap(nvl(tblcldetails.CPclientstate,'')))||', ')||trim(initcap(nvl(tblcldetails.CPclientcountry,' '))))||', '||decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(tblcldetails.cclientcity,''),'','',trim(initcap(nvl(tblcldetails.cclientcity,'')))||', ') || 'Pin : ' || trim(nvl(tblcldetails.cclientpincode,' ')), decode(nvl(tblcldetails.CPclientcity,' '),' ',' ', trim(initcap(nvl(tblcldetails.CPclientcity,' '))) ||', ') || 'Pin : ' || trim(nvl(tblcldetails.CPclientpincode,' '))) AS cclientstatecountrypin, ");
                        // Produces "Tel No. <x>" followed by " Fax :  <y>", leaving out either
                        // part when its field is blank.
                        lcSql4.AppendLine("decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(trim(nvl(tblcldetails.CCLIENTTELEPHONENO,'')),'','','Tel No. '||trim(nvl(tblcldetails.CCLIENTTELEPHONENO,' '))) || decode(trim(nvl(tblcldetails.CCLIENTFAXNO,'')),'','',' Fax :  '||trim(nvl(tblcldetails.CCLIENTFAXNO,' '))) ,decode(trim(nvl(tblcldetails.cpCLIENTTELEPHONENO,'')),'','','Tel No. '||trim(nvl(tblcldetails.cpCLIENTTELEPHONENO,' '))) || decode(trim(nvl(tblcldetails.cpCLIENTFAXNO,'')),'','',' Fax :  '||trim(nvl(tblcldetails.cpCLIENTFAXNO,' ')))) as CCLIENTPHONEFAXNO , ");
                    }
                    else
                    {
                        // Without the option, the correspondence address fields are used directly,
                        // with the same formatting as above.
                        lcSql4.AppendLine("initcap(nvl(tblcldetails.cclientaddress1,'')) AS cclientaddress1, ");
                        lcSql4.AppendLine("initcap(nvl(tblcldetails.cclientaddress2,'')) AS cclientaddress2, ");
                        lcSql4.AppendLine("initcap(nvl(tblcldetails.cclientaddress3,'')) AS cclientaddress3, ");
                        lcSql4.AppendLine("decode(trim(nvl(tblcldetails.cclientcity,'')),'','',trim(initcap(nvl(tblcldetails.cclientcity,' ')))||', ') || 'Pin : ' || trim(nvl(tblcldetails.cclientpincode,' ')) AS cclientcityPin, ");
                        lcSql4.AppendLine("decode(trim(nvl(tblcldetails.cclientstate,'')),'','',trim(initcap(nvl(tblcldetails.cclientstate,' ')))||', ')||trim(initcap(nvl(tblcldetails.cclientcountry,' ')))  AS cclientstatecountry, ");
                        lcSql4.AppendLine("decode(trim(nvl(tblcldetails.cclientstate,'')),'','',trim(initcap(nvl(tblcldetails.cclientstate,' ')))||', ')||trim(initcap(nvl(tblcldetails.cclientcountry,' ')))||', '||decode(nvl(tblcldetails.cclientcity,''),'','',trim(initcap(nvl(tblcldetails.cclientcity,' ')))||', ') || 'Pin : ' || trim(nvl(tblcldetails.cclientpincode,' '))  AS cclientstatecountrypin, ");
                        lcSql4.AppendLine("decode(trim(nvl(tblcldetails.CCLIENTTELEPHONENO,'')),'','','Tel No. '||trim(nvl(tblcldetails.CCLIENTTELEPHONENO,' '))) || decode(trim(nvl(tblcldetails.CCLIENTFAXNO,'')),'','',' Fax :  '||trim(nvl(tblcldetails.CCLIENTFAXNO,''))) as CCLIENTPHONEFAXNO , ");
                    }
                    lcSql4.AppendLine("tblclmast.CLDCLIENTCODE as CLDCLIENTCODE, ");
                    // Holder names are joined from suffix, title, first, middle and last name with
                    // single spaces, then trimmed at both ends. Missing middle parts can still
                    // leave doubled spaces inside the name.
                    lcSql4.AppendLine("trim(trim(nvl(tblcuststholder.cshsuffix,' '))||' '||trim(nvl(tblcuststholder.cshtitle,' '))||' '||trim(nvl(tblcuststholder.cshfirstname,''))||' '|| trim(nvl(tblcuststholder.cshmiddlename,' ')) ||' '|| trim(nvl(tblcuststholder.cshlastname,' ')))  as cClientShName,");
                    lcSql4.AppendLine("trim(trim(nvl(tblcuststholder.cthsuffix,' '))||' '||trim(nvl(tblcuststholder.cthtitle,' '))||' '||trim(nvl(tblcuststholder.cthfirstname,''))||' '||trim(nvl(tblcuststholder.cthmiddlename,' '))||' '||trim(nvl(tblcuststholder.cthlastname,' '))) as cClientThName, ");
                    lcSql4.AppendLine("tblcuststatus.ccustomerstatus as ccustomerstatus, ");
                    lcSql4.AppendLine("tblcustsubstatus.ccustomerstatus as cCustomerSubStatus, ");
                    lcSql4.AppendLine("tbldpstatus.cdpstatusdescription , ");
                    // cClientPOA falls back to 'N' for clients with no tbltemp row. cguardianname
                    // is always a single space.
                    lcSql4.AppendLine(" nvl(TBLTEMP.cClientPOA,'N') as  cClientPOA ,' ' as cguardianname , tblcustcategory.ccustomercategory  as ccustomercategory,  ");
                    // translate replaces commas with semicolons in the email lists; a null list
                    // becomes a single space.
                    lcSql4.AppendLine(" nvl(translate(tblcldetails.CEMAILADDRESS,',',';'),' ') as CEMAILADDRESS,NVL(translate(TBLCLBACKOFFDETAILS.CEMAILADDRESSCC,',',';'),' ') as CEMAILADDRESSCC,NVL(translate(TBLCLBACKOFFDETAILS.CEMAILADDRESSBCC,',',';'),' ') as CEMAILADDRESSBCC  ");
                    // lcQueryc is a single space here, so the FROM list is unchanged.
                    lcSql4.AppendFormat("from tblclmast, tblbrmast, tblclbackoffdetails, tblcldetails,{0}  tblclientpoa, tblcuststholder,tblfamily, tblcuststatus,", lcQueryc);
                    lcSql4.AppendLine("tblcustsubstatus, tbldpstatus, tblcustproduct,tblcustcategory,   ");
                    // The inline view tbltemp gives one row per firm and client. cClientPOA is 'Y'
                    // if any POA holder row exists, and max collapses several POA rows into one
                    // value; the outer joins keep clients that have no POA.
                    lcSql4.AppendLine(" (select tblclmast.nfirmnumber,tblclmast.cclientboid,max(decode(tblbopoaholder.cclientboid,null,'N','Y')) as cClientPOA ");
                    lcSql4.AppendLine(" from tblclmast,tblbopoaholder,tblcompany");
                    lcSql4.AppendLine(" where tblclmast.cclientboid=tblbopoaholder.cclientboid(+)");
                    lcSql4.AppendLine(" and tblclmast.nfirmnumber=tblbopoaholder.nfirmnumber(+)");
                    // The inline view is limited to one firm only when vFirmnumber is positive.
                    if (vFirmnumber > 0)
                    {
                        lcSql4.AppendFormat(" and tblclmast.nfirmnumber={0} ", vFirmnumber);
                    }
                    // Putting (+) on the holder-number condition keeps the join outer. It matches
                    // only first-holder POA rows without dropping clients that have none.
                    lcSql4.AppendLine(" and tblbopoaholder.nholder(+)=1");
                    lcSql4.AppendLine(" and tblclmast.nfirmnumber=tblcompany.nfirmnumber");
                    lcSql4.AppendLine(" group by tblclmast.nfirmnumber,tblclmast.cclientboid) tbltemp ");
                    // Rows whose internal reference number equals the BO id are left out.
                    lcSql4.AppendLine("where tblclmast.cdpinternalreferenceno != tblclmast.cclientboid ");
                    lcSql4.AppendLine("and tblclmast.cbranchcode = tblbrmast.cbranchcode    ");
                    lcSql4.AppendLine("and tblclmast.nfirmnumber = tblbrmast.nfirmnumber   ");
                    lcSql4.AppendLine("and tblclmast.cfamilycode = tblfamily.cfamilycode    ");
                    lcSql4.AppendLine("and tblclmast.nfirmnumber = tblfamily.nfirmnumber    ");
                    lcSql4.AppendLine(" and tblclmast.cbranchcode = tblfamily.cbranchcode ");
                    // The (+) joins keep clients even when holder, back-office, details or POA
                    // rows are missing.
                    lcSql4.AppendLine("and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber (+) ");
                    lcSql4.AppendLine("and tblclmast.cclientboid = tblcuststholder.cclientboid (+) ");
                    lcSql4.AppendLine("and tblclmast.nfirmnumber = tblclbackoffdetails.nfirmnumber (+) ");
                    lcSql4.AppendLine("and tblclmast.cclientboid = tblclbackoffdetails.cclientboid (+) ");
                    lcSql4.AppendLine("and tblclmast.nfirmnumber = tblcldetails.nfirmnumber (+) ");
                    lcSql4.AppendLine("and tblclmast.cclientboid = tblcldetails.cclientboid (+) ");
                    lcSql4.AppendLine("and tblclmast.nfirmnumber = tblclientpoa.nfirmnumber (+) ");
                    lcSql4.AppendLine("and tblclmast.cclientboid = tblclientpoa.cclientboid (+) ");
                    // These status, sub-status, product and DP-status joins are inner joins, so a
                    // client without matching rows is dropped from the address list.
                    lcSql4.AppendLine("and tblcldetails.ncustomerstatuscode = tblcuststatus.ncustomerstatuscode ");
                    lcSql4.AppendLine("and tblcldetails.ncustomerstatuscode = tblcustsubstatus.ncustomerstatuscode ");
                    lcSql4.AppendLine("and tblcldetails.nbosubstatus = tblcustsubstatus.ncustomersubstatuscode ");
                    lcSql4.AppendLine("and tblcldetails.ncustomerproductno = tblcustproduct.ncustomerproductno ");
                    lcSql4.AppendLine("and tblcustsubstatus.ncustomerproductno = tblcustproduct.ncustomerproductno ");
                    lcSql4.AppendLine("and tblclmast.cclientstatus = tbldpstatus.cdpstatus ");
                    lcSql4.AppendLine("and tblcldetails.ncustomercategorycode = tblcustcategory.ncustomercategorycode(+) ");
                    // The firm number is always applied through tblcldetails, unlike the
                    // conditional filter inside tbltemp. A zero therefore matches only firm 0.
                    lcSql4.AppendFormat("and tblcldetails.nfirmnumber = {0} ", vFirmnumber);
                    lcSql4.AppendLine(" and tblclmast.nfirmnumber= tbltemp.nfirmnumber(+) ");
                    lcSql4.AppendLine(" and tblclmast.cclientboid=tbltemp.cclientboid(+) ");
                    // Unless no-holding clients are wanted, a client must have a holding-date row
                    // for exactly vFROMDATE. Its account must also be open on that date or have no
                    // closing date. The closing parenthesis of exists is added by the last
                    // fragment.
                    if (vIsNoholding == false)
                    {
                        lcSql4.AppendLine("and  exists(select 'X' from tblclholdingdatesnew,tblcldetails where tblclholdingdatesnew.nfirmnumber= " + vFirmnumber);
                        lcSql4.AppendFormat("and tblclholdingdatesnew.dholdingdate = TO_DATE('{0}', 'dd/MM/yyyy')   ", vFROMDATE.Date.ToString("dd/MM/yyyy"));
                        lcSql4.AppendLine("and tblclholdingdatesnew.cclientboid=tblclmast.cclientboid  ");
                        lcSql4.AppendLine("and tblclholdingdatesnew.nfirmnumber=tblclmast.nfirmnumber  ");
                        lcSql4.AppendLine("and tblclholdingdatesnew.cclientboid=tblcldetails.cclientboid  ");
                        lcSql4.AppendLine("and tblclholdingdatesnew.nfirmnumber=tblcldetails.nfirmnumber  ");
                        lcSql4.AppendFormat("and (tblcldetails.daccountclosingdate is null or tblcldetails.daccountclosingdate>=TO_DATE('{0}', 'dd/MM/yyyy')) ) ", vFROMDATE.Date.ToString("dd/MM/yyyy"));
                    }
                    if (vIsPermanentAddress == true)
                    {
                        lcSql4.AppendLine(" and  (nvl(tblcldetails.CPCLIENTADDRESS1,' ')<>' ' and nvl(tblcldetails.CPCLIENTADDRESS1,' ')<>nvl(tblcldetails.CCLIENTADDRESS1,' '))");
                    }
                    // lWhere is appended after all fixed join conditions, so its leading " And"
                    // continues the WHERE clause.
                    if (!string.IsNullOrWhiteSpace(lWhere))
                    {
                        lcSql4.AppendLine(lWhere);
                    }
                    #endregion

                    // Each sort order sets the ORDER BY on the address query and an equivalent
                    // lcsortString, which uses output column names for the holding queries. Any
                    // value outside 0 to 7 sorts like 0, by client id.
                    switch (vSORTORDER)
                    {
                        #region "Sort"
                        case 0:
                            lcSql4.AppendFormat(" Order By tblclmast.cclientboid ");
                            lcsortString = " Order By  cclientboid ";
                            break;

                        case 1:
                            lcSql4.AppendFormat(" Order By tblclmast.cclientname,tblclmast.cclientboid ");
                            lcsortString = " Order By  cclientname, cclientboid ";
                            break;

                        case 2:
                            lcSql4.AppendFormat(" Order By tblbrmast.cbranchname,tblclmast.cclientboid ");
                            lcsortString = " Order By  cbranchname, cclientboid ";
                            break;

                        case 3:
                            lcSql4.AppendFormat(" Order By tblbrmast.cbranchname,tblclmast.cclientname,tblclmast.cclientboid ");
                            lcsortString = " Order By  cbranchname, cclientname, cclientboid ";
                            break;

                        case 4:
                            lcSql4.AppendFormat(" Order By tblcldetails.cclientpincode,tblclmast.cclientboid ");
                            lcsortString = " Order By  cclientpincode, cclientboid ";
                            break;

                        case 5:
                            lcSql4.AppendFormat(" Order By tblcldetails.cclientpincode,tblclmast.cclientname,tblclmast.cclientboid ");
                            lcsortString = " Order By  cclientpincode, cclientname, cclientboid ";
                            break;

                        case 6:
                            lcSql4.AppendFormat(" Order By tblcldetails.cclientpincode,tblbrmast.cbranchname,tblclmast.cclientboid ");
                            lcsortString = " Order By  cclientpincode, cbranchname, cclientboid ";
                            break;

                        case 7:
                            lcSql4.AppendFormat(" Order By tblcldetails.cclientpincode,tblbrmast.cbranchname,tblclmast.cclientname,tblclmast.cclientboid ");
                            lcsortString = " Order By  cclientpincode, cbranchname, cclientname, cclientboid ";
                            break;
                        #endregion "Sort"
                        default:
                            lcSql4.AppendFormat(" Order By tblclmast.cclientboid ");
                            lcsortString = " Order By  cclientboid ";
                            break;
                    }


                    // Both builders start empty. Clientholdingquery receives them, and their
                    // contents are then sent as icholdingsql1 and icholdingsql2 and written into
                    // lcErrorMessage.
                    lcSql1 = new StringBuilder();
                    lcSql2 = new StringBuilder();



                    // vFROMDATE is passed twice as a dd/MM/yyyy string alongside the market date.
                    // The same lWhere and lcsortString used by the address query are passed on, so
                    // both queries filter and sort alike.
                    Clientholdingquery(lcSql1, lcSql2, vSHOWVALUATION, lcQueryc, vFirmnumber, vMARKETDATE.Date.ToString("dd/MM/yyyy"), vFROMDATE.Date.ToString("dd/MM/yyyy"), vEXCHANGEID, vREPORTOUTPUTTYPE, vShowPledgeHolding, vIsNoholding, vIsPermanentAddress, lWhere, lcsortString, vcHoldnm, vFinancialYear, vFROMDATE.Date.ToString("dd/MM/yyyy"), false, " ", " ", false, 0, " ", " ", vcgetfacevalue, vcgetlastclrate, vIsnewrate);


                    // The ledger parameter gets a one-row select from dual: this firm, a blank
                    // account, a zero balance and POA 'N'.
                    sbcqmcls = new StringBuilder();
                    sbcqmcls.AppendFormat("Select {0} as nfirmnumber,' ' as cAccountcode, 0 AS nBal ,'N' as cClientPOA ", vFirmnumber);
                    sbcqmcls.AppendFormat(" From dual ");

                    // lcQueryc is reused for the report-note query on tblnotes with ncode 1 for
                    // this firm.
                    lcQueryc = "select * from tblnotes where ncode=1 and nfirmnumber=" + vFirmnumber;


                    // For a client list, sbqck points to the same builder instance as the address
                    // query, so both parameters carry the same text.
                    if (vIsClientList == true)
                    {
                        sbqck = lcSql4;
                    }
                    else
                    {
                        // Otherwise the client-list parameter gets a one-row placeholder with the
                        // address columns, nfirmnumber -1 and blank values.
                        sbqck.AppendLine("select -1 as nfirmnumber, ' ' as cclientboid,' ' as cbranchname,' ' as cfamilyname,");
                        sbqck.AppendLine("' ' as cfamilycode, ' ' as cclientname, ' ' as cbranchcode,");
                        sbqck.AppendLine("' ' as cemailaddress, ' ' as cclientaddress1,");
                        sbqck.AppendLine("' ' as cclientaddress2, ' ' as cclientaddress3,");
                        sbqck.AppendLine("' ' as cldclientcode,' ' as cclientcitypin,' ' as cclientstatecountry,");
                        sbqck.AppendLine("' ' as cclientphonefaxno, ' ' as cclientshname, ' ' as cclientthname,");
                        sbqck.AppendLine("' ' as ccustomerstatus, ' ' as ccustomersubstatus, ' '  AS cdpstatusdescription,'N' as cclientpoa,' ' as cguardianname ,' ' as ccustomercategory  from dual ");
                    }

                    // OraConnection is used through dynamic, so a misspelt member name is only
                    // caught at run time.
                    lC = ((DbCommand)(((dynamic)OraConnection).GetStoredProcCommand("dpcdsl.pk_executequeryutils.sp_getclientholdingquery")));

                    // For these output types the address parameter receives a one-row placeholder
                    // from dual instead of the real address query. Screen and Print send the real
                    // address query.
                    if ((vREPORTOUTPUTTYPE == "Preview") || (vREPORTOUTPUTTYPE == "PDF") || (vREPORTOUTPUTTYPE == "Digital") || (vREPORTOUTPUTTYPE == "Email"))
                    {

                        #region "callprocedure params other than print and screen"
                        sbreturnHolding = new StringBuilder();
                        sbreturnHolding.AppendLine("select -1 as nfirmnumber, ' ' as cclientboid,' ' as cbranchname,' ' as cfamilyname,");
                        sbreturnHolding.AppendLine("' ' as cfamilycode, ' ' as cclientname, ' ' as cbranchcode,");
                        sbreturnHolding.AppendLine("' ' as cemailaddress, ' ' as cclientaddress1,");
                        sbreturnHolding.AppendLine("' ' as cclientaddress2, ' ' as cclientaddress3,");
                        sbreturnHolding.AppendLine("' ' as cldclientcode,' ' as cclientcitypin,' ' as cclientstatecountry,");
                        sbreturnHolding.AppendLine("' ' as cclientphonefaxno, ' ' as cclientshname, ' ' as cclientthname,");
                        sbreturnHolding.AppendLine("' ' as ccustomerstatus, ' ' as ccustomersubstatus, ' '  AS cdpstatusdescription,'N' as cclientpoa,' ' as cguardianname ,' ' as ccustomercategory  from dual ");

                        ((dynamic)OraConnection).AddInParameter(lC, "infirmnumber", DbType.Int64, vFirmnumber);
                        ((dynamic)OraConnection).AddInParameter(lC, "icclientaddr", DbType.String, sbreturnHolding);
                        ((dynamic)OraConnection).AddInParameter(lC, "icholdingsql1", DbType.String, lcSql1.ToString());
                        ((dynamic)OraConnection).AddInParameter(lC, "icholdingsql2", DbType.String, lcSql2);
                        ((dynamic)OraConnection).AddInParameter(lC, "icclientledger", DbType.String, sbcqmcls);
                        ((dynamic)OraConnection).AddInParameter(lC, "icreportnote", DbType.String, lcQueryc);
                        ((dynamic)OraConnection).AddInParameter(lC, "icclientaddr", DbType.String, sbreturnHolding);
                        // The procedure returns five ref cursors. They are added in this order so
                        // each one lines up with the table name at the same position below.
                        DALDatabase.AddCursor(lC, "cur_out_first_table");
                        DALDatabase.AddCursor(lC, "cur_out_second_table");
                        DALDatabase.AddCursor(lC, "cur_out_third_table");
                        DALDatabase.AddCursor(lC, "cur_out_fourth_table");
                        DALDatabase.AddCursor(lC, "cur_out_fifth_table");

                        // LoadDataSet names the result tables by position: the first cursor
                        // becomes TblAdress, the second TblClientHolding, and so on. Reordering
                        // either list swaps the table names.
                        lcTableName = new string[] { "TblAdress", "TblClientHolding", "TblLedger", "TblReportNote", "TblClientList" };
                        ((dynamic)OraConnection).LoadDataSet(lC, ldstData, lcTableName);

                        #endregion

                    }
                    else if ((vREPORTOUTPUTTYPE == "Screen") || (vREPORTOUTPUTTYPE == "Print"))
                    {
                        #region "CallProceduare Params in Print and Screen Case"
                        ((dynamic)OraConnection).AddInParameter(lC, "infirmnumber", DbType.Int64, vFirmnumber);
                        ((dynamic)OraConnection).AddInParameter(lC, "icclientaddr", DbType.String, lcSql4);
                        ((dynamic)OraConnection).AddInParameter(lC, "icholdingsql1", DbType.String, lcSql1.ToString());
                        ((dynamic)OraConnection).AddInParameter(lC, "icholdingsql2", DbType.String, lcSql2);
                        ((dynamic)OraConnection).AddInParameter(lC, "icclientledger", DbType.String, sbcqmcls);
                        ((dynamic)OraConnection).AddInParameter(lC, "icreportnote", DbType.String, lcQueryc);
                        ((dynamic)OraConnection).AddInParameter(lC, "icclientaddr", DbType.String, sbqck);
                        // Screen and Print register the same five cursors in the same order. Any
                        // other output type adds no parameters and runs nothing, yet still reaches
                        // the "OK" message.
                        DALDatabase.AddCursor(lC, "cur_out_first_table");
                        DALDatabase.AddCursor(lC, "cur_out_second_table");
                        DALDatabase.AddCursor(lC, "cur_out_third_table");
                        DALDatabase.AddCursor(lC, "cur_out_fourth_table");
                        DALDatabase.AddCursor(lC, "cur_out_fifth_table");

                        // The table names match the other branch, so callers read results by the
                        // same names whatever the output type.
                        lcTableName = new string[] { "TblAdress", "TblClientHolding", "TblLedger", "TblReportNote", "TblClientList" };
                        ((dynamic)OraConnection).LoadDataSet(lC, ldstData, lcTableName);
                        #endregion
                    }


                    // After "OK" comes the holding SQL text, with no separator between the two
                    // parts.
                    lcErrorMessage = "OK" + lcSql1.ToString() + lcSql2.ToString();
                }



            }
            catch (Exception ex)
            {
                // The message carries the stack trace rather than the exception message. The query
                // text is added only when lbReturnError is true.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError == true)
                {

                    lcErrorMessage = lcErrorMessage + System.Environment.NewLine + "Query : " + lcSql1.ToString() + lcSql2.ToString();

                }
                // Rethrowing keeps the original stack, and the ref message is already set for the
                // caller.
                throw;
            }
            return ldstData;
        }

        /// <summary>
        /// Doubles each single quote so a value stays one SQL string literal; for example, ab'c
        /// becomes ab''c. A null value stays null, and string.Format renders it as empty.
        /// </summary>
        private static string EscapeSqlQuote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Trims the input and strips one pair of surrounding parentheses. It then splits on
        /// commas, trims each item and unquotes items already wrapped in quotes, turning doubled
        /// quotes back into single ones. Finally it re-escapes and requotes every item.
        /// </summary>
        private static string BuildQuotedInList(string value)
        {
            string lcList = value.Trim();
            if (lcList.StartsWith("(") && lcList.EndsWith(")"))
            {
                lcList = lcList.Substring(1, lcList.Length - 2);
            }
            // Unquoting before re-escaping keeps already-quoted input from being quoted twice. For
            // example, "('A1', B2)" becomes ('A1','B2'), and "A,,B" gives ('A','','B').
            var lItems = lcList.Split(',')
                .Select(x => x.Trim())
                .Select(x => (x.Length >= 2 && x.StartsWith("'") && x.EndsWith("'")) ? x.Substring(1, x.Length - 2).Replace("''", "'") : x)
                .Select(x => "'" + EscapeSqlQuote(x) + "'");
            // Always returns a parenthesised list with at least one quoted item, ready to follow
            // IN.
            return "(" + string.Join(",", lItems) + ")";
        }


        #endregion
    }

}

/*
 * Builds the Oracle SQL text for the client holding report and fetches its data. Filter arguments
 * are first collected into one shared WHERE fragment. That fragment is appended to the main client
 * query and also handed to Clientholdingquery, which fills two more query builders. All these
 * query texts, plus a one-row ledger query and a notes query, are passed as string parameters to
 * one stored procedure. The procedure's five cursors are loaded, in order, into named tables of
 * the returned DataSet. Nothing is built or fetched unless vcHoldnm is "HoldingNew".
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;

namespace TelraVio
{
    public partial class MainReport : ValidateConnection
    {
        /// <summary>
        /// This is to fetch client holding report
        /// </summary>
        public DataSet GetClientHoldingReport(int vFirmnumber, DateTime vFROMDATE, DateTime vMARKETDATE, string vBRANCHCODE, string vGROUPCODE, string vFROMFAMILYCODE, string vTOFAMILYCODE, string vFROMCLIENTNAME, string vTOCLIENTNAME, bool vALPHA, string vFROMCLIENTID, string vTOCLIENTID, bool vCODE, string vUDSClients, bool vNONE, bool vSHOWVALUATION, bool vShowPledgeHolding, bool vExcludeDigital, bool vIncludeDigital, bool vIsDigitalBounceMail, DateTime? vDigitalBounceMailFromDate, DateTime? vDigitalBounceMailToDate, string vFinancialYear, bool vExcludeEasy, bool vIncludeEasy, bool vExcludePoa, bool vIncludePoa, bool vIsBranchLogin, string vUserName, string vcHoldnm, bool vIsPermanentAddress, bool vIsNoholding, int vSORTORDER, int vEXCHANGEID, string vREPORTOUTPUTTYPE, bool vIsClientList, string vcgetlastclrate, string vcgetfacevalue, ref string lcErrorMessage, bool lbReturnError = false)
        {
            // Returned to the caller. It stays empty when vcHoldnm is not "HoldingNew" or when the
            // output type matches neither branch below.
            DataSet dsclientholding = null;
            DbCommand cmd = null;
            // Every fragment added here begins with "And"/"and", so the whole string can follow
            // the fixed join conditions directly. The same text goes to Clientholdingquery, so
            // that query filters clients the same way as the main query.
            string lcWhereCondition = string.Empty;
            StringBuilder lcClientHoldingQuery = null;
            // Holds the same sort as the main query, but with bare column aliases instead of
            // table-qualified names. It is filled by the switch below and passed to
            // Clientholdingquery.
            string lcClienthOrderBy = null;
            StringBuilder lcClientHoldingQuery1 = null;
            StringBuilder lcClientHoldingQuery2 = null;
            StringBuilder lccliledger = null;
            StringBuilder lccliledgeraddr = null;
            string lcreportnote = string.Empty;
            StringBuilder lcclientlist = null;

            string[] arrtablenames = null;

            try
            {
                DateTime ldstart = DateTime.Now;

                dsclientholding = new DataSet();

                // A null, empty or whitespace-only branch code adds no filter; the same applies to
                // the group code below.
                if (!string.IsNullOrWhiteSpace(vBRANCHCODE))
                {
                    lcWhereCondition += string.Format(" And Tblclmast.Cbranchcode = '{0}' ", EscapeSqlText(vBRANCHCODE));
                }

                if (!string.IsNullOrWhiteSpace(vGROUPCODE))
                {
                    lcWhereCondition += string.Format(" And Tblclmast.CGROUPCODE = '{0}' ", EscapeSqlText(vGROUPCODE));
                }

                // The family range is applied only when both bounds are non-blank, and both ends
                // are inclusive. The comparison is on strings, so "A100" to "A199" takes "A150"
                // but also "A1000". The non-short-circuit & evaluates both checks, which is
                // harmless here.
                if (!string.IsNullOrWhiteSpace(vFROMFAMILYCODE) & !string.IsNullOrWhiteSpace(vTOFAMILYCODE))
                {
                    lcWhereCondition += string.Format(" And (Tblclmast.Cfamilycode >= '{0}' ", EscapeSqlText(vFROMFAMILYCODE));
                    lcWhereCondition += string.Format(" And Tblclmast.Cfamilycode <= '{0}' )", EscapeSqlText(vTOFAMILYCODE));
                }

                if (!string.IsNullOrWhiteSpace(vFROMCLIENTNAME) & !string.IsNullOrWhiteSpace(vTOCLIENTNAME))
                {
                    // Name bounds are used only when vALPHA is set, and they are compared against
                    // the trimmed client name. If either bound is blank, vALPHA has no effect.
                    if (vALPHA)
                    {
                        lcWhereCondition += string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", EscapeSqlText(vFROMCLIENTNAME));
                        lcWhereCondition += string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", EscapeSqlText(vTOCLIENTNAME));
                    }
                }

                if (!string.IsNullOrWhiteSpace(vFROMCLIENTID) & !string.IsNullOrWhiteSpace(vTOCLIENTID))
                {
                    // The client id range works like the name range but is switched on by vCODE
                    // and compared on Cclientboid.
                    if (vCODE)
                    {
                        lcWhereCondition += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", EscapeSqlText(vFROMCLIENTID));
                        lcWhereCondition += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", EscapeSqlText(vTOCLIENTID));
                    }
                }

                if (!string.IsNullOrWhiteSpace(vUDSClients))
                {
                    // The text BuildSqlTextList returns is placed straight after IN, so it must
                    // already be a parenthesised SQL list.
                    lcWhereCondition += string.Format(" And  Tblclmast.Cclientboid in {0} ", BuildSqlTextList(vUDSClients));
                }

                // The digital flags each add their own ANDed condition on cDigitalStatus. Both
                // false means no digital filter.
                if (vExcludeDigital)
                {
                    lcWhereCondition += " And  tblclbackoffdetails.cDigitalStatus = 'N' ";
                }

                if (vIncludeDigital)
                {
                    lcWhereCondition += " And  tblclbackoffdetails.cDigitalStatus = 'Y' ";
                }

                string lcFromtable = " ";
                // Applied only when the flag is set and both dates have values; a missing date
                // silently drops the filter. The EXISTS keeps clients with a tbldigitalreports row
                // of file type CL-Holding and status other than 2. That row must be for the same
                // client, firm and financial year, with a send date, truncated to the day, inside
                // the inclusive range.
                if (vIsDigitalBounceMail && vDigitalBounceMailFromDate.HasValue && vDigitalBounceMailToDate.HasValue)
                {
                    // The dates are written as two-digit day, two-digit month and four-digit year
                    // with slashes, which matches the to_date mask 'dd/mm/yyyy'.
                    lcWhereCondition += string.Format(" AND  exists (select 'x' from tbldigitalreports where  (trunc(tbldigitalreports.DEMAILSENDDATE)>=to_date('{0}','dd/mm/yyyy')  and trunc(tbldigitalreports.DEMAILSENDDATE)<=to_date('{1}','dd/mm/yyyy')) and tbldigitalreports.cfinancialyear='{2}' and tbldigitalreports.nstatus<>2 and  tbldigitalreports.CFILETYPE='CL-Holding' and tblclmast.cclientboid=tbldigitalreports.CCLIENTCODE  and tblclmast.nfirmnumber=tbldigitalreports.nfirmnumber  ) ", string.Format("{0:dd/MM/yyyy}", vDigitalBounceMailFromDate), string.Format("{0:dd/MM/yyyy}", vDigitalBounceMailToDate), EscapeSqlText(vFinancialYear));
                    lcFromtable = " ";
                }

                if (vExcludeEasy)
                {
                    // Exclude keeps clients with both Easi facility and omit-statement set to 'N'.
                    // Include below keeps clients with either one set to 'Y'.
                    lcWhereCondition += " And  (tblclbackoffdetails.cEasiFacility='N' and tblclbackoffdetails.cOmitBoHoldingStatement='N' ) ";
                }

                if (vIncludeEasy)
                {
                    lcWhereCondition += " And  (tblclbackoffdetails.cEasiFacility = 'Y' or tblclbackoffdetails.cOmitBoHoldingStatement = 'Y') ";
                }

                if (vExcludePoa)
                {
                    // tbltemp is the inline view defined in the FROM list further down. Its
                    // cClientPOA is 'Y' when the client has a first holder in tblbopoaholder.
                    lcWhereCondition += " and tbltemp.cClientPOA = 'N' ";
                }

                if (vIncludePoa)
                {
                    lcWhereCondition += " and tbltemp.cClientPOA = 'Y' ";
                }

                if (vIsBranchLogin)
                {
                    // Restricts clients to branches the logged-in operator may see. These are the
                    // operator's branches in tblInternetUser for this financial year and firm,
                    // plus sub-branches in tbliesubbranch with Callowdplogin 'Y'.
                    lcWhereCondition += string.Format(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ",
      EscapeSqlText(vFinancialYear), vFirmnumber, EscapeSqlText(vUserName));
                    // This fragment closes the parenthesis opened by the previous one, so the two
                    // must always be appended together.
                    lcWhereCondition += string.Format(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}'  and tbliesubbranch.Callowdplogin='Y' ) ",
                        vFirmnumber, EscapeSqlText(vUserName));
                }

                lcClientHoldingQuery = new StringBuilder();
                lccliledger = new StringBuilder();
                lcclientlist = new StringBuilder();

                // The exact, case-sensitive text "HoldingNew" is the only value that builds and
                // runs the report. Any other value returns an empty DataSet and leaves
                // lcErrorMessage as the caller passed it.
                if (vcHoldnm == "HoldingNew")
                {
                    lcClientHoldingQuery.AppendLine("select ");
                    lcClientHoldingQuery.AppendLine("tblclmast.NFIRMNUMBER AS NFIRMNUMBER,tblclmast.cclientboid as cclientboid, initcap(tblbrmast.cbranchname) AS cbranchname, ");
                    lcClientHoldingQuery.AppendLine("tblclmast.cfamilycode AS CFAMILYCODE,initcap(tblfamily.cfamilyname) AS CFAMILYNAME, initcap(tblclmast.cclientname) AS CCLIENTNAME,tblclmast.cbranchcode AS CBRANCHCODE, ");


                    // For each address column, the permanent (CP) value is used when
                    // CPCLIENTADDRESS1 is non-blank; otherwise the correspondence value is used.
                    // Oracle treats '' as NULL and DECODE matches NULL to NULL. So a missing or
                    // all-space CPCLIENTADDRESS1 trims to NULL and selects the correspondence
                    // branch.
                    if (vIsPermanentAddress)
                    {
                        lcClientHoldingQuery.AppendLine(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',initcap(nvl(tblcldetails.cclientaddress1,'')),initcap(nvl(tblcldetails.CPCLIENTADDRESS1,'')) ) AS cclientaddress1, ");
                        lcClientHoldingQuery.AppendLine(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',initcap(nvl(tblcldetails.cclientaddress2,'')),initcap(nvl(tblcldetails.CPCLIENTADDRESS2,'')) ) AS cclientaddress2, ");
                        lcClientHoldingQuery.AppendLine(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',initcap(nvl(tblcldetails.cclientaddress3,'')),initcap(nvl(tblcldetails.CPCLIENTADDRESS3,'')) ) AS cclientaddress3, ");

                        // City and pin are formatted as "City, Pin : code", and the city part is
                        // dropped when empty. For example, city "north town" with pincode 400001
                        // gives "North Town, Pin : 400001", and an empty city gives "Pin :
                        // 400001".
                        lcClientHoldingQuery.AppendLine("decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(tblcldetails.cclientcity,''),'','',trim(initcap(nvl(tblcldetails.cclientcity,'')))||', ') || 'Pin : ' || trim(nvl(tblcldetails.cclientpincode,'')), decode(nvl(tblcldetails.CPclientcity,''),'','', trim(initcap(nvl(tblcldetails.CPclientcity,''))) ||', ') || 'Pin : ' || trim(nvl(tblcldetails.CPclientpincode,''))) AS cclientcityPin, ");
                        lcClientHoldingQuery.AppendLine("decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(tblcldetails.cclientstate,''),'','',trim(initcap(nvl(tblcldetails.cclientstate,' ')))||', ')||trim(initcap(nvl(tblcldetails.cclientcountry,''))) , decode(nvl(tblcldetails.CPclientstate,''),'','',trim(initcap(nvl(tblcldetails.CPclientstate,'')))||', ')||trim(initcap(nvl(tblcldetails.CPclientcountry,' ')))) AS cclientstatecountry, ");
                        // Joins the state/country text and the city/pin text with ", ". The same
                        // permanent-or-correspondence choice applies to both halves.
                        lcClientHoldingQuery.AppendLine("decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(tblcldetails.cclientstate,''),'','',trim(initcap(nvl(tblcldetails.cclientstate,' ')))||', ')||trim(initcap(nvl(tblcldetails.cclientcountry,''))) , decode(nvl(tblcldetails.CPclientstate,''),'','',trim(initcap(nvl(tblcldetails.CPclientstate,'')))||', ')||trim(initcap(nvl(tblcldetails.CPclientcountry,' '))))||', '||decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(tblcldetails.cclientcity,''),'','',trim(initcap(nvl(tblcldetails.cclientcity,'')))||', ') || 'Pin : ' || trim(nvl(tblcldetails.cclientpincode,' ')), decode(nvl(tblcldetails.CPclientcity,' '),' ',' ', trim(initcap(nvl(tblcldetails.CPclientcity,' '))) ||', ') || 'Pin : ' || trim(nvl(tblcldetails.CPclientpincode,' '))) AS cclientstatecountrypin, ");
                        // "Tel No. n" and " Fax :  n" are each left out when that number is blank,
                        // so a client with only a fax gets just the fax part.
                        lcClientHoldingQuery.AppendLine("decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(trim(nvl(tblcldetails.CCLIENTTELEPHONENO,'')),'','','Tel No. '||trim(nvl(tblcldetails.CCLIENTTELEPHONENO,' '))) || decode(trim(nvl(tblcldetails.CCLIENTFAXNO,'')),'','',' Fax :  '||trim(nvl(tblcldetails.CCLIENTFAXNO,' '))) ,decode(trim(nvl(tblcldetails.cpCLIENTTELEPHONENO,'')),'','','Tel No. '||trim(nvl(tblcldetails.cpCLIENTTELEPHONENO,' '))) || decode(trim(nvl(tblcldetails.cpCLIENTFAXNO,'')),'','',' Fax :  '||trim(nvl(tblcldetails.cpCLIENTFAXNO,' '))))  as CCLIENTPHONEFAXNO , ");
                    }
                    else
                    {
                        // Without the permanent-address option, every address column comes from
                        // the correspondence fields only.
                        lcClientHoldingQuery.AppendLine("initcap(nvl(tblcldetails.cclientaddress1,'')) AS cclientaddress1, ");
                        lcClientHoldingQuery.AppendLine("initcap(nvl(tblcldetails.cclientaddress2,'')) AS cclientaddress2, ");
                        lcClientHoldingQuery.AppendLine("initcap(nvl(tblcldetails.cclientaddress3,'')) AS cclientaddress3, ");

                        lcClientHoldingQuery.AppendLine("decode(trim(nvl(tblcldetails.cclientcity,'')),'','',trim(initcap(nvl(tblcldetails.cclientcity,' ')))||', ') || 'Pin : ' || trim(nvl(tblcldetails.cclientpincode,' ')) AS cclientcityPin, ");
                        lcClientHoldingQuery.AppendLine("decode(trim(nvl(tblcldetails.cclientstate,'')),'','',trim(initcap(nvl(tblcldetails.cclientstate,' ')))||', ')||trim(initcap(nvl(tblcldetails.cclientcountry,' ')))  AS cclientstatecountry, ");
                        lcClientHoldingQuery.AppendLine("decode(trim(nvl(tblcldetails.cclientstate,'')),'','',trim(initcap(nvl(tblcldetails.cclientstate,' ')))||', ')||trim(initcap(nvl(tblcldetails.cclientcountry,' ')))||', '||decode(nvl(tblcldetails.cclientcity,''),'','',trim(initcap(nvl(tblcldetails.cclientcity,' ')))||', ') || 'Pin : ' || trim(nvl(tblcldetails.cclientpincode,' '))  AS cclientstatecountrypin, ");
                        lcClientHoldingQuery.AppendLine("decode(trim(nvl(tblcldetails.CCLIENTTELEPHONENO,'')),'','','Tel No. '||trim(nvl(tblcldetails.CCLIENTTELEPHONENO,' '))) || decode(trim(nvl(tblcldetails.CCLIENTFAXNO,'')),'','',' Fax :  '||trim(nvl(tblcldetails.CCLIENTFAXNO,''))) as CCLIENTPHONEFAXNO , ");


                    }
                    lcClientHoldingQuery.AppendLine("tblclmast.CLDCLIENTCODE as CLDCLIENTCODE, ");
                    // Each name part is trimmed, and a missing part becomes NULL, which
                    // concatenates as nothing. The outer trim removes only leading and trailing
                    // spaces. A missing middle name therefore leaves two spaces between the first
                    // and last names.
                    lcClientHoldingQuery.AppendLine("trim(trim(nvl(tblcuststholder.cshsuffix,' '))||' '||trim(nvl(tblcuststholder.cshtitle,' '))||' '||trim(nvl(tblcuststholder.cshfirstname,''))||' '|| trim(nvl(tblcuststholder.cshmiddlename,' ')) ||' '|| trim(nvl(tblcuststholder.cshlastname,' ')))  as cClientShName,");
                    lcClientHoldingQuery.AppendLine("trim(trim(nvl(tblcuststholder.cthsuffix,' '))||' '||trim(nvl(tblcuststholder.cthtitle,' '))||' '||trim(nvl(tblcuststholder.cthfirstname,''))||' '||trim(nvl(tblcuststholder.cthmiddlename,' '))||' '||trim(nvl(tblcuststholder.cthlastname,' '))) as cClientThName, ");
                    lcClientHoldingQuery.AppendLine("tblcuststatus.ccustomerstatus as ccustomerstatus, ");
                    lcClientHoldingQuery.AppendLine("tblcustsubstatus.ccustomerstatus as cCustomerSubStatus, ");
                    lcClientHoldingQuery.AppendLine("tbldpstatus.cdpstatusdescription , ");
                    // cguardianname is a constant single space, kept so the result has the same
                    // columns as the one-row client list query below.
                    lcClientHoldingQuery.AppendLine(" nvl(TBLTEMP.cClientPOA,'N') as  cClientPOA ,' ' as cguardianname , tblcustcategory.ccustomercategory  as ccustomercategory,  ");
                    // Commas inside e-mail address lists become semicolons, and a NULL list
                    // becomes a single space.
                    lcClientHoldingQuery.AppendLine(" nvl(translate(tblcldetails.CEMAILADDRESS,',',';'),' ') as CEMAILADDRESS,NVL(translate(TBLCLBACKOFFDETAILS.CEMAILADDRESSCC,',',';'),' ') as CEMAILADDRESSCC,NVL(translate(TBLCLBACKOFFDETAILS.CEMAILADDRESSBCC,',',';'),' ') as CEMAILADDRESSBCC ");
                    // Uses Oracle comma joins, with the (+) marks in the WHERE clause making some
                    // tables optional. AppendFormat adds no line break, so the next line's text
                    // continues on the same SQL line after the trailing comma.
                    lcClientHoldingQuery.AppendFormat("from tblclmast, tblbrmast, tblclbackoffdetails, tblcldetails,{0}  tblclientpoa, tblcuststholder,tblfamily, tblcuststatus,", lcFromtable);
                    lcClientHoldingQuery.AppendLine("tblcustsubstatus, tbldpstatus, tblcustproduct,tblcustcategory, ");
                    // The tbltemp inline view has one row per firm and client. It is 'Y' when any
                    // outer-joined tblbopoaholder row with nholder 1 exists, and 'N' otherwise,
                    // because DECODE turns the NULL of a missing holder into 'N'.
                    lcClientHoldingQuery.AppendLine(" (select tblclmast.nfirmnumber,tblclmast.cclientboid,max(decode(tblbopoaholder.cclientboid,null,'N','Y')) as cClientPOA ");
                    lcClientHoldingQuery.AppendLine(" from tblclmast,tblbopoaholder,tblcompany");
                    lcClientHoldingQuery.AppendLine(" where tblclmast.cclientboid=tblbopoaholder.cclientboid(+)");
                    lcClientHoldingQuery.AppendLine(" and tblclmast.nfirmnumber=tblbopoaholder.nfirmnumber(+)");
                    // With a firm number of 0 or less the view spans all firms. The outer query
                    // still links it to each client by firm number.
                    if (vFirmnumber > 0)
                        lcClientHoldingQuery.AppendFormat(" and tblclmast.nfirmnumber={0} ", vFirmnumber);
                    lcClientHoldingQuery.AppendLine(" and tblbopoaholder.nholder(+)=1");
                    lcClientHoldingQuery.AppendLine(" and tblclmast.nfirmnumber=tblcompany.nfirmnumber");
                    lcClientHoldingQuery.AppendLine(" group by tblclmast.nfirmnumber,tblclmast.cclientboid) tbltemp ");
                    // Skips client rows whose internal reference number equals their own BO id.
                    lcClientHoldingQuery.AppendLine("where tblclmast.cdpinternalreferenceno != tblclmast.cclientboid ");
                    lcClientHoldingQuery.AppendLine("and tblclmast.cbranchcode = tblbrmast.cbranchcode    ");
                    lcClientHoldingQuery.AppendLine("and tblclmast.nfirmnumber = tblbrmast.nfirmnumber   ");
                    lcClientHoldingQuery.AppendLine("and tblclmast.cfamilycode = tblfamily.cfamilycode    ");
                    lcClientHoldingQuery.AppendLine("and tblclmast.nfirmnumber = tblfamily.nfirmnumber    ");
                    lcClientHoldingQuery.AppendLine(" and tblclmast.cbranchcode = tblfamily.cbranchcode ");
                    // Tables marked (+) are optional, so a client without a row in them still
                    // appears with NULL columns. The status, sub-status, product and DP status
                    // joins have no (+) and drop clients without a match.
                    lcClientHoldingQuery.AppendLine("and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber (+) ");
                    lcClientHoldingQuery.AppendLine("and tblclmast.cclientboid = tblcuststholder.cclientboid (+) ");
                    lcClientHoldingQuery.AppendLine("and tblclmast.nfirmnumber = tblclbackoffdetails.nfirmnumber (+) ");
                    lcClientHoldingQuery.AppendLine("and tblclmast.cclientboid = tblclbackoffdetails.cclientboid (+) ");
                    lcClientHoldingQuery.AppendLine("and tblclmast.nfirmnumber = tblcldetails.nfirmnumber (+) ");
                    lcClientHoldingQuery.AppendLine("and tblclmast.cclientboid = tblcldetails.cclientboid (+) ");
                    lcClientHoldingQuery.AppendLine("and tblclmast.nfirmnumber = tblclientpoa.nfirmnumber (+) ");
                    lcClientHoldingQuery.AppendLine("and tblclmast.cclientboid = tblclientpoa.cclientboid (+) ");
                    lcClientHoldingQuery.AppendLine("and tblcldetails.ncustomerstatuscode = tblcuststatus.ncustomerstatuscode ");
                    lcClientHoldingQuery.AppendLine("and tblcldetails.ncustomerstatuscode = tblcustsubstatus.ncustomerstatuscode ");
                    lcClientHoldingQuery.AppendLine("and tblcldetails.nbosubstatus = tblcustsubstatus.ncustomersubstatuscode ");
                    lcClientHoldingQuery.AppendLine("and tblcldetails.ncustomerproductno = tblcustproduct.ncustomerproductno ");
                    lcClientHoldingQuery.AppendLine("and tblcustsubstatus.ncustomerproductno = tblcustproduct.ncustomerproductno ");
                    lcClientHoldingQuery.AppendLine("and tblclmast.cclientstatus = tbldpstatus.cdpstatus ");
                    lcClientHoldingQuery.AppendLine("and tblcldetails.ncustomercategorycode = tblcustcategory.ncustomercategorycode(+) ");
                    lcClientHoldingQuery.AppendFormat("and tblcldetails.nfirmnumber = {0} ", vFirmnumber);
                    lcClientHoldingQuery.AppendLine(" and tblclmast.nfirmnumber= tbltemp.nfirmnumber(+) ");
                    lcClientHoldingQuery.AppendLine(" and tblclmast.cclientboid=tbltemp.cclientboid(+) ");

                    // Unless vIsNoholding is set, a client is kept only if tblclholdingdatesnew
                    // has a row for exactly vFROMDATE. The account must also be open on that date:
                    // its closing date is NULL or on or after it. The tblcldetails inside this
                    // subquery is its own instance, linked to the outer row through client id and
                    // firm.
                    if (!vIsNoholding)
                    {
                        lcClientHoldingQuery.AppendLine("and  exists(select 'X' from tblclholdingdatesnew,tblcldetails where tblclholdingdatesnew.nfirmnumber= " + vFirmnumber);
                        lcClientHoldingQuery.AppendFormat("and tblclholdingdatesnew.dholdingdate = TO_DATE('{0}', 'dd/MM/yyyy')   ", vFROMDATE.Date.ToString("dd/MM/yyyy"));
                        lcClientHoldingQuery.AppendLine("and tblclholdingdatesnew.cclientboid=tblclmast.cclientboid  ");
                        lcClientHoldingQuery.AppendLine("and tblclholdingdatesnew.nfirmnumber=tblclmast.nfirmnumber  ");
                        lcClientHoldingQuery.AppendLine("and tblclholdingdatesnew.cclientboid=tblcldetails.cclientboid  ");
                        lcClientHoldingQuery.AppendLine("and tblclholdingdatesnew.nfirmnumber=tblcldetails.nfirmnumber  ");
                        lcClientHoldingQuery.AppendFormat("and (tblcldetails.daccountclosingdate is null or tblcldetails.daccountclosingdate>=TO_DATE('{0}', 'dd/MM/yyyy')) ) ", vFROMDATE.Date.ToString("dd/MM/yyyy"));
                    }

                    if (vIsPermanentAddress)
                    {
                        // In this mode only clients whose first permanent address line is present
                        // and differs from the first correspondence line are listed.
                        lcClientHoldingQuery.AppendLine(" and  (nvl(tblcldetails.CPCLIENTADDRESS1,' ')<>' ' and nvl(tblcldetails.CPCLIENTADDRESS1,' ')<>nvl(tblcldetails.CCLIENTADDRESS1,' '))");
                    }

                    // The user filters go after all fixed joins and before ORDER BY, which is why
                    // they must come before the switch below.
                    if (!string.IsNullOrWhiteSpace(lcWhereCondition))
                    {
                        lcClientHoldingQuery.AppendLine(lcWhereCondition);
                    }
                    // Every sort ends on cclientboid, so rows with equal keys keep a fixed order.
                    // For example, vSORTORDER 3 sorts by branch name, then client name, then BO
                    // id. Any value outside 0 to 7 behaves like 0, and each case sets both ORDER
                    // BY forms together.
                    switch (vSORTORDER)
                    {
                        case 0:
                            lcClientHoldingQuery.AppendFormat(" Order By tblclmast.cclientboid ");
                            lcClienthOrderBy = " Order By  cclientboid ";
                            break;
                        case 1:
                            lcClientHoldingQuery.AppendFormat(" Order By tblclmast.cclientname,tblclmast.cclientboid ");
                            lcClienthOrderBy = " Order By  cclientname, cclientboid ";
                            break;
                        case 2:
                            lcClientHoldingQuery.AppendFormat(" Order By tblbrmast.cbranchname,tblclmast.cclientboid ");
                            lcClienthOrderBy = " Order By  cbranchname, cclientboid ";
                            break;
                        case 3:
                            lcClientHoldingQuery.AppendFormat(" Order By tblbrmast.cbranchname,tblclmast.cclientname,tblclmast.cclientboid ");
                            lcClienthOrderBy = " Order By  cbranchname, cclientname, cclientboid ";
                            break;
                        case 4:
                            lcClientHoldingQuery.AppendFormat(" Order By tblcldetails.cclientpincode,tblclmast.cclientboid ");
                            lcClienthOrderBy = " Order By  cclientpincode, cclientboid ";
                            break;
                        case 5:
                            lcClientHoldingQuery.AppendFormat(" Order By tblcldetails.cclientpincode,tblclmast.cclientname,tblclmast.cclientboid ");
                            lcClienthOrderBy = " Order By  cclientpincode, cclientname, cclientboid ";
                            break;
                        case 6:
                            lcClientHoldingQuery.AppendFormat(" Order By tblcldetails.cclientpincode,tblbrmast.cbranchname,tblclmast.cclientboid ");
                            lcClienthOrderBy = " Order By  cclientpincode, cbranchname, cclientboid ";
                            break;
                        case 7:
                            lcClientHoldingQuery.AppendFormat(" Order By tblcldetails.cclientpincode,tblbrmast.cbranchname,tblclmast.cclientname,tblclmast.cclientboid ");
                            lcClienthOrderBy = " Order By  cclientpincode, cbranchname, cclientname, cclientboid ";
                            break;
                        default:
                            lcClientHoldingQuery.AppendFormat(" Order By tblclmast.cclientboid ");
                            lcClienthOrderBy = " Order By  cclientboid ";
                            break;
                    }

                    // These are filled by Clientholdingquery and sent as icholdingsql1 and
                    // icholdingsql2.
                    lcClientHoldingQuery1 = new StringBuilder();
                    lcClientHoldingQuery2 = new StringBuilder();

                    // Dates are passed as dd/MM/yyyy text, with vFROMDATE given in two positions.
                    // The remaining fixed arguments (false, single spaces, 0) are passed exactly
                    // as written.
                    Clientholdingquery(lcClientHoldingQuery1, lcClientHoldingQuery2, vSHOWVALUATION, lcFromtable, vFirmnumber, vMARKETDATE.Date.ToString("dd/MM/yyyy"), vFROMDATE.Date.ToString("dd/MM/yyyy"), vEXCHANGEID, vREPORTOUTPUTTYPE, vShowPledgeHolding, vIsNoholding, vIsPermanentAddress, lcWhereCondition, lcClienthOrderBy, vcHoldnm, vFinancialYear,
                        vFROMDATE.Date.ToString("dd/MM/yyyy"), false, " ", " ", false, 0d, " ", " ", vcgetfacevalue, vcgetlastclrate);

                    // A single row from dual with the firm number, a blank account code, a zero
                    // balance and POA 'N'. It is returned as the TblLedger table.
                    lccliledger.AppendFormat("Select {0} as nfirmnumber,' ' as cAccountcode, 0 AS nBal ,'N' as cClientPOA ", vFirmnumber);
                    lccliledger.AppendFormat(" From dual ");

                    // Reads note code 1 for the firm. The integer firm number is concatenated
                    // straight into the SQL text.
                    lcreportnote = "select * from tblnotes where ncode=1 and nfirmnumber=" + vFirmnumber;

                    // Assignment makes both variables refer to the same StringBuilder, so the
                    // client list query is exactly the main query text.
                    if (vIsClientList)
                    {
                        lcclientlist = lcClientHoldingQuery;
                    }
                    else
                    {
                        // One row with firm number -1 and blank columns, named like the main
                        // query's columns, so TblClientList still gets its expected shape.
                        lcclientlist.AppendLine("select -1 as nfirmnumber, ' ' as cclientboid,' ' as cbranchname,' ' as cfamilyname,");
                        lcclientlist.AppendLine("' ' as cfamilycode, ' ' as cclientname, ' ' as cbranchcode,");
                        lcclientlist.AppendLine("' ' as cemailaddress, ' ' as cclientaddress1,");
                        lcclientlist.AppendLine("' ' as cclientaddress2, ' ' as cclientaddress3,");
                        lcclientlist.AppendLine("' ' as cldclientcode,' ' as cclientcitypin,' ' as cclientstatecountry,");
                        lcclientlist.AppendLine("' ' as cclientphonefaxno, ' ' as cclientshname, ' ' as cclientthname,");
                        lcclientlist.AppendLine("' ' as ccustomerstatus, ' ' as ccustomersubstatus, ' '  AS cdpstatusdescription,'N' as cclientpoa,' ' as cguardianname ,' ' as ccustomercategory  from dual ");
                    }
                    // The same stored procedure is used for every output type; only the texts
                    // bound to its parameters differ.
                    cmd = base.OraConnection.GetStoredProcCommand("dpcdsl.pk_executequeryutils.sp_getclientholdingquery");
                    // Output types other than the six named here add no parameters and run
                    // nothing. Execution still reaches the "OK" message below with an empty
                    // DataSet.
                    if (vREPORTOUTPUTTYPE == "Preview" || vREPORTOUTPUTTYPE == "PDF" || vREPORTOUTPUTTYPE == "Digital"  || vREPORTOUTPUTTYPE == "Email")
                    {
                        lccliledgeraddr = new StringBuilder();
                        // The same one-row dummy shape as the non-list client list, used here in
                        // place of the full client query.
                        lccliledgeraddr.AppendLine("select -1 as nfirmnumber, ' ' as cclientboid,' ' as cbranchname,' ' as cfamilyname,");
                        lccliledgeraddr.AppendLine("' ' as cfamilycode, ' ' as cclientname, ' ' as cbranchcode,");
                        lccliledgeraddr.AppendLine("' ' as cemailaddress, ' ' as cclientaddress1,");
                        lccliledgeraddr.AppendLine("' ' as cclientaddress2, ' ' as cclientaddress3,");
                        lccliledgeraddr.AppendLine("' ' as cldclientcode,' ' as cclientcitypin,' ' as cclientstatecountry,");
                        lccliledgeraddr.AppendLine("' ' as cclientphonefaxno, ' ' as cclientshname, ' ' as cclientthname,");
                        lccliledgeraddr.AppendLine("' ' as ccustomerstatus, ' ' as ccustomersubstatus, ' '  AS cdpstatusdescription,'N' as cclientpoa,' ' as cguardianname ,' ' as ccustomercategory  from dual ");
                        OraConnection.AddInParameter(cmd, "infirmnumber", DbType.Int64, vFirmnumber);
                        OraConnection.AddInParameter(cmd, "icclientaddr", DbType.String, lccliledgeraddr);
                        OraConnection.AddInParameter(cmd, "icholdingsql1", DbType.String, lcClientHoldingQuery1.ToString());
                        OraConnection.AddInParameter(cmd, "icholdingsql2", DbType.String, lcClientHoldingQuery2);
                        OraConnection.AddInParameter(cmd, "icclientledger", DbType.String, lccliledger);
                        OraConnection.AddInParameter(cmd, "icreportnote", DbType.String, lcreportnote);
                        OraConnection.AddInParameter(cmd, "icclientaddr", DbType.String, lccliledgeraddr);
                        // The five ref cursors are read in order into the five table names below.
                        // Reordering either list would put data under the wrong table name.
                        DALDatabase.AddCursor(cmd, "cur_out_first_table");
                        DALDatabase.AddCursor(cmd, "cur_out_second_table");
                        DALDatabase.AddCursor(cmd, "cur_out_third_table");
                        DALDatabase.AddCursor(cmd, "cur_out_fourth_table");
                        DALDatabase.AddCursor(cmd, "cur_out_fifth_table");

                        arrtablenames = new string[] { "TblAdress", "TblClientHolding", "TblLedger", "TblReportNote", "TblClientList" };
                        OraConnection.LoadDataSet(cmd, dsclientholding, arrtablenames);
                        DateTime ldend = DateTime.Now;
                        TimeSpan ts = ldstart - ldend;
                    }
                    else if (vREPORTOUTPUTTYPE == "Screen" || vREPORTOUTPUTTYPE == "Print")
                    {
                        // Here the full main client query goes in the first address parameter, and
                        // the client list text (full query or dummy row) is bound last.
                        OraConnection.AddInParameter(cmd, "infirmnumber", DbType.Int64, vFirmnumber);
                        OraConnection.AddInParameter(cmd, "icclientaddr", DbType.String, lcClientHoldingQuery);
                        OraConnection.AddInParameter(cmd, "icholdingsql1", DbType.String, lcClientHoldingQuery1.ToString());
                        OraConnection.AddInParameter(cmd, "icholdingsql2", DbType.String, lcClientHoldingQuery2);
                        OraConnection.AddInParameter(cmd, "icclientledger", DbType.String, lccliledger);
                        OraConnection.AddInParameter(cmd, "icreportnote", DbType.String, lcreportnote);
                        OraConnection.AddInParameter(cmd, "icclientaddr", DbType.String, lcclientlist);
                        DALDatabase.AddCursor(cmd, "cur_out_first_table");
                        DALDatabase.AddCursor(cmd, "cur_out_second_table");
                        DALDatabase.AddCursor(cmd, "cur_out_third_table");
                        DALDatabase.AddCursor(cmd, "cur_out_fourth_table");
                        DALDatabase.AddCursor(cmd, "cur_out_fifth_table");

                        // Same table order as the other branch, so callers read the same names
                        // whichever output type ran.
                        arrtablenames = new string[] { "TblAdress", "TblClientHolding", "TblLedger", "TblReportNote", "TblClientList" };
                        OraConnection.LoadDataSet(cmd, dsclientholding, arrtablenames);
                    }

                    // On success, the message is "OK" directly followed by the whole text of the
                    // first holding query, with no separator.
                    lcErrorMessage = "OK" + lcClientHoldingQuery1.ToString();
                }

            }
            catch (Exception ex)
            {
                // Because lcErrorMessage is passed by ref, the caller's variable already holds
                // this stack trace text when the rethrown exception reaches it.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();

                // With lbReturnError set, a new line and the label "Query : " are appended to the
                // message.
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : ";
                }

                // The original exception is rethrown with its stack intact, so the caller must
                // still handle it; nothing is returned in this case.
                throw;
            }

            // Returns the DataSet filled by LoadDataSet, or the empty one in the cases noted
            // above.
            return dsclientholding;
        }
    }
}

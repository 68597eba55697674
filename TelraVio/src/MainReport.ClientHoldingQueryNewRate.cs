/*
 * Builds the text of an Oracle SQL statement for a client holding report. It appends to two
 * caller-supplied StringBuilders and returns nothing. The holding query goes into vStringHold. A
 * UNION ALL branch listing clients without holdings goes into vStringNoHold when vNohold is set,
 * and vStringNoHold also receives the closing ORDER BY, so the caller runs vStringHold's text
 * followed by vStringNoHold's. vIsnewrate picks one of two forms: a WITH-clause query that prices
 * each distinct ISIN once through dpcdsl.newclosingrate, or a single grouped select that calls
 * dpcdsl.closingrate per group. Both forms share the same client, address, ledger-balance and
 * filter clauses, switched by the form name and the boolean flags.
 */
using System;
using System.Text;
using TelraVio;

namespace TelraVio
{
    public partial class MainReport : ValidateConnection
     {

        /// <summary>
        /// Every argument ends up spliced into SQL text. The date strings must already be
        /// dd/mm/yyyy text, because each is wrapped in TO_DATE with that mask. vStringCond is
        /// appended verbatim inside WHERE clauses, so it must start with a connective such as
        /// "and". vAddrQuery and vDigitalBouncemailFile are inserted as-is. vStringCond must not be
        /// null, because Contains is called on it before any null check; an empty string is
        /// accepted.
        /// </summary>
        public void Clientholdingquery(StringBuilder vStringHold, StringBuilder vStringNoHold, Boolean vShowValue, string vDigitalBouncemailFile, int vFirmNumber, string vClosingDate, string vHoldingdate, int vExchangeId, string vReportDestination, Boolean vShowPledgeeHolding, bool vNohold, Boolean vPermAddr, string vStringCond, string vAddrQuery, string vFormName, string vFinancialyear, string vLedgerDate, Boolean vExcludeAmc, string vStartDate, string vEndDate, Boolean vIsFilteramt, double vFilteramt, string vdBillFromdate, string vdBillTodate, string vCGETFACEVALUE, string vcgetlastclrate, Boolean vIsnewrate)
        {
            // SQL is built only for these three form names. Any other value leaves both builders
            // untouched and gives no other signal.
            if (vFormName == "HoldingNew" || vFormName == "HoldingNewCLINFO" || vFormName == "BILL")
            {
                // The date and year inputs go through EscapeSqlLiteral once here, and these
                // escaped copies are used in every quoted literal below. vCGETFACEVALUE,
                // vcgetlastclrate and the client id cut from vStringCond are escaped at their
                // point of use instead.
                string closingDate = EscapeSqlLiteral(vClosingDate);
                string holdingDate = EscapeSqlLiteral(vHoldingdate);
                string ledgerDate = EscapeSqlLiteral(vLedgerDate);
                string financialYear = EscapeSqlLiteral(vFinancialyear);
                string startDate = EscapeSqlLiteral(vStartDate);
                string endDate = EscapeSqlLiteral(vEndDate);
                string billFromDate = EscapeSqlLiteral(vdBillFromdate);
                string billToDate = EscapeSqlLiteral(vdBillTodate);

                // True selects the WITH-clause form. Client rows are gathered once in
                // clientdetails, the distinct ISINs those clients hold are priced once each in
                // tblclosingrate, and a final select joins holdings to both. False selects the
                // single grouped select in the else branch.
                if(vIsnewrate)
                {
                    // This repeats the outer form-name test, so within this branch it always
                    // holds.
                    if (vFormName == "HoldingNew" || vFormName == "HoldingNewCLINFO" || vFormName == "BILL")
                    {
                        // The parameter CTE reads the firm's rate settings from tblparameter.
                        // tblclosingrate joins it on nfirmnumber, so if the firm has no
                        // tblparameter row, tblclosingrate is empty and the outer join at the end
                        // leaves every nrate and namt null.
                        vStringHold.AppendLine("   with parameter as                                                                         ");
                        // AppendFormat adds no line break. The leading spaces of the next fragment
                        // are what keep tokens apart, and the same holds wherever an AppendFormat
                        // is followed by more text below.
                        vStringHold.AppendFormat("   (select CGETLASTCLRATE,CGETFACEVALUE,nfirmnumber from  tblparameter where  nfirmnumber = {0} ), ",vFirmNumber);
                        
                        // clientdetails holds one row per reported client, with every column the
                        // final select reads from it. Both variants below must produce these same
                        // column names.
                        vStringHold.AppendLine("   clientdetails as                                                                           ");
                        // HoldingNewCLINFO takes the reduced variant in the else branch, which
                        // reads only tblclmast. HoldingNew and BILL build the full client profile
                        // here.
                        if(vFormName!="HoldingNewCLINFO")
                        {
                            // SELECT DISTINCT over tblboholdingnew collapses a client's many
                            // holding rows into one client row. As a result, only clients with at
                            // least one holding row on the chosen date that pass the filters below
                            // appear.
                            vStringHold.AppendLine(" ( select distinct tblboholdingnew.nfirmnumber,                                          ");
                            vStringHold.AppendLine("  tblboholdingnew.cclientboid,                                                                   ");
                            vStringHold.AppendLine("  initcap(tblclmast.cclientname) as cclientname,                                           ");
                            vStringHold.AppendLine("  initcap(tblbrmast.cbranchname) AS cbranchname,                                           ");
                            vStringHold.AppendLine("  tblclmast.cfamilycode AS CFAMILYCODE,                                                    ");
                            vStringHold.AppendLine("  initcap(tblfamily.cfamilyname) AS CFAMILYNAME,                                           ");
                            vStringHold.AppendLine("  tblclmast.cbranchcode AS CBRANCHCODE,                                                    ");
                            vStringHold.AppendLine("  tblcldetails.citpannumber,                                                                ");
                            if (vPermAddr)
                            {
                                vStringHold.AppendLine(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',initcap(nvl(tblcldetails.cclientaddress1,'')),initcap(nvl(tblcldetails.CPCLIENTADDRESS1,'')) ) AS cclientaddress1, ");
                                vStringHold.AppendLine(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',initcap(nvl(tblcldetails.cclientaddress2,'')),initcap(nvl(tblcldetails.CPCLIENTADDRESS2,'')) ) AS cclientaddress2, ");
                                vStringHold.AppendLine(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',initcap(nvl(tblcldetails.cclientaddress3,'')),initcap(nvl(tblcldetails.CPCLIENTADDRESS3,'')) ) AS cclientaddress3, ");
                                // City and pin combine as "City, Pin : nnn". When the chosen city
                                // is empty, the decode yields '' and only "Pin : " and the pin
                                // remain: city null with pin 123456 gives "Pin : 123456".
                                vStringHold.AppendLine(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(tblcldetails.cclientcity,''),'','',trim(initcap(nvl(tblcldetails.cclientcity,'')))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,''), decode(nvl(tblcldetails.CPclientcity,''),'','', initcap(nvl(tblcldetails.CPclientcity,'')) ||', ') || 'Pin : ' || nvl(tblcldetails.CPclientpincode,'')) AS cclientcityPin, ");
                                vStringHold.AppendLine(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(tblcldetails.cclientstate,''),'','',trim(initcap(nvl(tblcldetails.cclientstate,' ')))||', ')||trim(initcap(nvl(tblcldetails.cclientcountry,''))) , decode(nvl(tblcldetails.CPclientstate,''),'','',trim(initcap(nvl(tblcldetails.CPclientstate,'')))||', ')||trim(initcap(nvl(tblcldetails.CPclientcountry,' ')))) AS cclientstatecountry, ");
                                // This column is the state/country expression, then ", ", then the
                                // city/pin expression, each chosen by the same CPCLIENTADDRESS1
                                // test. For example, state kerala, country india, city kochi and
                                // pin 123456 give "Kerala, India, Kochi, Pin : 123456".
                                vStringHold.AppendLine(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(tblcldetails.cclientstate,''),'','',trim(initcap(nvl(tblcldetails.cclientstate,' ')))||', ')||trim(initcap(nvl(tblcldetails.cclientcountry,''))) , decode(nvl(tblcldetails.CPclientstate,''),'','',trim(initcap(nvl(tblcldetails.CPclientstate,'')))||', ')||trim(initcap(nvl(tblcldetails.CPclientcountry,' '))))||', '||decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(tblcldetails.cclientcity,''),'','',trim(initcap(nvl(tblcldetails.cclientcity,'')))||', ') || 'Pin : ' || trim(nvl(tblcldetails.cclientpincode,' ')), decode(nvl(tblcldetails.CPclientcity,' '),' ',' ', trim(initcap(nvl(tblcldetails.CPclientcity,' '))) ||', ') || 'Pin : ' || trim(nvl(tblcldetails.CPclientpincode,' '))) AS cclientstatecountrypin, ");
                                // "Tel No. x" and " Fax :  y" are each dropped when their trimmed
                                // field is empty. A client with only a fax number therefore gets
                                // just " Fax :  y", and one with neither gets an empty value.
                                vStringHold.AppendLine(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(trim(nvl(tblcldetails.CCLIENTTELEPHONENO,'')),'','','Tel No. '||trim(nvl(tblcldetails.CCLIENTTELEPHONENO,' '))) || decode(trim(nvl(tblcldetails.CCLIENTFAXNO,'')),'','',' Fax :  '||trim(nvl(tblcldetails.CCLIENTFAXNO,' '))) ,decode(trim(nvl(tblcldetails.cpCLIENTTELEPHONENO,'')),'','','Tel No. '||trim(nvl(tblcldetails.cpCLIENTTELEPHONENO,' '))) || decode(trim(nvl(tblcldetails.cpCLIENTFAXNO,'')),'','',' Fax :  '||trim(nvl(tblcldetails.cpCLIENTFAXNO,' ')))) as CCLIENTPHONEFAXNO , ");
                            }
                            else
                            {
                                // Without vPermAddr only the correspondence fields are read, using
                                // the same "City, Pin : " and "Tel No." formatting as the
                                // permanent-address branch.
                                vStringHold.AppendLine(@"initcap(nvl(tblcldetails.cclientaddress1,'')) AS cclientaddress1, ");
                                vStringHold.AppendLine(@"initcap(nvl(tblcldetails.cclientaddress2,'')) AS cclientaddress2, ");
                                vStringHold.AppendLine(@"initcap(nvl(tblcldetails.cclientaddress3,'')) AS cclientaddress3, ");
                                vStringHold.AppendLine(@"decode(trim(nvl(tblcldetails.cclientcity,'')),'','',trim(initcap(nvl(tblcldetails.cclientcity,' ')))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,' ') AS cclientcityPin, ");
                                vStringHold.AppendLine(@"decode(trim(nvl(tblcldetails.cclientstate,'')),'','',trim(initcap(nvl(tblcldetails.cclientstate,' ')))||', ')||trim(initcap(nvl(tblcldetails.cclientcountry,' ')))  AS cclientstatecountry, ");
                                vStringHold.AppendLine(@"decode(trim(nvl(tblcldetails.cclientstate,'')),'','',trim(initcap(nvl(tblcldetails.cclientstate,' ')))||', ')||trim(initcap(nvl(tblcldetails.cclientcountry,' ')))||', '||decode(nvl(tblcldetails.cclientcity,''),'','',trim(initcap(nvl(tblcldetails.cclientcity,' ')))||', ') || 'Pin : ' || trim(nvl(tblcldetails.cclientpincode,' '))  AS cclientstatecountrypin, ");
                                vStringHold.AppendLine(@"decode(trim(nvl(tblcldetails.CCLIENTTELEPHONENO,'')),'','','Tel No. '||trim(nvl(tblcldetails.CCLIENTTELEPHONENO,' '))) || decode(trim(nvl(tblcldetails.CCLIENTFAXNO,'')),'','',' Fax :  '||trim(nvl(tblcldetails.CCLIENTFAXNO,''))) as CCLIENTPHONEFAXNO , ");
                            }
                            vStringHold.AppendLine("  tblclmast.CLDCLIENTCODE as CLDCLIENTCODE,                                                ");
                            // Each holder name is trim(suffix ' ' title ' ' first ' ' middle ' '
                            // last), with every part trimmed and nulls made empty. The outer trim
                            // only removes the ends. Title Mr, first A, no middle name and last B
                            // give "Mr A  B", keeping the inner double space.
                            vStringHold.AppendLine("  trim(trim(nvl(tblcuststholder.cshsuffix, '')) || ' ' ||                                  ");
                            vStringHold.AppendLine("       trim(nvl(tblcuststholder.cshtitle, '')) || ' ' ||                                   ");
                            vStringHold.AppendLine("       trim(nvl(tblcuststholder.cshfirstname, '')) || ' ' ||                               ");
                            vStringHold.AppendLine("       trim(nvl(tblcuststholder.cshmiddlename, '')) || ' ' ||                              ");
                            vStringHold.AppendLine("       trim(nvl(tblcuststholder.cshlastname, ''))) as cClientShName,                       ");
                            vStringHold.AppendLine("  trim(trim(nvl(tblcuststholder.cthsuffix, '')) || ' ' ||                                  ");
                            vStringHold.AppendLine("       trim(nvl(tblcuststholder.cthtitle, '')) || ' ' ||                                   ");
                            vStringHold.AppendLine("       trim(nvl(tblcuststholder.cthfirstname, '')) || ' ' ||                               ");
                            vStringHold.AppendLine("       trim(nvl(tblcuststholder.cthmiddlename, '')) || ' ' ||                              ");
                            vStringHold.AppendLine("       trim(nvl(tblcuststholder.cthlastname, ''))) as cClientThName,                       ");
                            vStringHold.AppendLine("  tblcuststatus.ccustomerstatus as ccustomerstatus,                                        ");
                            vStringHold.AppendLine("  tblcustsubstatus.ccustomerstatus as cCustomerSubStatus,                                  ");
                            vStringHold.AppendLine("  tbldpstatus.cdpstatusdescription,                                                        ");
                            // The POA column and the tbltemp derived table are added only when
                            // vStringCond names tbltemp.cClientPOA. That condition is appended to
                            // this same WHERE clause and needs tbltemp in scope. Otherwise
                            // cClientPOA is a single space, so the column list keeps its shape.
                            if (vStringCond.Contains("tbltemp.cClientPOA"))
                            {
                                vStringHold.AppendLine("  nvl(TBLTEMP.cClientPOA, 'N') as cClientPOA,                                              ");
                            }
                            else
                            {
                                vStringHold.AppendLine("  ' ' as cClientPOA,   ");
                            }
                            vStringHold.AppendLine("  ' ' as cguardianname,                                                                    ");
                            vStringHold.AppendLine("  tblcustcategory.ccustomercategory as ccustomercategory,                                  ");
                            // translate replaces every comma in the address lists with a
                            // semicolon. A null address becomes a single space, so the column is
                            // never null.
                            vStringHold.AppendLine("  nvl(translate(tblcldetails.CEMAILADDRESS, ',', ';'), ' ') as CEMAILADDRESS,              ");
                            vStringHold.AppendLine("  NVL(translate(TBLCLBACKOFFDETAILS.CEMAILADDRESSCC, ',', ';'), ' ') as CEMAILADDRESSCC,   ");
                            vStringHold.AppendLine("  NVL(translate(TBLCLBACKOFFDETAILS.CEMAILADDRESSBCC, ',', ';'), ' ') as CEMAILADDRESSBCC, ");
                            // dmrkdate and dholdingdate are constants built from the inputs and
                            // repeated on every client row.
                            vStringHold.AppendFormat("  TO_DATE('{0}', 'dd/mm/yyyy') as dmrkdate, ", closingDate);

                            vStringHold.AppendFormat("   TO_DATE('{0}', 'dd/mm/yyyy') as dholdingdate  ", holdingDate);
                            vStringHold.AppendLine(" from tblboholdingnew,                                                                            ");
                            vStringHold.AppendLine("   tblclmast,                                                                              ");
                            vStringHold.AppendLine("   tblclbackoffdetails,                                                                    ");
                            vStringHold.AppendLine("   tblcldetails,                                                                           ");
                            vStringHold.AppendLine("   tblbrmast,                                                                              ");
                            vStringHold.AppendLine("   tblfamily,                                                                              ");
                            vStringHold.AppendLine("   tblcuststholder,                                                                        ");
                            vStringHold.AppendLine("   tblcuststatus,                                                                          ");
                            vStringHold.AppendLine("   tblcustsubstatus,                                                                       ");
                            vStringHold.AppendLine("   tbldpstatus,                                                                            ");
                            vStringHold.AppendLine("   tblcustproduct,                                                                         ");
                            vStringHold.AppendLine("   tblcustcategory                                                                        ");
                            // Same test as for the cClientPOA column, so the derived table exists
                            // exactly when the column and the condition referring to it do.
                            if (vStringCond.Contains("tbltemp.cClientPOA"))
                            {
                                // tbltemp gives one row per client of the firm. cClientPOA is 'Y'
                                // when a tblbopoaholder row with nholder 1 exists for that client,
                                // and 'N' otherwise. The (+) joins, including nholder(+) = 1, keep
                                // unmatched clients with a null tblbopoaholder.cclientboid, decode
                                // maps that null to 'N', and max prefers 'Y' because 'Y' sorts
                                // after 'N'.
                                vStringHold.AppendLine("  , (select tblclmast.nfirmnumber,                                                          ");
                                vStringHold.AppendLine("           tblclmast.cclientboid,                                                          ");
                                vStringHold.AppendLine("           max(decode(tblbopoaholder.cclientboid, null, 'N', 'Y')) as cClientPOA           ");
                                vStringHold.AppendLine("      from tblclmast, tblbopoaholder, tblcompany                                           ");
                                vStringHold.AppendLine("      where tblclmast.cclientboid = tblbopoaholder.cclientboid(+)                           ");
                                vStringHold.AppendLine("      and tblclmast.nfirmnumber = tblbopoaholder.nfirmnumber(+)                           ");
                                vStringHold.AppendFormat("    and tblclmast.nfirmnumber =  {0} ", vFirmNumber);
                                vStringHold.AppendLine("      and tblbopoaholder.nholder(+) = 1                                                   ");
                                vStringHold.AppendLine("      and tblclmast.nfirmnumber = tblcompany.nfirmnumber                                  ");
                                vStringHold.AppendLine("      group by tblclmast.nfirmnumber, tblclmast.cclientboid) tbltemp                        ");
                            }
                            // Holdings and clients are both restricted to the one firm. The joins
                            // that follow tie holdings to clients, and clients to branch, family,
                            // status, product and category.
                            vStringHold.AppendFormat(" where tblboholdingnew.nfirmnumber = {0} and tblclmast.nfirmnumber={1} ", vFirmNumber, vFirmNumber);
                            // For BILL the holding date is the latest dholdingdate in
                            // tblclholdingdatesnew for the firm on or before the given date. With
                            // none, max is null and nvl falls back to the given date, so stored
                            // 05/03 and 10/03 with 08/03 requested pick 05/03. The unqualified
                            // dholdingdate in the second fragment sits inside the subquery, so it
                            // filters tblclholdingdatesnew, and that fragment also closes the
                            // subquery.
                            if (vFormName == "BILL")
                            {
                                vStringHold.AppendFormat(" and tblboholdingnew.dholdingdate=(select nvl(max(dholdingdate),to_date('{0}', 'dd/mm/yyyy')) from tblclholdingdatesnew where tblclholdingdatesnew.nfirmnumber= {1}   ", holdingDate, vFirmNumber);
                                vStringHold.AppendFormat(" and dholdingdate<= to_date('{0}', 'dd/mm/yyyy')) ", holdingDate);
                            }
                            else
                            {
                                // Other forms need an exact match on the given date. Oracle masks
                                // ignore case, so 'dd/MM/yyyy' reads the same as 'dd/mm/yyyy'.
                                vStringHold.AppendFormat("and tblboholdingnew.dholdingdate = TO_DATE('{0}', 'dd/MM/yyyy') ", holdingDate);
                            }
                            vStringHold.AppendLine("    and tblboholdingnew.cclientboid = tblclmast.cclientboid                                ");
                            vStringHold.AppendLine("    and tblclmast.cbranchcode = tblbrmast.cbranchcode                                ");
                            vStringHold.AppendLine("    and tblclmast.nfirmnumber = tblbrmast.nfirmnumber                                ");
                            vStringHold.AppendLine("    and tblclmast.cfamilycode = tblfamily.cfamilycode                                ");
                            vStringHold.AppendLine("    and tblclmast.nfirmnumber = tblfamily.nfirmnumber                                ");
                            vStringHold.AppendLine("    and tblclmast.cbranchcode = tblfamily.cbranchcode                                ");
                            // The (+) side is optional. Clients without a back-office, details or
                            // holder row are kept at this step, with nulls in those columns.
                            vStringHold.AppendLine("    and tblboholdingnew.nfirmnumber = tblclbackoffdetails.nfirmnumber(+)                   ");
                            vStringHold.AppendLine("    and tblboholdingnew.cclientboid = tblclbackoffdetails.cclientboid(+)                   ");
                            vStringHold.AppendLine("    and tblboholdingnew.nfirmnumber = tblcldetails.nfirmnumber(+)                          ");
                            vStringHold.AppendLine("    and tblboholdingnew.cclientboid = tblcldetails.cclientboid(+)                          ");
                            vStringHold.AppendLine("    and tblboholdingnew.nfirmnumber = tblcuststholder.nfirmnumber(+)                       ");
                            vStringHold.AppendLine("    and tblboholdingnew.cclientboid = tblcuststholder.cclientboid(+)                       ");
                            // These joins on tblcldetails columns have no (+). A client must
                            // therefore have a tblcldetails row whose status, sub-status and
                            // product codes match, plus a matching DP status, to appear. Only the
                            // category join at the end is optional.
                            vStringHold.AppendLine("    and tblcldetails.ncustomerstatuscode = tblcuststatus.ncustomerstatuscode         ");
                            vStringHold.AppendLine("    and tblcldetails.ncustomerstatuscode =                                           ");
                            vStringHold.AppendLine("        tblcustsubstatus.ncustomerstatuscode                                         ");
                            vStringHold.AppendLine("    and tblcldetails.nbosubstatus = tblcustsubstatus.ncustomersubstatuscode          ");
                            vStringHold.AppendLine("    and tblcldetails.ncustomerproductno = tblcustproduct.ncustomerproductno          ");
                            vStringHold.AppendLine("    and tblcustsubstatus.ncustomerproductno =                                        ");
                            vStringHold.AppendLine("        tblcustproduct.ncustomerproductno                                            ");
                            vStringHold.AppendLine("    and tblclmast.cclientstatus = tbldpstatus.cdpstatus                              ");
                            vStringHold.AppendLine("    and tblcldetails.ncustomercategorycode =                                         ");
                            vStringHold.AppendLine("        tblcustcategory.ncustomercategorycode(+)                                     ");
                            // Joins the POA derived table only when it was added to the FROM list
                            // above. The (+) keeps clients that have no tbltemp row.
                            if (vStringCond.Contains("tbltemp.cClientPOA"))
                            {
                                vStringHold.AppendLine("    and tblclmast.nfirmnumber = tbltemp.nfirmnumber(+)                               ");
                                vStringHold.AppendLine("    and tblclmast.cclientboid = tbltemp.cclientboid(+)                               ");
                            }
                            if (vPermAddr)
                            {
                                vStringHold.AppendLine(" and  (nvl(tblcldetails.CPCLIENTADDRESS1,' ')<>' ' and nvl(tblcldetails.CPCLIENTADDRESS1,' ')<>nvl(tblcldetails.CCLIENTADDRESS1,' '))");
                            }
                            // When vShowPledgeeHolding is false, holdings with nholdingtype 13 are
                            // dropped. The final select repeats this test, so a client whose only
                            // holdings are type 13 also drops out of clientdetails.
                            if (!vShowPledgeeHolding)
                            {
                                vStringHold.AppendLine("and tblboholdingnew.nholdingtype !=13 ");
                            }
                            // With vExcludeAmc, only clients with a tbltrnhistorynew row between
                            // startDate and endDate inclusive are kept. The row's fee code must be
                            // outside the first list, or in the second list with nrateapplied
                            // above 0; 48 is absent from the second list, so a code-48 row never
                            // qualifies. The {0:dd/MM/yyyy} specifiers have no effect on string
                            // arguments, so startDate, endDate and ledgerDate must already be
                            // dd/mm/yyyy text.
                            if (vExcludeAmc)
                            {
                                vStringHold.AppendFormat(" and exists (select 'X' from tbltrnhistorynew where ");
                                vStringHold.AppendFormat(" tbltrnhistorynew.nfirmnumber = tblclmast.nfirmnumber ");
                                vStringHold.AppendFormat(" and tbltrnhistorynew.cclientboid=tblclmast.cclientboid ");
                                vStringHold.AppendFormat(" and tbltrnhistorynew.nfirmnumber={0}  ", vFirmNumber);
                                vStringHold.AppendFormat(" and tbltrnhistorynew.dtransactiondate>=to_date('{0:dd/MM/yyyy}','dd/mm/yyyy') and tbltrnhistorynew.dtransactiondate<=to_date('{1:dd/MM/yyyy}','dd/mm/yyyy')", startDate, endDate);
                                vStringHold.AppendFormat(" and ((nfeescode not in (1,2,40,48,55,62,63,64,65,66,67,68,69,70,71,72,73,74,75) ) or (nfeescode in (1,2,40,55,62,63,64,65,66,67,68,69,70,71,72,73,74,75) and nrateapplied>0 ))) ");
                            }
                            // With vIsFilteramt on a BILL, only clients are kept that have a
                            // tblbillsummary row for the firm dated billFromDate to billToDate
                            // inclusive with nbillamount strictly above vFilteramt. vFilteramt is
                            // written with double's default ToString. The inner form-name test
                            // repeats the outer one.
                            if (vFormName == "BILL")
                            {
                                if (vIsFilteramt == true && vFormName == "BILL")
                                {
                                    vStringHold.AppendFormat(" and tblboholdingnew.cclientboid in ");
                                    vStringHold.AppendFormat(" (select tblbillsummary.cclientboid ");
                                    vStringHold.AppendFormat(" from tblbillsummary  where (tblbillsummary.dbilldate >= to_date('{0}', 'dd/mm/yyyy') and tblbillsummary.dbilldate <= to_date('{1}', 'dd/mm/yyyy') ) ", billFromDate, billToDate);
                                    vStringHold.AppendFormat(" and tblbillsummary.nfirmnumber = {0} and nbillamount > {1})", vFirmNumber, vFilteramt);
                                }
                            }
                            // For the Digital destination, except on BILL, a client needs an email
                            // with visible characters. length(trim(x)) is null for an all-space
                            // value, so such values fail the > 0 test as well.
                            if (vReportDestination == "Digital" && vFormName != "BILL")
                            {
                                vStringHold.AppendFormat(" and (tblcldetails.CEMAILADDRESS is not null and length(trim(tblcldetails.CEMAILADDRESS)) > 0)    ");
                            }
                            // The caller's condition comes last in this CTE's WHERE clause, after
                            // every fixed condition.
                            if (!string.IsNullOrWhiteSpace(vStringCond))
                            {
                                vStringHold.AppendLine(vStringCond);
                            }
                            // The trailing comma closes clientdetails so that the isindetails CTE
                            // can follow.
                            vStringHold.AppendLine(" ), ");
                        }
                        else
                        {
                            // HoldingNewCLINFO builds clientdetails straight from tblclmast for
                            // the firm, filtered only by vStringCond, with a space or 0 in the
                            // other columns. A client with nothing held still gets a row here, but
                            // the final join to tblboholdingnew then yields no holding rows for
                            // it.
                            vStringHold.AppendLine(" ( select tblclmast.nfirmnumber,                                          ");
                            vStringHold.AppendLine("  tblclmast.cclientboid,                                                                   ");
                            vStringHold.AppendLine("  initcap(tblclmast.cclientname) as cclientname,  ");
                            vStringHold.AppendLine("  ' ' as cbranchname,                                           ");
                            vStringHold.AppendLine("  ' ' as CFAMILYCODE,                                                    ");
                            vStringHold.AppendLine("  ' ' as CFAMILYNAME,                                           ");
                            vStringHold.AppendLine("  ' ' as CBRANCHCODE,                                                    ");
                            vStringHold.AppendLine("  ' ' as citpannumber,                                                               ");
                            vStringHold.AppendLine("  ' ' as cclientaddress1,                       ");
                            vStringHold.AppendLine("  ' ' as cclientaddress2,                       ");
                            vStringHold.AppendLine("  ' ' as cclientaddress3,                       ");
                            vStringHold.AppendLine("  ' ' as cclientcityPin,                                          ");
                            vStringHold.AppendLine("  ' ' as cclientstatecountry,                                        ");
                            vStringHold.AppendLine("  ' ' as cclientstatecountrypin,                                        ");
                            vStringHold.AppendLine("  ' ' as CCLIENTPHONEFAXNO ,                                 ");
                            vStringHold.AppendLine("  ' ' as CLDCLIENTCODE,                                                ");
                            vStringHold.AppendLine("  ' ' as cClientShName,                                 ");
                            vStringHold.AppendLine("  ' ' as cClientThName,                                  ");
                            vStringHold.AppendLine("  ' ' as ccustomerstatus,                                        ");
                            vStringHold.AppendLine("  ' ' as cCustomerSubStatus,                                  ");
                            vStringHold.AppendLine("  ' ' as cdpstatusdescription,                                                        ");
                            vStringHold.AppendLine("  0 as nbal,                                                         ");                            
                            vStringHold.AppendLine("  ' ' as cClientPOA,                                              ");
                            vStringHold.AppendLine("  ' ' as cguardianname,                                                                    ");
                            vStringHold.AppendLine("  ' ' as ccustomercategory,                                  ");
                            vStringHold.AppendLine("  ' ' as CEMAILADDRESS,              ");
                            vStringHold.AppendLine("  ' ' as CEMAILADDRESSCC,   ");
                            // Here vStringCond directly follows "where nfirmnumber = n", so it
                            // still needs its own leading "and".
                            vStringHold.AppendFormat("  ' ' as CEMAILADDRESSBCC from tblclmast where nfirmnumber = {0} ",vFirmNumber);
                            if (!string.IsNullOrWhiteSpace(vStringCond))
                            {
                                vStringHold.AppendLine(vStringCond);
                            }
                            vStringHold.AppendLine(" ), ");
                        }
                        // isindetails lists the ISINs held within the firm on the chosen holding
                        // date, limited to the reported clients. Grouping makes each ISIN appear
                        // once, so its rate is computed once.
                        vStringHold.AppendLine("   isindetails as                                                                         ");
                        vStringHold.AppendLine("   (select tblboholdingnew.cisincode,  tblboholdingnew.nfirmnumber              ");
                        vStringHold.AppendLine("   from tblboholdingnew                                                           ");
                        vStringHold.AppendFormat(" where tblboholdingnew.nfirmnumber = {0} ",vFirmNumber);
                        // Uses the same date rule as clientdetails and the final select. If they
                        // differed, ISINs priced here would not line up with the holdings shown.
                        if (vFormName == "BILL")
                        {
                            vStringHold.AppendFormat(" and tblboholdingnew.dholdingdate=(select nvl(max(dholdingdate),to_date('{0}', 'dd/mm/yyyy')) from tblclholdingdatesnew where tblclholdingdatesnew.nfirmnumber= {1}   ", holdingDate, vFirmNumber);
                            vStringHold.AppendFormat(" and dholdingdate<= to_date('{0}', 'dd/mm/yyyy')) ", holdingDate);
                        }
                        else
                        {
                            vStringHold.AppendFormat(" and tblboholdingnew.dholdingdate = TO_DATE('{0}', 'dd/MM/yyyy') ",holdingDate);
                        }

                        
                         // For HoldingNewCLINFO the ISIN list is limited to a single client id
                         // taken from vStringCond, rather than to the clients in clientdetails.
                         if (vFormName == "HoldingNewCLINFO")
                         {
                             // Substring(30, 16) takes the 16 characters starting at index 30 of
                             // vStringCond. vStringCond must be at least 46 characters long, or
                             // Substring throws ArgumentOutOfRangeException.
                             string s1 = vStringCond.Substring(30, 16);
                             vStringHold.AppendFormat(" and tblboholdingnew.cclientboid = '{0}' ", EscapeSqlLiteral(s1));
                         }
                         else
                         {
                             // Other forms keep only ISINs held by clients present in
                             // clientdetails, through a correlated EXISTS on firm and client id.
                             vStringHold.AppendFormat(" AND EXISTS (SELECT 'X' FROM clientdetails WHERE tblboholdingnew.Nfirmnumber=clientdetails.NFIRMNUMBER ");
                             vStringHold.AppendFormat("   AND TBLBOHOLDINGNEW.CCLIENTBOID=clientdetails.CCLIENTBOID) ");
                         }
                            // The trailing comma closes isindetails so that tblclosingrate can
                            // follow.
                            vStringHold.AppendLine("   group by tblboholdingnew.cisincode,  tblboholdingnew.nfirmnumber),                             ");
                         // tblclosingrate pairs each ISIN in isindetails with its closing rate,
                         // using the firm's parameter row.
                         vStringHold.AppendLine("   tblclosingrate as                                                                           ");
                         vStringHold.AppendLine("   (select isindetails.cisincode,                                                             ");

                        // newclosingrate is given the ISIN, the closing date and the firm's
                        // CGETFACEVALUE and CGETLASTCLRATE, and getrate() is read from its result
                        // on the next line. Because isindetails holds one row per ISIN, this runs
                        // once per ISIN rather than once per holding row.
                        vStringHold.AppendFormat("         dpcdsl.newclosingrate(isindetails.cisincode, to_date('{0}', 'dd/mm/yyyy'),parameter.cgetfacevalue, parameter.cgetlastclrate)  ", closingDate);

                        vStringHold.AppendLine("           .getrate() as nclosingrate                                                         ");
                        vStringHold.AppendLine("   from isindetails,parameter where isindetails.nfirmnumber=parameter.nfirmnumber )   ");

                        // The final select returns one row per tblboholdingnew row joined to its
                        // client, with no grouping and no positive-quantity filter. It must stay
                        // aligned, column for column, with the no-holding branch built in
                        // vStringNoHold, since the two are joined by UNION ALL.
                        vStringHold.AppendLine(" select clientdetails.nfirmnumber,                                          ");
                        vStringHold.AppendLine("  clientdetails.cclientboid,                                                                   ");
                        vStringHold.AppendLine("  clientdetails.cclientname,                                           ");
                        vStringHold.AppendLine("  clientdetails.cbranchname,                                           ");
                        vStringHold.AppendLine("  clientdetails.CFAMILYCODE,                                                    ");
                        vStringHold.AppendLine("  clientdetails.CFAMILYNAME,                                           ");
                        vStringHold.AppendLine("  clientdetails.CBRANCHCODE,                                                    ");
                        vStringHold.AppendLine("  clientdetails.citpannumber,                                                               ");
                        vStringHold.AppendLine("  clientdetails.cclientaddress1,                       ");
                        vStringHold.AppendLine("  clientdetails.cclientaddress2,                       ");
                        vStringHold.AppendLine("  clientdetails.cclientaddress3,                       ");
                        vStringHold.AppendLine("  clientdetails.cclientcityPin,                                          ");
                        vStringHold.AppendLine("  clientdetails.cclientstatecountry,                                        ");
                        vStringHold.AppendLine("  clientdetails.cclientstatecountrypin,                                        ");
                        vStringHold.AppendLine("  clientdetails.CCLIENTPHONEFAXNO ,                                 ");
                        vStringHold.AppendLine("  clientdetails.CLDCLIENTCODE,                                                ");
                        vStringHold.AppendLine("  clientdetails.cClientShName,                                 ");
                        vStringHold.AppendLine("  clientdetails.cClientThName,                                  ");
                        vStringHold.AppendLine("  clientdetails.ccustomerstatus,                                        ");
                        vStringHold.AppendLine("  clientdetails.cCustomerSubStatus,                                  ");
                        vStringHold.AppendLine("  clientdetails.cdpstatusdescription,                                                        ");
                        // Outside BILL, nbal is the client's ledger balance from tbltempled, or 0
                        // through nvl when no row joins. BILL has no ledger subquery and always
                        // reports 0.
                        if (vFormName != "BILL")
                        {
                            vStringHold.AppendLine("  nvl(tbltempled.nbal, 0) as nbal,                                                         ");
                        }
                        else
                        {
                            vStringHold.AppendLine("  0 as nbal,                                                         ");
                        }
                        vStringHold.AppendLine("  clientdetails.cClientPOA,                                              ");
                        vStringHold.AppendLine("  ' ' as cguardianname,                                                                    ");
                        vStringHold.AppendLine("  clientdetails.ccustomercategory,                                  ");
                        vStringHold.AppendLine("  clientdetails.CEMAILADDRESS,              ");
                        vStringHold.AppendLine("  clientdetails.CEMAILADDRESSCC,   ");
                        vStringHold.AppendLine("  clientdetails.CEMAILADDRESSBCC, ");
                        vStringHold.AppendLine("  tblboholdingnew.cisincode AS CISINCODE,                                                  ");
                        vStringHold.AppendLine("  tblisin.CISINSHORTNAME AS CISINSHORTNAME,                                                ");
                        vStringHold.AppendLine("  tblboholdingnew.CSETTLEMENTID as CSETTLEMENTID,                                          ");
                        vStringHold.AppendLine("  tblholdingtype.CHOLDINGTYPEDESCRIPTION,                                                  ");
                        vStringHold.AppendLine("  tblboholdingnew.NHOLDINGQTY  as NHOLDINGQTY,                                         ");
                        // nrate comes from the outer-joined tblclosingrate, so an ISIN without a
                        // rate row gives null nrate and null namt. namt is the row's quantity
                        // times the rate: 150 units at 12.5 give 1875.
                        vStringHold.AppendLine("  tblclosingrate.nclosingrate  as nrate,                 ");
                        vStringHold.AppendLine("  tblboholdingnew.nholdingqty * tblclosingrate.nclosingrate as namt ,                           ");
                        vStringHold.AppendFormat("  TO_DATE('{0}', 'dd/mm/yyyy') as dmrkdate, ", closingDate);
                        vStringHold.AppendLine("  tblboholdingnew.NHOLDINGTYPE as NHOLDINGTYPE,                                             ");
                        vStringHold.AppendFormat("   TO_DATE('{0}', 'dd/mm/yyyy') as dholdingdate, ",holdingDate);
                        vStringHold.AppendLine("  tblisinstatus.cisinlisteddescription                                                      ");
                        // tblclosingrate is joined with (+) on cisincode below, so holdings are
                        // kept even when no rate was produced for their ISIN.
                        vStringHold.AppendLine(" from tblboholdingnew,tblholdingtype,tblclosingrate,                                                                            ");
                        vStringHold.AppendLine("   tblisin,                                                                                ");
                        vStringHold.AppendLine("   tblisinstatus,                                                                          ");
                        vStringHold.AppendLine("   clientdetails                                                                               ");
                        // The ledger subquery runs only outside BILL. Its WHERE joins below are
                        // added under the same condition, so the two must change together.
                        if(vFormName!="BILL")
                        { 
                        vStringHold.AppendLine("   ,(Select Tblledger.nfirmnumber,                                                          ");
                        vStringHold.AppendLine("           Tblledger.cAccountcode,                                                         ");
                        // tbltempled sums debit minus credit per account for the firm and
                        // financial year, up to ledgerDate. The HAVING keeps positive balances
                        // only: debits 500 and credits 200 give 300 and are kept, while debits 100
                        // and credits 400 give -300, drop out, and show as nbal 0.
                        vStringHold.AppendLine("           SUM(Tblledger.Nledgerdebitamt - Tblledger.Nledgercreditamt) as nbal             ");
                        vStringHold.AppendLine("      From Tblledger                                                                       ");
                        vStringHold.AppendFormat("    where Tblledger.nfirmnumber = {0} ", vFirmNumber);
                        vStringHold.AppendFormat("       And Tblledger.Dledgerdate <= To_Date('{0:dd/MM/yyyy}','dd/mm/yyyy') ", ledgerDate);
                        vStringHold.AppendFormat("       And Tblledger.Cfinancialyear = '{0}'     ", financialYear);
                        vStringHold.AppendLine("      group by Tblledger.nfirmnumber, Tblledger.cAccountcode                                ");
                        vStringHold.AppendLine("      having SUM(Tblledger.Nledgerdebitamt - Tblledger.Nledgercreditamt) > 0) tbltempled     ");
                        }
                        // Accounts in tbltempled are matched to clients by caccountcode =
                        // cclientboid in the conditions below.
                        vStringHold.AppendLine("    Where tblboholdingnew.cisincode = tblisin.cisincode                                    ");
                        // The (+) on tblisinstatus keeps ISINs without a listing-status row, with
                        // a null cisinlisteddescription.
                        vStringHold.AppendLine("    and tblisin.cisinunlisted = tblisinstatus.cisinlistedstatus(+)                   ");
                        vStringHold.AppendLine("    and tblboholdingnew.NHOLDINGTYPE = tblholdingtype.NHOLDINGTYPE                         ");
                        vStringHold.AppendLine("    and tblboholdingnew.nfirmnumber = clientdetails.nfirmnumber                                ");
                        vStringHold.AppendLine("    and tblboholdingnew.cclientboid = clientdetails.cclientboid                                ");
                        vStringHold.AppendLine("    and tblisin.cisincode = tblclosingrate.cisincode(+)                   ");
                        if (vFormName != "BILL")
                        {
                            vStringHold.AppendLine("    and tblboholdingnew.nfirmnumber = tbltempled.nfirmnumber(+)                            ");
                            vStringHold.AppendLine("    and tblboholdingnew.cclientboid = tbltempled.caccountcode(+)                           ");
                        }
                        // Repeats the type-13 exclusion on the returned rows; the earlier test
                        // only narrowed which clients were chosen.
                        if (!vShowPledgeeHolding)
                        {
                            vStringHold.AppendLine("and tblboholdingnew.nholdingtype !=13 ");
                        }
                        // tblboholdingnew here is a separate scan from the ones inside the CTEs,
                        // so it needs its own firm and date filter. Without it, every stored
                        // date's holdings for each client would be returned.
                        vStringHold.AppendFormat(" and tblboholdingnew.nfirmnumber = {0} ", vFirmNumber);
                        if (vFormName == "BILL")
                        {
                            vStringHold.AppendFormat(" and tblboholdingnew.dholdingdate=(select nvl(max(dholdingdate),to_date('{0}', 'dd/mm/yyyy')) from tblclholdingdatesnew where tblclholdingdatesnew.nfirmnumber= {1}   ", holdingDate, vFirmNumber);
                            vStringHold.AppendFormat(" and dholdingdate<= to_date('{0}', 'dd/mm/yyyy')) ", holdingDate);
                        }
                        else
                        {
                            vStringHold.AppendFormat(" and tblboholdingnew.dholdingdate = TO_DATE('{0}', 'dd/MM/yyyy') ", holdingDate);
                        }
                    }
                }
                else
                {
                        // The other path is one select grouped by client, ISIN, settlement id,
                        // holding type and the client fields, summing NHOLDINGQTY over rows that
                        // share them. Every non-aggregated column in this select list must also
                        // appear in the GROUP BY at the end.
                        vStringHold.AppendLine("select tblboholdingnew.nfirmnumber,tblclmast.cclientboid,initcap(tblclmast.cclientname) as cclientname, initcap(tblbrmast.cbranchname) AS cbranchname,  ");
                        vStringHold.AppendLine(" tblclmast.cfamilycode AS CFAMILYCODE, initcap(tblfamily.cfamilyname) AS CFAMILYNAME, tblclmast.cbranchcode AS CBRANCHCODE,tblcldetails.citpannumber, ");
                        // This repeats the outer form-name test, so the address, name, status and
                        // nbal columns are always emitted in this path.
                        if(vFormName=="HoldingNew" || vFormName=="HoldingNewCLINFO" || vFormName=="BILL")
                        {
                        if (vPermAddr)
                        {
                        vStringHold.AppendLine(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',initcap(nvl(tblcldetails.cclientaddress1,'')),initcap(nvl(tblcldetails.CPCLIENTADDRESS1,'')) ) AS cclientaddress1, ");
                        vStringHold.AppendLine(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',initcap(nvl(tblcldetails.cclientaddress2,'')),initcap(nvl(tblcldetails.CPCLIENTADDRESS2,'')) ) AS cclientaddress2, ");
                        vStringHold.AppendLine(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',initcap(nvl(tblcldetails.cclientaddress3,'')),initcap(nvl(tblcldetails.CPCLIENTADDRESS3,'')) ) AS cclientaddress3, ");
                        vStringHold.AppendLine(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(tblcldetails.cclientcity,''),'','',trim(initcap(nvl(tblcldetails.cclientcity,'')))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,''), decode(nvl(tblcldetails.CPclientcity,''),'','', initcap(nvl(tblcldetails.CPclientcity,'')) ||', ') || 'Pin : ' || nvl(tblcldetails.CPclientpincode,'')) AS cclientcityPin, ");
                        vStringHold.AppendLine(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(tblcldetails.cclientstate,''),'','',trim(initcap(nvl(tblcldetails.cclientstate,' ')))||', ')||trim(initcap(nvl(tblcldetails.cclientcountry,''))) , decode(nvl(tblcldetails.CPclientstate,''),'','',trim(initcap(nvl(tblcldetails.CPclientstate,'')))||', ')||trim(initcap(nvl(tblcldetails.CPclientcountry,' ')))) AS cclientstatecountry, ");
                        vStringHold.AppendLine(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(tblcldetails.cclientstate,''),'','',trim(initcap(nvl(tblcldetails.cclientstate,' ')))||', ')||trim(initcap(nvl(tblcldetails.cclientcountry,''))) , decode(nvl(tblcldetails.CPclientstate,''),'','',trim(initcap(nvl(tblcldetails.CPclientstate,'')))||', ')||trim(initcap(nvl(tblcldetails.CPclientcountry,' '))))||', '||decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(tblcldetails.cclientcity,''),'','',trim(initcap(nvl(tblcldetails.cclientcity,'')))||', ') || 'Pin : ' || trim(nvl(tblcldetails.cclientpincode,' ')), decode(nvl(tblcldetails.CPclientcity,' '),' ',' ', trim(initcap(nvl(tblcldetails.CPclientcity,' '))) ||', ') || 'Pin : ' || trim(nvl(tblcldetails.CPclientpincode,' '))) AS cclientstatecountrypin, ");
                        vStringHold.AppendLine(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(trim(nvl(tblcldetails.CCLIENTTELEPHONENO,'')),'','','Tel No. '||trim(nvl(tblcldetails.CCLIENTTELEPHONENO,' '))) || decode(trim(nvl(tblcldetails.CCLIENTFAXNO,'')),'','',' Fax :  '||trim(nvl(tblcldetails.CCLIENTFAXNO,' '))) ,decode(trim(nvl(tblcldetails.cpCLIENTTELEPHONENO,'')),'','','Tel No. '||trim(nvl(tblcldetails.cpCLIENTTELEPHONENO,' '))) || decode(trim(nvl(tblcldetails.cpCLIENTFAXNO,'')),'','',' Fax :  '||trim(nvl(tblcldetails.cpCLIENTFAXNO,' ')))) as CCLIENTPHONEFAXNO , ");
                        }
                        else
                        {
                            vStringHold.AppendLine(@"initcap(nvl(tblcldetails.cclientaddress1,'')) AS cclientaddress1, ");
                            vStringHold.AppendLine(@"initcap(nvl(tblcldetails.cclientaddress2,'')) AS cclientaddress2, ");
                            vStringHold.AppendLine(@"initcap(nvl(tblcldetails.cclientaddress3,'')) AS cclientaddress3, ");
                            vStringHold.AppendLine(@"decode(trim(nvl(tblcldetails.cclientcity,'')),'','',trim(initcap(nvl(tblcldetails.cclientcity,' ')))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,' ') AS cclientcityPin, ");
                            vStringHold.AppendLine(@"decode(trim(nvl(tblcldetails.cclientstate,'')),'','',trim(initcap(nvl(tblcldetails.cclientstate,' ')))||', ')||trim(initcap(nvl(tblcldetails.cclientcountry,' ')))  AS cclientstatecountry, ");
                            vStringHold.AppendLine(@"decode(trim(nvl(tblcldetails.cclientstate,'')),'','',trim(initcap(nvl(tblcldetails.cclientstate,' ')))||', ')||trim(initcap(nvl(tblcldetails.cclientcountry,' ')))||', '||decode(nvl(tblcldetails.cclientcity,''),'','',trim(initcap(nvl(tblcldetails.cclientcity,' ')))||', ') || 'Pin : ' || trim(nvl(tblcldetails.cclientpincode,' '))  AS cclientstatecountrypin, ");
                            vStringHold.AppendLine(@"decode(trim(nvl(tblcldetails.CCLIENTTELEPHONENO,'')),'','','Tel No. '||trim(nvl(tblcldetails.CCLIENTTELEPHONENO,' '))) || decode(trim(nvl(tblcldetails.CCLIENTFAXNO,'')),'','',' Fax :  '||trim(nvl(tblcldetails.CCLIENTFAXNO,''))) as CCLIENTPHONEFAXNO , ");
                        }
                        vStringHold.AppendLine("tblclmast.CLDCLIENTCODE as CLDCLIENTCODE, ");
                        vStringHold.AppendLine("trim(trim(nvl(tblcuststholder.cshsuffix,''))||' '||trim(nvl(tblcuststholder.cshtitle,''))||' '||trim(nvl(tblcuststholder.cshfirstname,''))||' '|| trim(nvl(tblcuststholder.cshmiddlename,'')) ||' '|| trim(nvl(tblcuststholder.cshlastname,'')))  as cClientShName,");
                        vStringHold.AppendLine("trim(trim(nvl(tblcuststholder.cthsuffix,''))||' '||trim(nvl(tblcuststholder.cthtitle,''))||' '||trim(nvl(tblcuststholder.cthfirstname,''))||' '||trim(nvl(tblcuststholder.cthmiddlename,''))||' '||trim(nvl(tblcuststholder.cthlastname,''))) as cClientThName, ");
                        vStringHold.AppendLine("tblcuststatus.ccustomerstatus as ccustomerstatus, ");
                        vStringHold.AppendLine("tblcustsubstatus.ccustomerstatus as cCustomerSubStatus, ");
                        vStringHold.AppendLine("tbldpstatus.cdpstatusdescription ,nvl(tbltempled.nbal,0) as nbal, ");
                    }
                        // In this path the tbltemp POA table is always joined, so cClientPOA is
                        // 'Y' or 'N' for every row, with nvl turning a missing tbltemp row into
                        // 'N'.
                        vStringHold.AppendLine(" nvl(TBLTEMP.cClientPOA,'N') as  cClientPOA ,' ' as cguardianname , tblcustcategory.ccustomercategory  as ccustomercategory,  ");
                         vStringHold.AppendLine(" nvl(translate(tblcldetails.CEMAILADDRESS,',',';'),' ') as CEMAILADDRESS,NVL(translate(TBLCLBACKOFFDETAILS.CEMAILADDRESSCC,',',';'),' ') as CEMAILADDRESSCC,NVL(translate(TBLCLBACKOFFDETAILS.CEMAILADDRESSBCC,',',';'),' ') as CEMAILADDRESSBCC, ");
                        vStringHold.AppendLine("  tblboholdingnew.cisincode AS CISINCODE, ");
                        vStringHold.AppendLine("tblisin.CISINSHORTNAME AS CISINSHORTNAME, ");
                        vStringHold.AppendLine("tblboholdingnew.CSETTLEMENTID as CSETTLEMENTID, ");
                        vStringHold.AppendLine("tblholdingtype.CHOLDINGTYPEDESCRIPTION, ");
                        // Quantities are summed per group, so rows differing only in columns left
                        // out of the GROUP BY merge into one row.
                        vStringHold.AppendLine("sum(tblboholdingnew.NHOLDINGQTY) as NHOLDINGQTY, ");
                        // With vShowValue, nrate is dpcdsl.closingrate(ISIN, closing date, the two
                        // settings passed as quoted strings).getrate(), and namt is the summed
                        // quantity times that rate. Rows of 100 and 50 at 12.5 give NHOLDINGQTY
                        // 150 and namt 1875. vIsnewrate is false throughout this branch, so the
                        // inner test always passes.
                        if (vShowValue)
                        {
                            if(!vIsnewrate)
                            {
                        vStringHold.AppendFormat("dpcdsl.closingrate(tblboholdingnew.cisincode,'{0}','{1}','{2}').getrate() as nrate, ",closingDate,EscapeSqlLiteral(vCGETFACEVALUE),EscapeSqlLiteral(vcgetlastclrate));
                        vStringHold.AppendFormat("sum(nvl(tblboholdingnew.NHOLDINGQTY,0))*dpcdsl.closingrate(tblboholdingnew.cisincode,'{0}','{1}','{2}').getrate()  as namt, ",closingDate,EscapeSqlLiteral(vCGETFACEVALUE),EscapeSqlLiteral(vcgetlastclrate));
                        vStringHold.AppendFormat(" TO_DATE('{0}','dd/mm/yyyy') as dmrkdate, ",closingDate);
                            }
                            
                        }
                        else
                        {
                            // With vShowValue off, rate and amount are 0, and dmrkdate is taken
                            // from the holding date instead of the closing date.
                            vStringHold.AppendFormat("0 as nRATE,0 as nAmt,TO_DATE('{0}','dd/mm/yyyy') as dmrkdate, ",holdingDate);
                        }
                        vStringHold.AppendLine(" tblboholdingnew.NHOLDINGTYPE as NHOLDINGTYPE , ");
                        // Here dholdingdate is the stored column and part of the GROUP BY. In the
                        // BILL case it shows the date actually chosen by the subquery below.
                        vStringHold.AppendLine(" tblboholdingnew.dholdingdate as dholdingdate,tblisinstatus.cisinlisteddescription      ");
                        vStringHold.AppendFormat(" From tblboholdingnew,tblholdingtype,tblisin,tblisinstatus, ");
                        vStringHold.AppendFormat("tblclmast, ");
                        // vDigitalBouncemailFile is inserted as-is ahead of tblclbackoffdetails in
                        // the FROM list. It must therefore be empty, or a table expression
                        // followed by its own comma.
                        vStringHold.AppendFormat(" {0} tblclbackoffdetails,tblcldetails,  ",vDigitalBouncemailFile);
                        vStringHold.AppendLine(" tblbrmast,tblfamily,  ");
                        // Outside BILL, tbltempled is the per-account ledger balance, built the
                        // same way as in the new-rate path.
                        if(vFormName!="BILL")
                        {
                        vStringHold.AppendLine(" (Select Tblledger.nfirmnumber,Tblledger.cAccountcode,SUM(Tblledger.Nledgerdebitamt - Tblledger.Nledgercreditamt) as nbal      ");
                        vStringHold.AppendFormat(" From Tblledger where Tblledger.nfirmnumber={0} ", vFirmNumber);
                        vStringHold.AppendFormat("  And Tblledger.Dledgerdate <= To_Date('{0:dd/MM/yyyy}','dd/mm/yyyy') ", ledgerDate);
                        vStringHold.AppendFormat("  And Tblledger.Cfinancialyear = '{0}' group by Tblledger.nfirmnumber,Tblledger.cAccountcode ", financialYear);
                        // Only for the Screen destination is the HAVING left out, so zero and
                        // credit balances reach nbal there. Every other destination keeps positive
                        // balances only.
                        if(vReportDestination!="Screen")
                        {
                        vStringHold.AppendFormat(" having SUM(Tblledger.Nledgerdebitamt - Tblledger.Nledgercreditamt)>0)  tbltempled, ");
                        }
                        else
                        {
                            vStringHold.AppendFormat(" )   tbltempled, ");
                        }
                    }
                    else
                        {
                            // For BILL, tbltempled is a one-row table from dual with a blank
                            // account code. It matches no client id, so the outer join gives nulls
                            // and nvl makes nbal 0, keeping the column list identical to the other
                            // forms.
                            vStringHold.AppendFormat(" (Select {0} as nfirmnumber,' ' as cAccountcode,0 as nbal  from dual  )  tbltempled,  ",vFirmNumber);
                        }
                        vStringHold.AppendLine(" tblcuststholder, tblcuststatus,tblcustsubstatus, tbldpstatus, tblcustproduct,tblcustcategory, ");
                        // The same POA derived table as in the new-rate path: 'Y' when any nholder
                        // 1 row exists for the client, 'N' otherwise.
                        vStringHold.AppendLine(" (select tblclmast.nfirmnumber,tblclmast.cclientboid,max(decode(tblbopoaholder.cclientboid,null,'N','Y')) as cClientPOA ");
                        vStringHold.AppendLine(" from tblclmast,tblbopoaholder,tblcompany");
                        vStringHold.AppendLine(" where tblclmast.cclientboid=tblbopoaholder.cclientboid(+)");
                        vStringHold.AppendLine(" and tblclmast.nfirmnumber=tblbopoaholder.nfirmnumber(+)");
                        // When vFirmNumber is 0 or negative, the POA subquery spans every firm.
                        // The outer join on nfirmnumber below still matches each client to its own
                        // firm's row.
                        if (vFirmNumber > 0)
                        {
                            vStringHold.AppendFormat(" and tblclmast.nfirmnumber={0} ",vFirmNumber);
                        }
                        vStringHold.AppendLine(" and tblbopoaholder.nholder(+)=1");
                        vStringHold.AppendLine(" and tblclmast.nfirmnumber=tblcompany.nfirmnumber");
                        vStringHold.AppendLine(" group by tblclmast.nfirmnumber,tblclmast.cclientboid) tbltemp ");
                        // The (+) on tblisinstatus keeps ISINs that have no listing-status row.
                        vStringHold.AppendLine("Where tblboholdingnew.cisincode = tblisin.cisincode and tblisin.cisinunlisted=tblisinstatus.cisinlistedstatus(+) ");
                        vStringHold.AppendLine("and tblboholdingnew.NHOLDINGTYPE=tblholdingtype.NHOLDINGTYPE ");
                        vStringHold.AppendLine("and tblboholdingnew.nfirmnumber=tblclmast.nfirmnumber ");
                        vStringHold.AppendLine("and tblboholdingnew.cclientboid=tblclmast.cclientboid ");
                        vStringHold.AppendFormat("and tblboholdingnew.nfirmnumber = {0} ", vFirmNumber);
                        // Uses the same holding-date rule as the new-rate path: the latest stored
                        // date on or before the given date for BILL, and an exact match for the
                        // other forms.
                        if (vFormName == "BILL")
                        {
                            vStringHold.AppendFormat(" and tblboholdingnew.dholdingdate=(select nvl(max(dholdingdate),to_date('{0}', 'dd/mm/yyyy')) from tblclholdingdatesnew where tblclholdingdatesnew.nfirmnumber= {1}   ", holdingDate, vFirmNumber);
                            vStringHold.AppendFormat(" and dholdingdate<= to_date('{0}', 'dd/mm/yyyy')) ", holdingDate);
                        }
                        else
                        {
                            vStringHold.AppendFormat("and tblboholdingnew.dholdingdate = TO_DATE('{0}', 'dd/MM/yyyy') ",holdingDate);
                        }
                        if (vPermAddr)
                        {
                            vStringHold.AppendLine(" and  (nvl(tblcldetails.CPCLIENTADDRESS1,' ')<>' ' and nvl(tblcldetails.CPCLIENTADDRESS1,' ')<>nvl(tblcldetails.CCLIENTADDRESS1,' '))");
                        }
                        vStringHold.AppendFormat(" and tblclmast.cbranchcode=tblbrmast.cbranchcode ");
                        vStringHold.AppendFormat(" and tblclmast.nfirmnumber=tblbrmast.nfirmnumber ");
                        vStringHold.AppendFormat(" and tblclmast.cfamilycode=tblfamily.cfamilycode ");
                        vStringHold.AppendFormat(" and tblclmast.nfirmnumber=tblfamily.nfirmnumber ");
                        vStringHold.AppendLine(" and tblclmast.cbranchcode = tblfamily.cbranchcode ");
                        // Rows with zero or negative quantity are removed before grouping, so they
                        // never add to a group or form one.
                        vStringHold.AppendLine("and tblboholdingnew.NHOLDINGQTY > 0 ");
                        // Back-office and detail rows are outer-joined, but the status, product
                        // and DP status joins that follow have no (+). A client without a matching
                        // tblcldetails row is therefore still dropped.
                        vStringHold.AppendLine("and tblclmast.nfirmnumber = tblclbackoffdetails.nfirmnumber (+) ");
                        vStringHold.AppendLine("and tblclmast.cclientboid = tblclbackoffdetails.cclientboid (+) ");
                        vStringHold.AppendLine("and tblclmast.nfirmnumber = tblcldetails.nfirmnumber (+) ");
                        vStringHold.AppendLine("and tblclmast.cclientboid = tblcldetails.cclientboid (+) ");
                        // The Digital email filter, the same as in the new-rate path, skipped for
                        // BILL.
                        if(vReportDestination=="Digital" && vFormName!="BILL")
                        {
                        vStringHold.AppendFormat(" and (tblcldetails.CEMAILADDRESS is not null and length(trim(tblcldetails.CEMAILADDRESS)) > 0) ");
                        }
                        vStringHold.AppendLine("and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber (+) ");
                        vStringHold.AppendLine("and tblclmast.cclientboid = tblcuststholder.cclientboid (+) ");
                        vStringHold.AppendLine("and tblcldetails.ncustomerstatuscode = tblcuststatus.ncustomerstatuscode ");
                        vStringHold.AppendLine("and tblcldetails.ncustomerstatuscode = tblcustsubstatus.ncustomerstatuscode ");
                        vStringHold.AppendLine("and tblcldetails.nbosubstatus = tblcustsubstatus.ncustomersubstatuscode ");
                        vStringHold.AppendLine("and tblcldetails.ncustomerproductno = tblcustproduct.ncustomerproductno ");
                        vStringHold.AppendLine("and tblcustsubstatus.ncustomerproductno = tblcustproduct.ncustomerproductno ");
                        vStringHold.AppendLine("and tblclmast.cclientstatus = tbldpstatus.cdpstatus ");
                        vStringHold.AppendLine("and tblcldetails.ncustomercategorycode = tblcustcategory.ncustomercategorycode(+) ");
                        // The (+) joins keep clients without a ledger balance or POA row; nvl then
                        // turns the missing values into 0 and 'N'.
                        vStringHold.AppendLine(" and tblclmast.nfirmnumber= tbltempled.nfirmnumber(+) ");
                        vStringHold.AppendLine(" and tblclmast.cclientboid=tbltempled.caccountcode(+) ");
                        vStringHold.AppendLine(" and tblclmast.nfirmnumber= tbltemp.nfirmnumber(+) ");
                        vStringHold.AppendLine(" and tblclmast.cclientboid=tbltemp.cclientboid(+) ");
                        // Same transaction filter as in the new-rate path: a transaction in the
                        // date range, with the fee code outside the first list or in the second
                        // with nrateapplied above 0.
                        if (vExcludeAmc)
                        {
                            vStringHold.AppendFormat(" and exists (select 'X' from tbltrnhistorynew where ");
                            vStringHold.AppendFormat(" tbltrnhistorynew.nfirmnumber = tblclmast.nfirmnumber ");
                            vStringHold.AppendFormat(" and tbltrnhistorynew.cclientboid=tblclmast.cclientboid ");
                            vStringHold.AppendFormat(" and tbltrnhistorynew.nfirmnumber={0}  ", vFirmNumber);
                            vStringHold.AppendFormat(" and tbltrnhistorynew.dtransactiondate>=to_date('{0:dd/MM/yyyy}','dd/mm/yyyy') and tbltrnhistorynew.dtransactiondate<=to_date('{1:dd/MM/yyyy}','dd/mm/yyyy')", startDate, endDate);
                            vStringHold.AppendFormat(" and ((nfeescode not in (1,2,40,48,55,62,63,64,65,66,67,68,69,70,71,72,73,74,75) ) or (nfeescode in (1,2,40,55,62,63,64,65,66,67,68,69,70,71,72,73,74,75) and nrateapplied>0 ))) ");
                        }

                        // Same BILL amount filter: some bill for the firm in the range with
                        // nbillamount above vFilteramt.
                        if (vFormName == "BILL")
                        {
                            if (vIsFilteramt == true && vFormName == "BILL")
                            {
                                vStringHold.AppendFormat(" and tblboholdingnew.cclientboid in ");
                                vStringHold.AppendFormat(" (select tblbillsummary.cclientboid ");
                                vStringHold.AppendFormat(" from tblbillsummary  where (tblbillsummary.dbilldate >= to_date('{0}', 'dd/mm/yyyy') and tblbillsummary.dbilldate <= to_date('{1}', 'dd/mm/yyyy') ) ",billFromDate,billToDate);
                                vStringHold.AppendFormat(" and tblbillsummary.nfirmnumber = {0} and nbillamount > {1})",vFirmNumber,vFilteramt);
                            }
                        }
                        // Drops holding type 13 unless vShowPledgeeHolding is set. This applies
                        // before grouping, so type-13 quantities are never summed in.
                        if (!vShowPledgeeHolding)
                        {
                            vStringHold.AppendLine("and tblboholdingnew.nholdingtype !=13 ");
                        }
                        // The caller's condition goes after all fixed conditions and directly
                        // before GROUP BY, so it may refer to any table in the FROM list.
                        if (!string.IsNullOrWhiteSpace(vStringCond))
                        {
                            vStringHold.AppendLine(vStringCond);
                        }
                        // The GROUP BY lists every column the select list uses outside the SUM,
                        // including each source column read by the address, name and phone
                        // expressions, and tbltempled.nbal. A column added to the select list
                        // needs its source added here too, or Oracle rejects the statement.
                        vStringHold.AppendLine("group by tblboholdingnew.nfirmnumber,tblclmast.cclientboid,tblclmast.cclientname,tblboholdingnew.cisincode,CISINSHORTNAME,tblboholdingnew.csettlementid,tblholdingtype.CHOLDINGTYPEDESCRIPTION,tblboholdingnew.NHOLDINGTYPE,cClientPOA ,dholdingdate, ");
                        vStringHold.AppendLine(" tblcldetails.cclientpincode,tblclmast.cldclientcode,tblbrmast.cbranchname,tblfamily.cfamilyname ,");
                        vStringHold.AppendLine("tblclmast.cfamilycode,tblclmast.cbranchcode,tblcldetails.citpannumber,TBLCLBACKOFFDETAILS.CEMAILADDRESSCC,tblcldetails.CEMAILADDRESS,TBLCLBACKOFFDETAILS.CEMAILADDRESSBCC,CLDCLIENTCODE,  ");
                        vStringHold.AppendLine("tblcuststholder.cshsuffix,tblcuststholder.cshtitle,tblcuststholder.cshfirstname, ");
                        vStringHold.AppendLine("tblcuststholder.cshmiddlename,tblcuststholder.cshlastname, ");
                        vStringHold.AppendLine("tblcuststholder.cthsuffix, tblcuststholder.cthtitle,tblcuststholder.cthfirstname, ");
                        vStringHold.AppendLine("tblcuststholder.cthmiddlename,tblcuststholder.cthlastname,tblcuststatus.ccustomerstatus ,tblcustsubstatus.ccustomerstatus , tbldpstatus.cdpstatusdescription,tblcustcategory.ccustomercategory, ");

                        vStringHold.AppendLine("cclientaddress1,cclientaddress2,cclientaddress3,tblcldetails.cclientcity, tblcldetails.cclientpincode , ");
                        vStringHold.AppendLine("tblcldetails.cclientstate,tblcldetails.cclientcountry, tblcldetails.cclientcity, tblcldetails.cclientpincode, ");
                        vStringHold.AppendLine(" tblcldetails.CCLIENTTELEPHONENO,   tblcldetails.CCLIENTFAXNO,  ");
                        vStringHold.AppendLine(" tblcldetails.CPCLIENTADDRESS1,tblcldetails.CPCLIENTADDRESS1,tblcldetails.CPCLIENTADDRESS2 ,tblcldetails.CPCLIENTADDRESS3 , ");
                        vStringHold.AppendLine("tblcldetails.CPclientcity, tblcldetails.CPclientpincode , tblcldetails.CPclientstate,tblcldetails.CPclientstate,tblcldetails.CPclientcountry , ");
                        vStringHold.AppendLine("tblcldetails.CPclientstate , tblcldetails.CPclientcountry,   tblcldetails.CPclientcity,  tblcldetails.CPclientpincode , ");
                        vStringHold.AppendLine("tblcldetails.cpCLIENTTELEPHONENO, tblcldetails.cpCLIENTTELEPHONENO ,tblcldetails.cpCLIENTFAXNO , tbltempled.nbal,tblisinstatus.cisinlisteddescription   ");
                }

                    // With vNohold, vStringNoHold gets a second SELECT for clients with no holding
                    // on the date, joined to the holding query by UNION ALL. It is built the same
                    // way whichever value vIsnewrate has.
                    if (vNohold)
                    {
                        // The text starts with "union all", so it only parses when appended after
                        // vStringHold's query. Its columns must match that query in count, order
                        // and type.
                        vStringNoHold.AppendLine(" union all  select  tblclmast.nfirmnumber as nfirmnumber,tblclmast.cclientboid,initcap(tblclmast.cclientname) as cclientname, initcap(tblbrmast.cbranchname) AS cbranchname,  ");
                        vStringNoHold.AppendLine(" tblclmast.cfamilycode AS CFAMILYCODE,    initcap(tblfamily.cfamilyname) AS CFAMILYNAME, tblclmast.cbranchcode AS CBRANCHCODE,tblcldetails.citpannumber, ");
                        if (vPermAddr)
                        {
                        vStringNoHold.AppendLine(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',initcap(nvl(tblcldetails.cclientaddress1,'')),initcap(nvl(tblcldetails.CPCLIENTADDRESS1,'')) ) AS cclientaddress1, ");
                        vStringNoHold.AppendLine(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',initcap(nvl(tblcldetails.cclientaddress2,'')),initcap(nvl(tblcldetails.CPCLIENTADDRESS2,'')) ) AS cclientaddress2, ");
                        vStringNoHold.AppendLine(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',initcap(nvl(tblcldetails.cclientaddress3,'')),initcap(nvl(tblcldetails.CPCLIENTADDRESS3,'')) ) AS cclientaddress3, ");
                        vStringNoHold.AppendLine("decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,''), decode(nvl(tblcldetails.CPclientcity,''),'','', initcap(nvl(tblcldetails.CPclientcity,'')) ||', ') || 'Pin : ' || nvl(tblcldetails.CPclientpincode,'')) AS cclientcityPin, ");
                        vStringNoHold.AppendLine("decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(tblcldetails.cclientstate,''),'','',initcap(nvl(tblcldetails.cclientstate,' '))||', ')||initcap(nvl(tblcldetails.cclientcountry,'')) , decode(nvl(tblcldetails.CPclientstate,''),'','',initcap(nvl(tblcldetails.CPclientstate,''))||', ')||initcap(nvl(tblcldetails.CPclientcountry,' '))) AS cclientstatecountry, ");
                        vStringNoHold.AppendLine("decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(tblcldetails.cclientstate,''),'','',initcap(nvl(tblcldetails.cclientstate,' '))||', ')||initcap(nvl(tblcldetails.cclientcountry,'')) , decode(nvl(tblcldetails.CPclientstate,''),'','',initcap(nvl(tblcldetails.CPclientstate,''))||', ')||initcap(nvl(tblcldetails.CPclientcountry,' ')))||', '||decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,' '), decode(nvl(tblcldetails.CPclientcity,' '),' ',' ', initcap(nvl(tblcldetails.CPclientcity,' ')) ||', ') || 'Pin : ' || nvl(tblcldetails.CPclientpincode,' ')) AS cclientstatecountrypin, ");
                        vStringNoHold.AppendLine("decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(trim(nvl(tblcldetails.CCLIENTTELEPHONENO,'')),'','','Tel No. '||nvl(tblcldetails.CCLIENTTELEPHONENO,' ')) || decode(trim(nvl(tblcldetails.CCLIENTFAXNO,'')),'','',' Fax :  '||nvl(tblcldetails.CCLIENTFAXNO,' ')) ,decode(trim(nvl(tblcldetails.cpCLIENTTELEPHONENO,'')),'','','Tel No. '||nvl(tblcldetails.cpCLIENTTELEPHONENO,' ')) || decode(trim(nvl(tblcldetails.cpCLIENTFAXNO,'')),'','',' Fax :  '||nvl(tblcldetails.cpCLIENTFAXNO,' '))) as CCLIENTPHONEFAXNO , ");
                        }
                        else
                        {
                            vStringNoHold.AppendLine(@"initcap(nvl(tblcldetails.cclientaddress1,'')) AS cclientaddress1, ");
                            vStringNoHold.AppendLine(@"initcap(nvl(tblcldetails.cclientaddress2,'')) AS cclientaddress2, ");
                            vStringNoHold.AppendLine(@"initcap(nvl(tblcldetails.cclientaddress3,'')) AS cclientaddress3, ");
                            vStringNoHold.AppendLine(@"decode(trim(nvl(tblcldetails.cclientcity,'')),'','',trim(initcap(nvl(tblcldetails.cclientcity,' ')))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,' ') AS cclientcityPin, ");
                            vStringNoHold.AppendLine(@"decode(trim(nvl(tblcldetails.cclientstate,'')),'','',trim(initcap(nvl(tblcldetails.cclientstate,' ')))||', ')||trim(initcap(nvl(tblcldetails.cclientcountry,' ')))  AS cclientstatecountry, ");
                            vStringNoHold.AppendLine(@"decode(trim(nvl(tblcldetails.cclientstate,'')),'','',trim(initcap(nvl(tblcldetails.cclientstate,' ')))||', ')||trim(initcap(nvl(tblcldetails.cclientcountry,' ')))||', '||decode(nvl(tblcldetails.cclientcity,''),'','',trim(initcap(nvl(tblcldetails.cclientcity,' ')))||', ') || 'Pin : ' || trim(nvl(tblcldetails.cclientpincode,' '))  AS cclientstatecountrypin, ");
                            vStringNoHold.AppendLine(@"decode(trim(nvl(tblcldetails.CCLIENTTELEPHONENO,'')),'','','Tel No. '||trim(nvl(tblcldetails.CCLIENTTELEPHONENO,' '))) || decode(nvl(tblcldetails.CCLIENTFAXNO,''),'','',' Fax :  '||trim(nvl(tblcldetails.CCLIENTFAXNO,''))) as CCLIENTPHONEFAXNO , ");
                        }
                        vStringNoHold.AppendLine("tblclmast.CLDCLIENTCODE as CLDCLIENTCODE, ");
                        vStringNoHold.AppendLine("trim(trim(nvl(tblcuststholder.cshsuffix,''))||' '||trim(nvl(tblcuststholder.cshtitle,''))||' '||trim(nvl(tblcuststholder.cshfirstname,''))||' '||trim(nvl(tblcuststholder.cshmiddlename,'')) ||' '|| trim(nvl(tblcuststholder.cshlastname,'')))  as cClientShName,");
                        vStringNoHold.AppendLine("trim(trim(nvl(tblcuststholder.cthsuffix,''))||' '||trim(nvl(tblcuststholder.cthtitle,''))||' '||trim(nvl(tblcuststholder.cthfirstname,''))||' '||trim(nvl(tblcuststholder.cthmiddlename,''))||' '||trim(nvl(tblcuststholder.cthlastname,''))) as cClientThName, ");
                        vStringNoHold.AppendLine("tblcuststatus.ccustomerstatus as ccustomerstatus, ");
                        vStringNoHold.AppendLine("tblcustsubstatus.ccustomerstatus as cCustomerSubStatus, ");
                        vStringNoHold.AppendLine("tbldpstatus.cdpstatusdescription , nvl(tbltempled.nbal,0) as nbal ,");
                        vStringNoHold.AppendLine(" nvl(TBLTEMP.cClientPOA,'N') as  cClientPOA ,' ' as cguardianname , tblcustcategory.ccustomercategory  as ccustomercategory,  ");
                        vStringNoHold.AppendLine(" nvl(translate(tblcldetails.CEMAILADDRESS,',',';'),' ') as CEMAILADDRESS,NVL(translate(TBLCLBACKOFFDETAILS.CEMAILADDRESSCC,',',';'),' ') as CEMAILADDRESSCC,NVL(translate(TBLCLBACKOFFDETAILS.CEMAILADDRESSBCC,',',';'),' ') as CEMAILADDRESSBCC, ");
                        // No-holding rows carry constant ISIN, name and holding-type text with
                        // zero quantity, rate, amount and holding type. Sorting by NHOLDINGTYPE 0
                        // therefore places them according to the caller's order clause.
                        vStringNoHold.AppendLine("  'XXXXXXXXXXXX' AS CISINCODE, ");
                        vStringNoHold.AppendLine("'No Holding ' AS CISINSHORTNAME, ");
                        vStringNoHold.AppendLine("' ' as CSETTLEMENTID, ");
                        vStringNoHold.AppendLine("'No Holding ' as CHOLDINGTYPEDESCRIPTION, ");
                        vStringNoHold.AppendLine("0 as NHOLDINGQTY, ");
                        // dmrkdate here is the holding date even when the holding query uses the
                        // closing date.
                        vStringNoHold.AppendFormat("0 AS nRATE, 0 as namt,TO_DATE('{0}','dd/mm/yyyy') as dmrkdate, ",holdingDate);
                        vStringNoHold.AppendLine("0 as NHOLDINGTYPE ,");
                        // UNION ALL takes column names from the first SELECT, so this
                        // cisinlistedstatus column is reported under the holding query's name,
                        // cisinlisteddescription.
                        vStringNoHold.AppendFormat("   TO_DATE('{0}', 'dd/MM/yyyy') as dholdingdate,' ' as cisinlistedstatus   ",holdingDate);
                        vStringNoHold.AppendFormat(" From tblclmast, ");
                        // vDigitalBouncemailFile is inserted verbatim here too, so the same
                        // trailing-comma requirement applies.
                        vStringNoHold.AppendFormat(" {0} tblclbackoffdetails,tblcldetails, ",vDigitalBouncemailFile);
                        vStringNoHold.AppendLine("tblbrmast,tblfamily, ");
                        // Ledger balances are built as in the holding query: positive balances
                        // only unless the destination is Screen, and a zero row from dual for
                        // BILL.
                        if(vFormName!="BILL")
                        {
                        vStringNoHold.AppendLine(" (Select Tblledger.nfirmnumber,Tblledger.cAccountcode,SUM(Tblledger.Nledgerdebitamt - Tblledger.Nledgercreditamt) as nbal      ");
                        vStringNoHold.AppendFormat(" From Tblledger where Tblledger.nfirmnumber={0} ", vFirmNumber);
                        vStringNoHold.AppendFormat("  And Tblledger.Dledgerdate <= To_Date('{0:dd/MM/yyyy}','dd/mm/yyyy') ", ledgerDate);
                        vStringNoHold.AppendFormat("  And Tblledger.Cfinancialyear = '{0}' group by Tblledger.nfirmnumber,Tblledger.cAccountcode ", financialYear);
                        if(vReportDestination!="Screen")
                        {
                        vStringNoHold.AppendFormat(" having SUM(Tblledger.Nledgerdebitamt - Tblledger.Nledgercreditamt)>0 )  tbltempled, ");
                        }
                        else
                        {
                            vStringNoHold.AppendFormat(" )   tbltempled, ");
                        }
                    }
                        else
                        {
                            vStringNoHold.AppendFormat(" (Select {0} as nfirmnumber,' ' as cAccountcode,0 as nbal  from dual  )  tbltempled, ", vFirmNumber);
                        }
                        vStringNoHold.AppendLine(" tblcuststholder, tblcuststatus,tblcustsubstatus, tbldpstatus, tblcustproduct,tblcustcategory, ");
                        vStringNoHold.AppendLine(" (select tblclmast.nfirmnumber,tblclmast.cclientboid,max(decode(tblbopoaholder.cclientboid,null,'N','Y')) as cClientPOA ");
                        vStringNoHold.AppendLine(" from tblclmast,tblbopoaholder,tblcompany");
                        vStringNoHold.AppendLine(" where tblclmast.cclientboid=tblbopoaholder.cclientboid(+)");
                        vStringNoHold.AppendLine(" and tblclmast.nfirmnumber=tblbopoaholder.nfirmnumber(+)");
                        if (vFirmNumber > 0)
                        {
                            vStringNoHold.AppendFormat(" and tblclmast.nfirmnumber={0} ", vFirmNumber);
                        }
                        vStringNoHold.AppendLine(" and tblbopoaholder.nholder(+)=1");
                        vStringNoHold.AppendLine(" and tblclmast.nfirmnumber=tblcompany.nfirmnumber");
                        vStringNoHold.AppendLine(" group by tblclmast.nfirmnumber,tblclmast.cclientboid) tbltemp ");
                        // The conditions start with the firm test, so the later fragments can each
                        // begin with "and".
                        vStringNoHold.AppendLine("Where  ");

                        vStringNoHold.AppendLine(" tblclmast.nfirmnumber= " + vFirmNumber + "");
                        // A client is listed when tblclholdingdatesnew has no row for it on
                        // exactly holdingDate whose account was open on that date. Even for BILL
                        // the exact date is used here, not the latest-on-or-before rule of the
                        // holding query.
                        vStringNoHold.AppendLine("and not exists(select 'X' from tblclholdingdatesnew,tblcldetails where tblclholdingdatesnew.nfirmnumber= " + vFirmNumber + "");
                        vStringNoHold.AppendFormat("and tblclholdingdatesnew.dholdingdate = TO_DATE('{0}', 'dd/MM/yyyy')   ",holdingDate);
                        vStringNoHold.AppendLine("and tblclholdingdatesnew.cclientboid=tblclmast.cclientboid  ");
                        vStringNoHold.AppendLine("and tblclholdingdatesnew.nfirmnumber=tblclmast.nfirmnumber  ");
                        vStringNoHold.AppendLine("and tblclholdingdatesnew.cclientboid=tblcldetails.cclientboid  ");
                        vStringNoHold.AppendLine("and tblclholdingdatesnew.nfirmnumber=tblcldetails.nfirmnumber  ");
                        // This fragment closes the NOT EXISTS subquery; the conditions after it
                        // apply to the outer query again.
                        vStringNoHold.AppendFormat("and (tblcldetails.daccountclosingdate is null or tblcldetails.daccountclosingdate>=TO_DATE('{0}', 'dd/MM/yyyy')) )  ",holdingDate);
                        // Unlike the holding query, tblclbackoffdetails and tblcldetails are
                        // joined without (+) here. A client lacking either row is not listed.
                        vStringNoHold.AppendLine("and tblclmast.nfirmnumber = tblclbackoffdetails.nfirmnumber   ");
                        vStringNoHold.AppendLine("and tblclmast.cclientboid = tblclbackoffdetails.cclientboid  ");
                        vStringNoHold.AppendLine("and tblclmast.nfirmnumber = tblcldetails.nfirmnumber   ");
                        vStringNoHold.AppendLine("and tblclmast.cclientboid = tblcldetails.cclientboid   ");
                        if(vReportDestination=="Digital" && vFormName!="BILL")
                        {
                        vStringNoHold.AppendFormat(" and (tblcldetails.CEMAILADDRESS is not null and length(trim(tblcldetails.CEMAILADDRESS)) > 0) ");
                        }
                        if (vPermAddr)
                        {
                            vStringNoHold.AppendLine(" and  (nvl(tblcldetails.CPCLIENTADDRESS1,' ')<>' ' and nvl(tblcldetails.CPCLIENTADDRESS1,' ')<>nvl(tblcldetails.CCLIENTADDRESS1,' '))");
                        }
                        vStringNoHold.AppendFormat(" and tblclmast.cbranchcode=tblbrmast.cbranchcode ");
                        vStringNoHold.AppendFormat(" and tblclmast.nfirmnumber=tblbrmast.nfirmnumber ");
                        vStringNoHold.AppendFormat(" and tblclmast.cfamilycode=tblfamily.cfamilycode ");
                        vStringNoHold.AppendFormat(" and tblclmast.nfirmnumber=tblfamily.nfirmnumber ");
                        vStringNoHold.AppendLine(" and tblclmast.cbranchcode = tblfamily.cbranchcode ");
                        // Only accounts with no closing date, or one on or after the holding date,
                        // are listed. An account closed on 01/04 is still listed for holding date
                        // 31/03.
                        vStringNoHold.AppendFormat("and (tblcldetails.daccountclosingdate is null or tblcldetails.daccountclosingdate>=TO_DATE('{0}', 'dd/MM/yyyy'))  ",holdingDate);
                        // In this branch the transaction test uses only the "fee code outside the
                        // list" condition. The nrateapplied alternative of the holding query is
                        // absent, so fewer transactions qualify a client here.
                        if (vExcludeAmc)
                        {
                            vStringNoHold.AppendFormat(" and exists (select 'X' from tbltrnhistorynew where ");
                            vStringNoHold.AppendFormat(" tbltrnhistorynew.nfirmnumber = tblclmast.nfirmnumber ");
                            vStringNoHold.AppendFormat(" and tbltrnhistorynew.cclientboid=tblclmast.cclientboid ");
                            vStringNoHold.AppendFormat(" and tbltrnhistorynew.nfirmnumber={0}  ", vFirmNumber);
                            vStringNoHold.AppendFormat(" and tbltrnhistorynew.dtransactiondate>=to_date('{0:dd/MM/yyyy}','dd/mm/yyyy') and tbltrnhistorynew.dtransactiondate<=to_date('{1:dd/MM/yyyy}','dd/mm/yyyy')", startDate, endDate);
                            vStringNoHold.AppendFormat(" and (nfeescode not in (1,2,40,48,55,62,63,64,65,66,67,68,69,70,71,72,73,74,75)) ");
                        }
                        // Same BILL amount filter, keyed on tblclmast.cclientboid because this
                        // branch has no tblboholdingnew.
                        if (vFormName == "BILL")
                        {
                            if (vIsFilteramt == true && vFormName == "BILL")
                            {
                                vStringNoHold.AppendFormat(" and tblclmast.cclientboid in ");
                                vStringNoHold.AppendFormat(" (select tblbillsummary.cclientboid ");
                                vStringNoHold.AppendFormat(" from tblbillsummary  where (tblbillsummary.dbilldate >= to_date('{0}', 'dd/mm/yyyy') and tblbillsummary.dbilldate <= to_date('{1}', 'dd/mm/yyyy') ) ", billFromDate, billToDate);
                                vStringNoHold.AppendFormat(" and tblbillsummary.nfirmnumber = {0} and nbillamount > {1} )", vFirmNumber, vFilteramt);
                            }
                        }
                        vStringNoHold.AppendLine("and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber (+) ");
                        vStringNoHold.AppendLine("and tblclmast.cclientboid = tblcuststholder.cclientboid (+) ");
                        vStringNoHold.AppendLine("and tblcldetails.ncustomerstatuscode = tblcuststatus.ncustomerstatuscode ");
                        vStringNoHold.AppendLine("and tblcldetails.ncustomerstatuscode = tblcustsubstatus.ncustomerstatuscode ");
                        vStringNoHold.AppendLine("and tblcldetails.nbosubstatus = tblcustsubstatus.ncustomersubstatuscode ");
                        vStringNoHold.AppendLine("and tblcldetails.ncustomerproductno = tblcustproduct.ncustomerproductno ");
                        vStringNoHold.AppendLine("and tblcustsubstatus.ncustomerproductno = tblcustproduct.ncustomerproductno ");
                        vStringNoHold.AppendLine("and tblclmast.cclientstatus = tbldpstatus.cdpstatus ");
                        vStringNoHold.AppendLine("and tblcldetails.ncustomercategorycode = tblcustcategory.ncustomercategorycode(+) ");
                        vStringNoHold.AppendLine(" and tblclmast.nfirmnumber= tbltempled.nfirmnumber(+) ");
                        vStringNoHold.AppendLine(" and tblclmast.cclientboid=tbltempled.caccountcode(+) ");
                        vStringNoHold.AppendLine(" and tblclmast.nfirmnumber= tbltemp.nfirmnumber(+) ");
                        vStringNoHold.AppendLine(" and tblclmast.cclientboid=tbltemp.cclientboid(+) ");
                      
                        // The caller's condition is applied to the no-holding branch as well, so
                        // both halves of the UNION ALL select the same clients.
                        if (!string.IsNullOrWhiteSpace(vStringCond))
                        {
                            vStringNoHold.AppendLine(vStringCond);
                        }
                    }



                // The ORDER BY goes into vStringNoHold whether or not vNohold is set.
                // vStringNoHold therefore always ends the statement and must always be appended
                // after vStringHold.
                if (vFormName == "BILL")
                {
                    // BILL output is sorted by client id, then holding type, ISIN name and ISIN
                    // code.
                    vStringNoHold.AppendLine(@" order by cclientboid,NHOLDINGTYPE,CISINSHORTNAME, CISINCODE ");
                }
                else
                {
                    // vAddrQuery must supply the ORDER BY keyword and its leading sort keys,
                    // because the next fragment begins with a comma and only adds holding type,
                    // ISIN name and ISIN code.
                    vStringNoHold.AppendLine("  " + vAddrQuery);
                    vStringNoHold.AppendLine(",NHOLDINGTYPE,CISINSHORTNAME, CISINCODE ");

                   
                }


            

            }

        }

    }

    
}

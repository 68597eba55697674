/*
 * Builds Oracle SQL text for an exceptional-client holding report by appending to two
 * caller-supplied StringBuilders; nothing is executed here. Unless the option is
 * ExcNoHoldWithNoTran, vStringHold gets a closing-rate WITH clause and a grouped select of each
 * client's positive holdings, joined to client, branch, family, status and ledger-balance data.
 * When vNohold is set, vStringNoHold gets a select of open accounts with no holding on the holding
 * date and no transaction rows in the given range, returning the same columns. Caller values are
 * spliced in as literals, so dates must be dd/MM/yyyy strings.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Text;
using Oracle.ManagedDataAccess.Client;
using System.Data.OleDb;
namespace TelraVio
{
    public partial class MainReport : ValidateConnection
    {
        /// <summary>
        /// Returns nothing; the result is only the text added to the end of the two builders.
        /// vClosingDate drives the closing rates, vHoldingdate the holding snapshot and
        /// open-account checks, vStartTranDate and vEndTranDate the transaction window,
        /// vAcOpenFromDate and vAcOpenToDate the opening-date range, and vLedgerDate with
        /// vFinancialyear the ledger balance.
        /// </summary>
        public void ExceptionalClientholdingquery(StringBuilder vStringHold, StringBuilder vStringNoHold, string vOption, bool vShowValue, string vDigitalBouncemailFile, long vFirmNumber, string vClosingDate, string vHoldingdate, int vExchangeId, string vReportDestination, Boolean vShowPledgeeHolding, Boolean vNohold, Boolean vPermAddr, String vStringCond, String vAddrQuery, string vFormName, string vFinancialyear, bool vIsledger, string vLedgerDate, string vStartTranDate, string vEndTranDate, string vAcOpenFromDate, string vAcOpenToDate, string vGetfaceValue, string vcGetlastclrate)
        {

            // ExcNoHoldWithNoTran skips the holding query and leaves vStringHold untouched. Every
            // other option value, including ones not tested below, builds it.
            if (vOption != "ExcNoHoldWithNoTran")
            {
                // parameter reads the firm's two rate settings once, so the rate CTE can pass them
                // with every ISIN. AppendFormat adds no line break, so each fragment relies on its
                // own leading or trailing spaces to stay apart from the next token.
                vStringHold.AppendLine("  with parameter as ");
                vStringHold.AppendLine("   (select CGETLASTCLRATE, CGETFACEVALUE, nfirmnumber ");
                vStringHold.AppendLine("      from tblparameter ");
                vStringHold.AppendFormat("     where nfirmnumber = {0}), ", vFirmNumber);

                if (vShowValue)
                {
                    // isindetails lists each ISIN the firm holds on vClosingDate once, because the
                    // group by folds rows from many clients together. The rate call below
                    // therefore runs once per ISIN, not once per holding row.
                    vStringHold.AppendLine("  isindetails as ");
                    vStringHold.AppendLine("   (select tblboholdingnew.cisincode, tblboholdingnew.nfirmnumber ");
                    vStringHold.AppendLine("      from tblboholdingnew ");
                    vStringHold.AppendFormat("     where tblboholdingnew.nfirmnumber = {0} ", vFirmNumber);
                    vStringHold.AppendFormat("       and tblboholdingnew.dholdingdate = TO_DATE('{0}', 'dd/MM/yyyy') ", vClosingDate);
                    vStringHold.AppendLine("     group by tblboholdingnew.cisincode, tblboholdingnew.nfirmnumber), ");

                    // Each rate comes from constructing dpcdsl.newclosingrate with the ISIN,
                    // closing date and the two parameter settings, then calling getrate. Only
                    // ISINs held on vClosingDate get a rate; the main query joins on ISIN with
                    // (+), so a holding whose ISIN is absent here gets a null rate and a null
                    // amount.
                    vStringHold.AppendLine("  tblclosingrate as  ");
                    vStringHold.AppendLine("   (select isindetails.cisincode,  ");
                    vStringHold.AppendFormat("           dpcdsl.newclosingrate(isindetails.cisincode, to_date('{0}', 'dd/mm/yyyy'), parameter.CGETFACEVALUE, parameter.CGETLASTCLRATE) ", vClosingDate);
                    vStringHold.AppendLine("           .getrate() as nclosingrate ");
                    vStringHold.AppendLine("      from isindetails, parameter  ");
                    vStringHold.AppendLine("     where isindetails.nfirmnumber = parameter.nfirmnumber) ");
                }
                else
                {
                    // Without values, tblclosingrate is one row with a blank ISIN and rate 0, so
                    // the FROM list, the outer join on cisincode and the group by on nclosingrate
                    // below stay valid unchanged.
                    vStringHold.AppendLine("  tblclosingrate as  ");
                    vStringHold.AppendLine("   (select ' ' as cisincode,  ");
                    vStringHold.AppendFormat("           0 as nclosingrate ");
                    vStringHold.AppendLine("      from dual )  ");
                }
                // These columns share order and aliases with the no-holding select further down,
                // so the two result sets line up column for column. A column added here needs a
                // twin there and a matching group by entry, or Oracle rejects the grouped select.
                vStringHold.AppendLine("select tblboholdingnew.nfirmnumber,tblclmast.cclientboid,initcap(tblclmast.cclientname) as cclientname, initcap(tblbrmast.cbranchname) AS cbranchname,  ");
                vStringHold.AppendLine(" tblclmast.cfamilycode AS CFAMILYCODE, initcap(tblfamily.cfamilyname) AS CFAMILYNAME, tblclmast.cbranchcode AS CBRANCHCODE,tblcldetails.citpannumber, ");
                if (vPermAddr == true)
                {
                    vStringHold.AppendLine(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',initcap(nvl(tblcldetails.cclientaddress1,'')),initcap(nvl(tblcldetails.CPCLIENTADDRESS1,'')) ) AS cclientaddress1, ");
                    vStringHold.AppendLine(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',initcap(nvl(tblcldetails.cclientaddress2,'')),initcap(nvl(tblcldetails.CPCLIENTADDRESS2,'')) ) AS cclientaddress2, ");
                    vStringHold.AppendLine(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',initcap(nvl(tblcldetails.cclientaddress3,'')),initcap(nvl(tblcldetails.CPCLIENTADDRESS3,'')) ) AS cclientaddress3, ");
                    // City and pin combine as 'City, Pin : code', and a null city drops the 'City,
                    // ' part. Example: city 'north', pin '100001' gives 'North, Pin : 100001'.
                    vStringHold.AppendLine("decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(tblcldetails.cclientcity,''),'','',trim(initcap(nvl(tblcldetails.cclientcity,'')))||', ') || 'Pin : ' || trim(nvl(tblcldetails.cclientpincode,'')), decode(nvl(tblcldetails.CPclientcity,''),'','', trim(initcap(nvl(tblcldetails.CPclientcity,''))) ||', ') || 'Pin : ' ||trim(nvl(tblcldetails.CPclientpincode,''))) AS cclientcityPin, ");
                    vStringHold.AppendLine("decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(tblcldetails.cclientstate,''),'','',trim(initcap(nvl(tblcldetails.cclientstate,' ')))||', ')||trim(initcap(nvl(tblcldetails.cclientcountry,''))) , decode(nvl(tblcldetails.CPclientstate,''),'','',trim(initcap(nvl(tblcldetails.CPclientstate,'')))||', ')||trim(initcap(nvl(tblcldetails.CPclientcountry,' ')))) AS cclientstatecountry, ");
                    // Joins the state-and-country text and the city-and-pin text with ', ',
                    // running the permanent-or-correspondence test separately for each half.
                    // Example: state 'east', country 'land', city null, pin '1234' gives 'East,
                    // Land, Pin : 1234'.
                    vStringHold.AppendLine("decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(tblcldetails.cclientstate,''),'','',trim(initcap(nvl(tblcldetails.cclientstate,' ')))||', ')||trim(initcap(nvl(tblcldetails.cclientcountry,''))) , decode(nvl(tblcldetails.CPclientstate,''),'','',trim(initcap(nvl(tblcldetails.CPclientstate,'')))||', ')||trim(initcap(nvl(tblcldetails.CPclientcountry,' '))))||', '||decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(tblcldetails.cclientcity,''),'','',trim(initcap(nvl(tblcldetails.cclientcity,'')))||', ') || 'Pin : ' || trim(nvl(tblcldetails.cclientpincode,' ')), decode(nvl(tblcldetails.CPclientcity,' '),' ',' ', trim(initcap(nvl(tblcldetails.CPclientcity,' '))) ||', ') || 'Pin : ' ||trim( nvl(tblcldetails.CPclientpincode,' '))) AS cclientstatecountrypin, ");
                    // The Tel No. and Fax prefixes appear only when the trimmed number is
                    // non-empty; with neither number the two empty parts concatenate to null
                    // rather than to bare labels.
                    vStringHold.AppendLine("decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(trim(nvl(tblcldetails.CCLIENTTELEPHONENO,'')),'','','Tel No. '||trim(nvl(tblcldetails.CCLIENTTELEPHONENO,' '))) || decode(trim(nvl(tblcldetails.CCLIENTFAXNO,'')),'','',' Fax :  '||trim(nvl(tblcldetails.CCLIENTFAXNO,' '))) ,decode(trim(nvl(tblcldetails.cpCLIENTTELEPHONENO,'')),'','','Tel No. '||trim(nvl(tblcldetails.cpCLIENTTELEPHONENO,' '))) || decode(trim(nvl(tblcldetails.cpCLIENTFAXNO,'')),'','',' Fax :  '||trim(nvl(tblcldetails.cpCLIENTFAXNO,' ')))) as CCLIENTPHONEFAXNO , ");

                }
                else
                {
                    // Without vPermAddr only the correspondence fields are read, and no
                    // permanent-address filter is added to the where clause.
                    vStringHold.AppendLine("initcap(nvl(tblcldetails.cclientaddress1,'')) AS cclientaddress1, ");
                    vStringHold.AppendLine("initcap(nvl(tblcldetails.cclientaddress2,'')) AS cclientaddress2, ");
                    vStringHold.AppendLine("initcap(nvl(tblcldetails.cclientaddress3,'')) AS cclientaddress3, ");
                    vStringHold.AppendLine("decode(trim(nvl(tblcldetails.cclientcity,'')),'','',trim(initcap(nvl(tblcldetails.cclientcity,' ')))||', ') || 'Pin : ' ||trim(nvl(tblcldetails.cclientpincode,' ')) AS cclientcityPin, ");
                    vStringHold.AppendLine("decode(trim(nvl(tblcldetails.cclientstate,'')),'','',trim(initcap(nvl(tblcldetails.cclientstate,' ')))||', ')||trim(initcap(nvl(tblcldetails.cclientcountry,' ')))  AS cclientstatecountry, ");
                    vStringHold.AppendLine("decode(trim(nvl(tblcldetails.cclientstate,'')),'','',trim(initcap(nvl(tblcldetails.cclientstate,' ')))||', ')||trim(initcap(nvl(tblcldetails.cclientcountry,' ')))||', '||decode(nvl(tblcldetails.cclientcity,''),'','',trim(initcap(nvl(tblcldetails.cclientcity,' ')))||', ') || 'Pin : ' || trim(nvl(tblcldetails.cclientpincode,' '))  AS cclientstatecountrypin, ");
                    vStringHold.AppendLine("decode(trim(nvl(tblcldetails.CCLIENTTELEPHONENO,'')),'','','Tel No. '||trim(nvl(tblcldetails.CCLIENTTELEPHONENO,' '))) || decode(trim(nvl(tblcldetails.CCLIENTFAXNO,'')),'','',' Fax :  '||trim(nvl(tblcldetails.CCLIENTFAXNO,''))) as CCLIENTPHONEFAXNO , ");


                }

                vStringHold.AppendLine("tblclmast.CLDCLIENTCODE as CLDCLIENTCODE, ");
                // Names join suffix, title, first, middle and last with single spaces; Oracle
                // concatenation treats null as empty and the outer trim strips only the ends.
                // Example: title 'Mr', first 'A', last 'B', others null gives ' Mr A  B', trimmed
                // to 'Mr A  B' with the inner double space kept. cClientThName follows the same
                // rule on the cth fields.
                vStringHold.AppendLine("trim(nvl(tblcuststholder.cshsuffix,'')||' '||trim(nvl(tblcuststholder.cshtitle,''))||' '||trim(nvl(tblcuststholder.cshfirstname,''))||' '|| trim(nvl(tblcuststholder.cshmiddlename,'')) ||' '||trim(nvl(tblcuststholder.cshlastname,'')))  as cClientShName,");
                vStringHold.AppendLine("trim(nvl(tblcuststholder.cthsuffix,'')||' '||trim(nvl(tblcuststholder.cthtitle,''))||' '||trim(nvl(tblcuststholder.cthfirstname,''))||' '||trim(nvl(tblcuststholder.cthmiddlename,''))||' '||trim(nvl(tblcuststholder.cthlastname,''))) as cClientThName, ");
                vStringHold.AppendLine("tblcuststatus.ccustomerstatus as ccustomerstatus, ");
                vStringHold.AppendLine("tblcustsubstatus.ccustomerstatus as cCustomerSubStatus, ");
                // nbal comes from tbltempled through an outer join, so a client without a ledger
                // row, and every client when vIsledger is false, shows 0.
                vStringHold.AppendLine("tbldpstatus.cdpstatusdescription ,nvl(tbltempled.nbal,0) as nbal, ");
                vStringHold.AppendLine(" ' ' as  cClientPOA ,' ' as cguardianname , tblcustcategory.ccustomercategory  as ccustomercategory,  ");
                // translate turns every comma in the email lists into a semicolon, so 'p,q'
                // becomes 'p;q'; a null list becomes a single space.
                vStringHold.AppendLine(" nvl(translate(tblcldetails.CEMAILADDRESS,',',';'),' ') as CEMAILADDRESS,NVL(translate(TBLCLBACKOFFDETAILS.CEMAILADDRESSCC,',',';'),' ') as CEMAILADDRESSCC,NVL(translate(TBLCLBACKOFFDETAILS.CEMAILADDRESSBCC,',',';'),' ') as CEMAILADDRESSBCC, ");
                vStringHold.AppendLine("  tblboholdingnew.cisincode AS CISINCODE, ");
                vStringHold.AppendLine("tblisin.CISINSHORTNAME AS CISINSHORTNAME, ");
                vStringHold.AppendLine("tblboholdingnew.CSETTLEMENTID as CSETTLEMENTID, ");
                vStringHold.AppendLine("tblholdingtype.CHOLDINGTYPEDESCRIPTION, ");
                // Quantities are summed over the rows sharing the group-by key, which includes
                // ISIN, settlement id and holding type, so each output row is one client's total
                // for that combination on the holding date.
                vStringHold.AppendLine("sum(tblboholdingnew.NHOLDINGQTY) as NHOLDINGQTY, ");
                if (vShowValue == true)
                {
                    // The amount is the summed quantity times the rate, e.g. 150 units at 20.5
                    // give 3075, and dmrkdate carries vClosingDate. Without values the rate and
                    // amount are 0 and dmrkdate carries vHoldingdate instead.
                    vStringHold.AppendFormat(" tblclosingrate.nclosingrate as nrate, (sum(tblboholdingnew.nholdingqty) * tblclosingrate.nclosingrate) as namt, ");
                    vStringHold.AppendFormat(" TO_DATE('{0}','dd/mm/yyyy') as dmrkdate, ", vClosingDate);
                }
                else {
                    vStringHold.AppendFormat("0 as nRATE,0 as nAmt,TO_DATE('{0}','dd/mm/yyyy') as dmrkdate, ", vHoldingdate);
                }
                vStringHold.AppendLine(" tblboholdingnew.NHOLDINGTYPE as NHOLDINGTYPE , ");
                vStringHold.AppendLine(" tblboholdingnew.dholdingdate as dholdingdate    ");
                // vDigitalBouncemailFile is pasted between 'tblclmast,' and tblclbackoffdetails,
                // so it must be empty or a table reference that ends with its own comma.
                vStringHold.AppendFormat(" From tblboholdingnew,tblholdingtype,tblisin,tblclmast,{0} tblclbackoffdetails,tblcldetails,  ", vDigitalBouncemailFile);
                vStringHold.AppendLine(" tblbrmast,tblfamily,  ");
                if (vIsledger == true)
                {
                    // tbltempled sums debits minus credits per account for vFinancialyear up to
                    // vLedgerDate; debits 500 and credits 200 give nbal 300.
                    vStringHold.AppendLine(" (Select Tblledger.nfirmnumber,Tblledger.cAccountcode,SUM(Tblledger.Nledgerdebitamt - Tblledger.Nledgercreditamt) as nbal      ");
                    vStringHold.AppendFormat(" From Tblledger where Tblledger.nfirmnumber={0} ", vFirmNumber);
                    // vLedgerDate is a string, so the dd/MM/yyyy specifier has no effect and the
                    // text goes in exactly as passed.
                    vStringHold.AppendFormat("  And Tblledger.Dledgerdate <= To_Date('{0:dd/MM/yyyy}','dd/mm/yyyy') ", vLedgerDate);
                    vStringHold.AppendFormat("  And Tblledger.Cfinancialyear = '{0}' group by Tblledger.nfirmnumber,Tblledger.cAccountcode ", vFinancialyear);
                    // Any destination other than Screen keeps only positive balances. With debits
                    // 500 and credits 700 the balance of -200 is dropped there and the outer join
                    // shows nbal 0, while Screen shows -200.
                    if (vReportDestination != "Screen")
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
                    // Without ledger data, tbltempled is a single row whose account code is one
                    // space, so the (+) join finds no match for a non-blank client BO id and nbal
                    // falls back to 0.
                    vStringHold.AppendFormat(" (Select {0} as nfirmnumber,' ' as cAccountcode,0 as nbal  from dual  )  tbltempled,  ", vFirmNumber);
                }
                
                vStringHold.AppendLine(" tblcuststholder, tblcuststatus,tblcustsubstatus, tbldpstatus, tblcustproduct,tblcustcategory ,tblclosingrate ");
                vStringHold.AppendLine("Where tblboholdingnew.cisincode = tblisin.cisincode ");
                vStringHold.AppendLine("and tblboholdingnew.NHOLDINGTYPE=tblholdingtype.NHOLDINGTYPE ");
                vStringHold.AppendLine("and tblboholdingnew.nfirmnumber=tblclmast.nfirmnumber ");
                vStringHold.AppendLine("and tblboholdingnew.cclientboid=tblclmast.cclientboid ");
                vStringHold.AppendLine("and tblboholdingnew.cisincode=tblclosingrate.cisincode(+) ");
                vStringHold.AppendFormat("and tblboholdingnew.nfirmnumber = {0} ", vFirmNumber);
                vStringHold.AppendFormat("and tblboholdingnew.dholdingdate = TO_DATE('{0}', 'dd/MM/yyyy') ", vHoldingdate);
                if (vPermAddr == true)
                {
                    vStringHold.AppendLine(" and  (nvl(tblcldetails.CPCLIENTADDRESS1,' ')<>' ' and nvl(tblcldetails.CPCLIENTADDRESS1,' ')<>nvl(tblcldetails.CCLIENTADDRESS1,' '))");
                }
                // Family rows match on firm, family code and branch code together, so a family
                // code used in several branches resolves to the client's own branch.
                vStringHold.AppendFormat(" and tblclmast.cbranchcode=tblbrmast.cbranchcode ");
                vStringHold.AppendFormat(" and tblclmast.nfirmnumber=tblbrmast.nfirmnumber ");
                vStringHold.AppendFormat(" and tblclmast.cfamilycode=tblfamily.cfamilycode ");
                vStringHold.AppendFormat(" and tblclmast.nfirmnumber=tblfamily.nfirmnumber ");
                vStringHold.AppendLine(" and tblclmast.cbranchcode = tblfamily.cbranchcode ");
                // Rows with zero or negative quantity are removed before summing, so they neither
                // add an output row nor lower a total.
                vStringHold.AppendLine("and tblboholdingnew.NHOLDINGQTY > 0 ");
                // Back-office, client detail and holder rows are outer joined with (+), so a
                // missing row yields nulls in those columns.
                vStringHold.AppendLine("and tblboholdingnew.nfirmnumber = tblclbackoffdetails.nfirmnumber (+) ");
                vStringHold.AppendLine("and tblboholdingnew.cclientboid = tblclbackoffdetails.cclientboid (+) ");
                vStringHold.AppendLine("and tblboholdingnew.nfirmnumber = tblcldetails.nfirmnumber (+) ");
                vStringHold.AppendLine("and tblboholdingnew.cclientboid = tblcldetails.cclientboid (+) ");
                vStringHold.AppendLine("and tblboholdingnew.nfirmnumber = tblcuststholder.nfirmnumber (+) ");
                vStringHold.AppendLine("and tblboholdingnew.cclientboid = tblcuststholder.cclientboid (+) ");
                // The status, sub-status, product and DP status joins carry no (+), so a holding
                // whose client details find no match in any of them is left out. Sub-status must
                // match on status code, sub-status code and, through tblcustproduct, product
                // number.
                vStringHold.AppendLine("and tblcldetails.ncustomerstatuscode = tblcuststatus.ncustomerstatuscode ");
                vStringHold.AppendLine("and tblcldetails.ncustomerstatuscode = tblcustsubstatus.ncustomerstatuscode ");
                vStringHold.AppendLine("and tblcldetails.nbosubstatus = tblcustsubstatus.ncustomersubstatuscode ");
                vStringHold.AppendLine("and tblcldetails.ncustomerproductno = tblcustproduct.ncustomerproductno ");
                vStringHold.AppendLine("and tblcustsubstatus.ncustomerproductno = tblcustproduct.ncustomerproductno ");
                vStringHold.AppendLine("and tblclmast.cclientstatus = tbldpstatus.cdpstatus ");
                // Category alone is optional: a missing category gives a null ccustomercategory
                // and keeps the row.
                vStringHold.AppendLine("and tblcldetails.ncustomercategorycode = tblcustcategory.ncustomercategorycode(+) ");
                vStringHold.AppendLine(" and tblboholdingnew.nfirmnumber= tbltempled.nfirmnumber(+) ");
                vStringHold.AppendLine(" and tblboholdingnew.cclientboid=tbltempled.caccountcode(+) ");
                // Unless pledgee holdings are requested, rows of holding type 13 are left out.
                if (vShowPledgeeHolding == false)
                {
                    vStringHold.AppendLine("and tblboholdingnew.nholdingtype !=13 ");
                }
                // vStringCond is appended verbatim after the fixed joins and before the option
                // filters and group by, so it must begin with its own AND; null, empty or
                // whitespace adds nothing.
                if (!string.IsNullOrWhiteSpace(vStringCond))
                {
                    vStringHold.AppendLine(vStringCond);
                }

                // ExcHoldWithAcOpen keeps clients whose account opened between vAcOpenFromDate and
                // vAcOpenToDate, both ends included, and has no closing date.
                if (vOption == "ExcHoldWithAcOpen")
                {
                    vStringHold.AppendFormat(" and (tblcldetails.daccountopeningdate >=TO_DATE('{0}','dd/MM/yyyy')  and tblcldetails.daccountopeningdate <= TO_DATE('{1}','dd/MM/yyyy') ) and TBLCLDETAILS.DACCOUNTCLOSINGDATE IS NULL ", vAcOpenFromDate, vAcOpenToDate);
                }
                if (vOption == "ExcHoldWithNoTran")
                {                    
                    // ExcHoldWithNoTran keeps a holding only when its client has no tblbodatesnew
                    // row dated from vStartTranDate to vEndTranDate inclusive for an account
                    // opened by vEndTranDate and still open. If the account is closed, or opened
                    // after vEndTranDate, the subquery finds nothing and the holding stays.
                    vStringHold.AppendFormat(" AND not exists    (SELECT 'x' ");
                    vStringHold.AppendFormat(" From tblbodatesnew,TBLCLDETAILS   Where tblbodatesnew.cClientBoId = tblclmast.cClientBoId ");
                    vStringHold.AppendFormat(" AND tblbodatesnew.NFIRMNUMBER = TBLCLMAST.NFIRMNUMBER ");
                    vStringHold.AppendFormat(" AND tblbodatesnew.CCLIENTBOID = TBLCLDETAILS.CCLIENTBOID ");
                    vStringHold.AppendFormat(" AND tblbodatesnew.NFIRMNUMBER = TBLCLDETAILS.NFIRMNUMBER ");
                    vStringHold.AppendFormat(" and tblbodatesnew.dholdingdate >= TO_DATE('{0}', 'dd/MM/yyyy')  ", vStartTranDate);
                    vStringHold.AppendFormat(" AND tblbodatesnew.dholdingdate <= TO_DATE('{0}', 'dd/MM/yyyy')  ", vEndTranDate);
                    vStringHold.AppendFormat(" AND tblbodatesnew.NFIRMNUMBER = {0}   ", vFirmNumber);
                    vStringHold.AppendFormat(" AND (TBLCLDETAILS.DACCOUNTOPENINGDATE <=  TO_DATE('{0}', 'dd/MM/yyyy') AND (TBLCLDETAILS.DACCOUNTCLOSINGDATE IS NULL)) )", vEndTranDate);
                }                

                // Every select expression outside the sum must be covered here. The decode and
                // concatenation columns are covered by their underlying detail and holder fields,
                // and nclosingrate is listed because namt multiplies the sum by it. Entries listed
                // twice do not change the grouping.
                vStringHold.AppendLine("group by tblboholdingnew.nfirmnumber,tblclmast.cclientboid,tblclmast.cclientname,tblboholdingnew.cisincode,CISINSHORTNAME,tblboholdingnew.csettlementid,tblholdingtype.CHOLDINGTYPEDESCRIPTION,tblboholdingnew.NHOLDINGTYPE, dholdingdate, ");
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
                vStringHold.AppendLine("tblcldetails.cpCLIENTTELEPHONENO, tblcldetails.cpCLIENTTELEPHONENO ,tblcldetails.cpCLIENTFAXNO , tbltempled.nbal ,tblclosingrate.nclosingrate ");
                                               
            }
            
            // This block depends on vNohold alone, not on vOption, so ExcNoHoldWithNoTran with
            // vNohold false leaves vStringHold untouched and gives vStringNoHold only the two
            // trailing lines.
            if(vNohold )
            {
                // Starts from the client master rather than from holdings, giving one row per
                // qualifying client.
                vStringNoHold.AppendLine(" select  tblclmast.nfirmnumber as nfirmnumber,tblclmast.cclientboid,initcap(tblclmast.cclientname) as cclientname, initcap(tblbrmast.cbranchname) AS cbranchname,  ");
                vStringNoHold.AppendLine(" tblclmast.cfamilycode AS CFAMILYCODE, initcap(tblfamily.cfamilyname) AS CFAMILYNAME,  tblclmast.cbranchcode AS CBRANCHCODE,tblcldetails.citpannumber, ");
                if (vPermAddr == true)
                {
                    vStringNoHold.AppendLine(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',initcap(nvl(tblcldetails.cclientaddress1,'')),initcap(nvl(tblcldetails.CPCLIENTADDRESS1,'')) ) AS cclientaddress1, ");
                    vStringNoHold.AppendLine(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',initcap(nvl(tblcldetails.cclientaddress2,'')),initcap(nvl(tblcldetails.CPCLIENTADDRESS2,'')) ) AS cclientaddress2, ");
                    vStringNoHold.AppendLine(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',initcap(nvl(tblcldetails.cclientaddress3,'')),initcap(nvl(tblcldetails.CPCLIENTADDRESS3,'')) ) AS cclientaddress3, ");
                    vStringNoHold.AppendLine("decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(tblcldetails.cclientcity,''),'','',trim(initcap(nvl(tblcldetails.cclientcity,'')))||', ') || 'Pin : ' || trim(nvl(tblcldetails.cclientpincode,'')), decode(nvl(tblcldetails.CPclientcity,''),'','', trim(initcap(nvl(tblcldetails.CPclientcity,''))) ||', ') || 'Pin : ' || trim(nvl(tblcldetails.CPclientpincode,''))) AS cclientcityPin, ");
                    vStringNoHold.AppendLine("decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(tblcldetails.cclientstate,''),'','',trim(initcap(nvl(tblcldetails.cclientstate,' ')))||', ')||trim(initcap(nvl(tblcldetails.cclientcountry,''))) , decode(nvl(tblcldetails.CPclientstate,''),'','',trim(initcap(nvl(tblcldetails.CPclientstate,'')))||', ')||trim(initcap(nvl(tblcldetails.CPclientcountry,' ')))) AS cclientstatecountry, ");
                    vStringNoHold.AppendLine("decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(tblcldetails.cclientstate,''),'','',trim(initcap(nvl(tblcldetails.cclientstate,' ')))||', ')||trim(initcap(nvl(tblcldetails.cclientcountry,''))) , decode(nvl(tblcldetails.CPclientstate,''),'','',trim(initcap(nvl(tblcldetails.CPclientstate,'')))||', ')||trim(initcap(nvl(tblcldetails.CPclientcountry,' '))))||', '||decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(tblcldetails.cclientcity,''),'','',trim(initcap(nvl(tblcldetails.cclientcity,'')))||', ') || 'Pin : ' || trim(nvl(tblcldetails.cclientpincode,' ')), decode(nvl(tblcldetails.CPclientcity,' '),' ',' ', trim(initcap(nvl(tblcldetails.CPclientcity,' '))) ||', ') || 'Pin : ' || trim(nvl(tblcldetails.CPclientpincode,' '))) AS cclientstatecountrypin, ");
                    vStringNoHold.AppendLine("decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(trim(nvl(tblcldetails.CCLIENTTELEPHONENO,'')),'','','Tel No. '||trim(nvl(tblcldetails.CCLIENTTELEPHONENO,' '))) || decode(trim(nvl(tblcldetails.CCLIENTFAXNO,'')),'','',' Fax :  '||trim(nvl(tblcldetails.CCLIENTFAXNO,' '))) ,decode(trim(nvl(tblcldetails.cpCLIENTTELEPHONENO,'')),'','','Tel No. '||trim(nvl(tblcldetails.cpCLIENTTELEPHONENO,' '))) || decode(trim(nvl(tblcldetails.cpCLIENTFAXNO,'')),'','',' Fax :  '||trim(nvl(tblcldetails.cpCLIENTFAXNO,' ')))) as CCLIENTPHONEFAXNO , ");
                }
                else
                {
                    vStringNoHold.AppendLine("initcap(nvl(tblcldetails.cclientaddress1,'')) AS cclientaddress1, ");
                    vStringNoHold.AppendLine("initcap(nvl(tblcldetails.cclientaddress2,'')) AS cclientaddress2, ");
                    vStringNoHold.AppendLine("initcap(nvl(tblcldetails.cclientaddress3,'')) AS cclientaddress3, ");
                    vStringNoHold.AppendLine("decode(trim(nvl(tblcldetails.cclientcity,'')),'','',trim(initcap(nvl(tblcldetails.cclientcity,' ')))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,' ') AS cclientcityPin, ");
                    vStringNoHold.AppendLine("decode(trim(nvl(tblcldetails.cclientstate,'')),'','',trim(initcap(nvl(tblcldetails.cclientstate,' ')))||', ')||trim(initcap(nvl(tblcldetails.cclientcountry,' ')))  AS cclientstatecountry, ");
                    vStringNoHold.AppendLine("decode(trim(nvl(tblcldetails.cclientstate,'')),'','',trim(initcap(nvl(tblcldetails.cclientstate,' ')))||', ')||trim(initcap(nvl(tblcldetails.cclientcountry,' ')))||', '||decode(nvl(tblcldetails.cclientcity,''),'','',trim(initcap(nvl(tblcldetails.cclientcity,' ')))||', ') || 'Pin : ' || trim(nvl(tblcldetails.cclientpincode,' '))  AS cclientstatecountrypin, ");
                    vStringNoHold.AppendLine("decode(trim(nvl(tblcldetails.CCLIENTTELEPHONENO,'')),'','','Tel No. '||trim(nvl(tblcldetails.CCLIENTTELEPHONENO,' '))) || decode(trim(nvl(tblcldetails.CCLIENTFAXNO,'')),'','',' Fax :  '||trim(nvl(tblcldetails.CCLIENTFAXNO,''))) as CCLIENTPHONEFAXNO , ");
                }
                vStringNoHold.AppendLine("tblclmast.CLDCLIENTCODE as CLDCLIENTCODE, ");
                vStringNoHold.AppendLine("trim(nvl(tblcuststholder.cshsuffix,'')||' '||trim(nvl(tblcuststholder.cshtitle,''))||' '||trim(nvl(tblcuststholder.cshfirstname,''))||' '||trim(nvl(tblcuststholder.cshmiddlename,'')) ||' '|| trim(nvl(tblcuststholder.cshlastname,'')))  as cClientShName,");
                vStringNoHold.AppendLine("trim(nvl(tblcuststholder.cthsuffix,'')||' '||trim(nvl(tblcuststholder.cthtitle,''))||' '||trim(nvl(tblcuststholder.cthfirstname,''))||' '||trim(nvl(tblcuststholder.cthmiddlename,''))||' '||trim(nvl(tblcuststholder.cthlastname,''))) as cClientThName, ");
                vStringNoHold.AppendLine("tblcuststatus.ccustomerstatus as ccustomerstatus, ");
                vStringNoHold.AppendLine("tblcustsubstatus.ccustomerstatus as cCustomerSubStatus, ");
                vStringNoHold.AppendLine("tbldpstatus.cdpstatusdescription , nvl(tbltempled.nbal,0) as nbal ,");
                vStringNoHold.AppendLine(" ' ' as  cClientPOA ,' ' as cguardianname , tblcustcategory.ccustomercategory  as ccustomercategory,  ");
                vStringNoHold.AppendLine(" nvl(translate(tblcldetails.CEMAILADDRESS,',',';'),' ') as CEMAILADDRESS,NVL(translate(TBLCLBACKOFFDETAILS.CEMAILADDRESSCC,',',';'),' ') as CEMAILADDRESSCC,NVL(translate(TBLCLBACKOFFDETAILS.CEMAILADDRESSBCC,',',';'),' ') as CEMAILADDRESSBCC, ");
                // ISIN, name, settlement id and holding type take fixed literals, and quantity,
                // rate and amount are 0, so every column the holding query returns has a value
                // here.
                vStringNoHold.AppendLine("  'XXXXXXXXXXXX' AS CISINCODE, ");
                vStringNoHold.AppendLine("'No Holding ' AS CISINSHORTNAME, ");
                vStringNoHold.AppendLine("' ' as CSETTLEMENTID, ");
                // The description embeds both range dates as text: start S and end E give 'No
                // Holding and No Transaction Between S and E'.
                vStringNoHold.AppendFormat(" 'No Holding and No Transaction Between '||'{0}'||' and '||'{1}'  as CHOLDINGTYPEDESCRIPTION, ", vStartTranDate, vEndTranDate);
                vStringNoHold.AppendLine("0 as NHOLDINGQTY, ");
                // Both dmrkdate and dholdingdate carry vHoldingdate, whatever vShowValue is.
                vStringNoHold.AppendFormat("0 AS nRATE, 0 as namt,TO_DATE('{0}','dd/mm/yyyy') as dmrkdate, ", vHoldingdate);
                vStringNoHold.AppendLine("0 as NHOLDINGTYPE ,");
                vStringNoHold.AppendFormat("   TO_DATE('{0}','dd/MM/yyyy') as dholdingdate   ", vHoldingdate);
                // The FROM list is the holding query's without the holding, ISIN, holding type and
                // rate tables, with vDigitalBouncemailFile in the same place.
                vStringNoHold.AppendFormat("From tblclmast,{0} tblclbackoffdetails,tblcldetails, ", vDigitalBouncemailFile);
                vStringNoHold.AppendLine("tblbrmast,tblfamily, ");
                // tbltempled is built exactly as in the holding query, with the same Screen rule
                // for negative balances.
                if (vIsledger == true)
                {
                    vStringNoHold.AppendLine(" (Select Tblledger.nfirmnumber,Tblledger.cAccountcode,SUM(Tblledger.Nledgerdebitamt - Tblledger.Nledgercreditamt) as nbal      ");
                    vStringNoHold.AppendFormat(" From Tblledger where Tblledger.nfirmnumber={0} ", vFirmNumber);
                    vStringNoHold.AppendFormat("  And Tblledger.Dledgerdate <= To_Date('{0:dd/MM/yyyy}','dd/mm/yyyy') ", vLedgerDate);
                    vStringNoHold.AppendFormat("  And Tblledger.Cfinancialyear = '{0}' group by Tblledger.nfirmnumber,Tblledger.cAccountcode ", vFinancialyear);
                    if (vReportDestination != "Screen")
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
                vStringNoHold.AppendLine(" tblcuststholder, tblcuststatus,tblcustsubstatus, tbldpstatus, tblcustproduct,tblcustcategory  ");
                vStringNoHold.AppendLine("Where  ");
                vStringNoHold.AppendLine(" tblclmast.nfirmnumber= " + vFirmNumber);
                // The not exists drops any client that has a tblclholdingdatesnew row on
                // vHoldingdate for an account open that day, meaning opened on or before it and
                // not closed before it.
                vStringNoHold.AppendLine("and not exists(select 'X' from tblclholdingdatesnew,tblcldetails where tblclholdingdatesnew.nfirmnumber= " + vFirmNumber);
                vStringNoHold.AppendFormat("and tblclholdingdatesnew.dholdingdate = TO_DATE('{0}', 'dd/MM/yyyy')   ", vHoldingdate);
                vStringNoHold.AppendLine("and tblclholdingdatesnew.cclientboid=tblclmast.cclientboid  ");
                vStringNoHold.AppendLine("and tblclholdingdatesnew.nfirmnumber=tblclmast.nfirmnumber  ");
                vStringNoHold.AppendLine("and tblclholdingdatesnew.cclientboid=tblcldetails.cclientboid  ");
                vStringNoHold.AppendLine("and tblclholdingdatesnew.nfirmnumber=tblcldetails.nfirmnumber  ");
                vStringNoHold.AppendFormat("and (tblcldetails.daccountclosingdate is null or tblcldetails.daccountclosingdate>=TO_DATE('{0}', 'dd/MM/yyyy')) ", vHoldingdate);
                vStringNoHold.AppendFormat("and tblcldetails.daccountopeningdate<= to_date('{0}','dd/MM/yyyy') ) ", vHoldingdate);

                // NOT IN removes clients with any tblbodatesnew row dated from vStartTranDate to
                // vEndTranDate inclusive. The subquery's equality join on cClientBoId yields no
                // null ids, so the NOT IN compares against non-null values only.
                vStringNoHold.AppendFormat(" AND TBLclmast.CCLIENTBOID NOT IN   (SELECT DISTINCT tblbodatesnew.CCLIENTBOID ");
                vStringNoHold.AppendFormat(" From tblbodatesnew, tblclmast, TBLCLDETAILS   Where tblbodatesnew.cClientBoId = tblclmast.cClientBoId ");
                vStringNoHold.AppendFormat(" AND tblbodatesnew.NFIRMNUMBER = TBLCLMAST.NFIRMNUMBER ");
                vStringNoHold.AppendFormat(" AND tblbodatesnew.CCLIENTBOID = TBLCLDETAILS.CCLIENTBOID ");
                vStringNoHold.AppendFormat(" AND tblbodatesnew.NFIRMNUMBER = TBLCLDETAILS.NFIRMNUMBER ");
                vStringNoHold.AppendFormat(" and tblbodatesnew.dholdingdate >= TO_DATE('{0}', 'dd/MM/yyyy')  ", vStartTranDate);
                vStringNoHold.AppendFormat(" AND tblbodatesnew.dholdingdate <= TO_DATE('{0}', 'dd/MM/yyyy')  ", vEndTranDate);
                vStringNoHold.AppendFormat(" AND tblbodatesnew.NFIRMNUMBER = {0} ) ", vFirmNumber);
                // Outer joins keep a client whose back-office or detail rows are missing, but the
                // status joins below still need a matching details row.
                vStringNoHold.AppendLine("and TBLCLMAST.nfirmnumber = tblclbackoffdetails.nfirmnumber (+) ");
                vStringNoHold.AppendLine("and TBLCLMAST.cclientboid = tblclbackoffdetails.cclientboid (+) ");
                vStringNoHold.AppendLine("and TBLCLMAST.nfirmnumber = TBLCLDETAILS.nfirmnumber (+) ");
                vStringNoHold.AppendLine("and TBLCLMAST.cclientboid = TBLCLDETAILS.cclientboid (+) ");
                if (vPermAddr == true)
                {
                    // Same permanent-address filter as in the holding query.
                    vStringNoHold.AppendLine(" and  (nvl(tblcldetails.CPCLIENTADDRESS1,' ')<>' ' and nvl(tblcldetails.CPCLIENTADDRESS1,' ')<>nvl(tblcldetails.CCLIENTADDRESS1,' '))");
                }
                vStringNoHold.AppendFormat(" and tblclmast.cbranchcode=tblbrmast.cbranchcode ");
                vStringNoHold.AppendFormat(" and tblclmast.nfirmnumber=tblbrmast.nfirmnumber ");
                vStringNoHold.AppendFormat(" and tblclmast.cfamilycode=tblfamily.cfamilycode ");
                vStringNoHold.AppendFormat(" and tblclmast.nfirmnumber=tblfamily.nfirmnumber ");
                vStringNoHold.AppendLine(" and tblclmast.cbranchcode = tblfamily.cbranchcode ");
                vStringNoHold.AppendLine("and TBLCLMAST.nfirmnumber = tblcuststholder.nfirmnumber (+) ");
                vStringNoHold.AppendLine("and TBLCLMAST.cclientboid = tblcuststholder.cclientboid (+) ");
                vStringNoHold.AppendLine("and tblcldetails.ncustomerstatuscode = tblcuststatus.ncustomerstatuscode ");
                vStringNoHold.AppendLine("and tblcldetails.ncustomerstatuscode = tblcustsubstatus.ncustomerstatuscode ");
                vStringNoHold.AppendLine("and tblcldetails.nbosubstatus = tblcustsubstatus.ncustomersubstatuscode ");
                vStringNoHold.AppendLine("and tblcldetails.ncustomerproductno = tblcustproduct.ncustomerproductno ");
                vStringNoHold.AppendLine("and tblcustsubstatus.ncustomerproductno = tblcustproduct.ncustomerproductno ");
                vStringNoHold.AppendLine("and tblclmast.cclientstatus = tbldpstatus.cdpstatus ");
                vStringNoHold.AppendLine("and tblcldetails.ncustomercategorycode = tblcustcategory.ncustomercategorycode(+) ");
                vStringNoHold.AppendLine(" and TBLCLMAST.nfirmnumber= tbltempled.nfirmnumber(+) ");
                vStringNoHold.AppendLine(" and TBLCLMAST.cclientboid=tbltempled.caccountcode(+) ");
                // The account must be open on vHoldingdate: closing date null or on or after it,
                // and opening date on or before it. An account closed on that very date is kept;
                // one closed the day before is dropped.
                vStringNoHold.AppendFormat("and (tblcldetails.daccountclosingdate is null or tblcldetails.daccountclosingdate>=TO_DATE('{0}', 'dd/MM/yyyy')) ", vHoldingdate);
                vStringNoHold.AppendFormat("and tblcldetails.daccountopeningdate<= to_date('{0}','dd/MM/yyyy')  ", vHoldingdate);
                // vStringCond comes last here, after the open-account test, so the same text
                // filters both queries.
                if (!string.IsNullOrWhiteSpace(vStringCond))
                {
                    vStringNoHold.AppendLine(vStringCond);
                }
            }
            // These two lines run on every call, even when vNohold is false and no select was
            // written. vAddrQuery is appended as is and followed by a list that starts with a
            // comma, so vAddrQuery must end where a comma-led list of NHOLDINGTYPE, CISINSHORTNAME
            // and CISINCODE can follow.
            vStringNoHold.AppendLine("  " + vAddrQuery);
            vStringNoHold.AppendLine(",NHOLDINGTYPE,CISINSHORTNAME, CISINCODE ");
        }
    }
}

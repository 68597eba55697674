/*
 * Builds, but does not run, the Oracle SQL for a client holding report by appending text to two
 * caller-supplied StringBuilders. vStringHold receives a grouped SELECT of each client's positive
 * holdings on the holding date, with client, address, status, ledger-balance, POA and email
 * columns. When vNohold is set, vStringNoHold receives a UNION ALL branch with one row per client
 * that has no holding on that date. vStringNoHold always ends with the ORDER BY, so the caller
 * must run vStringHold's text followed by vStringNoHold's. Flags and string fragments from the
 * caller choose which address set, valuation, ledger filter and extra predicates go into each
 * branch.
 */
using System.Text;
using Oracle.ManagedDataAccess.Client;

namespace TelraVio
{
   public partial class MainReport: ValidateConnection
   {
     /// <summary>
     /// Nothing is appended unless vFormName is "HoldingNew" or "BILL". Dates arrive as strings and
     /// are placed inside TO_DATE(...,'dd/mm/yyyy'), so callers must pass them as dd/mm/yyyy text.
     /// vStringCond, vAddrQuery and vDigitalBouncemailFile are inserted verbatim. The builders are
     /// appended to, not cleared, so any earlier content stays in front of the generated SQL.
     /// </summary>
     public void Clientholdingquery
      (System.Text.StringBuilder vStringHold,
        System.Text.StringBuilder vStringNoHold,bool vShowValue, string vDigitalBouncemailFile,
        int vFirmNumber,string vClosingDate,string vHoldingdate ,int vExchangeId,string vReportDestination, bool vShowPledgeeHolding,bool vNohold,bool vPermAddr,
      string vStringCond,string vAddrQuery,string vFormName,string vFinancialyear,string vLedgerDate,bool vExcludeAmc,string vStartDate,string vEndDate,
        bool vIsFilteramt,double vFilteramt,string vdBillFromdate,string vdBillTodate,string vCGETFACEVALUE, string vcgetlastclrate
      )
     
      {
        if (vFormName == "HoldingNew" || vFormName == "BILL")
        {
         // SELECT list of the holding branch. Its column count and order must match the no-holding
         // branch below position by position, because UNION ALL pairs columns by position, not by
         // alias.
         vStringHold.AppendLine("select tblboholdingnew.nfirmnumber,tblclmast.cclientboid,initcap(tblclmast.cclientname) as cclientname, initcap(tblbrmast.cbranchname) AS cbranchname,  ");
         vStringHold.AppendLine(" tblclmast.cfamilycode AS CFAMILYCODE, initcap(tblfamily.cfamilyname) AS CFAMILYNAME, tblclmast.cbranchcode AS CBRANCHCODE,tblcldetails.citpannumber, ");
         if (vFormName == "HoldingNew" || vFormName == "BILL")
         {
            if (vPermAddr)
            {
               vStringHold.AppendLine(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',initcap(nvl(tblcldetails.cclientaddress1,'')),initcap(nvl(tblcldetails.CPCLIENTADDRESS1,'')) ) AS cclientaddress1, ");
               vStringHold.AppendLine(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',initcap(nvl(tblcldetails.cclientaddress2,'')),initcap(nvl(tblcldetails.CPCLIENTADDRESS2,'')) ) AS cclientaddress2, ");
               vStringHold.AppendLine(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',initcap(nvl(tblcldetails.cclientaddress3,'')),initcap(nvl(tblcldetails.CPCLIENTADDRESS3,'')) ) AS cclientaddress3, ");
               // City and pin become "City, Pin : code". When the chosen city is empty, only "Pin
               // : code" remains, because the inner DECODE drops the city and its comma.
               vStringHold.AppendLine("decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(tblcldetails.cclientcity,''),'','',trim(initcap(nvl(tblcldetails.cclientcity,'')))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,''), decode(nvl(tblcldetails.CPclientcity,''),'','', initcap(nvl(tblcldetails.CPclientcity,'')) ||', ') || 'Pin : ' || nvl(tblcldetails.CPclientpincode,'')) AS cclientcityPin, ");
               vStringHold.AppendLine("decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(tblcldetails.cclientstate,''),'','',trim(initcap(nvl(tblcldetails.cclientstate,' ')))||', ')||trim(initcap(nvl(tblcldetails.cclientcountry,''))) , decode(nvl(tblcldetails.CPclientstate,''),'','',trim(initcap(nvl(tblcldetails.CPclientstate,'')))||', ')||trim(initcap(nvl(tblcldetails.CPclientcountry,' ')))) AS cclientstatecountry, ");
               // Joins state, country, city and pin into one column. For state S, country C, city
               // T and pin P the result is "S, C, T, Pin : P". The same
               // permanent-or-correspondence choice is applied to each half separately.
               vStringHold.AppendLine("decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(tblcldetails.cclientstate,''),'','',trim(initcap(nvl(tblcldetails.cclientstate,' ')))||', ')||trim(initcap(nvl(tblcldetails.cclientcountry,''))) , decode(nvl(tblcldetails.CPclientstate,''),'','',trim(initcap(nvl(tblcldetails.CPclientstate,'')))||', ')||trim(initcap(nvl(tblcldetails.CPclientcountry,' '))))||', '||decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(tblcldetails.cclientcity,''),'','',trim(initcap(nvl(tblcldetails.cclientcity,'')))||', ') || 'Pin : ' || trim(nvl(tblcldetails.cclientpincode,' ')), decode(nvl(tblcldetails.CPclientcity,' '),' ',' ', trim(initcap(nvl(tblcldetails.CPclientcity,' '))) ||', ') || 'Pin : ' || trim(nvl(tblcldetails.CPclientpincode,' '))) AS cclientstatecountrypin, ");
               // Phone and fax parts are added only when non-blank. For example, tel 123 and empty
               // fax gives "Tel No. 123", and both present gives "Tel No. 123 Fax :  456".
               vStringHold.AppendLine("decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(trim(nvl(tblcldetails.CCLIENTTELEPHONENO,'')),'','','Tel No. '||trim(nvl(tblcldetails.CCLIENTTELEPHONENO,' '))) || decode(trim(nvl(tblcldetails.CCLIENTFAXNO,'')),'','',' Fax :  '||trim(nvl(tblcldetails.CCLIENTFAXNO,' '))) ,decode(trim(nvl(tblcldetails.cpCLIENTTELEPHONENO,'')),'','','Tel No. '||trim(nvl(tblcldetails.cpCLIENTTELEPHONENO,' '))) || decode(trim(nvl(tblcldetails.cpCLIENTFAXNO,'')),'','',' Fax :  '||trim(nvl(tblcldetails.cpCLIENTFAXNO,' ')))) as CCLIENTPHONEFAXNO , ");

            }            
            else
            {
               // Without vPermAddr, only the correspondence address fields are selected, with the
               // same city/pin and phone/fax formatting rules.
               vStringHold.AppendLine("initcap(nvl(tblcldetails.cclientaddress1,'')) AS cclientaddress1, ");
               vStringHold.AppendLine("initcap(nvl(tblcldetails.cclientaddress2,'')) AS cclientaddress2, ");
               vStringHold.AppendLine("initcap(nvl(tblcldetails.cclientaddress3,'')) AS cclientaddress3, ");
               vStringHold.AppendLine("decode(trim(nvl(tblcldetails.cclientcity,'')),'','',trim(initcap(nvl(tblcldetails.cclientcity,' ')))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,' ') AS cclientcityPin, ");
               vStringHold.AppendLine("decode(trim(nvl(tblcldetails.cclientstate,'')),'','',trim(initcap(nvl(tblcldetails.cclientstate,' ')))||', ')||trim(initcap(nvl(tblcldetails.cclientcountry,' ')))  AS cclientstatecountry, ");
               vStringHold.AppendLine("decode(trim(nvl(tblcldetails.cclientstate,'')),'','',trim(initcap(nvl(tblcldetails.cclientstate,' ')))||', ')||trim(initcap(nvl(tblcldetails.cclientcountry,' ')))||', '||decode(nvl(tblcldetails.cclientcity,''),'','',trim(initcap(nvl(tblcldetails.cclientcity,' ')))||', ') || 'Pin : ' || trim(nvl(tblcldetails.cclientpincode,' '))  AS cclientstatecountrypin, ");
               vStringHold.AppendLine("decode(trim(nvl(tblcldetails.CCLIENTTELEPHONENO,'')),'','','Tel No. '||trim(nvl(tblcldetails.CCLIENTTELEPHONENO,' '))) || decode(trim(nvl(tblcldetails.CCLIENTFAXNO,'')),'','',' Fax :  '||trim(nvl(tblcldetails.CCLIENTFAXNO,''))) as CCLIENTPHONEFAXNO , ");

         }
         vStringHold.AppendLine("tblclmast.CLDCLIENTCODE as CLDCLIENTCODE, ");
         // Each name part is trimmed and joined with single spaces, then the whole is trimmed.
         // Empty middle parts leave a double space: suffix '', title Mr, first A, middle '', last
         // B gives "Mr A  B". The second line builds the same value from the cth fields.
         vStringHold.AppendLine("trim(trim(nvl(tblcuststholder.cshsuffix,''))||' '||trim(nvl(tblcuststholder.cshtitle,''))||' '||trim(nvl(tblcuststholder.cshfirstname,''))||' '|| trim(nvl(tblcuststholder.cshmiddlename,'')) ||' '|| trim(nvl(tblcuststholder.cshlastname,'')))  as cClientShName,");
         vStringHold.AppendLine("trim(trim(nvl(tblcuststholder.cthsuffix,''))||' '||trim(nvl(tblcuststholder.cthtitle,''))||' '||trim(nvl(tblcuststholder.cthfirstname,''))||' '||trim(nvl(tblcuststholder.cthmiddlename,''))||' '||trim(nvl(tblcuststholder.cthlastname,''))) as cClientThName, ");
         vStringHold.AppendLine("tblcuststatus.ccustomerstatus as ccustomerstatus, ");
         vStringHold.AppendLine("tblcustsubstatus.ccustomerstatus as cCustomerSubStatus, ");
         // nbal comes from the tbltempled ledger subquery through an outer join. nvl turns "no
         // ledger row", or a row removed by the HAVING filter, into 0.
         vStringHold.AppendLine("tbldpstatus.cdpstatusdescription ,nvl(tbltempled.nbal,0) as nbal, ");
         }

         // cClientPOA defaults to 'N' when the POA subquery has no row for the client.
         // cguardianname is a constant blank so both branches expose the column.
         vStringHold.AppendLine(" nvl(TBLTEMP.cClientPOA,'N') as  cClientPOA ,' ' as cguardianname , tblcustcategory.ccustomercategory  as ccustomercategory,  ");
         // translate turns commas into semicolons in the To/Cc/Bcc address lists, so "a,b" becomes
         // "a;b". A null list becomes a single space.
         vStringHold.AppendLine(" nvl(translate(tblcldetails.CEMAILADDRESS,',',';'),' ') as CEMAILADDRESS,NVL(translate(TBLCLBACKOFFDETAILS.CEMAILADDRESSCC,',',';'),' ') as CEMAILADDRESSCC,NVL(translate(TBLCLBACKOFFDETAILS.CEMAILADDRESSBCC,',',';'),' ') as CEMAILADDRESSBCC, ");
         vStringHold.AppendLine("  tblboholdingnew.cisincode AS CISINCODE, ");
         vStringHold.AppendLine("tblisin.CISINSHORTNAME AS CISINSHORTNAME, ");
         vStringHold.AppendLine("tblboholdingnew.CSETTLEMENTID as CSETTLEMENTID, ");
         vStringHold.AppendLine("tblholdingtype.CHOLDINGTYPEDESCRIPTION, ");
         // Quantity is summed over all rows that share the GROUP BY key below.
         vStringHold.AppendLine("sum(tblboholdingnew.NHOLDINGQTY) as NHOLDINGQTY, ");
        if (vShowValue)
        {
          // With vShowValue, the rate comes from dpcdsl.closingrate for the ISIN, called with the
          // closing date and the two caller-supplied flags. The amount is summed quantity times
          // that rate. dmrkdate then carries the closing date rather than the holding date.
          vStringHold.AppendFormat("dpcdsl.closingrate(tblboholdingnew.cisincode,'{0}','{1}','{2}').getrate() as nrate, ", vClosingDate, vCGETFACEVALUE,vcgetlastclrate);
            vStringHold.AppendFormat("sum(nvl(tblboholdingnew.NHOLDINGQTY,0))*dpcdsl.closingrate(tblboholdingnew.cisincode,'{0}','{1}','{2}').getrate()  as namt, ", vClosingDate, vCGETFACEVALUE,vcgetlastclrate);
            vStringHold.AppendFormat(" TO_DATE('{0}','dd/mm/yyyy') as dmrkdate, ", vClosingDate);
        }
        else
        {
            // Without valuation, rate and amount are literal zeros and dmrkdate falls back to the
            // holding date.
            vStringHold.AppendFormat("0 as nRATE,0 as nAmt,TO_DATE('{0}','dd/mm/yyyy') as dmrkdate, ", vHoldingdate);
        }
        vStringHold.AppendLine(" tblboholdingnew.NHOLDINGTYPE as NHOLDINGTYPE , ");
         vStringHold.AppendLine(" tblboholdingnew.dholdingdate as dholdingdate,tblisinstatus.cisinlisteddescription      ");
            // FROM list in Oracle comma-join style. All join and filter conditions follow in the
            // WHERE clause.
            vStringHold.AppendFormat(" From tblboholdingnew,tblholdingtype,tblisin,tblisinstatus, ");
            vStringHold.AppendFormat("tblclmast, ");
            // vDigitalBouncemailFile is spliced directly ahead of tblclbackoffdetails. It must be
            // empty or a FROM fragment that supplies its own trailing separator.
            vStringHold.AppendFormat(" {0} tblclbackoffdetails,tblcldetails,  ", vDigitalBouncemailFile);
            vStringHold.AppendLine(" tblbrmast,tblfamily,  ");

            // For non-BILL forms, tbltempled is each account's net ledger balance (debits minus
            // credits) for the firm, up to vLedgerDate, within vFinancialyear.
            if (vFormName != "BILL")
            {
                vStringHold.AppendLine(" (Select Tblledger.nfirmnumber,Tblledger.cAccountcode,SUM(Tblledger.Nledgerdebitamt - Tblledger.Nledgercreditamt) as nbal      ");
                vStringHold.AppendFormat(" From Tblledger where Tblledger.nfirmnumber={0} ", vFirmNumber);
                // vLedgerDate is a string, and string does not implement IFormattable, so the
                // dd/MM/yyyy format spec is ignored and the text goes in unchanged.
                vStringHold.AppendFormat("  And Tblledger.Dledgerdate <= To_Date('{0:dd/MM/yyyy}','dd/mm/yyyy') ", vLedgerDate);
                vStringHold.AppendFormat("  And Tblledger.Cfinancialyear = '{0}' group by Tblledger.nfirmnumber,Tblledger.cAccountcode ", vFinancialyear);
                if (vReportDestination != "Screen")
                {
                    // For any destination other than "Screen", only accounts with a positive
                    // balance are kept. Debits 500 and credits 200 give 300 and stay. Debits 100
                    // and credits 150 give -50, drop out, and the client's nbal becomes 0 through
                    // the nvl.
                    vStringHold.AppendFormat(" having SUM(Tblledger.Nledgerdebitamt - Tblledger.Nledgercreditamt)>0)  tbltempled, ");
                }
                else
                {
                    vStringHold.AppendFormat(" )   tbltempled, ");
                }

            }
            else
            {
                // For BILL, tbltempled is a single row with a blank account code and balance 0, so
                // the client's nbal is 0 whether or not the outer join matches.
                vStringHold.AppendFormat(" (Select {0} as nfirmnumber,' ' as cAccountcode,0 as nbal  from dual  )  tbltempled,  ", vFirmNumber);
            }
           
            vStringHold.AppendLine(" tblcuststholder, tblcuststatus,tblcustsubstatus, tbldpstatus, tblcustproduct,tblcustcategory, ");
            // tbltemp marks each client 'Y' when at least one POA-holder row joins, else 'N'. MAX
            // works because 'Y' sorts after 'N', so one 'Y' among several rows wins.
            vStringHold.AppendLine(" (select tblclmast.nfirmnumber,tblclmast.cclientboid,max(decode(tblbopoaholder.cclientboid,null,'N','Y')) as cClientPOA ");
            vStringHold.AppendLine(" from tblclmast,tblbopoaholder,tblcompany");
            vStringHold.AppendLine(" where tblclmast.cclientboid=tblbopoaholder.cclientboid(+)");
            vStringHold.AppendLine(" and tblclmast.nfirmnumber=tblbopoaholder.nfirmnumber(+)");
            // The firm filter inside the POA subquery is added only for a positive firm number.
            // With 0 or less, the subquery spans every firm and the outer join on nfirmnumber
            // picks the matching firm.
            if (vFirmNumber > 0)
            {
                vStringHold.AppendFormat(" and tblclmast.nfirmnumber={0} ", vFirmNumber);
            }
            // nholder(+)=1 keeps the outer join, so clients with no holder-1 POA row still appear
            // with 'N'.
            vStringHold.AppendLine(" and tblbopoaholder.nholder(+)=1");
            vStringHold.AppendLine(" and tblclmast.nfirmnumber=tblcompany.nfirmnumber");
            vStringHold.AppendLine(" group by tblclmast.nfirmnumber,tblclmast.cclientboid) tbltemp ");
            // The ISIN status join is outer, so an ISIN with no matching listed status keeps its
            // row with a null description.
            vStringHold.AppendLine("Where tblboholdingnew.cisincode = tblisin.cisincode and tblisin.cisinunlisted=tblisinstatus.cisinlistedstatus(+) ");
            vStringHold.AppendLine("and tblboholdingnew.NHOLDINGTYPE=tblholdingtype.NHOLDINGTYPE ");
            vStringHold.AppendLine("and tblboholdingnew.nfirmnumber=tblclmast.nfirmnumber ");
            vStringHold.AppendLine("and tblboholdingnew.cclientboid=tblclmast.cclientboid ");
            vStringHold.AppendFormat("and tblboholdingnew.nfirmnumber = {0} ", vFirmNumber);
            // BILL uses the latest holding date recorded for the firm on or before vHoldingdate.
            // If no such date exists, nvl falls back to vHoldingdate itself.
            if (vFormName == "BILL")
            {
                vStringHold.AppendFormat(" and tblboholdingnew.dholdingdate=(select nvl(max(dholdingdate),to_date('{0}', 'dd/mm/yyyy')) from tblclholdingdatesnew where tblclholdingdatesnew.nfirmnumber= {1}   ", vHoldingdate, vFirmNumber);
                vStringHold.AppendFormat(" and dholdingdate<= to_date('{0}', 'dd/mm/yyyy')) ", vHoldingdate);
            }
            else
            {
                // Other forms require holdings dated exactly vHoldingdate.
                vStringHold.AppendFormat("and tblboholdingnew.dholdingdate = TO_DATE('{0}', 'dd/MM/yyyy') ", vHoldingdate);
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
            // Zero and negative quantities are excluded, so a client appears in this branch only
            // with at least one positive holding.
            vStringHold.AppendLine("and tblboholdingnew.NHOLDINGQTY > 0 ");
            // Back-office, details and joint-holder data are outer joined, so the holding row
            // survives when they are missing.
            vStringHold.AppendLine("and tblclmast.nfirmnumber = tblclbackoffdetails.nfirmnumber (+) ");
            vStringHold.AppendLine("and tblclmast.cclientboid = tblclbackoffdetails.cclientboid (+) ");
            vStringHold.AppendLine("and tblclmast.nfirmnumber = tblcldetails.nfirmnumber (+) ");
            vStringHold.AppendLine("and tblclmast.cclientboid = tblcldetails.cclientboid (+) ");
            vStringHold.AppendLine("and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber (+) ");
            vStringHold.AppendLine("and tblclmast.cclientboid = tblcuststholder.cclientboid (+) ");
            // Status, sub-status, product and DP status are plain joins. A client whose codes have
            // no match in these tables is dropped. Sub-status must match on status code,
            // sub-status code and product.
            vStringHold.AppendLine("and tblcldetails.ncustomerstatuscode = tblcuststatus.ncustomerstatuscode ");
            vStringHold.AppendLine("and tblcldetails.ncustomerstatuscode = tblcustsubstatus.ncustomerstatuscode ");
            vStringHold.AppendLine("and tblcldetails.nbosubstatus = tblcustsubstatus.ncustomersubstatuscode ");
            vStringHold.AppendLine("and tblcldetails.ncustomerproductno = tblcustproduct.ncustomerproductno ");
            vStringHold.AppendLine("and tblcustsubstatus.ncustomerproductno = tblcustproduct.ncustomerproductno ");
            vStringHold.AppendLine("and tblclmast.cclientstatus = tbldpstatus.cdpstatus ");
            vStringHold.AppendLine("and tblcldetails.ncustomercategorycode = tblcustcategory.ncustomercategorycode(+) ");
            // Outer joins to the ledger and POA subqueries, with the ledger account code compared
            // to the client BO id.
            vStringHold.AppendLine(" and tblclmast.nfirmnumber= tbltempled.nfirmnumber(+) ");
            vStringHold.AppendLine(" and tblclmast.cclientboid=tbltempled.caccountcode(+) ");
            vStringHold.AppendLine(" and tblclmast.nfirmnumber= tbltemp.nfirmnumber(+) ");
            vStringHold.AppendLine(" and tblclmast.cclientboid=tbltemp.cclientboid(+) ");
            if (vExcludeAmc)
            {
                // With vExcludeAmc, a client is kept only if it has a transaction between
                // vStartDate and vEndDate that passes the fee-code test. These dates are also
                // strings inserted unchanged.
                vStringHold.AppendFormat(" and exists (select 'X' from tbltrnhistorynew where ");
                vStringHold.AppendFormat(" tbltrnhistorynew.nfirmnumber = tblclmast.nfirmnumber ");
                vStringHold.AppendFormat(" and tbltrnhistorynew.cclientboid=tblclmast.cclientboid ");
                vStringHold.AppendFormat(" and tbltrnhistorynew.nfirmnumber={0}  ", vFirmNumber);
                vStringHold.AppendFormat(" and tbltrnhistorynew.dtransactiondate>=to_date('{0:dd/MM/yyyy}','dd/mm/yyyy') and tbltrnhistorynew.dtransactiondate<=to_date('{1:dd/MM/yyyy}','dd/mm/yyyy')", vStartDate, vEndDate);
                // A transaction passes if its fee code is outside 1, 2, 40, 48, 55 and 62. Codes
                // 1, 2, 40, 55 and 62 also pass when nrateapplied is above 0. Code 48 never passes
                // here.
                vStringHold.AppendFormat(" and ((nfeescode!=1 and nfeescode!=2 and nfeescode!=40 and nfeescode!=48 and nfeescode!=55 and nfeescode!=62 ) or (nfeescode in (1,2,40,55,62) and nrateapplied>0 ))) ");

            }
            if (vFormName == "BILL")
            {
                if (vIsFilteramt && vFormName == "BILL")
                {
                    // For BILL with vIsFilteramt, only clients with a bill dated between
                    // vdBillFromdate and vdBillTodate whose amount exceeds vFilteramt are kept.
                    // vFilteramt is formatted with the default double formatting.
                    vStringHold.AppendFormat(" and tblboholdingnew.cclientboid in ");
                    vStringHold.AppendFormat(" (select tblbillsummary.cclientboid ");
                    vStringHold.AppendFormat(" from tblbillsummary  where (tblbillsummary.dbilldate >= to_date('{0}', 'dd/mm/yyyy') and tblbillsummary.dbilldate <= to_date('{1}', 'dd/mm/yyyy') ) ", vdBillFromdate, vdBillTodate);
                    vStringHold.AppendFormat(" and tblbillsummary.nfirmnumber = {0} and nbillamount > {1})", vFirmNumber, vFilteramt);
                }
            }
            if (!vShowPledgeeHolding)
            {
                // Holding type 13 rows are removed unless vShowPledgeeHolding is set.
                vStringHold.AppendLine("and tblboholdingnew.nholdingtype !=13 ");
            }
            if (!string.IsNullOrWhiteSpace(vStringCond))
            {
                // vStringCond is appended after other predicates, so it must start with a
                // connective such as "and" to form valid SQL.
                vStringHold.AppendLine(vStringCond);
            }
            // SUM requires every non-aggregated selected expression to be covered here. Adding a
            // column to the SELECT list needs a matching entry in this list.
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
            vStringHold.AppendLine("tblcldetails.CPclientcity, tblcldetails.CPclientpincode , tblcldetails.CPclientstate,tblcldetails.CPclientstate,tblcldetails.CPclientcountry , " );
            vStringHold.AppendLine("tblcldetails.CPclientstate , tblcldetails.CPclientcountry,   tblcldetails.CPclientcity,  tblcldetails.CPclientpincode , ");
            vStringHold.AppendLine("tblcldetails.cpCLIENTTELEPHONENO, tblcldetails.cpCLIENTTELEPHONENO ,tblcldetails.cpCLIENTFAXNO , tbltempled.nbal,tblisinstatus.cisinlisteddescription   ");
             // The no-holding branch reuses the same client, address, status, ledger and POA
             // logic. Its FROM and WHERE are built independently, so a change to one branch must
             // be mirrored in the other.
             if (vNohold)
            {
                // Begins with "union all", so this text is valid only when placed after
                // vStringHold's query.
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
                    vStringNoHold.AppendLine("initcap(nvl(tblcldetails.cclientaddress1,'')) AS cclientaddress1, ");
                    vStringNoHold.AppendLine("initcap(nvl(tblcldetails.cclientaddress2,'')) AS cclientaddress2, ");
                    vStringNoHold.AppendLine("initcap(nvl(tblcldetails.cclientaddress3,'')) AS cclientaddress3, ");
                    vStringNoHold.AppendLine("decode(trim(nvl(tblcldetails.cclientcity,'')),'','',trim(initcap(nvl(tblcldetails.cclientcity,' ')))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,' ') AS cclientcityPin, ");
                    vStringNoHold.AppendLine("decode(trim(nvl(tblcldetails.cclientstate,'')),'','',trim(initcap(nvl(tblcldetails.cclientstate,' ')))||', ')||trim(initcap(nvl(tblcldetails.cclientcountry,' ')))  AS cclientstatecountry, ");
                    vStringNoHold.AppendLine("decode(trim(nvl(tblcldetails.cclientstate,'')),'','',trim(initcap(nvl(tblcldetails.cclientstate,' ')))||', ')||trim(initcap(nvl(tblcldetails.cclientcountry,' ')))||', '||decode(nvl(tblcldetails.cclientcity,''),'','',trim(initcap(nvl(tblcldetails.cclientcity,' ')))||', ') || 'Pin : ' || trim(nvl(tblcldetails.cclientpincode,' '))  AS cclientstatecountrypin, ");
                    vStringNoHold.AppendLine("decode(trim(nvl(tblcldetails.CCLIENTTELEPHONENO,'')),'','','Tel No. '||trim(nvl(tblcldetails.CCLIENTTELEPHONENO,' '))) || decode(nvl(tblcldetails.CCLIENTFAXNO,''),'','',' Fax :  '||trim(nvl(tblcldetails.CCLIENTFAXNO,''))) as CCLIENTPHONEFAXNO , ");

                }
                vStringNoHold.AppendLine("tblclmast.CLDCLIENTCODE as CLDCLIENTCODE, ");
                vStringNoHold.AppendLine("trim(trim(nvl(tblcuststholder.cshsuffix,''))||' '||trim(nvl(tblcuststholder.cshtitle,''))||' '||trim(nvl(tblcuststholder.cshfirstname,''))||' '||trim(nvl(tblcuststholder.cshmiddlename,'')) ||' '|| trim(nvl(tblcuststholder.cshlastname,'')))  as cClientShName,");
                vStringNoHold.AppendLine("trim(trim(nvl(tblcuststholder.cthsuffix,''))||' '||trim(nvl(tblcuststholder.cthtitle,''))||' '||trim(nvl(tblcuststholder.cthfirstname,''))||' '||trim(nvl(tblcuststholder.cthmiddlename,''))||' '||trim(nvl(tblcuststholder.cthlastname,''))) as cClientThName, ");
                vStringNoHold.AppendLine("tblcuststatus.ccustomerstatus as ccustomerstatus, ");
                vStringNoHold.AppendLine("tblcustsubstatus.ccustomerstatus as cCustomerSubStatus, ");
                vStringNoHold.AppendLine("tbldpstatus.cdpstatusdescription , nvl(tbltempled.nbal,0) as nbal ,");

                vStringNoHold.AppendLine(" nvl(TBLTEMP.cClientPOA,'N') as  cClientPOA ,' ' as cguardianname , tblcustcategory.ccustomercategory  as ccustomercategory,  ");
                vStringNoHold.AppendLine(" nvl(translate(tblcldetails.CEMAILADDRESS,',',';'),' ') as CEMAILADDRESS,NVL(translate(TBLCLBACKOFFDETAILS.CEMAILADDRESSCC,',',';'),' ') as CEMAILADDRESSCC,NVL(translate(TBLCLBACKOFFDETAILS.CEMAILADDRESSBCC,',',';'),' ') as CEMAILADDRESSBCC, ");
                // Fixed literals fill the ISIN, short-name, settlement, holding-type, quantity and
                // rate columns, so these rows line up with the holding branch's columns.
                vStringNoHold.AppendLine("  'XXXXXXXXXXXX' AS CISINCODE, ");
                vStringNoHold.AppendLine("'No Holding ' AS CISINSHORTNAME, ");
                vStringNoHold.AppendLine("' ' as CSETTLEMENTID, ");
                vStringNoHold.AppendLine("'No Holding ' as CHOLDINGTYPEDESCRIPTION, ");
                vStringNoHold.AppendLine("0 as NHOLDINGQTY, ");
                vStringNoHold.AppendFormat("0 AS nRATE, 0 as namt,TO_DATE('{0}','dd/mm/yyyy') as dmrkdate, ", vHoldingdate);
                
                vStringNoHold.AppendLine("0 as NHOLDINGTYPE ,");
                // The final column alias differs from the holding branch. UNION ALL takes names
                // from the first branch, so the result column is still cisinlisteddescription.
                vStringNoHold.AppendFormat("   TO_DATE('{0}', 'dd/MM/yyyy') as dholdingdate,' ' as cisinlistedstatus   ", vHoldingdate);
                vStringNoHold.AppendFormat(" From tblclmast, ");
                // Same verbatim splice as in the holding branch, so the same
                // empty-or-own-separator rule applies.
                vStringNoHold.AppendFormat(" {0} tblclbackoffdetails,tblcldetails, ", vDigitalBouncemailFile);
                vStringNoHold.AppendLine("tblbrmast,tblfamily, ");
                if (vFormName != "BILL")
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
                    // As in the holding branch, BILL gets a zero-balance single-row ledger table.
                    vStringNoHold.AppendFormat(" (Select {0} as nfirmnumber,' ' as cAccountcode,0 as nbal  from dual  )  tbltempled, ",vFirmNumber);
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
                vStringNoHold.AppendLine("Where  ");
                // vFirmNumber is concatenated directly, with no check for a positive value, unlike
                // the POA subquery.
                vStringNoHold.AppendLine(" tblclmast.nfirmnumber= " + vFirmNumber);
                // A client is excluded only when it has a holding-date row for exactly
                // vHoldingdate and its details show the account open on that date. So clients
                // without such a row, or closed before that date, appear as "No Holding". BILL
                // does not use the latest-date lookup here.
                vStringNoHold.AppendLine("and not exists(select 'X' from tblclholdingdatesnew,tblcldetails where tblclholdingdatesnew.nfirmnumber= " + vFirmNumber);
                vStringNoHold.AppendFormat("and tblclholdingdatesnew.dholdingdate = TO_DATE('{0}', 'dd/MM/yyyy')   ", vHoldingdate);
                vStringNoHold.AppendLine("and tblclholdingdatesnew.cclientboid=tblclmast.cclientboid  ");
                vStringNoHold.AppendLine("and tblclholdingdatesnew.nfirmnumber=tblclmast.nfirmnumber  ");
                vStringNoHold.AppendLine("and tblclholdingdatesnew.cclientboid=tblcldetails.cclientboid  ");
                vStringNoHold.AppendLine("and tblclholdingdatesnew.nfirmnumber=tblcldetails.nfirmnumber  ");
                vStringNoHold.AppendFormat("and (tblcldetails.daccountclosingdate is null or tblcldetails.daccountclosingdate>=TO_DATE('{0}', 'dd/MM/yyyy')) ) ", vHoldingdate);
                // Back-office and details rows are plain joins in this branch, so a client lacking
                // either is not listed.
                vStringNoHold.AppendLine("and tblclmast.nfirmnumber = tblclbackoffdetails.nfirmnumber   ");
                vStringNoHold.AppendLine("and tblclmast.cclientboid = tblclbackoffdetails.cclientboid  ");
                vStringNoHold.AppendLine("and tblclmast.nfirmnumber = tblcldetails.nfirmnumber   ");
                vStringNoHold.AppendLine("and tblclmast.cclientboid = tblcldetails.cclientboid   ");
                if (vPermAddr)
                {
                    // Same permanent-address filter as the holding branch, so both branches list
                    // the same set of clients.
                    vStringNoHold.AppendLine(" and  (nvl(tblcldetails.CPCLIENTADDRESS1,' ')<>' ' and nvl(tblcldetails.CPCLIENTADDRESS1,' ')<>nvl(tblcldetails.CCLIENTADDRESS1,' '))");
                }
                vStringNoHold.AppendFormat(" and tblclmast.cbranchcode=tblbrmast.cbranchcode ");
                vStringNoHold.AppendFormat(" and tblclmast.nfirmnumber=tblbrmast.nfirmnumber ");
                vStringNoHold.AppendFormat(" and tblclmast.cfamilycode=tblfamily.cfamilycode ");
                vStringNoHold.AppendFormat(" and tblclmast.nfirmnumber=tblfamily.nfirmnumber ");
                vStringNoHold.AppendLine(" and tblclmast.cbranchcode = tblfamily.cbranchcode ");
               
                if (vExcludeAmc)
                {
                    // With vExcludeAmc, the client needs a transaction in the date range. Unlike
                    // the holding branch, only fee codes outside the listed six count, whatever
                    // the applied rate.
                    vStringNoHold.AppendFormat(" and exists (select 'X' from tbltrnhistorynew where ");
                    vStringNoHold.AppendFormat(" tbltrnhistorynew.nfirmnumber = tblclmast.nfirmnumber ");
                    vStringNoHold.AppendFormat(" and tbltrnhistorynew.cclientboid=tblclmast.cclientboid ");
                    vStringNoHold.AppendFormat(" and tbltrnhistorynew.nfirmnumber={0}  ", vFirmNumber);
                    vStringNoHold.AppendFormat(" and tbltrnhistorynew.dtransactiondate>=to_date('{0:dd/MM/yyyy}','dd/mm/yyyy') and tbltrnhistorynew.dtransactiondate<=to_date('{1:dd/MM/yyyy}','dd/mm/yyyy')", vStartDate, vEndDate);
                    vStringNoHold.AppendFormat(" and (nfeescode!=1 and nfeescode!=2 and nfeescode!=40 and nfeescode!=48 and nfeescode!=55 and nfeescode!=62 ) ) ");
                }
                if (vFormName == "BILL")
                {
                    if (vIsFilteramt && vFormName == "BILL")
                    {
                        // Same bill-amount filter as the holding branch, applied to the client
                        // master id.
                        vStringNoHold.AppendFormat(" and tblclmast.cclientboid in ");
                        vStringNoHold.AppendFormat(" (select tblbillsummary.cclientboid ");
                        vStringNoHold.AppendFormat(" from tblbillsummary  where (tblbillsummary.dbilldate >= to_date('{0}', 'dd/mm/yyyy') and tblbillsummary.dbilldate <= to_date('{1}', 'dd/mm/yyyy') ) ", vdBillFromdate, vdBillTodate);
                        vStringNoHold.AppendFormat(" and tblbillsummary.nfirmnumber = {0} and nbillamount > {1} )", vFirmNumber, vFilteramt);
                    }
                }

                // Status, product, category, ledger and POA joins repeat the holding branch's
                // rules.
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
                if (!string.IsNullOrWhiteSpace(vStringCond))
                {
                    // The same caller condition is appended to both branches, so it may refer only
                    // to tables present in both FROM lists.
                    vStringNoHold.AppendLine(vStringCond);
                }
               }
                // This ORDER BY is added whether or not vNohold is set, and it sorts the combined
                // result. BILL orders by client, holding type, ISIN name and ISIN code.
                if (vFormName == "BILL")
                {
                    vStringNoHold.AppendLine(" order by cclientboid,NHOLDINGTYPE,CISINSHORTNAME, CISINCODE ");
                }
                else
                {
                    // For other forms, vAddrQuery must supply the "order by" keyword and leading
                    // sort keys without a trailing comma, because the next line starts with a
                    // comma.
                    vStringNoHold.AppendLine("  " + vAddrQuery);
                    vStringNoHold.AppendLine(",NHOLDINGTYPE,CISINSHORTNAME, CISINCODE ");
                }
            }
         }
        }
}

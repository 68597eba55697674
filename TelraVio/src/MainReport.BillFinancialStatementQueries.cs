/*
 * Builds Oracle SQL text for client ledger statements by appending to a StringBuilder the caller
 * supplies; neither method runs the query or clears the builder. ClientBillFinancialStquery unions
 * period ledger entries with one opening-balance row per client. ClientFinancialStquery, only for
 * two form names, builds a WITH query: Showdetails yields a masking flag, clmain gathers client
 * details, ledger unions entries with opening balances, tbldata attaches details and a running
 * balance, and the final select adds display columns. Fragments such as vDigital, vCond,
 * vledgertranbr and vDigitalBouncemailFile are spliced in verbatim, while dates, financial year
 * and login name have single quotes doubled.
 */
using System;
using System.Linq;
using System.Text;
using TelraVio;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
namespace TelraVio
{
    public partial class MainReport : ValidateConnection
    {
        /// <summary>
        /// Appends a two-part UNION ALL to vLedger: first every non-zero ledger entry of the firm's
        /// clients dated inside the range, then one opening-balance row per client, with the whole
        /// result ordered by client and date. Both halves return the same column list, which is why
        /// the entry half carries constant placeholders such as 0 for nBalqty and nbankreco.
        /// </summary>
        public void ClientBillFinancialStquery(StringBuilder vLedger, string vDigital, string vCond, string vDigitalBouncemailFile, string vStartBillDate, string vEndBillDate, string vFinancialyear, int vFirmnumber, string vFormName)
        {
            // Null inputs become empty strings, and each single quote is doubled so the value
            // stays inside the '...' literals it is formatted into below.
            vStartBillDate = (vStartBillDate ?? string.Empty).Replace("'", "''");
            vEndBillDate = (vEndBillDate ?? string.Empty).Replace("'", "''");
            vFinancialyear = (vFinancialyear ?? string.Empty).Replace("'", "''");
            // Entry rows get code 'E'; the date text is prefixed with chr(160), line feeds are
            // removed from the narration and carriage returns become spaces.
            vLedger.AppendFormat(" Select chr(160)||TO_CHAR(dledgerdate,'DD/MM/YYYY') as cdledgerdate,cledgervouchernumber, CBANKCODE, CBANKCHEQUENO,replace(replace(cledgernarration,chr(10), ''),chr(13),' ') as cledgernarration  ,tblclmast.cclientboid,tblclmast.cclientname, ");       
            vLedger.AppendFormat(" nledgerdebitamt ,nledgercreditamt , ");       
            // vDigitalBouncemailFile is placed verbatim in the FROM list just before
            // tblclbackoffdetails, so whatever it holds must leave that comma-separated list
            // valid; an empty value adds nothing.
            vLedger.AppendFormat("'E' as CDEBITCREDIT,tblclmast.nfirmnumber as nfirmnumber,dledgerdate as ddate,0 as nBalqty,0 as nbankreco  From tblledger,tblclmast,{0} tblclbackoffdetails ", vDigitalBouncemailFile);       
            // Both bounds are inclusive and are parsed with the dd/mm/yyyy mask, so the caller's
            // dates must be in that form.
            vLedger.AppendFormat(" Where dledgerdate>=to_date('{0}', 'dd/mm/yyyy') and dledgerdate<= to_date('{1}', 'dd/mm/yyyy')    ", vStartBillDate, vEndBillDate);       
            // Entries with nentrycode 1 are kept out of the period rows; the opening-balance half
            // below counts them instead.
            vLedger.AppendFormat(" and tblledger.caccountcode = tblclmast.cclientboid and tblledger.nfirmnumber = tblclmast.nfirmnumber and Tblledger.nentrycode<>1   ");       
            vLedger.AppendFormat(" and tblclmast.cclientboid = tblclbackoffdetails.cclientboid and tblclmast.nfirmnumber = tblclbackoffdetails.nfirmnumber ");       
            vLedger.AppendFormat(" and (nledgerdebitamt<>0 or nledgercreditamt<>0) ");       
            // vDigital and vCond are appended as they are after earlier conditions, so each must
            // begin with its own connector such as " and"; blank or whitespace-only values are
            // skipped.
            if (!string.IsNullOrWhiteSpace(vDigital))
            {
                vLedger.AppendFormat("{0}", vDigital);
            }
            vLedger.AppendFormat(" and tblclmast.nfirmnumber=  {0} and tblledger.cfinancialyear =  '{1}'  ", vFirmnumber, vFinancialyear);       
            if (!string.IsNullOrWhiteSpace(vCond))
            {
                vLedger.AppendFormat("{0}", vCond);
            }
            // Opening row: dated at the start date, voucher '-A' and code 'A', one per client
            // because of the GROUP BY below.
            vLedger.AppendFormat(" union all SELECT chr(160)||(to_char(to_date('{0}', 'dd/mm/yyyy') ,'dd/mm/yyyy')) as cDLEDGERDATE,'-A'  as cledgervouchernumber, ",vStartBillDate);       
            vLedger.AppendFormat(" '' as  cbankcode, '' as cbankchequeno,");       
            vLedger.AppendFormat(" 'Opening Balance ' as cledgernarration,tblclmast.cclientboid as cclientboid  , ");       
            vLedger.AppendFormat(" tblclmast.cclientname as cclientname, ");                  
            // The net SUM(debit - credit) goes to one side only: a net of 500 gives debit 500 and
            // credit 0, a net of -300 gives debit 0 and credit 300.
            vLedger.AppendFormat(" nvl(DECODE(SIGN(SUM(NLEDGERDEBITAMT-NLEDGERCREDITAMT)),1,SUM(NLEDGERDEBITAMT-NLEDGERCREDITAMT),0),0) as nledgerdebitamt, nvl(DECODE(SIGN(SUM(NLEDGERDEBITAMT-NLEDGERCREDITAMT)),-1,abs(SUM(NLEDGERDEBITAMT-NLEDGERCREDITAMT)),0),0) AS nledgercreditamt, ");       
            vLedger.AppendFormat(" 'A' as CDEBITCREDIT,tblclmast.nfirmnumber as nfirmnumber,to_date('{0}', 'dd/mm/yyyy') as ddate,0 as nBalqty,0 as nbankreco    FROM TBLLEDGER,tblclmast,{1} tblclbackoffdetails  WHERE ",vStartBillDate,vDigitalBouncemailFile);       
            // Rows counted toward the opening balance are those dated before the start date other
            // than entry code 1, plus every entry code 1 row of the financial year whatever its
            // date.
            vLedger.AppendFormat(" ((TBLLEDGER.DLEDGERDATE<to_date('{0}', 'dd/mm/yyyy')  and nentrycode<>1 ) or ( nentrycode=1 and tblledger.cfinancialyear='{1}' )) ", vStartBillDate, vFinancialyear);        
            vLedger.AppendFormat("  and tblclmast.nfirmnumber= {0} ",vFirmnumber);       
            if (!string.IsNullOrWhiteSpace(vCond))
            {
                vLedger.AppendFormat("{0}", vCond);
            }
            // This year filter applies to both alternatives above, so rows before the start date
            // from another financial year never add to the opening balance.
            vLedger.AppendFormat(" and tblledger.caccountcode = tblclmast.cclientboid And tblledger.nfirmnumber = tblclmast.nfirmnumber and tblledger.cfinancialyear='{0}' ",vFinancialyear);       
            vLedger.AppendFormat(" and tblclmast.cclientboid = tblclbackoffdetails.cclientboid and tblclmast.nfirmnumber = tblclbackoffdetails.nfirmnumber ");       
            if (!string.IsNullOrWhiteSpace(vDigital))
            { 
            vLedger.AppendFormat("{0}", vDigital);
            }
            // HAVING drops clients whose net is exactly zero, so they get no opening row, only
            // their period entries if any.
            vLedger.AppendFormat(" group by tblclmast.cclientboid ,tblclmast.nfirmnumber,tblclmast.cclientname  ");       
            vLedger.AppendFormat("  having sum(nledgerdebitamt - nledgercreditamt)<>0 ");       
            // ORDER BY covers the whole union. The opening row shares ddate with entries on the
            // start date; voucher '-A' then decides, and '-' precedes digits and letters in a
            // binary comparison.
            vLedger.AppendFormat(" Order by cclientboid ,ddate,cledgervouchernumber ,CDEBITCREDIT ");
        }

        /// <summary>
        /// Builds a single WITH query for the forms "FinancialSTNew" and "DebitFinancialSTNew" that
        /// returns ledger rows with client details, a running balance per account and formatted
        /// display columns; for any other vFormName nothing is appended.
        /// </summary>
        public void ClientFinancialStquery(StringBuilder vLedger, string vDigital, string vCond, string vledgertranbr, string vStartBillDate, string vEndBillDate, string vFinancialyear, int vFirmNumber, int vsortno, bool vIsIncludeGeneralAc, double vLedgerbal, string vFormName, string vLoginName)
        {
            if (vFormName == "FinancialSTNew" || vFormName == "DebitFinancialSTNew")
            {
                // Quote doubling happens only inside this branch, since no SQL is built otherwise.
                vStartBillDate = (vStartBillDate ?? string.Empty).Replace("'", "''");
                vEndBillDate = (vEndBillDate ?? string.Empty).Replace("'", "''");
                vFinancialyear = (vFinancialyear ?? string.Empty).Replace("'", "''");
                vLedger.AppendFormat(" with ");
                // MIN without GROUP BY makes Showdetails exactly one row even when no tblmenudet
                // row matches, in which case both columns are null.
                vLedger.AppendFormat(" Showdetails as (select min(tblmenudet.nfirmnumber) as nfirmnumber, min(tblmenudet.cisdisablemask) as cisdisablemask from tblmenudet ");
                // The operator match trims and upper-cases both sides; vLoginName must be non-null
                // because ToUpper is called on it.
                vLedger.AppendFormat(" where tblmenudet.nfirmnumber= {0} and trim(upper(tblmenudet.coperator))=trim(upper('{1}'))), ", vFirmNumber, vLoginName.ToUpper().Trim().Replace("'", "''"));
                // clmain starts from tblgeneralacct and joins client tables with Oracle (+) outer
                // joins, producing one detail row per account of the firm.
                vLedger.AppendFormat(" clmain as ( select tblgeneralacct.nfirmnumber,tblgeneralacct.caccountcode as cClientBoId, ");
                vLedger.AppendFormat(" initcap(tblclmast.cclientname) as cclientname, initcap(tblbrmast.cbranchname) AS cbranchname,  ");
                vLedger.AppendFormat(" tblclmast.cfamilycode AS CFAMILYCODE, tblfamily.cfamilyname AS CFAMILYname, tblclmast.cbranchcode AS CBRANCHCODE,  ");
                vLedger.AppendFormat(" initcap(nvl(tblcldetails.cclientaddress1,'')) AS cclientaddress1,  ");
                vLedger.AppendFormat(" initcap(nvl(tblcldetails.cclientaddress2,'')) AS cclientaddress2,  ");
                vLedger.AppendFormat(" initcap(nvl(tblcldetails.cclientaddress3,'')) AS cclientaddress3,  ");
                // A blank city gives "Pin : " followed by the pincode; otherwise the trimmed,
                // initcapped city and ", " come first, as in "Cityname, Pin : 400001".
                vLedger.AppendFormat(" decode(trim(nvl(tblcldetails.cclientcity,'')),'','',trim(initcap(nvl(tblcldetails.cclientcity,' ')))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,' ') AS cclientcityPin,  ");
                vLedger.AppendFormat(" decode(trim(nvl(tblcldetails.cclientstate,'')),'','',trim(initcap(nvl(tblcldetails.cclientstate,' ')))||', ')||trim(initcap(nvl(tblcldetails.cclientcountry,' ')))  AS cclientstatecountry,  ");
                // Combines state, country, city and pincode in that order, each blank state or
                // city dropping together with its following ", ".
                vLedger.AppendFormat(" decode(trim(nvl(tblcldetails.cclientstate,'')),'','',trim(initcap(nvl(tblcldetails.cclientstate,' ')))||', ')||trim(initcap(nvl(tblcldetails.cclientcountry,' ')))||', '||decode(nvl(tblcldetails.cclientcity,''),'','',trim(initcap(nvl(tblcldetails.cclientcity,' ')))||', ') || 'Pin : ' || trim(nvl(tblcldetails.cclientpincode,' '))  AS cclientstatecountrypin,  ");
                vLedger.AppendFormat(" decode(trim(nvl(tblcldetails.CCLIENTTELEPHONENO,'')),'','','Tel No. '||trim(nvl(tblcldetails.CCLIENTTELEPHONENO,' '))) || decode(trim(nvl(tblcldetails.CCLIENTFAXNO,'')),'','',' Fax :  '||trim(nvl(tblcldetails.CCLIENTFAXNO,''))) as CCLIENTPHONEFAXNO ,  ");
                vLedger.AppendFormat(" tblclmast.CLDCLIENTCODE as CLDCLIENTCODE, trim(trim(nvl(tblcuststholder.cshsuffix,''))||' '||trim(nvl(tblcuststholder.cshtitle,''))||' '||trim(nvl(tblcuststholder.cshfirstname,''))||' '|| trim(nvl(tblcuststholder.cshmiddlename,'')) ||' '|| trim(nvl(tblcuststholder.cshlastname,'')))  as cClientShName,  ");
                vLedger.AppendFormat(" trim(trim(nvl(tblcuststholder.cthsuffix,''))||' '||trim(nvl(tblcuststholder.cthtitle,''))||' '||trim(nvl(tblcuststholder.cthfirstname,''))||' '||trim(nvl(tblcuststholder.cthmiddlename,''))||' '||trim(nvl(tblcuststholder.cthlastname,''))) as cClientThName,   ");
                vLedger.AppendFormat(" tblcuststatus.ccustomerstatus as ccustomerstatus, ");
                vLedger.AppendFormat(" tblcustsubstatus.ccustomerstatus as cCustomerSubStatus, ");
                vLedger.AppendFormat(" tbldpstatus.cdpstatusdescription , ' ' as cguardianname , ");
                vLedger.AppendFormat(" tblcustcategory.ccustomercategory as ccustomercategory, ");
                // Commas in the e-mail columns are turned into semicolons; a null address becomes
                // a single space.
                vLedger.AppendFormat(" nvl(translate(tblcldetails.CEMAILADDRESS,',',';'),' ') as CEMAILADDRESS, ");
                vLedger.AppendFormat(" NVL(translate(TBLCLBACKOFFDETAILS.CEMAILADDRESSCC,',',';'),' ') as CEMAILADDRESSCC, ");
                vLedger.AppendFormat(" NVL(translate(TBLCLBACKOFFDETAILS.CEMAILADDRESSBCC,',',';'),' ') as CEMAILADDRESSBCC, ");
                // With cisdisablemask 'Y' the full value is shown; otherwise characters 3 to 5 are
                // replaced, e.g. "ABCDEFGHIJ" becomes "AB****FGHIJ".
                vLedger.AppendFormat(" case showdetails.cisdisablemask when 'Y' then tblcldetails.citpannumber else substr(tblcldetails.citpannumber,1,2)||'****'||substr(tblcldetails.citpannumber,6) end citpannumber ");
                vLedger.AppendFormat(" from  tblclmast,tblclbackoffdetails,tblcldetails,tblbrmast,tblfamily,tblgeneralacct,tblcuststholder,tblcuststatus, ");
                vLedger.AppendFormat(" tblcustsubstatus, tbldpstatus, tblcustproduct,tblcustcategory,Showdetails ");
                vLedger.AppendFormat(" where  ");
                vLedger.AppendFormat(" tblgeneralacct.nfirmnumber = tblclmast.nfirmnumber(+)  ");
                vLedger.AppendFormat(" and tblgeneralacct.caccountcode = tblclmast.cclientboid(+) ");
                // If Showdetails holds nulls because no menu row matched, this equality fails for
                // every account and clmain is empty; tbldata then shows ledger rows with ' ' for
                // all detail columns.
                vLedger.AppendFormat(" and tblgeneralacct.nfirmnumber = Showdetails.nfirmnumber   ");
                vLedger.AppendFormat(" and  tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                vLedger.AppendFormat(" and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                vLedger.AppendFormat(" and tblclmast.cfamilycode = tblfamily.cfamilycode ");
                vLedger.AppendFormat(" and tblclmast.nfirmnumber = tblfamily.nfirmnumber ");
                vLedger.AppendLine(" and tblclmast.cbranchcode = tblfamily.cbranchcode ");
                vLedger.AppendFormat(" and tblclmast.nfirmnumber = tblclbackoffdetails.nfirmnumber(+) ");
                vLedger.AppendFormat(" and tblclmast.cclientboid = tblclbackoffdetails.cclientboid(+) ");
                vLedger.AppendFormat(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber(+) ");
                vLedger.AppendFormat(" and tblclmast.cclientboid = tblcldetails.cclientboid(+) ");
                vLedger.AppendFormat(" and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+) ");
                vLedger.AppendFormat(" and tblclmast.cclientboid = tblcuststholder.cclientboid(+) ");
                vLedger.AppendFormat(" and tblcldetails.ncustomerstatuscode = tblcuststatus.ncustomerstatuscode ");
                vLedger.AppendFormat(" and tblcldetails.ncustomerstatuscode = tblcustsubstatus.ncustomerstatuscode ");
                vLedger.AppendFormat(" and tblcldetails.nbosubstatus = tblcustsubstatus.ncustomersubstatuscode ");
                vLedger.AppendFormat(" and tblcldetails.ncustomerproductno = tblcustproduct.ncustomerproductno ");
                vLedger.AppendFormat(" and tblcustsubstatus.ncustomerproductno = tblcustproduct.ncustomerproductno ");
                vLedger.AppendFormat(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus ");
                vLedger.AppendFormat(" and tblcldetails.ncustomercategorycode = tblcustcategory.ncustomercategorycode(+) ");
                // vDigital and vCond narrow clmain here only when not blank; the ledger CTE
                // applies them separately.
                vLedger.AppendFormat(" and tblgeneralacct.nfirmnumber={0} ", vFirmNumber);
                if(!string.IsNullOrWhiteSpace(vDigital))
                { 
                vLedger.AppendFormat("{0}", vDigital);
                }

                if(!string.IsNullOrWhiteSpace(vCond))
                { 
                vLedger.AppendFormat("{0}", vCond);
                }


                vLedger.AppendFormat(" ), ");
                // ledger unions period entries ('E') with per-account opening rows ('A') for
                // general accounts, using the same date and entry-code rules as
                // ClientBillFinancialStquery.
                vLedger.AppendFormat(" ledger  as  ( Select chr(160)||TO_CHAR(dledgerdate,'DD/MM/YYYY') as cdledgerdate, ");
                vLedger.AppendFormat(" cledgervouchernumber, CBANKCODE, CBANKCHEQUENO,cledgernarration, ");
                vLedger.AppendFormat(" tblgeneralacct.caccountcode as cClientBoId,tblgeneralacct.caccountname as cclientname, ");
                vLedger.AppendFormat(" nvl(nledgerdebitamt,0) as nledgerdebitamt  ,nvl(nledgercreditamt,0) as nledgercreditamt , ");
                vLedger.AppendFormat(" 'E' as CDEBITCREDIT,tblgeneralacct.nfirmnumber as nfirmnumber,dledgerdate as ddate, ");
                vLedger.AppendFormat(" nvl(nbankreco, 0) as nbankreco ");
                vLedger.AppendFormat(" From tblledger,tblgeneralacct,tblclbackoffdetails,tblclmast ");
                vLedger.AppendFormat(" Where dledgerdate>=to_date('{0}','dd/mm/yyyy') and ", vStartBillDate);
                vLedger.AppendFormat(" dledgerdate<= to_date('{0}','dd/mm/yyyy') and ", vEndBillDate);
                vLedger.AppendFormat(" tblledger.caccountcode = tblgeneralacct.caccountcode and ");
                vLedger.AppendFormat(" tblledger.nfirmnumber = tblgeneralacct.nfirmnumber and ");
                vLedger.AppendFormat(" Tblledger.nentrycode<>1 and ");
                // With vIsIncludeGeneralAc, accounts flagged 'N', 'R' or 'D' are added to 'Y'
                // accounts whose trimmed code is 16 characters. vDigital sits inside the 'Y'
                // parentheses, so it narrows only that group; a null or empty value formats to
                // nothing.
                if (vIsIncludeGeneralAc)
                {
                    vLedger.AppendFormat(" ((tblgeneralacct.cdpaccount = 'Y' and length(trim(tblgeneralacct.caccountcode)) = 16 {0} ) or tblgeneralacct.cdpaccount in ('N', 'R','D')) and ", vDigital);
                }
                else
                {
                    vLedger.AppendFormat(" ((tblgeneralacct.cdpaccount = 'Y' and length(trim(tblgeneralacct.caccountcode)) = 16 {0} ) ) and ", vDigital);
                }
                // Outer joins keep general accounts that have no client or back-office row.
                vLedger.AppendFormat(" tblgeneralacct.caccountcode = tblclbackoffdetails.cclientboid(+) and ");
                vLedger.AppendFormat(" tblgeneralacct.nfirmnumber = tblclbackoffdetails.nfirmnumber(+) and ");
                vLedger.AppendFormat(" tblgeneralacct.caccountcode = tblclmast.cclientboid(+) and ");
                vLedger.AppendFormat(" tblgeneralacct.nfirmnumber = tblclmast.nfirmnumber(+) and ");
                vLedger.AppendFormat(" tblgeneralacct.nfirmnumber=  {0} and ", vFirmNumber);
                vLedger.AppendFormat(" tblledger.cfinancialyear =  '{0}' ", vFinancialyear);

                // vCond and then vledgertranbr are appended to both halves of the union, so each
                // must start with its own connector.
                if (!string.IsNullOrWhiteSpace(vCond))
                {
                    vLedger.AppendFormat("{0}", vCond);
                }

                if (!string.IsNullOrWhiteSpace(vledgertranbr))
                {
                    vLedger.AppendFormat("{0}", vledgertranbr);
                }

                // Opening half: dated at the start date with voucher '-A', and debit or credit
                // split from the net exactly as in the first method.
                vLedger.AppendFormat(" union all SELECT chr(160)||(to_char(to_date('{0}','dd/mm/yyyy'),'dd/mm/yyyy')) as cDLEDGERDATE, ", vStartBillDate);
                vLedger.AppendFormat(" '-A'  as cledgervouchernumber, '' as cbankcode,'' as cbankchequeno,'Opening Balance ' as cledgernarration, ");
                vLedger.AppendFormat(" tblgeneralacct.caccountcode as cClientBoId  ,  tblgeneralacct.caccountname as cclientname, ");
                vLedger.AppendFormat(" nvl(DECODE(SIGN(SUM(NLEDGERDEBITAMT-NLEDGERCREDITAMT)),1,SUM(NLEDGERDEBITAMT-NLEDGERCREDITAMT),0),0) as nledgerdebitamt, ");
                vLedger.AppendFormat(" nvl(DECODE(SIGN(SUM(NLEDGERDEBITAMT-NLEDGERCREDITAMT)),-1,abs(SUM(NLEDGERDEBITAMT-NLEDGERCREDITAMT)),0),0) AS nledgercreditamt, ");
                vLedger.AppendFormat(" 'A' as CDEBITCREDIT,tblgeneralacct.nfirmnumber as nfirmnumber,to_date('{0}', 'dd/mm/yyyy') as ddate, ", vStartBillDate);
                vLedger.AppendFormat(" 0 as nbankreco ");
                vLedger.AppendFormat(" FROM TBLLEDGER,tblgeneralacct,tblclbackoffdetails,tblclmast  ");
                // Same opening rule: rows before the start date except entry code 1, plus all
                // entry code 1 rows of the year, limited to vFinancialyear by the condition at the
                // end.
                vLedger.AppendFormat(" WHERE  ((TBLLEDGER.DLEDGERDATE<to_date('{0}','dd/mm/yyyy')  and nentrycode<>1 ) or ( nentrycode=1 and tblledger.cfinancialyear='{1}' )) and ", vStartBillDate, vFinancialyear);
                // The '(' opened here is closed by the text appended in the if/else below, which
                // must stay paired with it.
                vLedger.AppendFormat(" tblgeneralacct.nfirmnumber={0} and ((tblgeneralacct.cdpaccount ='Y' and ", vFirmNumber);
                if (vIsIncludeGeneralAc)
                {
                    vLedger.AppendFormat(" length(trim(tblgeneralacct.caccountcode)) = 16 {0} ) or tblgeneralacct.cdpaccount in ('N', 'R','D')) and ", vDigital);
                }
                else
                {
                    vLedger.AppendFormat(" length(trim(tblgeneralacct.caccountcode)) = 16 {0} ) ) and ", vDigital);
                }

                vLedger.AppendFormat(" tblgeneralacct.caccountcode = tblclbackoffdetails.cclientboid(+) and ");
                vLedger.AppendFormat(" tblgeneralacct.nfirmnumber = tblclbackoffdetails.nfirmnumber(+) and ");
                vLedger.AppendFormat(" tblledger.caccountcode = tblgeneralacct.caccountcode and ");
                vLedger.AppendFormat(" tblledger.nfirmnumber = tblgeneralacct.nfirmnumber and ");
                vLedger.AppendFormat(" tblgeneralacct.caccountcode = tblclmast.cclientboid(+) and ");
                vLedger.AppendFormat(" tblgeneralacct.nfirmnumber = tblclmast.nfirmnumber(+)  and ");
                vLedger.AppendFormat(" tblledger.cfinancialyear = '{0}' ", vFinancialyear);

                if (!string.IsNullOrWhiteSpace(vCond))
                {
                    vLedger.AppendFormat("{0}", vCond);
                }

                if (!string.IsNullOrWhiteSpace(vledgertranbr))
                {
                    vLedger.AppendFormat("{0}", vledgertranbr);
                }
                // There is no HAVING here, so an account whose net is zero still gets an opening
                // row with both amounts 0.
                vLedger.AppendFormat(" group by tblgeneralacct.caccountcode, caccountname, tblgeneralacct.nfirmnumber ");
                vLedger.AppendFormat(" Order by cClientBoId ,ddate,cledgervouchernumber ,CDEBITCREDIT ), ");




                // tbldata outer-joins ledger to clmain, so every ledger row survives and missing
                // details fall back to a single space.
                vLedger.AppendFormat(" tbldata as (select  ledger.nfirmnumber,ledger.cclientboid,");
                vLedger.AppendFormat(" ledger.cclientname, clmain.cbranchname,   nvl(clmain.CFAMILYCODE,' ') as CFAMILYCODE,nvl(clmain.CFAMILYNAME,' ') as CFAMILYNAME,  ");
                vLedger.AppendFormat(" nvl(clmain.CBRANCHCODE,' ') as CBRANCHCODE, nvl(clmain.cclientaddress1,' ') as cclientaddress1, ");
                vLedger.AppendFormat(" nvl(clmain.cclientaddress2,' ') as cclientaddress2 , ");
                vLedger.AppendFormat(" nvl(clmain.cclientaddress3,' ') as cclientaddress3, ");
                vLedger.AppendFormat(" nvl(clmain.cclientcityPin,' ') as cclientcityPin, nvl(clmain.cclientstatecountry,' ') as cclientstatecountry, ");

                vLedger.AppendFormat(" nvl(clmain.cclientstatecountrypin,' ') as cclientstatecountrypin, nvl(clmain.CCLIENTPHONEFAXNO,' ') as CCLIENTPHONEFAXNO , ");
                vLedger.AppendFormat(" nvl(clmain.CLDCLIENTCODE,' ') as CLDCLIENTCODE, nvl(clmain.cClientShName,' ') as cClientShName, ");
                vLedger.AppendFormat(" nvl(clmain.cClientThName,' ') as cClientThName, nvl(clmain.ccustomerstatus,' ') as ccustomerstatus, ");
                vLedger.AppendFormat(" nvl(clmain.cCustomerSubStatus,' ') as cCustomerSubStatus, nvl(clmain.cdpstatusdescription,' ') as cdpstatusdescription ,  ");
                vLedger.AppendFormat(" nvl(clmain.cguardianname,' ') as cguardianname , nvl(clmain.ccustomercategory,' ')  as ccustomercategory, ");
                vLedger.AppendFormat(" nvl(clmain.CEMAILADDRESS,' ') as CEMAILADDRESS,nvl(clmain.CEMAILADDRESSCC,' ') as CEMAILADDRESSCC,nvl(clmain.CEMAILADDRESSBCC,' ') as CEMAILADDRESSBCC,nvl(clmain.citpannumber,' ') as citpannumber, ");
                vLedger.AppendFormat(" ledger.cdledgerdate,ledger.cledgervouchernumber, ledger.CBANKCODE, ledger.CBANKCHEQUENO, ");
                vLedger.AppendFormat(" replace(replace(ledger.cledgernarration,chr(10), ''),chr(13),' ') as cledgernarration,  ledger.nledgerdebitamt ,ledger.nledgercreditamt , ");
                // Running balance per account: an opening debit of 1000 followed by a credit of
                // 250 gives 1000 then 750. Rows that tie on client, ddate and voucher are peers in
                // the window and share one total that already includes all of them.
                vLedger.AppendFormat(" ledger.CDEBITCREDIT,ledger.ddate ,ledger.nbankreco,nvl(SUM( ledger.nledgerdebitamt-ledger.nledgercreditamt ) Over(PARTITION BY ledger.cClientBoId  ORDER BY ledger.cclientboid,ledger.ddate,ledger.cledgervouchernumber ),0) AS nBalqty ");
                vLedger.AppendFormat(" from clmain,ledger ");
                vLedger.AppendFormat(" where ledger.nfirmnumber=clmain.nfirmnumber(+)  and ledger.cClientBoId=clmain.cClientBoId(+)  ");

                // vsortno 0 orders by account name first; any other value orders by account code
                // only.
                if (vsortno == 0)
                {
                    vLedger.AppendFormat(" order by  ledger.cclientname,ledger.cclientboid, ddate, cledgervouchernumber, cdebitcredit ");
                }
                else
                {
                    vLedger.AppendFormat(" order by  ledger.cclientboid, ddate, cledgervouchernumber, cdebitcredit ");
                }

                vLedger.AppendFormat(" )  select tbldata.*,  ");
                // cbalance is the absolute balance right-aligned in 15 characters plus " Cr" when
                // negative, " Dr" when positive: -1234.5 gives "        1234.50 Cr"; zero gives 15
                // spaces and three spaces. Values with more than nine integer digits do not fit
                // the mask.
                vLedger.AppendFormat("   case when abs(tbldata.nbalqty)=0 then lpad(' ',15,' ') else   lpad(trim(to_char(abs(tbldata.nbalqty), '999999999.99')), 15, ' ') end  ||  case  when tbldata.nbalqty < 0 then  ' Cr'   when tbldata.nbalqty > 0 then  ' Dr'  else '   '     end as cbalance, ");
                // Cmode comes from the voucher prefix: "JV" → Jrnl, "PY" → Pymt, "RE" → Rcpt, "OP"
                // → Opng, the opening '-A' → a blank, and anything shorter than two characters or
                // otherwise unmatched → Bill.
                vLedger.AppendFormat(" case when length(trim(cledgervouchernumber))<2 then 'Bill' else ( case when trim(cledgervouchernumber)='-A' then ' ' when substr(cledgervouchernumber,1,2)='JV' then 'Jrnl' ");
                vLedger.AppendFormat(" when  substr(cledgervouchernumber,1,2)='PY' then 'Pymt' when substr(cledgervouchernumber,1,2)='RE' then 'Rcpt' when substr(cledgervouchernumber,1,2)='OP' then 'Opng' else 'Bill' end ) end as Cmode ");
                vLedger.AppendFormat(" from tbldata ");
            }
        }
    }
}

/*
 * Builds Oracle SQL text for client transaction statements and spreads each statement over several
 * caller-supplied StringBuilder fragments, which only form one statement when they are joined in
 * order. ClientTranstquery chooses one of three query shapes by form name. TranNew and TRANSTZoom
 * join client details to a union of transactions, DRN rows and opening balances. BILL uses a
 * tranall WITH clause and adds billed charge rows. TranMobile chains WITH clauses and computes a
 * running quantity balance in SQL. EscapeLiteral doubles quotes in the dates and the financial
 * year before they are spliced in, and the builders are only appended to, so any text already in
 * them stays in front.
 */
using System;
using System.Linq;
using System.Text;
using System.Net.Mail;

namespace TelraVio
{
public partial class MainReport : ValidateConnection
{
    /// <summary>
    /// Appends SQL text to the builders according to vFormName and returns nothing; the query
    /// exists only in the builders. TranNew and TRANSTZoom write vAllTran1, vAllTran2A, vAllTran2B
    /// and vAllTran4. BILL writes vAllTran1, vAllTran3 and vAllTran4. TranMobile writes vAllTran1,
    /// vAllTran2A and vAllTran2B. Any other form name leaves every builder untouched. vAllCond,
    /// vCondQuery, vSqlisintrn and vSqlisinbo are appended verbatim, so each must be empty, null or
    /// a SQL fragment that starts with a connector such as and.
    /// </summary>
    public void ClientTranstquery(StringBuilder vAllTran1, StringBuilder vAllTran2A, StringBuilder vAllTran2B, StringBuilder vAllTran3, StringBuilder vAllTran4, bool vIspermenent, string vAllCond, string vCondQuery, string vDigitalBouncemailFile, int vfirmnumber, string vEndBillDate, string vStartBillDate, bool vAllHold, string vSqlisintrn, string vSqlisinbo, bool vPermenentaddr, string vFinancialyear, bool vIsFilteramt, double nFilteramt, string vBillFromDate, string vBillToDate, string vReportOutput, string vFormName, string vLoginName)
    {
        // Quotes are doubled before the dates and the year go into to_date('...') and
        // Cfinancialyear = '...' literals, so a'b becomes a''b and stays inside its literal. Every
        // to_date call parses with the dd/mm/yyyy mask, so the dates must already be text in that
        // form. A null date is formatted as an empty literal, which Oracle reads as null, so the
        // date comparisons then match no rows.
        vStartBillDate = EscapeLiteral(vStartBillDate);
        vEndBillDate = EscapeLiteral(vEndBillDate);
        vFinancialyear = EscapeLiteral(vFinancialyear);
        // The first group of shapes: TranNew and TRANSTZoom build the detailed statement and BILL
        // builds the billing statement. TranMobile is handled in its own branch further down.
        if (vFormName == "TranNew" || vFormName == "BILL" || vFormName == "TRANSTZoom")
        {
            if (vFormName != "BILL")
            {
                vIsFilteramt = false;
            }
            // Among the forms that reach this point, TranNew and TRANSTZoom take this path.
            // vAllTran1 opens the outer select and the first inner select, and vAllTran2A and
            // vAllTran2B add two union all arms. vAllTran4 adds the opening-balance arm, except
            // for TRANSTZoom, then closes inline view a and adds the joins, filters and order by.
            // The parenthesis opened at FROM ( is closed only in vAllTran4, so the text is valid
            // only when joined as 1, 2A, 2B, 4.
            if (vFormName == "TranNew" || vFormName == "TRANST" || vFormName == "TRANSTZoom")
            {


                // Client, branch and family names are returned with initcap, which capitalises the
                // first letter of each word and lowers the rest, so 'ABC TRADERS' becomes 'Abc
                // Traders'.
                vAllTran1.AppendFormat(" select initcap(tblclmast.cclientname) as cclientname, initcap(tblbrmast.cbranchname) AS cbranchname, initcap(tblfamily.cfamilyname) as cfamilyname, ");
                vAllTran1.AppendFormat(" tblclmast.cfamilycode AS CFAMILYCODE,  tblclmast.cbranchcode AS CBRANCHCODE,tblcldetails.CITPANNUMBER, ");
                if (vPermenentaddr)
                {
                    vAllTran1.AppendFormat(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',initcap(nvl(tblcldetails.cclientaddress1,'')),initcap(nvl(tblcldetails.CPCLIENTADDRESS1,'')) ) AS cclientaddress1, ");
                    vAllTran1.AppendFormat(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',initcap(nvl(tblcldetails.cclientaddress2,'')),initcap(nvl(tblcldetails.CPCLIENTADDRESS2,'')) ) AS cclientaddress2, ");
                    vAllTran1.AppendFormat(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',initcap(nvl(tblcldetails.cclientaddress3,'')),initcap(nvl(tblcldetails.CPCLIENTADDRESS3,'')) ) AS cclientaddress3, ");
                    // City and pin: the city is added only when present, followed by a comma and a
                    // space, and then 'Pin : ' and the pin are always added. City 'NORTHTOWN' with
                    // pin '100001' gives 'Northtown, Pin : 100001'. With no city it gives 'Pin :
                    // 100001', and with neither it gives 'Pin : '.
                    vAllTran1.AppendFormat("decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(tblcldetails.cclientcity,''),'','',trim(initcap(nvl(tblcldetails.cclientcity,'')))||', ') || 'Pin : ' || trim(nvl(tblcldetails.cclientpincode,'')), decode(nvl(tblcldetails.CPclientcity,''),'','', trim(initcap(nvl(tblcldetails.CPclientcity,''))) ||', ') || 'Pin : ' ||trim( nvl(tblcldetails.CPclientpincode,''))) AS cclientcityPin, ");
                    vAllTran1.AppendFormat("decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(tblcldetails.cclientstate,''),'','',trim(initcap(nvl(tblcldetails.cclientstate,' ')))||', ')||trim(initcap(nvl(tblcldetails.cclientcountry,''))) , decode(nvl(tblcldetails.CPclientstate,''),'','',trim(initcap(nvl(tblcldetails.CPclientstate,'')))||', ')||trim(initcap(nvl(tblcldetails.CPclientcountry,' ')))) AS cclientstatecountry, ");
                    // The combined column is the state and country text, then a comma and a space,
                    // then the same city and pin text as cclientcityPin. Each part is chosen by
                    // the same line-1 test, giving for example 'Stateland, Countryland, Northtown,
                    // Pin : 100001'.
                    vAllTran1.AppendFormat("decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(tblcldetails.cclientstate,''),'','',trim(initcap(nvl(tblcldetails.cclientstate,' ')))||', ')||trim(initcap(nvl(tblcldetails.cclientcountry,''))) , decode(nvl(tblcldetails.CPclientstate,''),'','',trim(initcap(nvl(tblcldetails.CPclientstate,'')))||', ')||trim(initcap(nvl(tblcldetails.CPclientcountry,' '))))||', '||decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(tblcldetails.cclientcity,''),'','',trim(initcap(nvl(tblcldetails.cclientcity,'')))||', ') || 'Pin : ' || trim(nvl(tblcldetails.cclientpincode,' ')), decode(nvl(tblcldetails.CPclientcity,' '),' ',' ', trim(initcap(nvl(tblcldetails.CPclientcity,' '))) ||', ') || 'Pin : ' || trim(nvl(tblcldetails.CPclientpincode,' '))) AS cclientstatecountrypin, ");
                    // Phone and fax are each added only when non-blank, as 'Tel No. ' plus the
                    // number and ' Fax :  ' plus the fax. With neither present, the concatenation
                    // of two empty strings is null in Oracle.
                    vAllTran1.AppendFormat("decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(trim(nvl(tblcldetails.CCLIENTTELEPHONENO,'')),'','','Tel No. '||nvl(tblcldetails.CCLIENTTELEPHONENO,' ')) || decode(trim(nvl(tblcldetails.CCLIENTFAXNO,'')),'','',' Fax :  '||nvl(tblcldetails.CCLIENTFAXNO,' ')) ,decode(trim(nvl(tblcldetails.cpCLIENTTELEPHONENO,'')),'','','Tel No. '||nvl(tblcldetails.cpCLIENTTELEPHONENO,' ')) || decode(trim(nvl(tblcldetails.cpCLIENTFAXNO,'')),'','',' Fax :  '||trim(nvl(tblcldetails.cpCLIENTFAXNO,' ')))) as CCLIENTPHONEFAXNO , ");
                }
                else
                {
                    // Without vPermenentaddr only the correspondence fields are used, formatted
                    // the same way as the fallback arm above.
                    vAllTran1.AppendFormat("initcap(nvl(tblcldetails.cclientaddress1,'')) AS cclientaddress1, ");
                    vAllTran1.AppendFormat("initcap(nvl(tblcldetails.cclientaddress2,'')) AS cclientaddress2, ");
                    vAllTran1.AppendFormat("initcap(nvl(tblcldetails.cclientaddress3,'')) AS cclientaddress3, ");
                    vAllTran1.AppendFormat("decode(trim(nvl(tblcldetails.cclientcity,'')),'','',trim(initcap(nvl(tblcldetails.cclientcity,' ')))||', ') || 'Pin : ' || trim(nvl(tblcldetails.cclientpincode,' ')) AS cclientcityPin, ");
                    vAllTran1.AppendFormat("decode(trim(nvl(tblcldetails.cclientstate,'')),'','',trim(initcap(nvl(tblcldetails.cclientstate,' ')))||', ')||trim(initcap(nvl(tblcldetails.cclientcountry,' ')))  AS cclientstatecountry, ");
                    vAllTran1.AppendFormat("decode(trim(nvl(tblcldetails.cclientstate,'')),'','',trim(initcap(nvl(tblcldetails.cclientstate,' ')))||', ')||trim(initcap(nvl(tblcldetails.cclientcountry,' ')))||', '||decode(nvl(tblcldetails.cclientcity,''),'','',trim(initcap(nvl(tblcldetails.cclientcity,' ')))||', ') || 'Pin : ' || trim(nvl(tblcldetails.cclientpincode,' '))  AS cclientstatecountrypin, ");
                    vAllTran1.AppendFormat("decode(trim(nvl(tblcldetails.CCLIENTTELEPHONENO,'')),'','','Tel No. '||trim(nvl(tblcldetails.CCLIENTTELEPHONENO,' '))) || decode(trim(nvl(tblcldetails.CCLIENTFAXNO,'')),'','',' Fax :  '||trim(nvl(tblcldetails.CCLIENTFAXNO,''))) as CCLIENTPHONEFAXNO , ");
                }
                vAllTran1.AppendFormat("tblclmast.CLDCLIENTCODE as CLDCLIENTCODE, ");

                // Second- and third-holder names join suffix, title, first, middle and last name
                // with single spaces and trim only the ends. Missing inner parts therefore leave a
                // double space: title 'MR', first 'A' and last 'B' alone give 'MR A  B'.
                // tblcuststholder is outer-joined, so a client with no holder row gets an empty
                // name and is not dropped.
                vAllTran1.AppendFormat("trim(trim(nvl(tblcuststholder.cshsuffix,''))||' '||trim(nvl(tblcuststholder.cshtitle,''))||' '||trim(nvl(tblcuststholder.cshfirstname,''))||' '|| trim(nvl(tblcuststholder.cshmiddlename,'')) ||' '|| trim(nvl(tblcuststholder.cshlastname,'')))  as cClientShName,");
                vAllTran1.AppendFormat("trim(trim(nvl(tblcuststholder.cthsuffix,''))||' '||trim(nvl(tblcuststholder.cthtitle,''))||' '||trim(nvl(tblcuststholder.cthfirstname,''))||' '||trim(nvl(tblcuststholder.cthmiddlename,''))||' '||trim(nvl(tblcuststholder.cthlastname,''))) as cClientThName, ");
                // Status and sub-status both read a ccustomerstatus column, one from each status
                // table joined in vAllTran4.
                vAllTran1.AppendFormat("tblcuststatus.ccustomerstatus as ccustomerstatus, ");
                vAllTran1.AppendFormat("tblcustsubstatus.ccustomerstatus as cCustomerSubStatus, ");
                // nbal is the ledger sum from the tbltempled subquery built in vAllTran4. Clients
                // with no matching ledger row get 0 through nvl.
                vAllTran1.AppendFormat("tbldpstatus.cdpstatusdescription ,nvl(tbltempled.nbal,0) as nbal, ");
                // cClientPOA comes from the tbltemp subquery and defaults to 'N'. cguardianname is
                // a single space in every row.
                vAllTran1.AppendFormat(" nvl(TBLTEMP.cClientPOA,'N') as  cClientPOA ," + "' '" + " as cguardianname , tblcustcategory.ccustomercategory  as ccustomercategory,  ");
                // translate turns commas in the e-mail lists into semicolons, so 'p@q,r@s' becomes
                // 'p@q;r@s'. A null list becomes a single space.
                vAllTran1.AppendFormat(" nvl(translate(tblcldetails.CEMAILADDRESS,',',';'),' ') as CEMAILADDRESS,NVL(translate(TBLCLBACKOFFDETAILS.CEMAILADDRESSCC,',',';'),' ') as CEMAILADDRESSCC,NVL(translate(TBLCLBACKOFFDETAILS.CEMAILADDRESSBCC,',',';'),' ') as CEMAILADDRESSBCC, ");

                // From here the columns come from inline view a, the union of every inner select.
                // Each arm must therefore produce the same columns in the same order.
                vAllTran1.AppendFormat(" a.cclientboid,a.nfirmnumber, ");
                vAllTran1.AppendFormat(" a.dtransactiondate,a.CCOUNTERSETTLEMENTID, ");
                // Direction is split into two quantity columns. A 'C' row with quantity 50 gives
                // nCrqty 50 and nDrqty 0, a 'D' row gives the reverse, and any other value gives 0
                // in both.
                vAllTran1.AppendFormat(" a.cdrcr,decode(a.cdrcr,'C',a.nquantity,0) as nCrqty,decode(a.cdrcr,'D',a.nquantity,0) as nDrqty, ");
                vAllTran1.AppendFormat(" a.nquantity,a.cisincode,  ");
                vAllTran1.AppendFormat(" a.cisinshortname,a.CCDSLDESCRIPTION, ");
                vAllTran1.AppendFormat(" a.NCDSLTRANSACTIONNO, ");
                vAllTran1.AppendFormat(" a.nflag ,a.ntransactiontype,a.ndrnnumber,a.mainflag, ");
                // cfreeorder puts 1 before 'Free' and 2 before every other type. 'Free' therefore
                // sorts as '1Free', ahead of '2Demat', '2Lock-In' or '2Pledge', which then sort
                // alphabetically among themselves.
                vAllTran1.AppendFormat(" a.ctransactiontype , decode(a.ctransactiontype,'Free',1,2)||trim(a.ctransactiontype) as cfreeorder, ");
                // This shape computes no running balance in SQL, and every row carries 0. The
                // TranMobile shape computes NBALQTY with a window sum instead.
                vAllTran1.AppendFormat(" 0  AS nBalqty FROM ( ");
                // The first arm of view a holds ordinary transactions from tbltrnhistorynew, with
                // nflag 2 and mainflag 2.
                vAllTran1.AppendFormat(" Select tblclmast.cclientboid as cclientboid,tblclmast.nfirmnumber as nfirmnumber, ");
                // cdtransactiondate is the date as dd/mm/yyyy text. The settlement id is prefixed
                // with chr(160), so a null id yields just that single character.
                vAllTran1.AppendFormat(" tbltrnhistorynew.nbillnumber as nbillnumber,tbltrnhistorynew.dTRANSACTIONDATE as dtransactiondate,to_char(tbltrnhistorynew.dTRANSACTIONDATE,'dd/mm/yyyy') as cdtransactiondate ,chr(160)||tbltrnhistorynew.CCOUNTERSETTLEMENTID AS CCOUNTERSETTLEMENTID, ");
                vAllTran1.AppendFormat(" tbltrnhistorynew.ctransactionbilled as ctransactionbilled,tbltrnhistorynew.cdrcr as cdrcr, ");
                vAllTran1.AppendFormat(" tbltrnhistorynew.nquantity as nquantity,tbltrnhistorynew.cisincode as cisincode,tbltrnhistorynew.NRATEAPPLIED as nrateapplied, ");
                vAllTran1.AppendFormat(" tbltrnhistorynew.nmanualrate as nmanualrate,TBLTRNHISTORYnew.NCDSLRATEAPPLICABLE as NCDSLRATEAPPLICABLE ,tblisin.cisinshortname as cisinshortname,tbltrnhistorynew.CCDSLDESCRIPTION as CCDSLDESCRIPTION, ");
                // The CDSL transaction number is shown only when it is greater than 1, because
                // sign(n - 1) is 1 only then. For 1234 the column is '1234'; for 1, 0, a negative
                // number or null it is a single space.
                vAllTran1.AppendFormat(" decode(sign(tbltrnhistorynew.NCDSLTRANSACTIONNO - 1),1,to_char(tbltrnhistorynew.NCDSLTRANSACTIONNO),' ') as NCDSLTRANSACTIONNO, ");
                vAllTran1.AppendFormat(" tbltrnhistorynew.nfeescode as nfeescode,tbldpclfees.CNEWFEESDESCRIPTION as cFeesDescription,2 as nflag ,tbltrnhistorynew.ntransactiontype as ntransactiontype,tbltrnhistorynew.ndrnnumber as ndrnnumber,2 as mainflag, ");
                // Type label: 6 is Demat, 7 is Remat, 8 to 11 are Pledge, and 12 and 23 are
                // Lock-In. Type 21 is Lock-In only for transaction codes 2262 and 2212, and type
                // 22 only for status codes 2203 and 2205. Every other type, including the negative
                // ones, is Free.
                vAllTran1.AppendFormat("                    case                                           ");
                vAllTran1.AppendFormat("      when tbltrnhistorynew.ntransactiontype = 6 then                ");
                vAllTran1.AppendFormat("       'Demat'                                                       ");
                vAllTran1.AppendFormat("      when tbltrnhistorynew.ntransactiontype = 7 then                ");
                vAllTran1.AppendFormat("       'Remat'                                                       ");
                vAllTran1.AppendFormat("      when tbltrnhistorynew.ntransactiontype = 8 then                ");
                vAllTran1.AppendFormat("       'Pledge'                                                      ");
                vAllTran1.AppendFormat("      when tbltrnhistorynew.ntransactiontype = 9 then                ");
                vAllTran1.AppendFormat("       'Pledge'                                                      ");
                vAllTran1.AppendFormat("      when tbltrnhistorynew.ntransactiontype = 10 then               ");
                vAllTran1.AppendFormat("       'Pledge'                                                      ");
                vAllTran1.AppendFormat("      when tbltrnhistorynew.ntransactiontype = 11 then               ");
                vAllTran1.AppendFormat("       'Pledge'                                                      ");
                vAllTran1.AppendFormat("      when tbltrnhistorynew.ntransactiontype = 12 then               ");
                vAllTran1.AppendFormat("       'Lock-In'                                                     ");
                vAllTran1.AppendFormat("      when tbltrnhistorynew.ntransactiontype = 21 then               ");
                vAllTran1.AppendFormat("       (case                                                         ");
                vAllTran1.AppendFormat("      when tbltrnhistorynew.ntransactioncode = 2262 then             ");
                vAllTran1.AppendFormat("       'Lock-In'                                                     ");
                vAllTran1.AppendFormat("      when tbltrnhistorynew.ntransactioncode = 2212 then             ");
                vAllTran1.AppendFormat("       'Lock-In'                                                     ");
                vAllTran1.AppendFormat("      else                                                           ");
                vAllTran1.AppendFormat("       'Free'                                                        ");
                vAllTran1.AppendFormat("  end) when tbltrnhistorynew.ntransactiontype = 22 then(case         ");
                vAllTran1.AppendFormat("     when tbltrnhistorynew.ntransactionstatuscode = 2203 then        ");
                vAllTran1.AppendFormat("      'Lock-In'                                                      ");
                vAllTran1.AppendFormat("     when tbltrnhistorynew.ntransactionstatuscode = 2205 then        ");
                vAllTran1.AppendFormat("      'Lock-In'                                                      ");
                vAllTran1.AppendFormat("     else                                                            ");
                vAllTran1.AppendFormat("      'Free'                                                         ");
                vAllTran1.AppendFormat(" end) when tbltrnhistorynew.ntransactiontype = 23 then 'Lock-In' else 'Free' end as ctransactiontype  ");

                // Each arm is a separate select over the base tables, so the joins and the firm,
                // date and include filters are repeated in every arm.
                vAllTran1.AppendFormat(" From   Tbltrnhistorynew, ");
                vAllTran1.AppendFormat(" tblisin,tbldpclfees,  tblclmast ,tblclbackoffdetails ");
                // tbldpclfees is outer-joined, so a transaction whose fee code has no fee row is
                // kept with a null cFeesDescription. tblclmast and tblclbackoffdetails are inner
                // joins, so a client lacking either row contributes no transactions.
                vAllTran1.AppendFormat(" WHERE tbltrnhistorynew.cclientboid=tblclmast.cclientboid and tbltrnhistorynew.nfirmnumber=tblclmast.nfirmnumber and tbltrnhistorynew.nfeescode=tbldpclfees.nfeescode(+)    ");
                vAllTran1.AppendFormat(" and tbltrnhistorynew.cclientboid = tblclbackoffdetails.cclientboid and tbltrnhistorynew.nfirmnumber = tblclbackoffdetails.nfirmnumber ");
                // Both dates are inclusive bounds, so rows dated exactly on the start or the end
                // date are included. The firm number is an int and is written as plain digits.
                vAllTran1.AppendFormat(" and tbltrnhistorynew.nfirmnumber=  {0}  and tbltrnhistorynew.cisincode=tblisin.cisincode and tbltrnhistorynew.dtransactiondate>=to_date('{1}', 'dd/mm/yyyy')  ", vfirmnumber, vStartBillDate);
                vAllTran1.AppendFormat(" and tbltrnhistorynew.dtransactiondate<=to_date('{0}', 'dd/mm/yyyy') ", vEndBillDate);
                // Only rows with CINCLUDETRANSACTION = 'Y' take part. Every transaction arm and
                // the vAllHold subquery require the same flag.
                vAllTran1.AppendFormat(" and tbltrnhistorynew.CINCLUDETRANSACTION='Y' ");
                // vAllCond is appended whenever it holds non-blank text. It goes into each arm and
                // into the outer where, so it may only refer to names visible in all of them, such
                // as tblclmast and tblclbackoffdetails.
                if (!string.IsNullOrWhiteSpace(vAllCond))
                {
                    vAllTran1.AppendFormat("{0}", vAllCond);
                }
                // TRANST and TranNew keep positive transaction types plus -99 and -1. Type 0 and
                // other negative types can appear only through the DRN arms below.
                if (vFormName == "TRANST" || vFormName == "TranNew")
                {
                    vAllTran1.AppendFormat(" and (tbltrnhistorynew.ntransactiontype>0 or tbltrnhistorynew.ntransactiontype=-99 or tbltrnhistorynew.ntransactiontype=-1) ");
                    vAllTran1.AppendFormat("{0}", vSqlisintrn);
                }
                // TRANSTZoom keeps type -1, plus positive types other than 6 and type -99 when the
                // include flag is 'Y'. Type 6 rows never appear in this view.
                if (vFormName == "TRANSTZoom")
                {
                    vAllTran1.AppendFormat(" and (tbltrnhistorynew.ntransactiontype = -1 or ");
                    vAllTran1.AppendFormat("(((tbltrnhistorynew.ntransactiontype > 0 and tbltrnhistorynew.ntransactiontype != 6) or ");
                    vAllTran1.AppendFormat("tbltrnhistorynew.ntransactiontype = -99) and tbltrnhistorynew.cincludetransaction = 'Y')) ");
                    vAllTran1.AppendFormat("{0}", vSqlisintrn);
                }
                // The second arm takes fee code 38 rows with a type below 1, other than -10, and
                // always labels them Demat. The description gets ' DRN : ' and the DRN number
                // appended, so 'REQUEST' with DRN 77 reads 'REQUEST DRN : 77'.
                vAllTran2A.AppendFormat("  union all Select  tblclmast.cclientboid as cclientboid,tblclmast.nfirmnumber as nfirmnumber, ");
                vAllTran2A.AppendFormat(" tbltrnhistorynew.nbillnumber as nbillnumber,tbltrnhistorynew.dTRANSACTIONDATE as dtransactiondate,to_char(tbltrnhistorynew.dTRANSACTIONDATE,'dd/mm/yyyy') as cdtransactiondate ,chr(160)||tbltrnhistorynew.CCOUNTERSETTLEMENTID AS CCOUNTERSETTLEMENTID, ");
                vAllTran2A.AppendFormat(" tbltrnhistorynew.ctransactionbilled as ctransactionbilled,tbltrnhistorynew.cdrcr as cdrcr, ");
                vAllTran2A.AppendFormat(" tbltrnhistorynew.nquantity as nquantity,tbltrnhistorynew.cisincode as cisincode,tbltrnhistorynew.NRATEAPPLIED as nrateapplied, ");
                vAllTran2A.AppendFormat(" tbltrnhistorynew.nmanualrate as nmanualrate,TBLTRNHISTORYnew.NCDSLRATEAPPLICABLE as NCDSLRATEAPPLICABLE ,tblisin.cisinshortname as cisinshortname, ");
                vAllTran2A.AppendFormat(" trim(tbltrnhistorynew.ccdsldescription) || ' DRN : ' || to_char(tbltrnhistorynew.ndrnnumber) as CCDSLDESCRIPTION, ");
                vAllTran2A.AppendFormat(" ' ' as NCDSLTRANSACTIONNO, ");
                vAllTran2A.AppendFormat(" tbltrnhistorynew.nfeescode as nfeescode,tbldpclfees.CNEWFEESDESCRIPTION as cFeesDescription,2 as nflag ,tbltrnhistorynew.ntransactiontype as ntransactiontype,tbltrnhistorynew.ndrnnumber as ndrnnumber,2 as mainflag, ");
                vAllTran2A.AppendFormat(" 'Demat' as ctransactiontype  ");
                vAllTran2A.AppendFormat(" From  tbltrnhistorynew,tblisin,tbldpclfees, tblclmast,tblclbackoffdetails ", vDigitalBouncemailFile);
                vAllTran2A.AppendFormat(" WHERE tbltrnhistorynew.cclientboid=tblclmast.cclientboid and tbltrnhistorynew.nfirmnumber=tblclmast.nfirmnumber and tbltrnhistorynew.nfeescode=tbldpclfees.nfeescode(+)    ");
                vAllTran2A.AppendFormat(" and tbltrnhistorynew.cclientboid = tblclbackoffdetails.cclientboid and tbltrnhistorynew.nfirmnumber = tblclbackoffdetails.nfirmnumber ");
                // Uses the same firm and inclusive date window as the first arm.
                vAllTran2A.AppendFormat(" and tbltrnhistorynew.nfirmnumber=  {0}  and tbltrnhistorynew.cisincode=tblisin.cisincode and tbltrnhistorynew.dtransactiondate>=to_date('{1}', 'dd/mm/yyyy')  ", vfirmnumber, vStartBillDate);
                vAllTran2A.AppendFormat(" and tbltrnhistorynew.dtransactiondate<=to_date('{0}', 'dd/mm/yyyy') ", vEndBillDate);
                vAllTran2A.AppendFormat(" and tbltrnhistorynew.CINCLUDETRANSACTION='Y' ");
                vAllTran2A.AppendFormat(" and (tbltrnhistorynew.ntransactiontype < 1 and (tbltrnhistorynew.nfeescode = 38) and tbltrnhistorynew.ntransactiontype <> -10)");
                if (!string.IsNullOrWhiteSpace(vAllCond))
                {
                    vAllTran2A.AppendFormat("{0}", vAllCond);
                }
                vAllTran2A.AppendFormat("{0}", vSqlisintrn);

                // The third arm works like the second but for fee code 27. Direction is forced to
                // 'C', so these rows always count as credits, and ' Transfered DRN : ' is appended
                // to the description.
                vAllTran2B.AppendFormat("  union all Select  tblclmast.cclientboid as cclientboid,tblclmast.nfirmnumber as nfirmnumber, ");
                vAllTran2B.AppendFormat(" tbltrnhistorynew.nbillnumber as nbillnumber,tbltrnhistorynew.dTRANSACTIONDATE as dtransactiondate,to_char(tbltrnhistorynew.dTRANSACTIONDATE,'dd/mm/yyyy') as cdtransactiondate ,chr(160)||tbltrnhistorynew.CCOUNTERSETTLEMENTID AS CCOUNTERSETTLEMENTID, ");
                vAllTran2B.AppendFormat(" tbltrnhistorynew.ctransactionbilled as ctransactionbilled,'C' as cdrcr, ");
                vAllTran2B.AppendFormat(" tbltrnhistorynew.nquantity as nquantity,tbltrnhistorynew.cisincode as cisincode,tbltrnhistorynew.NRATEAPPLIED as nrateapplied, ");
                vAllTran2B.AppendFormat(" tbltrnhistorynew.nmanualrate as nmanualrate,TBLTRNHISTORYnew.NCDSLRATEAPPLICABLE as NCDSLRATEAPPLICABLE ,tblisin.cisinshortname as cisinshortname, ");
                vAllTran2B.AppendFormat("  trim(tbltrnhistorynew.ccdsldescription) || ' Transfered DRN : ' || to_char(tbltrnhistorynew.ndrnnumber) as CCDSLDESCRIPTION, ");
                vAllTran2B.AppendFormat(" ' ' as NCDSLTRANSACTIONNO, ");
                vAllTran2B.AppendFormat(" tbltrnhistorynew.nfeescode as nfeescode,tbldpclfees.CNEWFEESDESCRIPTION as cFeesDescription,2 as nflag ,tbltrnhistorynew.ntransactiontype as ntransactiontype,tbltrnhistorynew.ndrnnumber as ndrnnumber,2 as mainflag, ");
                vAllTran2B.AppendFormat(" 'Demat' as ctransactiontype  ");
                vAllTran2B.AppendFormat(" From   tbltrnhistorynew,tblisin,tbldpclfees, tblclmast,tblclbackoffdetails  ");
                vAllTran2B.AppendFormat(" WHERE tbltrnhistorynew.cclientboid=tblclmast.cclientboid and tbltrnhistorynew.nfirmnumber=tblclmast.nfirmnumber and tbltrnhistorynew.nfeescode=tbldpclfees.nfeescode(+)    ");
                vAllTran2B.AppendFormat(" and tbltrnhistorynew.cclientboid = tblclbackoffdetails.cclientboid and tbltrnhistorynew.nfirmnumber = tblclbackoffdetails.nfirmnumber ");
                vAllTran2B.AppendFormat(" and tbltrnhistorynew.nfirmnumber=  {0}  and tbltrnhistorynew.cisincode=tblisin.cisincode and tbltrnhistorynew.dtransactiondate>=to_date('{1}', 'dd/mm/yyyy')  ", vfirmnumber, vStartBillDate);
                vAllTran2B.AppendFormat(" and tbltrnhistorynew.dtransactiondate<=to_date('{0}', 'dd/mm/yyyy') ", vEndBillDate);
                vAllTran2B.AppendFormat(" and tbltrnhistorynew.CINCLUDETRANSACTION='Y' ");
                vAllTran2B.AppendFormat(" and (tbltrnhistorynew.ntransactiontype < 1 and (tbltrnhistorynew.nfeescode = 27) and tbltrnhistorynew.ntransactiontype <> -10 )");
                if (!string.IsNullOrWhiteSpace(vAllCond))
                {
                    vAllTran2B.AppendFormat("{0}", vAllCond);
                }
                vAllTran2B.AppendFormat("{0}", vSqlisintrn);

                // The opening-balance arm is skipped for TRANSTZoom. It adds one credit row per
                // held ISIN with nflag 1, dated on the start date. Sorting by date and then nflag
                // places it before transactions on the same day, which carry nflag 2.
                if (vFormName != "TRANSTZoom")
                {
                    vAllTran4.AppendFormat(" union all Select tblclmast.cclientboid as cclientboid,tblclmast.nfirmnumber as nfirmnumber, ");
                    // The same {0} puts the start date in twice: once as a date and once as the
                    // text column cdtransactiondate.
                    vAllTran4.AppendFormat(" 0 as nbillnumber,to_date('{0}', 'dd/mm/yyyy')  as dtransactiondate ," + "'" + "{0}" + "'" + " as cdtransactiondate,' ' AS CCOUNTERSETTLEMENTID, ", vStartBillDate);
                    vAllTran4.AppendFormat(" 'N' as ctransactionbilled,'C' as cdrcr, ");
                    vAllTran4.AppendFormat(" tblboholdingnew.nholdingqty as nquantity,tblboholdingnew.cisincode as cisincode, ");
                    vAllTran4.AppendFormat(" 0 as nrateapplied,0 as nmanualrate,0 as NCDSLRATEAPPLICABLE ,tblisin.cisinshortname as cisinshortname,'Opening Balance' as CCDSLDESCRIPTION, ");
                    vAllTran4.AppendFormat(" ' ' as NCDSLTRANSACTIONNO, ");
                    vAllTran4.AppendFormat(" 0 as nfeescode,'Opening Balance' as cFeesDescription,1 as nflag,0 as ntransactiontype ,0  as ndrnnumber,2 as mainflag, ");
                    // Holding type label: 10 and 11 are Demat, 6 and 8 are Remat, 3 is Pledge, 2
                    // is Lock-In, and everything else is Free.
                    vAllTran4.AppendFormat(" case when tblboholdingnew.nholdingtype =10 then 'Demat' when tblboholdingnew.nholdingtype =11 then 'Demat' when tblboholdingnew.nholdingtype = 6 then 'Remat' when tblboholdingnew.nholdingtype = 8 then 'Remat' when tblboholdingnew.nholdingtype =3 then 'Pledge' when tblboholdingnew.nholdingtype = 2 then" + "'Lock-In'" + " else 'Free' end  as ctransactiontype  ");
                    vAllTran4.AppendFormat(" From  tblboholdingnew,tblisin, tblclmast,tblclbackoffdetails   ");
                    vAllTran4.AppendFormat(" where tblboholdingnew.cisincode=tblisin.cisincode and tblboholdingnew.nfirmnumber= {0}   ", vfirmnumber);
                    vAllTran4.AppendFormat(" and tblboholdingnew.nfirmnumber=tblclmast.nfirmnumber and tblboholdingnew.cclientboid=tblclmast.cclientboid   ");
                    vAllTran4.AppendFormat(" and tblboholdingnew.cclientboid = tblclbackoffdetails.cclientboid and tblboholdingnew.nfirmnumber = tblclbackoffdetails.nfirmnumber ");
                    // Holdings of zero or less produce no opening row.
                    vAllTran4.AppendFormat(" and tblboholdingnew.nholdingqty >0   ");
                    // The snapshot used is the firm's latest dholdingdate strictly before the
                    // start date. With snapshots on the last days of two months and a start on the
                    // first of the following month, the later snapshot is chosen. If no snapshot
                    // exists, nvl falls back to the start date itself, so only holdings stored on
                    // that day match.
                    vAllTran4.AppendFormat(" AND tblboholdingnew.dholdingdate= (select nvl(max(dholdingdate),to_date('{0}', 'dd/mm/yyyy'))  from tblclholdingdatesnew ", vStartBillDate);
                    vAllTran4.AppendFormat(" where dholdingdate<to_date('{0}', 'dd/mm/yyyy') and tblclholdingdatesnew.nfirmnumber=  {1}  ) ", vStartBillDate, vfirmnumber);
                    // Without vAllHold, opening rows are limited to ISINs for which the same
                    // client also has included transactions inside the window. With vAllHold,
                    // every positive holding appears even when it had no movement.
                    if (!vAllHold)
                    {
                        vAllTran4.AppendFormat("  and tblboholdingnew.CISINCODE IN   (select tbltrnhistorynew.cisincode from   tbltrnhistorynew  where tbltrnhistorynew.nfirmnumber= {0} and TBLTRNHISTORYnew.cclientboid=tblboholdingnew.CCLIENTBOID  ", vfirmnumber);
                        vAllTran4.AppendFormat(" and tblboholdingnew.nfirmnumber=tbltrnhistorynew.nfirmnumber ");
                        vAllTran4.AppendFormat(" and tblboholdingnew.cisincode=tbltrnhistorynew.cisincode ");
                        vAllTran4.AppendFormat(" and tbltrnhistorynew.cincludetransaction='Y' ");
                        vAllTran4.AppendFormat(" and tbltrnhistorynew.dtransactiondate>=  to_date('{0}', 'dd/mm/yyyy') ", vStartBillDate);
                        vAllTran4.AppendFormat(" and tbltrnhistorynew.dtransactiondate<=to_date('{0}', 'dd/mm/yyyy') )   ", vEndBillDate);
                    }

                    // vAllCond is applied to the holding arm as well, after the vAllHold filter.
                    // The holding arm then takes vSqlisinbo instead of vSqlisintrn.
                    if (!string.IsNullOrWhiteSpace(vAllCond))
                    {
                        vAllTran4.AppendFormat("{0}", vAllCond);
                    }
                    vAllTran4.AppendFormat("{0}", vSqlisinbo);
                }

                // Closes inline view a and starts the outer from list. vDigitalBouncemailFile is
                // inserted just before tblclmast, so it must be empty or one or more from-list
                // items ending in a comma.
                vAllTran4.AppendFormat(" ) a, ");
                vAllTran4.AppendFormat("    tblclbackoffdetails,{0} tblclmast, ", vDigitalBouncemailFile);
                vAllTran4.AppendFormat(" tblcldetails,  ");
                vAllTran4.AppendFormat(" tblbrmast,tblfamily,  ");

                // tblcustproduct adds no columns and only takes part in the join conditions below.
                vAllTran4.AppendFormat(" tblcuststholder, tblcuststatus,tblcustsubstatus, tbldpstatus, tblcustproduct,tblcustcategory, ");
                // tbltempled is, per account, the sum of ledger debit minus credit up to the end
                // date within vFinancialyear. Debits of 500 and credits of 200 give nbal 300.
                vAllTran4.AppendFormat(" (Select Tblledger.nfirmnumber,Tblledger.cAccountcode,SUM(Tblledger.Nledgerdebitamt - Tblledger.Nledgercreditamt) as nbal      ");
                vAllTran4.AppendFormat(" From Tblledger where Tblledger.nfirmnumber={0} ", vfirmnumber);
                // vEndBillDate is a string, and a string ignores the dd/MM/yyyy format item, so
                // the text is inserted unchanged and must already be in dd/mm/yyyy form.
                vAllTran4.AppendFormat("  And Tblledger.Dledgerdate <= To_Date('{0:dd/MM/yyyy}','dd/mm/yyyy') ", vEndBillDate);
                vAllTran4.AppendFormat("  And Tblledger.Cfinancialyear = '{0}' group by Tblledger.nfirmnumber,Tblledger.cAccountcode   ", vFinancialyear);
                // For Screen output every account keeps its sum. For any other output the having
                // clause removes accounts whose sum is zero or negative, and the outer join then
                // shows those clients with nbal 0.
                if (vReportOutput == "Screen")
                {
                    vAllTran4.AppendFormat(" )  tbltempled, ");
                }
                else
                {
                    vAllTran4.AppendFormat(" having SUM(Tblledger.Nledgerdebitamt - Tblledger.Nledgercreditamt)>0)  tbltempled, ");
                }
                // tbltemp gives 'Y' per client when at least one POA holder row with nholder 1
                // exists; max prefers 'Y' over 'N'. tblcompany is an inner join, so clients of a
                // firm missing from it have no tbltemp row and fall back to 'N' outside.
                vAllTran4.AppendFormat(" (select tblclmast.nfirmnumber,tblclmast.cclientboid,max(decode(tblbopoaholder.cclientboid,null,'N','Y')) as cClientPOA ");
                vAllTran4.AppendFormat(" from tblclmast,tblbopoaholder,tblcompany");
                vAllTran4.AppendFormat(" where tblclmast.cclientboid=tblbopoaholder.cclientboid(+)");
                vAllTran4.AppendFormat(" and tblclmast.nfirmnumber=tblbopoaholder.nfirmnumber(+)");
                // The firm filter is added only for a positive firm number. Zero or a negative
                // number leaves this subquery spanning all firms, while the other parts still
                // compare against that number.
                if (vfirmnumber > 0)
                {
                    vAllTran4.AppendFormat(" and tblclmast.nfirmnumber={0} ", vfirmnumber);
                }
                vAllTran4.AppendFormat(" and tblbopoaholder.nholder(+)=1");
                vAllTran4.AppendFormat(" and tblclmast.nfirmnumber=tblcompany.nfirmnumber");
                vAllTran4.AppendFormat(" group by tblclmast.nfirmnumber,tblclmast.cclientboid) tbltemp ");
                // The outer where ties view a back to the client master, back-office and detail
                // rows by firm and BO id. Holder names are optional through the outer join.
                vAllTran4.AppendFormat(" where a.cclientboid=tblclmast.cclientboid ");
                vAllTran4.AppendFormat("and a.nfirmnumber=tblclmast.nfirmnumber ");
                vAllTran4.AppendFormat("and a.nfirmnumber = tblclbackoffdetails.nfirmnumber  ");
                vAllTran4.AppendFormat("and a.cclientboid = tblclbackoffdetails.cclientboid  ");
                vAllTran4.AppendFormat("and a.nfirmnumber = tblcldetails.nfirmnumber  ");
                vAllTran4.AppendFormat("and a.cclientboid = tblcldetails.cclientboid ");
                vAllTran4.AppendFormat("and a.nfirmnumber = tblcuststholder.nfirmnumber(+) ");
                vAllTran4.AppendFormat("and a.cclientboid = tblcuststholder.cclientboid(+) ");

                // Branch and family rows must exist for the client's codes in the same firm, and
                // the family must also match the branch. A client without them is left out
                // entirely.
                vAllTran4.AppendFormat(" and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                vAllTran4.AppendFormat("and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                vAllTran4.AppendFormat("and tblclmast.cfamilycode = tblfamily.cfamilycode ");
                vAllTran4.AppendFormat("and tblclmast.nfirmnumber = tblfamily.nfirmnumber ");
                // AppendLine ends this piece with a line break, which SQL reads as whitespace.
                vAllTran4.AppendLine(" and tblclmast.cbranchcode = tblfamily.cbranchcode ");


                // Status, sub-status, product and DP status are inner joins. The sub-status must
                // match both the status code and the client's product, so a mismatch drops the
                // client. Category is optional through the outer join.
                vAllTran4.AppendFormat("and tblcldetails.ncustomerstatuscode = tblcuststatus.ncustomerstatuscode ");
                vAllTran4.AppendFormat("and tblcldetails.ncustomerstatuscode = tblcustsubstatus.ncustomerstatuscode ");
                vAllTran4.AppendFormat("and tblcldetails.nbosubstatus = tblcustsubstatus.ncustomersubstatuscode ");
                vAllTran4.AppendFormat("and tblcldetails.ncustomerproductno = tblcustproduct.ncustomerproductno ");
                vAllTran4.AppendFormat("and tblcustsubstatus.ncustomerproductno = tblcustproduct.ncustomerproductno ");
                vAllTran4.AppendFormat("and tblclmast.cclientstatus = tbldpstatus.cdpstatus ");
                vAllTran4.AppendFormat("and tblcldetails.ncustomercategorycode = tblcustcategory.ncustomercategorycode(+) ");
                // The ledger and POA subqueries are outer-joined on firm and BO id, so clients
                // missing from either one remain in the result.
                vAllTran4.AppendFormat("and a.nfirmnumber = tbltempled.nfirmnumber(+) ");
                vAllTran4.AppendFormat("and a.cclientboid = tbltempled.caccountcode(+) ");
                vAllTran4.AppendFormat("and a.nfirmnumber = tbltemp.nfirmnumber(+) ");
                vAllTran4.AppendFormat("and a.cclientboid = tbltemp.cclientboid(+) ");
                if (vIspermenent)
                {
                    vAllTran4.AppendFormat(" and  (nvl(tblcldetails.CPCLIENTADDRESS1,' ')<>' ' and nvl(tblcldetails.CPCLIENTADDRESS1,' ')<>nvl(tblcldetails.CCLIENTADDRESS1,' '))");
                }
                // Digital output keeps only clients with a non-null e-mail address that is not
                // blank after trimming.
                if (vReportOutput == "Digital")
                {
                    vAllTran4.AppendFormat(" and (tblcldetails.CEMAILADDRESS is not null and length(trim(tblcldetails.CEMAILADDRESS)) > 0) ");
                }
                // The firm filter is applied again on the outer query, and vAllCond is appended
                // once more after the output-specific filters.
                vAllTran4.AppendFormat(" and tblclmast.nfirmnumber= {0} ", vfirmnumber);
                if (!string.IsNullOrWhiteSpace(vAllCond))
                {
                    vAllTran4.AppendFormat("{0}", vAllCond);
                }
                // Each client's rows are grouped by mainflag, ISIN name and code, with Free before
                // other types through cfreeorder. Within those groups rows sort by date, then
                // nflag so the opening balance comes first, then direction, with 'C' before 'D'.
                vAllTran4.AppendFormat(" order by a.nfirmnumber,a.cclientboid,mainflag,cisinshortname,cisincode,cfreeorder,ctransactiontype,dtransactiondate ,nflag,cdrcr ");


            }
            // In the BILL shape, vAllTran1 holds the tranall WITH clause, the outer select and two
            // arms. vAllTran3 adds billed charge rows, and vAllTran4 adds opening balances and
            // closes view a with the order by. vAllTran2A and vAllTran2B are not written here.
            if (vFormName == "BILL")
            {

                vAllTran1.AppendFormat(" /* tran all */ ");
                // tranall limits tbltrnhistorynew to the firm, the include flag and the date
                // window. Each arm aliases it as tbltrnhistorynew, so the predicates are written
                // just as in the other shapes.
                vAllTran1.AppendFormat(" with tranall as ( select  tbltrnhistorynew.cclientboid,tbltrnhistorynew.nfirmnumber, ");
                vAllTran1.AppendFormat(" tbltrnhistorynew.dtransactiondate,tbltrnhistorynew.CCOUNTERSETTLEMENTID, ");
                vAllTran1.AppendFormat(" tbltrnhistorynew.cdrcr,nvl(tbltrnhistorynew.nquantity,0) as nquantity, ");
                vAllTran1.AppendFormat(" tbltrnhistorynew.cisincode,  ");
                vAllTran1.AppendFormat(" tbltrnhistorynew.CCDSLDESCRIPTION, ");
                vAllTran1.AppendFormat(" tbltrnhistorynew.NCDSLTRANSACTIONNO,tbltrnhistorynew.nfeescode, ");
                vAllTran1.AppendFormat(" tbltrnhistorynew.ntransactiontype,  ");
                vAllTran1.AppendFormat(" tbltrnhistorynew.ndrnnumber,tbltrnhistorynew.CINCLUDETRANSACTION, ");
                vAllTran1.AppendFormat(" tbltrnhistorynew.ntransactionstatuscode,tbltrnhistorynew.ntransactioncode, ");
                vAllTran1.AppendFormat(" tbltrnhistorynew.ncdslrateapplicable,tbltrnhistorynew.nmanualrate, ");
                vAllTran1.AppendFormat(" tbltrnhistorynew.NRATEAPPLIED, tbltrnhistorynew.ctransactionbilled, ");
                vAllTran1.AppendFormat(" tbltrnhistorynew.nbillnumber ");
                vAllTran1.AppendFormat("  from tbltrnhistorynew where tbltrnhistorynew.nfirmnumber={0} ", vfirmnumber);
                vAllTran1.AppendFormat(" and tbltrnhistorynew.cincludetransaction='Y'  ");
                vAllTran1.AppendFormat(" and tbltrnhistorynew.dtransactiondate>=to_date('{0}', 'dd/mm/yyyy')  ", vStartBillDate);
                vAllTran1.AppendFormat(" and tbltrnhistorynew.dtransactiondate<=to_date('{0}', 'dd/mm/yyyy') ", vEndBillDate);
                vAllTran1.AppendFormat(" )  ");


                // The outer select returns view a's columns plus cfreeorder. It has none of the
                // client detail or ledger columns that the TranNew shape joins in.
                vAllTran1.AppendFormat(" Select a.cclientboid,a.nfirmnumber, ");
                vAllTran1.AppendFormat(" a.nbillnumber as nbillnumber,a.dtransactiondate,a.cdtransactiondate ,a.CCOUNTERSETTLEMENTID, ");
                vAllTran1.AppendFormat(" a.ctransactionbilled,a.cdrcr, ");
                vAllTran1.AppendFormat(" a.nquantity,a.cisincode,a.nrateapplied, ");
                vAllTran1.AppendFormat(" a.nmanualrate,a.NCDSLRATEAPPLICABLE ,a.cisinshortname,a.CCDSLDESCRIPTION, ");
                vAllTran1.AppendFormat(" a.NCDSLTRANSACTIONNO, ");
                vAllTran1.AppendFormat(" a.nfeescode,a.cFeesDescription,a.nflag ,a.ntransactiontype,a.ndrnnumber,a.mainflag, ");
                vAllTran1.AppendFormat(" a.ctransactiontype,decode(a.ctransactiontype,'Free',1,2)||trim(a.ctransactiontype) as cfreeorder from ( ");

                // The first arm takes only rows whose ISIN equals the literal checked below. The
                // second arm takes all the other ISINs.
                vAllTran1.AppendFormat(" Select tblclmast.cclientboid as cclientboid,tblclmast.nfirmnumber as nfirmnumber, ");
                vAllTran1.AppendFormat(" tbltrnhistorynew.nbillnumber as nbillnumber,tbltrnhistorynew.dTRANSACTIONDATE as dtransactiondate,to_char(tbltrnhistorynew.dTRANSACTIONDATE,'dd/mm/yyyy') as cdtransactiondate ,chr(160)||tbltrnhistorynew.CCOUNTERSETTLEMENTID AS CCOUNTERSETTLEMENTID, ");
                vAllTran1.AppendFormat(" tbltrnhistorynew.ctransactionbilled as ctransactionbilled,tbltrnhistorynew.cdrcr as cdrcr, ");
                vAllTran1.AppendFormat(" tbltrnhistorynew.nquantity as nquantity,tbltrnhistorynew.cisincode as cisincode,tbltrnhistorynew.NRATEAPPLIED as nrateapplied, ");
                vAllTran1.AppendFormat(" tbltrnhistorynew.nmanualrate as nmanualrate,TBLTRNHISTORYnew.NCDSLRATEAPPLICABLE as NCDSLRATEAPPLICABLE ,tblisin.cisinshortname as cisinshortname,tbltrnhistorynew.CCDSLDESCRIPTION as CCDSLDESCRIPTION, ");
                vAllTran1.AppendFormat(" decode(sign(tbltrnhistorynew.NCDSLTRANSACTIONNO - 1),1,to_char(tbltrnhistorynew.NCDSLTRANSACTIONNO),' ') as NCDSLTRANSACTIONNO, ");
                vAllTran1.AppendFormat(" tbltrnhistorynew.nfeescode as nfeescode,tbldpclfees.CNEWFEESDESCRIPTION as cFeesDescription,2 as nflag ,tbltrnhistorynew.ntransactiontype as ntransactiontype,tbltrnhistorynew.ndrnnumber as ndrnnumber,2 as mainflag, ");
                // The same type mapping as the TranNew case expression, written as nested decode.
                vAllTran1.AppendFormat(" decode(tbltrnhistorynew.ntransactiontype,6,'Demat',7,'Remat',8,'Pledge',9,'Pledge',10,'Pledge',11,'Pledge',12,'Lock-In',21,decode(tbltrnhistorynew.ntransactioncode, 2262, 'Lock-In', 2212, 'Lock-In', 'Free'),22,decode(tbltrnhistorynew.ntransactionstatuscode, 2203, 'Lock-In', 2205, 'Lock-In', 'Free'),23,'Lock-In','Free') as ctransactiontype ");
                // vDigitalBouncemailFile again sits just before tblclmast, so it must be empty or
                // end with a comma.
                vAllTran1.AppendFormat(" From  tranall tbltrnhistorynew,tblisin,tbldpclfees,tblclbackoffdetails,{0} tblclmast  ", vDigitalBouncemailFile);
                vAllTran1.AppendFormat(" WHERE tbltrnhistorynew.cclientboid=tblclmast.cclientboid and tbltrnhistorynew.nfirmnumber=tblclmast.nfirmnumber and tbltrnhistorynew.nfeescode=tbldpclfees.nfeescode(+)    ");
                vAllTran1.AppendFormat(" and tbltrnhistorynew.nfirmnumber=  {0}  and tbltrnhistorynew.cisincode=tblisin.cisincode and tbltrnhistorynew.dtransactiondate>=to_date('{1}', 'dd/mm/yyyy')  ", vfirmnumber, vStartBillDate);
                vAllTran1.AppendFormat(" and tbltrnhistorynew.dtransactiondate<=to_date('{0}', 'dd/mm/yyyy') ", vEndBillDate);
                // Both transaction arms exclude the charge fee codes listed here, and vAllTran3
                // selects exactly that list. A transaction therefore reaches at most one arm.
                vAllTran1.AppendFormat(" and (tbltrnhistorynew.nfeescode not in (1,2,40,48,55,62,63,64,65,66,67,68,69,70,71,72,73,74,75))    ");
                vAllTran1.AppendFormat(" and tbltrnhistorynew.cisincode = 'XXXXXXXXXXXX' ");
                vAllTran1.AppendFormat(" and tbltrnhistorynew.CINCLUDETRANSACTION='Y' ");
                vAllTran1.AppendFormat(" and tbltrnhistorynew.cclientboid=tblclbackoffdetails.cclientboid and tbltrnhistorynew.nfirmnumber=tblclbackoffdetails.nfirmnumber ");


                if (!string.IsNullOrWhiteSpace(vAllCond))
                {
                    vAllTran1.AppendFormat("{0}", vAllCond);
                }
                vAllTran1.AppendFormat(" union all ");


                vAllTran1.AppendFormat(" Select tblclmast.cclientboid as cclientboid,tblclmast.nfirmnumber as nfirmnumber, ");
                vAllTran1.AppendFormat(" tbltrnhistorynew.nbillnumber as nbillnumber,tbltrnhistorynew.dTRANSACTIONDATE as dtransactiondate,to_char(tbltrnhistorynew.dTRANSACTIONDATE,'dd/mm/yyyy') as cdtransactiondate ,chr(160)||tbltrnhistorynew.CCOUNTERSETTLEMENTID AS CCOUNTERSETTLEMENTID, ");
                vAllTran1.AppendFormat(" tbltrnhistorynew.ctransactionbilled as ctransactionbilled,tbltrnhistorynew.cdrcr as cdrcr, ");
                // For fee codes 32, 41, 58 and 61 the quantity is shown as 0, and the label comes
                // from the fee code (Demat, Remat, Destat, Restat) before the type mapping is
                // tried. A fee 41 row of 100 shares shows quantity 0 and label Remat.
                vAllTran1.AppendFormat(" case when tbltrnhistorynew.nfeescode in (32,41,58,61) then 0 else  tbltrnhistorynew.nquantity end as nquantity,tbltrnhistorynew.cisincode as cisincode,tbltrnhistorynew.NRATEAPPLIED as nrateapplied, ");
                vAllTran1.AppendFormat(" tbltrnhistorynew.nmanualrate as nmanualrate,TBLTRNHISTORYnew.NCDSLRATEAPPLICABLE as NCDSLRATEAPPLICABLE ,tblisin.cisinshortname as cisinshortname,tbltrnhistorynew.CCDSLDESCRIPTION as CCDSLDESCRIPTION, ");
                vAllTran1.AppendFormat(" decode(sign(tbltrnhistorynew.NCDSLTRANSACTIONNO - 1),1,to_char(tbltrnhistorynew.NCDSLTRANSACTIONNO),' ') as NCDSLTRANSACTIONNO, ");
                vAllTran1.AppendFormat(" tbltrnhistorynew.nfeescode as nfeescode,tbldpclfees.CNEWFEESDESCRIPTION as cFeesDescription,2 as nflag ,tbltrnhistorynew.ntransactiontype as ntransactiontype,tbltrnhistorynew.ndrnnumber as ndrnnumber,2 as mainflag, ");
                vAllTran1.AppendFormat(" case when tbltrnhistorynew.nfeescode = 32 then 'Demat' when   tbltrnhistorynew.nfeescode = 41 then 'Remat' when  tbltrnhistorynew.nfeescode = 58 then  'Destat' ");
                vAllTran1.AppendFormat(" when  tbltrnhistorynew.nfeescode = 61 then 'Restat' else  ");
                vAllTran1.AppendFormat(" decode(tbltrnhistorynew.ntransactiontype,6,'Demat',7,'Remat',8,'Pledge',9,'Pledge',10,'Pledge',11,'Pledge',12,'Lock-In',21,decode(tbltrnhistorynew.ntransactioncode, 2262, 'Lock-In', 2212, 'Lock-In', 'Free'),22,decode(tbltrnhistorynew.ntransactionstatuscode, 2203, 'Lock-In', 2205, 'Lock-In', 'Free'),23,'Lock-In','Free') end as ctransactiontype ");
                vAllTran1.AppendFormat(" From ");
                vAllTran1.AppendFormat(" tranall tbltrnhistorynew, ");
                vAllTran1.AppendFormat(" tblisin,tbldpclfees,tblclbackoffdetails,{0} tblclmast ", vDigitalBouncemailFile);
                vAllTran1.AppendFormat(" WHERE tbltrnhistorynew.cclientboid=tblclmast.cclientboid and tbltrnhistorynew.nfirmnumber=tblclmast.nfirmnumber and tbltrnhistorynew.nfeescode=tbldpclfees.nfeescode(+)    ");
                vAllTran1.AppendFormat(" and tbltrnhistorynew.nfirmnumber=  {0}  and tbltrnhistorynew.cisincode=tblisin.cisincode and tbltrnhistorynew.dtransactiondate>=to_date('{1}', 'dd/mm/yyyy')  ", vfirmnumber, vStartBillDate);
                vAllTran1.AppendFormat(" and tbltrnhistorynew.dtransactiondate<=to_date('{0}', 'dd/mm/yyyy') ", vEndBillDate);
                vAllTran1.AppendFormat(" and (tbltrnhistorynew.nfeescode not in (1,2,40,48,55,62,63,64,65,66,67,68,69,70,71,72,73,74,75))    ");
                vAllTran1.AppendFormat(" and tbltrnhistorynew.cisincode != 'XXXXXXXXXXXX' ");
                vAllTran1.AppendFormat(" and tbltrnhistorynew.CINCLUDETRANSACTION='Y' ");
                vAllTran1.AppendFormat(" and tbltrnhistorynew.cclientboid=tblclbackoffdetails.cclientboid and tbltrnhistorynew.nfirmnumber=tblclbackoffdetails.nfirmnumber ");

                if (!string.IsNullOrWhiteSpace(vAllCond))
                {
                    vAllTran1.AppendFormat("{0}", vAllCond);
                }
                // The charge arm holds billed fee rows with mainflag 1, so they sort before the
                // client's mainflag 2 transactions and opening rows. Each charge row is labelled
                // Free and needs a matching tblbillsummary row.
                vAllTran3.AppendFormat(" union all Select  tblclmast.cclientboid as cclientboid,tblclmast.nfirmnumber as nfirmnumber, ");
                vAllTran3.AppendFormat(" tbltrnhistorynew.nbillnumber as nbillnumber,tbltrnhistorynew.dTRANSACTIONDATE as dtransactiondate,to_char(tbltrnhistorynew.dTRANSACTIONDATE,'dd/mm/yyyy') as cdtransactiondate ,chr(160)||tbltrnhistorynew.CCOUNTERSETTLEMENTID AS CCOUNTERSETTLEMENTID, ");
                vAllTran3.AppendFormat(" tbltrnhistorynew.ctransactionbilled as ctransactionbilled,tbltrnhistorynew.cdrcr as cdrcr, ");
                vAllTran3.AppendFormat(" tbltrnhistorynew.nquantity as nquantity,tbltrnhistorynew.cisincode as cisincode,tbltrnhistorynew.NRATEAPPLIED as nrateapplied,tbltrnhistorynew.nmanualrate as nmanualrate,TBLTRNHISTORYnew.NCDSLRATEAPPLICABLE as NCDSLRATEAPPLICABLE ,tblisin.cisinshortname as cisinshortname,tbltrnhistorynew.CCDSLDESCRIPTION as CCDSLDESCRIPTION, ");
                vAllTran3.AppendFormat(" ' ' as NCDSLTRANSACTIONNO, ");
                vAllTran3.AppendFormat(" tbltrnhistorynew.nfeescode as nfeescode,tbldpclfees.CNEWFEESDESCRIPTION as cFeesDescription,2 as nflag,tbltrnhistorynew.ntransactiontype as ntransactiontype,tbltrnhistorynew.ndrnnumber as ndrnnumber,1 as mainflag, ");
                vAllTran3.AppendFormat(" 'Free' as ctransactiontype  ");
                vAllTran3.AppendFormat(" FROM tranall tbltrnhistorynew, tblisin,tbldpclfees,tblclbackoffdetails,{0} tblclmast,tblbillsummary ", vDigitalBouncemailFile);
                vAllTran3.AppendFormat(" WHERE tbltrnhistorynew.cclientboid=tblclmast.cclientboid and tbltrnhistorynew.nfirmnumber=tblclmast.nfirmnumber and tbltrnhistorynew.nfeescode=tbldpclfees.nfeescode(+)   ");
                // The bill summary keeps the bill number as text, and to_number compares it
                // numerically, so '00123' matches bill 123.
                vAllTran3.AppendFormat(" and tblbillsummary.cclientboid=tbltrnhistorynew.cclientboid and tblbillsummary.nfirmnumber=tbltrnhistorynew.nfirmnumber and to_number(tblbillsummary.cbillnumber)=tbltrnhistorynew.nbillnumber   ");
                vAllTran3.AppendFormat(" and tbltrnhistorynew.nfirmnumber= {0}  and tbltrnhistorynew.cisincode=tblisin.cisincode and tbltrnhistorynew.dtransactiondate>=   to_date('{1}', 'dd/mm/yyyy')  ", vfirmnumber, vStartBillDate);
                vAllTran3.AppendFormat(" and tbltrnhistorynew.dtransactiondate<=to_date('{0}', 'dd/mm/yyyy') ", vEndBillDate);
                vAllTran3.AppendFormat(" and tbltrnhistorynew.nfeescode in (1,2,40,48,55,62,63,64,65,66,67,68,69,70,71,72,73,74,75)  ");
                // Only charges whose applied rate plus manual rate is positive are kept, with
                // nulls counted as 0. A null rate with manual 15 gives 15 and qualifies; 0 with
                // null gives 0 and is skipped.
                vAllTran3.AppendFormat(" and (nvl(tbltrnhistorynew.NRATEAPPLIED,0)+nvl(tbltrnhistorynew.nmanualrate,0))>0 ");
                vAllTran3.AppendFormat(" and tbltrnhistorynew.CINCLUDETRANSACTION='Y' ");
                vAllTran3.AppendFormat(" and (ccdsldescription != 'CDSL AMC FOR CORPORATE CLIENT' or ccdsldescription = 'CDSL AMC FOR CORPORATE CLIENT') ");
                vAllTran3.AppendFormat(" and tbltrnhistorynew.cclientboid=tblclbackoffdetails.cclientboid and tbltrnhistorynew.nfirmnumber=tblclbackoffdetails.nfirmnumber ");
                // The client must also have at least one transaction in the window whose fee code
                // is outside the charge list. A client with only charges gets no charge rows.
                // vCondQuery is appended inside this subquery, before its closing parenthesis.
                vAllTran3.AppendFormat(" and exists (select 'X' from tbltrnhistorynew where ");
                vAllTran3.AppendFormat(" tbltrnhistorynew.nfirmnumber = tblclmast.nfirmnumber ");
                vAllTran3.AppendFormat(" and tbltrnhistorynew.cclientboid=tblclmast.cclientboid ");
                vAllTran3.AppendFormat(" and tbltrnhistorynew.nfirmnumber= {0} ", vfirmnumber);
                vAllTran3.AppendFormat(" and tbltrnhistorynew.dtransactiondate>=to_date('{0}', 'dd/mm/yyyy') and tbltrnhistorynew.dtransactiondate<=to_date('{1}', 'dd/mm/yyyy') ", vStartBillDate, vEndBillDate);
                vAllTran3.AppendFormat(" and (nfeescode not in (1,2,40,48,55,62,63,64,65,66,67,68,69,70,71,72,73,74,75) ) ");
                if (!string.IsNullOrWhiteSpace(vCondQuery))
                {
                    vAllTran3.AppendFormat("{0}", vCondQuery);
                }
                vAllTran3.AppendFormat(" ) ");
                // vAllCond goes after the exists clause, into the charge arm's own where.
                if (!string.IsNullOrWhiteSpace(vAllCond))
                {
                    vAllTran3.AppendFormat("{0}", vAllCond);
                }

                // The opening-balance arm works as in the TranNew shape but uses the nested decode
                // for the label and includes vDigitalBouncemailFile in the from list. Here
                // vAllCond comes before the vAllHold filter.
                vAllTran4.AppendFormat(" union all Select tblclmast.cclientboid as cclientboid,tblclmast.nfirmnumber as nfirmnumber, ");
                vAllTran4.AppendFormat(" 0 as nbillnumber,to_date('{0}', 'dd/mm/yyyy')  as dtransactiondate ," + "'" + "{0}" + "'" + " as cdtransactiondate,' ' AS CCOUNTERSETTLEMENTID, ", vStartBillDate);
                vAllTran4.AppendFormat(" 'N' as ctransactionbilled,'C' as cdrcr, ");
                vAllTran4.AppendFormat(" tblboholdingnew.nholdingqty as nquantity,tblboholdingnew.cisincode as cisincode, ");
                vAllTran4.AppendFormat(" 0 as nrateapplied,0 as nmanualrate,0 as NCDSLRATEAPPLICABLE ,tblisin.cisinshortname as cisinshortname,'Opening Balance' as CCDSLDESCRIPTION, ");
                vAllTran4.AppendFormat(" ' ' as NCDSLTRANSACTIONNO, ");
                vAllTran4.AppendFormat(" 0 as nfeescode,'Opening Balance' as cFeesDescription,1 as nflag,0 as ntransactiontype ,0  as ndrnnumber,2 as mainflag, ");
                vAllTran4.AppendFormat(" decode(tblboholdingnew.nholdingtype,10,'Demat',11,'Demat',6,'Remat',8,'Remat',3,'Pledge',2," + "'Lock-In'" + ",'Free') as ctransactiontype  ");
                vAllTran4.AppendFormat(" From  tblboholdingnew,tblisin,tblclbackoffdetails,{0} tblclmast  ", vDigitalBouncemailFile);
                vAllTran4.AppendFormat(" where tblboholdingnew.cisincode=tblisin.cisincode and tblboholdingnew.nfirmnumber= {0}   ", vfirmnumber);
                vAllTran4.AppendFormat(" and tblboholdingnew.cclientboid=tblclbackoffdetails.cclientboid and tblboholdingnew.nfirmnumber=tblclbackoffdetails.nfirmnumber ");
                vAllTran4.AppendFormat(" and tblboholdingnew.nfirmnumber=tblclmast.nfirmnumber and tblboholdingnew.cclientboid=tblclmast.cclientboid   ");
                vAllTran4.AppendFormat(" and tblboholdingnew.nholdingqty >0   ");
                vAllTran4.AppendFormat(" AND tblboholdingnew.dholdingdate= (select nvl(max(dholdingdate),to_date('{0}', 'dd/mm/yyyy'))  from tblclholdingdatesnew ", vStartBillDate);
                vAllTran4.AppendFormat(" where dholdingdate<to_date('{0}', 'dd/mm/yyyy') and tblclholdingdatesnew.nfirmnumber=  {1}  ) ", vStartBillDate, vfirmnumber);
                if (!string.IsNullOrWhiteSpace(vAllCond))
                {
                    vAllTran4.AppendFormat("{0}", vAllCond);
                }
                if (!vAllHold)
                {
                    // The vAllHold subquery reads tranall, which is already limited to the firm,
                    // the date window and the include flag.
                    vAllTran4.AppendFormat("  and tblboholdingnew.CISINCODE IN   (select tbltrnhistorynew.cisincode from tranall tbltrnhistorynew  where tbltrnhistorynew.nfirmnumber= {0} and TBLTRNHISTORYnew.cclientboid=tblboholdingnew.CCLIENTBOID  ", vfirmnumber);
                    vAllTran4.AppendFormat(" and tbltrnhistorynew.nfirmnumber=tblboholdingnew.nfirmnumber ");
                    vAllTran4.AppendFormat(" and tbltrnhistorynew.cisincode=tblboholdingnew.cisincode ");
                    vAllTran4.AppendFormat(" and tbltrnhistorynew.cincludetransaction='Y' ");
                    vAllTran4.AppendFormat(" and tbltrnhistorynew.dtransactiondate>=  to_date('{0}', 'dd/mm/yyyy') ", vStartBillDate);
                    vAllTran4.AppendFormat(" and tbltrnhistorynew.dtransactiondate<=to_date('{0}', 'dd/mm/yyyy') )   ", vEndBillDate);
                }
                vAllTran4.AppendFormat("{0}", vSqlisinbo);
                // Closes view a and sorts by client, then mainflag so charges come first, ISIN,
                // Free first, date, nflag and direction.
                vAllTran4.AppendFormat(" ) a order by cclientboid,mainflag,cisinshortname,cisincode,cfreeorder,ctransactiontype,dtransactiondate ,nflag,cdrcr ");

            }
        }
        // In the TranMobile shape, vAllTran1 holds WITH Showdetails and tbltran, vAllTran2A holds
        // the tbldata clause, and vAllTran2B holds the closing parenthesis and the final select.
        // Only the join 1, 2A, 2B forms one statement.
        if (vFormName == "TranMobile")
        {
            // Showdetails aggregates with no group by, so it always yields exactly one row. When
            // no menu row matches the operator, its nfirmnumber is null and the final join to it
            // returns no rows.
            vAllTran1.AppendFormat(" with Showdetails as (select min(tblmenudet.nfirmnumber) as nfirmnumber, min(tblmenudet.cisdisablemask) as cisdisablemask from tblmenudet ");
            // The login is upper-cased, trimmed and quote-doubled in C#, and the column is trimmed
            // and upper-cased in SQL, so ' admin ' matches 'ADMIN'. A null vLoginName throws
            // NullReferenceException at ToUpper.
            vAllTran1.AppendFormat(" where tblmenudet.nfirmnumber= {0} and trim(upper(tblmenudet.coperator))=trim(upper('{1}'))), ", vfirmnumber, vLoginName.ToUpper().Trim().Replace("'", "''"));

            // tbltran is the union of transaction, DRN and opening-balance rows, with the same
            // columns and labels as the TranNew arms.
            vAllTran1.AppendFormat(" tbltran as ");
            vAllTran1.AppendFormat(" ( Select tblclmast.cclientboid as cclientboid,tblclmast.nfirmnumber as nfirmnumber, ");
            vAllTran1.AppendFormat(" tbltrnhistorynew.nbillnumber as nbillnumber,tbltrnhistorynew.dTRANSACTIONDATE as dtransactiondate,to_char(tbltrnhistorynew.dTRANSACTIONDATE,'dd/mm/yyyy') as cdtransactiondate ,chr(160)||tbltrnhistorynew.CCOUNTERSETTLEMENTID AS CCOUNTERSETTLEMENTID, ");
            vAllTran1.AppendFormat(" tbltrnhistorynew.ctransactionbilled as ctransactionbilled,tbltrnhistorynew.cdrcr as cdrcr, ");
            vAllTran1.AppendFormat(" tbltrnhistorynew.nquantity as nquantity,tbltrnhistorynew.cisincode as cisincode,tbltrnhistorynew.NRATEAPPLIED as nrateapplied, ");
            vAllTran1.AppendFormat(" tbltrnhistorynew.nmanualrate as nmanualrate,TBLTRNHISTORYnew.NCDSLRATEAPPLICABLE as NCDSLRATEAPPLICABLE ,tblisin.cisinshortname as cisinshortname,tbltrnhistorynew.CCDSLDESCRIPTION as CCDSLDESCRIPTION, ");
            vAllTran1.AppendFormat(" decode(sign(tbltrnhistorynew.NCDSLTRANSACTIONNO - 1),1,to_char(tbltrnhistorynew.NCDSLTRANSACTIONNO),' ') as NCDSLTRANSACTIONNO, ");
            vAllTran1.AppendFormat(" tbltrnhistorynew.nfeescode as nfeescode,tbldpclfees.CNEWFEESDESCRIPTION as cFeesDescription,2 as nflag ,tbltrnhistorynew.ntransactiontype as ntransactiontype,tbltrnhistorynew.ndrnnumber as ndrnnumber,2 as mainflag, ");
            vAllTran1.AppendFormat("                    case                                           ");
            vAllTran1.AppendFormat("      when tbltrnhistorynew.ntransactiontype = 6 then                ");
            vAllTran1.AppendFormat("       'Demat'                                                       ");
            vAllTran1.AppendFormat("      when tbltrnhistorynew.ntransactiontype = 7 then                ");
            vAllTran1.AppendFormat("       'Remat'                                                       ");
            vAllTran1.AppendFormat("      when tbltrnhistorynew.ntransactiontype = 8 then                ");
            vAllTran1.AppendFormat("       'Pledge'                                                      ");
            vAllTran1.AppendFormat("      when tbltrnhistorynew.ntransactiontype = 9 then                ");
            vAllTran1.AppendFormat("       'Pledge'                                                      ");
            vAllTran1.AppendFormat("      when tbltrnhistorynew.ntransactiontype = 10 then               ");
            vAllTran1.AppendFormat("       'Pledge'                                                      ");
            vAllTran1.AppendFormat("      when tbltrnhistorynew.ntransactiontype = 11 then               ");
            vAllTran1.AppendFormat("       'Pledge'                                                      ");
            vAllTran1.AppendFormat("      when tbltrnhistorynew.ntransactiontype = 12 then               ");
            vAllTran1.AppendFormat("       'Lock-In'                                                     ");
            vAllTran1.AppendFormat("      when tbltrnhistorynew.ntransactiontype = 21 then               ");
            vAllTran1.AppendFormat("       (case                                                         ");
            vAllTran1.AppendFormat("      when tbltrnhistorynew.ntransactioncode = 2262 then             ");
            vAllTran1.AppendFormat("       'Lock-In'                                                     ");
            vAllTran1.AppendFormat("      when tbltrnhistorynew.ntransactioncode = 2212 then             ");
            vAllTran1.AppendFormat("       'Lock-In'                                                     ");
            vAllTran1.AppendFormat("      else                                                           ");
            vAllTran1.AppendFormat("       'Free'                                                        ");
            vAllTran1.AppendFormat("  end) when tbltrnhistorynew.ntransactiontype = 22 then(case         ");
            vAllTran1.AppendFormat("     when tbltrnhistorynew.ntransactionstatuscode = 2203 then        ");
            vAllTran1.AppendFormat("      'Lock-In'                                                      ");
            vAllTran1.AppendFormat("     when tbltrnhistorynew.ntransactionstatuscode = 2205 then        ");
            vAllTran1.AppendFormat("      'Lock-In'                                                      ");
            vAllTran1.AppendFormat("     else                                                            ");
            vAllTran1.AppendFormat("      'Free'                                                         ");
            vAllTran1.AppendFormat(" end) when tbltrnhistorynew.ntransactiontype = 23 then 'Lock-In' else 'Free' end as ctransactiontype  ");

            vAllTran1.AppendFormat(" From   Tbltrnhistorynew, ");
            vAllTran1.AppendFormat(" tblisin,tbldpclfees,  tblclmast ,tblclbackoffdetails ");
            vAllTran1.AppendFormat(" WHERE tbltrnhistorynew.cclientboid=tblclmast.cclientboid and tbltrnhistorynew.nfirmnumber=tblclmast.nfirmnumber and tbltrnhistorynew.nfeescode=tbldpclfees.nfeescode(+)    ");
            vAllTran1.AppendFormat(" and tbltrnhistorynew.cclientboid = tblclbackoffdetails.cclientboid and tbltrnhistorynew.nfirmnumber = tblclbackoffdetails.nfirmnumber ");
            vAllTran1.AppendFormat(" and tbltrnhistorynew.nfirmnumber=  {0}  and tbltrnhistorynew.cisincode=tblisin.cisincode and tbltrnhistorynew.dtransactiondate>=to_date('{1}', 'dd/mm/yyyy')  ", vfirmnumber, vStartBillDate);
            vAllTran1.AppendFormat(" and tbltrnhistorynew.dtransactiondate<=to_date('{0}', 'dd/mm/yyyy') ", vEndBillDate);
            vAllTran1.AppendFormat(" and tbltrnhistorynew.CINCLUDETRANSACTION='Y' ");
            if (!string.IsNullOrWhiteSpace(vAllCond))
            {
                vAllTran1.AppendFormat("{0}", vAllCond);
            }
            // The same type filter as TranNew, placed after vAllCond here.
            vAllTran1.AppendFormat(" and (tbltrnhistorynew.ntransactiontype>0 or tbltrnhistorynew.ntransactiontype=-99 or tbltrnhistorynew.ntransactiontype=-1) ");
            vAllTran1.AppendFormat("{0}", vSqlisintrn);
            vAllTran1.AppendFormat("  union all Select  tblclmast.cclientboid as cclientboid,tblclmast.nfirmnumber as nfirmnumber, ");
            vAllTran1.AppendFormat(" tbltrnhistorynew.nbillnumber as nbillnumber,tbltrnhistorynew.dTRANSACTIONDATE as dtransactiondate,to_char(tbltrnhistorynew.dTRANSACTIONDATE,'dd/mm/yyyy') as cdtransactiondate ,chr(160)||tbltrnhistorynew.CCOUNTERSETTLEMENTID AS CCOUNTERSETTLEMENTID, ");
            vAllTran1.AppendFormat(" tbltrnhistorynew.ctransactionbilled as ctransactionbilled,tbltrnhistorynew.cdrcr as cdrcr, ");
            vAllTran1.AppendFormat(" tbltrnhistorynew.nquantity as nquantity,tbltrnhistorynew.cisincode as cisincode,tbltrnhistorynew.NRATEAPPLIED as nrateapplied, ");
            vAllTran1.AppendFormat(" tbltrnhistorynew.nmanualrate as nmanualrate,TBLTRNHISTORYnew.NCDSLRATEAPPLICABLE as NCDSLRATEAPPLICABLE ,tblisin.cisinshortname as cisinshortname, ");
            vAllTran1.AppendFormat(" trim(tbltrnhistorynew.ccdsldescription) || ' DRN : ' || to_char(tbltrnhistorynew.ndrnnumber) as CCDSLDESCRIPTION, ");
            vAllTran1.AppendFormat(" ' ' as NCDSLTRANSACTIONNO, ");
            vAllTran1.AppendFormat(" tbltrnhistorynew.nfeescode as nfeescode,tbldpclfees.CNEWFEESDESCRIPTION as cFeesDescription,2 as nflag ,tbltrnhistorynew.ntransactiontype as ntransactiontype,tbltrnhistorynew.ndrnnumber as ndrnnumber,2 as mainflag, ");
            vAllTran1.AppendFormat(" 'Demat' as ctransactiontype  ");
            vAllTran1.AppendFormat(" From  tbltrnhistorynew,tblisin,tbldpclfees, tblclmast,tblclbackoffdetails ", vDigitalBouncemailFile);
            vAllTran1.AppendFormat(" WHERE tbltrnhistorynew.cclientboid=tblclmast.cclientboid and tbltrnhistorynew.nfirmnumber=tblclmast.nfirmnumber and tbltrnhistorynew.nfeescode=tbldpclfees.nfeescode(+)    ");
            vAllTran1.AppendFormat(" and tbltrnhistorynew.cclientboid = tblclbackoffdetails.cclientboid and tbltrnhistorynew.nfirmnumber = tblclbackoffdetails.nfirmnumber ");
            vAllTran1.AppendFormat(" and tbltrnhistorynew.nfirmnumber=  {0}  and tbltrnhistorynew.cisincode=tblisin.cisincode and tbltrnhistorynew.dtransactiondate>=to_date('{1}', 'dd/mm/yyyy')  ", vfirmnumber, vStartBillDate);
            vAllTran1.AppendFormat(" and tbltrnhistorynew.dtransactiondate<=to_date('{0}', 'dd/mm/yyyy') ", vEndBillDate);
            vAllTran1.AppendFormat(" and tbltrnhistorynew.CINCLUDETRANSACTION='Y' ");
            vAllTran1.AppendFormat(" and (tbltrnhistorynew.ntransactiontype < 1 and (tbltrnhistorynew.nfeescode = 38))");
            if (!string.IsNullOrWhiteSpace(vAllCond))
            {
                vAllTran1.AppendFormat("{0}", vAllCond);
            }
            vAllTran1.AppendFormat("{0}", vSqlisintrn);
            vAllTran1.AppendFormat("  union all Select  tblclmast.cclientboid as cclientboid,tblclmast.nfirmnumber as nfirmnumber, ");
            vAllTran1.AppendFormat(" tbltrnhistorynew.nbillnumber as nbillnumber,tbltrnhistorynew.dTRANSACTIONDATE as dtransactiondate,to_char(tbltrnhistorynew.dTRANSACTIONDATE,'dd/mm/yyyy') as cdtransactiondate ,chr(160)||tbltrnhistorynew.CCOUNTERSETTLEMENTID AS CCOUNTERSETTLEMENTID, ");
            vAllTran1.AppendFormat(" tbltrnhistorynew.ctransactionbilled as ctransactionbilled,'C' as cdrcr, ");
            vAllTran1.AppendFormat(" tbltrnhistorynew.nquantity as nquantity,tbltrnhistorynew.cisincode as cisincode,tbltrnhistorynew.NRATEAPPLIED as nrateapplied, ");
            vAllTran1.AppendFormat(" tbltrnhistorynew.nmanualrate as nmanualrate,TBLTRNHISTORYnew.NCDSLRATEAPPLICABLE as NCDSLRATEAPPLICABLE ,tblisin.cisinshortname as cisinshortname, ");
            vAllTran1.AppendFormat("  trim(tbltrnhistorynew.ccdsldescription) || ' Transfered DRN : ' || to_char(tbltrnhistorynew.ndrnnumber) as CCDSLDESCRIPTION, ");
            vAllTran1.AppendFormat(" ' ' as NCDSLTRANSACTIONNO, ");
            vAllTran1.AppendFormat(" tbltrnhistorynew.nfeescode as nfeescode,tbldpclfees.CNEWFEESDESCRIPTION as cFeesDescription,2 as nflag ,tbltrnhistorynew.ntransactiontype as ntransactiontype,tbltrnhistorynew.ndrnnumber as ndrnnumber,2 as mainflag, ");
            vAllTran1.AppendFormat(" 'Demat' as ctransactiontype  ");
            vAllTran1.AppendFormat(" From   tbltrnhistorynew,tblisin,tbldpclfees, tblclmast,tblclbackoffdetails  ");
            vAllTran1.AppendFormat(" WHERE tbltrnhistorynew.cclientboid=tblclmast.cclientboid and tbltrnhistorynew.nfirmnumber=tblclmast.nfirmnumber and tbltrnhistorynew.nfeescode=tbldpclfees.nfeescode(+)    ");
            vAllTran1.AppendFormat(" and tbltrnhistorynew.cclientboid = tblclbackoffdetails.cclientboid and tbltrnhistorynew.nfirmnumber = tblclbackoffdetails.nfirmnumber ");
            vAllTran1.AppendFormat(" and tbltrnhistorynew.nfirmnumber=  {0}  and tbltrnhistorynew.cisincode=tblisin.cisincode and tbltrnhistorynew.dtransactiondate>=to_date('{1}', 'dd/mm/yyyy')  ", vfirmnumber, vStartBillDate);
            vAllTran1.AppendFormat(" and tbltrnhistorynew.dtransactiondate<=to_date('{0}', 'dd/mm/yyyy') ", vEndBillDate);
            vAllTran1.AppendFormat(" and tbltrnhistorynew.CINCLUDETRANSACTION='Y' ");
            vAllTran1.AppendFormat(" and (tbltrnhistorynew.ntransactiontype < 1 and (tbltrnhistorynew.nfeescode = 27))");
            if (!string.IsNullOrWhiteSpace(vAllCond))
            {
                vAllTran1.AppendFormat("{0}", vAllCond);
            }
            vAllTran1.AppendFormat("{0}", vSqlisintrn);

            // The opening-balance arm is always included in this shape, with vAllHold and vAllCond
            // applied as in TranNew.
            vAllTran1.AppendFormat(" union all Select tblclmast.cclientboid as cclientboid,tblclmast.nfirmnumber as nfirmnumber, ");
            vAllTran1.AppendFormat(" 0 as nbillnumber,to_date('{0}', 'dd/mm/yyyy')  as dtransactiondate ," + "'" + "{0}" + "'" + " as cdtransactiondate,' ' AS CCOUNTERSETTLEMENTID, ", vStartBillDate);
            vAllTran1.AppendFormat(" 'N' as ctransactionbilled,'C' as cdrcr, ");
            vAllTran1.AppendFormat(" tblboholdingnew.nholdingqty as nquantity,tblboholdingnew.cisincode as cisincode, ");
            vAllTran1.AppendFormat(" 0 as nrateapplied,0 as nmanualrate,0 as NCDSLRATEAPPLICABLE ,tblisin.cisinshortname as cisinshortname,'Opening Balance' as CCDSLDESCRIPTION, ");
            vAllTran1.AppendFormat(" ' ' as NCDSLTRANSACTIONNO, ");
            vAllTran1.AppendFormat(" 0 as nfeescode,'Opening Balance' as cFeesDescription,1 as nflag,0 as ntransactiontype ,0  as ndrnnumber,2 as mainflag, ");
            vAllTran1.AppendFormat(" case when tblboholdingnew.nholdingtype =10 then 'Demat' when tblboholdingnew.nholdingtype =11 then 'Demat' when tblboholdingnew.nholdingtype = 6 then 'Remat' when tblboholdingnew.nholdingtype = 8 then 'Remat' when tblboholdingnew.nholdingtype =3 then 'Pledge' when tblboholdingnew.nholdingtype = 2 then" + "'Lock-In'" + " else 'Free' end  as ctransactiontype  ");
            vAllTran1.AppendFormat(" From  tblboholdingnew,tblisin, tblclmast,tblclbackoffdetails   ");
            vAllTran1.AppendFormat(" where tblboholdingnew.cisincode=tblisin.cisincode and tblboholdingnew.nfirmnumber= {0}   ", vfirmnumber);
            vAllTran1.AppendFormat(" and tblboholdingnew.nfirmnumber=tblclmast.nfirmnumber and tblboholdingnew.cclientboid=tblclmast.cclientboid   ");
            vAllTran1.AppendFormat(" and tblboholdingnew.cclientboid = tblclbackoffdetails.cclientboid and tblboholdingnew.nfirmnumber = tblclbackoffdetails.nfirmnumber ");
            vAllTran1.AppendFormat(" and tblboholdingnew.nholdingqty >0   ");
            vAllTran1.AppendFormat(" AND tblboholdingnew.dholdingdate= (select nvl(max(dholdingdate),to_date('{0}', 'dd/mm/yyyy'))  from tblclholdingdatesnew ", vStartBillDate);
            vAllTran1.AppendFormat(" where dholdingdate<to_date('{0}', 'dd/mm/yyyy') and tblclholdingdatesnew.nfirmnumber=  {1}  ) ", vStartBillDate, vfirmnumber);
            if (!vAllHold)
            {
                vAllTran1.AppendFormat("  and tblboholdingnew.CISINCODE IN   (select tbltrnhistorynew.cisincode from   tbltrnhistorynew  where tbltrnhistorynew.nfirmnumber= {0} and TBLTRNHISTORYnew.cclientboid=tblboholdingnew.CCLIENTBOID  ", vfirmnumber);
                vAllTran1.AppendFormat(" and tblboholdingnew.nfirmnumber=tbltrnhistorynew.nfirmnumber ");
                vAllTran1.AppendFormat(" and tblboholdingnew.cisincode=tbltrnhistorynew.cisincode ");
                vAllTran1.AppendFormat(" and tbltrnhistorynew.cincludetransaction='Y' ");
                vAllTran1.AppendFormat(" and tbltrnhistorynew.dtransactiondate>=  to_date('{0}', 'dd/mm/yyyy') ", vStartBillDate);
                vAllTran1.AppendFormat(" and tbltrnhistorynew.dtransactiondate<=to_date('{0}', 'dd/mm/yyyy') )   ", vEndBillDate);
            }
            if (!string.IsNullOrWhiteSpace(vAllCond))
            {
                vAllTran1.AppendFormat("{0}", vAllCond);
            }
            vAllTran1.AppendFormat("{0}", vSqlisinbo);

            // Closes tbltran and leaves the comma that separates it from the tbldata clause
            // started in vAllTran2A.
            vAllTran1.AppendFormat(" )  , ");



            // tbldata joins tbltran to client, branch, family, status, ledger and POA data in the
            // same way as the TranNew outer select. It supplies the nCrqty and nDrqty columns the
            // running balance needs.
            vAllTran2A.AppendFormat("  tbldata as ");
            vAllTran2A.AppendFormat(" ( select initcap(tblclmast.cclientname) as cclientname, initcap(tblbrmast.cbranchname) AS cbranchname, initcap(tblfamily.cfamilyname) as cfamilyname, ");
            vAllTran2A.AppendFormat(" tblclmast.cfamilycode AS CFAMILYCODE,  tblclmast.cbranchcode AS CBRANCHCODE,tblcldetails.CITPANNUMBER, ");
            if (vPermenentaddr)
            {
                vAllTran2A.AppendFormat(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',initcap(nvl(tblcldetails.cclientaddress1,'')),initcap(nvl(tblcldetails.CPCLIENTADDRESS1,'')) ) AS cclientaddress1, ");
                vAllTran2A.AppendFormat(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',initcap(nvl(tblcldetails.cclientaddress2,'')),initcap(nvl(tblcldetails.CPCLIENTADDRESS2,'')) ) AS cclientaddress2, ");
                vAllTran2A.AppendFormat(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',initcap(nvl(tblcldetails.cclientaddress3,'')),initcap(nvl(tblcldetails.CPCLIENTADDRESS3,'')) ) AS cclientaddress3, ");
                vAllTran2A.AppendFormat("decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(tblcldetails.cclientcity,''),'','',trim(initcap(nvl(tblcldetails.cclientcity,'')))||', ') || 'Pin : ' || trim(nvl(tblcldetails.cclientpincode,'')), decode(nvl(tblcldetails.CPclientcity,''),'','', trim(initcap(nvl(tblcldetails.CPclientcity,''))) ||', ') || 'Pin : ' ||trim( nvl(tblcldetails.CPclientpincode,''))) AS cclientcityPin, ");
                vAllTran2A.AppendFormat("decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(tblcldetails.cclientstate,''),'','',trim(initcap(nvl(tblcldetails.cclientstate,' ')))||', ')||trim(initcap(nvl(tblcldetails.cclientcountry,''))) , decode(nvl(tblcldetails.CPclientstate,''),'','',trim(initcap(nvl(tblcldetails.CPclientstate,'')))||', ')||trim(initcap(nvl(tblcldetails.CPclientcountry,' ')))) AS cclientstatecountry, ");
                vAllTran2A.AppendFormat("decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(tblcldetails.cclientstate,''),'','',trim(initcap(nvl(tblcldetails.cclientstate,' ')))||', ')||trim(initcap(nvl(tblcldetails.cclientcountry,''))) , decode(nvl(tblcldetails.CPclientstate,''),'','',trim(initcap(nvl(tblcldetails.CPclientstate,'')))||', ')||trim(initcap(nvl(tblcldetails.CPclientcountry,' '))))||', '||decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(tblcldetails.cclientcity,''),'','',trim(initcap(nvl(tblcldetails.cclientcity,'')))||', ') || 'Pin : ' || trim(nvl(tblcldetails.cclientpincode,' ')), decode(nvl(tblcldetails.CPclientcity,' '),' ',' ', trim(initcap(nvl(tblcldetails.CPclientcity,' '))) ||', ') || 'Pin : ' || trim(nvl(tblcldetails.CPclientpincode,' '))) AS cclientstatecountrypin, ");
                vAllTran2A.AppendFormat("decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(trim(nvl(tblcldetails.CCLIENTTELEPHONENO,'')),'','','Tel No. '||nvl(tblcldetails.CCLIENTTELEPHONENO,' ')) || decode(trim(nvl(tblcldetails.CCLIENTFAXNO,'')),'','',' Fax :  '||nvl(tblcldetails.CCLIENTFAXNO,' ')) ,decode(trim(nvl(tblcldetails.cpCLIENTTELEPHONENO,'')),'','','Tel No. '||nvl(tblcldetails.cpCLIENTTELEPHONENO,' ')) || decode(trim(nvl(tblcldetails.cpCLIENTFAXNO,'')),'','',' Fax :  '||trim(nvl(tblcldetails.cpCLIENTFAXNO,' ')))) as CCLIENTPHONEFAXNO , ");
            }
            else
            {
                vAllTran2A.AppendFormat("initcap(nvl(tblcldetails.cclientaddress1,'')) AS cclientaddress1, ");
                vAllTran2A.AppendFormat("initcap(nvl(tblcldetails.cclientaddress2,'')) AS cclientaddress2, ");
                vAllTran2A.AppendFormat("initcap(nvl(tblcldetails.cclientaddress3,'')) AS cclientaddress3, ");
                vAllTran2A.AppendFormat("decode(trim(nvl(tblcldetails.cclientcity,'')),'','',trim(initcap(nvl(tblcldetails.cclientcity,' ')))||', ') || 'Pin : ' || trim(nvl(tblcldetails.cclientpincode,' ')) AS cclientcityPin, ");
                vAllTran2A.AppendFormat("decode(trim(nvl(tblcldetails.cclientstate,'')),'','',trim(initcap(nvl(tblcldetails.cclientstate,' ')))||', ')||trim(initcap(nvl(tblcldetails.cclientcountry,' ')))  AS cclientstatecountry, ");
                vAllTran2A.AppendFormat("decode(trim(nvl(tblcldetails.cclientstate,'')),'','',trim(initcap(nvl(tblcldetails.cclientstate,' ')))||', ')||trim(initcap(nvl(tblcldetails.cclientcountry,' ')))||', '||decode(nvl(tblcldetails.cclientcity,''),'','',trim(initcap(nvl(tblcldetails.cclientcity,' ')))||', ') || 'Pin : ' || trim(nvl(tblcldetails.cclientpincode,' '))  AS cclientstatecountrypin, ");
                vAllTran2A.AppendFormat("decode(trim(nvl(tblcldetails.CCLIENTTELEPHONENO,'')),'','','Tel No. '||trim(nvl(tblcldetails.CCLIENTTELEPHONENO,' '))) || decode(trim(nvl(tblcldetails.CCLIENTFAXNO,'')),'','',' Fax :  '||trim(nvl(tblcldetails.CCLIENTFAXNO,''))) as CCLIENTPHONEFAXNO , ");
            }
            vAllTran2A.AppendFormat("tblclmast.CLDCLIENTCODE as CLDCLIENTCODE, ");
            vAllTran2A.AppendFormat("trim(trim(nvl(tblcuststholder.cshsuffix,''))||' '||trim(nvl(tblcuststholder.cshtitle,''))||' '||trim(nvl(tblcuststholder.cshfirstname,''))||' '|| trim(nvl(tblcuststholder.cshmiddlename,'')) ||' '|| trim(nvl(tblcuststholder.cshlastname,'')))  as cClientShName,");
            vAllTran2A.AppendFormat("trim(trim(nvl(tblcuststholder.cthsuffix,''))||' '||trim(nvl(tblcuststholder.cthtitle,''))||' '||trim(nvl(tblcuststholder.cthfirstname,''))||' '||trim(nvl(tblcuststholder.cthmiddlename,''))||' '||trim(nvl(tblcuststholder.cthlastname,''))) as cClientThName, ");
            vAllTran2A.AppendFormat("tblcuststatus.ccustomerstatus as ccustomerstatus, ");
            vAllTran2A.AppendFormat("tblcustsubstatus.ccustomerstatus as cCustomerSubStatus, ");
            vAllTran2A.AppendFormat("tbldpstatus.cdpstatusdescription ,nvl(tbltempled.nbal,0) as nbal, ");
            vAllTran2A.AppendFormat(" nvl(TBLTEMP.cClientPOA,'N') as  cClientPOA ," + "' '" + " as cguardianname , tblcustcategory.ccustomercategory  as ccustomercategory,  ");
            vAllTran2A.AppendFormat(" nvl(translate(tblcldetails.CEMAILADDRESS,',',';'),' ') as CEMAILADDRESS,NVL(translate(TBLCLBACKOFFDETAILS.CEMAILADDRESSCC,',',';'),' ') as CEMAILADDRESSCC,NVL(translate(TBLCLBACKOFFDETAILS.CEMAILADDRESSBCC,',',';'),' ') as CEMAILADDRESSBCC, ");
            vAllTran2A.AppendFormat(" a.cclientboid,a.nfirmnumber, ");
            vAllTran2A.AppendFormat(" a.dtransactiondate,a.CCOUNTERSETTLEMENTID, ");
            vAllTran2A.AppendFormat(" a.cdrcr,decode(a.cdrcr,'C',a.nquantity,0) as nCrqty,decode(a.cdrcr,'D',a.nquantity,0) as nDrqty, ");
            vAllTran2A.AppendFormat(" a.nquantity,a.cisincode,  ");
            vAllTran2A.AppendFormat(" a.cisinshortname,a.CCDSLDESCRIPTION, ");
            vAllTran2A.AppendFormat(" a.NCDSLTRANSACTIONNO, ");
            vAllTran2A.AppendFormat(" a.nflag ,a.ntransactiontype,a.ndrnnumber,a.mainflag, ");
            vAllTran2A.AppendFormat(" a.ctransactiontype , decode(a.ctransactiontype,'Free',1,2)||trim(a.ctransactiontype) as cfreeorder  ");
            // tbltran is aliased a, so the shared column list and where clause read as in the
            // TranNew shape. vDigitalBouncemailFile must again be empty or end with a comma.
            vAllTran2A.AppendFormat(" from tbltran a,  tblclbackoffdetails,{0} tblclmast, ", vDigitalBouncemailFile);
            vAllTran2A.AppendFormat(" tblcldetails,  ");
            vAllTran2A.AppendFormat(" tblbrmast,tblfamily,  ");


            vAllTran2A.AppendFormat(" tblcuststholder, tblcuststatus,tblcustsubstatus, tbldpstatus, tblcustproduct,tblcustcategory, ");
            vAllTran2A.AppendFormat(" (Select Tblledger.nfirmnumber,Tblledger.cAccountcode,SUM(Tblledger.Nledgerdebitamt - Tblledger.Nledgercreditamt) as nbal      ");
            vAllTran2A.AppendFormat(" From Tblledger where Tblledger.nfirmnumber={0} ", vfirmnumber);
            vAllTran2A.AppendFormat("  And Tblledger.Dledgerdate <= To_Date('{0:dd/MM/yyyy}','dd/mm/yyyy') ", vEndBillDate);
            vAllTran2A.AppendFormat("  And Tblledger.Cfinancialyear = '{0}' group by Tblledger.nfirmnumber,Tblledger.cAccountcode   ", vFinancialyear);
            // The same ledger subquery as before: Screen output keeps every sum, and any other
            // output keeps only positive ones.
            if (vReportOutput == "Screen")
            {
                vAllTran2A.AppendFormat(" )  tbltempled, ");
            }
            else
            {
                vAllTran2A.AppendFormat(" having SUM(Tblledger.Nledgerdebitamt - Tblledger.Nledgercreditamt)>0)  tbltempled, ");
            }
            vAllTran2A.AppendFormat(" (select tblclmast.nfirmnumber,tblclmast.cclientboid,max(decode(tblbopoaholder.cclientboid,null,'N','Y')) as cClientPOA ");
            vAllTran2A.AppendFormat(" from tblclmast,tblbopoaholder,tblcompany");
            vAllTran2A.AppendFormat(" where tblclmast.cclientboid=tblbopoaholder.cclientboid(+)");
            vAllTran2A.AppendFormat(" and tblclmast.nfirmnumber=tblbopoaholder.nfirmnumber(+)");
            if (vfirmnumber > 0)
            {
                vAllTran2A.AppendFormat(" and tblclmast.nfirmnumber={0} ", vfirmnumber);
            }
            vAllTran2A.AppendFormat(" and tblbopoaholder.nholder(+)=1");
            vAllTran2A.AppendFormat(" and tblclmast.nfirmnumber=tblcompany.nfirmnumber");
            vAllTran2A.AppendFormat(" group by tblclmast.nfirmnumber,tblclmast.cclientboid) tbltemp ");
            vAllTran2A.AppendFormat(" where a.cclientboid=tblclmast.cclientboid ");
            vAllTran2A.AppendFormat("and a.nfirmnumber=tblclmast.nfirmnumber ");
            vAllTran2A.AppendFormat("and a.nfirmnumber = tblclbackoffdetails.nfirmnumber  ");
            vAllTran2A.AppendFormat("and a.cclientboid = tblclbackoffdetails.cclientboid  ");
            vAllTran2A.AppendFormat("and a.nfirmnumber = tblcldetails.nfirmnumber  ");
            vAllTran2A.AppendFormat("and a.cclientboid = tblcldetails.cclientboid ");
            vAllTran2A.AppendFormat("and a.nfirmnumber = tblcuststholder.nfirmnumber(+) ");
            vAllTran2A.AppendFormat("and a.cclientboid = tblcuststholder.cclientboid(+) ");

            vAllTran2A.AppendFormat(" and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
            vAllTran2A.AppendFormat("and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
            vAllTran2A.AppendFormat("and tblclmast.cfamilycode = tblfamily.cfamilycode ");
            vAllTran2A.AppendFormat("and tblclmast.nfirmnumber = tblfamily.nfirmnumber ");
            vAllTran2A.AppendLine(" and tblclmast.cbranchcode = tblfamily.cbranchcode ");


            vAllTran2A.AppendFormat("and tblcldetails.ncustomerstatuscode = tblcuststatus.ncustomerstatuscode ");
            vAllTran2A.AppendFormat("and tblcldetails.ncustomerstatuscode = tblcustsubstatus.ncustomerstatuscode ");
            vAllTran2A.AppendFormat("and tblcldetails.nbosubstatus = tblcustsubstatus.ncustomersubstatuscode ");
            vAllTran2A.AppendFormat("and tblcldetails.ncustomerproductno = tblcustproduct.ncustomerproductno ");
            vAllTran2A.AppendFormat("and tblcustsubstatus.ncustomerproductno = tblcustproduct.ncustomerproductno ");
            vAllTran2A.AppendFormat("and tblclmast.cclientstatus = tbldpstatus.cdpstatus ");
            vAllTran2A.AppendFormat("and tblcldetails.ncustomercategorycode = tblcustcategory.ncustomercategorycode(+) ");
            vAllTran2A.AppendFormat("and a.nfirmnumber = tbltempled.nfirmnumber(+) ");
            vAllTran2A.AppendFormat("and a.cclientboid = tbltempled.caccountcode(+) ");
            vAllTran2A.AppendFormat("and a.nfirmnumber = tbltemp.nfirmnumber(+) ");
            vAllTran2A.AppendFormat("and a.cclientboid = tbltemp.cclientboid(+) ");
            // The permanent-address and Digital filters work as in the TranNew shape.
            if (vIspermenent)
            {
                vAllTran2A.AppendFormat(" and  (nvl(tblcldetails.CPCLIENTADDRESS1,' ')<>' ' and nvl(tblcldetails.CPCLIENTADDRESS1,' ')<>nvl(tblcldetails.CCLIENTADDRESS1,' '))");
            }
            if (vReportOutput == "Digital")
            {
                vAllTran2A.AppendFormat(" and (tblcldetails.CEMAILADDRESS is not null and length(trim(tblcldetails.CEMAILADDRESS)) > 0) ");
            }
            // The firm filter and vAllCond are applied to tbldata's own where, followed by an
            // order by inside the clause.
            vAllTran2A.AppendFormat(" and tblclmast.nfirmnumber= {0} ", vfirmnumber);
            if (!string.IsNullOrWhiteSpace(vAllCond))
            {
                vAllTran2A.AppendFormat("{0}", vAllCond);
            }
            vAllTran2A.AppendFormat(" order by a.nfirmnumber,a.cclientboid,mainflag,cisinshortname,cisincode,cfreeorder,ctransactiontype,dtransactiondate ,nflag,cdrcr ");
            // Closes tbldata and selects every tbldata column plus CISINSHORTNAMECODE, the trimmed
            // short name and code joined by a hyphen, such as 'ABC LTD-CODE1'.
            vAllTran2B.AppendFormat("  ) ");
            vAllTran2B.AppendFormat("select  tbldata.*,    trim(tbldata.CISINSHORTNAME )|| '-'|| trim(tbldata.CISINCODE) as CISINSHORTNAMECODE,");
            // NBALQTY is a running sum of credit minus debit per client, ISIN and transaction
            // type, ordered like the statement sort. An opening credit of 100, a debit of 30 and a
            // credit of 5 read 100, 70, 75. The default range frame gives rows tied on every
            // ordering key the same sum.
            vAllTran2B.AppendFormat(" nvl(SUM(nCrqty - nDrqty)  ");
            vAllTran2B.AppendFormat(" Over(PARTITION BY  tbldata.cclientboid, tbldata.cisinshortname,tbldata.cisincode, tbldata.ctransactiontype ORDER BY ");
            vAllTran2B.AppendFormat(" tbldata.nfirmnumber,  tbldata.cclientboid, tbldata.mainflag, tbldata.cisinshortname,  tbldata.cisincode, tbldata.cfreeorder, tbldata.ctransactiontype, ");
            // The join to showdetails keeps only rows of the operator's firm from the menu table.
            // nvl turns a null sum into 0.
            vAllTran2B.AppendFormat(" tbldata.dtransactiondate, tbldata.nflag, tbldata.cdrcr, tbldata.NCDSLTRANSACTIONNO ), 0) AS NBALQTY   from    tbldata,showdetails where tbldata.nfirmnumber=showdetails.nfirmnumber ");

        }
    }

    /// <summary>
    /// Doubles each single quote so the value can sit inside a SQL string literal: a'b becomes
    /// a''b. Null is returned as null, and every other character is left unchanged.
    /// </summary>
    private static string EscapeLiteral(string value)
    {
        return value == null ? null : value.Replace("'", "''");
    }

}
}

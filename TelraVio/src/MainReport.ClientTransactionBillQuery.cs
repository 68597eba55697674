/*
 * Builds, without running it, the text of one Oracle query for a transaction statement (form names
 * TranNew and TRANSTZoom) or for a bill (BILL), split across five caller-owned StringBuilders. The
 * statement path writes to vAllTran1, vAllTran2A, vAllTran2B and vAllTran4, and the bill path
 * writes to vAllTran1, vAllTran3 and vAllTran4. vAllTran1 opens the query and an inline view "a",
 * the middle builders add UNION ALL members to that view, and vAllTran4 adds opening balances,
 * closes the view and sorts. The text therefore parses only with vAllTran1 first and vAllTran4
 * last. Filters, dates and table lists arrive as SQL text and are pasted in verbatim.
 */
using System.Data.Common;
using System.Text;
using System.Data.OleDb;
using Oracle.ManagedDataAccess.Client;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace TelraVio
{  
    public partial class MainReport : ValidateConnection
    {
         #region New Query as per BillGeneration
        /// <summary>
        /// Every write here is an append to the builders passed in, and nothing is cleared,
        /// returned or executed, so callers must pass empty builders and run the joined text
        /// themselves. vStartBillDate and vEndBillDate go straight into to_date(...,'dd/mm/yyyy')
        /// calls, so they must already be in day/month/four-digit-year form, and both bounds of the
        /// window are inclusive.
        /// </summary>
        public void ClientTranstquery(StringBuilder vAllTran1, StringBuilder vAllTran2A, StringBuilder vAllTran2B, StringBuilder vAllTran3, StringBuilder vAllTran4, string vAllCond,string vCondQuery, string vDigitalBouncemailFile, long vfirmnumber, string vLedgerdate, string vStartBillDate, string vEndBillDate, bool vAllHold, string vSqlisintrn, string vSqlisinbo, bool vPermenentaddr, bool vIsNoHoldTran,string vSqlisintrnfornohold, string vFinancialyear,bool vIsFilteramt,double nFilteramt, string vBillFromDate, string vBillToDate, string vReportOutput, string vFormName)
        {
            // For null or any other form name, the method returns with every builder unchanged.
            if (vFormName == "TranNew" || vFormName == "BILL" || vFormName == "TRANSTZoom")
            {
                if (vFormName != "BILL")
                {
                    // Only the BILL branch reads vIsFilteramt, for its bill-amount filter.
                    // Clearing this local copy keeps other forms free of that filter and leaves
                    // the caller's variable alone, because a bool is passed by value.
                    vIsFilteramt = false;
                }
                // Statement branch: an outer select reads each row of the inline view and joins
                // client, branch, family, address, holder-name, status and e-mail columns onto it.
                if (vFormName == "TranNew" || vFormName == "TRANST" || vFormName == "TRANSTZoom")
                {
                    if (vFormName == "TranNew" || vFormName == "TRANST" || vFormName == "TRANSTZoom")
                    {

                        // initcap gives each word a leading capital and lower-cases the rest, so a
                        // stored 'NORTH BRANCH' comes out as 'North Branch'.
                        vAllTran1.AppendFormat(" select initcap(tblclmast.cclientname) as cclientname, initcap(tblbrmast.cbranchname) AS cbranchname,  ");
                        vAllTran1.AppendFormat(" tblclmast.cfamilycode AS CFAMILYCODE,  tblclmast.cbranchcode AS CBRANCHCODE,initcap(tblfamily.cfamilyname) as cfamilyname,tblcldetails.CITPANNUMBER, ");
                        // Both address variants produce the same aliases, so the report sees the
                        // same column names whichever vPermenentaddr selects.
                        if (vPermenentaddr)
                        {
                            // Each column here tests CPCLIENTADDRESS1. nvl turns a null into ' ',
                            // trim reduces that to an empty string, which Oracle treats as null,
                            // and decode matches null against '' so the current-address branch
                            // wins. A null or blank permanent first line therefore switches the
                            // whole set to the current address. Any text there selects the CP
                            // columns, even when other CP columns are empty.
                            vAllTran1.AppendFormat(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',initcap(nvl(tblcldetails.cclientaddress1,'')),initcap(nvl(tblcldetails.CPCLIENTADDRESS1,'')) ) AS cclientaddress1, ");
                            vAllTran1.AppendFormat(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',initcap(nvl(tblcldetails.cclientaddress2,'')),initcap(nvl(tblcldetails.CPCLIENTADDRESS2,'')) ) AS cclientaddress2, ");
                            vAllTran1.AppendFormat(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',initcap(nvl(tblcldetails.cclientaddress3,'')),initcap(nvl(tblcldetails.CPCLIENTADDRESS3,'')) ) AS cclientaddress3, ");
                            // Builds 'City, Pin : code' from whichever set was chosen. When the
                            // city is null the decode drops both the city and its separator, so a
                            // null city with pincode 123456 gives just 'Pin : 123456'.
                            vAllTran1.AppendFormat(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(tblcldetails.cclientcity,''),'','',trim(initcap(nvl(tblcldetails.cclientcity,'')))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,''), decode(nvl(tblcldetails.CPclientcity,''),'','', initcap(nvl(tblcldetails.CPclientcity,'')) ||', ') || 'Pin : ' || nvl(tblcldetails.CPclientpincode,'')) AS cclientcityPin, ");
                            vAllTran1.AppendFormat(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(tblcldetails.cclientstate,''),'','',trim(initcap(nvl(tblcldetails.cclientstate,' ')))||', ')||trim(initcap(nvl(tblcldetails.cclientcountry,''))) , decode(nvl(tblcldetails.CPclientstate,''),'','',trim(initcap(nvl(tblcldetails.CPclientstate,'')))||', ')||trim(initcap(nvl(tblcldetails.CPclientcountry,' ')))) AS cclientstatecountry, ");
                            // Joins the state/country text and the city/pin text of the chosen set
                            // with ', ', giving for example 'State, Country, City, Pin : 123456'.
                            vAllTran1.AppendFormat(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(tblcldetails.cclientstate,''),'','',trim(initcap(nvl(tblcldetails.cclientstate,' ')))||', ')||trim(initcap(nvl(tblcldetails.cclientcountry,''))) , decode(nvl(tblcldetails.CPclientstate,''),'','',trim(initcap(nvl(tblcldetails.CPclientstate,'')))||', ')||trim(initcap(nvl(tblcldetails.CPclientcountry,' '))))||', '||decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(tblcldetails.cclientcity,''),'','',trim(initcap(nvl(tblcldetails.cclientcity,'')))||', ') || 'Pin : ' || trim(nvl(tblcldetails.cclientpincode,' ')), decode(nvl(tblcldetails.CPclientcity,' '),' ',' ', trim(initcap(nvl(tblcldetails.CPclientcity,' '))) ||', ') || 'Pin : ' || trim(nvl(tblcldetails.CPclientpincode,' '))) AS cclientstatecountrypin, ");
                            // The telephone part and the fax part are each added only when
                            // non-blank. A client with only a telephone number gets 'Tel No. '
                            // plus that number and no fax text, and a client with neither gets
                            // null.
                            vAllTran1.AppendFormat(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(trim(nvl(tblcldetails.CCLIENTTELEPHONENO,'')),'','','Tel No. '||trim(nvl(tblcldetails.CCLIENTTELEPHONENO,' '))) || decode(trim(nvl(tblcldetails.CCLIENTFAXNO,'')),'','',' Fax :  '||trim(nvl(tblcldetails.CCLIENTFAXNO,' '))) ,decode(trim(nvl(tblcldetails.cpCLIENTTELEPHONENO,'')),'','','Tel No. '||trim(nvl(tblcldetails.cpCLIENTTELEPHONENO,' '))) || decode(trim(nvl(tblcldetails.cpCLIENTFAXNO,'')),'','',' Fax :  '||trim(nvl(tblcldetails.cpCLIENTFAXNO,' ')))) as CCLIENTPHONEFAXNO , ");

                        }
                        else
                        {
                            // Without the permanent-address option, the current address columns
                            // are used directly, under the same aliases as in the branch above.
                            vAllTran1.AppendFormat("initcap(nvl(tblcldetails.cclientaddress1,'')) AS cclientaddress1, ");
                            vAllTran1.AppendFormat("initcap(nvl(tblcldetails.cclientaddress2,'')) AS cclientaddress2, ");
                            vAllTran1.AppendFormat("initcap(nvl(tblcldetails.cclientaddress3,'')) AS cclientaddress3, ");
                            // The city is trimmed before the test, so a city made only of spaces
                            // counts as missing and only 'Pin : ' plus the trimmed pincode
                            // remains.
                            vAllTran1.AppendFormat("decode(trim(nvl(tblcldetails.cclientcity,'')),'','',trim(initcap(nvl(tblcldetails.cclientcity,' ')))||', ') || 'Pin : ' || trim(nvl(tblcldetails.cclientpincode,' ')) AS cclientcityPin, ");
                            vAllTran1.AppendFormat("decode(trim(nvl(tblcldetails.cclientstate,'')),'','',trim(initcap(nvl(tblcldetails.cclientstate,' ')))||', ')||trim(initcap(nvl(tblcldetails.cclientcountry,' ')))  AS cclientstatecountry, ");
                            // Same combination as the two columns above, in state, country, city,
                            // pin order.
                            vAllTran1.AppendFormat("decode(trim(nvl(tblcldetails.cclientstate,'')),'','',trim(initcap(nvl(tblcldetails.cclientstate,' ')))||', ')||trim(initcap(nvl(tblcldetails.cclientcountry,' ')))||', '||decode(nvl(tblcldetails.cclientcity,''),'','',trim(initcap(nvl(tblcldetails.cclientcity,' ')))||', ') || 'Pin : ' || trim(nvl(tblcldetails.cclientpincode,' '))  AS cclientstatecountrypin, ");
                            vAllTran1.AppendFormat("decode(trim(nvl(tblcldetails.CCLIENTTELEPHONENO,'')),'','','Tel No. '||trim(nvl(tblcldetails.CCLIENTTELEPHONENO,' '))) || decode(trim(nvl(tblcldetails.CCLIENTFAXNO,'')),'','',' Fax :  '||trim(nvl(tblcldetails.CCLIENTFAXNO,''))) as CCLIENTPHONEFAXNO , ");
                        }
                        vAllTran1.AppendFormat("tblclmast.CLDCLIENTCODE as CLDCLIENTCODE, ");
                        // Each holder name is five parts joined by single spaces and trimmed only
                        // at the ends, so a missing middle part leaves a double space: title 'Mr',
                        // first name 'A', no middle name and last name 'B' give 'Mr A  B'. A
                        // client with no tblcuststholder row, which the outer join below still
                        // keeps, gets null.
                        vAllTran1.AppendFormat("trim(nvl(tblcuststholder.cshsuffix,'')||' '||trim(nvl(tblcuststholder.cshtitle,''))||' '||trim(nvl(tblcuststholder.cshfirstname,''))||' '|| trim(nvl(tblcuststholder.cshmiddlename,'')) ||' '||trim( nvl(tblcuststholder.cshlastname,'')))  as cClientShName,");
                        vAllTran1.AppendFormat("trim(nvl(tblcuststholder.cthsuffix,'')||' '||trim(nvl(tblcuststholder.cthtitle,''))||' '||trim(nvl(tblcuststholder.cthfirstname,''))||' '||trim(nvl(tblcuststholder.cthmiddlename,''))||' '||trim(nvl(tblcuststholder.cthlastname,''))) as cClientThName, ");
                        vAllTran1.AppendFormat("tblcuststatus.ccustomerstatus as ccustomerstatus, ");
                        vAllTran1.AppendFormat("tblcustsubstatus.ccustomerstatus as cCustomerSubStatus, ");
                        vAllTran1.AppendFormat("tbldpstatus.cdpstatusdescription , ");
                        // translate swaps every comma for a semicolon, so a comma-separated
                        // address list comes out semicolon-separated. A null list becomes a single
                        // space instead of null.
                        vAllTran1.AppendFormat(" nvl(translate(tblcldetails.CEMAILADDRESS,',',';'),' ') as CEMAILADDRESS,NVL(translate(TBLCLBACKOFFDETAILS.CEMAILADDRESSCC,',',';'),' ') as CEMAILADDRESSCC,NVL(translate(TBLCLBACKOFFDETAILS.CEMAILADDRESSBCC,',',';'),' ') as CEMAILADDRESSBCC, ");

                    }
                    // From here the columns come from the inline view "a". Every member of that
                    // view, in every builder, must return the same number of columns in the same
                    // order for the UNION ALL to parse.
                    vAllTran1.AppendFormat(" a.cclientboid,a.nfirmnumber, ");
                    vAllTran1.AppendFormat(" a.dtransactiondate,a.CCOUNTERSETTLEMENTID, ");
                    // Splits the quantity by direction. A 'C' row with nquantity 100 gives nCrqty
                    // 100 and nDrqty 0, a 'D' row gives the reverse, and any other cdrcr value
                    // gives 0 in both.
                    vAllTran1.AppendFormat(" a.cdrcr,decode(a.cdrcr,'C',a.nquantity,0) as nCrqty,decode(a.cdrcr,'D',a.nquantity,0) as nDrqty, ");
                    vAllTran1.AppendFormat(" a.nquantity,a.cisincode,  ");
                    vAllTran1.AppendFormat(" a.cisinshortname,a.CCDSLDESCRIPTION, ");
                    vAllTran1.AppendFormat(" a.NCDSLTRANSACTIONNO, ");
                    vAllTran1.AppendFormat(" a.nflag ,a.ntransactiontype,a.ndrnnumber,a.mainflag as nmainflag, ");
                    // cfreeorder puts 'Free' rows first within an ISIN: 'Free' becomes '1Free',
                    // while 'Pledge' becomes '2Pledge' and 'Demat' becomes '2Demat'. The ORDER BY
                    // sorts on this value before ctransactiontype.
                    vAllTran1.AppendFormat(" a.ctransactiontype , decode(a.ctransactiontype,'Free',1,2)||trim(a.ctransactiontype) as cfreeorder, ");
                    // The outer select list ends here, and FROM ( opens the inline view that
                    // vAllTran4 later closes with ") a".
                    vAllTran1.AppendFormat(" 0  AS nBalqty FROM ( ");

                    //For Display all Transcation(Demat,Remat,Pldege,Lock etc), of selection wise chargewise
                    vAllTran1.AppendFormat(" Select tblclmast.cclientboid as cclientboid,tblclmast.nfirmnumber as nfirmnumber, ");
                    // First view member: every included transaction of the firm in the inclusive
                    // date window. The date is kept as a date for sorting and as dd/mm/yyyy text
                    // for display, and nflag 2 with mainflag 2 marks an ordinary transaction row.
                    vAllTran1.AppendFormat(" tbltrnhistorynew.nbillnumber as nbillnumber,tbltrnhistorynew.dTRANSACTIONDATE as dtransactiondate,to_char(tbltrnhistorynew.dTRANSACTIONDATE,'dd/mm/yyyy') as cdtransactiondate ,chr(160)||tbltrnhistorynew.CCOUNTERSETTLEMENTID AS CCOUNTERSETTLEMENTID, ");
                    vAllTran1.AppendFormat(" tbltrnhistorynew.ctransactionbilled as ctransactionbilled,tbltrnhistorynew.cdrcr as cdrcr, ");
                    vAllTran1.AppendFormat(" tbltrnhistorynew.nquantity as nquantity,tbltrnhistorynew.cisincode as cisincode,tbltrnhistorynew.NRATEAPPLIED as nrateapplied, ");
                    vAllTran1.AppendFormat(" tbltrnhistorynew.nmanualrate as nmanualrate,TBLTRNHISTORYnew.NCDSLRATEAPPLICABLE as NCDSLRATEAPPLICABLE ,tblisin.cisinshortname as cisinshortname,tbltrnhistorynew.CCDSLDESCRIPTION as CCDSLDESCRIPTION, ");
                    // Only transaction numbers above 1 are shown. For 57, sign(56) is 1 and the
                    // number is printed; for 1, 0 or null, the decode falls through to a single
                    // space.
                    vAllTran1.AppendFormat(" decode(sign(tbltrnhistorynew.NCDSLTRANSACTIONNO - 1),1,to_char(tbltrnhistorynew.NCDSLTRANSACTIONNO),' ') as NCDSLTRANSACTIONNO, ");
                    vAllTran1.AppendFormat(" tbltrnhistorynew.nfeescode as nfeescode,tbldpclfees.CNEWFEESDESCRIPTION as cFeesDescription,2 as nflag ,tbltrnhistorynew.ntransactiontype as ntransactiontype,tbltrnhistorynew.ndrnnumber as ndrnnumber,2 as mainflag, ");
                    // Maps ntransactiontype to a category: 6 is Demat, 7 is Remat, 8 to 11 are
                    // Pledge, and 12 and 23 are Lock-In. Type 21 is Lock-In only for
                    // ntransactioncode 2262 or 2212, and type 22 only for ntransactionstatuscode
                    // 2203 or 2205. Every other case, including a null type, is 'Free', so type 21
                    // with code 2212 gives 'Lock-In' and with any other code gives 'Free'.
                    vAllTran1.AppendFormat(" decode(tbltrnhistorynew.ntransactiontype,6,'Demat',7,'Remat',8,'Pledge',9,'Pledge',10,'Pledge',11,'Pledge',12,'Lock-In',21,decode(tbltrnhistorynew.ntransactioncode, 2262, 'Lock-In', 2212, 'Lock-In', 'Free'),22,decode(tbltrnhistorynew.ntransactionstatuscode, 2203, 'Lock-In', 2205, 'Lock-In', 'Free'),23,'Lock-In','Free') as ctransactiontype ");
                    vAllTran1.AppendFormat(" From  Tbltrnhistorynew, ");
                    // vDigitalBouncemailFile is pasted directly before tblclmast in the FROM list,
                    // so it must be empty or a table list ending in a comma. The same rule holds
                    // at every member below that uses it.
                    vAllTran1.AppendFormat(" tblisin,tbldpclfees,tblclbackoffdetails,{0} tblclmast,tblcldetails ", vDigitalBouncemailFile);
                    // tbldpclfees is outer-joined with (+), so a transaction whose fee code has no
                    // fee row is still kept, with a null cFeesDescription.
                    vAllTran1.AppendFormat(" WHERE tbltrnhistorynew.cclientboid=tblclmast.cclientboid and tbltrnhistorynew.nfirmnumber=tblclmast.nfirmnumber and tbltrnhistorynew.nfeescode=tbldpclfees.nfeescode(+)    ");
                    // vfirmnumber is written as an unquoted number. The remaining joins use the
                    // firm from tbltrnhistorynew, so only this firm's rows and their matching
                    // client rows reach the view.
                    vAllTran1.AppendFormat(" and tbltrnhistorynew.nfirmnumber=  {0}  and tbltrnhistorynew.cisincode=tblisin.cisincode and tbltrnhistorynew.dtransactiondate>=to_date('{1}', 'dd/mm/yyyy')  ", vfirmnumber, vStartBillDate);
                    vAllTran1.AppendFormat(" and tbltrnhistorynew.dtransactiondate<=to_date('{0}', 'dd/mm/yyyy') ", vEndBillDate);
                    vAllTran1.AppendFormat(" and tbltrnhistorynew.CINCLUDETRANSACTION='Y' ");
                    vAllTran1.AppendFormat(" and tbltrnhistorynew.cclientboid=tblclbackoffdetails.cclientboid and tbltrnhistorynew.nfirmnumber=tblclbackoffdetails.nfirmnumber ");
                    vAllTran1.AppendFormat(" and tbltrnhistorynew.cclientboid=tblcldetails.cclientboid and tbltrnhistorynew.nfirmnumber=tblcldetails.nfirmnumber ");

                    // Type filter for the statement: types above 0, plus the two negative types
                    // -99 and -1. Zero and all other negative types are left out of this member.
                    if (vFormName == "TRANST" || vFormName== "TranNew")
                    {
                        vAllTran1.AppendFormat(" and (tbltrnhistorynew.ntransactiontype>0 or tbltrnhistorynew.ntransactiontype=-99 or tbltrnhistorynew.ntransactiontype=-1) ");
                        // vSqlisintrn is appended raw after the WHERE conditions, so it must be
                        // empty or begin with a connective such as " and ".
                        vAllTran1.AppendFormat("{0}", vSqlisintrn);
                        
                    }
                    if (vFormName == "TRANSTZoom")
                    {
                        // The zoom variant keeps type -1 unconditionally. It keeps -99 and the
                        // positive types other than 6 only when cincludetransaction is 'Y', so a
                        // type 6 row that TranNew lists as 'Demat' is dropped here.
                        vAllTran1.AppendFormat(" and (tbltrnhistorynew.ntransactiontype = -1 or ");
                        vAllTran1.AppendFormat("(((tbltrnhistorynew.ntransactiontype > 0 and tbltrnhistorynew.ntransactiontype != 6) or ");
                        vAllTran1.AppendFormat("tbltrnhistorynew.ntransactiontype = -99) and tbltrnhistorynew.cincludetransaction = 'Y')) ");
                        vAllTran1.AppendFormat("{0}", vSqlisintrn);

                    }

                    //all condition
                    if (!string.IsNullOrWhiteSpace(vAllCond))
                    {
                        // vAllCond is appended to every view member and again to the outer query.
                        // It must therefore start with a connective and name only tables present
                        // in all of those FROM lists, such as tblclmast, tblcldetails and
                        // tblclbackoffdetails.
                        vAllTran1.AppendFormat("{0}", vAllCond);
                    }
                    // For Only Opening Balancer
                    vAllTran2A.AppendFormat("  union all Select  tblclmast.cclientboid as cclientboid,tblclmast.nfirmnumber as nfirmnumber, ");
                    vAllTran2A.AppendFormat(" tbltrnhistorynew.nbillnumber as nbillnumber,tbltrnhistorynew.dTRANSACTIONDATE as dtransactiondate,to_char(tbltrnhistorynew.dTRANSACTIONDATE,'dd/mm/yyyy') as cdtransactiondate ,chr(160)||tbltrnhistorynew.CCOUNTERSETTLEMENTID AS CCOUNTERSETTLEMENTID, ");
                    vAllTran2A.AppendFormat(" tbltrnhistorynew.ctransactionbilled as ctransactionbilled,tbltrnhistorynew.cdrcr as cdrcr, ");
                    vAllTran2A.AppendFormat(" tbltrnhistorynew.nquantity as nquantity,tbltrnhistorynew.cisincode as cisincode,tbltrnhistorynew.NRATEAPPLIED as nrateapplied, ");
                    vAllTran2A.AppendFormat(" tbltrnhistorynew.nmanualrate as nmanualrate,TBLTRNHISTORYnew.NCDSLRATEAPPLICABLE as NCDSLRATEAPPLICABLE ,tblisin.cisinshortname as cisinshortname, ");
                    // Rows from this member carry their DRN in the description: a description 'X'
                    // with DRN 4512 becomes 'X DRN : 4512'. They are labelled 'Demat' whatever
                    // their own type.
                    vAllTran2A.AppendFormat(" trim(tbltrnhistorynew.ccdsldescription) || ' DRN : ' || to_char(tbltrnhistorynew.ndrnnumber) as CCDSLDESCRIPTION, ");
                    vAllTran2A.AppendFormat(" ' ' as NCDSLTRANSACTIONNO, ");
                    vAllTran2A.AppendFormat(" tbltrnhistorynew.nfeescode as nfeescode,tbldpclfees.CNEWFEESDESCRIPTION as cFeesDescription,2 as nflag ,tbltrnhistorynew.ntransactiontype as ntransactiontype,tbltrnhistorynew.ndrnnumber as ndrnnumber,2 as mainflag, ");
                    vAllTran2A.AppendFormat(" 'Demat' as ctransactiontype  ");
                    vAllTran2A.AppendFormat(" From tbltrnhistorynew,tblisin,tbldpclfees,tblclbackoffdetails,{0} tblclmast,tblcldetails ", vDigitalBouncemailFile);
                    vAllTran2A.AppendFormat(" WHERE tbltrnhistorynew.cclientboid=tblclmast.cclientboid and tbltrnhistorynew.nfirmnumber=tblclmast.nfirmnumber and tbltrnhistorynew.nfeescode=tbldpclfees.nfeescode(+)    ");
                    vAllTran2A.AppendFormat(" and tbltrnhistorynew.nfirmnumber=  {0}  and tbltrnhistorynew.cisincode=tblisin.cisincode and tbltrnhistorynew.dtransactiondate>=to_date('{1}', 'dd/mm/yyyy')  ", vfirmnumber, vStartBillDate);
                    vAllTran2A.AppendFormat(" and tbltrnhistorynew.dtransactiondate<=to_date('{0}', 'dd/mm/yyyy') ", vEndBillDate);
                    vAllTran2A.AppendFormat(" and tbltrnhistorynew.CINCLUDETRANSACTION='Y' ");
                    vAllTran2A.AppendFormat(" and tbltrnhistorynew.cclientboid=tblclbackoffdetails.cclientboid and tbltrnhistorynew.nfirmnumber=tblclbackoffdetails.nfirmnumber ");
                    vAllTran2A.AppendFormat(" and tbltrnhistorynew.cclientboid=tblcldetails.cclientboid and tbltrnhistorynew.nfirmnumber=tblcldetails.nfirmnumber ");
                    // This member takes only types below 1, other than -10, with fee code 38. It
                    // repeats the first member's firm, date and include filters.
                    vAllTran2A.AppendFormat(" and (tbltrnhistorynew.ntransactiontype < 1 and (tbltrnhistorynew.nfeescode = 38) and tbltrnhistorynew.ntransactiontype<>-10 )");
                    vAllTran2A.AppendFormat("{0}", vSqlisintrn);
                    //all condition
                    if (!string.IsNullOrWhiteSpace(vAllCond))
                    {
                        vAllTran2A.AppendFormat("{0}", vAllCond);
                    }

                    // For Only Closing Balancer
                    vAllTran2B.AppendFormat("  union all Select  tblclmast.cclientboid as cclientboid,tblclmast.nfirmnumber as nfirmnumber, ");
                    vAllTran2B.AppendFormat(" tbltrnhistorynew.nbillnumber as nbillnumber,tbltrnhistorynew.dTRANSACTIONDATE as dtransactiondate,to_char(tbltrnhistorynew.dTRANSACTIONDATE,'dd/mm/yyyy') as cdtransactiondate ,chr(160)||tbltrnhistorynew.CCOUNTERSETTLEMENTID AS CCOUNTERSETTLEMENTID, ");
                    // This member forces cdrcr to 'C', so its rows always count in nCrqty and
                    // never in nDrqty, whatever direction was stored.
                    vAllTran2B.AppendFormat(" tbltrnhistorynew.ctransactionbilled as ctransactionbilled,'C' as cdrcr, ");
                    vAllTran2B.AppendFormat(" tbltrnhistorynew.nquantity as nquantity,tbltrnhistorynew.cisincode as cisincode,tbltrnhistorynew.NRATEAPPLIED as nrateapplied, ");
                    vAllTran2B.AppendFormat(" tbltrnhistorynew.nmanualrate as nmanualrate,TBLTRNHISTORYnew.NCDSLRATEAPPLICABLE as NCDSLRATEAPPLICABLE ,tblisin.cisinshortname as cisinshortname, ");
                    // The description becomes the trimmed stored text, then ' Transfered DRN : ',
                    // then the DRN number. The spelling is part of the output.
                    vAllTran2B.AppendFormat("  trim(tbltrnhistorynew.ccdsldescription) || ' Transfered DRN : ' || to_char(tbltrnhistorynew.ndrnnumber) as CCDSLDESCRIPTION, ");
                    vAllTran2B.AppendFormat(" ' ' as NCDSLTRANSACTIONNO, ");
                    vAllTran2B.AppendFormat(" tbltrnhistorynew.nfeescode as nfeescode,tbldpclfees.CNEWFEESDESCRIPTION as cFeesDescription,2 as nflag ,tbltrnhistorynew.ntransactiontype as ntransactiontype,tbltrnhistorynew.ndrnnumber as ndrnnumber,2 as mainflag, ");
                    vAllTran2B.AppendFormat(" 'Demat' as ctransactiontype  ");
                    vAllTran2B.AppendFormat(" From  tbltrnhistorynew,tblisin,tbldpclfees,tblclbackoffdetails,{0} tblclmast,tblcldetails  ", vDigitalBouncemailFile);
                    vAllTran2B.AppendFormat(" WHERE tbltrnhistorynew.cclientboid=tblclmast.cclientboid and tbltrnhistorynew.nfirmnumber=tblclmast.nfirmnumber and tbltrnhistorynew.nfeescode=tbldpclfees.nfeescode(+)    ");
                    vAllTran2B.AppendFormat(" and tbltrnhistorynew.nfirmnumber=  {0}  and tbltrnhistorynew.cisincode=tblisin.cisincode and tbltrnhistorynew.dtransactiondate>=to_date('{1}', 'dd/mm/yyyy')  ", vfirmnumber, vStartBillDate);
                    vAllTran2B.AppendFormat(" and tbltrnhistorynew.dtransactiondate<=to_date('{0}', 'dd/mm/yyyy') ", vEndBillDate);
                    vAllTran2B.AppendFormat(" and tbltrnhistorynew.CINCLUDETRANSACTION='Y' ");
                    vAllTran2B.AppendFormat(" and tbltrnhistorynew.cclientboid=tblclbackoffdetails.cclientboid and tbltrnhistorynew.nfirmnumber=tblclbackoffdetails.nfirmnumber ");
                    vAllTran2B.AppendFormat(" and tbltrnhistorynew.cclientboid=tblcldetails.cclientboid and tbltrnhistorynew.nfirmnumber=tblcldetails.nfirmnumber ");

                    // Same selection as the vAllTran2A member, but for fee code 27.
                    vAllTran2B.AppendFormat(" and (tbltrnhistorynew.ntransactiontype < 1 and (tbltrnhistorynew.nfeescode = 27) and tbltrnhistorynew.ntransactiontype<>-10 )");
                    vAllTran2B.AppendFormat("{0}", vSqlisintrn);
                    //all condition
                    if (!string.IsNullOrWhiteSpace(vAllCond))
                    {
                        vAllTran2B.AppendFormat("{0}", vAllCond);
                    }

                    // vIsNoHoldTran adds one placeholder row for each client that passes the
                    // not-exists test below, so clients with no holding dates in the window still
                    // appear.
                    if (vIsNoHoldTran)
                    {
                        vAllTran2B.AppendFormat("  union all Select  tblclmast.cclientboid as cclientboid,tblclmast.nfirmnumber as nfirmnumber, ");
                        // The placeholder is dated vStartBillDate, with zero quantity, a blank
                        // ISIN and nflag 3, which sets it apart from opening-balance rows (nflag
                        // 1) and transaction rows (nflag 2).
                        vAllTran2B.AppendFormat(" 0 as nbillnumber,to_date('{0}','dd/mm/yyyy') as dtransactiondate,'{0}' as cdtransactiondate ,' ' AS CCOUNTERSETTLEMENTID, ", vStartBillDate);
                        vAllTran2B.AppendFormat(" 'Y' as ctransactionbilled,'C' as cdrcr, ");
                        vAllTran2B.AppendFormat(" 0 as nquantity,' ' as cisincode,0 as nrateapplied, ");
                        vAllTran2B.AppendFormat(" 0 as nmanualrate,0 as NCDSLRATEAPPLICABLE ,' ' as cisinshortname, ");
                        // Concatenating a to_date result with text converts it back to text using
                        // the session's date format, so the dates shown may not read as
                        // dd/mm/yyyy.
                        vAllTran2B.AppendFormat(" 'No Transaction for '||to_date('{0}','dd/mm/yyyy') ||' To '|| to_date('{1}','dd/mm/yyyy')  as CCDSLDESCRIPTION, ", vStartBillDate, vEndBillDate);
                        vAllTran2B.AppendFormat(" ' ' as NCDSLTRANSACTIONNO, ");
                        vAllTran2B.AppendFormat(" 0 as nfeescode,' ' as cFeesDescription,3 as nflag ,0 as ntransactiontype,0 as ndrnnumber,2 as mainflag, ");
                        vAllTran2B.AppendFormat(" 'NoTran' as ctransactiontype  ");
                        // This FROM list has no tbltrnhistorynew or tblisin. The filter appended
                        // below comes from vSqlisintrnfornohold, which must name only the tables
                        // listed here.
                        vAllTran2B.AppendFormat(" From tblclbackoffdetails,{0} tblclmast,tblcldetails ", vDigitalBouncemailFile);
                        // not exists keeps a tblclmast row only when no tblbodatesnew row matches
                        // its client and firm, belongs to vfirmnumber, and has a dholdingdate
                        // between the two bill dates inclusive.
                        vAllTran2B.AppendFormat(" WHERE not exists (select 'x' from tblbodatesnew where tblbodatesnew.cclientboid=tblclmast.cclientboid and tblbodatesnew.nfirmnumber=tblclmast.nfirmnumber  ");
                        vAllTran2B.AppendFormat(" and tblbodatesnew.nfirmnumber={0} and  tblbodatesnew.dholdingdate>=to_date('{1}', 'dd/mm/yyyy') and tblbodatesnew.dholdingdate<=to_date('{2}', 'dd/mm/yyyy')   )   ", vfirmnumber, vStartBillDate, vEndBillDate);
                        vAllTran2B.AppendFormat(" and tblclmast.cclientboid=tblclbackoffdetails.cclientboid and tblclmast.nfirmnumber=tblclbackoffdetails.nfirmnumber ");
                        vAllTran2B.AppendFormat(" and tblclmast.cclientboid=tblcldetails.cclientboid and tblclmast.nfirmnumber=tblcldetails.nfirmnumber ");
                        // Like the other fragments, vSqlisintrnfornohold is pasted raw, so it must
                        // be empty or start with a connective.
                        vAllTran2B.AppendFormat("{0}", vSqlisintrnfornohold);
                        //all condition
                        if (!string.IsNullOrWhiteSpace(vAllCond))
                        {
                            vAllTran2B.AppendFormat("{0}", vAllCond);
                        }
                    }



                    //Opening balance
                    if (vFormName != "TRANSTZoom")
                    {
                        // Opening balances, skipped for TRANSTZoom: one row for each holding with
                        // a positive quantity, dated vStartBillDate and shown as a credit. nflag 1
                        // makes it sort ahead of start-date transactions (nflag 2) of the same
                        // ISIN and category.
                        vAllTran4.AppendFormat(" union all Select tblclmast.cclientboid as cclientboid,tblclmast.nfirmnumber as nfirmnumber, ");
                        vAllTran4.AppendFormat(" 0 as nbillnumber,to_date('{0}', 'dd/mm/yyyy')  as dtransactiondate ,'{0}' as cdtransactiondate,' ' AS CCOUNTERSETTLEMENTID, ", vStartBillDate);
                        vAllTran4.AppendFormat(" 'N' as ctransactionbilled,'C' as cdrcr, ");
                        vAllTran4.AppendFormat(" tblboholdingnew.nholdingqty as nquantity,tblboholdingnew.cisincode as cisincode, ");
                        vAllTran4.AppendFormat(" 0 as nrateapplied,0 as nmanualrate,0 as NCDSLRATEAPPLICABLE ,tblisin.cisinshortname as cisinshortname,'Opening Balance' as CCDSLDESCRIPTION, ");
                        vAllTran4.AppendFormat(" ' ' as NCDSLTRANSACTIONNO, ");
                        vAllTran4.AppendFormat(" 0 as nfeescode,'Opening Balance' as cFeesDescription,1 as nflag,0 as ntransactiontype ,0  as ndrnnumber,2 as mainflag, ");
                        // Holding types 10 and 11 map to Demat, 6 and 8 to Remat, 3 to Pledge, 2
                        // to Lock-In, and everything else to Free. An opening balance of holding
                        // type 3 therefore sorts under '2Pledge', beside pledge transactions.
                        vAllTran4.AppendFormat(" decode(tblboholdingnew.nholdingtype,10,'Demat',11,'Demat',6,'Remat',8,'Remat',3,'Pledge',2,'Lock-In','Free') as ctransactiontype  ");
                        vAllTran4.AppendFormat(" From  tblboholdingnew,tblisin,tblclbackoffdetails,{0} tblclmast,tblcldetails  ", vDigitalBouncemailFile);
                        vAllTran4.AppendFormat(" where tblboholdingnew.cisincode=tblisin.cisincode and tblboholdingnew.nfirmnumber= {0}   ", vfirmnumber);
                        vAllTran4.AppendFormat(" and tblboholdingnew.nfirmnumber=tblclmast.nfirmnumber and tblboholdingnew.cclientboid=tblclmast.cclientboid   ");
                        vAllTran4.AppendFormat(" and tblboholdingnew.cclientboid=tblclbackoffdetails.cclientboid and tblboholdingnew.nfirmnumber=tblclbackoffdetails.nfirmnumber ");
                        vAllTran4.AppendFormat(" and tblboholdingnew.cclientboid=tblcldetails.cclientboid and tblboholdingnew.nfirmnumber=tblcldetails.nfirmnumber ");
                        vAllTran4.AppendFormat(" and tblboholdingnew.nholdingqty >0   ");
                        // The holding date is the latest tblclholdingdatesnew date before the
                        // start date for the whole firm, not for each client. With no earlier
                        // date, nvl falls back to the start date itself, so only holdings dated
                        // exactly on the start date can match.
                        vAllTran4.AppendFormat(" AND tblboholdingnew.dholdingdate= (select nvl(max(dholdingdate),to_date('{0}', 'dd/mm/yyyy'))  from tblclholdingdatesnew ", vStartBillDate);
                        vAllTran4.AppendFormat(" where dholdingdate<to_date('{0}', 'dd/mm/yyyy') and tblclholdingdatesnew.nfirmnumber=  {1}  ) ", vStartBillDate, vfirmnumber);
                        //all condition
                        if (!string.IsNullOrWhiteSpace(vAllCond))
                        {
                            vAllTran4.AppendFormat("{0}", vAllCond);
                        }
                        // When vAllHold is false, an opening balance is kept only for ISINs that
                        // the same client also traded in the window under the statement's type
                        // filter. When it is true, every positive holding is listed.
                        if (!vAllHold)
                        {
                            vAllTran4.AppendFormat("  and tblboholdingnew.CISINCODE IN   (select tbltrnhistorynew.cisincode from tbltrnhistorynew  where tbltrnhistorynew.nfirmnumber= {0} and TBLTRNHISTORYnew.cclientboid=tblboholdingnew.CCLIENTBOID  ", vfirmnumber);
                            vAllTran4.AppendFormat(" and tbltrnhistorynew.nfirmnumber=tblboholdingnew.nfirmnumber ");
                            vAllTran4.AppendFormat(" and tbltrnhistorynew.cisincode=tblboholdingnew.cisincode ");
                            vAllTran4.AppendFormat(" and tbltrnhistorynew.cincludetransaction='Y' ");
                            vAllTran4.AppendFormat(" and (tbltrnhistorynew.ntransactiontype>0 or tbltrnhistorynew.ntransactiontype=-99 or tbltrnhistorynew.ntransactiontype=-1) ");
                            vAllTran4.AppendFormat(" and tbltrnhistorynew.dtransactiondate>=  to_date('{0}', 'dd/mm/yyyy') ", vStartBillDate);
                            vAllTran4.AppendFormat(" and tbltrnhistorynew.dtransactiondate<=to_date('{0}', 'dd/mm/yyyy') )   ", vEndBillDate);
                        }
                        // vSqlisinbo is the last condition of the opening-balance member and must
                        // be empty or begin with a connective.
                        vAllTran4.AppendFormat("{0}", vSqlisinbo);
                    }
                    // Closes the inline view. From here on the text is the outer query, written
                    // for every statement form, including TRANSTZoom.
                    vAllTran4.AppendFormat(" ) a  "); // for Order by use
                    // The outer FROM joins the client tables back onto the view rows. Every join
                    // below is inner except tblcuststholder and tblcustcategory. A view row whose
                    // client lacks a branch, family, status, sub-status, product or DP status row
                    // is therefore dropped.
                    vAllTran4.AppendFormat(",tblclmast,tblclbackoffdetails,tblcldetails,  ");
                    vAllTran4.AppendFormat(" tblbrmast,tblfamily,  ");
                    vAllTran4.AppendFormat(" tblcuststholder, tblcuststatus,tblcustsubstatus, tbldpstatus, tblcustproduct,tblcustcategory ");
                    vAllTran4.AppendFormat(" where tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                    vAllTran4.AppendFormat("and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                    vAllTran4.AppendFormat("and tblclmast.cfamilycode = tblfamily.cfamilycode ");
                    vAllTran4.AppendFormat("and tblclmast.nfirmnumber = tblfamily.nfirmnumber ");
                    // AppendLine adds a line break where the other calls add none; it changes only
                    // whitespace in the SQL.
                    vAllTran4.AppendLine(" and tblclmast.cbranchcode = tblfamily.cbranchcode ");
                    vAllTran4.AppendFormat("and a.nfirmnumber = tblclbackoffdetails.nfirmnumber ");
                    vAllTran4.AppendFormat("and a.cclientboid = tblclbackoffdetails.cclientboid ");
                    vAllTran4.AppendFormat("and a.nfirmnumber = tblcldetails.nfirmnumber ");
                    vAllTran4.AppendFormat("and a.cclientboid = tblcldetails.cclientboid ");
                    vAllTran4.AppendFormat("and a.nfirmnumber = tblcuststholder.nfirmnumber(+) ");
                    vAllTran4.AppendFormat("and a.cclientboid = tblcuststholder.cclientboid(+) ");
                    vAllTran4.AppendFormat("and tblcldetails.ncustomerstatuscode = tblcuststatus.ncustomerstatuscode ");
                    vAllTran4.AppendFormat("and tblcldetails.ncustomerstatuscode = tblcustsubstatus.ncustomerstatuscode ");
                    // The sub-status row must match on both status code and sub-status code, and
                    // its product must equal the client's product. All three must agree for a row
                    // to stay.
                    vAllTran4.AppendFormat("and tblcldetails.nbosubstatus = tblcustsubstatus.ncustomersubstatuscode ");
                    vAllTran4.AppendFormat("and tblcldetails.ncustomerproductno = tblcustproduct.ncustomerproductno ");
                    vAllTran4.AppendFormat("and tblcustsubstatus.ncustomerproductno = tblcustproduct.ncustomerproductno ");
                    vAllTran4.AppendFormat("and tblclmast.cclientstatus = tbldpstatus.cdpstatus ");
                    vAllTran4.AppendFormat("and tblcldetails.ncustomercategorycode = tblcustcategory.ncustomercategorycode(+) ");
                    vAllTran4.AppendFormat("and a.cclientboid=tblclmast.cclientboid ");
                    vAllTran4.AppendFormat("and a.nfirmnumber=tblclmast.nfirmnumber ");

                    //all condition
                    if (!string.IsNullOrWhiteSpace(vAllCond))
                    {
                        // vAllCond is applied once more here, in the outer query's scope, where
                        // tblclmast and the other tables named refer to the outer joins rather
                        // than to those inside the view.
                        vAllTran4.AppendFormat("{0}", vAllCond);
                    }
                    // The select list has no aggregate, so this GROUP BY only merges rows that are
                    // equal in every grouped column. Every column the outer select reads must be
                    // listed here, so adding a select column needs a matching entry.
                    vAllTran4.AppendFormat(" group by  a.cclientboid,a.nfirmnumber, ");
                    vAllTran4.AppendFormat(" a.dtransactiondate,a.CCOUNTERSETTLEMENTID, ");
                    vAllTran4.AppendFormat(" a.cdrcr,a.nquantity, ");
                    vAllTran4.AppendFormat(" a.cisincode,a.cisinshortname,a.CCDSLDESCRIPTION,   ");
                    vAllTran4.AppendFormat(" a.NCDSLTRANSACTIONNO, ");
                    vAllTran4.AppendFormat(" a.nflag ,a.ntransactiontype,a.ndrnnumber,a.mainflag,a.ctransactiontype ");
                    vAllTran4.AppendFormat(" , tblclmast.cclientname, tblcldetails.cclientpincode, tblclmast.cldclientcode, ");
                    vAllTran4.AppendFormat(" tblbrmast.cbranchname, tblfamily.cfamilyname,tblcldetails.CITPANNUMBER, tblclmast.cfamilycode, tblclmast.cbranchcode,  ");
                    vAllTran4.AppendFormat(" tblclbackoffdetails.cemailaddresscc, tblcldetails.cemailaddress, tblclbackoffdetails.cemailaddressbcc, ");
                    vAllTran4.AppendFormat(" cldclientcode, tblcuststholder.cshsuffix, tblcuststholder.cshtitle, tblcuststholder.cshfirstname, ");
                    vAllTran4.AppendFormat(" tblcuststholder.cshmiddlename, tblcuststholder.cshlastname, tblcuststholder.cthsuffix, tblcuststholder.cthtitle, ");
                    vAllTran4.AppendFormat(" tblcuststholder.cthfirstname, tblcuststholder.cthmiddlename, tblcuststholder.cthlastname, ");
                    vAllTran4.AppendFormat(" tblcuststatus.ccustomerstatus, tblcustsubstatus.ccustomerstatus, tbldpstatus.cdpstatusdescription, ");
                    vAllTran4.AppendFormat(" ccustomercategory, cclientaddress1, cclientaddress2, cclientaddress3, tblcldetails.cclientcity, ");
                    vAllTran4.AppendFormat(" tblcldetails.cclientpincode, tblcldetails.cclientstate, tblcldetails.cclientcountry, tblcldetails.cclientcity, ");
                    vAllTran4.AppendFormat(" tblcldetails.cclientpincode, tblcldetails.cclienttelephoneno, tblcldetails.cclientfaxno, ");
                    vAllTran4.AppendFormat(" tblcldetails.cpclientaddress1, tblcldetails.cpclientaddress1, tblcldetails.cpclientaddress2, ");
                    vAllTran4.AppendFormat(" tblcldetails.cpclientaddress3, tblcldetails.cpclientcity, tblcldetails.cpclientpincode, tblcldetails.cpclientstate, ");
                    vAllTran4.AppendFormat(" tblcldetails.cpclientstate, tblcldetails.cpclientcountry, tblcldetails.cpclientstate, tblcldetails.cpclientcountry, ");
                    vAllTran4.AppendFormat(" tblcldetails.cpclientcity, tblcldetails.cpclientpincode, tblcldetails.cpclienttelephoneno, ");
                    vAllTran4.AppendFormat(" tblcldetails.cpclienttelephoneno, tblcldetails.cpclientfaxno");
                    // Sort order: firm, client, mainflag, ISIN name and code, then cfreeorder so
                    // 'Free' comes before other categories. After that come category, date, nflag
                    // (opening 1, transaction 2, placeholder 3) and cdrcr, with 'C' before 'D'.
                    vAllTran4.AppendFormat(" order by nfirmnumber,cclientboid,mainflag,cisinshortname,cisincode,cfreeorder,ctransactiontype,dtransactiondate ,nflag,cdrcr ");
                   
                }

                // Bill branch: a WITH clause gathers the candidate transactions once as "tranall",
                // and the inline view reads only from it. vAllTran3 adds fee rows under mainflag
                // 1.
                if (vFormName == "BILL")
                {

                    vAllTran1.AppendFormat(" /* tran all */ ");
                    // tranall holds included transactions in the window that either belong to a
                    // bill in tblbillsummary or carry bill number 0. nvl turns a null quantity
                    // into 0.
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
                    vAllTran1.AppendFormat("  from tbltrnhistorynew,tblbillsummary where tbltrnhistorynew.nfirmnumber={0} ", vfirmnumber);
                    vAllTran1.AppendFormat(" and tbltrnhistorynew.cclientboid = tblbillsummary.cclientboid ");
                    vAllTran1.AppendFormat(" and tbltrnhistorynew.nfirmnumber = tblbillsummary.nfirmnumber  ");
                    // cbillnumber is converted with to_number, so a value that is not numeric can
                    // make Oracle raise a conversion error for the whole query.
                    vAllTran1.AppendFormat(" and tbltrnhistorynew.nbillnumber = to_number(tblbillsummary.cbillnumber)  ");
                    vAllTran1.AppendFormat(" and tbltrnhistorynew.cincludetransaction='Y'  ");
                    vAllTran1.AppendFormat(" and tbltrnhistorynew.dtransactiondate>=to_date('{0}', 'dd/mm/yyyy')  ", vStartBillDate);
                    vAllTran1.AppendFormat(" and tbltrnhistorynew.dtransactiondate<=to_date('{0}', 'dd/mm/yyyy') ", vEndBillDate);
                    // The amount filter applies only to the billed half. With nFilteramt 500, a
                    // bill of exactly 500 is left out and one of 500.01 is kept, while unbilled
                    // rows with bill number 0 always remain.
                    if (vIsFilteramt && vFormName == "BILL")
                    {
                        vAllTran1.AppendFormat(" and tblbillsummary.nbillamount >{0}", nFilteramt);
                    }
                    vAllTran1.AppendFormat(" union all select  tbltrnhistorynew.cclientboid,tbltrnhistorynew.nfirmnumber, ");
                    vAllTran1.AppendFormat(" tbltrnhistorynew.dtransactiondate,tbltrnhistorynew.CCOUNTERSETTLEMENTID, ");
                    vAllTran1.AppendFormat(" tbltrnhistorynew.cdrcr,nvl(tbltrnhistorynew.nquantity,0) as nquantity, ");
                    vAllTran1.AppendFormat("  tbltrnhistorynew.cisincode,  ");
                    vAllTran1.AppendFormat(" tbltrnhistorynew.CCDSLDESCRIPTION, ");
                    vAllTran1.AppendFormat(" tbltrnhistorynew.NCDSLTRANSACTIONNO,tbltrnhistorynew.nfeescode,  ");
                    vAllTran1.AppendFormat(" tbltrnhistorynew.ntransactiontype, ");
                    vAllTran1.AppendFormat(" tbltrnhistorynew.ndrnnumber,tbltrnhistorynew.CINCLUDETRANSACTION, ");
                    vAllTran1.AppendFormat(" tbltrnhistorynew.ntransactionstatuscode,tbltrnhistorynew.ntransactioncode, ");
                    vAllTran1.AppendFormat(" tbltrnhistorynew.ncdslrateapplicable,tbltrnhistorynew.nmanualrate, ");
                    vAllTran1.AppendFormat(" tbltrnhistorynew.NRATEAPPLIED, tbltrnhistorynew.ctransactionbilled, ");
                    vAllTran1.AppendFormat(" tbltrnhistorynew.nbillnumber ");
                    vAllTran1.AppendFormat(" from tbltrnhistorynew  where tbltrnhistorynew.nfirmnumber={0} ", vfirmnumber);
                    // Unbilled rows come straight from tbltrnhistorynew without tblbillsummary, so
                    // no bill-level filter reaches them.
                    vAllTran1.AppendFormat(" and tbltrnhistorynew.nbillnumber=0 ");
                    vAllTran1.AppendFormat(" and tbltrnhistorynew.cincludetransaction='Y'  ");
                    vAllTran1.AppendFormat(" and tbltrnhistorynew.dtransactiondate>=to_date('{0}', 'dd/mm/yyyy')  ", vStartBillDate);
                    vAllTran1.AppendFormat(" and tbltrnhistorynew.dtransactiondate<=to_date('{0}', 'dd/mm/yyyy') ", vEndBillDate);
                    // Closes the WITH clause. The main query body must follow it directly.
                    vAllTran1.AppendFormat(" )  ");

                    //For Display all Transcation(Demat,Remat,Pldege,Lock etc), of selection wise chargewise
                    vAllTran1.AppendFormat(" Select a.cclientboid,a.nfirmnumber, ");
                    // The outer select passes every view column through and adds cfreeorder.
                    // Unlike the statement branch, no client, address or name columns are joined
                    // in here.
                    vAllTran1.AppendFormat(" a.nbillnumber as nbillnumber,a.dtransactiondate,a.cdtransactiondate ,a.CCOUNTERSETTLEMENTID, ");
                    vAllTran1.AppendFormat(" a.ctransactionbilled,a.cdrcr, ");
                    vAllTran1.AppendFormat(" a.nquantity,a.cisincode,a.nrateapplied, ");
                    vAllTran1.AppendFormat(" a.nmanualrate,a.NCDSLRATEAPPLICABLE ,a.cisinshortname,a.CCDSLDESCRIPTION, ");
                    vAllTran1.AppendFormat(" a.NCDSLTRANSACTIONNO, ");
                    vAllTran1.AppendFormat(" a.nfeescode,a.cFeesDescription,a.nflag ,a.ntransactiontype,a.ndrnnumber,a.mainflag, ");
                    // cfreeorder works as in the statement query: 'Free' becomes '1Free', and
                    // other categories such as 'Remat' become '2Remat'.
                    vAllTran1.AppendFormat(" a.ctransactiontype,decode(a.ctransactiontype,'Free',1,2)||trim(a.ctransactiontype) as cfreeorder from ( ");

                    //For Display all Transcation(Demat,Remat,Pldege,Lock etc), of selection wise chargewise
                    vAllTran1.AppendFormat(" Select tblclmast.cclientboid as cclientboid,tblclmast.nfirmnumber as nfirmnumber, ");
                    vAllTran1.AppendFormat(" tbltrnhistorynew.nbillnumber as nbillnumber,tbltrnhistorynew.dTRANSACTIONDATE as dtransactiondate,to_char(tbltrnhistorynew.dTRANSACTIONDATE,'dd/mm/yyyy') as cdtransactiondate ,chr(160)||tbltrnhistorynew.CCOUNTERSETTLEMENTID AS CCOUNTERSETTLEMENTID, ");
                    vAllTran1.AppendFormat(" tbltrnhistorynew.ctransactionbilled as ctransactionbilled,tbltrnhistorynew.cdrcr as cdrcr, ");
                    vAllTran1.AppendFormat(" tbltrnhistorynew.nquantity as nquantity,tbltrnhistorynew.cisincode as cisincode,tbltrnhistorynew.NRATEAPPLIED as nrateapplied, ");
                    vAllTran1.AppendFormat(" tbltrnhistorynew.nmanualrate as nmanualrate,TBLTRNHISTORYnew.NCDSLRATEAPPLICABLE as NCDSLRATEAPPLICABLE ,tblisin.cisinshortname as cisinshortname,tbltrnhistorynew.CCDSLDESCRIPTION as CCDSLDESCRIPTION, ");
                    vAllTran1.AppendFormat(" decode(sign(tbltrnhistorynew.NCDSLTRANSACTIONNO - 1),1,to_char(tbltrnhistorynew.NCDSLTRANSACTIONNO),' ') as NCDSLTRANSACTIONNO, ");
                    vAllTran1.AppendFormat(" tbltrnhistorynew.nfeescode as nfeescode,tbldpclfees.CNEWFEESDESCRIPTION as cFeesDescription,2 as nflag ,tbltrnhistorynew.ntransactiontype as ntransactiontype,tbltrnhistorynew.ndrnnumber as ndrnnumber,2 as mainflag, ");
                    vAllTran1.AppendFormat(" decode(tbltrnhistorynew.ntransactiontype,6,'Demat',7,'Remat',8,'Pledge',9,'Pledge',10,'Pledge',11,'Pledge',12,'Lock-In',21,decode(tbltrnhistorynew.ntransactioncode, 2262, 'Lock-In', 2212, 'Lock-In', 'Free'),22,decode(tbltrnhistorynew.ntransactionstatuscode, 2203, 'Lock-In', 2205, 'Lock-In', 'Free'),23,'Lock-In','Free') as ctransactiontype ");
                    // "tranall tbltrnhistorynew" gives the WITH result the base table's name, so
                    // conditions written for tbltrnhistorynew read the prepared rows instead.
                    vAllTran1.AppendFormat(" From  tranall tbltrnhistorynew,tblisin,tbldpclfees,tblclbackoffdetails,{0} tblclmast,tblcldetails  ", vDigitalBouncemailFile);
                    vAllTran1.AppendFormat(" WHERE tbltrnhistorynew.cclientboid=tblclmast.cclientboid and tbltrnhistorynew.nfirmnumber=tblclmast.nfirmnumber and tbltrnhistorynew.nfeescode=tbldpclfees.nfeescode(+)    ");
                    vAllTran1.AppendFormat(" and tbltrnhistorynew.nfirmnumber=  {0}  and tbltrnhistorynew.cisincode=tblisin.cisincode and tbltrnhistorynew.dtransactiondate>=to_date('{1}', 'dd/mm/yyyy')  ", vfirmnumber, vStartBillDate);
                    vAllTran1.AppendFormat(" and tbltrnhistorynew.dtransactiondate<=to_date('{0}', 'dd/mm/yyyy') ", vEndBillDate);
                    // Fee codes in this list are left out of both transaction members and fetched
                    // by vAllTran3 instead. The same list appears in four places in the bill
                    // branch, so any change must be made in each.
                    vAllTran1.AppendFormat(" and (tbltrnhistorynew.nfeescode not in(1,2,40,48,55,62,63,64,65,66,67,68,69,70,71,72,73,74,75 ))    ");//nfeescode:Stamp Duty Charges and AMC i.e. 1,2 charge is not included
                    // This member takes rows whose cisincode is the literal 'XXXXXXXXXXXX', and
                    // the next member takes the rest. Both inner-join tblisin, so that literal
                    // needs a tblisin row for its transactions to appear.
                    vAllTran1.AppendFormat(" and tbltrnhistorynew.cisincode = 'XXXXXXXXXXXX' ");
                    vAllTran1.AppendFormat(" and tbltrnhistorynew.CINCLUDETRANSACTION='Y' ");
                    vAllTran1.AppendFormat(" and tbltrnhistorynew.cclientboid=tblclbackoffdetails.cclientboid and tbltrnhistorynew.nfirmnumber=tblclbackoffdetails.nfirmnumber ");
                    vAllTran1.AppendFormat(" and tbltrnhistorynew.cclientboid=tblcldetails.cclientboid and tbltrnhistorynew.nfirmnumber=tblcldetails.nfirmnumber ");
                    //all condition
                    if (!string.IsNullOrWhiteSpace(vAllCond))
                    {
                        vAllTran1.AppendFormat("{0}", vAllCond);
                    }
                    // The second member matches the first except for the ISIN test. UNION ALL
                    // keeps both sets without removing duplicates.
                    vAllTran1.AppendFormat(" union all ");
                    vAllTran1.AppendFormat(" Select tblclmast.cclientboid as cclientboid,tblclmast.nfirmnumber as nfirmnumber, ");
                    vAllTran1.AppendFormat(" tbltrnhistorynew.nbillnumber as nbillnumber,tbltrnhistorynew.dTRANSACTIONDATE as dtransactiondate,to_char(tbltrnhistorynew.dTRANSACTIONDATE,'dd/mm/yyyy') as cdtransactiondate ,chr(160)||tbltrnhistorynew.CCOUNTERSETTLEMENTID AS CCOUNTERSETTLEMENTID, ");
                    vAllTran1.AppendFormat(" tbltrnhistorynew.ctransactionbilled as ctransactionbilled,tbltrnhistorynew.cdrcr as cdrcr, ");
                    vAllTran1.AppendFormat(" tbltrnhistorynew.nquantity as nquantity,tbltrnhistorynew.cisincode as cisincode,tbltrnhistorynew.NRATEAPPLIED as nrateapplied, ");
                    vAllTran1.AppendFormat(" tbltrnhistorynew.nmanualrate as nmanualrate,TBLTRNHISTORYnew.NCDSLRATEAPPLICABLE as NCDSLRATEAPPLICABLE ,tblisin.cisinshortname as cisinshortname,tbltrnhistorynew.CCDSLDESCRIPTION as CCDSLDESCRIPTION, ");
                    vAllTran1.AppendFormat(" decode(sign(tbltrnhistorynew.NCDSLTRANSACTIONNO - 1),1,to_char(tbltrnhistorynew.NCDSLTRANSACTIONNO),' ') as NCDSLTRANSACTIONNO, ");
                    vAllTran1.AppendFormat(" tbltrnhistorynew.nfeescode as nfeescode,tbldpclfees.CNEWFEESDESCRIPTION as cFeesDescription,2 as nflag ,tbltrnhistorynew.ntransactiontype as ntransactiontype,tbltrnhistorynew.ndrnnumber as ndrnnumber,2 as mainflag, ");
                    vAllTran1.AppendFormat(" decode(tbltrnhistorynew.ntransactiontype,6,'Demat',7,'Remat',8,'Pledge',9,'Pledge',10,'Pledge',11,'Pledge',12,'Lock-In',21,decode(tbltrnhistorynew.ntransactioncode, 2262, 'Lock-In', 2212, 'Lock-In', 'Free'),22,decode(tbltrnhistorynew.ntransactionstatuscode, 2203, 'Lock-In', 2205, 'Lock-In', 'Free'),23,'Lock-In','Free') as ctransactiontype ");
                    vAllTran1.AppendFormat(" From ");
                    vAllTran1.AppendFormat(" tranall tbltrnhistorynew, ");
                    vAllTran1.AppendFormat(" tblisin,tbldpclfees,tblclbackoffdetails,{0} tblclmast,tblcldetails ", vDigitalBouncemailFile);
                    vAllTran1.AppendFormat(" WHERE tbltrnhistorynew.cclientboid=tblclmast.cclientboid and tbltrnhistorynew.nfirmnumber=tblclmast.nfirmnumber and tbltrnhistorynew.nfeescode=tbldpclfees.nfeescode(+)    ");
                    vAllTran1.AppendFormat(" and tbltrnhistorynew.nfirmnumber=  {0}  and tbltrnhistorynew.cisincode=tblisin.cisincode and tbltrnhistorynew.dtransactiondate>=to_date('{1}', 'dd/mm/yyyy')  ", vfirmnumber, vStartBillDate);
                    vAllTran1.AppendFormat(" and tbltrnhistorynew.dtransactiondate<=to_date('{0}', 'dd/mm/yyyy') ", vEndBillDate);
                    vAllTran1.AppendFormat(" and (tbltrnhistorynew.nfeescode not in (1,2,40,48,55,62,63,64,65,66,67,68,69,70,71,72,73,74,75))    ");//nfeescode:Stamp Duty Charges and AMC i.e. 1,2 charge is not included
                    vAllTran1.AppendFormat(" and tbltrnhistorynew.cisincode != 'XXXXXXXXXXXX' ");
                    vAllTran1.AppendFormat(" and tbltrnhistorynew.CINCLUDETRANSACTION='Y' ");
                    vAllTran1.AppendFormat(" and tbltrnhistorynew.cclientboid=tblclbackoffdetails.cclientboid and tbltrnhistorynew.nfirmnumber=tblclbackoffdetails.nfirmnumber ");
                    vAllTran1.AppendFormat(" and tbltrnhistorynew.cclientboid=tblcldetails.cclientboid and tbltrnhistorynew.nfirmnumber=tblcldetails.nfirmnumber ");
                    //all condition
                    if (!string.IsNullOrWhiteSpace(vAllCond))
                    {
                        vAllTran1.AppendFormat("{0}", vAllCond);
                    }

                    //Free transactions having blank isinCode for Free Charges will be fetch seperately
                    vAllTran3.AppendFormat(" union all Select  tblclmast.cclientboid as cclientboid,tblclmast.nfirmnumber as nfirmnumber, ");
                    vAllTran3.AppendFormat(" tbltrnhistorynew.nbillnumber as nbillnumber,tbltrnhistorynew.dTRANSACTIONDATE as dtransactiondate,to_char(tbltrnhistorynew.dTRANSACTIONDATE,'dd/mm/yyyy') as cdtransactiondate ,chr(160)||tbltrnhistorynew.CCOUNTERSETTLEMENTID AS CCOUNTERSETTLEMENTID, ");
                    vAllTran3.AppendFormat(" tbltrnhistorynew.ctransactionbilled as ctransactionbilled,tbltrnhistorynew.cdrcr as cdrcr, ");
                    vAllTran3.AppendFormat(" tbltrnhistorynew.nquantity as nquantity,tbltrnhistorynew.cisincode as cisincode,tbltrnhistorynew.NRATEAPPLIED as nrateapplied,tbltrnhistorynew.nmanualrate as nmanualrate,TBLTRNHISTORYnew.NCDSLRATEAPPLICABLE as NCDSLRATEAPPLICABLE ,tblisin.cisinshortname as cisinshortname,tbltrnhistorynew.CCDSLDESCRIPTION as CCDSLDESCRIPTION, ");
                    vAllTran3.AppendFormat(" ' ' as NCDSLTRANSACTIONNO, ");
                    // Fee rows get mainflag 1 and the label 'Free'. Sorting by client and then
                    // mainflag places them ahead of that client's ordinary rows, which have
                    // mainflag 2.
                    vAllTran3.AppendFormat(" tbltrnhistorynew.nfeescode as nfeescode,tbldpclfees.CNEWFEESDESCRIPTION as cFeesDescription,2 as nflag,tbltrnhistorynew.ntransactiontype as ntransactiontype,tbltrnhistorynew.ndrnnumber as ndrnnumber,1 as mainflag, ");
                    vAllTran3.AppendFormat(" 'Free' as ctransactiontype  ");
                    vAllTran3.AppendFormat(" FROM tranall tbltrnhistorynew, tblisin,tbldpclfees,tblclbackoffdetails,{0} tblclmast,tblbillsummary,tblcldetails ", vDigitalBouncemailFile);
                    vAllTran3.AppendFormat(" WHERE tbltrnhistorynew.cclientboid=tblclmast.cclientboid and tbltrnhistorynew.nfirmnumber=tblclmast.nfirmnumber and tbltrnhistorynew.nfeescode=tbldpclfees.nfeescode(+)   ");
                    // Joining tblbillsummary again keeps only tranall rows whose bill number
                    // matches a tblbillsummary bill for the same client and firm.
                    vAllTran3.AppendFormat(" and tblbillsummary.cclientboid=tbltrnhistorynew.cclientboid and tblbillsummary.nfirmnumber=tbltrnhistorynew.nfirmnumber and to_number(tblbillsummary.cbillnumber)=tbltrnhistorynew.nbillnumber   ");
                    vAllTran3.AppendFormat(" and tbltrnhistorynew.nfirmnumber= {0}  and tbltrnhistorynew.cisincode=tblisin.cisincode and tbltrnhistorynew.dtransactiondate>=   to_date('{1}', 'dd/mm/yyyy')  ", vfirmnumber, vStartBillDate);
                    vAllTran3.AppendFormat(" and tbltrnhistorynew.dtransactiondate<=to_date('{0}', 'dd/mm/yyyy') ", vEndBillDate);
                    // Only the fee codes excluded from the vAllTran1 members are taken here.
                    vAllTran3.AppendFormat(" and tbltrnhistorynew.nfeescode in (1,2,40,48,55,62,63,64,65,66,67,68,69,70,71,72,73,74,75) ");
                    // The combined rate must be positive. NRATEAPPLIED 0 with a null nmanualrate
                    // sums to 0 and is dropped, while 0 and 12.5 sum to 12.5 and are kept.
                    vAllTran3.AppendFormat(" and (nvl(tbltrnhistorynew.NRATEAPPLIED,0)+nvl(tbltrnhistorynew.nmanualrate,0))>0 ");
                    vAllTran3.AppendFormat(" and tbltrnhistorynew.CINCLUDETRANSACTION='Y' ");
                    vAllTran3.AppendFormat(" and (ccdsldescription != 'CDSL AMC FOR CORPORATE CLIENT' or ccdsldescription = 'CDSL AMC FOR CORPORATE CLIENT') ");
                    vAllTran3.AppendFormat(" and tbltrnhistorynew.cclientboid=tblclbackoffdetails.cclientboid and tbltrnhistorynew.nfirmnumber=tblclbackoffdetails.nfirmnumber ");
                    vAllTran3.AppendFormat(" and tbltrnhistorynew.cclientboid=tblcldetails.cclientboid and tbltrnhistorynew.nfirmnumber=tblcldetails.nfirmnumber ");
                    // Inside the subquery, the base table tbltrnhistorynew hides the outer alias,
                    // so the check runs against the full history, not tranall. It looks for a
                    // transaction of the same client in the window with a fee code outside the
                    // list. A client with only listed fee codes gets no fee rows from this member.
                    vAllTran3.AppendFormat(" and exists (select 'X' from tbltrnhistorynew where ");
                    vAllTran3.AppendFormat(" tbltrnhistorynew.nfirmnumber = tblclmast.nfirmnumber ");
                    vAllTran3.AppendFormat(" and tbltrnhistorynew.cclientboid=tblclmast.cclientboid ");
                    vAllTran3.AppendFormat(" and tbltrnhistorynew.nfirmnumber= {0} ", vfirmnumber);
                    vAllTran3.AppendFormat(" and tbltrnhistorynew.dtransactiondate>=to_date('{0}', 'dd/mm/yyyy') and tbltrnhistorynew.dtransactiondate<=to_date('{1}', 'dd/mm/yyyy') ", vStartBillDate, vEndBillDate);
                    vAllTran3.AppendFormat(" and tbltrnhistorynew.nfeescode not in (1,2,40,48,55,62,63,64,65,66,67,68,69,70,71,72,73,74,75) ");
                    //we are displaying only those Free Charges applied on perticular client only
                    if (!string.IsNullOrWhiteSpace(vCondQuery))
                    {
                        // vCondQuery is pasted inside the exists subquery, before its closing
                        // bracket. It therefore filters that subquery's rows and must start with a
                        // connective.
                        vAllTran3.AppendFormat("{0}", vCondQuery);
                    }
                    // Closes the exists subquery, so vAllCond below applies to the member itself.
                    vAllTran3.AppendFormat(" ) ");
                    //all condition
                    if (!string.IsNullOrWhiteSpace(vAllCond))
                    {
                        vAllTran3.AppendFormat("{0}", vAllCond);
                    }

                    //Free transactions having  isinCode()proper ISINcode for Free Charges will be fetch seperately which are  userdefine charges for eg. demat, remat etc
                    vAllTran3.AppendFormat(" union all Select  tblclmast.cclientboid as cclientboid,tblclmast.nfirmnumber as nfirmnumber, ");
                    vAllTran3.AppendFormat(" tbltrnhistorynew.nbillnumber as nbillnumber,tbltrnhistorynew.dTRANSACTIONDATE as dtransactiondate,to_char(tbltrnhistorynew.dTRANSACTIONDATE,'dd/mm/yyyy') as cdtransactiondate ,chr(160)||tbltrnhistorynew.CCOUNTERSETTLEMENTID AS CCOUNTERSETTLEMENTID, ");
                    vAllTran3.AppendFormat(" tbltrnhistorynew.ctransactionbilled as ctransactionbilled,tbltrnhistorynew.cdrcr as cdrcr, ");
                    vAllTran3.AppendFormat(" tbltrnhistorynew.nquantity as nquantity,tbltrnhistorynew.cisincode as cisincode,tbltrnhistorynew.NRATEAPPLIED as nrateapplied,tbltrnhistorynew.nmanualrate as nmanualrate,TBLTRNHISTORYnew.NCDSLRATEAPPLICABLE as NCDSLRATEAPPLICABLE ,tblisin.cisinshortname as cisinshortname,tbltrnhistorynew.CCDSLDESCRIPTION as CCDSLDESCRIPTION, ");
                    vAllTran3.AppendFormat(" decode(sign(tbltrnhistorynew.NCDSLTRANSACTIONNO - 1),1,to_char(tbltrnhistorynew.NCDSLTRANSACTIONNO),' ') as NCDSLTRANSACTIONNO, ");
                    vAllTran3.AppendFormat(" tbltrnhistorynew.nfeescode as nfeescode,tbldpclfees.CNEWFEESDESCRIPTION as cFeesDescription,2 as nflag,tbltrnhistorynew.ntransactiontype as ntransactiontype,tbltrnhistorynew.ndrnnumber as ndrnnumber,1 as mainflag, ");
                    // Fee codes 32, 41, 58 and 61 map to Demat, Remat, Destat and Restat. Any
                    // other code would give null, but the filter below admits only these four.
                    vAllTran3.AppendFormat(" decode(tbltrnhistorynew.nfeescode, 32, 'Demat', 41, 'Remat', 58, 'Destat', 61, 'Restat') as ctransactiontype  ");
                    vAllTran3.AppendFormat(" FROM tranall tbltrnhistorynew, tblisin,tbldpclfees,tblclbackoffdetails,{0} tblclmast,tblbillsummary,tblcldetails ", vDigitalBouncemailFile);
                    vAllTran3.AppendFormat(" WHERE tbltrnhistorynew.cclientboid=tblclmast.cclientboid and tbltrnhistorynew.nfirmnumber=tblclmast.nfirmnumber and tbltrnhistorynew.nfeescode=tbldpclfees.nfeescode(+)   ");
                    vAllTran3.AppendFormat(" and tblbillsummary.cclientboid=tbltrnhistorynew.cclientboid and tblbillsummary.nfirmnumber=tbltrnhistorynew.nfirmnumber and to_number(tblbillsummary.cbillnumber)=tbltrnhistorynew.nbillnumber   ");
                    vAllTran3.AppendFormat(" and tbltrnhistorynew.nfirmnumber= {0}  and tbltrnhistorynew.cisincode=tblisin.cisincode and tbltrnhistorynew.dtransactiondate>=   to_date('{1}', 'dd/mm/yyyy')  ", vfirmnumber, vStartBillDate);
                    vAllTran3.AppendFormat(" and tbltrnhistorynew.dtransactiondate<=to_date('{0}', 'dd/mm/yyyy') ", vEndBillDate);
                    // These four codes are outside the excluded list, so the same transactions
                    // also reach the second vAllTran1 member with mainflag 2. Here they appear
                    // again under mainflag 1.
                    vAllTran3.AppendFormat(" and (tbltrnhistorynew.nfeescode in (32, 41, 58, 61)) ");
                    //Free transactions having proper ISINcode for Free Charges 
                    vAllTran3.AppendFormat(" and tbltrnhistorynew.cisincode != 'XXXXXXXXXXXX' ");
                    vAllTran3.AppendFormat(" and (nvl(tbltrnhistorynew.NRATEAPPLIED,0)+nvl(tbltrnhistorynew.nmanualrate,0))>0 ");
                    vAllTran3.AppendFormat(" and tbltrnhistorynew.CINCLUDETRANSACTION='Y' ");
                    vAllTran3.AppendFormat(" and tbltrnhistorynew.cclientboid=tblclbackoffdetails.cclientboid and tbltrnhistorynew.nfirmnumber=tblclbackoffdetails.nfirmnumber ");
                    vAllTran3.AppendFormat(" and tbltrnhistorynew.cclientboid=tblcldetails.cclientboid and tbltrnhistorynew.nfirmnumber=tblcldetails.nfirmnumber ");
                    //we are displaying only those Free Charges applied on perticular client
                    if (!string.IsNullOrWhiteSpace(vCondQuery))
                    {
                        // In this member, vCondQuery applies to the member's own rows rather than
                        // to an exists subquery.
                        vAllTran3.AppendFormat("{0}", vCondQuery);
                    }
                    //all condition
                    if (!string.IsNullOrWhiteSpace(vAllCond))
                    {
                        vAllTran3.AppendFormat("{0}", vAllCond);
                    }

                    //Opening balance
                    vAllTran4.AppendFormat(" union all Select tblclmast.cclientboid as cclientboid,tblclmast.nfirmnumber as nfirmnumber, ");
                    // Bill opening balances follow the statement version: positive holdings at the
                    // firm's latest holding date before the start, dated vStartBillDate, with
                    // nflag 1 and mainflag 2.
                    vAllTran4.AppendFormat(" 0 as nbillnumber,to_date('{0}', 'dd/mm/yyyy')  as dtransactiondate ,'{0}' as cdtransactiondate,' ' AS CCOUNTERSETTLEMENTID, ", vStartBillDate);
                    vAllTran4.AppendFormat(" 'N' as ctransactionbilled,'C' as cdrcr, ");
                    vAllTran4.AppendFormat(" tblboholdingnew.nholdingqty as nquantity,tblboholdingnew.cisincode as cisincode, ");
                    vAllTran4.AppendFormat(" 0 as nrateapplied,0 as nmanualrate,0 as NCDSLRATEAPPLICABLE ,tblisin.cisinshortname as cisinshortname,'Opening Balance' as CCDSLDESCRIPTION, ");
                    vAllTran4.AppendFormat(" ' ' as NCDSLTRANSACTIONNO, ");
                    vAllTran4.AppendFormat(" 0 as nfeescode,'Opening Balance' as cFeesDescription,1 as nflag,0 as ntransactiontype ,0  as ndrnnumber,2 as mainflag, ");
                    vAllTran4.AppendFormat(" decode(tblboholdingnew.nholdingtype,10,'Demat',11,'Demat',6,'Remat',8,'Remat',3,'Pledge',2,'Lock-In','Free') as ctransactiontype  ");
                    vAllTran4.AppendFormat(" From  tblboholdingnew,tblisin,tblclbackoffdetails,{0} tblclmast,tblcldetails  ", vDigitalBouncemailFile);
                    vAllTran4.AppendFormat(" where tblboholdingnew.cisincode=tblisin.cisincode and tblboholdingnew.nfirmnumber= {0}   ", vfirmnumber);
                    vAllTran4.AppendFormat(" and tblboholdingnew.cclientboid=tblclbackoffdetails.cclientboid and tblboholdingnew.nfirmnumber=tblclbackoffdetails.nfirmnumber ");
                    vAllTran4.AppendFormat(" and tblboholdingnew.nfirmnumber=tblclmast.nfirmnumber and tblboholdingnew.cclientboid=tblclmast.cclientboid   ");
                    vAllTran4.AppendFormat(" and tblboholdingnew.cclientboid=tblclbackoffdetails.cclientboid and tblboholdingnew.nfirmnumber=tblclbackoffdetails.nfirmnumber ");
                    vAllTran4.AppendFormat(" and tblboholdingnew.cclientboid=tblcldetails.cclientboid and tblboholdingnew.nfirmnumber=tblcldetails.nfirmnumber ");
                    vAllTran4.AppendFormat(" and tblboholdingnew.nholdingqty >0   ");
                    // As in the statement, the date is chosen for the firm as a whole, and falls
                    // back to the start date when no earlier holding date exists.
                    vAllTran4.AppendFormat(" AND tblboholdingnew.dholdingdate= (select nvl(max(dholdingdate),to_date('{0}', 'dd/mm/yyyy'))  from tblclholdingdatesnew ", vStartBillDate);
                    vAllTran4.AppendFormat(" where dholdingdate<to_date('{0}', 'dd/mm/yyyy') and tblclholdingdatesnew.nfirmnumber=  {1}  ) ", vStartBillDate, vfirmnumber);
                    //all condition
                    if (!string.IsNullOrWhiteSpace(vAllCond))
                    {
                        vAllTran4.AppendFormat("{0}", vAllCond);
                    }
                    // Without vAllHold, an ISIN is kept only if the client has an included
                    // transaction for it in the window. Unlike the statement version, no
                    // transaction-type test applies.
                    if (!vAllHold)
                    {
                        vAllTran4.AppendFormat("  and tblboholdingnew.CISINCODE IN   (select tbltrnhistorynew.cisincode from tbltrnhistorynew  where tbltrnhistorynew.nfirmnumber= {0} and TBLTRNHISTORYnew.cclientboid=tblboholdingnew.CCLIENTBOID  ", vfirmnumber);
                        vAllTran4.AppendFormat(" and tbltrnhistorynew.nfirmnumber=tblboholdingnew.nfirmnumber ");
                        vAllTran4.AppendFormat(" and tbltrnhistorynew.cisincode=tblboholdingnew.cisincode ");
                        vAllTran4.AppendFormat(" and tbltrnhistorynew.cincludetransaction='Y' ");
                        vAllTran4.AppendFormat(" and tbltrnhistorynew.dtransactiondate>=  to_date('{0}', 'dd/mm/yyyy') ", vStartBillDate);
                        vAllTran4.AppendFormat(" and tbltrnhistorynew.dtransactiondate<=to_date('{0}', 'dd/mm/yyyy') )   ", vEndBillDate);
                    }

                    // vSqlisinbo is followed directly by the view's closing bracket, so it must be
                    // empty or a complete condition starting with a connective.
                    vAllTran4.AppendFormat("{0}", vSqlisinbo);  // for Bottom BalQty
                    // Closes the view and sorts. There is no firm key, so the order starts at
                    // client, then mainflag (fee rows 1 before other rows 2), ISIN, cfreeorder,
                    // category, date, nflag and cdrcr.
                    vAllTran4.AppendFormat(" ) a order by cclientboid,mainflag,cisinshortname,cisincode,cfreeorder,ctransactiontype,dtransactiondate ,nflag,cdrcr ");
                }
            }
        }
        #endregion
    }
}

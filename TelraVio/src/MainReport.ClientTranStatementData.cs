/*
 * Builds the SQL for a client transaction and holding statement, runs it, and returns a DataSet;
 * the SQL uses Oracle syntax (to_date, nvl, decode, (+) joins, dual). The report options first
 * become one shared client-filter string. That string feeds the main client query built here, the
 * transaction query built by ClientTranstquery and the holding query built by Clientholdingquery.
 * vFormName picks extra exists clauses and rewrites the no-holding flags before those two builders
 * run, so those steps must keep their order. Two note queries and a client-list query are added,
 * and all six named queries go to ExecuteQueryUsingThread together. Two static helpers double
 * single quotes and rebuild a quoted IN list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;

namespace TelraVio
{
    public partial class MainReport : ValidateConnection
    {
        /// <summary>
        /// Returns loDataSet after ExecuteQueryUsingThread has run the six queries. lcErrorMessage
        /// is passed by ref, so the caller sees "OK" or the error text even when an exception
        /// propagates. vIsNoHolding and vIsNoHoldTran are reassigned here according to vFormName,
        /// so the values the builders receive are not always the caller's.
        /// </summary>
        public DataSet GetDataForClientTranStReport(long vnFirmnumber, string vcDestination, DateTime vFromTranDate, DateTime vToTranDate, string vcBranchcode, string vcGroupcode, string vcFamilyFrom,
                                                string vcFamilyTo, bool vIsAlpha, string vcClientNameFrom, string vcClientNameTo, bool vIsCode, string vcClientCodeFrom, string vcClientCodeTo,
                                                bool vIsNone, string vClientUds, DateTime vHoldDate, bool vIsShowVal, DateTime vMarketdate, int vnExchId, bool vIsLedger, DateTime vLedgerDate,
                                                int vnSortOrder, bool vIsClientList, bool IsIncludeEasiest, bool vIspermenentaddr, bool vIsNoHolding, bool vIsNoHoldTran, bool vIsExcludeDigital, bool vIsDigital, string vcFinancialyear, DateTime vAcCloseFromDate, DateTime vAcCloseToDate, string vPanId, bool IsPanHold
                                                ,string vclientstatus, string vFormName, ref string lcErrorMessage, bool lbReturnError = false)
        {
            // strwhr collects the client filters as " And ..." pieces, so it can follow any
            // existing where clause. It goes into the main query and is also passed to both the
            // transaction and holding builders, so a filter added here narrows all three result
            // tables.
            string strwhr = string.Empty;

            StringBuilder bfrHoldquery = null;
            StringBuilder bfrTran1 = null;
            StringBuilder bfrTran2 = null;
            StringBuilder bfrTran3 = null;
            StringBuilder bfrTran4 = null;
            StringBuilder bfrTran12 = null;


            StringBuilder bfrHold = null;
            string lcQueryForNote1 = string.Empty;
            string lcQueryForNote2 = string.Empty;
            StringBuilder bfrSearch = null;
            string strAdditinalWHR = string.Empty;
            string strAdditinalHoldWHR = string.Empty;
            string vcPermentAddWhr = string.Empty;
             string vcPermentAddWhrHold = string.Empty;
                string vcClientAddWhrHold = string.Empty;
                string vcPermentAddWhrTran = string.Empty;
                string vcClientAddWhrTran = string.Empty;
                DataTable dtCDSLValue;
            try
            {
                // User text is passed through EscapeSqlText before it is placed between quotes,
                // which doubles embedded single quotes: a branch code O'B becomes 'O''B'.
                if (!string.IsNullOrWhiteSpace(vcBranchcode))
                {
                    strwhr += string.Format(" And Tblclmast.Cbranchcode = '{0}' ", EscapeSqlText(vcBranchcode));
                }

                if (!string.IsNullOrWhiteSpace(vcGroupcode))
                {
                    strwhr += string.Format(" And Tblclmast.cgroupcode = '{0}' ", EscapeSqlText(vcGroupcode));
                }

                // A range applies only when both bounds are non-blank; with one bound missing the
                // whole range is dropped rather than left open on one side. Both bounds are
                // inclusive text comparisons, so families F01 to F10 take in F01, F05 and F10.
                if (!string.IsNullOrWhiteSpace(vcFamilyFrom) & !string.IsNullOrWhiteSpace(vcFamilyTo))
                {
                    strwhr += string.Format(" And (Tblclmast.Cfamilycode >= '{0}' ", EscapeSqlText(vcFamilyFrom));
                    strwhr += string.Format(" And Tblclmast.Cfamilycode <= '{0}' )", EscapeSqlText(vcFamilyTo));
                }

                // Besides needing both bounds, the name range is gated by vIsAlpha, the code range
                // by vIsCode and the explicit id list by vIsNone; with the flag off, filled bounds
                // are ignored.
                if (!string.IsNullOrWhiteSpace(vcClientNameFrom) & !string.IsNullOrWhiteSpace(vcClientNameTo))
                {
                    if (vIsAlpha)
                    {
                        strwhr += string.Format(" And (Tblclmast.cClientname >= '{0}' ", EscapeSqlText(vcClientNameFrom));
                        strwhr += string.Format(" And Tblclmast.cClientname <= '{0}' )", EscapeSqlText(vcClientNameTo));
                    }
                }

                if (!string.IsNullOrWhiteSpace(vcClientCodeFrom) & !string.IsNullOrWhiteSpace(vcClientCodeTo))
                {
                    if (vIsCode)
                    {
                        strwhr += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", EscapeSqlText(vcClientCodeFrom));
                        strwhr += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", EscapeSqlText(vcClientCodeTo));
                    }
                }

                // BuildSqlTextList splits vClientUds on commas and re-quotes each item, so a list
                // given with or without parentheses and quotes ends up as a quoted IN list.
                if (!string.IsNullOrWhiteSpace(vClientUds))
                {
                    if (vIsNone)
                    {
                        strwhr += string.Format(" And  Tblclmast.Cclientboid in {0} ", BuildSqlTextList(vClientUds));
                    }
                }

                // The two digital flags act as a pair: only one of them set picks status N or Y,
                // while both set or both clear add no digital filter at all.
                if (vIsExcludeDigital && vIsDigital == false)
                {
                    strwhr += " And  tblclbackoffdetails.cDigitalStatus = 'N' ";
                }

                if (vIsDigital && vIsExcludeDigital == false)
                {
                    strwhr += " And  tblclbackoffdetails.cDigitalStatus = 'Y' ";
                }

                // The account-closed form skips this general status filter because it adds its own
                // status test below. Otherwise "L" or a single space adds no filter, and any other
                // value, including null, becomes an equality test, with null written as an empty
                // literal.
                if (vFormName != "AccountClosedTranHolding")
                {
                  if(vclientstatus != "L" && vclientstatus != " ")
                  {
                    strwhr += string.Format(" And  tblclmast.cclientstatus='{0}' ", EscapeSqlText(vclientstatus));
                  }
                }

                if (vIspermenentaddr)
                {
                    strwhr += " and  (nvl(tblcldetails.CPCLIENTADDRESS1,' ')<>' ' and nvl(tblcldetails.CPCLIENTADDRESS1,' ')<>nvl(tblcldetails.CCLIENTADDRESS1,' '))";
                }

                // The PAN test is added whatever vPanId holds; the exists clauses further down add
                // their extra holding or transaction test only when vPanId is non-blank.
                if (vFormName == "PanWiseTranHolding")
                {
                    strwhr += string.Format(" and trim(tblcldetails.citpannumber) = '{0}'  ", EscapeSqlText(vPanId));
                }

                // These fragments start empty and are filled only by the form-specific blocks
                // below. vcClientAddWhrHold is used only in the main query. vcPermentAddWhrTran,
                // vcPermentAddWhrHold and vcClientAddWhrTran are passed to ClientTranstquery, and
                // vcPermentAddWhrTran is also spliced into the transaction-holding exists clause.
                vcPermentAddWhrHold = string.Empty;
                vcClientAddWhrHold = string.Empty;
                vcPermentAddWhrTran = string.Empty;
                vcClientAddWhrTran = string.Empty;

                if (vFormName == "AccountClosedTranHolding")
                {
                    // Status "C" adds an inclusive account-closing date window together with
                    // status C. Status "X" adds status X alone. Any other status adds no status
                    // test for this form, since the general filter above was skipped.
                    if(vclientstatus == "C") //Only account closed Clients
                    {
                        strwhr += string.Format(" and (tblcldetails.daccountclosingdate >=  to_date('{0}','dd/mm/yyyy') and tblcldetails.daccountclosingdate <= to_date('{1}', 'dd/mm/yyyy'))  and tblclmast.cclientstatus = 'C' ", vAcCloseFromDate.ToString("dd/MM/yyyy"), vAcCloseToDate.ToString("dd/MM/yyyy"));
                    }
                    if (vclientstatus == "X")
                    {
                        strwhr += string.Format(" and  tblclmast.cclientstatus = 'X' ");
                    }

                    // With vIsNoHoldTran set, vIsNoHolding is forced true for the holding builder
                    // and no presence test is added. Otherwise the main query keeps only clients
                    // with a holding snapshot on vHoldDate or a transaction date inside the
                    // from-to window.
                    if (vIsNoHoldTran)
                    {
                        vIsNoHolding = true;
                    }

                    if (!vIsNoHoldTran)
                    {
                        // The parenthesis opened before the first exists closes after the second
                        // one, so the two tests are ORed with each other and the pair stays ANDed
                        // to the rest of the where clause.
                        vcClientAddWhrHold = " and (exists (select 'X' from tblclholdingdatesnew  where tblclholdingdatesnew.cclientboid = tblclmast.cclientboid ";
                        vcClientAddWhrHold += string.Format(" and tblclholdingdatesnew.nfirmnumber =  tblclmast.nfirmnumber  and tblclholdingdatesnew.dholdingdate = to_date('{0}','dd/mm/yyyy')) ", vHoldDate.ToString("dd/MM/yyyy"));
                        vcClientAddWhrHold += string.Format(" or exists (select 'X' from tblbodatesnew  where tblbodatesnew.cclientboid = tblclmast.cclientboid ");
                        vcClientAddWhrHold += string.Format(" and tblbodatesnew.nfirmnumber = tblclmast.nfirmnumber  and ( tblbodatesnew.dholdingdate >= to_date('{0}','dd/mm/yyyy')  and  tblbodatesnew.dholdingdate <= to_date('{1}','dd/mm/yyyy')))) ", vFromTranDate.ToString("dd/MM/yyyy"), vToTranDate.ToString("dd/MM/yyyy"));

                    }
                }

                // For the specific-period form, transactions, client master rows and holdings are
                // each limited to clients with a holding snapshot on vHoldDate. Each fragment is
                // correlated to its own table's client id and firm. vIsNoHoldTran is then forced
                // true and vIsNoHolding false, whatever the caller passed.
                if (vFormName == "havingSpcPeriodTranHolding")
                {



                    vcPermentAddWhrTran = " and exists (select 'X' from tblclholdingdatesnew  where tblclholdingdatesnew.cclientboid = tbltrnhistorynew.cclientboid ";
                    vcPermentAddWhrTran += string.Format(" and tblclholdingdatesnew.nfirmnumber =  tbltrnhistorynew.nfirmnumber  and tblclholdingdatesnew.dholdingdate = to_date('{0}','dd/mm/yyyy')) ", vHoldDate.ToString("dd/MM/yyyy"));

                    vcClientAddWhrTran = " and exists (select 'X' from tblclholdingdatesnew  where tblclholdingdatesnew.cclientboid = tblclmast.cclientboid ";
                    vcClientAddWhrTran += string.Format(" and tblclholdingdatesnew.nfirmnumber =  tblclmast.nfirmnumber  and tblclholdingdatesnew.dholdingdate = to_date('{0}','dd/mm/yyyy')) ", vHoldDate.ToString("dd/MM/yyyy"));

                    vcPermentAddWhrHold = " and exists (select 'X' from tblclholdingdatesnew  where tblclholdingdatesnew.cclientboid = tblboholdingnew.cclientboid ";
                    vcPermentAddWhrHold += string.Format(" and tblclholdingdatesnew.nfirmnumber =  tblboholdingnew.nfirmnumber  and tblclholdingdatesnew.dholdingdate = to_date('{0}','dd/mm/yyyy')) ", vHoldDate.ToString("dd/MM/yyyy"));

                    vIsNoHoldTran = true;
                    vIsNoHolding = false;
                }

                // For the transaction-holding form vIsNoHoldTran is forced false before it reaches
                // ClientTranstquery.
                if (vFormName == "havingTransactionHolding")
                {
                    vIsNoHoldTran = false;
                }

                // The main query (TblMain) returns one row per matching client: branch, family,
                // contact and address text, holder names, status descriptions, PAN and ledger
                // balance.
                bfrHoldquery = new StringBuilder();

                bfrHoldquery.AppendFormat("select tblclmast.NFIRMNUMBER AS NFIRMNUMBER,tblclmast.cclientboid as cclientboid, tblbrmast.cbranchname AS cbranchname,initcap(tblfamily.cfamilyname) as cfamilyname,  ");
                bfrHoldquery.AppendFormat("tblclmast.cfamilycode AS CFAMILYCODE, tblclmast.cclientname AS CCLIENTNAME,tblclmast.cbranchcode AS CBRANCHCODE, ");
                bfrHoldquery.AppendFormat("nvl(tblcldetails.cemailaddress,' ') AS cemailaddress,tblcustcategory.ccustomercategory, ");

                if (vIspermenentaddr)
                {
                    bfrHoldquery.AppendFormat(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',nvl(tblcldetails.cclientaddress1,' '),nvl(tblcldetails.CPCLIENTADDRESS1,' ') ) AS cclientaddress1, ");
                    bfrHoldquery.AppendFormat(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',nvl(tblcldetails.cclientaddress2,' '),nvl(tblcldetails.CPCLIENTADDRESS2,' ') ) AS cclientaddress2, ");
                    bfrHoldquery.AppendFormat(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',nvl(tblcldetails.cclientaddress3,' '),nvl(tblcldetails.CPCLIENTADDRESS3,' ') ) AS cclientaddress3, ");
                    bfrHoldquery.AppendFormat(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(tblcldetails.cclientcity,''),'','',trim(nvl(tblcldetails.cclientcity,' '))||', ') || 'Pin : ' || trim(nvl(tblcldetails.cclientpincode,' ')), decode(nvl(tblcldetails.CPclientcity,''),'','',trim(nvl(tblcldetails.CPclientcity,' '))||', ') || 'Pin : ' || trim(nvl(tblcldetails.CPclientpincode,' '))) AS cclientcityPin, ");
                    bfrHoldquery.AppendFormat(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(tblcldetails.cclientstate,''),'','',trim(nvl(tblcldetails.cclientstate,' '))||', ')||trim(nvl(tblcldetails.cclientcountry,' ')) , decode(nvl(tblcldetails.CPclientstate,''),'','',trim(nvl(tblcldetails.CPclientstate,' '))||', ')||trim(nvl(tblcldetails.CPclientcountry,' '))) AS cclientstatecountry, ");
                    bfrHoldquery.AppendFormat(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(trim(tblcldetails.CCLIENTTELEPHONENO),''),'','','Tel No. '||trim(nvl(tblcldetails.CCLIENTTELEPHONENO,' '))) || decode(nvl(trim(tblcldetails.CCLIENTFAXNO),''),'','',' Fax :  '||trim(nvl(tblcldetails.CCLIENTFAXNO,' '))) ,decode(nvl(tblcldetails.cpCLIENTTELEPHONENO,''),'','','Tel No. '||trim(nvl(tblcldetails.cpCLIENTTELEPHONENO,' '))) || decode(nvl(tblcldetails.cpCLIENTFAXNO,''),'','',' Fax :  '||trim(nvl(tblcldetails.cpCLIENTFAXNO,' ')))) as CCLIENTPHONEFAXNO , ");
                }
                else
                {
                    bfrHoldquery.AppendFormat("nvl(tblcldetails.cclientaddress1,'') AS cclientaddress1, ");
                    bfrHoldquery.AppendFormat("nvl(tblcldetails.cclientaddress2,'') AS cclientaddress2, ");
                    bfrHoldquery.AppendFormat("nvl(tblcldetails.cclientaddress3,'') AS cclientaddress3, ");
                    bfrHoldquery.AppendFormat("decode(nvl(tblcldetails.cclientcity,''),'','',trim(nvl(tblcldetails.cclientcity,' '))||', ') || 'Pin : ' || trim(nvl(tblcldetails.cclientpincode,' ')) AS cclientcityPin, ");
                    bfrHoldquery.AppendFormat("decode(nvl(tblcldetails.cclientstate,''),'','',trim(nvl(tblcldetails.cclientstate,' '))||', ')||trim(nvl(tblcldetails.cclientcountry,' '))  AS cclientstatecountry, ");
                    bfrHoldquery.AppendFormat("decode(nvl(trim(tblcldetails.CCLIENTTELEPHONENO),''),'','','Tel No. '||trim(nvl(tblcldetails.CCLIENTTELEPHONENO,' '))) || decode(nvl(trim(tblcldetails.CCLIENTFAXNO),''),'','',' Fax :  '||trim(nvl(tblcldetails.CCLIENTFAXNO,' '))) as CCLIENTPHONEFAXNO , ");
                }

                bfrHoldquery.AppendFormat("tblclmast.CLDCLIENTCODE as CLDCLIENTCODE, ");
                // Holder names join suffix, title, first, middle and last names with single
                // spaces, and the outer trim strips leading and trailing spaces.
                bfrHoldquery.AppendFormat("trim(nvl(tblcuststholder.cshsuffix,'')||' '||trim(nvl(tblcuststholder.cshtitle,''))||' '||trim(nvl(tblcuststholder.cshfirstname,'')) ||' '|| trim(nvl(tblcuststholder.cshmiddlename,''))||' ' || trim(nvl(tblcuststholder.cshlastname,'')))  as cClientShName,");
                bfrHoldquery.AppendFormat("trim(nvl(tblcuststholder.cthsuffix,'')||' '||trim(nvl(tblcuststholder.cthtitle,''))||' '||trim(nvl(tblcuststholder.cthfirstname,'')) ||' '||trim(nvl(tblcuststholder.cthmiddlename,''))||' '||trim(nvl(tblcuststholder.cthlastname,''))) as cClientThName, ");
                bfrHoldquery.AppendFormat("tblcuststatus.ccustomerstatus as ccustomerstatus, ");
                bfrHoldquery.AppendFormat("tblcustsubstatus.ccustomerstatus as cCustomerSubStatus, ");
                bfrHoldquery.AppendFormat("tbldpstatus.cdpstatusdescription , ");
                // POA and guardian are constant single spaces here. In the CC and BCC email lists,
                // commas are translated to semicolons, and a missing list becomes a single space.
                bfrHoldquery.AppendFormat(" ' ' as  cClientPOA ,' ' as cguardianname , NVL(translate(TBLCLBACKOFFDETAILS.CEMAILADDRESSCC,',',';'),' ') as CEMAILADDRESSCC,NVL(translate(TBLCLBACKOFFDETAILS.CEMAILADDRESSBCC,',',';'),' ') as CEMAILADDRESSBCC,  ");
                bfrHoldquery.AppendFormat(" tblcldetails.citpannumber,tbltempled.NBAL   ");
                // Tables are joined with commas in the FROM list. The where clause below links
                // them, and a trailing (+) marks the optional side of an Oracle outer join.
                bfrHoldquery.AppendFormat("from tblclmast, tblbrmast,tblfamily, tblclbackoffdetails,{0}  tblcldetails, tblclientpoa, tblcuststholder, tblcuststatus,", vcPermentAddWhr);
                bfrHoldquery.AppendFormat("tblcustsubstatus, tbldpstatus, tblcustproduct,tblcustcategory, ");
                if (vIsLedger)
                {
                    // With ledger on, tbltempled holds each account's balance: debits minus
                    // credits up to vLedgerDate within vcFinancialyear, keeping only positive
                    // totals. For example, debits 500 and credits 200 give nbal 300, which is
                    // kept; debits 200 and credits 500 give -300, which is dropped. That client
                    // still appears through the outer join, with a null NBAL.
                    bfrHoldquery.AppendFormat(" (Select Tblledger.nfirmnumber,Tblledger.cAccountcode,SUM(Tblledger.Nledgerdebitamt - Tblledger.Nledgercreditamt) as nbal      ");
                    bfrHoldquery.AppendFormat(" From Tblledger where Tblledger.nfirmnumber={0} ", vnFirmnumber);
                    bfrHoldquery.AppendFormat("  And Tblledger.Dledgerdate <= To_Date('{0:dd/MM/yyyy}','dd/mm/yyyy') ", vLedgerDate);
                    bfrHoldquery.AppendFormat("  And Tblledger.Cfinancialyear = '{0}' group by Tblledger.nfirmnumber,Tblledger.cAccountcode   ", EscapeSqlText(vcFinancialyear));
                    bfrHoldquery.AppendFormat(" having SUM(Tblledger.Nledgerdebitamt - Tblledger.Nledgercreditamt)>0)  tbltempled ");
                }
                else
                {
                    // Without ledger, a one-row dual table supplies the same three columns, so the
                    // FROM list, the outer join and the selected NBAL column stay valid.
                    bfrHoldquery.AppendFormat(" (Select {0} as nfirmnumber,' ' as cAccountcode,0 as nbal  from dual  )  tbltempled ", vnFirmnumber);
                }
                // Clients whose internal reference equals their client id are left out.
                bfrHoldquery.AppendFormat("where tblclmast.cdpinternalreferenceno != tblclmast.cclientboid ");
                bfrHoldquery.AppendFormat("and tblclmast.cbranchcode = tblbrmast.cbranchcode    ");
                bfrHoldquery.AppendFormat("and tblclmast.nfirmnumber = tblbrmast.nfirmnumber    ");
                bfrHoldquery.AppendFormat("and tblclmast.cfamilycode = tblfamily.cfamilycode    ");
                bfrHoldquery.AppendFormat("and tblclmast.nfirmnumber = tblfamily.nfirmnumber    ");
                bfrHoldquery.AppendLine(" and tblclmast.cbranchcode = tblfamily.cbranchcode ");
                bfrHoldquery.AppendFormat("and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber (+) ");
                bfrHoldquery.AppendFormat("and tblclmast.cclientboid = tblcuststholder.cclientboid (+) ");
                bfrHoldquery.AppendFormat("and tblcldetails.ncustomercategorycode = tblcustcategory.ncustomercategorycode (+) ");
                bfrHoldquery.AppendFormat("and tblclmast.nfirmnumber = tblclbackoffdetails.nfirmnumber (+) ");
                bfrHoldquery.AppendFormat("and tblclmast.cclientboid = tblclbackoffdetails.cclientboid (+) ");
                bfrHoldquery.AppendFormat("and tblclmast.nfirmnumber = tblcldetails.nfirmnumber (+) ");
                bfrHoldquery.AppendFormat("and tblclmast.cclientboid = tblcldetails.cclientboid (+) ");
                bfrHoldquery.AppendFormat("and tblclmast.nfirmnumber = tblclientpoa.nfirmnumber (+) ");
                bfrHoldquery.AppendFormat("and tblclmast.cclientboid = tblclientpoa.cclientboid (+) ");
                // Customer status, sub-status, product and DP status are inner joins, so a client
                // with no matching row in any of them is dropped. Holder, category, back-office
                // details, details and POA are outer joins.
                bfrHoldquery.AppendFormat("and tblcldetails.ncustomerstatuscode = tblcuststatus.ncustomerstatuscode ");
                bfrHoldquery.AppendFormat("and tblcldetails.ncustomerstatuscode = tblcustsubstatus.ncustomerstatuscode ");
                bfrHoldquery.AppendFormat("and tblcldetails.nbosubstatus = tblcustsubstatus.ncustomersubstatuscode ");
                bfrHoldquery.AppendFormat("and tblcldetails.ncustomerproductno = tblcustproduct.ncustomerproductno ");
                bfrHoldquery.AppendFormat(" and  tblcustsubstatus.ncustomerproductno = tblcustproduct.ncustomerproductno ");
                bfrHoldquery.AppendFormat(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus ");
                // The firm number filters tblcldetails here; the ledger table applies the same
                // firm in its own where clause and is joined on firm and client id.
                bfrHoldquery.AppendFormat("and tblcldetails.nfirmnumber = {0} ", vnFirmnumber);
                bfrHoldquery.AppendFormat(" and  tblclmast.nfirmnumber = tbltempled.nfirmnumber(+) ");
                bfrHoldquery.AppendFormat(" and  tblclmast.cclientboid = tbltempled.cAccountcode(+) ");

                if (vFormName == "havingTransactionHolding")
                {
                    // For the transaction-holding form, a client needs at least one date in
                    // tblbodatesnew inside the inclusive from-to window. The subquery opens its
                    // own tblcldetails and ties it back by client and firm.
                    bfrHoldquery.AppendFormat(" and  exists (select 'X' from tblbodatesnew,tblcldetails where tblbodatesnew.nfirmnumber= " + vnFirmnumber);
                    bfrHoldquery.AppendFormat(" and tblbodatesnew.dholdingdate >= TO_DATE('{0}', 'dd/MM/yyyy')   ", vFromTranDate.ToString("dd/MM/yyyy"));
                    bfrHoldquery.AppendFormat(" and tblbodatesnew.dholdingdate <= TO_DATE('{0}', 'dd/MM/yyyy')   ", vToTranDate.ToString("dd/MM/yyyy"));
                    bfrHoldquery.AppendFormat(" and tblbodatesnew.cclientboid=tblclmast.cclientboid  ");
                    bfrHoldquery.AppendFormat(" and tblbodatesnew.nfirmnumber=tblclmast.nfirmnumber  ");
                    bfrHoldquery.AppendFormat(" and tblbodatesnew.cclientboid=tblcldetails.cclientboid  ");
                    bfrHoldquery.AppendFormat(" and tblbodatesnew.nfirmnumber=tblcldetails.nfirmnumber " + vcPermentAddWhrTran + " ) ");

                    // When Easiest clients are not included, clients whose Easiest flag or
                    // omit-transaction-statement flag is anything but N are dropped. The same text
                    // is kept in strAdditinalWHR so the transaction query applies it too.
                    if (!IsIncludeEasiest)
                    {
                        strAdditinalWHR = " And  (tblclbackoffdetails.CEASIESTFACILITY ='N' and tblclbackoffdetails.COMITTRANSACTIONSTATEMENT='N' )  ";
                        bfrHoldquery.AppendFormat(" And  (tblclbackoffdetails.CEASIESTFACILITY ='N' and tblclbackoffdetails.COMITTRANSACTIONSTATEMENT='N' )  ");
                    }
                }

                if (vFormName == "havingSpcPeriodTranHolding")
                {

                    // The specific-period form requires a holding snapshot on vHoldDate. With
                    // Easiest excluded it tests the omit-holding-statement flag instead and saves
                    // that text in strAdditinalHoldWHR for the holding query.
                    bfrHoldquery.AppendFormat("  and exists (select 'X' from tblclholdingdatesnew where tblclholdingdatesnew.cclientboid=tblclmast.cclientboid and ");
                    bfrHoldquery.AppendFormat(" tblclholdingdatesnew.nfirmnumber=tblclmast.nfirmnumber and tblclholdingdatesnew.dholdingdate = to_date('{0}','dd/mm/yyyy') ) ", vHoldDate.ToString("dd/MM/yyyy"));

                    if (!IsIncludeEasiest)
                    {
                        strAdditinalHoldWHR = " And  (tblclbackoffdetails.CEASIESTFACILITY ='N' and tblclbackoffdetails.comitboholdingstatement='N' )  ";
                        bfrHoldquery.AppendFormat(" And  (tblclbackoffdetails.CEASIESTFACILITY ='N' and tblclbackoffdetails.comitboholdingstatement='N' )  ");
                    }
                }

                if (vFormName == "PanWiseTranHolding")
                {
                    // For the PAN form, IsPanHold picks the presence test: a holding snapshot on
                    // vHoldDate when true, a transaction date in the from-to window when false.
                    // Both are matched on the trimmed PAN, and neither is added when vPanId is
                    // blank.
                    if (IsPanHold == true && !string.IsNullOrWhiteSpace(vPanId))
                    {
                        bfrHoldquery.AppendFormat("  and exists (select 'X' from tblclholdingdatesnew,tblcldetails where tblclholdingdatesnew.cclientboid=tblclmast.cclientboid ");
                        bfrHoldquery.AppendFormat(" and tblclholdingdatesnew.nfirmnumber=tblclmast.nfirmnumber and tblclholdingdatesnew.dholdingdate = to_date('{0}','dd/mm/yyyy')   ", vHoldDate.ToString("dd/MM/yyyy"));
                        bfrHoldquery.AppendFormat(" and tblclmast.nfirmnumber=tblcldetails.nfirmnumber and tblclmast.cclientboid=tblcldetails.cclientboid ");
                        bfrHoldquery.AppendFormat(" and trim(tblcldetails.citpannumber) = '{0}' ) ", EscapeSqlText(vPanId));
                    }

                    if (IsPanHold == false && !string.IsNullOrWhiteSpace(vPanId))
                    {
                        bfrHoldquery.AppendFormat(" and exists (select 'X' from tblbodatesnew,tblcldetails where tblbodatesnew.cclientboid=tblclmast.cclientboid  ");
                        bfrHoldquery.AppendFormat(" and tblbodatesnew.nfirmnumber=tblclmast.nfirmnumber  ");
                        bfrHoldquery.AppendFormat(" and tblbodatesnew.dholdingdate >= TO_DATE('{0}', 'dd/MM/yyyy')   ", vFromTranDate.ToString("dd/MM/yyyy"));
                        bfrHoldquery.AppendFormat(" and tblbodatesnew.dholdingdate <= TO_DATE('{0}', 'dd/MM/yyyy')   ", vToTranDate.ToString("dd/MM/yyyy"));
                        bfrHoldquery.AppendFormat(" and tblclmast.nfirmnumber=tblcldetails.nfirmnumber and tblclmast.cclientboid=tblcldetails.cclientboid ");
                        bfrHoldquery.AppendFormat(" and trim(tblcldetails.citpannumber) = '{0}' ) ", EscapeSqlText(vPanId));
                    }
                }

                if (!string.IsNullOrWhiteSpace(strwhr))
                {
                    // The shared filters and the hold-or-transaction clause are ANDed after the
                    // form clauses, and they must come before the ORDER BY appended next.
                    bfrHoldquery.AppendFormat("{0}", strwhr);
                }

                if (!string.IsNullOrWhiteSpace(vcClientAddWhrHold))
                {
                    bfrHoldquery.AppendFormat("{0}", vcClientAddWhrHold);
                }

                // Values 0 to 7 pick the order, and any other value falls back to client id, the
                // same as 0. Every choice ends with client id, so ties get a fixed order; for
                // example, 3 sorts by branch name, then client name, then id.
                switch (vnSortOrder)
                {
                    case 0: bfrHoldquery.AppendFormat(" Order By tblclmast.cclientboid "); break;
                    case 1: bfrHoldquery.AppendFormat(" Order By tblclmast.cclientname,tblclmast.cclientboid "); break;
                    case 2: bfrHoldquery.AppendFormat(" Order By tblbrmast.cbranchname,tblclmast.cclientboid "); break;
                    case 3: bfrHoldquery.AppendFormat(" Order By tblbrmast.cbranchname,tblclmast.cclientname,tblclmast.cclientboid "); break;
                    case 4: bfrHoldquery.AppendFormat(" Order By tblclmast.cclientpincode,tblclmast.cclientboid "); break;
                    case 5: bfrHoldquery.AppendFormat(" Order By tblclmast.cclientpincode,tblclmast.cclientname,tblclmast.cclientboid "); break;
                    case 6: bfrHoldquery.AppendFormat(" Order By tblclmast.cclientpincode,tblbrmast.cbranchname,tblclmast.cclientboid "); break;
                    case 7: bfrHoldquery.AppendFormat(" Order By tblclmast.cclientpincode,tblbrmast.cbranchname,tblclmast.cclientname,tblclmast.cclientboid "); break;
                    default: bfrHoldquery.AppendFormat(" Order By tblclmast.cclientboid "); break;
                }


                //queryTran
                bfrTran1 = new StringBuilder();
                bfrTran2 = new StringBuilder();
                bfrTran3 = new StringBuilder();
                bfrTran4 = new StringBuilder();
                bfrTran12 = new StringBuilder();

                // lcNotIncludeExcsub stays false, and lcConditionWHR is a copy of strwhr, so the
                // transaction builder receives the same filter text in two arguments.
                bool lcNotIncludeExcsub = false;
                string lcConditionWHR = strwhr;
                // The transaction query is built only for the Preview, PDF, Digital and Print
                // destinations. For any other destination the five builders stay empty and TblTran
                // gets an empty query string.
                if (vcDestination == "Preview" || vcDestination == "PDF" || vcDestination == "Digital" || vcDestination == "Print")
                {
                    // With IsPanHold set, a PAN given and the PAN form, -1 is passed where the
                    // firm number goes; every other case passes vnFirmnumber. All dates go to the
                    // builder as dd/MM/yyyy text.
                    if (IsPanHold && !string.IsNullOrWhiteSpace(vPanId) && vFormName == "PanWiseTranHolding")
                    {
                        ClientTranstquery(bfrTran1, bfrTran2, bfrTran3, bfrTran4, bfrTran12, lcConditionWHR + strAdditinalWHR, strwhr + strAdditinalWHR, vcPermentAddWhr, -1, vLedgerDate.ToString("dd/MM/yyyy"), vFromTranDate.ToString("dd/MM/yyyy"), vToTranDate.ToString("dd/MM/yyyy"), lcNotIncludeExcsub, vcPermentAddWhrTran, vcPermentAddWhrHold, vIspermenentaddr, vIsNoHoldTran, vcClientAddWhrTran, vcFinancialyear, false, 0, " ", " ", vcDestination, "TranNew");
                    }
                    else
                    {

                        ClientTranstquery(bfrTran1, bfrTran2, bfrTran3, bfrTran4, bfrTran12, lcConditionWHR + strAdditinalWHR, strwhr + strAdditinalWHR, vcPermentAddWhr, vnFirmnumber, vLedgerDate.ToString("dd/MM/yyyy"), vFromTranDate.ToString("dd/MM/yyyy"), vToTranDate.ToString("dd/MM/yyyy"), lcNotIncludeExcsub, vcPermentAddWhrTran, vcPermentAddWhrHold, vIspermenentaddr, vIsNoHoldTran, vcClientAddWhrTran, vcFinancialyear, false, 0, " ", " ", vcDestination, "TranNew");

                    }
                }
                //queryHold
                bfrHold = new StringBuilder();
                bfrSearch = new StringBuilder();
                bool lcQuryForMarketRate = false;

                // vIsNoHolding is cleared again for the specific-period form just before the
                // holding builder reads it.
                if(vFormName == "havingSpcPeriodTranHolding")
                {
                  vIsNoHolding = false;
                }


                // Reads the firm's face-value and last-close-rate settings and passes them to
                // Clientholdingquery as text. Rows[0] needs a tblparameter row for the firm; with
                // none it throws, and the catch below rethrows.
                string queryCDSLValues = string.Format("select tblparameter.cgetfacevalue,tblparameter.cGetlastclrate from tblparameter where nfirmnumber= {0} ", vnFirmnumber);
                dtCDSLValue = new DataTable();
                dtCDSLValue = ExecuteDataTable(queryCDSLValues.ToString());
                string lcCDSLFaceValue = dtCDSLValue.Rows[0]["cgetfacevalue"].ToString();
                string lcLastCloseRate = dtCDSLValue.Rows[0]["cGetlastclrate"].ToString();

                // The holding builder receives -1 for the firm when a PAN is given with IsPanHold
                // false, the opposite flag value from the transaction branch above. Its filter is
                // strwhr plus the Easiest holding clause, ordered by client id.
                if (IsPanHold == false && !string.IsNullOrWhiteSpace(vPanId) && vFormName == "PanWiseTranHolding")
                {

                    Clientholdingquery(bfrHold, bfrSearch, vIsShowVal, vcPermentAddWhr, -1, vMarketdate.Date.ToString("dd/MM/yyyy"), vHoldDate.Date.ToString("dd/MM/yyyy"), vnExchId, vcDestination, lcQuryForMarketRate, vIsNoHolding, vIspermenentaddr, strwhr + strAdditinalHoldWHR, " Order By cclientboid ", "HoldingNew", vcFinancialyear, vHoldDate.Date.ToString("dd/MM/yyyy"), false, " ", " ", false, 0, " ", " ", lcCDSLFaceValue, lcLastCloseRate);

                }

                else
                {
                    Clientholdingquery(bfrHold, bfrSearch, vIsShowVal, vcPermentAddWhr, vnFirmnumber, vMarketdate.Date.ToString("dd/MM/yyyy"), vHoldDate.Date.ToString("dd/MM/yyyy"), vnExchId, vcDestination, lcQuryForMarketRate, vIsNoHolding, vIspermenentaddr, strwhr + strAdditinalHoldWHR, " Order By cclientboid ", "HoldingNew", vcFinancialyear, vHoldDate.Date.ToString("dd/MM/yyyy"), false,  " ", " ", false, 0, " ", " ", lcCDSLFaceValue, lcLastCloseRate);
                }
                //Query for get Note

                lcQueryForNote1 = "select tblnotes.nfirmnumber  as nfirmnumber,tblnotes.ncode,tblnotes.cnotes1,tblnotes.cnotes2,tblnotes.cnotes3,tblnotes.cnotes4,tblnotes.cnotes5,tblnotes.cnotes6 from tblnotes where ncode=1 and nfirmnumber=" + vnFirmnumber;
                lcQueryForNote2 = "select tblnotes.nfirmnumber  as nfirmnumber,tblnotes.ncode,tblnotes.cnotes1,tblnotes.cnotes2,tblnotes.cnotes3,tblnotes.cnotes4,tblnotes.cnotes5,tblnotes.cnotes6 from tblnotes where ncode=2 and nfirmnumber=" + vnFirmnumber;




                //set Query for client list
                StringBuilder bfrClientList = new StringBuilder();
                // With vIsClientList set, bfrClientList refers to the same builder as the main
                // query, so TblClientList runs identical SQL. Otherwise it is one placeholder row
                // from dual with blank values under most of TblMain's column names.
                if (vIsClientList)
                {
                    bfrClientList = bfrHoldquery;
                }
                else
                {
                    bfrClientList.AppendFormat("select 0 as nfirmnumber, ' ' as cclientboid,' ' as cbranchname,' ' as cfamilyname, ");
                    bfrClientList.AppendFormat("' ' as cfamilycode, ' ' as cclientname, ' ' as cbranchcode,");
                    bfrClientList.AppendFormat("' ' as cemailaddress, ' ' as cclientaddress1,");
                    bfrClientList.AppendFormat("' ' as cclientaddress2, ' ' as cclientaddress3,");
                    bfrClientList.AppendFormat("' ' as cldclientcode,' ' as cclientcitypin,' ' as cclientstatecountry,");
                    bfrClientList.AppendFormat("' ' as cclientphonefaxno, ' ' as cclientshname, ' ' as cclientthname,");
                    bfrClientList.AppendFormat("' ' as ccustomerstatus, ' ' as ccustomersubstatus, ' '  AS cdpstatusdescription,'N' as cclientpoa,' ' as cguardianname ,' ' as ccustomercategory  from dual ");
                }
                // Each entry pairs SQL text with a table name, added in the order TblMain,
                // TblTran, TblHold, the two note tables, then TblClientList.
                List<lcQueryList> querylist = new List<lcQueryList>();
                var tblSRLt1 = new lcQueryList();
                var tblSRLt2 = new lcQueryList();
                var tblSRLt3 = new lcQueryList();
                var tblSRLt4 = new lcQueryList();
                var tblSRLt5 = new lcQueryList();
                var tblSRLt6 = new lcQueryList();


                //  TblMain
                tblSRLt1.lcQuery = bfrHoldquery.ToString();
                tblSRLt1.lcTableName = "TblMain";
                querylist.Add(tblSRLt1);
                //Tbltran
                tblSRLt2.lcQuery = bfrTran1.ToString() + bfrTran2.ToString() + bfrTran3.ToString() + bfrTran4.ToString() + bfrTran12.ToString();
                tblSRLt2.lcTableName = "TblTran";
                querylist.Add(tblSRLt2);
                //TblHold
                tblSRLt3.lcQuery = bfrHold.ToString() + bfrSearch.ToString();
                tblSRLt3.lcTableName = "TblHold";
                querylist.Add(tblSRLt3);
                //TblReportNote
                tblSRLt4.lcQuery = lcQueryForNote1;
                tblSRLt4.lcTableName = "TblReportNoteHold";
                querylist.Add(tblSRLt4);

                tblSRLt5.lcQuery = lcQueryForNote2;
                tblSRLt5.lcTableName = "TblReportNoteTran";
                querylist.Add(tblSRLt5);

                //TblClientList
                tblSRLt6.lcQuery = bfrClientList.ToString();
                tblSRLt6.lcTableName = "TblClientList";
                querylist.Add(tblSRLt6);
                // With lbReturnError set, the main, transaction, holding and client-list SQL are
                // written into lcErrorMessage, each labelled with a query number.
                if (lbReturnError == true)
                {
                    lcErrorMessage = "OK" + System.Environment.NewLine + "Query 1 : " + bfrHoldquery.ToString();
                    lcErrorMessage += System.Environment.NewLine + "Query 2 : " + bfrTran1.ToString() + bfrTran2.ToString() + bfrTran3.ToString() + bfrTran4.ToString() + bfrTran12.ToString();
                    lcErrorMessage += System.Environment.NewLine + "Query 3 : " + bfrHold.ToString() + bfrSearch.ToString();
                    lcErrorMessage += System.Environment.NewLine + "Query 5 : " + bfrClientList.ToString();
                }

                // After the six queries run, lcErrorMessage becomes "OK". With lbReturnError set
                // it also gets the main, transaction and holding SQL, joined by newlines.
                ExecuteQueryUsingThread(querylist);
                lcErrorMessage = "OK";
                if (lbReturnError == true)
                {
                    lcErrorMessage = "OK" + System.Environment.NewLine + "Query : " + bfrHoldquery.ToString() + System.Environment.NewLine + bfrTran1.ToString() + bfrTran2.ToString() + bfrTran3.ToString() + bfrTran4.ToString() + bfrTran12.ToString() + System.Environment.NewLine + bfrHold.ToString() + bfrSearch.ToString();
                }
                return loDataSet;

            }

            catch (Exception lEx)
            {
                // On any failure the message is replaced with the stack trace, plus a "Query : "
                // label when lbReturnError is set. throw then rethrows the same exception with its
                // original stack, so callers must catch it and will find the ref message already
                // set.
                lcErrorMessage = "Error : " + lEx.StackTrace.ToString();
                if (lbReturnError == true)
                {
                    lcErrorMessage += System.Environment.NewLine + "Query : ";
                }
                throw;
            }
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a SQL literal: it's becomes it''s.
        /// Null is returned as null, which string.Format writes as nothing.
        /// </summary>
        private static string EscapeSqlText(string vcValue)
        {
            return vcValue == null ? null : vcValue.Replace("'", "''");
        }

        /// <summary>
        /// Rebuilds a client id list as a quoted IN list. For example, " ('A1', 'B''2', C 3 ) "
        /// becomes ('A1','B''2','C3'). A null vcList throws on Trim.
        /// </summary>
        private static string BuildSqlTextList(string vcList)
        {
            string lcBody = vcList.Trim();
            // Outer parentheses are removed only when the trimmed text both starts and ends with
            // one.
            if (lcBody.StartsWith("(") && lcBody.EndsWith(")"))
            {
                lcBody = lcBody.Substring(1, lcBody.Length - 2);
            }
            List<string> laItems = new List<string>();
            StringBuilder lcItem = new StringBuilder();
            bool lbInQuote = false;
            for (int i = 0; i < lcBody.Length; i++)
            {
                char c = lcBody[i];
                if (c == '\'')
                {
                    // Inside quotes, a doubled quote stands for one literal quote, and both
                    // characters are consumed; any other quote only toggles the quoted state and
                    // is not kept.
                    if (lbInQuote && i + 1 < lcBody.Length && lcBody[i + 1] == '\'')
                    {
                        lcItem.Append('\'');
                        i++;
                    }
                    else
                    {
                        lbInQuote = !lbInQuote;
                    }
                }
                else if (c == ',' && !lbInQuote)
                {
                    laItems.Add(lcItem.ToString());
                    lcItem.Clear();
                }
                else if (lbInQuote || !char.IsWhiteSpace(c))
                {
                    lcItem.Append(c);
                }
            }
            // The last item is added after the loop, so n commas outside quotes give n+1 items. A
            // quote left open keeps the rest of the text, commas included, in one item.
            laItems.Add(lcItem.ToString());
            // Each item is escaped again and wrapped in quotes, which restores the doubled quote
            // that the parse collapsed.
            return "(" + string.Join(",", laItems.Select(x => "'" + EscapeSqlText(x) + "'")) + ")";
        }
    }
}

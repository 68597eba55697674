/*
 * Builds the Oracle SQL for a client transaction-and-holding statement report and runs it as one
 * batch of named queries. A single client filter is assembled from the branch, group, family,
 * name, code, id-list, digital, status, address, PAN and branch-login inputs. That filter is
 * reused by the client master query and passed to the transaction and holding query builders;
 * closed accounts get a separately rebuilt filter. The form name adds extra EXISTS clauses and
 * changes the no-holding flags, and those changes must happen before the builders are called. Each
 * query text is paired with a table name in a list given to ExecuteQueryUsingThread, and
 * BuildSqlInList turns a comma-separated id list into a quoted SQL IN list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace TelraVio
{
    public partial class MainReport : ValidateConnection
    {
        
        /// <summary>
        /// Returns loDataSet after handing ExecuteQueryUsingThread either six queries (TblMain,
        /// TblTran, TblHold, TblReportNoteHold, TblReportNoteTran, TblClientList) or nine for the
        /// closed-account form. Range filters apply only when both ends are non-blank. vIsAlpha,
        /// vIsCode and vIsNone only decide whether the name range, the code range and the id list
        /// take effect. vnSortOrder picks the ORDER BY of TblMain. On success lcErrorMessage is
        /// "OK", and when lbReturnError is set the query text is added to it.
        /// </summary>
        public DataSet GetDataForClientTranStReport(long vnFirmnumber, string vcDestination, DateTime vFromTranDate, DateTime vToTranDate, string vcBranchcode, string vcGroupcode, string vcFamilyFrom, string vcFamilyTo, bool vIsAlpha, string vcClientNameFrom, string vcClientNameTo, bool vIsCode, string vcClientCodeFrom, string vcClientCodeTo, bool vIsNone, string vClientUds, DateTime vHoldDate, bool vIsShowVal, DateTime vMarketdate, int vnExchId, bool vIsLedger, DateTime vLedgerDate, int vnSortOrder, bool vIsClientList, bool IsIncludeEasiest, bool vIspermenentaddr, bool vIsNoHolding, bool vIsNoHoldTran, bool vIsExcludeDigital, bool vIsDigital, string vcFinancialyear, DateTime vAcCloseFromDate, DateTime vAcCloseToDate, string vPanId, bool IsPanHold, string vclientstatus, string vFormName, bool vIsbranchlogin, string vUsername, ref string lcErrorMessage, bool lbReturnError = false)
        {
            // The shared client filter is built as a chain of fragments that each begin with And,
            // so it can be appended straight after the fixed WHERE joins. An empty string adds no
            // condition.
            string lcFilterCondition = string.Empty;            
            StringBuilder lcQueryS = null;
            StringBuilder lcQueryB = null;
            StringBuilder lcQueryM = null; 
            StringBuilder lcQueryN = null; 
            StringBuilder lcQ2L3S = null;
            StringBuilder lcQ2L3B = null;
            StringBuilder lcQ2L3L = null; 
            StringBuilder lcQ2L3L2 = null; 
            StringBuilder lcQ2C = null;
            StringBuilder lcQ2L3CS = null;
            StringBuilder lcQ2L3AutorisedPerson = null;
            string lcReportNoteHold = string.Empty;
            string lcReportNoteTran = string.Empty;            
            StringBuilder lcQ2 = null;
            // These form-specific fragments stay empty unless a form-name branch below fills them.
            // An empty fragment adds nothing when it is concatenated into the SQL.
            string lctranFilterConditionAndtblclmast = string.Empty;
            string lcTranEasiestFilter = string.Empty;
            string lcHoldEasiestFilter = string.Empty;
            string lcTranFilterCondition = string.Empty;
            string lcTranFilterConditionForHoldTables = string.Empty;
            string lcBoHoldingFilterCondition = string.Empty;
            string lcHoldFilterConditionAndtblclmast = string.Empty;
            string lctranFilterConditionAndtblclmastForHoldTables = string.Empty;
            try
            {

                // Text inputs go through EscapeSqlLiteral before they are placed between single
                // quotes. Numeric inputs such as vnFirmnumber and formatted dates are inserted
                // directly.
                if (!string.IsNullOrWhiteSpace(vcBranchcode))
                {
                    lcFilterCondition += string.Format(" And Tblclmast.Cbranchcode = '{0}' ", EscapeSqlLiteral(vcBranchcode));
                }
                if (!string.IsNullOrWhiteSpace(vcGroupcode))
                {
                    lcFilterCondition += string.Format(" And Tblclmast.cgroupcode = '{0}' ", EscapeSqlLiteral(vcGroupcode));
                }
                // Both ends must be non-blank, otherwise no family filter is added. The bounds are
                // compared as strings, so codes sort character by character rather than
                // numerically.
                if (!string.IsNullOrWhiteSpace(vcFamilyFrom) & !string.IsNullOrWhiteSpace(vcFamilyTo))
                {
                    lcFilterCondition += string.Format(" And (Tblclmast.Cfamilycode >= '{0}' ", EscapeSqlLiteral(vcFamilyFrom));
                    lcFilterCondition += string.Format(" And Tblclmast.Cfamilycode <= '{0}' )", EscapeSqlLiteral(vcFamilyTo));
                }
                // The name range is added only when both bounds are given and vIsAlpha is true.
                // With vIsAlpha false the bounds are ignored even if filled.
                if (!string.IsNullOrWhiteSpace(vcClientNameFrom) & !string.IsNullOrWhiteSpace(vcClientNameTo))
                {
                    if (vIsAlpha)
                    {
                        lcFilterCondition += string.Format(" And (Tblclmast.cClientname >= '{0}' ", EscapeSqlLiteral(vcClientNameFrom));
                        lcFilterCondition += string.Format(" And Tblclmast.cClientname <= '{0}' )", EscapeSqlLiteral(vcClientNameTo));
                    }
                }
                // The same rule applies to the client id range: both bounds must be given and
                // vIsCode must be true.
                if (!string.IsNullOrWhiteSpace(vcClientCodeFrom) & !string.IsNullOrWhiteSpace(vcClientCodeTo))
                {
                    if (vIsCode)
                    {
                        lcFilterCondition += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", EscapeSqlLiteral(vcClientCodeFrom));
                        lcFilterCondition += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", EscapeSqlLiteral(vcClientCodeTo));
                    }
                }
                // BuildSqlInList converts vClientUds into a parenthesised IN list, and only when
                // vIsNone is true. Otherwise the list is ignored.
                if (!string.IsNullOrWhiteSpace(vClientUds))
                {
                    if (vIsNone)
                    {
                        lcFilterCondition += string.Format(" And  Tblclmast.Cclientboid in {0} ", BuildSqlInList(vClientUds));
                    }
                }
                // Exclude-digital alone keeps status N and digital alone keeps status Y. When both
                // flags are equal, neither condition is added and every digital status passes.
                if (vIsExcludeDigital == true && vIsDigital == false)
                {
                    lcFilterCondition += " And  tblclbackoffdetails.cDigitalStatus = 'N' ";
                }

                if (vIsDigital == true && vIsExcludeDigital == false)
                {
                    lcFilterCondition += " And  tblclbackoffdetails.cDigitalStatus = 'Y' ";
                }

                // Outside the closed-account form, any status other than L or a single space
                // limits clients to exactly that status. The closed-account form sets its own
                // status condition further down.
                if (vFormName!="AccountClosedTranHolding")
                {
                    if (vclientstatus!="L" && vclientstatus != " ") //To filter a/c close ac
                    {
                        lcFilterCondition += string.Format(" And  tblclmast.cclientstatus='{0}' ", EscapeSqlLiteral(vclientstatus));
                    }
                }

                if (vIspermenentaddr) //Added on 27/10/2017 For Permenent Address
                {
                    lcFilterCondition += " and  (nvl(tblcldetails.CPCLIENTADDRESS1,' ')<>' ' and nvl(tblcldetails.CPCLIENTADDRESS1,' ')<>nvl(tblcldetails.CCLIENTADDRESS1,' '))";
                }

                if (vFormName == "PanWiseTranHolding") //Added on 27/10/2017 For Pan wise statement
                {
                    // The stored PAN is trimmed before it is compared with vPanId.
                    lcFilterCondition += string.Format(" and trim(tblcldetails.citpannumber) = '{0}'  ", EscapeSqlLiteral(vPanId));
                }

                if (vIsbranchlogin) //Added on 30/10/2017 for Branch Login
                {
                    // The opening parenthesis of the IN subquery written here is closed only at
                    // the end of the next line, so the two lines must stay together. Allowed
                    // branches are those listed for vUsername in tblInternetUser for the financial
                    // year and firm, unioned with sub-branches marked Callowdplogin = Y.
                    lcFilterCondition += string.Format(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ",EscapeSqlLiteral(vcFinancialyear),vnFirmnumber,EscapeSqlLiteral(vUsername));
                    lcFilterCondition += string.Format(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", vnFirmnumber,EscapeSqlLiteral(vUsername));
                }

                // Resets the form-specific fragments so that only the branch matching vFormName
                // below fills them.
                lcTranFilterConditionForHoldTables = string.Empty;
                lcBoHoldingFilterCondition = string.Empty;
                lcHoldFilterConditionAndtblclmast = string.Empty;
                lctranFilterConditionAndtblclmastForHoldTables = string.Empty;
                if (vFormName == "AccountClosedTranHolding")
                {
                    // Status C adds an account-closing date range, inclusive at both ends, plus
                    // the C status. Status X adds only the X status.
                    if (vclientstatus == "C")
                    {
                        lcFilterCondition += string.Format(" and (tblcldetails.daccountclosingdate >=  to_date('{0}','dd/mm/yyyy') and tblcldetails.daccountclosingdate <= to_date('{1}', 'dd/mm/yyyy'))  and tblclmast.cclientstatus = 'C' ",vAcCloseFromDate.ToString("dd/MM/yyyy"), vAcCloseToDate.ToString("dd/MM/yyyy"));
                    }
                    if (vclientstatus == "X")
                    {
                        lcFilterCondition += string.Format(" and  tblclmast.cclientstatus = 'X' ");
                    }
                    // For the closed-account form, selecting no-holding-and-transaction also
                    // switches on no-holding. That flag change reaches the holding builder later.
                    if (vIsNoHoldTran)
                    {
                        vIsNoHolding = true;
                    }
                    if (!vIsNoHoldTran)//Only clients having holding or transactions
                    {
                        // Without the no-holding-and-transaction option, a client needs a holding
                        // row dated exactly vHoldDate or a transaction date inside the from-to
                        // range. The two EXISTS tests are joined by OR inside one parenthesised
                        // group, and the closing parentheses are spread across these four lines.
                        lctranFilterConditionAndtblclmastForHoldTables = " and (exists (select 'X' from tblclholdingdatesnew  where tblclholdingdatesnew.cclientboid = tblclmast.cclientboid ";
                        lctranFilterConditionAndtblclmastForHoldTables += string.Format(" and tblclholdingdatesnew.nfirmnumber =  tblclmast.nfirmnumber  and tblclholdingdatesnew.dholdingdate = to_date('{0}','dd/mm/yyyy')) ", vHoldDate.ToString("dd/MM/yyyy"));

                        lctranFilterConditionAndtblclmastForHoldTables += string.Format(" or exists (select 'X' from tblbodatesnew  where tblbodatesnew.cclientboid = tblclmast.cclientboid ");
                        lctranFilterConditionAndtblclmastForHoldTables += string.Format(" and tblbodatesnew.nfirmnumber = tblclmast.nfirmnumber  and ( tblbodatesnew.dholdingdate >= to_date('{0}','dd/mm/yyyy')  and  tblbodatesnew.dholdingdate <= to_date('{1}','dd/mm/yyyy')))) ", vFromTranDate.ToString("dd/MM/yyyy"), vToTranDate.ToString("dd/MM/yyyy"));
                    }

                }
                if (vFormName == "havingSpcPeriodTranHolding")
                {
                    // Three copies of the same holding-date EXISTS test on vHoldDate, each tied to
                    // a different outer table: transaction history, client master and BO holding.
                    // Each copy goes to the query builder that uses that table.
                    lcTranFilterConditionForHoldTables = " and exists (select 'X' from tblclholdingdatesnew  where tblclholdingdatesnew.cclientboid = tbltrnhistorynew.cclientboid ";
                    lcTranFilterConditionForHoldTables += string.Format(" and tblclholdingdatesnew.nfirmnumber =  tbltrnhistorynew.nfirmnumber  and tblclholdingdatesnew.dholdingdate = to_date('{0}','dd/mm/yyyy')) ", vHoldDate.ToString("dd/MM/yyyy"));

                    lcHoldFilterConditionAndtblclmast = " and exists (select 'X' from tblclholdingdatesnew  where tblclholdingdatesnew.cclientboid = tblclmast.cclientboid ";
                    lcHoldFilterConditionAndtblclmast += string.Format(" and tblclholdingdatesnew.nfirmnumber =  tblclmast.nfirmnumber  and tblclholdingdatesnew.dholdingdate = to_date('{0}','dd/mm/yyyy')) ", vHoldDate.ToString("dd/MM/yyyy"));

                    lcBoHoldingFilterCondition = " and exists (select 'X' from tblclholdingdatesnew  where tblclholdingdatesnew.cclientboid = tblboholdingnew.cclientboid ";
                    lcBoHoldingFilterCondition += string.Format(" and tblclholdingdatesnew.nfirmnumber =  tblboholdingnew.nfirmnumber  and tblclholdingdatesnew.dholdingdate = to_date('{0}','dd/mm/yyyy')) ", vHoldDate.ToString("dd/MM/yyyy"));

                    // Forces no-holding-and-transaction on and no-holding off for this form,
                    // whatever the caller passed. The transaction and holding builders receive the
                    // forced values.
                    vIsNoHoldTran = true;
                    vIsNoHolding = false;
                }
                //Avoids an error in the holding query when only holding with transaction is selected
                if (vFormName == "havingTransactionHolding")
                {
                    vIsNoHoldTran = false;
                }
                lcQueryS = new StringBuilder();
                // The client master query becomes TblMain. Its column aliases are what the report
                // reads, so renaming any of them changes the report's field names.
                lcQueryS.AppendFormat("select tblclmast.NFIRMNUMBER AS NFIRMNUMBER,tblclmast.cclientboid as cclientboid, tblbrmast.cbranchname AS cbranchname,initcap(tblfamily.cfamilyname) as cfamilyname,  ");
                lcQueryS.AppendFormat("tblclmast.cfamilycode AS CFAMILYCODE, tblclmast.cclientname AS CCLIENTNAME,tblclmast.cbranchcode AS CBRANCHCODE, ");
                lcQueryS.AppendFormat("nvl(tblcldetails.cemailaddress,' ') AS cemailaddress,tblcustcategory.ccustomercategory, ");
                //Added on 27/10/2017 for Permanent Address 
                if (vIspermenentaddr)
                {
                    lcQueryS.AppendFormat(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',nvl(tblcldetails.cclientaddress1,' '),nvl(tblcldetails.CPCLIENTADDRESS1,' ') ) AS cclientaddress1, ");
                    lcQueryS.AppendFormat(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',nvl(tblcldetails.cclientaddress2,' '),nvl(tblcldetails.CPCLIENTADDRESS2,' ') ) AS cclientaddress2, ");
                    lcQueryS.AppendFormat(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',nvl(tblcldetails.cclientaddress3,' '),nvl(tblcldetails.CPCLIENTADDRESS3,' ') ) AS cclientaddress3, ");
                    // City and pin combine as "City, Pin : 123456". When the city is null, the
                    // city and comma are left out and only "Pin : 123456" remains.
                    lcQueryS.AppendFormat(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(tblcldetails.cclientcity,''),'','',trim(nvl(tblcldetails.cclientcity,' '))||', ') || 'Pin : ' || trim(nvl(tblcldetails.cclientpincode,' ')), decode(nvl(tblcldetails.CPclientcity,''),'','',trim(nvl(tblcldetails.CPclientcity,' '))||', ') || 'Pin : ' || trim(nvl(tblcldetails.CPclientpincode,' '))) AS cclientcityPin, ");
                    lcQueryS.AppendFormat(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(tblcldetails.cclientstate,''),'','',trim(nvl(tblcldetails.cclientstate,' '))||', ')||trim(nvl(tblcldetails.cclientcountry,' ')) , decode(nvl(tblcldetails.CPclientstate,''),'','',trim(nvl(tblcldetails.CPclientstate,' '))||', ')||trim(nvl(tblcldetails.CPclientcountry,' '))) AS cclientstatecountry, ");
                    lcQueryS.AppendFormat(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(trim(tblcldetails.CCLIENTTELEPHONENO),''),'','','Tel No. '||trim(nvl(tblcldetails.CCLIENTTELEPHONENO,' '))) || decode(nvl(trim(tblcldetails.CCLIENTFAXNO),''),'','',' Fax :  '||trim(nvl(tblcldetails.CCLIENTFAXNO,' '))) ,decode(nvl(tblcldetails.cpCLIENTTELEPHONENO,''),'','','Tel No. '||trim(nvl(tblcldetails.cpCLIENTTELEPHONENO,' '))) || decode(nvl(tblcldetails.cpCLIENTFAXNO,''),'','',' Fax :  '||trim(nvl(tblcldetails.cpCLIENTFAXNO,' ')))) as CCLIENTPHONEFAXNO , ");
                }
                else
                {
                    // This is the non-permanent branch, which builds the same column list from the
                    // correspondence address only.
                    lcQueryS.AppendFormat("nvl(tblcldetails.cclientaddress1,'') AS cclientaddress1, ");
                    lcQueryS.AppendFormat("nvl(tblcldetails.cclientaddress2,'') AS cclientaddress2, ");
                    lcQueryS.AppendFormat("nvl(tblcldetails.cclientaddress3,'') AS cclientaddress3, ");
                    lcQueryS.AppendFormat("decode(nvl(tblcldetails.cclientcity,''),'','',trim(nvl(tblcldetails.cclientcity,' '))||', ') || 'Pin : ' || trim(nvl(tblcldetails.cclientpincode,' ')) AS cclientcityPin, ");
                    lcQueryS.AppendFormat("decode(nvl(tblcldetails.cclientstate,''),'','',trim(nvl(tblcldetails.cclientstate,' '))||', ')||trim(nvl(tblcldetails.cclientcountry,' '))  AS cclientstatecountry, ");
                    lcQueryS.AppendFormat("decode(nvl(trim(tblcldetails.CCLIENTTELEPHONENO),''),'','','Tel No. '||trim(nvl(tblcldetails.CCLIENTTELEPHONENO,' '))) || decode(nvl(trim(tblcldetails.CCLIENTFAXNO),''),'','',' Fax :  '||trim(nvl(tblcldetails.CCLIENTFAXNO,' '))) as CCLIENTPHONEFAXNO , ");
                }                
                lcQueryS.AppendFormat("tblclmast.CLDCLIENTCODE as CLDCLIENTCODE, ");
                // Joint-holder names are built from suffix, title, first, middle and last name
                // with spaces in between, and only the outer ends are trimmed. For example, first
                // name A and last name B with the other parts null give "A  B", with two inner
                // spaces.
                lcQueryS.AppendFormat("trim(nvl(tblcuststholder.cshsuffix,'')||' '||trim(nvl(tblcuststholder.cshtitle,''))||' '||trim(nvl(tblcuststholder.cshfirstname,'')) ||' '|| trim(nvl(tblcuststholder.cshmiddlename,''))||' ' || trim(nvl(tblcuststholder.cshlastname,'')))  as cClientShName,");
                lcQueryS.AppendFormat("trim(nvl(tblcuststholder.cthsuffix,'')||' '||trim(nvl(tblcuststholder.cthtitle,''))||' '||trim(nvl(tblcuststholder.cthfirstname,'')) ||' '||trim(nvl(tblcuststholder.cthmiddlename,''))||' '||trim(nvl(tblcuststholder.cthlastname,''))) as cClientThName, ");
                lcQueryS.AppendFormat("tblcuststatus.ccustomerstatus as ccustomerstatus, ");
                lcQueryS.AppendFormat("tblcustsubstatus.ccustomerstatus as cCustomerSubStatus, ");
                lcQueryS.AppendFormat("tbldpstatus.cdpstatusdescription , ");
                // POA and guardian are returned as blank placeholders. In the CC and BCC email
                // lists, commas become semicolons, so two addresses separated by a comma come out
                // separated by a semicolon.
                lcQueryS.AppendFormat(" ' ' as  cClientPOA ,' ' as cguardianname , NVL(translate(TBLCLBACKOFFDETAILS.CEMAILADDRESSCC,',',';'),' ') as CEMAILADDRESSCC,NVL(translate(TBLCLBACKOFFDETAILS.CEMAILADDRESSBCC,',',';'),' ') as CEMAILADDRESSBCC,  ");
                lcQueryS.AppendFormat(" tblcldetails.citpannumber,tbltempled.NBAL   "); 
                // Uses Oracle comma joins, with outer joins marked (+) in the WHERE clause below.
                // tbltempled is the derived ledger table appended at the end of the FROM list.
                lcQueryS.AppendFormat("from tblclmast, tblbrmast,tblfamily, tblclbackoffdetails,{0}  tblcldetails, tblclientpoa, tblcuststholder, tblcuststatus,", lcTranFilterCondition);
                lcQueryS.AppendFormat("tblcustsubstatus, tbldpstatus, tblcustproduct,tblcustcategory, ");
                if (vIsLedger)
                {
                    // Sums debit minus credit per account up to vLedgerDate for the financial year
                    // and keeps only positive balances. For example, debit 500 and credit 200 keep
                    // NBAL 300, while 100 and 100 give 0, and that account is dropped.
                    lcQueryS.AppendFormat(" (Select Tblledger.nfirmnumber,Tblledger.cAccountcode,SUM(Tblledger.Nledgerdebitamt - Tblledger.Nledgercreditamt) as nbal      ");
                    lcQueryS.AppendFormat(" From Tblledger where Tblledger.nfirmnumber={0} ",vnFirmnumber);
                    lcQueryS.AppendFormat("  And Tblledger.Dledgerdate <= To_Date('{0:dd/MM/yyyy}','dd/mm/yyyy') ",vLedgerDate);
                    lcQueryS.AppendFormat("  And Tblledger.Cfinancialyear = '{0}' group by Tblledger.nfirmnumber,Tblledger.cAccountcode   ",EscapeSqlLiteral(vcFinancialyear));
                    lcQueryS.AppendFormat(" having SUM(Tblledger.Nledgerdebitamt - Tblledger.Nledgercreditamt)>0)  tbltempled ");
                }
                else
                {
                    // Without the ledger, a one-row dummy from dual keeps the same column names
                    // and outer join. The SELECT list can then always name tbltempled.NBAL.
                    lcQueryS.AppendFormat(" (Select {0} as nfirmnumber,' ' as cAccountcode,0 as nbal  from dual  )  tbltempled ",vnFirmnumber);
                }
                // Rows whose internal reference number equals the client id are excluded.
                lcQueryS.AppendFormat("where tblclmast.cdpinternalreferenceno != tblclmast.cclientboid ");
                lcQueryS.AppendFormat("and tblclmast.cbranchcode = tblbrmast.cbranchcode    ");
                lcQueryS.AppendFormat("and tblclmast.nfirmnumber = tblbrmast.nfirmnumber    "); 
                lcQueryS.AppendFormat("and tblclmast.cfamilycode = tblfamily.cfamilycode    ");
                lcQueryS.AppendFormat("and tblclmast.nfirmnumber = tblfamily.nfirmnumber    "); 
                lcQueryS.AppendLine(" and tblclmast.cbranchcode = tblfamily.cbranchcode ");
                // Joint holder, category, back-office, details, POA and ledger rows are
                // outer-joined, so a client missing those rows is still listed with null columns.
                lcQueryS.AppendFormat("and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber (+) ");
                lcQueryS.AppendFormat("and tblclmast.cclientboid = tblcuststholder.cclientboid (+) ");
                lcQueryS.AppendFormat("and tblcldetails.ncustomercategorycode = tblcustcategory.ncustomercategorycode (+) ");
                lcQueryS.AppendFormat("and tblclmast.nfirmnumber = tblclbackoffdetails.nfirmnumber (+) ");
                lcQueryS.AppendFormat("and tblclmast.cclientboid = tblclbackoffdetails.cclientboid (+) ");                
                lcQueryS.AppendFormat("and tblclmast.nfirmnumber = tblcldetails.nfirmnumber (+) ");
                lcQueryS.AppendFormat("and tblclmast.cclientboid = tblcldetails.cclientboid (+) ");
                lcQueryS.AppendFormat("and tblclmast.nfirmnumber = tblclientpoa.nfirmnumber (+) ");
                lcQueryS.AppendFormat("and tblclmast.cclientboid = tblclientpoa.cclientboid (+) ");                
                // These status, sub-status, product and DP status joins have no (+). A client with
                // no matching code row is dropped from TblMain.
                lcQueryS.AppendFormat("and tblcldetails.ncustomerstatuscode = tblcuststatus.ncustomerstatuscode ");
                lcQueryS.AppendFormat("and tblcldetails.ncustomerstatuscode = tblcustsubstatus.ncustomerstatuscode ");                
                lcQueryS.AppendFormat("and tblcldetails.nbosubstatus = tblcustsubstatus.ncustomersubstatuscode ");
                lcQueryS.AppendFormat("and tblcldetails.ncustomerproductno = tblcustproduct.ncustomerproductno ");
                lcQueryS.AppendFormat(" and  tblcustsubstatus.ncustomerproductno = tblcustproduct.ncustomerproductno ");
                lcQueryS.AppendFormat(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus ");
                // Limits the details rows to the requested firm.
                lcQueryS.AppendFormat("and tblcldetails.nfirmnumber = {0} ",vnFirmnumber);
                lcQueryS.AppendFormat(" and  tblclmast.nfirmnumber = tbltempled.nfirmnumber(+) ");
                lcQueryS.AppendFormat(" and  tblclmast.cclientboid = tbltempled.cAccountcode(+) ");
                if (vFormName == "havingTransactionHolding")
                {
                    // For clients with transactions, this requires a transaction date inside the
                    // from-to range. lcTranFilterConditionForHoldTables is filled only for the
                    // specific-period form, so it adds nothing here.
                    lcQueryS.AppendFormat(" and  exists (select 'X' from tblbodatesnew,tblcldetails where tblbodatesnew.nfirmnumber= " + vnFirmnumber);
                    lcQueryS.AppendFormat(" and tblbodatesnew.dholdingdate >= TO_DATE('{0}', 'dd/MM/yyyy')   ", vFromTranDate.ToString("dd/MM/yyyy"));
                    lcQueryS.AppendFormat(" and tblbodatesnew.dholdingdate <= TO_DATE('{0}', 'dd/MM/yyyy')   ", vToTranDate.ToString("dd/MM/yyyy"));
                    lcQueryS.AppendFormat(" and tblbodatesnew.cclientboid=tblclmast.cclientboid  ");
                    lcQueryS.AppendFormat(" and tblbodatesnew.nfirmnumber=tblclmast.nfirmnumber  ");                    
                    lcQueryS.AppendFormat(" and tblbodatesnew.cclientboid=tblcldetails.cclientboid  ");
                    lcQueryS.AppendFormat(" and tblbodatesnew.nfirmnumber=tblcldetails.nfirmnumber " + lcTranFilterConditionForHoldTables + " ) ");

                    // The same Easiest exclusion is stored in lcTranEasiestFilter, so the
                    // transaction query at the builder call drops the same clients as TblMain.
                    if (!IsIncludeEasiest)
                    {
                        lcTranEasiestFilter = " And  (tblclbackoffdetails.CEASIESTFACILITY ='N' and tblclbackoffdetails.COMITTRANSACTIONSTATEMENT='N' )  ";
                        lcQueryS.AppendFormat(" And  (tblclbackoffdetails.CEASIESTFACILITY ='N' and tblclbackoffdetails.COMITTRANSACTIONSTATEMENT='N' )  ");
                    }
                }

                if (vFormName == "havingSpcPeriodTranHolding")
                {
                    // The specific-period form requires a holding row dated vHoldDate.
                    // lcHoldEasiestFilter carries its exclusion to the holding builder.
                    lcQueryS.AppendFormat("  and exists (select 'X' from tblclholdingdatesnew where tblclholdingdatesnew.cclientboid=tblclmast.cclientboid and ");
                    lcQueryS.AppendFormat(" tblclholdingdatesnew.nfirmnumber=tblclmast.nfirmnumber and tblclholdingdatesnew.dholdingdate = to_date('{0}','dd/mm/yyyy') ) ", vHoldDate.ToString("dd/MM/yyyy"));
                    if (!IsIncludeEasiest)
                    {
                        lcHoldEasiestFilter = " And  (tblclbackoffdetails.CEASIESTFACILITY ='N' and tblclbackoffdetails.comitboholdingstatement='N' )  ";
                        lcQueryS.AppendFormat(" And  (tblclbackoffdetails.CEASIESTFACILITY ='N' and tblclbackoffdetails.comitboholdingstatement='N' )  ");

                    }
                }
                //Added on 27/10/2017 for Pan wise Transaction or Holding Statement Of Dp Transaction & Holding Report
                if (vFormName == "PanWiseTranHolding")
                {
                    // When IsPanHold is true, the PAN client must hold on vHoldDate. When it is
                    // false, the client must have a transaction date in the range. If vPanId is
                    // blank, neither clause is added.
                    if (IsPanHold && !string.IsNullOrWhiteSpace(vPanId))
                    {
                        lcQueryS.AppendFormat("  and exists (select 'X' from tblclholdingdatesnew,tblcldetails where tblclholdingdatesnew.cclientboid=tblclmast.cclientboid ");
                        lcQueryS.AppendFormat(" and tblclholdingdatesnew.nfirmnumber=tblclmast.nfirmnumber and tblclholdingdatesnew.dholdingdate = to_date('{0}','dd/mm/yyyy')   ",vHoldDate.ToString("dd/MM/yyyy"));
                        lcQueryS.AppendFormat(" and tblclmast.nfirmnumber=tblcldetails.nfirmnumber and tblclmast.cclientboid=tblcldetails.cclientboid ");
                        lcQueryS.AppendFormat(" and trim(tblcldetails.citpannumber) = '{0}' ) ", EscapeSqlLiteral(vPanId));
                    }

                    if (!IsPanHold && !string.IsNullOrWhiteSpace(vPanId))
                    {
                        lcQueryS.AppendFormat(" and exists (select 'X' from tblbodatesnew,tblcldetails where tblbodatesnew.cclientboid=tblclmast.cclientboid  ");
                        lcQueryS.AppendFormat(" and tblbodatesnew.nfirmnumber=tblclmast.nfirmnumber  ");
                        lcQueryS.AppendFormat(" and tblbodatesnew.dholdingdate >= TO_DATE('{0}', 'dd/MM/yyyy')   ", vFromTranDate.ToString("dd/MM/yyyy"));
                        lcQueryS.AppendFormat(" and tblbodatesnew.dholdingdate <= TO_DATE('{0}', 'dd/MM/yyyy')   ", vToTranDate.ToString("dd/MM/yyyy"));
                        lcQueryS.AppendFormat(" and tblclmast.nfirmnumber=tblcldetails.nfirmnumber and tblclmast.cclientboid=tblcldetails.cclientboid ");
                        lcQueryS.AppendFormat(" and trim(tblcldetails.citpannumber) = '{0}' ) ", EscapeSqlLiteral(vPanId));
                    }
                }

                // The shared filter and the closed-account clause must be appended before the
                // switch below, because it ends the statement with ORDER BY.
                if (!string.IsNullOrWhiteSpace(lcFilterCondition))
                {
                    lcQueryS.AppendFormat("{0}", lcFilterCondition);
                }
                if (!string.IsNullOrWhiteSpace(lctranFilterConditionAndtblclmastForHoldTables))
                {
                    lcQueryS.AppendFormat("{0}", lctranFilterConditionAndtblclmastForHoldTables);
                }

                // Every order ends with the client id, so ties keep a stable sequence. Values 4 to
                // 7 sort first by the pin code stored on the client master.
                switch (vnSortOrder)
                {
                    //Code
                    case 0:
                        lcQueryS.AppendFormat(" Order By tblclmast.cclientboid ");
                        break;
                    //Alpha
                    case 1:
                        lcQueryS.AppendFormat(" Order By tblclmast.cclientname,tblclmast.cclientboid ");
                        break;
                    //Branch Code
                    case 2:
                        lcQueryS.AppendFormat(" Order By tblbrmast.cbranchname,tblclmast.cclientboid ");
                        break;
                    //Branch Code + Alpha
                    case 3:
                        lcQueryS.AppendFormat(" Order By tblbrmast.cbranchname,tblclmast.cclientname,tblclmast.cclientboid ");
                        break;
                    //Pincode
                    case 4:
                        lcQueryS.AppendFormat(" Order By tblclmast.cclientpincode,tblclmast.cclientboid ");
                        break;
                    //Pincode + Alpha
                    case 5:
                        lcQueryS.AppendFormat(" Order By tblclmast.cclientpincode,tblclmast.cclientname,tblclmast.cclientboid ");
                        break;
                    //Pincode + Branch Code
                    case 6:
                        lcQueryS.AppendFormat(" Order By tblclmast.cclientpincode,tblbrmast.cbranchname,tblclmast.cclientboid ");
                        break;
                    //Pincode + Branch Code + Alpha
                    case 7:
                        lcQueryS.AppendFormat(" Order By tblclmast.cclientpincode,tblbrmast.cbranchname,tblclmast.cclientname,tblclmast.cclientboid ");
                        break;
                    // Any value outside 0 to 7, such as -1 or 9, falls back to client id order,
                    // the same as 0.
                    default:
                        lcQueryS.AppendFormat(" Order By tblclmast.cclientboid ");
                        break;
                }

                // These builders are passed in empty and read afterwards as the TblTran text. If
                // the destination branch below is skipped, they stay empty and TblTran gets an
                // empty query.
                lcQueryB = new StringBuilder();
                lcQueryM = new StringBuilder();
                lcQueryN = new StringBuilder();
                lcQ2L3S = new StringBuilder();
                lcQ2L3B = new StringBuilder();
                bool lbshPOAmm = false;
                // Strings are immutable, so this copy is unaffected by later changes to
                // lcFilterCondition. Both transaction filter arguments receive the same text plus
                // the Easiest exclusion.
                lctranFilterConditionAndtblclmast = lcFilterCondition;
                // The transaction query is built only for Preview, PDF, Digital and Print. For any
                // other destination it is left empty.
                if (vcDestination == "Preview" || vcDestination == "PDF" || vcDestination == "Digital" || vcDestination=="Print")
                {
                    if (IsPanHold && !string.IsNullOrWhiteSpace(vPanId) && vFormName == "PanWiseTranHolding")
                    {
                        // For a PAN holding statement, the transaction builder gets firm number -1
                        // instead of vnFirmnumber. The holding builder below gets -1 in the
                        // opposite case, when IsPanHold is false.
                        ClientTranstquery(lcQueryB, lcQueryM, lcQueryN, lcQ2L3S, lcQ2L3B, lctranFilterConditionAndtblclmast + lcTranEasiestFilter, lcFilterCondition + lcTranEasiestFilter, lcTranFilterCondition, -1, vLedgerDate.ToString("dd/MM/yyyy"), vFromTranDate.ToString("dd/MM/yyyy"), vToTranDate.ToString("dd/MM/yyyy"), lbshPOAmm, lcTranFilterConditionForHoldTables, lcBoHoldingFilterCondition, vIspermenentaddr, vIsNoHoldTran, lcHoldFilterConditionAndtblclmast, vcFinancialyear, false, 0.00, " ", " ",vcDestination,"TranNew");
                    }
                    else
                    {
                        ClientTranstquery(lcQueryB, lcQueryM, lcQueryN, lcQ2L3S, lcQ2L3B, lctranFilterConditionAndtblclmast + lcTranEasiestFilter, lcFilterCondition + lcTranEasiestFilter, lcTranFilterCondition, vnFirmnumber, vLedgerDate.ToString("dd/MM/yyyy"), vFromTranDate.ToString("dd/MM/yyyy"), vToTranDate.ToString("dd/MM/yyyy"), lbshPOAmm, lcTranFilterConditionForHoldTables, lcBoHoldingFilterCondition, vIspermenentaddr, vIsNoHoldTran, lcHoldFilterConditionAndtblclmast, vcFinancialyear, false, 0.00, " ", " ", vcDestination, "TranNew");
                    }
                }                

                lcQ2L3L = new StringBuilder();
                lcQ2L3L2 = new StringBuilder();
                bool lbshPOAhm = false;

                if (vFormName == "havingSpcPeriodTranHolding")
                {
                    vIsNoHolding = false;
                }

                // Reads the firm's face-value and last closing-rate settings, which are passed as
                // the last two arguments to the holding builder.
                string lcBalqry = string.Format("select tblparameter.cgetfacevalue,tblparameter.cGetlastclrate from tblparameter where nfirmnumber= {0} ", vnFirmnumber);
                DataTable loTempDatatable = new DataTable();
                loTempDatatable = ExecuteDataTable(lcBalqry.ToString());

                // Takes row 0 without a count check. If the firm has no tblparameter row, an
                // exception reaches the catch block and is rethrown.
                string lcFaceVal = loTempDatatable.Rows[0]["cgetfacevalue"].ToString();
                string lcCloseQty = loTempDatatable.Rows[0]["cGetlastclrate"].ToString();

                if (!IsPanHold && !string.IsNullOrWhiteSpace(vPanId) && vFormName == "PanWiseTranHolding")
                {
                    // The holding query uses the shared filter plus lcHoldEasiestFilter, which is
                    // set only for the specific-period form. It is always ordered by client id,
                    // whatever vnSortOrder says.
                    Clientholdingquery(lcQ2L3L, lcQ2L3L2, vIsShowVal, lcTranFilterCondition,-1, vMarketdate.Date.ToString("dd/MM/yyyy"), vHoldDate.Date.ToString("dd/MM/yyyy"), vnExchId, vcDestination, lbshPOAhm, vIsNoHolding, vIspermenentaddr, lcFilterCondition + lcHoldEasiestFilter, " Order By cclientboid ", "HoldingNew", vcFinancialyear, vHoldDate.Date.ToString("dd/MM/yyyy"),false," "," ", false, 0.00, " ", " ", lcFaceVal, lcCloseQty);
                    
                }
                else
                {
                    Clientholdingquery(lcQ2L3L, lcQ2L3L2, vIsShowVal, lcTranFilterCondition, vnFirmnumber, vMarketdate.Date.ToString("dd/MM/yyyy"), vHoldDate.Date.ToString("dd/MM/yyyy"), vnExchId, vcDestination, lbshPOAhm, vIsNoHolding, vIspermenentaddr, lcFilterCondition + lcHoldEasiestFilter, " Order By cclientboid ", "HoldingNew", vcFinancialyear, vHoldDate.Date.ToString("dd/MM/yyyy"),false," "," ", false, 0.00, " ", " ", lcFaceVal,lcCloseQty);
                    
                }



                if (vFormName == "AccountClosedTranHolding")
                {
                    //AC Closed TranHolding Stmt
                    string lcctranFilterConditionAndtblclmast = string.Empty;

                    if (!string.IsNullOrWhiteSpace(vcBranchcode))
                    {
                        lcctranFilterConditionAndtblclmast += string.Format(" And Tblclmast.Cbranchcode = '{0}' ", EscapeSqlLiteral(vcBranchcode));
                    }
                    if (!string.IsNullOrWhiteSpace(vcGroupcode))
                    {
                        lcctranFilterConditionAndtblclmast += string.Format(" And Tblclmast.cgroupcode = '{0}' ", EscapeSqlLiteral(vcGroupcode));
                    }
                    if (!string.IsNullOrWhiteSpace(vcFamilyFrom) & !string.IsNullOrWhiteSpace(vcFamilyTo))
                    {
                        lcctranFilterConditionAndtblclmast += string.Format(" And (Tblclmast.Cfamilycode >= '{0}' ", EscapeSqlLiteral(vcFamilyFrom));
                        lcctranFilterConditionAndtblclmast += string.Format(" And Tblclmast.Cfamilycode <= '{0}' )", EscapeSqlLiteral(vcFamilyTo));
                    }
                    if (!string.IsNullOrWhiteSpace(vcClientNameFrom) & !string.IsNullOrWhiteSpace(vcClientNameTo))
                    {
                        if (vIsAlpha)
                        {
                            lcctranFilterConditionAndtblclmast += string.Format(" And (Tblclmast.cClientname >= '{0}' ", EscapeSqlLiteral(vcClientNameFrom));
                            lcctranFilterConditionAndtblclmast += string.Format(" And Tblclmast.cClientname <= '{0}' )", EscapeSqlLiteral(vcClientNameTo));
                        }
                    }
                    if (!string.IsNullOrWhiteSpace(vcClientCodeFrom) & !string.IsNullOrWhiteSpace(vcClientCodeTo))
                    {
                        if (vIsCode)
                        {
                            lcctranFilterConditionAndtblclmast += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", EscapeSqlLiteral(vcClientCodeFrom));
                            lcctranFilterConditionAndtblclmast += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", EscapeSqlLiteral(vcClientCodeTo));
                        }
                    }
                    if (!string.IsNullOrWhiteSpace(vClientUds))
                    {
                        if (vIsNone)
                        {
                            lcctranFilterConditionAndtblclmast += string.Format(" And  Tblclmast.Cclientboid in {0} ", BuildSqlInList(vClientUds));
                        }
                    }
                    if (vIspermenentaddr) //Added on 27/10/2017 For Permenent Address
                    {
                        lcctranFilterConditionAndtblclmast += " and  (nvl(tblcldetails.CPCLIENTADDRESS1,' ')<>' ' and nvl(tblcldetails.CPCLIENTADDRESS1,' ')<>nvl(tblcldetails.CCLIENTADDRESS1,' '))";
                    }
                    if (vIsExcludeDigital == true && vIsDigital == false)
                    {
                        lcctranFilterConditionAndtblclmast += " And  tblclbackoffdetails.cDigitalStatus = 'N' ";
                    }

                    if (vIsDigital == true && vIsExcludeDigital == false)
                    {
                        lcctranFilterConditionAndtblclmast += " And  tblclbackoffdetails.cDigitalStatus = 'Y' ";
                    }
                    // Matches the status rules of the earlier closed-account branch: C adds the
                    // closing-date range with status C, and X adds status X only.
                    if (vclientstatus == "C")
                    {
                        lcctranFilterConditionAndtblclmast += string.Format(" and (tblcldetails.daccountclosingdate >=  to_date('{0}','dd/mm/yyyy') and tblcldetails.daccountclosingdate <= to_date('{1}', 'dd/mm/yyyy'))  and tblclmast.cclientstatus = 'C' ", vAcCloseFromDate.ToString("dd/MM/yyyy"), vAcCloseToDate.ToString("dd/MM/yyyy"));
                    }
                    if (vclientstatus == "X")
                    {
                        lcctranFilterConditionAndtblclmast += string.Format(" and tblclmast.cclientstatus='X' ");
                    }
                    lcQ2C = new StringBuilder();
                    lcQ2L3CS = new StringBuilder();
                    lcQ2L3AutorisedPerson = new StringBuilder();
                    // These three builders start empty and are read afterwards as the
                    // TblClCloseAc, TblClCloseAuthoSign and TblReportSign queries.
                    GetClosongACDataForLetter(lcQ2C, lcQ2L3CS, lcQ2L3AutorisedPerson, vnFirmnumber, lcctranFilterConditionAndtblclmast, vIsbranchlogin == true ? "Y" : "N", vUsername, vcFinancialyear);

                }

                // Note code 1 feeds the holding notes table and code 2 the transaction notes
                // table, both for the requested firm.
                lcReportNoteHold = "select tblnotes.nfirmnumber  as nfirmnumber,tblnotes.ncode,tblnotes.cnotes1,tblnotes.cnotes2,tblnotes.cnotes3,tblnotes.cnotes4,tblnotes.cnotes5,tblnotes.cnotes6 from tblnotes where ncode=1 and nfirmnumber=" + vnFirmnumber;
                lcReportNoteTran = "select tblnotes.nfirmnumber  as nfirmnumber,tblnotes.ncode,tblnotes.cnotes1,tblnotes.cnotes2,tblnotes.cnotes3,tblnotes.cnotes4,tblnotes.cnotes5,tblnotes.cnotes6 from tblnotes where ncode=2 and nfirmnumber=" + vnFirmnumber;

                lcQ2 = new StringBuilder();
                if (vIsClientList)
                {
                    // This assigns a reference, not a copy, so TblClientList runs exactly the
                    // TblMain SQL, ordering included.
                    lcQ2 = lcQueryS;
                }
                else
                {
                    // Without a client list, a one-row dual query returns blank columns, with
                    // cclientpoa set to N, so TblClientList still exists.
                    lcQ2.AppendFormat("select 0 as nfirmnumber, ' ' as cclientboid,' ' as cbranchname,' ' as cfamilyname, ");
                    lcQ2.AppendFormat("' ' as cfamilycode, ' ' as cclientname, ' ' as cbranchcode,");
                    lcQ2.AppendFormat("' ' as cemailaddress, ' ' as cclientaddress1,");
                    lcQ2.AppendFormat("' ' as cclientaddress2, ' ' as cclientaddress3,");
                    lcQ2.AppendFormat("' ' as cldclientcode,' ' as cclientcitypin,' ' as cclientstatecountry,");
                    lcQ2.AppendFormat("' ' as cclientphonefaxno, ' ' as cclientshname, ' ' as cclientthname,");
                    lcQ2.AppendFormat("' ' as ccustomerstatus, ' ' as ccustomersubstatus, ' '  AS cdpstatusdescription,'N' as cclientpoa,' ' as cguardianname ,' ' as ccustomercategory  from dual ");
                }

                // Each entry pairs SQL text with the name of the table its result will carry.
                List<lcQueryList> loQryLists = new List<lcQueryList>();

                lcQueryList lcQuerylistMain = new lcQueryList();
                lcQueryList lcQuerylistTransaction = new lcQueryList();
                lcQueryList lcQuerylistHolding = new lcQueryList();
                lcQueryList lcQuerylistReportNoteHold = new lcQueryList();
                lcQueryList lcQuerylistReportNoteTran = new lcQueryList();
                lcQueryList lcQuerylistClientList = new lcQueryList();
                lcQueryList lcQuerylistACCloseAc = new lcQueryList();
                lcQueryList lcQuerylistACCloseConfirmationSign = new lcQueryList();
                lcQueryList lcQuerylistACCloseAuthoSign = new lcQueryList();


                lcQuerylistMain.lcQuery = lcQueryS.ToString();
                lcQuerylistMain.lcTableName = "TblMain";

                // The five transaction builders are concatenated in this order into one SQL text.
                lcQuerylistTransaction.lcQuery = lcQueryB.ToString() + lcQueryM.ToString() + lcQueryN.ToString() + lcQ2L3S.ToString() + lcQ2L3B.ToString();
                lcQuerylistTransaction.lcTableName = "TblTran";

                // The two holding builders are concatenated in this order into one SQL text.
                lcQuerylistHolding.lcQuery = lcQ2L3L.ToString() + lcQ2L3L2.ToString();
                lcQuerylistHolding.lcTableName = "TblHold";

                lcQuerylistReportNoteHold.lcQuery = lcReportNoteHold;
                lcQuerylistReportNoteHold.lcTableName = "TblReportNoteHold";

                lcQuerylistReportNoteTran.lcQuery = lcReportNoteTran;
                lcQuerylistReportNoteTran.lcTableName = "TblReportNoteTran";

                lcQuerylistClientList.lcQuery = lcQ2.ToString();
                lcQuerylistClientList.lcTableName = "TblClientList";

                // The three closed-account entries are filled and added only for the
                // closed-account form. The other forms send six queries.
                if (vFormName == "AccountClosedTranHolding")
                {
                    lcQuerylistACCloseAc.lcQuery = lcQ2C.ToString();
                    lcQuerylistACCloseAc.lcTableName = "TblClCloseAc";

                    lcQuerylistACCloseConfirmationSign.lcQuery = lcQ2L3CS.ToString();
                    lcQuerylistACCloseConfirmationSign.lcTableName = "TblClCloseAuthoSign";

                    lcQuerylistACCloseAuthoSign.lcQuery = lcQ2L3AutorisedPerson.ToString();
                    lcQuerylistACCloseAuthoSign.lcTableName = "TblReportSign";
                }


                loQryLists.Add(lcQuerylistMain);
                loQryLists.Add(lcQuerylistTransaction);
                loQryLists.Add(lcQuerylistHolding);
                loQryLists.Add(lcQuerylistReportNoteHold);
                loQryLists.Add(lcQuerylistReportNoteTran);
                loQryLists.Add(lcQuerylistClientList);
                if (vFormName == "AccountClosedTranHolding")
                {
                    loQryLists.Add(lcQuerylistACCloseAc);
                    loQryLists.Add(lcQuerylistACCloseConfirmationSign);
                    loQryLists.Add(lcQuerylistACCloseAuthoSign);
                }

                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + Environment.NewLine + "Query 1 : " + lcQueryS.ToString() + Environment.NewLine + "Query 2 : " + lcQueryB.ToString() + lcQueryM.ToString() + lcQueryN.ToString() + lcQ2L3S.ToString() + lcQ2L3B.ToString() + Environment.NewLine + "Query 3 : " + lcQ2L3L.ToString() + lcQ2L3L2.ToString() + Environment.NewLine + "Query 5 : " + lcQ2.ToString();
                }

                // All queries in the list, including any with empty text, are given to
                // ExecuteQueryUsingThread in a single call.
                ExecuteQueryUsingThread(loQryLists);

                // The success message is set only after the execution call returns. With
                // lbReturnError it is replaced by "OK" followed by the main, transaction and
                // holding query text.
                lcErrorMessage = "OK";
                // Query Error 
                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + Environment.NewLine + "Query : " + lcQueryS.ToString() + Environment.NewLine + lcQueryB.ToString() + lcQueryM.ToString() + lcQueryN.ToString() + lcQ2L3S.ToString() + lcQ2L3B.ToString() + Environment.NewLine + lcQ2L3L.ToString() + lcQ2L3L2.ToString();
                }
                return loDataSet;                
            }
            catch (Exception ex)
            {
                // lcErrorMessage is a ref parameter, so this message reaches the caller's variable
                // even though the exception is rethrown.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " ;
                }
                // Rethrows with the original stack, so callers see both the exception and the
                // message set above.
                throw;
            } 
        } 

        /// <summary>
        /// Parses a comma-separated list into a parenthesised list of single-quoted items, each
        /// passed through EscapeSqlLiteral. For example, ('AB''C', X1 ,) gives the raw items AB'C
        /// and X1. vcList must not be null. A list of only commas and spaces yields ().
        /// </summary>
        private static string BuildSqlInList(string vcList)
        {
            string lcList = vcList.Trim();
            // Only one outer pair of parentheses is stripped, and only when the list both starts
            // and ends with one.
            if (lcList.StartsWith("(") && lcList.EndsWith(")"))
            {
                lcList = lcList.Substring(1, lcList.Length - 2);
            }
            List<string> loItems = new List<string>();
            int i = 0;
            while (i < lcList.Length)
            {
                // Skips whitespace and commas between items, so repeated or trailing commas
                // produce no empty items.
                while (i < lcList.Length && (char.IsWhiteSpace(lcList[i]) || lcList[i] == ','))
                {
                    i++;
                }
                if (i >= lcList.Length)
                {
                    break;
                }
                StringBuilder loItem = new StringBuilder();
                // A quoted item runs until the next single quote, with a doubled quote read as one
                // quote character. An unclosed quote takes everything to the end of the list.
                if (lcList[i] == '\'')
                {
                    i++;
                    while (i < lcList.Length)
                    {
                        if (lcList[i] == '\'')
                        {
                            if (i + 1 < lcList.Length && lcList[i + 1] == '\'')
                            {
                                loItem.Append('\'');
                                i += 2;
                                continue;
                            }
                            i++;
                            break;
                        }
                        loItem.Append(lcList[i]);
                        i++;
                    }
                    // Text after a closing quote, up to the next comma, is discarded. For example,
                    // 'A'B yields the item A.
                    while (i < lcList.Length && lcList[i] != ',')
                    {
                        i++;
                    }
                    loItems.Add("'" + EscapeSqlLiteral(loItem.ToString()) + "'");
                }
                else
                {
                    // An unquoted item runs to the next comma and is trimmed, so " X1 " becomes
                    // X1.
                    while (i < lcList.Length && lcList[i] != ',')
                    {
                        loItem.Append(lcList[i]);
                        i++;
                    }
                    loItems.Add("'" + EscapeSqlLiteral(loItem.ToString().Trim()) + "'");
                }
            }
            // Items are joined with commas and no spaces inside a single pair of parentheses,
            // ready to follow IN.
            return "(" + string.Join(",", loItems) + ")";
        }
    }
}

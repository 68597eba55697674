/*
 * Builds Oracle SQL text for client letters and runs it through members inherited from
 * ValidateConnection. GetDataForCommonLetterData turns optional filters and a sort choice into SQL
 * fragments and splices them into a main client, address and ledger-balance query. It pairs that
 * query with a signatory query, hands both to ExecuteQueryUsingThread, and returns the shared
 * loDataSet member. GetClientListForDISLetter builds one query for active clients with cheque
 * records issued in a date range and returns the table from ExecuteDataTable. Both methods report
 * through the ref lcErrorMessage: "OK" on success, optionally followed by the SQL, or the stack
 * trace with a null result on failure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
namespace TelraVio {
public partial class RptLetters : ValidateConnection {

/// <summary>
/// Produces two result sets in one DataSet: letter rows for active clients opened in the date
/// range, and the signatory row for the firm. Text inputs pass through EscapeSqlText, QuoteSqlText
/// or SqlInList before being spliced into the SQL; dates are written as dd/MM/yyyy for to_date.
/// </summary>
public DataSet GetDataForCommonLetterData(long lnFirmNumber, DateTime vFROMDATE, DateTime vTODATE, bool vIsincludeFinance, DateTime? vDLDBALANCEDATE, string vFinancialYear,double vLedgerBal,
 string vFROMCLIENTNAME, string vTOCLIENTNAME, bool vIsALPHA, string vFROMCLIENTID, string vTOCLIENTID, bool vIsCODE, string vUDSClients, bool vIsNONE, string vBranch, string vGroup, string vFromFamily, string vToFamily, 
 string vEXTRAGROUPCODE, int vSORTORDER, bool vIsBranchlogin,string vFinancialyear, string vUsername, ref string lcErrorMessage, bool lbReturnError = false) {
// Each fragment added here starts with " And", so the whole string can be appended after the fixed
// join conditions of the main query. It stays empty when no filter applies.
string lcConditionString = string.Empty;
string lcSortorder = string.Empty;
StringBuilder lcQuery = null;
StringBuilder lcReportSigh = null;
try {
lcQuery = new StringBuilder();
lcReportSigh = new StringBuilder();
#region FOR CONDITION STRING
if (!string.IsNullOrWhiteSpace(vBranch)) {
lcConditionString += string.Format(" And trim(Tblclmast.cbranchcode) = '{0}' ", EscapeSqlText(vBranch));
}
if (!string.IsNullOrWhiteSpace(vGroup)) {
lcConditionString += string.Format(" And trim(Tblclmast.cgroupcode) = '{0}' ", EscapeSqlText(vGroup));
}
// A family range is applied only when both ends are given; a single bound is ignored. The same
// holds for the name and client-id ranges below.
if (!string.IsNullOrWhiteSpace(vFromFamily) && !string.IsNullOrWhiteSpace(vToFamily)) {
lcConditionString += string.Format(" And ( Tblclmast.cfamilycode >= '{0}' and  Tblclmast.cfamilycode <= '{1}' ) ", EscapeSqlText(vFromFamily), EscapeSqlText(vToFamily));
}
// The name range also needs vIsALPHA, and the client-id range needs vIsCODE. A range whose flag is
// false adds nothing even when both bounds are present.
if(!string.IsNullOrWhiteSpace(vFROMCLIENTNAME) & !string.IsNullOrWhiteSpace(vTOCLIENTNAME)) {
if (vIsALPHA) {
lcConditionString +=  string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ",EscapeSqlText(vFROMCLIENTNAME));
lcConditionString +=  string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )",EscapeSqlText(vTOCLIENTNAME));
}
}
if (!string.IsNullOrWhiteSpace(vFROMCLIENTID) & !string.IsNullOrWhiteSpace(vTOCLIENTID)) {
if(vIsCODE){
lcConditionString +=string.Format(" And (Tblclmast.Cclientboid >= '{0}' ",EscapeSqlText(vFROMCLIENTID));
lcConditionString +=  string.Format(" And Tblclmast.Cclientboid <= '{0}' )",EscapeSqlText(vTOCLIENTID));
}
}
if (!string.IsNullOrWhiteSpace(vEXTRAGROUPCODE)) {
lcConditionString += string.Format(" And  tblextragrmast.cextragrcode = {0} ", QuoteSqlText(vEXTRAGROUPCODE));
}
// The client list is used only when vIsNONE is true.
if (!string.IsNullOrWhiteSpace(vUDSClients)) {
if (vIsNONE) {
lcConditionString += string.Format(" And  Tblclmast.Cclientboid in {0} ", SqlInList(vUDSClients));
}
}
// Restricts clients to branches tied to this operator in tblInternetUser for the given year and
// firm, plus sub-branches in tbliesubbranch marked Callowdplogin='Y'. The two statements together
// form one parenthesised UNION subquery.
if(vIsBranchlogin){
lcConditionString += string.Format(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ",EscapeSqlText(vFinancialyear),lnFirmNumber,EscapeSqlText(vUsername));
lcConditionString += string.Format(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ",lnFirmNumber,EscapeSqlText(vUsername));
}
// Any vSORTORDER outside 0 to 7 leaves lcSortorder empty, so the query has no ORDER BY. Every case
// ends with cclientboid as the final tie-breaker.
switch (vSORTORDER) {
case 0: //CLIENT ID
lcSortorder = " Order by cclientboid";
break;
case 1: //CLIENT NAME
lcSortorder = " Order by cclientname,cclientboid";
break;
case 2:
lcSortorder = " Order by cbranchname,cclientboid";
break;
case 3: //BRANCH NAME
lcSortorder = " Order by cbranchname,cclientname,cclientboid";
break;
case 4: //PIN CODE	
lcSortorder = " Order by CCLIENTPINCODE,cclientboid";
break;
case 5: //PIN CODE	
lcSortorder = " Order by CCLIENTPINCODE,cclientname,cclientboid";
break;
case 6: //PIN CODE	
lcSortorder = " Order by CCLIENTPINCODE,cbranchname,cclientboid";
break;
case 7: //PIN CODE	
lcSortorder = " Order by CCLIENTPINCODE,cbranchname,cclientname,cclientboid";
break;
}
#endregion FOR CONDITION STRING
#region LETTER DATA QUERY
lcQuery.AppendLine("select tblcldetails.cclientboid, tblclmast.cclientname, ");
lcQuery.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
// cclientcityPin reads "Pune, Pin : 411001" when a city is present. With no city it becomes "Pin :
// 411001", because decode maps an empty city to an empty prefix.
lcQuery.AppendLine(" initcap(tblcldetails.CCLIENTCITY) as CCLIENTCITY,initcap(tblcldetails.CCLIENTSTATE) as CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin,nvl(tblcldetails.cclientpincode,'') as cclientpincode, ");
lcQuery.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
lcQuery.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
lcQuery.AppendLine(" initcap(tblcldetails.cclientcountry) as cclientcountry,tblclmast.cbranchcode,tblbrmast.cbranchname,");
// Joins suffix, title, first, middle and last name with single spaces and trims only the outer
// ends. For example, title Mr, first A and last B with no suffix or middle name give "Mr A  B",
// with two spaces inside.
lcQuery.AppendLine(" trim(nvl(tblcuststholder.cshsuffix, '') || ' ' ||trim(nvl(tblcuststholder.cshtitle, '')) || ' ' || ");
lcQuery.AppendLine("     trim(nvl(tblcuststholder.cshfirstname, '')) || ' ' ||trim(nvl(tblcuststholder.cshmiddlename, '')) || ' ' || ");
lcQuery.AppendLine("       trim(nvl(tblcuststholder.cshlastname, ''))) as cClientShName, ");
lcQuery.AppendLine(" trim(nvl(tblcuststholder.cthsuffix, '') || ' ' ||trim(nvl(tblcuststholder.cthtitle, '')) || ' ' || ");
lcQuery.AppendLine("     trim(nvl(tblcuststholder.cthfirstname, '')) || ' ' ||trim(nvl(tblcuststholder.cthmiddlename, '')) || ' ' || ");
lcQuery.AppendLine("       trim(nvl(tblcuststholder.cthlastname, ''))) as cClientThName, ");
lcQuery.AppendLine(" tblcuststatus.CCUSTOMERSTATUS,tblcustsubstatus.ccustomerstatus as cSubStatus, ");
lcQuery.AppendLine(" tblannualincomelookup.CAIDESCRIPTION,tblcustomeroccupation.CCUSTOMEROCCUPATIONTYPE,tblcustcategory.CCUSTOMERCATEGORY, ");
lcQuery.AppendLine(" TBLCLFLAGDETAILS.CEMAILOF,TBLCLFLAGDETAILS.CMOBILEOF,tblclmast.cldclientcode,tblcldetails.daccountopeningdate, ");
lcQuery.AppendLine("nvl(tempbal.nledbal,0) as nledbal  ");
lcQuery.AppendLine("from tblcompany, tblcldetails, tblclmast,tblbrmast,tblextragrmast,tblcuststholder, ");
lcQuery.AppendLine("tblcuststatus,tblcustsubstatus,tblcustomeroccupation,tblcustcategory,tblannualincomelookup,TBLCLFLAGDETAILS, ");
// tempbal sums debits minus credits per firm and account code, giving one balance row per account.
lcQuery.AppendLine(" ( select tblledger.nfirmnumber,tblledger.caccountcode,nvl(sum(tblledger.nledgerdebitamt)-sum(tblledger.nledgercreditamt),0) as nledbal from tblledger   ");
// When finance is not included, the subquery filters on firm number -1 instead of the real firm.
// Clients are then kept by the outer join at 132, and any client without a matching row gets
// nledbal 0 through nvl.
lcQuery.AppendFormat("where tblledger.nfirmnumber = {0} ",vIsincludeFinance ? lnFirmNumber : -1);
if(vIsincludeFinance) {
lcQuery.AppendFormat("and tblledger.cfinancialyear='{0}' ",EscapeSqlText(vFinancialYear));
// vDLDBALANCEDATE must have a value whenever vIsincludeFinance is true. A null value makes this
// cast throw, and the method then returns null through the catch.
lcQuery.AppendFormat("and tblledger.dledgerdate<=to_date('{0}','dd/mm/yyyy') ",((DateTime)vDLDBALANCEDATE).ToString("dd/MM/yyyy"));
}
lcQuery.AppendLine(" group by tblledger.nfirmnumber,tblledger.caccountcode ");
// A nonzero vLedgerBal keeps only accounts whose balance is at least that amount. With 500, an
// account with debits 1200 and credits 600 (balance 600) is kept; a balance of 400 is dropped.
if(vLedgerBal != 0) {
lcQuery.AppendFormat(" having sum(tblledger.nledgerdebitamt)-sum(tblledger.nledgercreditamt) >={0} ",vLedgerBal);
}
lcQuery.AppendLine(" ) tempbal ");
lcQuery.AppendFormat("where tblcompany.nfirmnumber = {0} ",lnFirmNumber);
lcQuery.AppendLine("and tblcldetails.nfirmnumber = tblcompany.nfirmnumber ");
lcQuery.AppendLine("and tblcldetails.nfirmnumber = tblclmast.nfirmnumber ");
lcQuery.AppendLine("and tblcldetails.cclientboid = tblclmast.cclientboid ");
lcQuery.AppendLine(" and tblclmast.nfirmnumber = tblextragrmast.nfirmnumber(+) ");
lcQuery.AppendLine(" and tblclmast.cclientboid = tblextragrmast.cclientboid(+) ");
lcQuery.AppendFormat(" and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+) ");
lcQuery.AppendFormat(" and tblclmast.cclientboid = tblcuststholder.cclientboid(+) ");
lcQuery.AppendFormat(" and tblclmast.nfirmnumber = TBLCLFLAGDETAILS.nfirmnumber(+) ");
lcQuery.AppendFormat(" and tblclmast.cclientboid = TBLCLFLAGDETAILS.cclientboid(+) ");
lcQuery.AppendLine(" and tblcldetails.ncustomerstatuscode = tblcuststatus.ncustomerstatuscode(+) ");
lcQuery.AppendLine(" and tblcldetails.ncustomerstatuscode = tblcustsubstatus.ncustomerstatuscode(+) ");
lcQuery.AppendLine(" and tblcldetails.nbosubstatus = tblcustsubstatus.ncustomersubstatuscode(+) ");
lcQuery.AppendLine(" and tblcldetails.ncustomerproductno = tblcustsubstatus.ncustomerproductno(+) ");
lcQuery.AppendLine(" and tblcldetails.ncustomeroccupation=tblcustomeroccupation.ncustomeroccupation(+) ");
lcQuery.AppendLine(" and tblcldetails.ncustomercategorycode = tblcustcategory.ncustomercategorycode(+) ");
lcQuery.AppendLine(" and   tblcldetails.naicode=tblannualincomelookup.naicode (+) ");
// With finance included, the join to tempbal is an inner join, so clients with no ledger row, or
// dropped by the HAVING filter, disappear from the letters.
if (vIsincludeFinance) {
lcQuery.AppendLine("and tblclmast.nfirmnumber = tempbal.nfirmnumber ");
lcQuery.AppendLine("and tblclmast.cclientboid = tempbal.caccountcode ");
}
else {
lcQuery.AppendLine("and tblclmast.nfirmnumber = tempbal.nfirmnumber(+) ");
lcQuery.AppendLine("and tblclmast.cclientboid = tempbal.caccountcode(+) ");
}
// The opening-date range is inclusive at both ends and compares date-only values.
lcQuery.AppendFormat("and tblcldetails.daccountopeningdate >=to_date('{0}', 'dd/mm/yyyy') ",vFROMDATE.ToString("dd/MM/yyyy"));
lcQuery.AppendFormat("and tblcldetails.daccountopeningdate <= to_date('{0}', 'dd/mm/yyyy') ",vTODATE.ToString("dd/MM/yyyy"));
lcQuery.AppendLine("and tblclmast.cclientstatus = 'A' ");
lcQuery.AppendLine("and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
lcQuery.AppendLine("and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
// The filter conditions must come before lcSortorder, because ORDER BY has to close the statement.
if (!string.IsNullOrWhiteSpace(lcConditionString)) {
lcQuery.AppendLine(lcConditionString);
}
lcQuery.AppendLine(lcSortorder);
#endregion LETTER DATA QUERY
#region SIGNATORY QUERY
lcReportSigh.AppendFormat(" select  TBLSIGNATORY.nfirmnumber,tblreport.cprintsignature,TBLSIGNATORY.cauthorisedsignatory ");
lcReportSigh.AppendFormat(" from TBLSIGNATORY,tblreport ");
lcReportSigh.AppendFormat(" where TBLSIGNATORY.nfirmnumber = {0} and TBLSIGNATORY.nfirmnumber=tblreport.nfirmnumber ",lnFirmNumber);
// The signatory query is fixed to report code 21 for the firm and takes no other filter.
lcReportSigh.AppendFormat(" and tblreport.nreportcode=21 ");
#endregion SIGNATORY QUERY

#region BASED ON THREAD
// The table names TblMain and TblAuthSign label the two result tables; callers look up the tables
// in the returned DataSet by these names.
List<lcQueryList> lsttblQuery = new List<lcQueryList>();
lcQueryList lcClientMain = new lcQueryList();
lcQueryList lcClientclientSignatory = new lcQueryList();

lcClientMain.lcQuery = lcQuery.ToString();
lcClientMain.lcTableName = "TblMain";

lcClientclientSignatory.lcQuery = lcReportSigh.ToString();
lcClientclientSignatory.lcTableName = "TblAuthSign";

lsttblQuery.Add(lcClientMain);
lsttblQuery.Add(lcClientclientSignatory);

ExecuteQueryUsingThread(lsttblQuery);
#endregion BASED ON THREAD
lcErrorMessage = "OK";
if (lbReturnError) {
lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcQuery.ToString() + Environment.NewLine + lcReportSigh.ToString();
}
// Returns the loDataSet member, not a local, so the result depends on the ExecuteQueryUsingThread
// call above and on the state of that shared member.
return loDataSet;
} catch(Exception ex) {
// Only the stack trace is reported, not the exception message, and the caller gets null.
lcErrorMessage = ex.StackTrace.ToString();
return null;
}
}
#region GetClientListForDISLetter
/// <summary>
/// For CLIENT LIST FOR DIS LETTER
/// </summary>
/// <param name="vFirmnumber">FIRM NUMBER</param>
/// <param name="vFROMDATE">FROM-DATE</param>
/// <param name="vTODATE">TO-DATE</param>
/// <param name="lcErrorMessage">MESSAGE</param>
/// <param name="lbReturnError">RETURN QUERY IN MESSAGE</param>
/// <returns>RETURN DataTable</returns>
public DataTable GetClientListForDISLetter(long vFirmnumber,DateTime vFROMDATE,DateTime vTODATE,bool vIsBranchlogin,string vFinancialyear, string vUsername,ref string lcErrorMessage,bool lbReturnError = false) {
StringBuilder lcQuery = null;
try {
lcQuery = new StringBuilder();
// Joining tblclientchq gives one row per matching cheque record, so distinct collapses a client
// with several records in the range into one row.
lcQuery.AppendLine(" select distinct tblclmast.nfirmnumber as nfirmnumber, ");
lcQuery.AppendLine(" tblclmast.cclientboid as cClientBoId,tblclmast.cclientname as cClientName,tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,tblclmast.cclientstatus,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription,tblcldetails.daccountopeningdate,tblcldetails.daccountclosingdate  ");
lcQuery.AppendLine(" from tblclmast,   tbldpstatus,tblcldetails,tblclientchq ");
lcQuery.AppendLine(" where tblclmast.cclientstatus='A' ");
lcQuery.AppendFormat(" and tblclmast.nfirmnumber = {0} ",vFirmnumber);
lcQuery.AppendFormat(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
lcQuery.AppendFormat(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
// The outer join keeps clients even when their status code has no description in tbldpstatus.
lcQuery.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
lcQuery.AppendFormat(" and tblclientchq.nfirmnumber = {0} ",vFirmnumber);
// Cheque issue dates are compared inclusively against the given range, which is wrapped in
// parentheses as one condition.
lcQuery.AppendFormat(" and (tblclientchq.dissuedon >= to_date('{0}', 'dd/mm/yyyy') ",vFROMDATE.ToString("dd/MM/yyyy"));
lcQuery.AppendFormat(" and  tblclientchq.dissuedon <= to_date('{0}', 'dd/mm/yyyy') ) ",vTODATE.ToString("dd/MM/yyyy"));
lcQuery.AppendFormat(" and tblclmast.nfirmnumber = tblclientchq.nfirmnumber ");
lcQuery.AppendFormat(" and tblclmast.cclientboid = tblclientchq.cclientboid ");
// Applies the same branch restriction as the letter-data method: the operator's branches for the
// year plus allowed sub-branches.
if(vIsBranchlogin) {
lcQuery.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ",EscapeSqlText(vFinancialyear),vFirmnumber,EscapeSqlText(vUsername));
lcQuery.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ",vFirmnumber,EscapeSqlText(vUsername));
}
lcQuery.AppendLine(" order by tblclmast.cclientboid");
lcErrorMessage = "OK";
if (lbReturnError) {
// Here the SQL follows "OK" directly, with no separator, unlike the letter-data method.
lcErrorMessage = "OK" + lcQuery.ToString();
}
return ExecuteDataTable(lcQuery.ToString());
} catch (Exception ex) {
// The failure message carries both the stack trace and the SQL built so far, and the caller gets
// null.
lcErrorMessage = ex.StackTrace.ToString() + " " + lcQuery.ToString();
return null;
}
}
#endregion
}
}

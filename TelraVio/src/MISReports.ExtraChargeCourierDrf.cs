/*
 * Builds Oracle-dialect report queries over billing, holdings, physical-share dispatch and courier
 * document data, and runs each one through the inherited ExecuteDataTable. Every method follows
 * the same pattern. Optional filters are first collected as AND fragments in lSql. The main
 * statement is then assembled in a StringBuilder with the firm number and date bounds written in
 * as literals, and the fragments are appended after the fixed WHERE conditions. Text inputs pass
 * through EscapeSqlLiteral, or BuildSqlInList for a list, before being placed in the SQL, while
 * the firm number is a long and is formatted directly. On failure a method writes the stack trace,
 * and optionally the query, to the ref message and rethrows.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;

namespace TelraVio
{
    public partial class MISReports : ValidateConnection
    {
        /// <summary>
        /// Returns one row per client and billing group with summed bill amount, each tax and
        /// charge column, a net amount, fee code, GST and state details, and the value of the
        /// client's holdings on the billing period's end date. Only bill summaries whose whole
        /// transaction period lies between vFromdate and vTodate are counted. When vIsBillno is
        /// false, bills of one client that share every other grouped value, such as bill date and
        /// period, merge into a single row.
        /// </summary>
        public DataTable GetDataForExtrachg(long vFirmnumber, DateTime vFromdate, DateTime vTodate, string vBranchcode, string vFamilyFrom,
    string vClientFrom, bool vIsBillno, bool vIsBranchlogin, string vFinancialyear, string vUsername, ref string lcErrorMessage, bool lbReturnError = false)
        {
            // Declared outside the try so the catch block can still report the partially built
            // query text.
            StringBuilder LineSql = new StringBuilder();
            // Collects optional filter fragments, each starting with "And", which are inserted
            // after the fixed WHERE conditions and before GROUP BY.
            string lSql = string.Empty;
            string lsqlrange = string.Empty;
            try
            {
                // A blank branch code adds no filter. The stored column is trimmed before
                // comparison, so the passed code should carry no padding.
                if (!string.IsNullOrWhiteSpace(vBranchcode))
                {
                    lSql = lSql + string.Format(@" And trim(Tblclmast.cbranchcode) = '{0}' ", EscapeSqlLiteral(vBranchcode));
                }
                if (!string.IsNullOrWhiteSpace(vFamilyFrom))
                {
                    lSql = lSql + string.Format(@" And trim(Tblclmast.cfamilycode) = '{0}' ", EscapeSqlLiteral(vFamilyFrom));
                }

                if (!string.IsNullOrWhiteSpace(vClientFrom))
                {
                    // Unlike branch and family, the client id column is compared untrimmed, so the
                    // value must match the stored form exactly.
                    lSql = lSql + string.Format(@" And  Tblclmast.cclientboid  = '{0}' ", EscapeSqlLiteral(vClientFrom));



                }
                // Limits rows to the union of branches listed for this operator, year and firm in
                // tblInternetUser and the sub-branches marked Callowdplogin 'Y'. This applies
                // independently of vBranchcode, so both filters can narrow the result together.
                if (vIsBranchlogin)
                {
                    // This fragment opens the IN parenthesis and the next one closes it, so the
                    // two lines must stay together and in this order.
                    lSql = lSql + string.Format(@" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", EscapeSqlLiteral(vFinancialyear), vFirmnumber, EscapeSqlLiteral(vUsername));
                    lSql = lSql + string.Format(@" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", vFirmnumber, EscapeSqlLiteral(vUsername));
                }
                #region extRACT DATA EXTRACT BROKERAGE
                // Reads the firm's two rate flags that clientholding passes to the closing-rate
                // call. If the firm has no tblparameter row, clientholding produces nothing, and
                // the final left join leaves nholdingvalue null on every row.
                LineSql.AppendLine(@" with clrateparameters as ");
                LineSql.AppendLine(@"(select tblparameter.nfirmnumber, tblparameter.cgetfacevalue, tblparameter.cgetlastclrate ");
                LineSql.AppendLine(String.Format(@"   from tblparameter "));
                LineSql.AppendLine(String.Format(@"  where tblparameter.nfirmnumber = {0} ), ", vFirmnumber));
                // The billsummary CTE aggregates bill amounts per client and grouping key; the
                // holdings step and the final select both read from it.
                LineSql.AppendLine(String.Format(@" billsummary as ( "));
                LineSql.AppendLine(String.Format(@" Select tblBillsummary.cClientboid, "));
                LineSql.AppendLine(String.Format(@"  tblClmast.cClientname, "));
                LineSql.AppendLine(String.Format(@"  tblclmast.cbranchcode,tblclmast.cfamilycode, tblcuststatus.ccustomerstatus as ccuststatus,tblcustsubstatus.ccustomerstatus as ccustsubstastus,"));
                // When true, the bill number is converted to a number, so a non-numeric
                // cBillnumber makes Oracle raise a conversion error. When false, an empty literal
                // keeps a column named nbillnumber available for the final select.
                if (vIsBillno)
                {
                    LineSql.AppendLine(String.Format(@"  to_number(tblBillsummary.cBillnumber) as nbillnumber, "));
                }
                else
                {
                    LineSql.AppendLine(String.Format(@"  '' as nbillnumber, "));
                }
                // nvl turns nulls into 0 so a single null amount does not make the whole sum null.
                LineSql.AppendLine(String.Format(@"  sum(nvl(tblBillsummary.nBillamount, 0)) as nBillamount, "));
                LineSql.AppendLine(String.Format(@"  sum(nvl(tblBillsummary.nServiceTax, 0)) as nServiceTax, "));
                LineSql.AppendLine(String.Format(@"  sum(nvl(tblBillsummary.nServicetaxii, 0)) as nServicetaxii, "));
                LineSql.AppendLine(String.Format(@"  sum(nvl(tblBillsummary.nServiceTaxiii, 0)) as nServiceTaxiii, "));
                LineSql.AppendLine(String.Format(@"  sum(nvl(tblBillsummary.nServiceTaxiv, 0)) as nServiceTaxiv, "));
                LineSql.AppendLine(String.Format(@"  sum(nvl(tblBillsummary.nServiceTaxv, 0)) as nServiceTaxv, "));
                LineSql.AppendLine(String.Format(@"  sum(nvl(tblBillsummary.Ncgststax, 0)) as Ncgststax, "));
                LineSql.AppendLine(String.Format(@"  sum(nvl(tblBillsummary.Nsgststax, 0)) as Nsgststax, "));
                LineSql.AppendLine(String.Format(@"  sum(nvl(tblBillsummary.Nigststax, 0)) as Nigststax, "));
                LineSql.AppendLine(String.Format(@"  sum(nvl(tblBillsummary.Nugststax, 0)) as Nugststax, "));
                LineSql.AppendLine(String.Format(@"  sum(nvl(tblBillsummary.namcchg, 0)) as namcchg, "));
                LineSql.AppendLine(String.Format(@"  sum(nvl(tblBillsummary.NDOCCHG, 0)) as NDOCCHG, "));
                LineSql.AppendLine(String.Format(@"  sum(nvl(tblBillsummary.NCOURIERCHG, 0)) as NCOURIERCHG, "));
                LineSql.AppendLine(String.Format(@"  sum(nvl(tblBillsummary.NCDSLCHG, 0)) as NCDSLCHG, "));
                LineSql.AppendLine(String.Format(@"  sum(nvl(tblBillsummary.npoachg, 0)) as npoachg, "));
                LineSql.AppendLine(String.Format(@"  sum(nvl(tblBillsummary.Nservicetaxkerala, 0)) as Nservicetaxkerala, "));
                LineSql.AppendLine(String.Format(@"  sum(nvl(tblBillsummary.Nstampduty, 0)) as Nstampduty, "));
                LineSql.AppendLine(String.Format(@"  sum(nvl(tblBillsummary.ndiffchg, 0)) as ndiffchg, "));
                // The net amount is the bill amount minus every tax column, the Kerala tax,
                // ndiffchg and stamp duty, while the AMC, document, courier, CDSL and POA charges
                // are not subtracted. For example, a bill of 1000 with CGST 90, SGST 90, stamp
                // duty 10 and nothing else gives 810.
                LineSql.AppendLine(String.Format(@"  sum(nvl(tblBillsummary.nBillamount, 0)) - "));
                LineSql.AppendLine(String.Format(@"  sum(nvl(tblBillsummary.nServiceTax, 0)) - "));
                LineSql.AppendLine(String.Format(@"  sum(nvl(tblBillsummary.nServicetaxii, 0)) - "));
                LineSql.AppendLine(String.Format(@"  sum(nvl(tblBillsummary.nServiceTaxiii, 0)) -sum(nvl(tblBillsummary.nServiceTaxiv, 0))-sum(nvl(tblBillsummary.nServiceTaxv, 0)) -sum(nvl(tblBillsummary.Ncgststax, 0))-sum(nvl(tblBillsummary.Nsgststax, 0))-sum(nvl(tblBillsummary.Nigststax, 0))-sum(nvl(tblBillsummary.Nugststax, 0))-sum(nvl(tblBillsummary.Nservicetaxkerala, 0))- sum(nvl(tblBillsummary.Ndiffchg,0))  - sum(nvl(tblBillsummary.Nstampduty,0)) as nTotbillamt, "));
                LineSql.AppendLine(@" tblclflagdetails.cbsdaaccount,tblClmast.Cldclientcode, ");
                LineSql.AppendLine(@" tempcustfee.cfeesmaincode, ");
                LineSql.AppendLine(String.Format(@" tblBillsummary.dstarttransactiondate as dstarttransactiondate, "));
                LineSql.AppendLine(String.Format(@" tblBillsummary.dendtransactiondate as dendtransactiondate, "));
                LineSql.AppendLine(@" tblBillsummary.dbilldate as dbilldate,tblcldetails.cclientgstno,tblobligetorybill.cclientstate,tblobligetorybill.cclientservicestate, tblbillsummary.nfirmnumber ");
                // tempcustfee keeps, per firm and client, the largest cfeesmaincode among fee rows
                // with the fixed dtodate shown. Reducing it to one row per client stops the outer
                // join from multiplying bill rows.
                LineSql.AppendLine(string.Format(@"  from tblbillsummary, tblClmast,tblcldetails,tblclflagdetails,tblcustproduct,tblcuststatus,tblcustsubstatus,(select  tblcustfee.nfirmnumber,tblcustfee.cclientboid,max(tblcustfee.cfeesmaincode) as cfeesmaincode  from tblcustfee where nfirmnumber= {0}  and dtodate='31dec2999' group by tblcustfee.nfirmnumber,tblcustfee.cclientboid ) tempcustfee, ", vFirmnumber));

                // Collapses obligatory bill rows to one per firm, client and bill number by taking
                // the minimum state values, so the join adds at most one match per bill.
                LineSql.AppendLine(@" (select min(tblobligetorybill.cclientstate) as cclientstate, ");
                LineSql.AppendLine(@"min(tblobligetorybill.cclientservicestate) as cclientservicestate,nfirmnumber, ");
                LineSql.AppendLine(@"cclientboid,nbillnumber from tblobligetorybill ");
                LineSql.AppendLine(string.Format(@"where nfirmnumber={0} ", vFirmnumber));

                // The EXISTS check restricts this subquery to bills of the same firm and date
                // window. Its date bounds repeat those in the main WHERE clause and must be
                // changed together with them.
                LineSql.AppendLine(@" And exists (select 'x' from tblbillsummary where  ");
                LineSql.AppendLine(@"    tblBillsummary.nFirmnumber = tblobligetorybill.nFirmnumber  ");
                LineSql.AppendLine(@"    And tblBillsummary.cClientboid = tblobligetorybill.cClientboid  ");
                LineSql.AppendLine(@"    And to_number(tblBillsummary.cbillnumber) = tblobligetorybill.nbillnumber  ");
                LineSql.AppendLine(String.Format(@" And  tblBillsummary.dStarttransactiondate >= to_date('{0}','dd/mm/yyyy')", vFromdate.ToString("dd/MM/yyyy")));
                LineSql.AppendLine(String.Format(@" And tblBillsummary.dEndtransactiondate <= to_date('{0}','dd/mm/yyyy')", vTodate.ToString("dd/MM/yyyy")));
                LineSql.AppendLine(string.Format(@" And tblBillsummary.nFirmnumber = {0} ) ", vFirmnumber));
                LineSql.AppendLine(@" group by   tblobligetorybill.nfirmnumber,tblobligetorybill.cclientboid,tblobligetorybill.nbillnumber ) tblobligetorybill ");
                // These are plain joins, so a bill is dropped unless its client has rows in
                // tblClmast, tblclflagdetails and tblcldetails.
                LineSql.AppendLine(@" Where tblBillsummary.nFirmnumber = tblClmast.nFirmnumber ");
                LineSql.AppendLine(@"   And tblBillsummary.cClientboid = tblClmast.cClientboid ");


                LineSql.AppendLine(@"   and tblClmast.nFirmnumber = tblclflagdetails.nFirmnumber ");
                LineSql.AppendLine(@"   And tblClmast.cClientboid = tblclflagdetails.cClientboid ");
                LineSql.AppendLine(@"   and tblClmast.nFirmnumber = tblcldetails.nFirmnumber ");
                LineSql.AppendLine(@"   And tblClmast.cClientboid = tblcldetails.cClientboid ");
                // The Oracle (+) marker makes these outer joins: bills with no fee row or
                // obligatory bill row are kept, with nulls in those columns.
                LineSql.AppendLine(@"   and tblBillsummary.nFirmnumber = tempcustfee.nFirmnumber(+) ");
                LineSql.AppendLine(@"   And tblBillsummary.cClientboid = tempcustfee.cClientboid(+) ");
                LineSql.AppendLine(@"   And tblBillsummary.nFirmnumber = tblobligetorybill.nFirmnumber(+)  ");
                LineSql.AppendLine(@"   And tblBillsummary.cClientboid = tblobligetorybill.cClientboid(+)  ");
                LineSql.AppendLine(@"   And to_number(tblBillsummary.cbillnumber) = tblobligetorybill.nbillnumber(+)  ");
                // AppendFormat adds no newline, so each fragment starts with a space to keep
                // tokens apart. Status, substatus and product are outer-joined, so missing codes
                // leave nulls rather than dropping the client.
                LineSql.AppendFormat(@" and tblcldetails.ncustomerstatuscode = tblcuststatus.ncustomerstatuscode(+) ");
                LineSql.AppendFormat(@" and tblcldetails.ncustomerstatuscode = tblcustsubstatus.ncustomerstatuscode(+) ");
                LineSql.AppendFormat(@" and tblcldetails.nbosubstatus = tblcustsubstatus.ncustomersubstatuscode(+) ");
                LineSql.AppendFormat(@" and tblcldetails.ncustomerproductno=tblcustsubstatus.ncustomerproductno(+) ");
                LineSql.AppendFormat(@" and tblcldetails.ncustomerproductno = tblcustproduct.ncustomerproductno(+) ");

                // The start date must be on or after vFromdate and the end date on or before
                // vTodate. A billing period that straddles either bound is therefore excluded
                // entirely.
                LineSql.AppendLine(String.Format(@" And tblBillsummary.dStarttransactiondate >= to_date('{0}','dd/mm/yyyy')", vFromdate.ToString("dd/MM/yyyy")));
                LineSql.AppendLine(String.Format(@" And tblBillsummary.dEndtransactiondate <= to_date('{0}','dd/mm/yyyy')", vTodate.ToString("dd/MM/yyyy")));
                LineSql.AppendLine(String.Format(@" And tblBillsummary.nFirmnumber = {0} ", vFirmnumber));

                // The optional filters land after the fixed conditions. Every fragment starts with
                // "And", so no joining keyword is needed here.
                if (!string.IsNullOrWhiteSpace(lSql))
                {
                    LineSql.AppendLine(String.Format("{0}", lSql));
                }


                // Every non-aggregated column in the billsummary select must appear in this list.
                // A column added there has to be added here too, or Oracle rejects the query.
                LineSql.AppendLine(@" Group by tblBillsummary.cClientboid, ");
                LineSql.AppendLine(@" tblClmast.cClientname, ");
                LineSql.AppendLine(@" tblclmast.cbranchcode,tblclmast.cfamilycode, ");
                // Matches the choice made for the select list above. The bill number is grouped
                // only when it is selected, and the two branches must change together.
                if (vIsBillno)
                {
                    LineSql.AppendLine(String.Format(@" tblBillsummary.cBillnumber, "));
                }
                LineSql.AppendLine(" tblBillsummary.dBilldate,tblclflagdetails.cbsdaaccount,tblClmast.Cldclientcode,tempcustfee.cfeesmaincode,tblBillsummary.dstarttransactiondate,tblBillsummary.dendtransactiondate, tblbillsummary.nfirmnumber,tblcldetails.cclientgstno,tblcldetails.cclientservicestate,tblobligetorybill.cclientservicestate ,tblobligetorybill.cclientstate ,tblcuststatus.ccustomerstatus ,tblcustsubstatus.ccustomerstatus  ");
                // Keeps only groups whose summed taxes, Kerala tax and stamp duty total zero or
                // more. Groups where negative entries outweigh positive ones are dropped.
                LineSql.AppendLine(@"Having sum(nvl(tblBillsummary.nServiceTax, 0)) + sum(nvl(tblBillsummary.nServicetaxii, 0)) + sum(nvl(tblBillsummary.nServiceTaxiii, 0))  + sum(nvl(tblBillsummary.nServiceTaxiv, 0))+ sum(nvl(tblBillsummary.nServiceTaxv, 0))+sum(nvl(tblBillsummary.Ncgststax, 0))+sum(nvl(tblBillsummary.Nsgststax, 0))+sum(nvl(tblBillsummary.Nigststax, 0))+sum(nvl(tblBillsummary.Nugststax, 0))+sum(nvl(tblBillsummary.Nservicetaxkerala, 0))  + sum(nvl(tblBillsummary.Nstampduty,0))  >= 0 ");
                // Sorts the CTE by its second column, cClientname. The trailing comma continues
                // the WITH list into clientholding.
                LineSql.AppendLine(@" Order by 2 ), ");
                // Values each client's holdings on the end date of the billed period: quantity
                // times the closing rate for that ISIN and date, summed per firm, client and date.
                LineSql.AppendLine(@" clientholding as ");

                LineSql.AppendLine(@" (select tblboholdingnew.nfirmnumber, tblboholdingnew.cclientboid, tblboholdingnew.dholdingdate, ");
                // The holding date is passed to the rate call as dd/MM/yyyy text together with the
                // firm's two flags from clrateparameters.
                LineSql.AppendLine(@"         sum(tblboholdingnew.nholdingqty * dpcdsl.closingrate(tblboholdingnew.cisincode, to_char(tblboholdingnew.dholdingdate,'dd/MM/yyyy'), clrateparameters.cgetfacevalue, clrateparameters.cgetlastclrate) ");
                LineSql.AppendLine(@"              .getrate()) as nholdingvalue    ");
                // The inline billsummary is reduced to distinct firm, client and end date. Each
                // holding row is then joined once, even when several bills share the same end
                // date.
                LineSql.AppendLine(@"    from tblboholdingnew, (select distinct nfirmnumber, cclientboid, dendtransactiondate from billsummary) billsummary, clrateparameters ");
                LineSql.AppendLine(string.Format(@" where tblboholdingnew.nfirmnumber = {0} ", vFirmnumber));
                LineSql.AppendLine(@"     and tblboholdingnew.dholdingdate = billsummary.dendtransactiondate ");
                LineSql.AppendLine(@"     and tblboholdingnew.nfirmnumber = billsummary.nfirmnumber ");
                LineSql.AppendLine(@"     and tblboholdingnew.cclientboid = billsummary.cclientboid ");
                LineSql.AppendLine(@"     and tblboholdingnew.nfirmnumber = clrateparameters.nfirmnumber ");
                LineSql.AppendLine(@"     and billsummary.nfirmnumber = clrateparameters.nfirmnumber  ");
                LineSql.AppendLine(@"   group by tblboholdingnew.nfirmnumber, tblboholdingnew.cclientboid, tblboholdingnew.dholdingdate) ");

                // Left-joins bill rows to holdings on firm, client and end date, so clients with
                // no holding on that date keep their row with a null nholdingvalue. The selected
                // column names are what callers read from the returned DataTable.
                LineSql.AppendLine(@"select billsummary.cclientboid, billsummary.cclientname, billsummary.cbranchcode, ");
                LineSql.AppendLine(@"       billsummary.cfamilycode, billsummary.nbillnumber, billsummary.nbillamount, ");
                LineSql.AppendLine(@"       billsummary.nservicetax, billsummary.nservicetaxii, billsummary.nservicetaxiii, ");
                LineSql.AppendLine(@"       billsummary.nservicetaxiv, billsummary.nservicetaxv,billsummary.Ncgststax,billsummary.Nsgststax,billsummary.Nigststax,billsummary.Nugststax,billsummary.Nservicetaxkerala, billsummary.namcchg, billsummary.ndocchg, ");
                LineSql.AppendLine(@"       billsummary.ncourierchg, billsummary.ncdslchg, billsummary.npoachg,billsummary.ndiffchg,billsummary.Nstampduty,billsummary.ntotbillamt, ");
                LineSql.AppendLine(@"       billsummary.cbsdaaccount,billsummary.Cldclientcode, billsummary.cfeesmaincode, billsummary.dstarttransactiondate, ");
                LineSql.AppendLine(@"       billsummary.dendtransactiondate, billsummary.dbilldate,billsummary.cclientgstno,billsummary.cclientstate,billsummary.cclientservicestate, clientholding.nholdingvalue,billsummary.ccuststatus,billsummary.ccustsubstastus ");
                LineSql.AppendLine(@"  from billsummary, clientholding ");
                LineSql.AppendLine(@" where billsummary.nfirmnumber = clientholding.nfirmnumber(+) ");
                LineSql.AppendLine(@"   and billsummary.cclientboid = clientholding.cclientboid(+) ");
                LineSql.AppendLine(@"   and billsummary.dendtransactiondate = clientholding.dholdingdate(+) ");

                #endregion
                // On success the message is "OK" immediately followed by the full query text. The
                // other methods set exactly "OK".
                lcErrorMessage = "OK" + LineSql.ToString();
                return this.ExecuteDataTable(LineSql.ToString());
            }
            catch (Exception ex)
            {
                // The message carries the stack trace rather than the exception text. The query is
                // added only when lbReturnError is true, and the message is set before the rethrow
                // so the caller can read it through the ref parameter.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + LineSql.ToString();
                }
                throw;
            }
        }
        /// <summary>
        /// Lists physical-share dispatch records for the firm dispatched between the two dates,
        /// with DRF and DRN numbers, internal document id, courier and client name. Each flag
        /// enables its filter only when its inputs are non-blank, and all enabled filters combine
        /// with AND.
        /// </summary>
        public DataTable GetDataForCourier(long vFirmnumber, DateTime vFromdate, DateTime vTodate, bool vAlpha,
            string vCourierFromName, string vCourierToName, bool vCode, string vCourierFromCode, string vCourierToCode,
            bool vNone, string vCourierUds, string vDrfnoFrom, string vDrfnoTo, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder LineSql = new StringBuilder();
            string lSql = string.Empty;
            string lsqlrange = string.Empty;
            try
            {
                // The code range applies only when vCode is set and both bounds are given. Codes
                // compare in text order, so 'C2' falls between 'C10' and 'C30'.
                if (!string.IsNullOrWhiteSpace(vCourierFromCode) && !string.IsNullOrWhiteSpace(vCourierToCode))
                {
                    if (vCode)
                    {
                        // The pair is wrapped in parentheses so the two bounds form one condition
                        // within the AND chain.
                        lSql = lSql + string.Format(@" And (tblcourier.ccouriercode >= '{0}' ", EscapeSqlLiteral(vCourierFromCode));
                        lSql = lSql + string.Format(@" And tblcourier.ccouriercode <= '{0}' )", EscapeSqlLiteral(vCourierToCode));
                    }
                }

                // The name range is inclusive and compares against the trimmed stored name, again
                // in text order.
                if (!string.IsNullOrWhiteSpace(vCourierFromName) && !string.IsNullOrWhiteSpace(vCourierToName))
                {
                    if (vAlpha)
                    {
                        lSql = lSql + string.Format(@" And (trim(tblcourier.ccouriername) >= '{0}' ", EscapeSqlLiteral(vCourierFromName));
                        lSql = lSql + string.Format(@" And trim(tblcourier.ccouriername) <= '{0}' )", EscapeSqlLiteral(vCourierToName));



                    }
                }
                // With vNone set, the code must be one of the entries in the IN list that
                // BuildSqlInList builds from vCourierUds.
                if (!string.IsNullOrWhiteSpace(vCourierUds))
                {
                    if (vNone)
                    {
                        lSql = lSql + string.Format(@" And  tblcourier.ccouriercode  in {0} ", BuildSqlInList(vCourierUds));



                    }
                }
                // The DRF range needs no flag and applies whenever both bounds are present. It
                // compares against the number with spaces trimmed from both ends.
                if (!string.IsNullOrWhiteSpace(vDrfnoFrom) && !string.IsNullOrWhiteSpace(vDrfnoTo))
                {
                    lSql = lSql + string.Format(@" And (Rtrim(ltrim(tblphyshare.cdrfnumber)) >= '{0}' ", EscapeSqlLiteral(vDrfnoFrom));
                    lSql = lSql + string.Format(@" And Rtrim(ltrim(tblphyshare.cdrfnumber)) <= '{0}' )", EscapeSqlLiteral(vDrfnoTo));
                }
                // Plain joins to courier and client master drop dispatch rows whose courier code
                // or client has no match. The client is matched on both id and firm.
                LineSql.AppendLine(@"  select tblphyshare.dentrydate,  ");
                LineSql.AppendLine(@"  tblphyshare.ddispatchdate, ");
                LineSql.AppendLine(@"  tblphyshare.cdrfnumber, ");
                LineSql.AppendLine(@"  tblphyshare.ndrnnumber, ");
                LineSql.AppendLine(@"  tblcourier.ccouriercode, ");
                LineSql.AppendLine(@"  tblphyshare.CINTERNALDOCUMENTID, ");
                LineSql.AppendLine(@"  tblcourier.ccouriername, ");
                LineSql.AppendLine(@"  tblphyshare.cclientboid, ");
                LineSql.AppendLine(@"  tblclmast.cclientname ");
                LineSql.AppendLine(@"  from tblphyshare, tblcourier, tblclmast ");
                LineSql.AppendLine(@"  where tblphyshare.ccouriercode = tblcourier.ccouriercode ");
                LineSql.AppendLine(string.Format(@"  and tblphyshare.nFirmnumber =  {0} ", vFirmnumber));
                LineSql.AppendLine(@"   and tblphyshare.cclientboid = tblclmast.cclientboid ");
                LineSql.AppendLine(@"   and tblphyshare.nfirmnumber = tblclmast.nfirmnumber ");
                // Both dispatch date bounds are inclusive.
                LineSql.AppendLine(string.Format(@" and tblphyshare.ddispatchdate >= to_date('{0}','dd/mm/yyyy')", vFromdate.ToString("dd/MM/yyyy")));
                LineSql.AppendLine(string.Format(@" and tblphyshare.ddispatchdate <= to_date('{0}','dd/mm/yyyy')", vTodate.ToString("dd/MM/yyyy")));
                if (!string.IsNullOrWhiteSpace(lSql))
                {
                    LineSql.AppendLine(String.Format("{0}", lSql));
                }
                // Unlike GetDataForExtrachg, the success message here is just "OK".
                lcErrorMessage = "OK";
                return this.ExecuteDataTable(LineSql.ToString());
            }
            catch (Exception ex)
            {
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + LineSql.ToString();
                }
                throw;
            }
        }
        /// <summary>
        /// Returns the distinct firm, DRF number and courier combinations for physical shares
        /// dispatched in the date window. When vdrfno is given, the result narrows to that DRF
        /// number.
        /// </summary>
        public DataTable GetListForDrf(long vFirmnumber, DateTime vFromdate, DateTime vTodate, string vdrfno, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder LineSql = new StringBuilder();
            string lSql = string.Empty;
            string lsqlrange = string.Empty;
            try
            {


                LineSql.AppendLine(@"select distinct tblphyshare.nfirmnumber as nfirmnumber, ");
                LineSql.AppendLine(@"  tblphyshare.cdrfnumber as cdrfnumber,tblcourier.ccouriercode as ccouriercode, ");
                LineSql.AppendLine(@"  tblcourier.ccouriername as ccouriername ");
                LineSql.AppendLine(@"  from tblcourier, tblphyshare");
                LineSql.AppendLine(@"  where tblphyshare.ccouriercode = tblcourier.ccouriercode ");
                LineSql.AppendLine(string.Format(@"  and tblphyshare.nFirmnumber =  {0} ", vFirmnumber));
                LineSql.AppendLine(string.Format(@" and tblphyshare.ddispatchdate >= to_date('{0}','dd/mm/yyyy')", vFromdate.ToString("dd/MM/yyyy")));
                LineSql.AppendLine(string.Format(@" and tblphyshare.ddispatchdate <= to_date('{0}','dd/mm/yyyy')", vTodate.ToString("dd/MM/yyyy")));
                if (!string.IsNullOrWhiteSpace(vdrfno))
                {
                    // Matches the stored DRF number exactly, without the trimming that the range
                    // filter in the other courier method applies.
                    LineSql.AppendLine(string.Format(@"and tblphyshare.cdrfnumber = '{0}' ", EscapeSqlLiteral(vdrfno)));
                }
                lcErrorMessage = "OK";
                return this.ExecuteDataTable(LineSql.ToString());
            }
            catch (Exception ex)
            {
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + LineSql.ToString();
                }
                throw;
            }
        }
        /// <summary>
        /// Returns courier document log rows for the firm entered between the two dates, with
        /// courier name, document description and POD status text. When vCourierCode is given, only
        /// rows for that courier are returned.
        /// </summary>
        public DataTable GetDataForCourier(long vFirmnumber, DateTime vFromdate, DateTime vTodate, string vCourierCode, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder LineSql = new StringBuilder();
            string lSql = string.Empty;
            string lsqlrange = string.Empty;
            try
            {
                if (!string.IsNullOrWhiteSpace(vCourierCode))
                {
                    // This filter tests tblcourier, which is otherwise outer-joined. Because the
                    // condition carries no (+), documents without a courier match are removed
                    // whenever a code is given.
                    lSql = lSql + string.Format(@" And  tblcourier.ccouriercode = '{0}' ", EscapeSqlLiteral(vCourierCode));

                }

                // AppendFormat adds no newlines, so each fragment begins with spaces to keep
                // keywords separated.
                LineSql.AppendFormat("select TBLCourierDOCUMENT.NFIRMNUMBER,TBLCourierDOCUMENT.NLOTNO,TBLCourierDOCUMENT.NSUBTRANSACTION, ");
                LineSql.AppendFormat(" TBLCourierDOCUMENT.DENTRYDATE,TBLCourierDOCUMENT.CCOURIERCODE,tblcourier.ccouriername,TBLCourierDOCUMENT.CTYPE,TBLCourierDOCUMENT.CTYPEID, ");
                LineSql.AppendFormat(" TBLCourierDOCUMENT.NDOCUMENTCODE,tbldocument.cdocumentdesc,TBLCourierDOCUMENT.CSEARCHKEY,TBLCourierDOCUMENT.CREMARK, ");
                LineSql.AppendFormat(" TBLCourierDOCUMENT.CPODCODE,TBLCourierDOCUMENT.DPODDATE,TBLCourierDOCUMENT.NPODSTATUS,tblPODStatusLookup.Cpodstatusdesc, ");
                LineSql.AppendFormat(" TBLCourierDOCUMENT.CPODSTATUSREMARK,TBLCourierDOCUMENT.DPODSTATUSDATE,TBLCourierDOCUMENT.COPERATOR,TBLCourierDOCUMENT.DMODIFYDATE,CINOUTFLAG ");
                LineSql.AppendFormat("  from TBLCourierDOCUMENT,tblclmast,tblbrmast,tblfamily,tblPODStatusLookup,tbldocument,tblcourier   ");
                LineSql.AppendFormat("  where TBLCourierDOCUMENT.nfirmnumber=tblclmast.nfirmnumber(+) ");
                // CTYPEID is padded to 16 characters to compare with client ids and to 10 to
                // compare with branch and family codes. The same id is tried against all three
                // tables through outer joins.
                LineSql.AppendFormat("  and rpad(TBLCourierDOCUMENT.Ctypeid,16,' ')=tblclmast.cclientboid(+) ");
                LineSql.AppendFormat("  and  TBLCourierDOCUMENT.Ccouriercode=tblcourier.Ccouriercode(+) ");
                LineSql.AppendFormat("  and TBLCourierDOCUMENT.nfirmnumber=tblbrmast.nfirmnumber(+) ");
                LineSql.AppendFormat("  and rpad(TBLCourierDOCUMENT.Ctypeid,10,' ')=tblbrmast.cbranchcode(+) ");
                LineSql.AppendFormat("  and TBLCourierDOCUMENT.nfirmnumber=tblfamily.nfirmnumber(+) ");
                LineSql.AppendFormat("  and rpad(TBLCourierDOCUMENT.Ctypeid,10,' ')=tblfamily.cfamilycode(+) ");
                LineSql.AppendFormat("  and TBLCourierDOCUMENT.NPODSTATUS=tblPODStatusLookup.NPODSTATUS(+) ");
                // This is the only plain join, so a document whose NDOCUMENTCODE has no
                // tbldocument row is excluded.
                LineSql.AppendFormat("  and TBLCourierDOCUMENT.NDOCUMENTCODE=tbldocument.NDOCUMENTCODE ");
                // Both entry date bounds are inclusive.
                LineSql.AppendFormat("  and TBLCourierDOCUMENT.DENTRYDATE>=to_date('{0}','dd/MM/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                LineSql.AppendFormat("  and TBLCourierDOCUMENT.DENTRYDATE<=to_date('{0}','dd/MM/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                LineSql.AppendFormat("  and TBLCourierDOCUMENT.nfirmnumber = {0} ", vFirmnumber);
                if (!string.IsNullOrWhiteSpace(lSql))
                {
                    // lSql starts with a space, so it follows the last fragment without merging
                    // tokens.
                    LineSql.AppendLine(String.Format("{0}", lSql));
                }
                lcErrorMessage = "OK";
                return this.ExecuteDataTable(LineSql.ToString());
            }
            catch (Exception ex)
            {
                // Same error handling as the other methods: stack trace, optional query text, then
                // rethrow.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + LineSql.ToString();
                }
                throw;
            }
        }
    }
}

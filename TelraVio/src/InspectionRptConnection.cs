/*
 * Builds Oracle SQL report queries as text over client transaction, billing and holding tables,
 * and runs them through the inherited ExecuteDataTable. Each public method first collects optional
 * filters (branch, group, family range, branch-login scope) into one clause, then appends its main
 * query, splices the clause into the WHERE part, and executes the finished text. On success
 * lcErrorMessage is set to "OK" before execution. On any exception the method instead returns null
 * and puts the stack trace and query text in lcErrorMessage. A separate private path runs a list
 * of queries on parallel threads, and each result is added as a named table to one DataSet held by
 * the instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Diagnostics;

namespace TelraVio
{
    public partial class InspectionRptConnection : ValidateConnection
    {

        /// <summary>
        /// For Fiu Details
        /// </summary>
        /// <param name="lnFirmNumber"></param>
        /// <param name="vFROMDATE"></param>
        /// <param name="vTODATE"></param>
        /// <param name="vBRANCHCODE"></param>
        /// <param name="vGROUPCODE"></param>
        /// <param name="vFROMFAMILYCODE"></param>
        /// <param name="vTOFAMILYCODE"></param>
        /// <param name="vIsBranchlogin"></param>
        /// <param name="vFinancialyear"></param>
        /// <param name="vUsername"></param>
        /// <param name="lcErrorMessage"></param>
        /// <param name="lbReturnError"></param>
        /// <returns></returns>
        public DataTable GetDataForFiudata(long lnFirmNumber, DateTime vFROMDATE, DateTime vTODATE, string vBRANCHCODE, string vGROUPCODE, string vFROMFAMILYCODE, string vTOFAMILYCODE, bool vIsBranchlogin, string vFinancialyear, string vUsername, ref string lcErrorMessage, bool lbReturnError = false)
        {
            // Joins the transaction history rows in tbltrnhistoryfiu for one firm to client
            // master, branch, family, ISIN and client detail data, keeping rows whose transaction
            // date lies between the two dates, both ends inclusive. Filters are built first into
            // lcFilterClause, because it is appended only after the fixed join and date
            // conditions.
            StringBuilder lcQuery = null;
            string lcFilterClause = string.Empty;
            string lcFilterClause1 = string.Empty;
            string lcFilterClause2 = string.Empty;
            try
            {
                lcQuery = new StringBuilder();


                // IsNullOrWhiteSpace treats null, empty and blank-only values alike, so any of
                // them means no branch filter at all.
                if (!string.IsNullOrWhiteSpace(vBRANCHCODE))
                {
                    // The value goes inside quotes, so EscapeSqlLiteral doubles any single quote
                    // first; a code like O'K becomes 'O''K' and cannot end the literal early.
                    lcFilterClause += string.Format(" And Tblclmast.Cbranchcode = '{0}' ", EscapeSqlLiteral(vBRANCHCODE));
                }
                if (!string.IsNullOrWhiteSpace(vGROUPCODE))
                {
                    lcFilterClause += string.Format(" And Tblclmast.CGROUPCODE = '{0}' ", EscapeSqlLiteral(vGROUPCODE));
                }
                // The family range is applied only when both bounds are given; if either is blank,
                // no family filter is added. The comparison is on text, so for example "F2" sorts
                // after "F10".
                if (!string.IsNullOrWhiteSpace(vFROMFAMILYCODE) && !string.IsNullOrWhiteSpace(vTOFAMILYCODE))
                {
                    lcFilterClause += string.Format(" And (Tblclmast.Cfamilycode >= '{0}' ", EscapeSqlLiteral(vFROMFAMILYCODE));
                    lcFilterClause += string.Format(" And Tblclmast.Cfamilycode <= '{0}' )", EscapeSqlLiteral(vTOFAMILYCODE));
                }
                // Limits clients to branches tied to this operator in tblInternetUser for the
                // financial year and firm, plus sub-branches in tbliesubbranch flagged
                // Callowdplogin='Y'. The "in (" opened here is closed only by the ")" at the end
                // of the union fragment below, so the two appends must stay together.
                if (vIsBranchlogin == true)
                {
                    lcFilterClause += string.Format(" and tblclmast.cbranchcode in " +
                        " (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}'" +
                        " and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}' " +
                        "  ", EscapeSqlLiteral(vFinancialyear), lnFirmNumber, EscapeSqlLiteral(vUsername));

                    lcFilterClause += string.Format(" union " +
                        " select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0} " +
                        " and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y' " +
                        " ) ", lnFirmNumber, EscapeSqlLiteral(vUsername));
                }

                

                // These AppendFormat calls pass no arguments, so the text is appended as written.
                lcQuery.AppendFormat("  select   tbltrnhistoryfiu.nfirmnumber, dtransactiondate, cfilename, tblclmast.cclientboid,tblclmast.cclientname, ");
                lcQuery.AppendFormat(" tblclmast.cbranchcode,tblbrmast.cbranchname,tblclmast.cfamilycode,tblfamily.cfamilyname,tblclmast.cgroupcode,   ");
                lcQuery.AppendFormat(" tblisin.cisincode,tblisin.cisinshortname, ");
               
                lcQuery.AppendFormat("  nquantity,cdrcr, nrate, ntranvalue, ccdsldesc, cdisrefno, ctrantype, ");
                lcQuery.AppendFormat(" tblclmast.cldclientcode,tblcldetails.citpannumber,tblcldetails.NAICODE,TBLANNUALINCOMELOOKUP.CAIDESCRIPTION, ");
                lcQuery.AppendFormat(" tblcldetails.ncustomeroccupation,tblcustomeroccupation.ccustomeroccupationtype,tblclflagdetails.ccategory,tblcategory.ccategorydesc, ");
                // Age is whole months since birth divided by 12 and floored; for example, 400
                // months gives 400/12 = 33.3, so nAgeNow is 33.
                lcQuery.AppendFormat(" tblcldetails.ddateofbirth,floor(trunc(months_between(sysdate, tblcldetails.ddateofbirth)) / 12) as nAgeNow,tblcldetails.cclientaddress1, ");
                lcQuery.AppendFormat(" tblcldetails.cclientaddress2,tblcldetails.cclientaddress3,tblcldetails.cclientcity,tblcldetails.cclientstate,tblcldetails.cclientcountry,tblcldetails.cclientpincode ");
                lcQuery.AppendFormat(" from tbltrnhistoryfiu,tblclmast,tblisin,tblbrmast, tblfamily, TBLANNUALINCOMELOOKUP,tblcustomeroccupation, ");
                lcQuery.AppendFormat(" tblcategory,tblclflagdetails,tblcldetails ");
                // The firm number is a long and is placed into the SQL unquoted, as a numeric
                // literal.
                lcQuery.AppendFormat("  where tbltrnhistoryfiu.nfirmnumber={0} ", lnFirmNumber);

                lcQuery.AppendFormat("  and tbltrnhistoryfiu.nfirmnumber=tblclmast.nfirmnumber ");
                lcQuery.AppendFormat("  and tbltrnhistoryfiu.cclientboid=tblclmast.cclientboid ");
                
                lcQuery.AppendFormat("  and tblclmast.nfirmnumber=tblbrmast.nfirmnumber  ");
                lcQuery.AppendFormat("  and tblclmast.cbranchcode=tblbrmast.cbranchcode  ");
                lcQuery.AppendFormat("  and tblclmast.nfirmnumber=tblfamily.nfirmnumber  ");
                lcQuery.AppendFormat("  and tblclmast.cfamilycode=tblfamily.cfamilycode  ");
                lcQuery.AppendFormat("  and tblclmast.cbranchcode=tblfamily.cbranchcode  ");
                lcQuery.AppendFormat("  and tbltrnhistoryfiu.cisincode=tblisin.cisincode       ");
                // The (+) marks an Oracle outer join, so a client whose income code, occupation or
                // category has no lookup row is still kept, with nulls in those columns.
                lcQuery.AppendFormat("  and tblcldetails.NAICODE = TBLANNUALINCOMELOOKUP.NAICODE(+) ");
                lcQuery.AppendFormat(" and tblcldetails.ncustomeroccupation = tblcustomeroccupation.ncustomeroccupation(+) ");
                lcQuery.AppendFormat(" and tblclflagdetails.ccategory = tblcategory.ccategory(+) ");

                // Client details are outer-joined to the client master, while the flag details
                // below are a plain join, so a client with no tblclflagdetails row drops out of
                // the report.
                lcQuery.AppendFormat(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber(+) ");
                lcQuery.AppendFormat(" and tblclmast.cclientboid = tblcldetails.cclientboid(+)  ");
                lcQuery.AppendFormat(" and tblclmast.nfirmnumber = tblclflagdetails.nfirmnumber ");
                lcQuery.AppendFormat(" and tblclmast.cclientboid = tblclflagdetails.cclientboid ");
                // Both dates are written as dd/MM/yyyy to match the to_date mask 'dd/mm/yyyy'. The
                // time part of the DateTime parameters is not carried into the SQL.
                lcQuery.AppendFormat("  and tbltrnhistoryfiu.dtransactiondate >= to_date('{0}', 'dd/mm/yyyy') ", vFROMDATE.ToString("dd/MM/yyyy"));
                lcQuery.AppendFormat("  and tbltrnhistoryfiu.dtransactiondate <= to_date('{0}', 'dd/mm/yyyy')", vTODATE.ToString("dd/MM/yyyy"));
                // Each filter fragment begins with And, so it continues the WHERE conditions
                // directly after the date range.
                if (!string.IsNullOrWhiteSpace(lcFilterClause))
                {
                    lcQuery.AppendLine(lcFilterClause);
                }

                // This is set before execution. If ExecuteDataTable throws, the catch below
                // overwrites it. When lbReturnError is true, the message is "OK" followed by the
                // full SQL text.
                lcErrorMessage = "OK";                                                                  // Return This if Error is not returning
                if (lbReturnError) { lcErrorMessage = "OK" + lcQuery.ToString(); }    // For Debuging purpose

                return ExecuteDataTable(lcQuery.ToString());

            }
            catch (Exception vex)
            {
                // A failure yields null rather than an exception, so callers must check the return
                // value and read lcErrorMessage. The message holds the stack trace and the query
                // built so far.
                lcErrorMessage = vex.StackTrace.ToString() + " " + lcQuery.ToString();
                return null;
            }
        }

         
        /// <summary>
        /// For  AMC Reports
        /// </summary>
        /// <param name="lnFirmNumber"></param>
        /// <param name="vFROMDATE"></param>
        /// <param name="vTODATE"></param>
        /// <param name="vTranamt"></param>
        /// <param name="vIsBranchlogin"></param>
        /// <param name="vFinancialyear"></param>
        /// <param name="vUsername"></param>
        /// <param name="lcErrorMessage"></param>
        /// <param name="lbReturnError"></param>
        /// <returns></returns>
        public DataTable GeneratedAMCReport(long lnFirmNumber, DateTime vFROMDATE, DateTime vTODATE, double vTranamt, bool vIsBranchlogin, string vFinancialyear, string vUsername, ref string lcErrorMessage, bool lbReturnError = false)
        {
            // Lists bills in the date range whose AMC charge exceeds vTranamt. It separates out
            // the part of each charge that comes from fee rows in tbltrnhistorynew. Unlike the
            // other reports, the branch-login filter is appended straight into the query rather
            // than through lcFilterClause.
            StringBuilder lcQuery = null;
            string lcFilterClause = string.Empty;
            string lcFilterClause1 = string.Empty;
            string lcFilterClause2 = string.Empty;
            try
            {
                lcQuery = new StringBuilder();
              
                // The outer select subtracts the fee amount from the bill's charge. For example, a
                // bill with namcchg 500 and a matching fee of 100 shows namcchg 400 and naddamc
                // 100.
                lcQuery.AppendFormat(" select a.nfirmnumber, a.cclientboid, a.cclientname, a.dbilldate, a.cbillnumber, a.namcchg-a.naddamc as namcchg,a.naddamc,a.citpannumber, a.ccuststatus, a.ccustsubstastus from( ");

                lcQuery.AppendFormat(" select tblbillsummary.nfirmnumber,tblbillsummary.cclientboid,tblclmast.cclientname,  ");
                lcQuery.AppendFormat(" tblbillsummary.dbilldate,tblbillsummary.cbillnumber,tblbillsummary.namcchg,nvl(temp.namcchg,0) as naddamc,  ");
                lcQuery.AppendFormat(" tblcldetails.citpannumber, tblcuststatus.ccustomerstatus as ccuststatus,tblcustsubstatus.ccustomerstatus as ccustsubstastus  ");
                lcQuery.AppendFormat(" from tblcustproduct,tblcuststatus,tblcustsubstatus,tblbillsummary,tblclmast,tblcldetails   ");
                // The inline view temp takes, for each fee row, the manual rate when it is above
                // zero, otherwise the applied rate. For example, a manual rate of 0 with an
                // applied rate of 75 gives 75.
                lcQuery.AppendFormat(" , (select tbltrnhistorynew.nfirmnumber,tbltrnhistorynew.cclientboid, ");
                lcQuery.AppendFormat(" (case when nvl(tbltrnhistorynew.nmanualrate,0) >0 then tbltrnhistorynew.nmanualrate else  tbltrnhistorynew.nrateapplied end ) as namcchg,  ");
                lcQuery.AppendFormat(" tbltrnhistorynew.nbillnumber from tbltrnhistorynew where  ");
                lcQuery.AppendFormat(" tbltrnhistorynew.nfirmnumber = {0}  ", lnFirmNumber);
                // The EXISTS limits fee rows to those whose bill lies in the date range and has a
                // positive AMC charge. The bill is matched on firm and client, and on the text
                // bill number converted with to_number.
                lcQuery.AppendFormat(" and exists ( select 'x' from  tblbillsummary where  ");
                lcQuery.AppendFormat(" tblbillsummary.dbilldate>=to_date('{0}','dd/mm/yyyy')  ",vFROMDATE.ToString("dd/MM/yyyy"));
                lcQuery.AppendFormat(" and tblbillsummary.dbilldate<=to_date('{0}','dd/mm/yyyy') ",vTODATE.ToString("dd/MM/yyyy"));
                lcQuery.AppendFormat(" and tblbillsummary.namcchg > 0  ");
                lcQuery.AppendFormat(" and tbltrnhistorynew.nfirmnumber=tblbillsummary.nfirmnumber                      ");
                lcQuery.AppendFormat(" and tbltrnhistorynew.cclientboid =tblbillsummary.cclientboid                     ");
                lcQuery.AppendFormat(" and tbltrnhistorynew.nbillnumber=to_number(tblbillsummary.cbillnumber)           ");
                lcQuery.AppendFormat(" and tbltrnhistorynew.ntransactiontype=-10 and tbltrnhistorynew.nfeescode=2 )    ");
                // The transaction type and fee code conditions are repeated on the outer level of
                // the view, and the ")" here closes the inline view named temp.
                lcQuery.AppendFormat(" and tbltrnhistorynew.ntransactiontype=-10 and tbltrnhistorynew.nfeescode=2 ) temp    ");
                lcQuery.AppendFormat(" where tblbillsummary.nfirmnumber={0}  ",lnFirmNumber);
                lcQuery.AppendFormat(" and tblbillsummary.nFirmnumber = tblClmast.nFirmnumber   ");
                lcQuery.AppendFormat(" And tblbillsummary.cClientboid = tblClmast.cClientboid   ");
                lcQuery.AppendFormat(" and tblClmast.nFirmnumber = tblcldetails.nFirmnumber      ");
                lcQuery.AppendFormat(" And tblClmast.cClientboid = tblcldetails.cClientboid      ");
                // Status, sub-status and product lookups are outer joins, so a client without a
                // match still appears, with null status text.
                lcQuery.AppendFormat(" and tblcldetails.ncustomerstatuscode = tblcuststatus.ncustomerstatuscode(+)      ");
                lcQuery.AppendFormat(" and tblcldetails.ncustomerstatuscode = tblcustsubstatus.ncustomerstatuscode(+)   ");
                lcQuery.AppendFormat(" and tblcldetails.nbosubstatus = tblcustsubstatus.ncustomersubstatuscode(+)       ");
                lcQuery.AppendFormat(" and tblcldetails.ncustomerproductno=tblcustsubstatus.ncustomerproductno(+)       ");
                lcQuery.AppendFormat(" and tblcldetails.ncustomerproductno = tblcustproduct.ncustomerproductno(+)       ");
                lcQuery.AppendFormat(" and tblbillsummary.dbilldate>=to_date('{0}','dd/mm/yyyy')  ", vFROMDATE.ToString("dd/MM/yyyy"));
                lcQuery.AppendFormat(" and tblbillsummary.dbilldate<=to_date('{0}','dd/mm/yyyy') ", vTODATE.ToString("dd/MM/yyyy"));
                // The threshold is strict. With vTranamt 0, every bill with a positive charge
                // passes; with 500, a charge of exactly 500 is left out.
                lcQuery.AppendFormat(" and tblbillsummary.namcchg>{0}            ", vTranamt);
                // The same operator scope as in the other reports. The "in (" opened here is
                // closed by the ")" in the next append, so both must be kept together.
                if (vIsBranchlogin == true)
                {
                    lcQuery.AppendFormat(" and tblclmast.cbranchcode in " +
                        " (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}'" +
                        " and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}' " +
                        "  ", EscapeSqlLiteral(vFinancialyear), lnFirmNumber, EscapeSqlLiteral(vUsername));

                    lcQuery.AppendFormat(" union " +
                        " select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0} " +
                        " and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y' " +
                        " ) ", lnFirmNumber, EscapeSqlLiteral(vUsername));
                }
                // Bills with no matching fee row survive this outer join, and nvl turns their
                // naddamc into 0, so namcchg is shown unchanged. The final ")a" closes the derived
                // table opened on the first line of the query.
                lcQuery.AppendFormat(" and tblbillsummary.nfirmnumber=temp.nfirmnumber(+) ",lnFirmNumber);
                lcQuery.AppendFormat(" and tblbillsummary.cclientboid =temp.cclientboid(+)             ");
                lcQuery.AppendFormat(" and to_number(tblbillsummary.cbillnumber)=temp.nbillnumber(+) )a ");

                lcErrorMessage = "OK";                                                                  // Return This if Error is not returning
                if (lbReturnError) { lcErrorMessage = "OK" + lcQuery.ToString(); }    // For Debuging purpose

                return ExecuteDataTable(lcQuery.ToString());

            }
            catch (Exception vex)
            {
                lcErrorMessage = vex.StackTrace.ToString() + " " + lcQuery.ToString();
                return null;
            }
        }

        /// <summary>
        /// For Frequent Transaction
        /// </summary>
        /// <param name="lnFirmNumber"></param>
        /// <param name="vFROMDATE"></param>
        /// <param name="vTODATE"></param>
        /// <param name="vBRANCHCODE"></param>
        /// <param name="vGROUPCODE"></param>
        /// <param name="vFROMFAMILYCODE"></param>
        /// <param name="vTOFAMILYCODE"></param>
        /// <param name="vSORTORDER"></param>
        /// <param name="vTranamt"></param>
        /// <param name="vIsBranchlogin"></param>
        /// <param name="vFinancialyear"></param>
        /// <param name="vUsername"></param>
        /// <param name="lcErrorMessage"></param>
        /// <param name="lbReturnError"></param>
        /// <returns></returns>
        public DataTable GetDataForIncomeTransaction(long lnFirmNumber, DateTime vFROMDATE, DateTime vTODATE, string vBRANCHCODE, string vGROUPCODE, string vFROMFAMILYCODE, string vTOFAMILYCODE, int vSORTORDER, Double vTranamt, bool vIsBranchlogin, string vFinancialyear, string vUsername, ref string lcErrorMessage, bool lbReturnError = false)
        {

            // Sums each client's credit and debit quantities per transaction date, values them at
            // a closing rate, and optionally keeps only rows whose value exceeds vTranamt. It is
            // built as a WITH query: per-ISIN totals first, then a per-client roll-up.
            StringBuilder lcQuery = null;
            string lcFilterClause = string.Empty;
            string lcFilterClause1 = string.Empty;
            string lcFilterClause2 = string.Empty;
            try
            {
                lcQuery = new StringBuilder();


                if (!string.IsNullOrWhiteSpace(vBRANCHCODE))
                {
                    lcFilterClause += string.Format(" And Tblclmast.Cbranchcode = '{0}' ", EscapeSqlLiteral(vBRANCHCODE));
                }
                if (!string.IsNullOrWhiteSpace(vGROUPCODE))
                {
                    lcFilterClause += string.Format(" And Tblclmast.CGROUPCODE = '{0}' ", EscapeSqlLiteral(vGROUPCODE));
                }
                if (!string.IsNullOrWhiteSpace(vFROMFAMILYCODE) && !string.IsNullOrWhiteSpace(vTOFAMILYCODE))
                {
                    lcFilterClause += string.Format(" And (Tblclmast.Cfamilycode >= '{0}' ", EscapeSqlLiteral(vFROMFAMILYCODE));
                    lcFilterClause += string.Format(" And Tblclmast.Cfamilycode <= '{0}' )", EscapeSqlLiteral(vTOFAMILYCODE));
                }
                // The operator scope filter again; it goes into lcFilterClause and is closed by
                // the union fragment below.
                if (vIsBranchlogin == true)
                {
                    lcFilterClause += string.Format(" and tblclmast.cbranchcode in " +
                        " (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}'" +
                        " and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}' " +
                        "  ", EscapeSqlLiteral(vFinancialyear), lnFirmNumber, EscapeSqlLiteral(vUsername));

                    lcFilterClause += string.Format(" union " +
                        " select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0} " +
                        " and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y' " +
                        " ) ", lnFirmNumber, EscapeSqlLiteral(vUsername));
                }

                // The CTE tbltran groups transactions by firm, client, date and ISIN. Credit rows
                // count only toward ncreditqty and debit rows only toward ndebitqty.
                lcQuery.AppendFormat(" with tbltran as (select tbltrnhistorynew.nfirmnumber,tbltrnhistorynew.cclientboid,tbltrnhistorynew.dtransactiondate,tbltrnhistorynew.cisincode,  ");
                lcQuery.AppendFormat(" sum(case when tbltrnhistorynew.cdrcr='C' then tbltrnhistorynew.nquantity else 0 end) as ncreditqty,  ");
                lcQuery.AppendFormat(" sum(case when tbltrnhistorynew.cdrcr='D' then tbltrnhistorynew.nquantity else 0 end) as ndebitqty,   ");
                // The rate comes from dpcdsl.closingrate for the ISIN and the date as dd/mm/yyyy
                // text. It can stay outside the GROUP BY because it depends only on grouped
                // columns.
                lcQuery.AppendFormat(" dpcdsl.closingrate(tbltrnhistorynew.cisincode,to_char(tbltrnhistorynew.dtransactiondate,'dd/mm/yyyy'),'Y','Y').getrate() as nrate   ");
				lcQuery.AppendFormat(" from tbltrnhistorynew,tblclmast where tbltrnhistorynew.nfirmnumber=tblclmast.nfirmnumber  ");
				lcQuery.AppendFormat(" and tblclmast.nfirmnumber={0}                                                             ", lnFirmNumber);
				lcQuery.AppendFormat(" and tbltrnhistorynew.cclientboid=tblclmast.cclientboid                                    ");
				lcQuery.AppendFormat(" and tbltrnhistorynew.dtransactiondate >= to_date('{0}','dd/mm/yyyy')               ", vFROMDATE.ToString("dd/MM/yyyy"));
				lcQuery.AppendFormat(" and tbltrnhistorynew.dtransactiondate <= to_date('{0}','dd/mm/yyyy')               ", vTODATE.ToString("dd/MM/yyyy"));
                 lcQuery.AppendFormat(" and tbltrnhistorynew.cincludetransaction='Y'                                              ");
                // Only rows with cincludetransaction='Y' are counted. The type must be zero or
                // more, or -1 with a CDSL transaction number of zero or more.
                lcQuery.AppendFormat(" and (tbltrnhistorynew.ntransactiontype>=0 or (tbltrnhistorynew.ntransactiontype=-1 and ncdsltransactionno>=0))                   ");
                
                // The filter clause goes inside the CTE, before its GROUP BY, because it refers to
                // tblclmast, which is joined there.
                if (!string.IsNullOrWhiteSpace(lcFilterClause))
                {
                    lcQuery.AppendLine(lcFilterClause);
                }
				lcQuery.AppendFormat(" group by tbltrnhistorynew.nfirmnumber,tbltrnhistorynew.cclientboid,tbltrnhistorynew.dtransactiondate,tbltrnhistorynew.cisincode  ");
				lcQuery.AppendFormat(" )                                                                                                                                ");
				// The outer query rolls tbltran up to one row per client and date, with address,
				// occupation, income, category and age columns.
				lcQuery.AppendFormat(" select tblclmast.nfirmnumber,tblclmast.cclientboid,tblclmast.cclientname,Tblclmast.Cbranchcode,tblclmast.cgroupcode,tblclmast.cfamilycode,tbltran.dtransactiondate,TBLANNUALINCOMELOOKUP.CAIDESCRIPTION,tblcategory.ccategorydesc,     ", lnFirmNumber);
				lcQuery.AppendFormat(" tblcldetails.cclientaddress1,tblcldetails.cclientaddress2,tblcldetails.cclientaddress3,tblcldetails.cclientcity,  ");
				lcQuery.AppendFormat(" tblcldetails.cclientstate,tblcldetails.cclientcountry,tblcldetails.cclientpincode,tblcldetails.cclienttelephoneno, ");
				lcQuery.AppendFormat(" tblcustomeroccupation.ccustomeroccupationtype, " );
				lcQuery.AppendFormat(" tblcldetails.ddateofbirth,floor(trunc(months_between(sysdate,tblcldetails.ddateofbirth))/12) as nAgeNow, ");
				lcQuery.AppendFormat(" sum(tbltran.ncreditqty) as ncreditqty,                                                                                           "); 
				// The value is rate times total moved quantity, counting both directions. For
				// example, rate 10 with 30 credited and 20 debited gives nval 10 × (30 + 20) =
				// 500. A missing rate counts as 0.
				lcQuery.AppendFormat(" sum(tbltran.ndebitqty) as ndebitqty,nvl(tbltran.nrate,0)*(sum(tbltran.ncreditqty)+sum(tbltran.ndebitqty)) as nval                ");
				lcQuery.AppendFormat(" from tblclflagdetails,tblcategory,tblclmast,tbltran,TBLANNUALINCOMELOOKUP,tblcldetails ,tblcustomeroccupation          ");
				lcQuery.AppendFormat(" where tblclflagdetails.ccategory=tblcategory.ccategory(+)     ");
				lcQuery.AppendFormat(" and tblclmast.nfirmnumber=tblclflagdetails.nfirmnumber        ");
				lcQuery.AppendFormat(" and tblclmast.cclientboid=tblclflagdetails.cclientboid        ");
				lcQuery.AppendFormat(" and tblclmast.nfirmnumber=tblcldetails.nfirmnumber            ");
				lcQuery.AppendFormat(" and tblclmast.cclientboid=tblcldetails.cclientboid            ");
				lcQuery.AppendFormat(" and tblcldetails.NAICODE= TBLANNUALINCOMELOOKUP.NAICODE(+)    ");
                lcQuery.AppendFormat(" and tblcldetails.NCUSTOMEROCCUPATION=tblcustomeroccupation.NCUSTOMEROCCUPATION(+) ");
				lcQuery.AppendFormat(" and tbltran.nfirmnumber=tblclmast.nfirmnumber                 ");
				lcQuery.AppendFormat(" and tbltran.cclientboid=tblclmast.cclientboid                 ");
				// The grouping includes tbltran.nrate but not the ISIN. ISINs moved on the same
				// date at the same rate merge into one row, while different rates give separate
				// rows for that client and date.
				lcQuery.AppendFormat(" group by                                                      ");
				lcQuery.AppendFormat(" tblclmast.nfirmnumber,tblclmast.cclientboid,tblclmast.cclientname,Tblclmast.Cbranchcode,tblclmast.cgroupcode,tblclmast.cfamilycode,tbltran.dtransactiondate,tblcategory.ccategorydesc,tbltran.nrate,TBLANNUALINCOMELOOKUP.CAIDESCRIPTION, ");
                lcQuery.AppendFormat(" tblcldetails.cclientaddress1,tblcldetails.cclientaddress2,tblcldetails.cclientaddress3,tblcldetails.cclientcity, ");
				lcQuery.AppendFormat(" tblcldetails.cclientstate,tblcldetails.cclientcountry,tblcldetails.cclientpincode,tblcldetails.cclienttelephoneno, ");
				lcQuery.AppendFormat(" tblcustomeroccupation.ccustomeroccupationtype, ");
				lcQuery.AppendFormat(" tblcldetails.ddateofbirth ");
				// The HAVING clause is added only for a positive threshold. With vTranamt 400, the
				// row valued 500 above is kept and one valued 400 is not.
				if(vTranamt > 0)
				lcQuery.AppendFormat(" having nvl(tbltran.nrate,0)*(sum(tbltran.ncreditqty)+sum(tbltran.ndebitqty)) > {0} ",vTranamt);
                lcQuery.AppendFormat(" order by tblclmast.nfirmnumber,tblclmast.cclientboid,tblclmast.cclientname,tbltran.dtransactiondate ");


                lcErrorMessage = "OK";                                                                  // Return This if Error is not returning
                if (lbReturnError) { lcErrorMessage = "OK" + lcQuery.ToString(); }    // For Debuging purpose

                return ExecuteDataTable(lcQuery.ToString());
            }
            catch (Exception vex)
            {
                lcErrorMessage = vex.StackTrace.ToString() + " " + lcQuery.ToString();
                return null;
            }
        }

        /// <summary>
        /// For BSDAHolding
        /// </summary>
        /// <param name="lnFirmNumber"></param>
        /// <param name="vFROMDATE"></param>
        /// <param name="vTODATE"></param>
        /// <param name="vValueGreater"></param>
        /// <param name="vBsdaselect"></param>
        /// <param name="vBRANCHCODE"></param>
        /// <param name="vGROUPCODE"></param>
        /// <param name="vFROMFAMILYCODE"></param>
        /// <param name="vTOFAMILYCODE"></param>
        /// <param name="vSORTORDER"></param>
        /// <param name="vTranamt"></param>
        /// <param name="vIsBranchlogin"></param>
        /// <param name="vFinancialyear"></param>
        /// <param name="vUsername"></param>
        /// <param name="lcErrorMessage"></param>
        /// <param name="lbReturnError"></param>
        /// <returns></returns>
        public DataTable GetDataForBSDAHolding(long lnFirmNumber, DateTime vFROMDATE, DateTime vTODATE, double vValueGreater, bool vBsdaselect, string vBRANCHCODE, string vGROUPCODE, string vFROMFAMILYCODE, string vTOFAMILYCODE, int vSORTORDER, Double vTranamt, bool vIsBranchlogin, string vFinancialyear, string vUsername, ref string lcErrorMessage, bool lbReturnError = false)
        {
            // Reports client holding values in one of two ways chosen by vBsdaselect. Without it,
            // stored values are read for a single date. With it, values are recomputed from
            // holdings for BSDA-flagged clients across a date range, and only totals above
            // vValueGreater are kept.
            StringBuilder lcQuery = null;
            string lcFilterClause = string.Empty;
            string lcFilterClause1 = string.Empty;
            string lcFilterClause2 = string.Empty;
            try
            {
                lcQuery = new StringBuilder();


                if (!string.IsNullOrWhiteSpace(vBRANCHCODE))
                {
                    lcFilterClause += string.Format(" And Tblclmast.Cbranchcode = '{0}' ", EscapeSqlLiteral(vBRANCHCODE));
                }
                if (!string.IsNullOrWhiteSpace(vGROUPCODE))
                {
                    lcFilterClause += string.Format(" And Tblclmast.CGROUPCODE = '{0}' ", EscapeSqlLiteral(vGROUPCODE));
                }
                if (!string.IsNullOrWhiteSpace(vFROMFAMILYCODE) && !string.IsNullOrWhiteSpace(vTOFAMILYCODE))
                {
                    lcFilterClause += string.Format(" And (Tblclmast.Cfamilycode >= '{0}' ", EscapeSqlLiteral(vFROMFAMILYCODE));
                    lcFilterClause += string.Format(" And Tblclmast.Cfamilycode <= '{0}' )", EscapeSqlLiteral(vTOFAMILYCODE));
                }
                if (vIsBranchlogin == true)
                {
                    lcFilterClause += string.Format(" and tblclmast.cbranchcode in " +
                        " (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}'" +
                        " and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}' " +
                        "  ", EscapeSqlLiteral(vFinancialyear), lnFirmNumber, EscapeSqlLiteral(vUsername));

                    lcFilterClause += string.Format(" union " +
                        " select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0} " +
                        " and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y' " +
                        " ) ", lnFirmNumber, EscapeSqlLiteral(vUsername));
                }


                // The stored-value branch reads TBLCLHOLDINGVALUE directly and uses only
                // vFROMDATE, matched as an exact holding date.
                if (!vBsdaselect)
                {
                    lcQuery.AppendFormat("   select TBLCLHOLDINGVALUE.nfirmnumber, TBLCLHOLDINGVALUE.cclientboid,tblclmast.cclientname,tblclmast.cbranchcode,tblclmast.cfamilycode,tblclmast.cgroupcode,tblclmast.cldclientcode, TBLCLHOLDINGVALUE.dholdingdate, ");
                   
                    // ntotal treats a null part as 0. For example, 1000 with a null debt value
                    // gives 1000, while NDEBTHOLDING itself is returned as stored, possibly null.
                    lcQuery.AppendFormat("         nvl(TBLCLHOLDINGVALUE.NHOLDINGVALUE,0) as NVAL,TBLCLHOLDINGVALUE.NHOLDINGVALUENDEBT as NDEBTHOLDING,nvl(TBLCLHOLDINGVALUE.NHOLDINGVALUE ,0)+ nvl(TBLCLHOLDINGVALUE.NHOLDINGVALUENDEBT,0) as ntotal      ");
                    lcQuery.AppendFormat("     from TBLCLHOLDINGVALUE ,tblparameter,tblclmast    ");
                    lcQuery.AppendFormat("    where TBLCLHOLDINGVALUE.nfirmnumber = {0} ", lnFirmNumber);
                    lcQuery.AppendFormat("      and TBLCLHOLDINGVALUE.nfirmnumber = tblparameter.nfirmnumber   ");
                    lcQuery.AppendFormat("      and TBLCLHOLDINGVALUE.nfirmnumber = tblclmast.nfirmnumber   ");
                    lcQuery.AppendFormat("      and TBLCLHOLDINGVALUE.cclientboid = tblclmast.cclientboid   ");
                    lcQuery.AppendFormat("      and TBLCLHOLDINGVALUE.dholdingdate = to_date('{0}','dd/mm/yyyy') ", vFROMDATE.ToString("dd/MM/yyyy"));

                   
                    if (!string.IsNullOrWhiteSpace(lcFilterClause))
                    {
                        lcQuery.AppendLine(lcFilterClause);
                    }

                   

                    // A sort order of 0 sorts by client name, then by client id; any other value
                    // sorts by client id first.
                    if (vSORTORDER == 0)
                    {
                        lcQuery.AppendFormat(" order by tblclmast.cclientname ,TBLCLHOLDINGVALUE.cclientboid  ");
                    }
                    else
                    {
                        lcQuery.AppendFormat(" order by TBLCLHOLDINGVALUE.cclientboid,tblclmast.cclientname  ");
                    }

                }
                else
                {
                    // getlastrate reads the firm's two parameter flags, which are passed on to
                    // dpcdsl.closingrate when each holding is valued.
                    lcQuery.AppendFormat("  with getlastrate as ");
                    lcQuery.AppendFormat("  (select tblparameter.cgetfacevalue, tblparameter.cgetlastclrate, tblparameter.nfirmnumber ");
                    lcQuery.AppendFormat("     from tblparameter ");
                    lcQuery.AppendFormat("     where tblparameter.nfirmnumber ={0} ), ", lnFirmNumber);


                    lcQuery.AppendFormat(" holdingdates as ");
                    // holdingdates lists each distinct client and holding date in the range. Only
                    // clients whose flag row has Cbsdaaccount='Y' are included.
                    lcQuery.AppendFormat(" (select distinct tblclholdingdatesnew.nfirmnumber, tblclholdingdatesnew.dholdingdate, ");
                    lcQuery.AppendFormat("  tblclholdingdatesnew.cclientboid ");
                    lcQuery.AppendFormat("     from tblclholdingdatesnew, tblclflagdetails ");
                    lcQuery.AppendFormat("    where tblclholdingdatesnew.nfirmnumber = {0} ", lnFirmNumber);
                    lcQuery.AppendFormat("      and tblclholdingdatesnew.dholdingdate >= to_date('{0}','dd/mm/yyyy') ", vFROMDATE.ToString("dd/MM/yyyy"));
                    lcQuery.AppendFormat("      and tblclholdingdatesnew.dholdingdate <= to_date('{0}','dd/mm/yyyy') ", vTODATE.ToString("dd/MM/yyyy"));
                    lcQuery.AppendFormat("      and tblclholdingdatesnew.nfirmnumber = tblclflagdetails.nfirmnumber ");
                    lcQuery.AppendFormat("      and tblclholdingdatesnew.cclientboid = tblclflagdetails.cclientboid ");
                    lcQuery.AppendFormat("      AND tblclflagdetails.Cbsdaaccount='Y' ");
                    lcQuery.AppendFormat("    order by tblclholdingdatesnew.nfirmnumber, tblclholdingdatesnew.cclientboid, ");
                    lcQuery.AppendFormat("             tblclholdingdatesnew.dholdingdate) ");



                    lcQuery.AppendFormat(" select x.nfirmnumber, x.cclientboid,tblclmast.cclientname,tblclmast.cbranchcode,tblclmast.cfamilycode,tblclmast.cgroupcode,tblclmast.cldclientcode, x.dholdingdate, x.ntotalvalue as nval ");
                    lcQuery.AppendFormat("   from (select tblboholdingnew.nfirmnumber, tblboholdingnew.cclientboid, holdingdates.dholdingdate, ");
                    // Each client's value on a date is the sum of quantity times closing rate over
                    // its type-1 holdings. A null quantity counts as 0, so that holding adds
                    // nothing.
                    lcQuery.AppendFormat("                 sum(nvl(tblboholdingnew.nholdingqty, 0) * dpcdsl.closingrate(tblboholdingnew.cisincode, holdingdates.dholdingdate, getlastrate.cgetfacevalue, getlastrate.cgetlastclrate) ");
                    lcQuery.AppendFormat("                      .getrate()) as ntotalvalue ");
                    lcQuery.AppendFormat("            from tblboholdingnew, holdingdates, getlastrate  ");
                    lcQuery.AppendFormat("           where tblboholdingnew.nfirmnumber = {0} ", lnFirmNumber);
                    lcQuery.AppendFormat("             and tblboholdingnew.nfirmnumber = holdingdates.nfirmnumber ");
                    lcQuery.AppendFormat("             and tblboholdingnew.nholdingtype = 1 ");
                    lcQuery.AppendFormat("             and tblboholdingnew.dholdingdate = holdingdates.dholdingdate ");
                    lcQuery.AppendFormat("             and tblboholdingnew.cclientboid = holdingdates.cclientboid ");
                    lcQuery.AppendFormat("             and tblboholdingnew.nfirmnumber = getlastrate.nfirmnumber ");
                    lcQuery.AppendFormat("           group by tblboholdingnew.nfirmnumber, tblboholdingnew.cclientboid, holdingdates.dholdingdate) x,tblclmast  ");
                    // The strict comparison drops totals equal to vValueGreater. The filter clause
                    // comes after the join to tblclmast, so its Tblclmast references resolve to
                    // that outer table.
                    lcQuery.AppendFormat("  where x.ntotalvalue > {0} ", vValueGreater);
                    lcQuery.AppendFormat("             and x.nfirmnumber = tblclmast.nfirmnumber ");
                    lcQuery.AppendFormat("             and x.cclientboid = tblclmast.cclientboid ");
                    if (!string.IsNullOrWhiteSpace(lcFilterClause))
                    {
                        lcQuery.AppendLine(lcFilterClause);
                    }
                }


                lcErrorMessage = "OK";                                                                  // Return This if Error is not returning
                if (lbReturnError) { lcErrorMessage = "OK" + lcQuery.ToString(); }    // For Debuging purpose

                return ExecuteDataTable(lcQuery.ToString());
            }//end try
            catch (Exception vex)
            {
                lcErrorMessage = vex.StackTrace.ToString() + " " + lcQuery.ToString();
                return null;
            }

        }

        /// <summary>
        /// Doubles single quotes so a value can be placed inside a SQL string literal
        /// </summary>
        /// <param name="lcValue"></param>
        /// <returns></returns>
        private static string EscapeSqlLiteral(string lcValue)
        {
            // Null is passed back as null. When that result goes through string.Format, it is
            // inserted as empty text, so the SQL literal becomes ''.
            if (lcValue == null)
            {
                return null;
            }
            // Doubling each quote is how a quote is written inside an SQL string literal; for
            // example, O'Neil becomes O''Neil.
            return lcValue.Replace("'", "''");
        }

        /// <summary>
        /// Query List 
        /// </summary>
        private struct lcQueryList
        {
           /// <summary>
           /// lcQuery holds the SQL text to run, and lcTableName the name its result table takes
           /// inside loDataSet.
           /// </summary>
           public string lcQuery;
           public string lcTableName;

        }
        /// <summary>
        /// Excuting Multiple Query Using Thread
        /// </summary>
        /// <param name="lcList"></param>
        private void ExecuteQueryUsingThread(List<lcQueryList> lcList)
        {
            // One thread is started per list item, with no limit on how many run at once. An empty
            // list returns at once without starting any.
            int lcListCount = lcList.Count;
            System.Threading.Thread lcThread;
            List<System.Threading.Thread> loThreads = new List<System.Threading.Thread>();
            foreach (lcQueryList loItem in lcList)
            {
                //share the values into the function 
                string lcNewQuery = loItem.lcQuery;
                // The fields are copied into locals declared inside the loop, so each delegate
                // captures its own query and table name rather than a shared loop variable.
                string lcTableName = loItem.lcTableName;
                lcThread = new System.Threading.Thread(delegate()
                {
                    // Any exception is caught and dropped inside the thread, so one failing query
                    // adds no table but does not stop the other threads or take down the process.
                    try
                    {
                        ExecuteQuery(lcNewQuery, false, lcTableName);
                    }
                    catch (Exception)
                    {
                    }

                });
                // Threads start before the next one is created, so queries overlap. Tables reach
                // loDataSet in completion order, not list order, and should be found by name.
                lcThread.Start();
                loThreads.Add(lcThread);

            }
            // The method returns only once every query thread has finished.
            foreach (System.Threading.Thread loThread in loThreads)
            {
                // Joining in list order is enough, since the loop ends only after every thread has
                // ended, whichever finishes first.
                loThread.Join();
            }
        }
        /// <summary>
        /// Excute Query
        /// </summary>
        /// <param name="lcQuery"></param>
        /// <param name="lbReturnError"></param>
        /// <param name="lcTableName"></param>
        private void ExecuteQuery(string lcQuery, bool lbReturnError, string lcTableName = null)
        {
            // Runs one query and adds its result to the shared DataSet under the given name. When
            // called from the threaded path, it runs on a worker thread.
            string lcErrorMessage = "";

            try
            {
               
                DataTable ldtTemp = ExecuteDataTable(lcQuery.ToString());
                // The name given here is how callers later tell this result apart from the others
                // in loDataSet.
                ldtTemp.TableName = lcTableName;
               
                // Several worker threads can add tables at the same time, so the addition is made
                // under a lock on the DataSet itself. A table name already present makes Add
                // throw, and that failure goes to the catch below.
                lock (loDataSet)
                {
                    loDataSet.Tables.Add(ldtTemp);
                    int lcTablecount = loDataSet.Tables.Count;
                }

               
            }
            catch (Exception ex)
            {
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcQuery.ToString();
                }               
                // A bare throw rethrows the original exception with its stack intact. In the
                // threaded path, the delegate's empty catch then absorbs it.
                throw;
            }
        }

        /// <summary>
        /// One DataSet per instance collects every table added by ExecuteQuery and also serves as
        /// the lock object for those additions.
        /// </summary>
        private DataSet loDataSet = new DataSet();


    }
}

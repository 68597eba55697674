/*
 * Builds Oracle-dialect SQL text for two client reports, runs it through ExecuteDataTable from the
 * base connection, and returns the resulting DataTable, or null if anything throws. Each method
 * first turns the optional branch, group and family-range arguments into an extra filter string,
 * doubling single quotes before embedding them. The first method totals credit and debit
 * quantities per client and date and values them with a per-day rate. The second either reads
 * stored holding values for one date or computes holding values over a date range. Status goes
 * back through the ref message: "OK", optionally followed by the SQL, or the stack trace plus the
 * SQL on failure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading;

namespace TelraVio
{
    public partial class InspectionRptConnection : ValidateConnection
    {
        /// <summary>
        /// Returns one row per client, transaction date and rate, with address, income, category,
        /// occupation, current age, summed credit and debit quantities and their value nval.
        /// Transactions are first summed per security in the tbltran CTE and then regrouped with
        /// the client's details, so the date range, inclusion rules and optional filters all act
        /// before any totals are formed.
        /// </summary>
        public DataTable GetDataForIncomeTransaction(
            long lnFirmNumber, DateTime vFROMDATE, DateTime vTODATE, string vBRANCHCODE, string vGROUPCODE, string vFROMFAMILYCODE, string vTOFAMILYCODE, int vSORTORDER, double vTranamt, ref string lcErrorMessage, bool lbReturnError = false)
        {

            StringBuilder lcSqlStrCommand = null;
            string lcWhereClause = string.Empty;
            // The fixed final ordering is firm, client id, client name, then transaction date.
            string lcstOrder = " order by tblclmast.nfirmnumber,tblclmast.cclientboid,tblclmast.cclientname,tbltran.dtransactiondate ";

            try
            {
                lcSqlStrCommand = new StringBuilder();

                // The filter is collected first because it is inserted into the CTE's WHERE, where
                // tblclmast is already joined to the transactions.
                if (!string.IsNullOrWhiteSpace(vBRANCHCODE))
                {
                    lcWhereClause = lcWhereClause + string.Format(" And Tblclmast.Cbranchcode = '{0}' ", vBRANCHCODE.Replace("'", "''"));
                }
                if (!string.IsNullOrWhiteSpace(vGROUPCODE))
                {
                    lcWhereClause = lcWhereClause + string.Format(" And Tblclmast.CGROUPCODE = '{0}' ", vGROUPCODE.Replace("'", "''"));
                }
                // The family range applies only when both bounds are given; a single bound is
                // ignored. The comparisons are inclusive, and the parentheses keep the two bounds
                // together.
                if (!string.IsNullOrWhiteSpace(vFROMFAMILYCODE) && !string.IsNullOrWhiteSpace(vTOFAMILYCODE))
                {
                    lcWhereClause = lcWhereClause + string.Format(" And (Tblclmast.Cfamilycode >= '{0}' ", vFROMFAMILYCODE.Replace("'", "''"));
                    lcWhereClause = lcWhereClause + string.Format(" And Tblclmast.Cfamilycode <= '{0}' )", vTOFAMILYCODE.Replace("'", "''"));
                }

                // The CTE sums quantities per firm, client, date and ISIN, splitting them by
                // cdrcr. Rows with 'C' count only as credit, rows with 'D' only as debit, and any
                // other value adds 0 to both.
                lcSqlStrCommand.AppendFormat(" with tbltran as (select tbltrnhistorynew.nfirmnumber,tbltrnhistorynew.cclientboid,tbltrnhistorynew.dtransactiondate,tbltrnhistorynew.cisincode,  "); 
                lcSqlStrCommand.AppendFormat(" sum(case when tbltrnhistorynew.cdrcr='C' then tbltrnhistorynew.nquantity else 0 end) as ncreditqty,  ");
                lcSqlStrCommand.AppendFormat(" sum(case when tbltrnhistorynew.cdrcr='D' then tbltrnhistorynew.nquantity else 0 end) as ndebitqty,   ");  
                // The rate comes from dpcdsl.closingrate(...).getrate() and depends only on the
                // ISIN and date, which are both grouped columns. The date is passed as dd/mm/yyyy
                // text.
                lcSqlStrCommand.AppendFormat(" dpcdsl.closingrate(tbltrnhistorynew.cisincode,to_char(tbltrnhistorynew.dtransactiondate,'dd/mm/yyyy'),'Y','Y').getrate() as nrate   ");    
                lcSqlStrCommand.AppendFormat(" from tbltrnhistorynew,tblclmast where tbltrnhistorynew.nfirmnumber=tblclmast.nfirmnumber  ");      
                lcSqlStrCommand.AppendFormat(" and tblclmast.nfirmnumber={0}                                                             ", lnFirmNumber);
                lcSqlStrCommand.AppendFormat(" and tbltrnhistorynew.cclientboid=tblclmast.cclientboid                                    "); 
                // Both dates are written as dd/MM/yyyy to match the to_date mask, so the time of
                // day in the DateTime arguments is dropped and both bounds are inclusive.
                lcSqlStrCommand.AppendFormat(" and tbltrnhistorynew.dtransactiondate >= to_date('{0}','dd/mm/yyyy')               ", vFROMDATE.ToString("dd/MM/yyyy"));
                lcSqlStrCommand.AppendFormat(" and tbltrnhistorynew.dtransactiondate <= to_date('{0}','dd/mm/yyyy')               ", vTODATE.ToString("dd/MM/yyyy")); 
                lcSqlStrCommand.AppendFormat(" and tbltrnhistorynew.cincludetransaction='Y'                                              ");
                // Non-negative transaction types are kept, and type -1 is kept only when
                // ncdsltransactionno is zero or more.
                lcSqlStrCommand.AppendFormat(" and (tbltrnhistorynew.ntransactiontype>=0 or (tbltrnhistorynew.ntransactiontype=-1 and ncdsltransactionno>=0))                   ");
                
                if (!string.IsNullOrWhiteSpace(lcWhereClause))
                {
                    // Appending the filter here, before the CTE's GROUP BY, removes non-matching
                    // clients' transactions before any summing.
                    lcSqlStrCommand.AppendLine(lcWhereClause);
                }


                lcSqlStrCommand.AppendFormat(" group by tbltrnhistorynew.nfirmnumber,tbltrnhistorynew.cclientboid,tbltrnhistorynew.dtransactiondate,tbltrnhistorynew.cisincode  "); 
                lcSqlStrCommand.AppendFormat(" )                                                                                                                                ");
                // nAgeNow is whole years from the date of birth to the database's current date.
                // For example, 450 months gives 450/12 = 37.5, which floor turns into 37.
                lcSqlStrCommand.AppendFormat(" select tblclmast.nfirmnumber,tblclmast.cclientboid,tblclmast.cclientname,Tblclmast.Cbranchcode,tblclmast.cgroupcode,tblclmast.cfamilycode,tbltran.dtransactiondate,TBLANNUALINCOMELOOKUP.CAIDESCRIPTION,tblcategory.ccategorydesc,     ");
                lcSqlStrCommand.AppendFormat(" tblcldetails.cclientaddress1,tblcldetails.cclientaddress2,tblcldetails.cclientaddress3,tblcldetails.cclientcity,  ");
                lcSqlStrCommand.AppendFormat(" tblcldetails.cclientstate,tblcldetails.cclientcountry,tblcldetails.cclientpincode,tblcldetails.cclienttelephoneno, ");
                lcSqlStrCommand.AppendFormat(" tblcustomeroccupation.ccustomeroccupationtype, ");
                lcSqlStrCommand.AppendFormat(" tblcldetails.ddateofbirth,floor(trunc(months_between(sysdate,tblcldetails.ddateofbirth))/12) as nAgeNow, ");
                lcSqlStrCommand.AppendFormat(" sum(tbltran.ncreditqty) as ncreditqty,                                                                                           ");
                // nval is the rate, treated as 0 when null, times credit plus debit. For example,
                // credit 100, debit 50 and rate 20 give 20 × 150 = 3000.
                lcSqlStrCommand.AppendFormat(" sum(tbltran.ndebitqty) as ndebitqty,nvl(tbltran.nrate,0)*(sum(tbltran.ncreditqty)+sum(tbltran.ndebitqty)) as nval                ");
                // tblclflagdetails and tblcldetails are inner joins, so a client missing either
                // row is dropped. Category, income lookup and occupation use (+) outer joins, so a
                // missing match only leaves that description null.
                lcSqlStrCommand.AppendFormat(" from tblclflagdetails,tblcategory,tblclmast,tbltran,TBLANNUALINCOMELOOKUP,tblcldetails ,tblcustomeroccupation          ");
                lcSqlStrCommand.AppendFormat(" where tblclflagdetails.ccategory=tblcategory.ccategory(+)     ");                                                              
                lcSqlStrCommand.AppendFormat(" and tblclmast.nfirmnumber=tblclflagdetails.nfirmnumber        ");                                                              
                lcSqlStrCommand.AppendFormat(" and tblclmast.cclientboid=tblclflagdetails.cclientboid        ");                                                           
                lcSqlStrCommand.AppendFormat(" and tblclmast.nfirmnumber=tblcldetails.nfirmnumber            ");                                                          
                lcSqlStrCommand.AppendFormat(" and tblclmast.cclientboid=tblcldetails.cclientboid            ");                                                         
                lcSqlStrCommand.AppendFormat(" and tblcldetails.NAICODE= TBLANNUALINCOMELOOKUP.NAICODE(+)    ");                                                            
                lcSqlStrCommand.AppendFormat(" and tblcldetails.NCUSTOMEROCCUPATION=tblcustomeroccupation.NCUSTOMEROCCUPATION(+) ");                                            
                lcSqlStrCommand.AppendFormat(" and tbltran.nfirmnumber=tblclmast.nfirmnumber                 ");                                                                   
                lcSqlStrCommand.AppendFormat(" and tbltran.cclientboid=tblclmast.cclientboid                 ");                                                               
                lcSqlStrCommand.AppendFormat(" group by                                                      ");  
                // Because tbltran.nrate is a grouping column, a client's securities on one date
                // merge into one row only when their rates are equal; different rates give
                // separate rows.
                lcSqlStrCommand.AppendFormat(" tblclmast.nfirmnumber,tblclmast.cclientboid,tblclmast.cclientname,Tblclmast.Cbranchcode,tblclmast.cgroupcode,tblclmast.cfamilycode,tbltran.dtransactiondate,tblcategory.ccategorydesc,tbltran.nrate,TBLANNUALINCOMELOOKUP.CAIDESCRIPTION, ");
                lcSqlStrCommand.AppendFormat(" tblcldetails.cclientaddress1,tblcldetails.cclientaddress2,tblcldetails.cclientaddress3,tblcldetails.cclientcity, ");
                lcSqlStrCommand.AppendFormat(" tblcldetails.cclientstate,tblcldetails.cclientcountry,tblcldetails.cclientpincode,tblcldetails.cclienttelephoneno, ");
                lcSqlStrCommand.AppendFormat(" tblcustomeroccupation.ccustomeroccupationtype, ");
                lcSqlStrCommand.AppendFormat(" tblcldetails.ddateofbirth ");
                // With vTranamt of zero or less no threshold is applied. Otherwise only groups
                // whose value is strictly greater are kept, and HAVING repeats the nval expression
                // in full rather than using the alias.
                if (vTranamt > 0)
                {
                    lcSqlStrCommand.AppendFormat(" having nvl(tbltran.nrate,0)*(sum(tbltran.ncreditqty)+sum(tbltran.ndebitqty)) > {0} ",vTranamt);
                }
                // The order string has no placeholders, so AppendFormat simply appends it.
                lcSqlStrCommand.AppendFormat(lcstOrder);

                // "OK" is set before execution; if ExecuteDataTable throws, the catch block
                // replaces it.
                lcErrorMessage = "OK";

                if (lbReturnError)
                {
                    // When lbReturnError is true the full SQL text follows "OK", so the caller can
                    // see exactly what was run.
                    lcErrorMessage = "OK" + lcSqlStrCommand.ToString();
                }

                return ExecuteDataTable(lcSqlStrCommand.ToString());
            }
            catch (Exception ex)
            {
                // On any exception the message holds the stack trace and the SQL built so far, and
                // null is returned, so callers must check for null before using the table.
                lcErrorMessage = ex.StackTrace.ToString() + " " + lcSqlStrCommand.ToString();

                return null;
            }
        }

        /// <summary>
        /// Chooses one of two queries with vBsdaselect. When it is false, stored values are read
        /// from TBLCLHOLDINGVALUE for the single date vFROMDATE. When it is true, holding values
        /// are computed for every holding date from vFROMDATE to vTODATE, for clients flagged
        /// Cbsdaaccount='Y', and kept only above vValueGreater. Both shapes return the same client
        /// columns plus dholdingdate and nval.
        /// </summary>
        public DataTable GetDataForBSDAHolding(long lnFirmNumber, DateTime vFROMDATE, DateTime vTODATE, double vValueGreater, Boolean vBsdaselect, string vBRANCHCODE, string vGROUPCODE, string vFROMFAMILYCODE, string vTOFAMILYCODE, int vSORTORDER, double vTranamt, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder lcSqlStrCommand = null;
            string lcWhereClause = string.Empty;
            string lcSQLStartWith = string.Empty;
            string lcSQLEndWith = string.Empty;


            try
            {
                lcSqlStrCommand = new StringBuilder();

                if (!string.IsNullOrWhiteSpace(vBRANCHCODE))
                {
                    lcWhereClause = lcWhereClause + string.Format(" And Tblclmast.Cbranchcode = '{0}' ", vBRANCHCODE.Replace("'", "''"));
                }
                if (!string.IsNullOrWhiteSpace(vGROUPCODE))
                {
                    lcWhereClause = lcWhereClause + string.Format(" And Tblclmast.CGROUPCODE = '{0}' ", vGROUPCODE.Replace("'", "''"));
                }
                if (!string.IsNullOrWhiteSpace(vFROMFAMILYCODE) && !string.IsNullOrWhiteSpace(vTOFAMILYCODE))
                {
                    lcWhereClause = lcWhereClause + string.Format(" And (Tblclmast.Cfamilycode >= '{0}' ", vFROMFAMILYCODE.Replace("'", "''"));
                    lcWhereClause = lcWhereClause + string.Format(" And Tblclmast.Cfamilycode <= '{0}' )", vTOFAMILYCODE.Replace("'", "''"));
                }

                #region BSDAHolding Purpose Report

                if (!vBsdaselect)
                {
                    // Holdings are joined to tblclmast by firm and client, and to tblparameter by
                    // firm only, so a firm with no tblparameter row returns no rows.
                    lcSqlStrCommand.AppendFormat("   select TBLCLHOLDINGVALUE.nfirmnumber, TBLCLHOLDINGVALUE.cclientboid,tblclmast.cclientname,tblclmast.cbranchcode,tblclmast.cfamilycode,tblclmast.cgroupcode,tblclmast.cldclientcode, TBLCLHOLDINGVALUE.dholdingdate, ");
                    lcSqlStrCommand.AppendFormat("         TBLCLHOLDINGVALUE.NHOLDINGVALUE as nval        ");
                    lcSqlStrCommand.AppendFormat("     from TBLCLHOLDINGVALUE ,tblparameter,tblclmast    ");
                    lcSqlStrCommand.AppendFormat("    where TBLCLHOLDINGVALUE.nfirmnumber = {0} ", lnFirmNumber);
                    lcSqlStrCommand.AppendFormat("      and TBLCLHOLDINGVALUE.nfirmnumber = tblparameter.nfirmnumber   ");
                    lcSqlStrCommand.AppendFormat("      and TBLCLHOLDINGVALUE.nfirmnumber = tblclmast.nfirmnumber   ");
                    lcSqlStrCommand.AppendFormat("      and TBLCLHOLDINGVALUE.cclientboid = tblclmast.cclientboid   ");
                    // This is an exact match on the day of vFROMDATE, not a range.
                    lcSqlStrCommand.AppendFormat("      and TBLCLHOLDINGVALUE.dholdingdate = to_date('{0}','dd/mm/yyyy') ", vFROMDATE.ToString("dd/MM/yyyy"));


                    if (!string.IsNullOrWhiteSpace(lcWhereClause))
                    {
                        // The collected branch, group and family conditions follow the date
                        // condition and come before ORDER BY.
                        lcSqlStrCommand.AppendLine(lcWhereClause);
                    }

                    // vSORTORDER 0 sorts by client name and then client id; any other value sorts
                    // by client id and then name.
                    if (vSORTORDER == 0)
                    {
                        lcSqlStrCommand.AppendFormat(" order by tblclmast.cclientname ,TBLCLHOLDINGVALUE.cclientboid  ");
                    }
                    else
                    {
                        lcSqlStrCommand.AppendFormat(" order by TBLCLHOLDINGVALUE.cclientboid,tblclmast.cclientname  ");
                    }
                }
                #endregion

                #region BSDA PURPOSE Report

                else
                {
                    // getlastrate holds the firm's cgetfacevalue and cgetlastclrate flags, which
                    // are passed to the rate function for every holding row.
                    lcSqlStrCommand.AppendFormat("  with getlastrate as ");
                    lcSqlStrCommand.AppendFormat("  (select tblparameter.cgetfacevalue, tblparameter.cgetlastclrate, tblparameter.nfirmnumber ");
                    lcSqlStrCommand.AppendFormat("     from tblparameter ");
                    lcSqlStrCommand.AppendFormat("     where tblparameter.nfirmnumber ={0} ), ",lnFirmNumber); 
                    // holdingdates lists each distinct firm, date and client in the inclusive
                    // range, limited to clients whose flag row has Cbsdaaccount='Y'. The ORDER BY
                    // inside this CTE does not fix the order of the final rows.
                    lcSqlStrCommand.AppendFormat(" holdingdates as ");
                    lcSqlStrCommand.AppendFormat(" (select distinct tblclholdingdatesnew.nfirmnumber, tblclholdingdatesnew.dholdingdate, ");
                    lcSqlStrCommand.AppendFormat("  tblclholdingdatesnew.cclientboid ");
                    lcSqlStrCommand.AppendFormat("     from tblclholdingdatesnew, tblclflagdetails ");
                    lcSqlStrCommand.AppendFormat("    where tblclholdingdatesnew.nfirmnumber = {0} ",lnFirmNumber);
                    lcSqlStrCommand.AppendFormat("      and tblclholdingdatesnew.dholdingdate >= to_date('{0}','dd/mm/yyyy') ", vFROMDATE.ToString("dd/MM/yyyy"));
                    lcSqlStrCommand.AppendFormat("      and tblclholdingdatesnew.dholdingdate <= to_date('{0}','dd/mm/yyyy') ", vTODATE.ToString("dd/MM/yyyy"));
                    lcSqlStrCommand.AppendFormat("      and tblclholdingdatesnew.nfirmnumber = tblclflagdetails.nfirmnumber ");
                    lcSqlStrCommand.AppendFormat("      and tblclholdingdatesnew.cclientboid = tblclflagdetails.cclientboid ");
                    lcSqlStrCommand.AppendFormat("      AND tblclflagdetails.Cbsdaaccount='Y' ");
                    lcSqlStrCommand.AppendFormat("    order by tblclholdingdatesnew.nfirmnumber, tblclholdingdatesnew.cclientboid, ");
                    lcSqlStrCommand.AppendFormat("             tblclholdingdatesnew.dholdingdate) ");
                                 
                    lcSqlStrCommand.AppendFormat(" select x.nfirmnumber, x.cclientboid,tblclmast.cclientname,tblclmast.cbranchcode,tblclmast.cfamilycode,tblclmast.cgroupcode,tblclmast.cldclientcode, x.dholdingdate, x.ntotalvalue as nval ");
                    // The inner query x values each holding as quantity, with null taken as 0,
                    // times the closing rate for that ISIN and date, then sums per firm, client
                    // and date. For example, 100 units at 12.5 plus 40 units at 50 give 1250 +
                    // 2000 = 3250.
                    lcSqlStrCommand.AppendFormat("   from (select tblboholdingnew.nfirmnumber, tblboholdingnew.cclientboid, holdingdates.dholdingdate, ");
                    lcSqlStrCommand.AppendFormat("                 sum(nvl(tblboholdingnew.nholdingqty, 0) * dpcdsl.closingrate(tblboholdingnew.cisincode, holdingdates.dholdingdate, getlastrate.cgetfacevalue, getlastrate.cgetlastclrate) ");
                    lcSqlStrCommand.AppendFormat("                      .getrate()) as ntotalvalue ");
                    lcSqlStrCommand.AppendFormat("            from tblboholdingnew, holdingdates, getlastrate  ");
                    lcSqlStrCommand.AppendFormat("           where tblboholdingnew.nfirmnumber = {0} ",lnFirmNumber);
                    lcSqlStrCommand.AppendFormat("             and tblboholdingnew.nfirmnumber = holdingdates.nfirmnumber ");
                    // Only holding rows with nholdingtype 1 contribute to the total.
                    lcSqlStrCommand.AppendFormat("             and tblboholdingnew.nholdingtype = 1 ");
                    lcSqlStrCommand.AppendFormat("             and tblboholdingnew.dholdingdate = holdingdates.dholdingdate ");
                    lcSqlStrCommand.AppendFormat("             and tblboholdingnew.cclientboid = holdingdates.cclientboid ");
                    lcSqlStrCommand.AppendFormat("             and tblboholdingnew.nfirmnumber = getlastrate.nfirmnumber ");
                    lcSqlStrCommand.AppendFormat("           group by tblboholdingnew.nfirmnumber, tblboholdingnew.cclientboid, holdingdates.dholdingdate) x,tblclmast  ");
                    // The threshold applies to each client's summed total for a date and is
                    // strict, so with vValueGreater 3000 the 3250 above is kept, but a total of
                    // exactly 3000 is not.
                    lcSqlStrCommand.AppendFormat("  where x.ntotalvalue > {0} ", vValueGreater);
                    lcSqlStrCommand.AppendFormat("             and x.nfirmnumber = tblclmast.nfirmnumber ");
                    lcSqlStrCommand.AppendFormat("             and x.cclientboid = tblclmast.cclientboid ");
                }
              #endregion
                // The status handling matches GetDataForIncomeTransaction: "OK" is set first and
                // replaced by the catch block if execution throws.
                lcErrorMessage = "OK";

                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + lcSqlStrCommand.ToString();
                }

                return ExecuteDataTable(lcSqlStrCommand.ToString());
            }
            catch (Exception ex)
            {
                // The SQL text is included in the message so the failing statement can be
                // inspected; the method returns null.
                lcErrorMessage = ex.StackTrace.ToString() + " " + lcSqlStrCommand.ToString();

                return null;
            }
        }
    }
}

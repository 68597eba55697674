/*
 * Builds and runs two Oracle SQL reports for a client's bill, each taking its dates as dd/mm/yyyy
 * strings. BillMainZoom returns one row per charge component of a bill, and BillDetZoom returns
 * the transaction lines behind a single fee code. Both methods pass their string inputs through
 * EscapeSqlLiteral, assemble the statement with StringBuilder.AppendFormat, write the SQL text
 * into the caller's lcErrorMessage, and return whatever ExecuteDataTable produces for that text.
 * BillMainZoom labels stamp duty with fee code 910, which is the code on which BillDetZoom
 * switches its source table. On an exception, both methods record the query and stack trace in
 * lcErrorMessage and then rethrow.
 */
using System;
using System.Linq;
using System.Text;

namespace TelraVio
{
    public partial class MainReport : ValidateConnection
    {
        /// <summary>
        /// Returns the charge breakdown of one bill as a UNION ALL of thirteen SELECTs. The first
        /// eleven read fixed columns of tblBillsummary, and the last two aggregate
        /// tbltrnhistorynew. Every branch yields the same seven columns in the same order: ndpid,
        /// dBillDate, nBillno, cFeesdescription, nFeescode, nBillvalue, ncdslamt. Any edit to one
        /// branch's column list must be mirrored in all the others, or the union fails.
        /// </summary>
        public System.Data.DataTable BillMainZoom(int vFirmNumber, string vBillno, string vBillDate, string vFromDate, string vToDate, string vBoid, ref string lcErrorMessage, bool lbReturnError = false)
        {
            // Declared outside the try and initialised to null so the catch block can read the
            // statement text.
            StringBuilder lcSqlStatement = null;
            // Only the string arguments are passed through EscapeSqlLiteral before being placed
            // inside quoted literals. vFirmNumber is an int and is formatted into the SQL
            // directly.
            vBillno = EscapeSqlLiteral(vBillno);
            vBillDate = EscapeSqlLiteral(vBillDate);
            vFromDate = EscapeSqlLiteral(vFromDate);
            vToDate = EscapeSqlLiteral(vToDate);
            vBoid = EscapeSqlLiteral(vBoid);
            try
            {
                lcSqlStatement = new System.Text.StringBuilder();

                // vBillDate and vBillno are not read from the database. They are echoed back as
                // literal columns, so every output row carries the caller's values.
                lcSqlStatement.AppendFormat(" Select tblcompany.ndpid,'{0}' as dBillDate, ", vBillDate);
                lcSqlStatement.AppendFormat(" '{0}' as nBillno, tbldpclfees.cnewFeesdescription as cFeesdescription,900 as nFeescode,tblBillsummary.nServicetax as nBillvalue,0 as ncdslamt ", vBillno);
                // tblDpclfees has no join condition to tblBillsummary. It is filtered only by the
                // constant nFeescode, so each matching summary row pairs with every tblDpclfees
                // row of that code.
                lcSqlStatement.AppendFormat("From tblBillsummary tblBillsummary,tblDpclfees tblDpclfees,tblcompany  ");
                lcSqlStatement.AppendFormat("Where tblBillsummary.nFirmnumber = {0}   And tblBillsummary.cClientboid='{1}' and tblBillsummary.cBillnumber= '{2}' ", vFirmNumber, vBoid, vBillno);
                // A summary row qualifies only when its whole transaction period lies inside the
                // requested range. Its start must be on or after vFromDate, and its end on or
                // before vToDate. It also needs a positive bill amount and a positive value in
                // this branch's tax column.
                lcSqlStatement.AppendFormat("And tblBillsummary.nBillamount>0 And tblBillsummary.nServicetax>0 and tblBillsummary.dStarttransactiondate >=to_date('{0}', 'dd/mm/yyyy')  And tblBillsummary.dEndtransactiondate <=to_date('{1}', 'dd/mm/yyyy')  and tblDpclfees.nFeescode=900   and tblbillsummary.nfirmnumber=tblcompany.nfirmnumber   ", vFromDate, vToDate);
                lcSqlStatement.AppendFormat(" Union All ");

                // Codes 901 to 904 repeat the pattern of code 900, each reading a different
                // service tax column: nServicetaxii, nServicetaxiii, nServicetaxiV and
                // nServicetaxV. Each also takes its description from the tblDpclfees row with the
                // same code.
                lcSqlStatement.AppendFormat("Select tblcompany.ndpid,'{0}' as dBillDate,'{1}' as nBillno, tbldpclfees.cnewFeesdescription as cFeesdescription,901 as nFeescode,tblBillsummary.nServicetaxii as nBillvalue,0 as ncdslamt  ", vBillDate, vBillno);
                lcSqlStatement.AppendFormat("From tblBillsummary tblBillsummary,tblDpclfees tblDpclfees,tblcompany ");
                lcSqlStatement.AppendFormat("Where tblBillsummary.nFirmnumber = {0} And tblBillsummary.cClientboid='{1}' and tblBillsummary.cBillnumber='{2}' ", vFirmNumber, vBoid, vBillno);
                lcSqlStatement.AppendFormat("And tblBillsummary.nBillamount>0 And  tblBillsummary.nServicetaxii>0 and tblBillsummary.dStarttransactiondate >=to_date('{0}', 'dd/mm/yyyy')  And tblBillsummary.dEndtransactiondate <=to_date('{1}', 'dd/mm/yyyy')  and tblDpclfees.nFeescode=901 and tblbillsummary.nfirmnumber=tblcompany.nfirmnumber ", vFromDate, vToDate);
                lcSqlStatement.AppendFormat(" Union All ");

                lcSqlStatement.AppendFormat("Select tblcompany.ndpid,'{0}' as dBillDate,'{1}' as nBillno, tbldpclfees.cnewFeesdescription as cFeesdescription,902 as nFeescode,tblBillsummary.nServicetaxiii as nBillvalue,0 as ncdslamt ", vBillDate, vBillno);
                lcSqlStatement.AppendFormat("From tblBillsummary tblBillsummary,tblDpclfees tblDpclfees,tblcompany ");
                lcSqlStatement.AppendFormat("Where tblBillsummary.nFirmnumber = {0} And tblBillsummary.cClientboid='{1}' and tblBillsummary.cBillnumber='{2}' ", vFirmNumber, vBoid, vBillno);
                lcSqlStatement.AppendFormat("And tblBillsummary.nBillamount>0 And  tblBillsummary.nServicetaxiii>0 and tblBillsummary.dStarttransactiondate >=to_date('{0}', 'dd/mm/yyyy')  And tblBillsummary.dEndtransactiondate <=to_date('{1}', 'dd/mm/yyyy')  and tblDpclfees.nFeescode=902 and tblbillsummary.nfirmnumber=tblcompany.nfirmnumber ", vFromDate, vToDate);
                lcSqlStatement.AppendFormat(" Union All ");

                lcSqlStatement.AppendFormat("Select tblcompany.ndpid,'{0}' as dBillDate,'{1}' as nBillno, tbldpclfees.cnewFeesdescription as cFeesdescription,903 as nFeescode,tblBillsummary.nServicetaxiV as nBillvalue,0 as ncdslamt ", vBillDate, vBillno);
                lcSqlStatement.AppendFormat("From tblBillsummary tblBillsummary,tblDpclfees tblDpclfees,tblcompany ");
                lcSqlStatement.AppendFormat("Where tblBillsummary.nFirmnumber = {0} And tblBillsummary.cClientboid='{1}' and tblBillsummary.cBillnumber='{2}' ", vFirmNumber, vBoid, vBillno);
                lcSqlStatement.AppendFormat("And tblBillsummary.nBillamount>0 And  tblBillsummary.nServicetaxiv>0 and tblBillsummary.dStarttransactiondate >=to_date('{0}', 'dd/mm/yyyy')  And tblBillsummary.dEndtransactiondate <=to_date('{1}', 'dd/mm/yyyy')  and tblDpclfees.nFeescode=903 and tblbillsummary.nfirmnumber=tblcompany.nfirmnumber ", vFromDate, vToDate);
                lcSqlStatement.AppendFormat(" Union All ");

                lcSqlStatement.AppendFormat("Select tblcompany.ndpid,'{0}' as dBillDate,'{1}' as nBillno, tbldpclfees.cnewFeesdescription as cFeesdescription,904 as nFeescode,tblBillsummary.nServicetaxV as nBillvalue,0 as ncdslamt ", vBillDate, vBillno);
                lcSqlStatement.AppendFormat("From tblBillsummary tblBillsummary,tblDpclfees tblDpclfees,tblcompany ");
                lcSqlStatement.AppendFormat("Where tblBillsummary.nFirmnumber = {0} And tblBillsummary.cClientboid='{1}' and tblBillsummary.cBillnumber='{2}' ", vFirmNumber, vBoid, vBillno);
                lcSqlStatement.AppendFormat("And tblBillsummary.nBillamount>0 And  tblBillsummary.nServicetaxV>0 and tblBillsummary.dStarttransactiondate >=to_date('{0}', 'dd/mm/yyyy')  And tblBillsummary.dEndtransactiondate <=to_date('{1}', 'dd/mm/yyyy')  and tblDpclfees.nFeescode=904 and tblbillsummary.nfirmnumber=tblcompany.nfirmnumber ", vFromDate, vToDate);
                lcSqlStatement.AppendFormat(" Union All ");

                // From code 905 onward, the description is a string literal and tblDpclfees is
                // left out of the FROM clause. Each branch from 905 to 911 therefore yields at
                // most one row per matching summary row.
                lcSqlStatement.AppendFormat("Select tblcompany.ndpid,'{0}' as dBillDate,'{1}' as nBillno, 'Cgst Tax' as cFeesdescription,905 as nFeescode,tblBillsummary.ncgststax as nBillvalue,0 as ncdslamt ", vBillDate, vBillno);
                lcSqlStatement.AppendFormat("From tblBillsummary tblBillsummary, tblcompany ");
                lcSqlStatement.AppendFormat("Where tblBillsummary.nFirmnumber = {0} And tblBillsummary.cClientboid='{1}' and tblBillsummary.cBillnumber='{2}' ", vFirmNumber, vBoid, vBillno);
                lcSqlStatement.AppendFormat("And tblBillsummary.nBillamount>0 And tblBillsummary.ncgststax>0 and tblBillsummary.dStarttransactiondate >=to_date('{0}', 'dd/mm/yyyy')  And tblBillsummary.dEndtransactiondate <=to_date('{1}', 'dd/mm/yyyy')    and tblbillsummary.nfirmnumber=tblcompany.nfirmnumber ", vFromDate, vToDate);
                lcSqlStatement.AppendFormat(" Union All ");

                lcSqlStatement.AppendFormat("Select tblcompany.ndpid,'{0}' as dBillDate,'{1}' as nBillno, 'Sgst Tax' as cFeesdescription,906 as nFeescode,tblBillsummary.nsgststax as nBillvalue,0 as ncdslamt ", vBillDate, vBillno);
                lcSqlStatement.AppendFormat("From tblBillsummary tblBillsummary, tblcompany ");
                lcSqlStatement.AppendFormat("Where tblBillsummary.nFirmnumber = {0} And tblBillsummary.cClientboid='{1}' and tblBillsummary.cBillnumber='{2}' ", vFirmNumber, vBoid, vBillno);
                lcSqlStatement.AppendFormat("And tblBillsummary.nBillamount>0 And  tblBillsummary.nsgststax>0 and tblBillsummary.dStarttransactiondate >=to_date('{0}', 'dd/mm/yyyy')  And tblBillsummary.dEndtransactiondate <=to_date('{1}', 'dd/mm/yyyy')    and tblbillsummary.nfirmnumber=tblcompany.nfirmnumber ", vFromDate, vToDate);
                lcSqlStatement.AppendFormat(" Union All ");

                lcSqlStatement.AppendFormat("Select tblcompany.ndpid,'{0}' as dBillDate,'{1}' as nBillno, 'Igst Tax' as cFeesdescription,907 as nFeescode,tblBillsummary.nigststax as nBillvalue,0 as ncdslamt ", vBillDate, vBillno);
                lcSqlStatement.AppendFormat("From tblBillsummary tblBillsummary, tblcompany ");
                lcSqlStatement.AppendFormat("Where tblBillsummary.nFirmnumber = {0} And tblBillsummary.cClientboid='{1}' and tblBillsummary.cBillnumber='{2}' ", vFirmNumber, vBoid, vBillno);
                lcSqlStatement.AppendFormat("And tblBillsummary.nBillamount>0 And  tblBillsummary.nigststax>0 and tblBillsummary.dStarttransactiondate >=to_date('{0}', 'dd/mm/yyyy')  And tblBillsummary.dEndtransactiondate <=to_date('{1}', 'dd/mm/yyyy')    and tblbillsummary.nfirmnumber=tblcompany.nfirmnumber ", vFromDate, vToDate);
                lcSqlStatement.AppendFormat(" Union All ");

                lcSqlStatement.AppendFormat("Select tblcompany.ndpid,'{0}' as dBillDate,'{1}' as nBillno, 'Ugst Tax' as cFeesdescription,908 as nFeescode,tblBillsummary.nugststax as nBillvalue,0 as ncdslamt ", vBillDate, vBillno);
                lcSqlStatement.AppendFormat("From tblBillsummary tblBillsummary, tblcompany ");
                lcSqlStatement.AppendFormat("Where tblBillsummary.nFirmnumber = {0} And tblBillsummary.cClientboid='{1}' and tblBillsummary.cBillnumber='{2}' ", vFirmNumber, vBoid, vBillno);
                lcSqlStatement.AppendFormat("And tblBillsummary.nBillamount>0 And  tblBillsummary.nugststax>0 and tblBillsummary.dStarttransactiondate >=to_date('{0}', 'dd/mm/yyyy')  And tblBillsummary.dEndtransactiondate <=to_date('{1}', 'dd/mm/yyyy')    and tblbillsummary.nfirmnumber=tblcompany.nfirmnumber ", vFromDate, vToDate);
                lcSqlStatement.AppendFormat(" Union All ");

                lcSqlStatement.AppendFormat("Select tblcompany.ndpid,'{0}' as dBillDate,'{1}' as nBillno, 'Kerala Flood Cess' as cFeesdescription,909 as nFeescode,tblBillsummary.Nservicetaxkerala as nBillvalue,0 as ncdslamt ", vBillDate, vBillno);
                lcSqlStatement.AppendFormat("From tblBillsummary tblBillsummary, tblcompany ");
                lcSqlStatement.AppendFormat("Where tblBillsummary.nFirmnumber = {0} And tblBillsummary.cClientboid='{1}' and tblBillsummary.cBillnumber='{2}' ", vFirmNumber, vBoid, vBillno);
                lcSqlStatement.AppendFormat("And tblBillsummary.nBillamount>0 And  tblBillsummary.Nservicetaxkerala>0 and tblBillsummary.dStarttransactiondate >=to_date('{0}', 'dd/mm/yyyy')  And tblBillsummary.dEndtransactiondate <=to_date('{1}', 'dd/mm/yyyy')    and tblbillsummary.nfirmnumber=tblcompany.nfirmnumber ", vFromDate, vToDate);
                lcSqlStatement.AppendFormat(" Union All ");

                lcSqlStatement.AppendFormat("Select tblcompany.ndpid,'{0}' as dBillDate,'{1}' as nBillno, 'Stamp Duty ' as cFeesdescription,910 as nFeescode,tblBillsummary.Nstampduty as nBillvalue,0 as ncdslamt ", vBillDate, vBillno);
                lcSqlStatement.AppendFormat("From tblBillsummary tblBillsummary, tblcompany ");
                lcSqlStatement.AppendFormat("Where tblBillsummary.nFirmnumber = {0} And tblBillsummary.cClientboid='{1}' and tblBillsummary.cBillnumber='{2}' ", vFirmNumber, vBoid, vBillno);
                lcSqlStatement.AppendFormat("And tblBillsummary.nBillamount>0 And  tblBillsummary.Nstampduty>0 and tblBillsummary.dStarttransactiondate >=to_date('{0}', 'dd/mm/yyyy')  And tblBillsummary.dEndtransactiondate <=to_date('{1}', 'dd/mm/yyyy')    and tblbillsummary.nfirmnumber=tblcompany.nfirmnumber ", vFromDate, vToDate);
                lcSqlStatement.AppendFormat(" Union All ");

                // Round off, code 911, is the only summary branch that uses <>0 rather than >0, so
                // a negative Ndiffchg is also reported.
                lcSqlStatement.AppendFormat("Select tblcompany.ndpid,'{0}' as dBillDate,'{1}' as nBillno, 'Round Off ' as cFeesdescription,911 as nFeescode,tblBillsummary.Ndiffchg as nBillvalue,0 as ncdslamt ", vBillDate, vBillno);
                lcSqlStatement.AppendFormat("From tblBillsummary tblBillsummary, tblcompany ");
                lcSqlStatement.AppendFormat("Where tblBillsummary.nFirmnumber = {0} And tblBillsummary.cClientboid='{1}' and tblBillsummary.cBillnumber='{2}' ", vFirmNumber, vBoid, vBillno);
                lcSqlStatement.AppendFormat("And tblBillsummary.nBillamount>0 And  tblBillsummary.Ndiffchg<>0 and tblBillsummary.dStarttransactiondate >=to_date('{0}', 'dd/mm/yyyy')  And tblBillsummary.dEndtransactiondate <=to_date('{1}', 'dd/mm/yyyy')    and tblbillsummary.nfirmnumber=tblcompany.nfirmnumber ", vFromDate, vToDate);
                lcSqlStatement.AppendFormat(" Union All ");

                // Sums per-transaction charges from tbltrnhistorynew for every fee code except 43,
                // grouped so that each fee code of the bill becomes one row.
                lcSqlStatement.AppendFormat("Select tblcompany.ndpid,'{0}' as dBillDate,'{1}' as nBillno,tblDpclfees.cFeesdescription,tbltrnhistorynew.nFeescode,", vBillDate, vBillno);
                // The decode prefers the manual rate whenever it is non-null and non-zero. For
                // example, nmanualrate 7 with nrateapplied 5 gives 7, while nmanualrate null or 0
                // with nrateapplied 5 gives 5. ncdslamt is only populated by the two
                // tbltrnhistorynew branches; the summary branches return 0.
                lcSqlStatement.AppendFormat("sum(decode(nvl(tbltrnhistorynew.nmanualrate,0),0,nvl(tbltrnhistorynew.nrateapplied,0),nvl(tbltrnhistorynew.nmanualrate,0))) as nBillValue,sum(tbltrnhistorynew.ncdslcharges) as ncdslamt ");
                lcSqlStatement.AppendFormat("From tblTrnhistorynew tblTrnhistorynew, tblDpclfees tblDpclfees,tblcompany ");
                // The Oracle (+) marks tblDpclfees as the optional side of an outer join. A
                // transaction whose fee code has no tblDpclfees row is still returned, with a null
                // description.
                lcSqlStatement.AppendFormat("where tblTrnhistorynew.nFeescode=tblDpclfees.nFeescode(+) ");
                lcSqlStatement.AppendFormat("And tbltrnhistorynew.nbillnumber='{0}' And tbltrnhistorynew.nFirmnumber={1} ", vBillno, vFirmNumber);
                // In SQL, adding a null gives null, so a row where either rate column is null
                // fails this test and is left out.
                lcSqlStatement.AppendFormat("And (tblTrnhistorynew.nRateapplied + tbltrnhistorynew.nManualrate) > 0  ");
                // Fee code 43 is excluded here because the next branch reports it separately.
                lcSqlStatement.AppendFormat("And tblTrnhistorynew.nfeescode<>43 ");
                lcSqlStatement.AppendFormat("And tbltrnhistorynew.cClientboid='{0}' And tbltrnhistorynew.dtransactiondate>=to_date('{1}', 'dd/mm/yyyy') ", vBoid, vFromDate);
                lcSqlStatement.AppendFormat("And tbltrnhistorynew.dtransactiondate<=to_date('{0}', 'dd/mm/yyyy') ", vToDate);
                lcSqlStatement.AppendFormat(" and tbltrnhistorynew.nfirmnumber=tblcompany.nfirmnumber ");
                lcSqlStatement.AppendFormat("Group by tbltrnhistorynew.nBillnumber,tbldpclfees.cfeesdescription,tbltrnhistorynew.nfeescode,tblcompany.ndpid  ");
                lcSqlStatement.AppendFormat(" Union All ");

                // Fee code 43 rows are labelled 'Other Chg. - ' followed by ccdsldescription.
                // Because ccdsldescription is also in the GROUP BY, each distinct description
                // becomes its own row rather than being merged under code 43.
                lcSqlStatement.AppendFormat("Select tblcompany.ndpid,'{0}' as dBillDate,'{1}' as nBillno,'Other Chg. - '||tbltrnhistorynew.ccdsldescription as cFeesdescription,tbltrnhistorynew.nFeescode,", vBillDate, vBillno);
                lcSqlStatement.AppendFormat("sum(decode(nvl(tbltrnhistorynew.nmanualrate,0),0,nvl(tbltrnhistorynew.nrateapplied,0),nvl(tbltrnhistorynew.nmanualrate,0))) as nBillValue,sum(tbltrnhistorynew.ncdslcharges) as ncdslamt ");
                lcSqlStatement.AppendFormat("From tblTrnhistorynew tblTrnhistorynew, tblDpclfees tblDpclfees,tblcompany ");
                lcSqlStatement.AppendFormat("where tblTrnhistorynew.nFeescode=tblDpclfees.nFeescode(+) ");
                lcSqlStatement.AppendFormat("And tbltrnhistorynew.nbillnumber='{0}' And tbltrnhistorynew.nFirmnumber={1} ", vBillno, vFirmNumber);
                lcSqlStatement.AppendFormat("And (tblTrnhistorynew.nRateapplied + tbltrnhistorynew.nManualrate) > 0  ");
                lcSqlStatement.AppendFormat("And tblTrnhistorynew.nfeescode=43 ");
                lcSqlStatement.AppendFormat("And tbltrnhistorynew.cClientboid='{0}' And tbltrnhistorynew.dtransactiondate>=to_date('{1}', 'dd/mm/yyyy') ", vBoid, vFromDate);
                lcSqlStatement.AppendFormat("And tbltrnhistorynew.dtransactiondate<=to_date('{0}', 'dd/mm/yyyy') ", vToDate);
                lcSqlStatement.AppendFormat(" and tbltrnhistorynew.nfirmnumber=tblcompany.nfirmnumber ");
                // This ORDER BY sorts the whole union and uses the column aliases from the first
                // branch. Every row has the same nbillno and dbilldate literals, so in practice
                // the result is ordered by fee code.
                lcSqlStatement.AppendFormat("Group by tbltrnhistorynew.nBillnumber,tbldpclfees.cfeesdescription,tbltrnhistorynew.ccdsldescription,tbltrnhistorynew.nfeescode,tblcompany.ndpid order by  nbillno,dbilldate,nfeescode ");

                
                // On success, lcErrorMessage holds "OK" followed by the full SQL text. It is set
                // before execution, so if ExecuteDataTable throws, the catch block replaces it.
                lcErrorMessage = "OK    " + lcSqlStatement.ToString();

                return this.ExecuteDataTable(lcSqlStatement.ToString());
            }
            catch (System.Exception ex)
            {
                // lcErrorMessage is a ref parameter, so the query text and stack trace reach the
                // caller's variable even though the exception is rethrown below.
                lcErrorMessage = "Error : Query : " + lcSqlStatement.ToString() + " " + ex.StackTrace.ToString();
                // When lbReturnError is true, the query text is appended a second time on a new
                // line.
                if (lbReturnError)
                    lcErrorMessage = lcErrorMessage + System.Environment.NewLine + "Query : " + lcSqlStatement.ToString();
                // A bare throw rethrows the original exception with its stack trace intact, so
                // callers must still handle the exception.
                throw;
            }
        }
    
        /// <summary>
        /// Returns the line-level detail behind one fee code of one bill. Code 910 reads
        /// tblobligetorybill, and every other code reads tbltrnhistorynew. Both branches produce
        /// the same column names, so callers can read either result the same way. vBillno is a long
        /// here and is formatted into the SQL unescaped, like vFirmNumber.
        /// </summary>
        public System.Data.DataTable BillDetZoom(int vFirmNumber, string vBoid, long vBillno, int vFeescode, string vFromDate, string vToDate, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder lcSqlStatement = null;
            vBoid = EscapeSqlLiteral(vBoid);
            vFromDate = EscapeSqlLiteral(vFromDate);
            vToDate = EscapeSqlLiteral(vToDate);
            try
            {
                // 910 is the code BillMainZoom gives to stamp duty, whose detail is kept in
                // tblobligetorybill rather than in tbltrnhistorynew.
                if (vFeescode != 910)
                {
                    lcSqlStatement = new System.Text.StringBuilder();

                    // When ntransactiontype is -10, the trimmed ccdsldescription from the
                    // transaction is shown instead of the fee table description.
                    lcSqlStatement.AppendFormat("Select tblcompany.ndpid,tbltrnhistorynew.dTransactiondate,tbltrnhistorynew.cIsincode,tblIsin.cIsinshortname,tbltrnhistorynew.ncdsltransactionno,case when tbltrnhistorynew.ntransactiontype=-10 then trim(tbltrnhistorynew.ccdsldescription) else tblDpclfees.cFeesDescription end as cFeesDescription ,tbltrnhistorynew.cDrcr,sum(tbltrnhistorynew.nQuantity) as nquantity,(NVL(sum(tbltrnhistorynew.nQuantity),0) * ");
                    // nvalue is the quantity times a per-unit rate. The rate is
                    // ncdslrateapplicable when that is non-null and non-zero; otherwise it is the
                    // getrate() result of dpcdsl.newclosingrate for the ISIN, the transaction date
                    // and the firm's two parameter flags. For example, quantity 100 at an
                    // applicable rate of 12.5 gives 1250.
                    lcSqlStatement.AppendFormat(" decode(nvl(tbltrnhistorynew.ncdslrateapplicable, 0), 0,    dpcdsl.newclosingrate(tbltrnhistorynew.cisincode, tbltrnhistorynew.dtransactiondate, parameter.cgetfacevalue, parameter.cgetlastclrate).getrate(), ");
                    lcSqlStatement.AppendFormat("  nvl(tbltrnhistorynew.ncdslrateapplicable, 0))) as nvalue, ");
                    lcSqlStatement.AppendFormat(" sum(decode(nvl(tbltrnhistorynew.nmanualrate,0),0,nvl(tbltrnhistorynew.nrateapplied,0),nvl(tbltrnhistorynew.nmanualrate,0))) as nRateApplied,sum(nvl(tbltrnhistorynew.ncdslcharges,0)) as ncdslcharges ");
                    lcSqlStatement.AppendFormat("From tbltrnhistorynew tbltrnhistorynew,tblIsin tblIsin,tblDpclfees tblDpclfees,tblcompany,  ");
                    // Inline view over tblparameter, joined on nfirmnumber, that supplies the
                    // cgetfacevalue and cgetlastclrate arguments for the closing-rate call.
                    lcSqlStatement.AppendFormat(" (select tblparameter.nfirmnumber, cgetfacevalue, cgetlastclrate  from tblparameter  tblparameter) parameter ");
                    lcSqlStatement.AppendFormat("Where tbltrnhistorynew.nfirmnumber=tblcompany.nfirmnumber  and tbltrnhistorynew.nfirmnumber = parameter.nfirmnumber and tbltrnhistorynew.nFeescode=tblDpclfees.nFeescode(+) And (tbltrnhistorynew.nRateapplied + tbltrnhistorynew.nManualrate) > 0   And tbltrnhistorynew.cIsincode=tblIsin.cIsincode ");
                    // Only transactions flagged cTransactionbilled = 'Y' are returned. The date
                    // bounds are inclusive on both ends.
                    lcSqlStatement.AppendFormat("And tbltrnhistorynew.cTransactionbilled='Y' And tbltrnhistorynew.dTransactiondate>=to_date('{0}' , 'dd/mm/yyyy') ", vFromDate);
                    lcSqlStatement.AppendFormat("And tbltrnhistorynew.dTransactiondate<=to_date('{0}', 'dd/mm/yyyy')  And tbltrnhistorynew.nBillnumber=to_number('{1}') ", vToDate, vBillno);
                    // The fee code and firm number are compared as quoted literals, which relies
                    // on Oracle converting them to the columns' types.
                    lcSqlStatement.AppendFormat("And tbltrnhistorynew.cClientboid='{0}' And tbltrnhistorynew.nFeescode='{1}' And tbltrnhistorynew.nFirmnumber='{2}' ", vBoid, vFeescode, vFirmNumber);
                    // nQuantity and the rate columns are in the GROUP BY. As a result,
                    // transactions that differ in quantity stay on separate rows, and the sums
                    // only merge rows that match on every grouped column.
                    lcSqlStatement.AppendFormat("Group by tbltrnhistorynew.dTransactiondate,tbltrnhistorynew.cIsincode,tblIsin.cIsinshortname,tbltrnhistorynew.ncdsltransactionno,tblDpclfees.cFeesDescription,tbltrnhistorynew.cDrcr,tbltrnhistorynew.nQuantity,tbltrnhistorynew.ncdslRateapplicable,tbltrnhistorynew.nfirmnumber,tbltrnhistorynew.nexchangeid,tblcompany.ndpid, tbltrnhistorynew.ntransactiontype,tbltrnhistorynew.ccdsldescription,parameter.cgetfacevalue, parameter.cgetlastclrate ");
                    lcSqlStatement.AppendFormat("Order by tbltrnhistorynew.dTransactiondate,tblIsin.cIsinshortname ");
                }
                else
                {
                    lcSqlStatement = new System.Text.StringBuilder();

                    // The stamp duty branch is not aggregated, so each qualifying
                    // tblobligetorybill row is one output row. Its description gets the stamp duty
                    // percentage appended in brackets.
                    lcSqlStatement.AppendFormat(" Select tblcompany.ndpid,tblobligetorybill.dTransactiondate,tblobligetorybill.cIsincode,tblIsin.cIsinshortname,tblobligetorybill.ncdsltransactionno,case when tblobligetorybill.ntransactiontype = -10 then ");
                    lcSqlStatement.AppendFormat(" trim(tblobligetorybill.ccdsldescription) else  tblDpclfees.cFeesDescription  end||' ( stamp duty % '||trim(to_char(tblobligetorybill.nstampdutypercentage))||' ) ' as cFeesDescription,   ");
                    lcSqlStatement.AppendFormat(" tblobligetorybill.cDrcr,tblobligetorybill.nQuantity  as nquantity,(NVL( (tblobligetorybill.nQuantity), 0) * decode(nvl(tblobligetorybill.ncdslrateapplicable, 0),0,dpcdsl.newclosingrate(tblobligetorybill.cisincode, tblobligetorybill.dtransactiondate, parameter.cgetfacevalue, parameter.cgetlastclrate) ");
                    // Columns are aliased to the names used by the other branch: the stamp duty
                    // amount appears as nRateApplied and the consideration amount as ncdslcharges.
                    lcSqlStatement.AppendFormat(" .getrate(), nvl(tblobligetorybill.ncdslrateapplicable, 0))) as nvalue, tblobligetorybill.nstampduty  as nRateApplied, tblobligetorybill.nconsiderationamt  as ncdslcharges ");
                    lcSqlStatement.AppendFormat(" From tblobligetorybill tblobligetorybill,tblIsin tblIsin,tblDpclfees tblDpclfees, tblcompany, (select tblparameter.nfirmnumber, cgetfacevalue, cgetlastclrate ");
                    lcSqlStatement.AppendFormat(" from tblparameter tblparameter) parameter Where tblobligetorybill.nfirmnumber = tblcompany.nfirmnumber ");
                    lcSqlStatement.AppendFormat(" and tblobligetorybill.nfirmnumber = parameter.nfirmnumber ");
                    lcSqlStatement.AppendFormat(" and tblobligetorybill.nFeescode = tblDpclfees.nFeescode(+) ");
                    // Unlike the other branch, there is no fee code filter here. Rows qualify by
                    // positive stamp duty, billed flag, date range, bill number, client and firm.
                    lcSqlStatement.AppendFormat(" And (tblobligetorybill.nstampduty) > 0 ");
                    lcSqlStatement.AppendFormat(" And tblobligetorybill.cIsincode = tblIsin.cIsincode ");
                    lcSqlStatement.AppendFormat(" And tblobligetorybill.cTransactionbilled = 'Y' ");
                    lcSqlStatement.AppendFormat(" And tblobligetorybill.dTransactiondate>=to_date('{0}' , 'dd/mm/yyyy') ", vFromDate);
                    lcSqlStatement.AppendFormat(" And tblobligetorybill.dTransactiondate<=to_date('{0}', 'dd/mm/yyyy')  And tblobligetorybill.nBillnumber=to_number('{1}') ", vToDate, vBillno);
                    // Here the firm number is formatted unquoted, whereas the tbltrnhistorynew
                    // branch quotes it.
                    lcSqlStatement.AppendFormat(" And tblobligetorybill.cClientboid='{0}' And tblobligetorybill.nFirmnumber={1} ", vBoid, vFirmNumber);
                    lcSqlStatement.AppendFormat(" Order by tblobligetorybill.dTransactiondate, tblIsin.cIsinshortname ");

                }

                // Set before execution, as in BillMainZoom. On failure, the catch block overwrites
                // this text.
                lcErrorMessage = "OK    " + lcSqlStatement.ToString();
                return this.ExecuteDataTable(lcSqlStatement.ToString());
            }
            catch (System.Exception ex)
            {
                // lcSqlStatement is assigned at the start of both branches, so the statement built
                // so far is available here when ExecuteDataTable or the string building fails.
                lcErrorMessage = "Error : Query : " + lcSqlStatement.ToString() + " " + ex.StackTrace.ToString();
                if (lbReturnError)
                    lcErrorMessage = lcErrorMessage + System.Environment.NewLine + "Query : " + lcSqlStatement.ToString();
                throw;
            }
        }
    }
}

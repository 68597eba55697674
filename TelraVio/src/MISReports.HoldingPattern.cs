/*
 * Builds two holding-pattern reports from one holding date: one row per client and holding type,
 * and one row per ISIN for holding type 1 only. Each method first reads the firm's face-value and
 * last-closing-rate flags from tblparameter. It then builds one Oracle query of common table
 * expressions: the holding types in scope, a firm-wide total value, and a per-group value using
 * rates from dpcdsl.closingrate at the market date. The final select divides each group's value by
 * the total to get its percentage. On success the ref message holds "OK" plus the SQL; on failure
 * it holds the stack trace and the exception is rethrown.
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
        /// Returns one row per client and holding type, with quantity, value and percentage of the
        /// firm-wide value for the same holding types. vHoldingtypeoption must be fully built
        /// before any SQL is assembled, because it is pasted into three IN clauses. A null
        /// vHoldTypeOption throws at the first Contains, and the error is rethrown.
        /// </summary>
        public DataTable GetDataForHoldingPatterClient(long vFirmnumber, String vHoldTypeOption, DateTime vHolddate, DateTime vMrkdate, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder _strSql = new StringBuilder();
            String vfacevalue = String.Empty;
            String vlastclrate = String.Empty;
            // Comma-separated list of numeric holding-type codes. The codes always come out in the
            // fixed order of the checks below, not in the input order, so "LF" also gives "1,2".
            // Contains is case-sensitive, and a repeated letter adds its code only once.
            string vHoldingtypeoption = string.Empty;

            DataTable dtFilters = null;

            try
            {
                // Each letter in the option string adds one holding-type code: F gives 1, P gives
                // 3, L gives 2, Z gives 5 and D gives 10. For example, "FL" gives "1,2".
                if (vHoldTypeOption.Contains("F"))
                {
                    // A comma is added only when the list already holds a code, so the first code
                    // has no leading separator.
                    vHoldingtypeoption += (!string.IsNullOrWhiteSpace(vHoldingtypeoption) ? "," : "") + "1";
                }
                if (vHoldTypeOption.Contains("P"))
                {
                    vHoldingtypeoption += (!string.IsNullOrWhiteSpace(vHoldingtypeoption) ? "," : "") + "3";
                }
                if (vHoldTypeOption.Contains("L"))
                {
                    vHoldingtypeoption += (!string.IsNullOrWhiteSpace(vHoldingtypeoption) ? "," : "") + "2";
                }
                if (vHoldTypeOption.Contains("Z"))
                {
                    vHoldingtypeoption += (!string.IsNullOrWhiteSpace(vHoldingtypeoption) ? "," : "") + "5";
                }
                if (vHoldTypeOption.Contains("D"))
                {
                    vHoldingtypeoption += (!string.IsNullOrWhiteSpace(vHoldingtypeoption) ? "," : "") + "10";
                }
                // "A" is checked last and replaces whatever the earlier letters built, so "FA"
                // gives all five codes. An option with none of the six letters leaves the list
                // empty, which yields "in ()"; Oracle rejects that and the error is rethrown.
                if (vHoldTypeOption.Contains("A"))
                {
                    vHoldingtypeoption = "1,3,2,5,10";
                }

                // The face-value and last-closing-rate flags come from the firm's parameter row
                // and are passed through to dpcdsl.closingrate. Rows[0] throws if the firm has no
                // parameter row.
                String _strSql1 = String.Format(@"select tblparameter.cgetfacevalue,tblparameter.cGetlastclrate from tblparameter where nfirmnumber= {0} ", vFirmnumber);
                dtFilters = new DataTable();
                dtFilters = ExecuteDataTable(_strSql1.ToString());
                // A null column arrives as DBNull, whose ToString gives an empty string, so the
                // closing-rate call then receives '' for that flag.
                vfacevalue = dtFilters.Rows[0]["cgetfacevalue"].ToString();
                vlastclrate = dtFilters.Rows[0]["cGetlastclrate"].ToString();

                // Only codes that also exist in tblholdingtype reach the output, because the final
                // select joins on this CTE.
                _strSql.AppendFormat(@" with holdingtype as ");
                _strSql.AppendFormat(@" ( select tblholdingtype.nholdingtype, tblholdingtype.choldingtypedescription ");
                _strSql.AppendFormat(@" from tblholdingtype where tblholdingtype.nholdingtype in ({0})), ", vHoldingtypeoption);
                _strSql.AppendFormat(@"  holdingvalue as     ");
                // The firm-wide total uses the same closing-rate call and the same holding-type
                // filter as clexposure. Each client's nper is a share of this figure, so the two
                // must stay in step or the percentages will not add up to 100.
                _strSql.AppendFormat(@"  (select sum(isinholding.ntotalholdingqty * dpcdsl.closingrate(isinholding.cisincode,'{0}','{1}','{2}') ", vMrkdate.ToString("dd/MM/yyyy"), vfacevalue, vlastclrate);
                _strSql.AppendFormat(@"               .getrate()) as totalholdingvalue  ");
                // Quantities are summed per ISIN across all clients first, so the closing rate is
                // applied once per ISIN when the total is built.
                _strSql.AppendFormat(@"     from (select tblboholdingnew.cisincode, sum(tblboholdingnew.nholdingqty) as ntotalholdingqty ");
                _strSql.AppendFormat(@"              from tblboholdingnew ");
                _strSql.AppendFormat(@"             where tblboholdingnew.nfirmnumber = {0} ", vFirmnumber);
                // Only holdings stored for exactly the holding date are counted. The market date
                // is used separately, for the closing rate.
                _strSql.AppendFormat(@"               and tblboholdingnew.dholdingdate = to_date('{0}', 'dd/MM/yyyy') ", vHolddate.ToString("dd/MM/yyyy"));
                _strSql.AppendFormat(@"               and tblboholdingnew.nholdingtype in ({0}) ", vHoldingtypeoption);
                _strSql.AppendFormat(@"             group by tblboholdingnew.cisincode) isinholding),                 ");
                _strSql.AppendFormat(@" clexposure as                                                                 ");
                _strSql.AppendFormat(@"  (select tblboholdingnew.nfirmnumber, tblboholdingnew.cclientboid,            ");
                _strSql.AppendFormat(@"          sum(tblboholdingnew.nholdingqty) as nfreebal,                        ");
                // Value is quantity times that ISIN's closing rate, summed per client and type.
                // For example, 100 units at 25 plus 40 units at 50 gives 4,500.
                _strSql.AppendFormat(@"          sum(tblboholdingnew.nholdingqty * isinclrate.clrate) as namount,     ");
                _strSql.AppendFormat(@"          tblboholdingnew.nholdingtype                                         ");
                _strSql.AppendFormat(@"     from tblboholdingnew,                                                     ");
                // Each ISIN's closing rate is looked up once in this inline view and then joined
                // back. This avoids calling dpcdsl.closingrate for every holding row.
                _strSql.AppendFormat(@"          (select distinct tblboholdingnew.cisincode,                          ");
                _strSql.AppendFormat(@"                            dpcdsl.closingrate(tblboholdingnew.cisincode, '{0}','{1}','{2}') ", vMrkdate.ToString("dd/MM/yyyy"), vfacevalue, vlastclrate);
                _strSql.AppendFormat(@"                            .getrate() as clrate                               ");
                _strSql.AppendFormat(@"              from tblboholdingnew                                             ");
                _strSql.AppendFormat(@"             where tblboholdingnew.nfirmnumber = {0} ", vFirmnumber);
                _strSql.AppendFormat(@"               and tblboholdingnew.dholdingdate = to_date('{0}', 'dd/MM/yyyy')  ", vHolddate.ToString("dd/MM/yyyy"));
                _strSql.AppendFormat(@"               and tblboholdingnew.nholdingtype in ({0})  ", vHoldingtypeoption);
                _strSql.AppendFormat(@"             group by tblboholdingnew.cisincode) isinclrate          ");
                _strSql.AppendFormat(@"    where tblboholdingnew.nfirmnumber =  {0} ", vFirmnumber);
                _strSql.AppendFormat(@"      and tblboholdingnew.dholdingdate =  to_date('{0}', 'dd/MM/yyyy')  ", vHolddate.ToString("dd/MM/yyyy"));
                _strSql.AppendFormat(@"      and tblboholdingnew.nholdingtype in ({0})  ", vHoldingtypeoption);
                _strSql.AppendFormat(@"      and tblboholdingnew.cisincode = isinclrate.cisincode          ");
                // Grouping by holding type as well as client means a client holding under two
                // types gets two rows.
                _strSql.AppendFormat(@"    group by tblboholdingnew.nfirmnumber, tblboholdingnew.cclientboid,tblboholdingnew.nholdingtype), ");
                _strSql.AppendFormat(@" cldetails as                                                       ");
                // The client master is limited to the same firm before the outer join below.
                _strSql.AppendFormat(@"  (select tblclmast.nfirmnumber, tblclmast.cclientboid, tblclmast.cclientname from tblclmast where tblclmast.nfirmnumber = {0} ) ", vFirmnumber);
                // nfreebal is the summed quantity, and nval is the summed value from clexposure.
                _strSql.AppendFormat(@" select clexposure.cclientboid, cldetails.cclientname, clexposure.nfreebal, clexposure.namount as nval, ");
                // Share of total: nper = namount * 100 / totalholdingvalue, rounded to 4 places.
                // For example, 2,500 out of 200,000 gives 1.25. If the total is zero, Oracle
                // raises a divide-by-zero error, which is caught and rethrown below.
                _strSql.AppendFormat(@"        round(((clexposure.namount * 100) / holdingvalue.totalholdingvalue), 4) as nper, holdingtype.nholdingtype, holdingtype.choldingtypedescription as CHOLDINGTYPEDESCRIPTION ");
                // holdingvalue has exactly one row, so joining it without a condition attaches the
                // total to every row without multiplying rows.
                _strSql.AppendFormat(@"   from clexposure, cldetails, holdingvalue, holdingtype ");
                // The (+) makes this an Oracle outer join to the client master. Clients missing
                // from tblclmast still appear, with a null name.
                _strSql.AppendFormat(@"  where clexposure.nfirmnumber = cldetails.nfirmnumber(+)  ");
                _strSql.AppendFormat(@"    and clexposure.cclientboid = cldetails.cclientboid(+)  ");
                // This is an inner join, so exposure rows whose type has no tblholdingtype row are
                // dropped here.
                _strSql.AppendFormat(@"    and clexposure.nholdingtype = holdingtype.nholdingtype ");
                // Each client's rows are adjacent, with their holding types in ascending code
                // order.
                _strSql.AppendFormat(@"  order by clexposure.cclientboid,clexposure.nholdingtype  ");
                // On success, lcErrorMessage carries "OK" followed by the generated SQL, so
                // callers should test only its prefix.
                lcErrorMessage = "OK" + _strSql.ToString();

                dtFilters = new DataTable();
                // The query runs only after the message is set, so a database error overwrites the
                // "OK" text in the catch.
                dtFilters = ExecuteDataTable(_strSql.ToString());
                return dtFilters;
            }
            catch (Exception Ex)
            {
                // The catch writes the stack trace and query into lcErrorMessage and then
                // rethrows. The ref value is therefore only seen by callers that catch the
                // exception.
                lcErrorMessage = "Error : " + Ex.StackTrace.ToString() + _strSql.ToString();
                // With lbReturnError, the query is added once more after a newline under a "Query
                // :" label.
                if (lbReturnError)
                {
                    lcErrorMessage += Environment.NewLine + "Query : " + _strSql.ToString();
                }
                // A bare throw keeps the original exception and its stack trace for the caller.
                throw;
            }
        }

        /// <summary>
        /// Summary by security that mirrors the client summary, but it is always limited to holding
        /// type 1. vHoldTypeOption is accepted but does not affect the query.
        /// </summary>
        public DataTable GetDataForHoldingPatterIsin(long vFirmnumber, String vHoldTypeOption, DateTime vHolddate, DateTime vMrkdate, ref string lcErrorMessage, bool lbReturnError = false)
        {
            // Returns one row per ISIN for holding type 1, with quantity, value and percentage of
            // the firm-wide type-1 value at the holding date.
            StringBuilder _strSql = new StringBuilder();
            String facevalue = String.Empty;
            String lastclrate = String.Empty;
            String vHoldingtypeoption = string.Empty;
            DataTable dtFilters = null;

            try
            {
                // The holding type is fixed here, so the holdingtype CTE, the total and the
                // exposure all use code 1 alone.
                vHoldingtypeoption = "1";
                String _strSql1 = String.Format(@"select tblparameter.cgetfacevalue,tblparameter.cGetlastclrate from tblparameter where nfirmnumber= {0} ", vFirmnumber);
                dtFilters = new DataTable();
                dtFilters = ExecuteDataTable(_strSql1.ToString());
                // As in the client report, Rows[0] throws if the firm has no parameter row, and a
                // null flag becomes an empty string.
                facevalue = dtFilters.Rows[0]["cgetfacevalue"].ToString();
                lastclrate = dtFilters.Rows[0]["cGetlastclrate"].ToString();

                _strSql.AppendFormat(@" with holdingtype as ");
                _strSql.AppendFormat(@" ( select tblholdingtype.nholdingtype, tblholdingtype.choldingtypedescription ");
                _strSql.AppendFormat(@" from tblholdingtype where tblholdingtype.nholdingtype in ({0})), ", vHoldingtypeoption);
                _strSql.AppendFormat(@"  holdingvalue as     ");
                // The total uses the same rate call and type filter as clexposure, so the ISIN
                // shares sum to 100 apart from rounding.
                _strSql.AppendFormat(@"  (select sum(isinholding.ntotalholdingqty * dpcdsl.closingrate(isinholding.cisincode,'{0}','{1}','{2}') ", vMrkdate.ToString("dd/MM/yyyy"), facevalue, lastclrate);
                _strSql.AppendFormat(@"               .getrate()) as totalholdingvalue  ");
                _strSql.AppendFormat(@"     from (select tblboholdingnew.cisincode, sum(tblboholdingnew.nholdingqty) as ntotalholdingqty ");
                _strSql.AppendFormat(@"              from tblboholdingnew ");
                _strSql.AppendFormat(@"             where tblboholdingnew.nfirmnumber = {0} ", vFirmnumber);
                _strSql.AppendFormat(@"               and tblboholdingnew.dholdingdate = to_date('{0}', 'dd/MM/yyyy') ", vHolddate.ToString("dd/MM/yyyy"));
                _strSql.AppendFormat(@"               and tblboholdingnew.nholdingtype in ({0}) ", vHoldingtypeoption);
                _strSql.AppendFormat(@"             group by tblboholdingnew.cisincode) isinholding),                 ");
                _strSql.AppendFormat(@" clexposure as                                                                 ");
                // Grouping by ISIN instead of client gives one exposure row per security and
                // holding type.
                _strSql.AppendFormat(@"  (select tblboholdingnew.nfirmnumber, tblboholdingnew.cisincode,            ");
                _strSql.AppendFormat(@"          sum(tblboholdingnew.nholdingqty) as nfreebal,                        ");
                _strSql.AppendFormat(@"          sum(tblboholdingnew.nholdingqty * isinclrate.clrate) as namount,     ");
                _strSql.AppendFormat(@"          tblboholdingnew.nholdingtype                                         ");
                _strSql.AppendFormat(@"     from tblboholdingnew,                                                     ");
                _strSql.AppendFormat(@"          (select distinct tblboholdingnew.cisincode,                          ");
                // The rate is looked up once per distinct ISIN and joined back by ISIN code.
                _strSql.AppendFormat(@"                            dpcdsl.closingrate(tblboholdingnew.cisincode, '{0}','{1}','{2}') ", vMrkdate.ToString("dd/MM/yyyy"), facevalue, lastclrate);
                _strSql.AppendFormat(@"                            .getrate() as clrate                               ");
                _strSql.AppendFormat(@"              from tblboholdingnew                                             ");
                _strSql.AppendFormat(@"             where tblboholdingnew.nfirmnumber = {0} ", vFirmnumber);
                _strSql.AppendFormat(@"               and tblboholdingnew.dholdingdate = to_date('{0}', 'dd/MM/yyyy')  ", vHolddate.ToString("dd/MM/yyyy"));
                _strSql.AppendFormat(@"               and tblboholdingnew.nholdingtype in ({0})  ", vHoldingtypeoption);
                _strSql.AppendFormat(@"             group by tblboholdingnew.cisincode) isinclrate          ");
                _strSql.AppendFormat(@"    where tblboholdingnew.nfirmnumber =  {0} ", vFirmnumber);
                _strSql.AppendFormat(@"      and tblboholdingnew.dholdingdate =  to_date('{0}', 'dd/MM/yyyy')  ", vHolddate.ToString("dd/MM/yyyy"));
                _strSql.AppendFormat(@"      and tblboholdingnew.nholdingtype in ({0})  ", vHoldingtypeoption);
                _strSql.AppendFormat(@"      and tblboholdingnew.cisincode = isinclrate.cisincode          ");
                // There is no trailing comma here, because clexposure is the last CTE before the
                // main select.
                _strSql.AppendFormat(@"    group by tblboholdingnew.nfirmnumber, tblboholdingnew.cisincode,tblboholdingnew.nholdingtype)  ");
                _strSql.AppendFormat(@" select clexposure.cisincode, tblisin.cisinshortname as cisinshortname, clexposure.nfreebal, clexposure.namount as nval, ");
                // nper = value * 100 / type-1 total, rounded to 4 places. For example, 30,000 out
                // of 120,000 gives 25. A zero total makes Oracle raise a divide-by-zero error,
                // which is rethrown.
                _strSql.AppendFormat(@"        round(((clexposure.namount * 100) / holdingvalue.totalholdingvalue), 4) as nper, holdingtype.nholdingtype, holdingtype.choldingtypedescription as CHOLDINGTYPEDESCRIPTION ");
                _strSql.AppendFormat(@"  from clexposure, tblisin, holdingvalue, holdingtype ");
                // This is an outer join to tblisin, so ISINs without a master row still appear,
                // with a null short name.
                _strSql.AppendFormat(@"  where clexposure.cisincode = tblisin.cisincode(+)  ");
                // Because holdingtype holds only code 1, this join keeps only type-1 rows and adds
                // their description.
                _strSql.AppendFormat(@"  and clexposure.nholdingtype = holdingtype.nholdingtype ");
                // Output is sorted by ISIN code; with a single holding type, each ISIN appears
                // once.
                _strSql.AppendFormat(@"  order by clexposure.cisincode,clexposure.nholdingtype  ");

                // As in the client report, the message starts with "OK" followed by the full SQL,
                // so callers should test only the prefix.
                lcErrorMessage = "OK" + _strSql.ToString();

                dtFilters = new DataTable();
                dtFilters = ExecuteDataTable(_strSql.ToString());
                return dtFilters;
            }
            catch (Exception Ex)
            {
                // The stack trace is followed directly by the SQL built so far. It may be empty if
                // the parameter lookup failed before any SQL was appended.
                lcErrorMessage = "Error : " + Ex.StackTrace.ToString() + _strSql.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage += Environment.NewLine + "Query : " + _strSql.ToString();
                }
                throw;
            }
        }

    }
}

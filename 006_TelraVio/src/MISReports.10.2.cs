using System;
using System.Linq;
using System.Text;
using System.Data;

namespace TelraVio
{
    public partial class MISReports : ValidateConnection
    {
        public DataTable GetDataForHoldingPatterClient(long vFirmnumber, String vHoldTypeOption, DateTime vHolddate, DateTime vMrkdate, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder _strSql = new StringBuilder();
            String vfacevalue = String.Empty;
            String vlastclrate = String.Empty;
            string vHoldingtypeoption = string.Empty;

            DataTable dtFilters = null;

            try
            {
                // Each letter in the option string adds one holding-type code: F gives 1, P gives
                // 3, L gives 2, Z gives 5 and D gives 10. For example, "FL" gives "1,2".
                if (vHoldTypeOption.Contains("F"))
                {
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
                vfacevalue = dtFilters.Rows[0]["cgetfacevalue"].ToString();
                vlastclrate = dtFilters.Rows[0]["cGetlastclrate"].ToString();

                _strSql.AppendFormat(@" with holdingtype as ");
                _strSql.AppendFormat(@" ( select tblholdingtype.nholdingtype, tblholdingtype.choldingtypedescription ");
                _strSql.AppendFormat(@" from tblholdingtype where tblholdingtype.nholdingtype in ({0})), ", vHoldingtypeoption);
                _strSql.AppendFormat(@"  holdingvalue as     ");
                // The firm-wide total uses the same closing-rate call and the same holding-type
                // filter as clexposure. Each client's nper is a share of this figure, so the two
                // must stay in step or the percentages will not add up to 100.
                _strSql.AppendFormat(@"  (select sum(isinholding.ntotalholdingqty * dpcdsl.closingrate(isinholding.cisincode,'{0}','{1}','{2}') ", vMrkdate.ToString("dd/MM/yyyy"), vfacevalue, vlastclrate);
                _strSql.AppendFormat(@"               .getrate()) as totalholdingvalue  ");
                _strSql.AppendFormat(@"     from (select tblboholdingnew.cisincode, sum(tblboholdingnew.nholdingqty) as ntotalholdingqty ");
                _strSql.AppendFormat(@"              from tblboholdingnew ");
                _strSql.AppendFormat(@"             where tblboholdingnew.nfirmnumber = {0} ", vFirmnumber);
                _strSql.AppendFormat(@"               and tblboholdingnew.dholdingdate = to_date('{0}', 'dd/MM/yyyy') ", vHolddate.ToString("dd/MM/yyyy"));
                _strSql.AppendFormat(@"               and tblboholdingnew.nholdingtype in ({0}) ", vHoldingtypeoption);
                _strSql.AppendFormat(@"             group by tblboholdingnew.cisincode) isinholding),                 ");
                _strSql.AppendFormat(@" clexposure as                                                                 ");
                _strSql.AppendFormat(@"  (select tblboholdingnew.nfirmnumber, tblboholdingnew.cclientboid,            ");
                _strSql.AppendFormat(@"          sum(tblboholdingnew.nholdingqty) as nfreebal,                        ");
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
                _strSql.AppendFormat(@"    group by tblboholdingnew.nfirmnumber, tblboholdingnew.cclientboid,tblboholdingnew.nholdingtype), ");
                _strSql.AppendFormat(@" cldetails as                                                       ");
                _strSql.AppendFormat(@"  (select tblclmast.nfirmnumber, tblclmast.cclientboid, tblclmast.cclientname from tblclmast where tblclmast.nfirmnumber = {0} ) ", vFirmnumber);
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
                _strSql.AppendFormat(@"    and clexposure.nholdingtype = holdingtype.nholdingtype ");
                _strSql.AppendFormat(@"  order by clexposure.cclientboid,clexposure.nholdingtype  ");
                // On success, lcErrorMessage carries "OK" followed by the generated SQL, so
                // callers should test only its prefix.
                lcErrorMessage = "OK" + _strSql.ToString();

                dtFilters = new DataTable();
                dtFilters = ExecuteDataTable(_strSql.ToString());
                return dtFilters;
            }
            catch (Exception Ex)
            {
                // The catch writes the stack trace and query into lcErrorMessage and then
                // rethrows. The ref value is therefore only seen by callers that catch the
                // exception.
                lcErrorMessage = "Error : " + Ex.StackTrace.ToString() + _strSql.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage += Environment.NewLine + "Query : " + _strSql.ToString();
                }
                throw;
            }
        }

        public DataTable GetDataForHoldingPatterClientZoom(long vFirmnumber, string vClientId, long vHoldingType, DateTime vHolddate, DateTime vMrkdate, long vExchangecode, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder _strSql = new StringBuilder();
            String facevalue = String.Empty;
            String lastclrate = String.Empty;
            DataTable dtFilters = null;

            try
            {
                String strSql = String.Format(@"select tblparameter.cgetfacevalue,tblparameter.cGetlastclrate from tblparameter where nfirmnumber= {0} ", vFirmnumber);
                dtFilters = new DataTable();
                dtFilters = ExecuteDataTable(strSql.ToString());
                facevalue = dtFilters.Rows[0]["cgetfacevalue"].ToString();
                lastclrate = dtFilters.Rows[0]["cGetlastclrate"].ToString();

                _strSql.AppendLine("Select TBLBOHOLDINGnew.CISINCODE,TBLISIN.CISINSHORTNAME As CISINSHORTNAME,tblholdingtype.choldingtypedescription, ");
                // DECODE turns a zero sum into 0 and otherwise returns the sum unchanged, so
                // NFREEBAL is simply the summed quantity.
                _strSql.AppendLine("DECODE(Sum(nvl(tblboholdingnew.nholdingqty, 0)),0,0,Sum(nvl(tblboholdingnew.nholdingqty, 0))) As NFREEBAL, ");
                // In this drill-down, NPER holds the per-share closing rate, not a percentage.
                // NVAL is quantity times that rate.
                _strSql.AppendFormat("dpcdsl.closingrate(tblboholdingnew.cisincode,'{0}','{1}','{2}').getrate() as NPER, ", vMrkdate.ToString("dd/MM/yyyy"), facevalue, lastclrate);
                _strSql.AppendFormat("sum(nvl(tblboholdingnew.NHOLDINGQTY,0))*dpcdsl.closingrate(tblboholdingnew.cisincode,'{0}','{1}','{2}').getrate()  as NVAL  ", vMrkdate.ToString("dd/MM/yyyy"), facevalue, lastclrate);
                _strSql.AppendLine("from tblboholdingnew  tblboholdingnew,tblisin          tblisin,   tblholdingtype ");
                _strSql.AppendLine("Where tblboholdingnew.cisincode = tblisin.cisincode ");
                _strSql.AppendLine(" and tblboholdingnew.nholdingtype = tblholdingtype.nholdingtype ");
                _strSql.AppendLine(String.Format(" and tblboholdingnew.nfirmnumber ={0} ", vFirmnumber));
                // Single quotes are doubled so the client id stays inside its SQL string literal.
                // A null id becomes an empty string and matches no rows.
                _strSql.AppendLine(String.Format(" and tblboholdingnew.cclientboid = '{0}' ", (vClientId ?? string.Empty).Replace("'", "''")));
                _strSql.AppendLine(String.Format(" and tblboholdingnew.dholdingdate = to_date('{0}','dd/mm/yyyy') ", vHolddate.ToString("dd/MM/yyyy")));
                // Only positive quantities are listed. Zero and negative rows are dropped before
                // grouping.
                _strSql.AppendLine("  and tblboholdingnew.nholdingqty > 0 ");
                _strSql.AppendLine(String.Format(" and tblboholdingnew.nholdingtype = {0} ", vHoldingType));
                // Grouping also by nholdingqty keeps each distinct quantity on its own row. Two
                // lots of the same ISIN with different quantities are listed separately, not
                // merged.
                _strSql.AppendLine(" group by tblboholdingnew.cisincode,tblisin.cisinshortname, tblboholdingnew.nholdingqty, ");
                _strSql.AppendLine(" tblholdingtype.choldingtypedescription ");
                _strSql.AppendLine(" order by tblisin.cisinshortname ");

                lcErrorMessage = "OK" + _strSql.ToString();
                return ExecuteDataTable(_strSql.ToString());
            }
            catch (Exception Ex)
            {
                lcErrorMessage = "Error : " + Ex.StackTrace.ToString() + _strSql.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage += Environment.NewLine + "Query : " + _strSql.ToString();
                }
                throw;
            }
        }

        /// <summary>
        /// Drill-down for one ISIN that lists each client's free holding, type 1 only. Because of
        /// the inner join on tblclmast, clients missing from the client master are left out here,
        /// unlike in the client summary.
        /// </summary>
        public DataTable GetDataForHoldingPatterIsinZoom(long vFirmnumber, String vISINID, DateTime vHolddate, DateTime vMrkdate, long vExchangecode, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder _strSql = new StringBuilder();
            String facevalue = String.Empty;
            String lastclrate = String.Empty;
            DataTable dtFilters = null;

            try
            {
                String strSql = String.Format(@"select tblparameter.cgetfacevalue,tblparameter.cGetlastclrate from tblparameter where nfirmnumber= {0} ", vFirmnumber);
                dtFilters = new DataTable();
                dtFilters = ExecuteDataTable(strSql.ToString());
                facevalue = dtFilters.Rows[0]["cgetfacevalue"].ToString();
                lastclrate = dtFilters.Rows[0]["cGetlastclrate"].ToString();

                _strSql.AppendLine(" Select tblboholdingnew.cclientboid,tblclmast.cclientname As cclientname, ");
                _strSql.AppendLine("  tblboholdingnew.csettlementid,tblholdingtype.choldingtypedescription, ");
                _strSql.AppendLine("  DECODE(Sum(nvl(tblboholdingnew.nholdingqty, 0)),0,0,Sum(nvl(tblboholdingnew.nholdingqty, 0))) As NFREEBAL, ");
                _strSql.AppendFormat("dpcdsl.closingrate(tblboholdingnew.cisincode,'{0}','{1}','{2}').getrate() as NPER, ", vMrkdate.ToString("dd/MM/yyyy"), facevalue, lastclrate);
                _strSql.AppendFormat("sum(nvl(tblboholdingnew.NHOLDINGQTY,0))*dpcdsl.closingrate(tblboholdingnew.cisincode,'{0}','{1}','{2}').getrate()  as NVAL  ", vMrkdate.ToString("dd/MM/yyyy"), facevalue, lastclrate);
                _strSql.AppendLine(" from tblboholdingnew  tblboholdingnew,tblholdingtype,tblclmast        tblclmast,tblisin          tblisin  ");
                _strSql.AppendLine(" Where tblboholdingnew.nfirmnumber = tblclmast.nfirmnumber ");
                _strSql.AppendLine("  and tblboholdingnew.cclientboid = tblclmast.cclientboid ");
                _strSql.AppendLine("  and tblboholdingnew.cisincode = tblisin.cisincode ");
                _strSql.AppendLine("  and tblboholdingnew.nholdingtype = tblholdingtype.nholdingtype ");
                _strSql.AppendLine(String.Format(" and tblboholdingnew.nfirmnumber ={0} ", vFirmnumber));
                // Quotes are doubled so the ISIN stays inside its SQL literal. A null ISIN becomes
                // an empty string.
                _strSql.AppendLine(String.Format(" and tblboholdingnew.cisincode  = '{0}' ", (vISINID ?? string.Empty).Replace("'", "''")));
                _strSql.AppendLine("  and tblboholdingnew.nholdingtype = 1 ");
                _strSql.AppendLine("  and tblboholdingnew.nholdingqty > 0 ");
                _strSql.AppendLine(String.Format(" and tblboholdingnew.dholdingdate = to_date('{0}','dd/mm/yyyy') ", vHolddate.ToString("dd/MM/yyyy")));
                // Grouping by settlement id and by quantity gives one row per client, settlement
                // and quantity combination.
                _strSql.AppendLine("group by tblboholdingnew.cclientboid,tblclmast.cclientname,csettlementid, ");
                _strSql.AppendLine("         tblholdingtype.choldingtypedescription,tblboholdingnew.nholdingqty ,tblboholdingnew.cisincode ");
                _strSql.AppendLine("order by tblclmast.cclientname ");

                lcErrorMessage = "OK" + _strSql.ToString();
                return ExecuteDataTable(_strSql.ToString());
            }
            catch (Exception Ex)
            {
                lcErrorMessage = "Error : " + Ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage += Environment.NewLine + "Query : " + _strSql.ToString();
                }
                throw;
            }
        }

        /// <summary>
        /// Summary by security that mirrors the client summary, but it is always limited to holding
        /// type 1. vHoldTypeOption is accepted but does not affect the query.
        /// </summary>
        public DataTable GetDataForHoldingPatterIsin(long vFirmnumber, String vHoldTypeOption, DateTime vHolddate, DateTime vMrkdate, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder _strSql = new StringBuilder();
            String facevalue = String.Empty;
            String lastclrate = String.Empty;
            String vHoldingtypeoption = string.Empty;
            DataTable dtFilters = null;

            try
            {
                vHoldingtypeoption = "1";
                String _strSql1 = String.Format(@"select tblparameter.cgetfacevalue,tblparameter.cGetlastclrate from tblparameter where nfirmnumber= {0} ", vFirmnumber);
                dtFilters = new DataTable();
                dtFilters = ExecuteDataTable(_strSql1.ToString());
                facevalue = dtFilters.Rows[0]["cgetfacevalue"].ToString();
                lastclrate = dtFilters.Rows[0]["cGetlastclrate"].ToString();

                _strSql.AppendFormat(@" with holdingtype as ");
                _strSql.AppendFormat(@" ( select tblholdingtype.nholdingtype, tblholdingtype.choldingtypedescription ");
                _strSql.AppendFormat(@" from tblholdingtype where tblholdingtype.nholdingtype in ({0})), ", vHoldingtypeoption);
                _strSql.AppendFormat(@"  holdingvalue as     ");
                _strSql.AppendFormat(@"  (select sum(isinholding.ntotalholdingqty * dpcdsl.closingrate(isinholding.cisincode,'{0}','{1}','{2}') ", vMrkdate.ToString("dd/MM/yyyy"), facevalue, lastclrate);
                _strSql.AppendFormat(@"               .getrate()) as totalholdingvalue  ");
                _strSql.AppendFormat(@"     from (select tblboholdingnew.cisincode, sum(tblboholdingnew.nholdingqty) as ntotalholdingqty ");
                _strSql.AppendFormat(@"              from tblboholdingnew ");
                _strSql.AppendFormat(@"             where tblboholdingnew.nfirmnumber = {0} ", vFirmnumber);
                _strSql.AppendFormat(@"               and tblboholdingnew.dholdingdate = to_date('{0}', 'dd/MM/yyyy') ", vHolddate.ToString("dd/MM/yyyy"));
                _strSql.AppendFormat(@"               and tblboholdingnew.nholdingtype in ({0}) ", vHoldingtypeoption);
                _strSql.AppendFormat(@"             group by tblboholdingnew.cisincode) isinholding),                 ");
                _strSql.AppendFormat(@" clexposure as                                                                 ");
                _strSql.AppendFormat(@"  (select tblboholdingnew.nfirmnumber, tblboholdingnew.cisincode,            ");
                _strSql.AppendFormat(@"          sum(tblboholdingnew.nholdingqty) as nfreebal,                        ");
                _strSql.AppendFormat(@"          sum(tblboholdingnew.nholdingqty * isinclrate.clrate) as namount,     ");
                _strSql.AppendFormat(@"          tblboholdingnew.nholdingtype                                         ");
                _strSql.AppendFormat(@"     from tblboholdingnew,                                                     ");
                _strSql.AppendFormat(@"          (select distinct tblboholdingnew.cisincode,                          ");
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
                _strSql.AppendFormat(@"        round(((clexposure.namount * 100) / holdingvalue.totalholdingvalue), 4) as nper, holdingtype.nholdingtype, holdingtype.choldingtypedescription as CHOLDINGTYPEDESCRIPTION ");
                _strSql.AppendFormat(@"  from clexposure, tblisin, holdingvalue, holdingtype ");
                // This is an outer join to tblisin, so ISINs without a master row still appear,
                // with a null short name.
                _strSql.AppendFormat(@"  where clexposure.cisincode = tblisin.cisincode(+)  ");
                _strSql.AppendFormat(@"  and clexposure.nholdingtype = holdingtype.nholdingtype ");
                _strSql.AppendFormat(@"  order by clexposure.cisincode,clexposure.nholdingtype  ");

                lcErrorMessage = "OK" + _strSql.ToString();

                dtFilters = new DataTable();
                dtFilters = ExecuteDataTable(_strSql.ToString());
                return dtFilters;
            }
            catch (Exception Ex)
            {
                lcErrorMessage = "Error : " + Ex.StackTrace.ToString() + _strSql.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage += Environment.NewLine + "Query : " + _strSql.ToString();
                }
                throw;
            }
        }

        /// <summary>
        /// Lists import batches for the firm. A file type other than 3, 4, 5 or 10 adds no type
        /// filter, so every batch type is returned.
        /// </summary>
        public DataTable GetDataForImportBatch(long vFirmnumber, int vFiletype, DateTime? vFromdate, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder _strSql = new StringBuilder();
            string filtercondition = String.Empty;
            string vCfilecode = String.Empty;
            DataTable dtMain;

            try
            {
                int nFileType = vFiletype;
                switch (nFileType)
                {
                    case 3:
                        filtercondition = " and tblimpbatch.nfiletype = 3 "; // On market
                        break;
                    case 5:
                        filtercondition = " and tblimpbatch.nfiletype = 5 "; //off market
                        break;
                    case 4:
                        filtercondition = " and  tblimpbatch.nfiletype = 4 ";
                        break;
                    case 10:
                        filtercondition = " and tblimpbatch.nfiletype = 10 "; //early pay-in
                        break;
                }
                // When a date is given, only batches imported on exactly that day are listed. With
                // no date, all dates are included.
                if (vFromdate.HasValue)
                {
                    filtercondition += string.Format(" and tblimpbatch.dimportdate = to_date('{0}','dd/mm/yyyy') ", vFromdate.Value.ToString("dd/MM/yyyy"));
                }


                _strSql.AppendLine("select tblcompany.ndpid,  ");
                _strSql.AppendLine("tblimpbatch.dimportdate as dimportdate, ");
                // File types not listed in the decode show a null cfiletype. The same applies to
                // batch types and statuses not in their lists.
                _strSql.AppendLine("decode(tblimpbatch.nfiletype, ");
                _strSql.AppendLine("       3,'On Market',   ");
                _strSql.AppendLine("       4,'Interdepository',  ");
                _strSql.AppendLine("       5,'Off Market',  ");
                _strSql.AppendLine("       10,'Early Pay-in') as cfiletype,  ");
                _strSql.AppendLine("tblimpbatch.nimpbatchno,  ");
                _strSql.AppendLine("tblimpbatch.nnoofinstructions,  ");
                _strSql.AppendLine("decode(tblimpbatch.cbatchtype, 'N', 'Normal', 'P', 'POA') as cbatchtype,  ");
                _strSql.AppendLine("decode(tblimpbatch.cbatchstatus,  ");
                _strSql.AppendLine("       'A','Imported',  ");
                _strSql.AppendLine("       'V','Verified',  ");
                _strSql.AppendLine("       'R','Re-Verified',  ");
                _strSql.AppendLine("       'U','Un-Verified',  ");
                _strSql.AppendLine("       'D','Deleted',  ");
                _strSql.AppendLine("       'E','Exported') as cbatchstatus ,  ");
                _strSql.AppendLine(" tblimpbatch.cimportformat  ");
                _strSql.AppendLine(" From tblimpbatch, tblcompany  ");
                _strSql.AppendLine(String.Format(" where tblimpbatch.nfirmnumber = {0} ", vFirmnumber));
                _strSql.AppendLine("  and tblimpbatch.nfirmnumber = tblcompany.nfirmnumber  ");
                if (!string.IsNullOrWhiteSpace(filtercondition))
                {
                    _strSql.AppendLine(String.Format("{0}", filtercondition));
                }
                _strSql.AppendLine(" order by dimportdate ");
                // Here lcErrorMessage is just "OK", with no query text, unlike the holding
                // reports.
                lcErrorMessage = "OK";
                dtMain = ExecuteDataTable(_strSql.ToString());
            }
            catch (Exception Ex)
            {
                lcErrorMessage = "Error : " + Ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage += Environment.NewLine + "Query : " + _strSql.ToString();
                }
                throw;
            }
            return dtMain;
        }

        /// <summary>
        /// Lists distinct import and export entries between two dates, both inclusive. vTodate is
        /// compared at midnight, so if cimpexpdate holds a time of day, later entries on the end
        /// date are excluded.
        /// </summary>
        public DataTable GetListForImportExport(long lnFirmnumber, DateTime vFromdate, DateTime vTodate, string lcImpExpFlag, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder _strSql = null;
            string filtercondition = String.Empty;
            string vCfilecode = String.Empty;
            try
            {
                _strSql = new StringBuilder();

                // Any cFILETYPE other than 'I' is shown as Export.
                _strSql.AppendLine("   select distinct coption||' - '||cfilecode as coption, decode(cFILETYPE, 'I', 'Import', 'Export') as cfiletype,  cfiledescription ,coption as coption1 ,cfilecode as cfilecode  ");
                _strSql.AppendLine(" from tblimpexp ");
                _strSql.AppendFormat(" where nfirmnumber = {0} ", lnFirmnumber);
                _strSql.AppendFormat(" and (cimpexpdate >= to_date('{0}','dd/mm/yyyy') and cimpexpdate <=to_date('{1}','dd/mm/yyyy') ) ", vFromdate.ToString("dd/MM/yyyy"), vTodate.ToString("dd/MM/yyyy"));
                // A blank or null flag leaves out the type filter, so both imports and exports are
                // returned. The flag has its quotes doubled before it goes into the SQL.
                if (!String.IsNullOrWhiteSpace(lcImpExpFlag))
                {
                    _strSql.AppendFormat("and cfiletype = '{0}' ", lcImpExpFlag.Replace("'", "''"));
                }
                _strSql.AppendLine("order by coption, cFILETYPE, cfiledescription ");
                lcErrorMessage = "OK";

                if (lbReturnError)
                {
                    // With lbReturnError set, the query text is returned even on success, after
                    // "OK".
                    lcErrorMessage = "OK" + Environment.NewLine + "Query : " + _strSql.ToString();
                }

                return ExecuteDataTable(_strSql.ToString());
            }
            catch (Exception Ex)
            {
                lcErrorMessage = "Error : " + Ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    // _strSql is built at the very start of the try block, so it is not null by
                    // the time any later step can throw.
                    lcErrorMessage += Environment.NewLine + "Query : " + _strSql.ToString();
                }
                throw;
            }
        }

    }
}

/*
 * Builds Oracle SQL text for four firm-level reports and runs each one through ExecuteDataTable.
 * The reports are a holding pattern by ISIN with each line's share of total value, a list of
 * import batches, the distinct entries of the import/export log, and either log detail or
 * synthesised "Not Imported" rows for each day. The methods share no state, and each builds its
 * own query in a StringBuilder by splicing argument values into the text. They all report back the
 * same way: the ref lcErrorMessage is set to "OK" before execution. If anything throws, it is set
 * to "Error : " plus the stack trace (and the query when lbReturnError is set), and the exception
 * is rethrown, so callers get both the exception and the message.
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
        /// Returns one row per ISIN and holding type, with columns cisincode, cisinshortname,
        /// nfreebal (summed quantity), nval (quantity times closing rate) and nper (nval as a
        /// percentage of the firm's total valued holding on vHolddate). Rates are taken as of
        /// vMrkdate. vIsNewClosingRate chooses between two query shapes. The old one reads the
        /// tblparameter flags first and passes them as literals to dpcdsl.closingrate. The new one
        /// joins tblparameter inside the query and calls dpcdsl.newclosingrate. Example: an ISIN
        /// worth 250 out of a firm total of 1000 gives nper 25.0000.
        /// </summary>
        public DataTable GetDataForHoldingPatterIsin(long vFirmnumber, string vHoldTypeOption, DateTime vHolddate,
                                                     DateTime vMrkdate, bool vIsNewClosingRate,
                                                     ref string lcErrorMessage, bool lbReturnError = false)
        {
            var lcQuery = new StringBuilder();
            var chckboxHoldingtype = string.Empty;
            DataTable dtClosingrateparm = null;
            try
            {
                // The holding type filter is spliced unquoted into every IN (...) list below, so
                // it must be a comma-separated list of numbers such as "1" or "1,2".
                chckboxHoldingtype = "1";
                if (!vIsNewClosingRate)
                {
                    string lcSql;
                    lcSql = string.Format("select tblparameter.cgetfacevalue,tblparameter.cGetlastclrate from tblparameter where nfirmnumber= {0} ",
                                              vFirmnumber);
                    dtClosingrateparm = new DataTable();
                    // Separate round trip for the two rate flags. If the firm has no tblparameter
                    // row, Rows[0] throws, and the catch block records the error and rethrows.
                    dtClosingrateparm = ExecuteDataTable(lcSql.ToString());
                    var lcFaceValueFlag = dtClosingrateparm.Rows[0]["cgetfacevalue"].ToString();
                    var lcCloseRate = dtClosingrateparm.Rows[0]["cGetlastclrate"].ToString();

                    // The holdingtype CTE supplies the description, and the final inner join on
                    // nholdingtype drops any exposure row whose type is not in this list.
                    lcQuery.AppendFormat(" with holdingtype as ");
                    lcQuery.AppendFormat(" ( select tblholdingtype.nholdingtype, tblholdingtype.choldingtypedescription ");
                    lcQuery.AppendFormat(" from tblholdingtype where tblholdingtype.nholdingtype in ({0})), ", chckboxHoldingtype);
                    // holdingvalue is a single-row total: quantities are summed per ISIN first,
                    // then each ISIN total is multiplied by its closing rate. The rate function
                    // therefore runs once per ISIN. vMrkdate is passed to it as dd/MM/yyyy text.
                    lcQuery.AppendFormat("  holdingvalue as     ");
                    lcQuery.AppendFormat("  (select sum(isinholding.ntotalholdingqty * dpcdsl.closingrate(isinholding.cisincode,'{0}','{1}','{2}') ", vMrkdate.ToString("dd/MM/yyyy"), lcFaceValueFlag, lcCloseRate);
                    lcQuery.AppendFormat("               .getrate()) as totalholdingvalue  ");
                    lcQuery.AppendFormat("     from (select tblboholdingnew.cisincode, sum(tblboholdingnew.nholdingqty) as ntotalholdingqty ");
                    lcQuery.AppendFormat("              from tblboholdingnew ");
                    lcQuery.AppendFormat("             where tblboholdingnew.nfirmnumber = {0} ", vFirmnumber);
                    lcQuery.AppendFormat("               and tblboholdingnew.dholdingdate = to_date('{0}', 'dd/MM/yyyy') ", vHolddate.ToString("dd/MM/yyyy"));
                    lcQuery.AppendFormat("               and tblboholdingnew.nholdingtype in ({0}) ", chckboxHoldingtype);
                    lcQuery.AppendFormat("             group by tblboholdingnew.cisincode) isinholding),                 ");
                    // clexposure groups by firm, ISIN and holding type. The isinclrate subquery
                    // computes one rate per distinct ISIN and joins it back to every holding row,
                    // so nfreebal and namount are sums at a single rate per ISIN.
                    lcQuery.AppendFormat(" clexposure as                                                                 ");
                    lcQuery.AppendFormat("  (select tblboholdingnew.nfirmnumber, tblboholdingnew.cisincode,            ");
                    lcQuery.AppendFormat("          sum(tblboholdingnew.nholdingqty) as nfreebal,                        ");
                    lcQuery.AppendFormat("          sum(tblboholdingnew.nholdingqty * isinclrate.clrate) as namount,     ");
                    lcQuery.AppendFormat("          tblboholdingnew.nholdingtype                                         ");
                    lcQuery.AppendFormat("     from tblboholdingnew,                                                     ");
                    lcQuery.AppendFormat("          (select distinct tblboholdingnew.cisincode,                          ");
                    lcQuery.AppendFormat("                            dpcdsl.closingrate(tblboholdingnew.cisincode, '{0}','{1}','{2}') ", vMrkdate.ToString("dd/MM/yyyy"), lcFaceValueFlag, lcCloseRate);
                    lcQuery.AppendFormat("                            .getrate() as clrate                               ");
                    lcQuery.AppendFormat("              from tblboholdingnew                                             ");
                    lcQuery.AppendFormat("             where tblboholdingnew.nfirmnumber = {0} ", vFirmnumber);
                    lcQuery.AppendFormat("               and tblboholdingnew.dholdingdate = to_date('{0}', 'dd/MM/yyyy')  ", vHolddate.ToString("dd/MM/yyyy"));
                    lcQuery.AppendFormat("               and tblboholdingnew.nholdingtype in ({0})  ", chckboxHoldingtype);
                    lcQuery.AppendFormat("             group by tblboholdingnew.cisincode) isinclrate          ");
                    lcQuery.AppendFormat("    where tblboholdingnew.nfirmnumber =  {0} ", vFirmnumber);
                    lcQuery.AppendFormat("      and tblboholdingnew.dholdingdate =  to_date('{0}', 'dd/MM/yyyy')  ", vHolddate.ToString("dd/MM/yyyy"));
                    lcQuery.AppendFormat("      and tblboholdingnew.nholdingtype in ({0})  ", chckboxHoldingtype);
                    lcQuery.AppendFormat("      and tblboholdingnew.cisincode = isinclrate.cisincode          ");
                    lcQuery.AppendFormat("    group by tblboholdingnew.nfirmnumber, tblboholdingnew.cisincode,tblboholdingnew.nholdingtype)  ");
                    // holdingvalue has one row and is cross joined, so every output row divides by
                    // the same firm-wide total. The (+) outer join keeps ISINs without a tblisin
                    // row, with a null short name.
                    lcQuery.AppendFormat(" select clexposure.cisincode, tblisin.cisinshortname as cisinshortname, clexposure.nfreebal, clexposure.namount as nval, ");
                    lcQuery.AppendFormat("        round(((clexposure.namount * 100) / holdingvalue.totalholdingvalue), 4) as nper, holdingtype.nholdingtype, holdingtype.choldingtypedescription as CHOLDINGTYPEDESCRIPTION ");
                    lcQuery.AppendFormat("  from clexposure, tblisin, holdingvalue, holdingtype ");
                    lcQuery.AppendFormat("  where clexposure.cisincode = tblisin.cisincode(+)  ");
                    lcQuery.AppendFormat("  and clexposure.nholdingtype = holdingtype.nholdingtype ");
                    lcQuery.AppendFormat("  order by clexposure.cisincode,clexposure.nholdingtype  ");
                }
                else
                {
                     
                    // In this branch the parameter row is joined in SQL, so a firm without a
                    // tblparameter row yields no closing rates and therefore an empty result
                    // rather than an exception.
                    lcQuery.AppendFormat(" with    tblparam as                  ");
                    lcQuery.AppendFormat(" (select tblparameter.cgetfacevalue,  ");
                    lcQuery.AppendFormat("         tblparameter.cGetlastclrate, ");
                    lcQuery.AppendFormat("         tblparameter.nfirmnumber     ");
                    lcQuery.AppendFormat("    from tblparameter                 ");
                    lcQuery.AppendFormat("   where nfirmnumber =  {0} ), ", vFirmnumber);
                    lcQuery.AppendFormat(" holdingtype as                    ");
                    lcQuery.AppendFormat(" (select tblholdingtype.nholdingtype, tblholdingtype.choldingtypedescription ");
                    lcQuery.AppendFormat("    from tblholdingtype   ");
                    lcQuery.AppendFormat("   where tblholdingtype.nholdingtype in ({0}) ), ", chckboxHoldingtype);
                    // tblclosingrate lists each ISIN the firm holds on vHolddate that also exists
                    // in tblisin, across all holding types, and pairs it with the rate from
                    // newclosingrate. The market date is converted with to_date here. ISINs
                    // missing from tblisin get no rate, so they drop out of both the total and the
                    // detail.
                    lcQuery.AppendFormat(" tblclosingrate as                   ");
                    lcQuery.AppendFormat(" (select tblisindetails.cisincode,  ");
                    lcQuery.AppendFormat("         dpcdsl.newclosingrate(tblisindetails.cisincode, to_date('{0}', 'dd/mm/yyyy'), tblparam.cgetfacevalue, tblparam.cGetlastclrate) ", vMrkdate.ToString("dd/MM/yyyy"));
                    lcQuery.AppendFormat("         .getrate() as nclosingrate                                      ");
                    lcQuery.AppendFormat("    from (select tblboholdingnew.cisincode, tblboholdingnew.nfirmnumber  ");
                    lcQuery.AppendFormat("            from tblboholdingnew, tblisin                                ");
                    lcQuery.AppendFormat("           where tblboholdingnew.nfirmnumber = {0} ", vFirmnumber);
                    lcQuery.AppendFormat("             and tblboholdingnew.dholdingdate =  to_date('{0}', 'dd/mm/yyyy')  ", vHolddate.ToString("dd/MM/yyyy"));
                    lcQuery.AppendFormat("             and tblboholdingnew.cisincode = tblisin.cisincode           ");
                    lcQuery.AppendFormat("           group by tblboholdingnew.cisincode, tblboholdingnew.nfirmnumber) tblisindetails, ");
                    lcQuery.AppendFormat("         tblparam                                                                           ");
                    lcQuery.AppendFormat("   where tblisindetails.nfirmnumber = tblparam.nfirmnumber),                                ");
                    // Same per-ISIN total as the other branch, but it reuses the precomputed rates
                    // by joining tblclosingrate on cisincode.
                    lcQuery.AppendFormat("   holdingvalue as                                                                          ");
                    lcQuery.AppendFormat(" (select sum(isinholding.ntotalholdingqty * tblclosingrate.nclosingrate) as totalholdingvalue ");
                    lcQuery.AppendFormat("    from (select tblboholdingnew.cisincode,                             ");
                    lcQuery.AppendFormat("                 sum(tblboholdingnew.nholdingqty) as ntotalholdingqty   ");
                    lcQuery.AppendFormat("            from tblboholdingnew                                        ");
                    lcQuery.AppendFormat("           where tblboholdingnew.nfirmnumber = {0}   ", vFirmnumber);
                    lcQuery.AppendFormat("             and tblboholdingnew.dholdingdate =  to_date('{0}', 'dd/MM/yyyy') ", vHolddate.ToString("dd/MM/yyyy"));
                    lcQuery.AppendFormat("             and tblboholdingnew.nholdingtype in ({0}) ", chckboxHoldingtype);
                    lcQuery.AppendFormat("           group by tblboholdingnew.cisincode) isinholding,   ");
                    lcQuery.AppendFormat("         tblclosingrate                                       ");
                    lcQuery.AppendFormat("   where isinholding.cisincode = tblclosingrate.cisincode),   ");
                    // Per firm, ISIN and holding type exposure priced with the shared
                    // tblclosingrate, so detail lines and the total use identical rates.
                    lcQuery.AppendFormat("   clexposure as                                              ");
                    lcQuery.AppendFormat(" (select tblboholdingnew.nfirmnumber,                         ");
                    lcQuery.AppendFormat("          tblboholdingnew.cisincode,                          ");
                    lcQuery.AppendFormat("         sum(tblboholdingnew.nholdingqty) as nfreebal,        ");
                    lcQuery.AppendFormat("         sum(tblboholdingnew.nholdingqty * tblclosingrate.nclosingrate) as namount, ");
                    lcQuery.AppendFormat("         tblboholdingnew.nholdingtype          ");
                    lcQuery.AppendFormat("    from tblboholdingnew, tblclosingrate       ");
                    lcQuery.AppendFormat("   where tblboholdingnew.nfirmnumber = {0}  ", vFirmnumber);
                    lcQuery.AppendFormat("     and tblboholdingnew.dholdingdate = to_date('{0}', 'dd/MM/yyyy') ", vHolddate.ToString("dd/MM/yyyy"));
                    lcQuery.AppendFormat("     and tblboholdingnew.nholdingtype in ({0}) ", chckboxHoldingtype);
                    lcQuery.AppendFormat("     and tblboholdingnew.cisincode = tblclosingrate.cisincode ");
                    lcQuery.AppendFormat("   group by tblboholdingnew.nfirmnumber,                      ");
                    lcQuery.AppendFormat("          tblboholdingnew.cisincode,                          ");
                    lcQuery.AppendFormat("            tblboholdingnew.nholdingtype)                     ");
                    lcQuery.AppendFormat("select clexposure.cisincode,                                  ");
                    lcQuery.AppendFormat("       tblisin.cisinshortname as cisinshortname,              ");
                    lcQuery.AppendFormat("       clexposure.nfreebal,                                   ");
                    lcQuery.AppendFormat("       clexposure.namount as nval,                            ");
                    // When the firm total is 0, nper is reported as 0 instead of dividing.
                    lcQuery.AppendFormat("      case when holdingvalue.totalholdingvalue=0 then 0 else round(((clexposure.namount * 100) / holdingvalue.totalholdingvalue), ");
                    lcQuery.AppendFormat("             4) end  as nper,           ");
                    lcQuery.AppendFormat("       holdingtype.nholdingtype,        ");
                    lcQuery.AppendFormat("       holdingtype.choldingtypedescription as CHOLDINGTYPEDESCRIPTION ");
                    lcQuery.AppendFormat("  from clexposure, tblisin, holdingvalue, holdingtype                 ");
                    lcQuery.AppendFormat(" where clexposure.cisincode = tblisin.cisincode(+)                    ");
                    lcQuery.AppendFormat("   and clexposure.nholdingtype = holdingtype.nholdingtype             ");
                    lcQuery.AppendFormat(" order by clexposure.cisincode, clexposure.nholdingtype               ");
                }

                // On success the message is "OK" immediately followed by the full query text,
                // whatever lbReturnError is.
                lcErrorMessage = "OK" + lcQuery.ToString();
                var dt = new DataTable();
                dt = ExecuteDataTable(lcQuery.ToString());
                return dt;

            }
            catch (Exception ex)
            {
                // The failure message already contains the query. With lbReturnError it is
                // appended again under a "Query :" label. The ref value is set before the rethrow,
                // so a caller that catches the exception can still read it.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString() + lcQuery.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcQuery.ToString();
                }
                throw;
            }
        }
        /// <summary>
        /// Lists the firm's import batches, joined to tblcompany for ndpid, with file type, batch
        /// type and status decoded to labels and ordered by import date. vFiletype 3, 4, 5 or 10
        /// adds a file type filter; any other value leaves file types unfiltered. A null vFromdate
        /// means no date filter.
        /// </summary>
        public DataTable GetDataForImportBatch(long vFirmnumber,int vFiletype, DateTime? vFromdate,
            ref string lcErrorMessage, bool lbReturnError = false)
        {
            var lsQuery = new StringBuilder();
            var lcWhereCond = string.Empty;
            DataTable dt;
            try
            {
                switch (vFiletype)
                {
                    case 3:
                        lcWhereCond = " and tblimpbatch.nfiletype = 3 ";
                        break;
                    case 5:
                        lcWhereCond = " and tblimpbatch.nfiletype = 5 ";
                        break;
                    case 4:
                        lcWhereCond = " and  tblimpbatch.nfiletype = 4 ";
                        break;
                    case 10:
                        lcWhereCond = " and tblimpbatch.nfiletype = 10 ";
                        break;
                }
                if (vFromdate != null)
                {
                    // Date filter is an exact equality against that day, converted from dd/MM/yyyy
                    // text.
                    lcWhereCond += string.Format(" and tblimpbatch.dimportdate = to_date('{0}','dd/mm/yyyy') ", vFromdate.Value.ToString("dd/MM/yyyy"));
                }                
                lsQuery.AppendLine("select tblcompany.ndpid,  ");
                lsQuery.AppendLine("tblimpbatch.dimportdate as dimportdate, ");
                // These decodes have no default, so file types, batch types or statuses outside
                // the listed codes come back as null labels.
                lsQuery.AppendLine("decode(tblimpbatch.nfiletype, ");
                lsQuery.AppendLine("       3,'On Market',   ");
                lsQuery.AppendLine("       4,'Interdepository',  ");
                lsQuery.AppendLine("       5,'Off Market',  ");
                lsQuery.AppendLine("       10,'Early Pay-in') as cfiletype,  ");
                lsQuery.AppendLine("tblimpbatch.nimpbatchno,  ");
                lsQuery.AppendLine("tblimpbatch.nnoofinstructions,  ");
                lsQuery.AppendLine("decode(tblimpbatch.cbatchtype, 'N', 'Normal', 'P', 'POA') as cbatchtype,  ");
                lsQuery.AppendLine("decode(tblimpbatch.cbatchstatus,  ");
                lsQuery.AppendLine("       'A','Imported',  ");
                lsQuery.AppendLine("       'V','Verified',  ");
                lsQuery.AppendLine("       'R','Re-Verified',  ");
                lsQuery.AppendLine("       'U','Un-Verified',  ");
                lsQuery.AppendLine("       'D','Deleted',  ");
                lsQuery.AppendLine("       'E','Exported') as cbatchstatus ,  ");
                lsQuery.AppendLine(" tblimpbatch.cimportformat  ");
                lsQuery.AppendLine(" From tblimpbatch, tblcompany  ");
                lsQuery.AppendLine(string.Format(" where tblimpbatch.nfirmnumber = {0} ", vFirmnumber));
                lsQuery.AppendLine("  and tblimpbatch.nfirmnumber = tblcompany.nfirmnumber  ");
                // lcWhereCond is empty only when vFiletype matched no case and vFromdate was null.
                // It already starts with "and", so it can follow the join condition directly.
                if (!string.IsNullOrWhiteSpace(lcWhereCond))
                {
                    lsQuery.AppendLine(string.Format("{0}", lcWhereCond));
                }
                lsQuery.AppendLine(" order by dimportdate ");
                // Set before execution. If ExecuteDataTable throws, the catch block overwrites it.
                lcErrorMessage = "OK";
                dt = ExecuteDataTable(lsQuery.ToString());
               
            }
            catch (Exception ex)
            {
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lsQuery.ToString();
                }
                throw;
            }
            // dt is assigned only on the success path. This compiles because the catch block
            // always ends in throw.
            return dt;
        }
        /// <summary>
        /// Returns the distinct option/file code/type combinations logged in tblimpexp for the firm
        /// between vFromdate and vTodate inclusive. coption is shown as "option - filecode", while
        /// coption1 and cfilecode carry the raw parts. The decode maps 'I' to Import and any other
        /// cfiletype to Export.
        /// </summary>
        public DataTable GetListForImportExport(long lnFirmnumber, DateTime vFromdate, DateTime vTodate, string lcImpExpFlag,  ref string lcErrorMessage, bool lbReturnError = false)
        {
            var lsQuery = new StringBuilder();
            try
            {
                lsQuery = new StringBuilder();
                lsQuery.AppendLine("   select distinct coption||' - '||cfilecode as coption, decode(cFILETYPE, 'I', 'Import', 'Export') as cfiletype,  cfiledescription ,coption as coption1 ,cfilecode as cfilecode  ");
                lsQuery.AppendLine(" from tblimpexp ");
                lsQuery.AppendFormat(" where nfirmnumber = {0} ", lnFirmnumber);
                lsQuery.AppendFormat(" and (cimpexpdate >= to_date('{0}','dd/mm/yyyy') and cimpexpdate <=to_date('{1}','dd/mm/yyyy') ) ", vFromdate.ToString("dd/MM/yyyy"), vTodate.ToString("dd/MM/yyyy"));
                if (!string.IsNullOrWhiteSpace(lcImpExpFlag))
                {
                    // The flag is embedded as a quoted literal with single quotes doubled, and
                    // compared directly to the raw cfiletype code, for example "I".
                    lsQuery.AppendFormat("and cfiletype = '{0}' ", lcImpExpFlag.Replace("'", "''"));
                }
                lsQuery.AppendLine("order by coption, cFILETYPE, cfiledescription ");
                lcErrorMessage = "OK";
                // With lbReturnError, even a successful call hands back the query text in the
                // message.
                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + Environment.NewLine + "Query : " + lsQuery.ToString();
                }
                return ExecuteDataTable(lsQuery.ToString());
            }
            catch (Exception ex)
            {
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lsQuery.ToString();
                }
                throw;
            }
        }
        /// <summary>
        /// coption "NOT" switches from log detail to a gap report. lcImpExpCond is raw SQL appended
        /// after the firm filter, so it must begin with "and". lnSuccessflag 1 keeps only
        /// successful entries, 2 keeps the rest, and any other value applies no status filter.
        /// </summary>
        public DataTable GetDataForImportExport(long lnFirmnumber,DateTime vFromdate, DateTime vTodate, string lcImpExpCond, int lnSuccessflag,string coption, ref string lcErrorMessage,bool lbReturnError = false)
        {
            var lsQuery = new StringBuilder();

            try
            {
                lsQuery = new StringBuilder();
                if (coption != "NOT")
                {
                    // dFileFrom falls back to DFILEDATE when DFILEDATEFROM is null, and cday is
                    // the weekday name of the log date. Status 'S' maps to 'Sucessful', 'W' to
                    // 'Warning', and anything else, including null, to 'Fail'.
                    lsQuery.AppendLine("select coption as coption,cfilecode, decode(CFILETYPE, 'I', 'Import', 'Export') as ctype, CFILENAME, CUSERNAME, nvl(DFILEDATEFROM, DFILEDATE) as dFileFrom, ");
                    lsQuery.AppendLine("DFILEDATE, CIMPEXPDATE as dIMPEXPDATE, to_char(CIMPEXPDATE,'DAY') as cday, CIMPEXPTIME, NNOOFRECORDS, decode(CIMPEXPSTATUS, 'S', 'Sucessful', 'W', 'Warning', 'Fail') as cstatus ");
                    lsQuery.AppendLine("from tblimpexp ");
                    lsQuery.AppendFormat(" where nfirmnumber = {0} ", lnFirmnumber);
                    if (!string.IsNullOrWhiteSpace(lcImpExpCond))
                    {
                        lsQuery.AppendFormat(" {0} ", lcImpExpCond);
                    }
                    if (lnSuccessflag == 1)
                    {
                        lsQuery.AppendLine(" and cimpexpstatus = 'S' ");
                    }
                    if (lnSuccessflag == 2)
                    {
                        lsQuery.AppendLine(" and cimpexpstatus <> 'S' ");
                    }
                    lsQuery.AppendFormat(" and (cimpexpdate >= to_date('{0}','dd/mm/yyyy') and cimpexpdate <=to_date('{1}','dd/mm/yyyy') ) ", vFromdate.ToString("dd/MM/yyyy"), vTodate.ToString("dd/MM/yyyy"));
                    lsQuery.AppendLine("order by coption, CIMPEXPSTATUS, cimpexpdate ");
                }
                else
                {
                    // tempdaterange lists each day from vFromdate to vTodate. CONNECT BY yields
                    // vTodate minus 1, 2 and so on while ROWNUM is below the day difference, and
                    // the two unions add both endpoints. Example: from the 1st to the 5th the
                    // difference is 4, ROWNUM 1 to 3 gives the 4th, 3rd and 2nd, and the unions
                    // add the 1st and 5th. When both dates are equal, the two union branches
                    // produce the same date twice.
                    lsQuery.AppendLine(" with tempdaterange as  ");
                    lsQuery.AppendFormat(" (SELECT  x.dateval   ");
                    lsQuery.AppendFormat("     FROM  (          ");
                    lsQuery.AppendFormat("           SELECT  (TRUNC(TO_DATE('{0}', 'YYYYMMDD')) - ROWNUM)  dateval "
                        , vTodate.ToString("yyyyMMdd"));
                    lsQuery.AppendFormat("           FROM  dual CONNECT BY ROWNUM  < (TRUNC(TO_DATE('{0}', 'YYYYMMDD'))-TRUNC(TO_DATE('{1}', 'YYYYMMDD'))) "
                        , vTodate.ToString("yyyyMMdd"), vFromdate.ToString("yyyyMMdd"));
                    lsQuery.AppendFormat("         ) x                                                          ");
                    lsQuery.AppendFormat("   union all                                                          ");
                    lsQuery.AppendFormat("   select TRUNC(TO_DATE('{0}', 'YYYYMMDD')) as dateval from dual "
                        , vFromdate.ToString("yyyyMMdd"));
                    lsQuery.AppendFormat("    union all                                                         ");
                    lsQuery.AppendFormat("   select TRUNC(TO_DATE('{0}', 'YYYYMMDD')) as dateval from dual "
                        , vTodate.ToString("yyyyMMdd"));
                    lsQuery.AppendFormat("    order by 1                                                        ");
                    lsQuery.AppendFormat("         ),                                                           ");
                    // tblmain holds only the combinations that appear at least once in the range
                    // (after lcImpExpCond), so a file that was never logged in the range cannot be
                    // reported as missing.
                    lsQuery.AppendFormat(" tblmain as (                                                         ");
                    lsQuery.AppendFormat("        select distinct coption as coption, cfilecode as cfilecode,decode(cFILETYPE, 'I', 'Import', 'Export') as ctype, ");
                    lsQuery.AppendFormat("        cfiletype               ");
                    lsQuery.AppendFormat("        from tblimpexp          ");
                    lsQuery.AppendFormat("        where nfirmnumber = {0} ", lnFirmnumber);
                    if (!string.IsNullOrWhiteSpace(lcImpExpCond))
                    {
                        lsQuery.AppendFormat(" {0} ", lcImpExpCond);
                    }
                    lsQuery.AppendFormat(" and (cimpexpdate >= to_date('{0}','dd/mm/yyyy') and cimpexpdate <=to_date('{1}','dd/mm/yyyy') ) ", vFromdate.ToString("dd/MM/yyyy"), vTodate.ToString("dd/MM/yyyy"));
                    lsQuery.AppendFormat("                 order by coption, ctype )                                               ");
                    // Every day is paired with every combination, keeping the pairs with no log
                    // row for that firm, option, file code and type on that truncated date. The
                    // placeholder columns carry the same names as the detail branch, so both modes
                    // return the same column set.
                    lsQuery.AppendFormat("    select tblmain.coption,tblmain.cfilecode, tblmain.ctype, ' ' as cfilename,           ");
                    lsQuery.AppendFormat("        ' ' as cusername, null as dfilefrom, null as dfiledate, tempdaterange.dateval as dimpexpdate, to_char(tempdaterange.dateval,'DAY') as cday, ");
                    lsQuery.AppendFormat("        null as cimpexptime, 0 as nnoofrecords,                    ");
                    lsQuery.AppendFormat("        'Not Imported' as cstatus                                  ");
                    lsQuery.AppendFormat("   from tempdaterange,tblmain                                      ");
                    lsQuery.AppendFormat("  where                                                            ");
                    lsQuery.AppendFormat("   not exists (select 'x' from tblimpexp where                     ");
                    lsQuery.AppendFormat("      trunc(tblimpexp.cimpexpdate) =tempdaterange.dateval          ");
                    lsQuery.AppendFormat("    and  nfirmnumber = {0} ", lnFirmnumber);
                    lsQuery.AppendFormat("    and tblmain.coption=tblimpexp.coption                          ");
                    lsQuery.AppendFormat("    and tblmain.cfilecode=tblimpexp.cfilecode                      ");                  
                    // The type is matched by first letter, comparing 'I' or 'E' from the decoded
                    // label with the raw cfiletype.
                    lsQuery.AppendFormat("    and substr(tblmain.ctype,1,1)=substr(tblimpexp.cfiletype,1,1)  ");                 
                    lsQuery.AppendFormat("    and cimpexpdate   between   TRUNC(TO_DATE('{0}', 'YYYYMMDD')) and   ", vFromdate.ToString("yyyyMMdd"));
                    lsQuery.AppendFormat("         TRUNC(TO_DATE('{0}', 'YYYYMMDD'))) ", vTodate.ToString("yyyyMMdd"));
                    lsQuery.AppendFormat(" order by  ctype,coption,cfilecode, dimpexpdate  ");

                }
                lcErrorMessage = "OK";
                // As in the other methods, lbReturnError also exposes the query on success, and
                // the catch block below records the error and rethrows.
                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + Environment.NewLine + "Query : " + lsQuery.ToString();
                }
                return ExecuteDataTable(lsQuery.ToString());
            }
            catch (Exception ex)
            {
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lsQuery.ToString();
                }
                throw;
            }
        }
        
    }

      
}

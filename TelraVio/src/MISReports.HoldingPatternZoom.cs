/*
 * Builds and runs Oracle queries over the firm's holding records for one holding date, valuing
 * each position at a closing rate for a separate market date. The first method returns each
 * client's quantity, value and percentage share of the firm-wide total, per selected holding type.
 * The two zoom methods drill down into one client or one ISIN. Each method builds its SQL as text,
 * runs it with ExecuteDataTable and reports through the ref message parameter. Text arguments are
 * quote-escaped and the holding-type list is re-parsed before any of them is placed in the SQL.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Globalization;

namespace TelraVio
{
    public partial class MISReports : TelraVio.ValidateConnection
    {
        /// <summary>
        /// Returns one row per client and holding type: the summed quantity, its value at the
        /// closing rate and its percentage of the total value of all matching holdings.
        /// vHoldTypeOption is a comma-separated list of numeric holding types. vIsNewClosingRate
        /// chooses between two query shapes: one reads the rate parameters inside the SQL, the
        /// other reads them first in a separate query. When vIsBranchlogin is true, clients are
        /// limited to the branches mapped to vUsername for vFinancialyear.
        /// </summary>
        public DataTable GetDataForHoldingPatterClient(long vFirmnumber, string vHoldTypeOption,
            DateTime vHolddate, DateTime vMrkdate, bool vIsNewClosingRate, bool vIsBranchlogin, string vFinancialyear, string vUsername, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder lcSql = new StringBuilder();
            string lcsql1;
            string lcfacevalue = string.Empty;
            string lcgetlastcl = string.Empty;
            DataTable lctemp = null;

            // Single quotes are doubled because both values go inside quoted SQL literals in the
            // branch filters below.
            vFinancialyear = EscapeHoldingSqlText(vFinancialyear);
            vUsername = EscapeHoldingSqlText(vUsername);

            try
            {
                // Re-parsing the list turns " 1, 2 ,3" into "1,2,3" before it is placed inside IN
                // (...). A non-numeric or empty item throws a FormatException, which the catch
                // block records and rethrows.
                vHoldTypeOption = FormatHoldingTypeList(vHoldTypeOption);

                // Both branches produce the same leading columns, but only this branch adds the
                // family code and family name columns.
                if (vIsNewClosingRate)
                {

                    // tblparam holds the firm's two rate-lookup flags so the closing-rate function
                    // can read them from SQL, with no round trip from here.
                    lcSql.AppendFormat(" with tblparam as (select tblparameter.cgetfacevalue, tblparameter.cGetlastclrate,tblparameter.nfirmnumber ");
                    lcSql.AppendFormat(" from tblparameter   where nfirmnumber = {0}), ", vFirmnumber);
                    // tblclosingrate yields one rate per distinct ISIN the firm holds on the
                    // holding date, where the ISIN also exists in tblisin. It is not limited by
                    // holding type or branch, and the market date is passed as a real date through
                    // to_date.
                    lcSql.AppendFormat(" tblclosingrate as (select tblisindetails.cisincode,dpcdsl.newclosingrate(tblisindetails.cisincode, to_date('{0}', 'dd/mm/yyyy'), tblparam.cgetfacevalue, tblparam.cGetlastclrate) ", vMrkdate.ToString("dd/MM/yyyy"));
                    lcSql.AppendFormat(" .getrate() as nclosingrate  from (select tblboholdingnew.cisincode, tblboholdingnew.nfirmnumber from tblboholdingnew, tblisin ");
                    lcSql.AppendFormat(" where tblboholdingnew.nfirmnumber = {0}  and tblboholdingnew.dholdingdate =  to_date('{1}', 'dd/mm/yyyy') ", vFirmnumber, vHolddate.ToString("dd/MM/yyyy"));
                    lcSql.AppendFormat(" and tblboholdingnew.cisincode = tblisin.cisincode  group by tblboholdingnew.cisincode, tblboholdingnew.nfirmnumber) tblisindetails,  tblparam ");
                    lcSql.AppendFormat(" where tblisindetails.nfirmnumber = tblparam.nfirmnumber),   ");
                    // The holding-type CTE does two jobs: it limits the final join to the selected
                    // types and it supplies their descriptions.
                    lcSql.AppendFormat("   holdingtype as ");
                    lcSql.AppendFormat(" ( select tblholdingtype.nholdingtype, tblholdingtype.choldingtypedescription ");
                    lcSql.AppendFormat(" from tblholdingtype where tblholdingtype.nholdingtype in ({0})), ", vHoldTypeOption);
                    // holdingvalue aggregates without GROUP BY, so it is a single row: the total
                    // quantity times rate over every selected holding. The final query cross-joins
                    // it to every client row to act as the denominator.
                    lcSql.AppendFormat("  holdingvalue as     ");
                    lcSql.AppendFormat("  (select sum(isinholding.ntotalholdingqty * tblclosingrate.nclosingrate) as totalholdingvalue ");
                    lcSql.AppendFormat("     from (select tblboholdingnew.cisincode, sum(tblboholdingnew.nholdingqty) as ntotalholdingqty ");
                    lcSql.AppendFormat("              from tblboholdingnew ");
                    lcSql.AppendFormat("             where tblboholdingnew.nfirmnumber = {0} ", vFirmnumber);
                    lcSql.AppendFormat("               and tblboholdingnew.dholdingdate = to_date('{0}', 'dd/MM/yyyy') ", vHolddate.ToString("dd/MM/yyyy"));
                    lcSql.AppendFormat("               and tblboholdingnew.nholdingtype in ({0}) ", vHoldTypeOption);
                    // This branch filter repeats the one in clexposure, so the total is taken over
                    // the same holdings whose shares are computed. A branch user's percentages are
                    // therefore relative to their own visible clients.
                    if (vIsBranchlogin)
                    {
                        lcSql.AppendFormat(" and exists (select 'x' from tblclmast where tblboholdingnew.cclientboid=tblclmast.cclientboid and tblboholdingnew.nfirmnumber=tblclmast.nfirmnumber and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", vFinancialyear, vFirmnumber, vUsername);
                        lcSql.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  )) ", vFirmnumber, vUsername);
                    }
                    lcSql.AppendFormat("             group by tblboholdingnew.cisincode) isinholding,tblclosingrate ");
                    lcSql.AppendFormat("             where isinholding.cisincode=tblclosingrate.cisincode ),                 ");
                    // clexposure gives one row per client BO ID and holding type, with the summed
                    // quantity as nfreebal and the summed quantity times rate as namount.
                    lcSql.AppendFormat(" clexposure as                                                                 ");
                    lcSql.AppendFormat("  (select tblboholdingnew.nfirmnumber, tblboholdingnew.cclientboid,            ");
                    lcSql.AppendFormat("          sum(tblboholdingnew.nholdingqty) as nfreebal,                        ");
                    // The rate is matched per ISIN before summing. For example, 100 units at 20
                    // plus 50 units at 40 give namount 4000.
                    lcSql.AppendFormat("          sum(tblboholdingnew.nholdingqty * tblclosingrate.nclosingrate ) as namount,     ");
                    lcSql.AppendFormat("          tblboholdingnew.nholdingtype                                         ");
                    lcSql.AppendFormat("     from tblboholdingnew,tblclosingrate                                                      ");
                    lcSql.AppendFormat("    where tblboholdingnew.nfirmnumber =  {0} ", vFirmnumber);
                    lcSql.AppendFormat("      and tblboholdingnew.dholdingdate =  to_date('{0}', 'dd/MM/yyyy')  ", vHolddate.ToString("dd/MM/yyyy"));
                    lcSql.AppendFormat("      and tblboholdingnew.nholdingtype in ({0})  ", vHoldTypeOption);
                    lcSql.AppendFormat("      and tblboholdingnew.cisincode = tblclosingrate.cisincode          ");
                    if (vIsBranchlogin)
                    {
                        lcSql.AppendFormat(" and exists (select 'x' from tblclmast where tblboholdingnew.cclientboid=tblclmast.cclientboid and tblboholdingnew.nfirmnumber=tblclmast.nfirmnumber and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", vFinancialyear, vFirmnumber, vUsername);
                        lcSql.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  )) ", vFirmnumber, vUsername);
                    }
                    lcSql.AppendFormat("    group by tblboholdingnew.nfirmnumber, tblboholdingnew.cclientboid,tblboholdingnew.nholdingtype), ");
                    // cldetails inner-joins client, branch and family rows on firm and branch. A
                    // client with no matching family or branch row is absent here.
                    lcSql.AppendFormat(" cldetails as                                                       ");
                    lcSql.AppendFormat("  (select tblclmast.nfirmnumber, tblclmast.cclientboid, tblclmast.cclientname, tblclmast.cbranchcode, tblbrmast.cbranchname, tblclmast.cfamilycode, tblfamily.cfamilyname,tblclmast.cldclientcode from tblclmast, tblbrmast,tblfamily where tblclmast.nfirmnumber = {0}  ", vFirmnumber);
                    lcSql.AppendFormat(" and tblclmast.nfirmnumber = tblbrmast.nfirmnumber and tblclmast.cbranchcode = tblbrmast.cbranchcode      and tblclmast.nfirmnumber = tblfamily.nfirmnumber and tblclmast.cfamilycode = tblfamily.cfamilycode and tblclmast.cbranchcode = tblfamily.cbranchcode  ");
                    if (vIsBranchlogin)
                    {
                        lcSql.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", vFinancialyear, vFirmnumber, vUsername);
                        lcSql.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", vFirmnumber, vUsername);
                    }
                    // Closes the cldetails CTE. When the branch filter is on, the IN subquery it
                    // opened is already closed, so only the CTE parenthesis remains.
                    lcSql.AppendFormat("    ) ");
                    // Column aliases such as nval and CHOLDINGTYPEDESCRIPTION are the names
                    // callers read from the returned DataTable.
                    lcSql.AppendFormat(" select clexposure.cclientboid, cldetails.cclientname, cldetails.cbranchcode, cldetails.cbranchname,cldetails.cfamilycode, cldetails.cfamilyname,cldetails.cldclientcode, clexposure.nfreebal, clexposure.namount as nval, ");
                    // nper is the client's share in percent, rounded to four places. For example,
                    // namount 2500 over a total of 100000 gives round(250000 / 100000, 4) = 2.5.
                    lcSql.AppendFormat("        round(((clexposure.namount * 100) / holdingvalue.totalholdingvalue), 4) as nper, holdingtype.nholdingtype, holdingtype.choldingtypedescription as CHOLDINGTYPEDESCRIPTION ");
                    lcSql.AppendFormat("   from clexposure, cldetails, holdingvalue, holdingtype ");
                    // The Oracle (+) markers make cldetails the optional side. Exposure rows with
                    // no client details are still returned, with null name, branch and family
                    // columns.
                    lcSql.AppendFormat("  where clexposure.nfirmnumber = cldetails.nfirmnumber(+)  ");
                    lcSql.AppendFormat("    and clexposure.cclientboid = cldetails.cclientboid(+)  ");
                    lcSql.AppendFormat("    and clexposure.nholdingtype = holdingtype.nholdingtype ");
                    lcSql.AppendFormat("  order by clexposure.cclientboid,clexposure.nholdingtype  ");
                }
                else
                {
                    #region  Old Logic
                    // The older path fetches the firm's two rate flags first and embeds them as
                    // text in the main query. If the firm has no tblparameter row, Rows[0] throws
                    // and the catch block handles it.
                    lcsql1 = string.Format("select tblparameter.cgetfacevalue,tblparameter.cGetlastclrate from tblparameter where nfirmnumber= {0} ", vFirmnumber);
                    lctemp = new DataTable();
                    lctemp = ExecuteDataTable(lcsql1.ToString());
                    lcfacevalue = lctemp.Rows[0]["cgetfacevalue"].ToString();
                    lcgetlastcl = lctemp.Rows[0]["cGetlastclrate"].ToString();

                    // This CTE list has no tblclosingrate. The rate function is called inline in
                    // both holdingvalue and clexposure.
                    lcSql.AppendFormat(" with holdingtype as ");
                    lcSql.AppendFormat(" ( select tblholdingtype.nholdingtype, tblholdingtype.choldingtypedescription ");
                    lcSql.AppendFormat(" from tblholdingtype where tblholdingtype.nholdingtype in ({0})), ", vHoldTypeOption);
                    lcSql.AppendFormat("  holdingvalue as     ");
                    // Here dpcdsl.closingrate receives the market date as a 'dd/MM/yyyy' string
                    // and the two flags as quoted text. The newer path passes a to_date value and
                    // joined columns instead.
                    lcSql.AppendFormat("  (select sum(isinholding.ntotalholdingqty * dpcdsl.closingrate(isinholding.cisincode,'{0}','{1}','{2}') ", vMrkdate.ToString("dd/MM/yyyy"), lcfacevalue, lcgetlastcl);
                    lcSql.AppendFormat("               .getrate()) as totalholdingvalue  ");
                    lcSql.AppendFormat("     from (select tblboholdingnew.cisincode, sum(tblboholdingnew.nholdingqty) as ntotalholdingqty ");
                    lcSql.AppendFormat("              from tblboholdingnew ");
                    lcSql.AppendFormat("             where tblboholdingnew.nfirmnumber = {0} ", vFirmnumber);
                    lcSql.AppendFormat("               and tblboholdingnew.dholdingdate = to_date('{0}', 'dd/MM/yyyy') ", vHolddate.ToString("dd/MM/yyyy"));
                    lcSql.AppendFormat("               and tblboholdingnew.nholdingtype in ({0}) ", vHoldTypeOption);
                    if (vIsBranchlogin)
                    {
                        lcSql.AppendFormat(" and exists (select 'x' from tblclmast where tblboholdingnew.cclientboid=tblclmast.cclientboid and tblboholdingnew.nfirmnumber=tblclmast.nfirmnumber and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", vFinancialyear, vFirmnumber, vUsername);
                        lcSql.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  )) ", vFirmnumber, vUsername);
                    }
                    // holdingvalue again has no GROUP BY at its outer level, so it stays a single
                    // total row, just as in the newer path.
                    lcSql.AppendFormat("             group by tblboholdingnew.cisincode) isinholding),                 ");
                    lcSql.AppendFormat(" clexposure as                                                                 ");
                    lcSql.AppendFormat("  (select tblboholdingnew.nfirmnumber, tblboholdingnew.cclientboid,            ");
                    lcSql.AppendFormat("          sum(tblboholdingnew.nholdingqty) as nfreebal,                        ");
                    lcSql.AppendFormat("          sum(tblboholdingnew.nholdingqty * isinclrate.clrate) as namount,     ");
                    lcSql.AppendFormat("          tblboholdingnew.nholdingtype                                         ");
                    // isinclrate computes one rate per ISIN over the firm's holdings of the
                    // selected types on the date. It has no branch filter, and the outer WHERE
                    // below narrows the holdings to visible clients.
                    lcSql.AppendFormat("     from tblboholdingnew,                                                     ");
                    lcSql.AppendFormat("          (select distinct tblboholdingnew.cisincode,                          ");
                    lcSql.AppendFormat("                            dpcdsl.closingrate(tblboholdingnew.cisincode, '{0}','{1}','{2}') ", vMrkdate.ToString("dd/MM/yyyy"), lcfacevalue, lcgetlastcl);
                    lcSql.AppendFormat("                            .getrate() as clrate                               ");
                    lcSql.AppendFormat("              from tblboholdingnew                                             ");
                    lcSql.AppendFormat("             where tblboholdingnew.nfirmnumber = {0} ", vFirmnumber);
                    lcSql.AppendFormat("               and tblboholdingnew.dholdingdate = to_date('{0}', 'dd/MM/yyyy')  ", vHolddate.ToString("dd/MM/yyyy"));
                    lcSql.AppendFormat("               and tblboholdingnew.nholdingtype in ({0})  ", vHoldTypeOption);
                    lcSql.AppendFormat("             group by tblboholdingnew.cisincode) isinclrate          ");
                    // These conditions repeat the ones inside isinclrate because the outer
                    // tblboholdingnew is a separate reference to the same table.
                    lcSql.AppendFormat("    where tblboholdingnew.nfirmnumber =  {0} ", vFirmnumber);
                    lcSql.AppendFormat("      and tblboholdingnew.dholdingdate =  to_date('{0}', 'dd/MM/yyyy')  ", vHolddate.ToString("dd/MM/yyyy"));
                    lcSql.AppendFormat("      and tblboholdingnew.nholdingtype in ({0})  ", vHoldTypeOption);
                    lcSql.AppendFormat("      and tblboholdingnew.cisincode = isinclrate.cisincode          ");
                    if (vIsBranchlogin)
                    {
                        lcSql.AppendFormat(" and exists (select 'x' from tblclmast where tblboholdingnew.cclientboid=tblclmast.cclientboid and tblboholdingnew.nfirmnumber=tblclmast.nfirmnumber and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", vFinancialyear, vFirmnumber, vUsername);
                        lcSql.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  )) ", vFirmnumber, vUsername);
                    }
                    lcSql.AppendFormat("    group by tblboholdingnew.nfirmnumber, tblboholdingnew.cclientboid,tblboholdingnew.nholdingtype), ");
                    lcSql.AppendFormat(" cldetails as                                                       ");
                    // Unlike the newer path, cldetails here joins only client and branch, so rows
                    // do not depend on a family record.
                    lcSql.AppendFormat("  (select tblclmast.nfirmnumber, tblclmast.cclientboid, tblclmast.cclientname, tblclmast.cbranchcode, tblbrmast.cbranchname,tblclmast.cldclientcode from tblclmast, tblbrmast where tblclmast.nfirmnumber = {0} and tblclmast.nfirmnumber = tblbrmast.nfirmnumber and tblclmast.cbranchcode = tblbrmast.cbranchcode ", vFirmnumber);
                    if (vIsBranchlogin)
                    {
                        lcSql.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", vFinancialyear, vFirmnumber, vUsername);
                        lcSql.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  )  ", vFirmnumber, vUsername);
                    }
                    lcSql.AppendFormat("    ) ", vFirmnumber);
                    // This select list matches the newer one but has no family columns, so callers
                    // must not expect cfamilycode or cfamilyname from this path.
                    lcSql.AppendFormat(" select clexposure.cclientboid, cldetails.cclientname, cldetails.cbranchcode, cldetails.cbranchname,cldetails.cldclientcode, clexposure.nfreebal, clexposure.namount as nval, ");
                    lcSql.AppendFormat("        round(((clexposure.namount * 100) / holdingvalue.totalholdingvalue), 4) as nper, holdingtype.nholdingtype, holdingtype.choldingtypedescription as CHOLDINGTYPEDESCRIPTION ");
                    lcSql.AppendFormat("   from clexposure, cldetails, holdingvalue, holdingtype ");
                    lcSql.AppendFormat("  where clexposure.nfirmnumber = cldetails.nfirmnumber(+)  ");
                    lcSql.AppendFormat("    and clexposure.cclientboid = cldetails.cclientboid(+)  ");
                    lcSql.AppendFormat("    and clexposure.nholdingtype = holdingtype.nholdingtype ");
                    lcSql.AppendFormat("  order by clexposure.cclientboid,clexposure.nholdingtype  ");
                    #endregion
                }

                // The message is set to "OK" plus the SQL before execution. If ExecuteDataTable
                // throws, the catch block replaces it.
                lcErrorMessage = "OK" + lcSql.ToString();
                lctemp = new DataTable();
                lctemp = ExecuteDataTable(lcSql.ToString());
                return lctemp;
            }
            catch (Exception ex)
            {
                // The message starts with the stack trace and the full SQL. With lbReturnError
                // set, the SQL is appended a second time under a "Query :" label.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString() + lcSql.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcSql.ToString();
                }
                // Rethrowing with a bare throw keeps the original stack. The caller receives both
                // the exception and the message written above.
                throw;
            }
        }

        /// <summary>
        /// Drills into one client BO ID and one holding type, returning one row per ISIN with
        /// quantity, closing rate and value. vExchangecode is not read, and only rows with a
        /// positive quantity take part.
        /// </summary>
        public DataTable GetDataForHoldingPatterClientZoom(long vFirmnumber, string vClientId, long vHoldingType,
            DateTime vHolddate, DateTime vMrkdate, long vExchangecode, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder lcSql = new StringBuilder();
            string lcfacevalue = string.Empty;
            string lcgetlastcl = string.Empty;
            vClientId = EscapeHoldingSqlText(vClientId);
            try
            {

                // Same rate CTEs as the summary query, except tblclosingrate covers only ISINs
                // this client holds on the holding date. This keeps the number of rate-function
                // calls down to that client's ISINs.
                lcSql.AppendFormat(" with tblparam as (select tblparameter.cgetfacevalue, tblparameter.cGetlastclrate,tblparameter.nfirmnumber ");
                lcSql.AppendFormat(" from tblparameter   where nfirmnumber = {0}), ", vFirmnumber);
                lcSql.AppendFormat(" tblclosingrate as (select tblisindetails.cisincode,dpcdsl.newclosingrate(tblisindetails.cisincode, to_date('{0}', 'dd/mm/yyyy'), tblparam.cgetfacevalue, tblparam.cGetlastclrate) ", vMrkdate.ToString("dd/MM/yyyy"));
                lcSql.AppendFormat(" .getrate() as nclosingrate  from (select tblboholdingnew.cisincode, tblboholdingnew.nfirmnumber from tblboholdingnew, tblisin ");
                lcSql.AppendFormat(" where tblboholdingnew.nfirmnumber = {0}  and tblboholdingnew.dholdingdate =  to_date('{1}', 'dd/mm/yyyy') ", vFirmnumber, vHolddate.ToString("dd/MM/yyyy"));
                // vClientId was quote-escaped above, so it can sit inside this literal and the one
                // in the main WHERE.
                lcSql.AppendFormat(" and tblboholdingnew.cclientboid = '{0}' ", vClientId);
                lcSql.AppendFormat(" and tblboholdingnew.cisincode = tblisin.cisincode  group by tblboholdingnew.cisincode, tblboholdingnew.nfirmnumber) tblisindetails,  tblparam ");
                lcSql.AppendFormat(" where tblisindetails.nfirmnumber = tblparam.nfirmnumber)    ");

                // The inner joins to tblisin, tblholdingtype and tblclosingrate mean a holding is
                // returned only if its ISIN, type and rate rows all exist.
                lcSql.AppendLine("Select TBLBOHOLDINGnew.CISINCODE,TBLISIN.CISINSHORTNAME As CISINSHORTNAME,tblholdingtype.choldingtypedescription, ");
                // DECODE returns 0 when the summed quantity is 0 and the sum otherwise. With the
                // nholdingqty > 0 filter below, every returned sum is positive.
                lcSql.AppendLine("DECODE(Sum(nvl(tblboholdingnew.nholdingqty, 0)),0,0,Sum(nvl(tblboholdingnew.nholdingqty, 0))) As NFREEBAL, ");
                // The column named NPER carries the closing rate itself, not a percentage. Callers
                // read it under that alias.
                lcSql.AppendFormat("tblclosingrate.nclosingrate as NPER, ");
                // NVAL is the summed quantity times the ISIN's rate. For example, 150 units at 20
                // give 3000.
                lcSql.AppendFormat("sum(nvl(tblboholdingnew.NHOLDINGQTY,0))*tblclosingrate.nclosingrate  as NVAL  ");
                lcSql.AppendLine("from tblboholdingnew  tblboholdingnew,tblisin tblisin,   tblholdingtype,tblclosingrate ");
                lcSql.AppendLine("Where tblboholdingnew.cisincode = tblisin.cisincode ");
                lcSql.AppendLine(" and tblboholdingnew.nholdingtype = tblholdingtype.nholdingtype ");
                lcSql.AppendLine(string.Format(" and tblboholdingnew.nfirmnumber ={0} ", vFirmnumber));
                lcSql.AppendLine(string.Format(" and tblboholdingnew.cclientboid = '{0}' ", vClientId));
                lcSql.AppendLine(string.Format(" and tblboholdingnew.dholdingdate = to_date('{0}','dd/mm/yyyy') ", vHolddate.ToString("dd/MM/yyyy")));
                // Zero and negative quantities are excluded before grouping, so they never reach
                // NFREEBAL or NVAL.
                lcSql.AppendLine("  and tblboholdingnew.nholdingqty > 0 ");
                lcSql.AppendLine(string.Format(" and tblboholdingnew.nholdingtype = {0} ", vHoldingType));
                lcSql.AppendLine(" and tblboholdingnew.cisincode=tblclosingrate.cisincode ");
                // nholdingqty is also a grouping key. Several holding rows for one ISIN with
                // different quantities therefore come out as separate result rows, not one summed
                // row.
                lcSql.AppendLine(" group by tblboholdingnew.cisincode,tblisin.cisinshortname, tblboholdingnew.nholdingqty, ");
                lcSql.AppendLine(" tblholdingtype.choldingtypedescription,tblclosingrate.nclosingrate ");
                lcSql.AppendLine(" order by tblisin.cisinshortname ");

                // Same message protocol as the summary method: "OK" plus the SQL, overwritten by
                // the catch block on failure.
                lcErrorMessage = "OK" + lcSql.ToString();
                return ExecuteDataTable(lcSql.ToString());
            }
            catch (Exception ex)
            {
                lcErrorMessage = "Error : " + ex.StackTrace.ToString() + lcSql.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcSql.ToString();
                }
                throw;
            }
        }
        /// <summary>
        /// Drills into one ISIN across every client of the firm. It returns a single aggregated row
        /// for holding type 1 with total quantity, closing rate and value. vExchangecode is not
        /// read.
        /// </summary>
        public DataTable GetDataForHoldingPatterIsinZoom(long vFirmnumber, string vISINID,
            DateTime vHolddate, DateTime vMrkdate, long vExchangecode, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder lcSql = new StringBuilder();
            string lcfacevalue = string.Empty;
            string lcgetlastcl = string.Empty;
            vISINID = EscapeHoldingSqlText(vISINID);
            try
            {

                lcSql.AppendFormat(" with tblparam as (select tblparameter.cgetfacevalue, tblparameter.cGetlastclrate,tblparameter.nfirmnumber ");
                lcSql.AppendFormat(" from tblparameter   where nfirmnumber = {0}), ", vFirmnumber);
                lcSql.AppendFormat(" tblclosingrate as (select tblisindetails.cisincode,dpcdsl.newclosingrate(tblisindetails.cisincode, to_date('{0}', 'dd/mm/yyyy'), tblparam.cgetfacevalue, tblparam.cGetlastclrate) ", vMrkdate.ToString("dd/MM/yyyy"));
                lcSql.AppendFormat(" .getrate() as nclosingrate  from (select tblboholdingnew.cisincode, tblboholdingnew.nfirmnumber from tblboholdingnew, tblisin ");
                lcSql.AppendFormat(" where tblboholdingnew.nfirmnumber = {0}  and tblboholdingnew.dholdingdate =  to_date('{1}', 'dd/mm/yyyy') ", vFirmnumber, vHolddate.ToString("dd/MM/yyyy"));
                // tblclosingrate is limited to this one ISIN, so the rate function runs at most
                // once.
                lcSql.AppendFormat(" and tblboholdingnew.cisincode = '{0}' ", vISINID);
                lcSql.AppendFormat(" and tblboholdingnew.cisincode = tblisin.cisincode  group by tblboholdingnew.cisincode, tblboholdingnew.nfirmnumber) tblisindetails,  tblparam ");
                lcSql.AppendFormat(" where tblisindetails.nfirmnumber = tblparam.nfirmnumber)    ");

                lcSql.AppendLine("Select TBLBOHOLDINGnew.CISINCODE,TBLISIN.CISINSHORTNAME As CISINSHORTNAME,tblholdingtype.choldingtypedescription, ");
                lcSql.AppendLine("DECODE(Sum(nvl(tblboholdingnew.nholdingqty, 0)),0,0,Sum(nvl(tblboholdingnew.nholdingqty, 0))) As NFREEBAL, ");
                lcSql.AppendFormat("tblclosingrate.nclosingrate as NPER, ");
                lcSql.AppendFormat("sum(nvl(tblboholdingnew.NHOLDINGQTY,0))*tblclosingrate.nclosingrate  as NVAL  ");
                lcSql.AppendLine("from tblboholdingnew  tblboholdingnew,tblisin tblisin,   tblholdingtype,tblclosingrate ");
                lcSql.AppendLine("Where tblboholdingnew.cisincode = tblisin.cisincode ");
                lcSql.AppendLine(" and tblboholdingnew.nholdingtype = tblholdingtype.nholdingtype ");
                lcSql.AppendLine(string.Format(" and tblboholdingnew.nfirmnumber ={0} ", vFirmnumber));
                // No client condition applies here, so the quantities of every client holding this
                // ISIN on the date are summed together.
                lcSql.AppendLine(string.Format(" and tblboholdingnew.cisincode = '{0}' ", vISINID));
                lcSql.AppendLine(string.Format(" and tblboholdingnew.dholdingdate = to_date('{0}','dd/mm/yyyy') ", vHolddate.ToString("dd/MM/yyyy")));
                lcSql.AppendLine("  and tblboholdingnew.nholdingqty > 0 ");
                // The holding type is fixed at 1 instead of coming from a parameter, so other
                // types never appear in this drill-down.
                lcSql.AppendLine(string.Format(" and tblboholdingnew.nholdingtype =1 "));
                lcSql.AppendLine(" and tblboholdingnew.cisincode=tblclosingrate.cisincode ");
                // Unlike the client zoom, nholdingqty is not a grouping key here, so all
                // qualifying rows for the ISIN collapse into one row.
                lcSql.AppendLine(" group by tblboholdingnew.cisincode,tblisin.cisinshortname, ");
                lcSql.AppendLine(" tblholdingtype.choldingtypedescription,tblclosingrate.nclosingrate ");
                lcSql.AppendLine(" order by tblisin.cisinshortname ");

                lcErrorMessage = "OK" + lcSql.ToString();
                return ExecuteDataTable(lcSql.ToString());
            }
            catch (Exception ex)
            {
                // This message leaves out the SQL. The query text reaches the caller only when
                // lbReturnError is true.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcSql.ToString();
                }
                throw;
            }
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal: O'Neil
        /// becomes O''Neil. Null passes through as null.
        /// </summary>
        private static string EscapeHoldingSqlText(string vText)
        {
            return vText == null ? null : vText.Replace("'", "''");
        }

        /// <summary>
        /// Normalises a comma-separated list of integers into a form that can be placed straight
        /// into an SQL IN list. Null is returned unchanged.
        /// </summary>
        private static string FormatHoldingTypeList(string vList)
        {
            if (vList == null)
            {
                return null;
            }
            // Each item is trimmed, parsed as a long under the invariant culture and written back.
            // For example, " 01, 2" becomes "1,2", and "1,a" throws a FormatException.
            return string.Join(",", vList.Split(',')
                .Select(s => long.Parse(s.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture)));
        }
    }
}

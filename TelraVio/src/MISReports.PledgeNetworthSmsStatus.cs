/*
 * Builds Oracle SQL text for several reports and runs each one through ExecuteDataTable, or
 * through ExecuteQueryUsingThread for the two lookup lists. The reports cover pledge, unpledge and
 * confiscation listings, a per-security pledge summary for one client, accounts closed in a date
 * range, a holdings-to-net-worth figure and SMS delivery status. Each method assembles its
 * statement in a StringBuilder and inserts caller text by string formatting after passing it
 * through QuoteSafe, or through ToQuotedInList for a comma-separated client list. On success the
 * ref lcErrorMessage starts with "OK"; on failure it holds the exception's stack trace. Every
 * method except GetClientListForAmcRefund then rethrows, and that one returns null instead.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace TelraVio
{
    public partial class MISReports : ValidateConnection
    {

        /// <summary>
        /// Doubles each single quote so the value can sit between quotes in a SQL literal; for
        /// example, O'Neil becomes O''Neil. A null value stays null, and string.Format then renders
        /// it as an empty string.
        /// </summary>
        private static string QuoteSafe(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Turns a client list such as " ('A','B''C', D) " into ('A','B''C','D'). The outer spaces
        /// are trimmed and one pair of outer parentheses is stripped. The text is then split on
        /// commas, and each item is trimmed and unquoted, with '' read back as '. Finally each item
        /// is re-escaped by QuoteSafe and wrapped in quotes. A null value throws on Trim; an empty
        /// list such as "()" yields ('').
        /// </summary>
        private static string ToQuotedInList(string value)
        {
            string lcItems = value.Trim();
            // Parentheses are optional on input: both "A,B" and "(A,B)" give the same result,
            // because the method always adds its own pair at the end.
            if (lcItems.StartsWith("(") && lcItems.EndsWith(")"))
            {
                lcItems = lcItems.Substring(1, lcItems.Length - 2);
            }
            // Stripping and then re-adding the quotes means items already quoted by the caller are
            // not quoted twice. An item is only treated as quoted when it is at least two
            // characters long and has a quote at both ends, so a lone ' is kept and escaped as ''.
            IEnumerable<string> loItems = lcItems.Split(',')
                .Select(s => s.Trim())
                .Select(s => s.Length >= 2 && s.StartsWith("'") && s.EndsWith("'") ? s.Substring(1, s.Length - 2).Replace("''", "'") : s)
                .Select(s => "'" + QuoteSafe(s) + "'");
            // The result already includes the parentheses, so the caller writes it straight after
            // IN.
            return "(" + string.Join(",", loItems) + ")";
        }

        /// <summary>
        /// Lists pledge rows grouped by pledge date, sequence, pledgor, security, pledgee, expiry,
        /// subtype, maker and checker, ordered by client name. vFormname picks the variant:
        /// "Pledge" filters on the pledge date, while "UnPledge" and "Confiscate" join the matching
        /// transaction table and filter on its transaction date. Any other value adds neither a
        /// date filter nor an extra table. vFromdate and vTodate are both inclusive bounds.
        /// </summary>
        public DataTable GetDataForPledge(long vFirmnumber, string vBranchcode, string vFamilyFromcode, string vFamilyTocode, DateTime vFromdate, DateTime vTodate, bool IsMarketrate, DateTime vDmarketdate,string vFormname,bool vIsBranchlogin,string vUsername,string vFinancialyear, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder loQuery = new StringBuilder();
            string lcWhereClause = string.Empty;
            try
            {

                // The optional filters are collected here but appended only after the fixed join
                // conditions, so each one can start with "and".
                if (!string.IsNullOrWhiteSpace(vBranchcode))
                {
                    lcWhereClause = string.Format(" and tblbrmast.cbranchcode = '{0}' ", QuoteSafe(vBranchcode));
                }

                // The family filter needs both bounds. It compares codes as strings, so with
                // bounds A10 and A20 the code A15 is included but A3 is not.
                if (!string.IsNullOrWhiteSpace(vFamilyFromcode) && !string.IsNullOrWhiteSpace(vFamilyTocode))
                {
                    lcWhereClause += string.Format(" and (tblfamily.cfamilycode >= '{0}' and tblfamily.cfamilycode <= '{1}' )  ", QuoteSafe(vFamilyFromcode), QuoteSafe(vFamilyTocode));
                }

                // Branch login limits rows to branches listed for this operator in tblInternetUser
                // for the financial year, together with sub-branches in tbliesubbranch flagged
                // Callowdplogin='Y'. The opening parenthesis of the IN subquery is closed only by
                // the second fragment, so these two appends must stay together and in this order.
                if (vIsBranchlogin)
                {
                    lcWhereClause += string.Format(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", QuoteSafe(vFinancialyear), vFirmnumber, QuoteSafe(vUsername));
                    lcWhereClause += string.Format(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", vFirmnumber, QuoteSafe(vUsername));
                }

                // The SQL is Oracle dialect (decode, nvl, trunc, to_date). Every non-aggregated
                // column in the select list must also appear in the group by further down.
                loQuery.AppendLine("  select distinct tblpledgedtl.ddateofpledge,tblpledgedtl.npledgesequenceno, ");
                loQuery.AppendLine("  tblpledgedtl.cpledgorboid,tblclmast.cclientname, ");
                loQuery.AppendLine("  tblpledgedtl.cisincode,tblisin.cisinshortname, ");
                loQuery.AppendLine("  sum(tblpledgedtl.nquantity) as nquantity, ");
                // When the stored pledge values sum to zero or null, the value is rebuilt as
                // quantity times rate. For example, 100 units at a rate of 25 give 2500. Otherwise
                // the stored sum is used as it is.
                loQuery.AppendLine("  decode(nvl(sum(tblpledgedtl.npledgevalue), 0),0, ");
                loQuery.AppendLine("  sum(tblpledgedtl.nquantity *  ");
                // IsMarketrate values every unit at the single rate on vDmarketdate. Without it,
                // each row uses the rate on its own pledge date, with the time part removed by
                // trunc.
                if (IsMarketrate)
                {
                    loQuery.AppendLine(string.Format(" dpcdsl.fn_marketclrate({0},to_date('{1}','dd/mm/yyyy'),tblpledgedtl.cisincode,11)), ",vFirmnumber,vDmarketdate.ToString("dd/MM/yyyy")));
                }
                else
                {
                    loQuery.AppendLine(string.Format(" dpcdsl.fn_marketclrate({0},trunc(tblpledgedtl.ddateofpledge),tblpledgedtl.cisincode,11)), ", vFirmnumber));
                }
                loQuery.AppendLine("  sum(tblpledgedtl.npledgevalue)) as npledgevalue, ");
                // The unpledge and confiscation variants expose their transaction date and
                // quantity under the same aliases, DUNPLEDGEDATE and NUNPLEDGEQTY, so both produce
                // one column layout.
                if(vFormname == "UnPledge")
                {
                    loQuery.AppendLine("  tblunpledgedtl.DTRANSACTIONDATE as DUNPLEDGEDATE,tblunpledgedtl.NQUANTITY as NUNPLEDGEQTY,  ");
                }
                if (vFormname == "Confiscate")
                {
                    loQuery.AppendLine("  tblconfiscate.DTRANSACTIONDATE as DUNPLEDGEDATE,tblconfiscate.NQUANTITY as NUNPLEDGEQTY,  ");
                }
                loQuery.AppendLine("  tblpledgedtl.cpledgeeboid,tblpledgedtl.dpledgeexpdate, ");
                loQuery.AppendLine("  tblpledgesubtype.cpledgesubtype,tblpledgedtl.CMAKER,tblpledgedtl.CCHECKER ");
                loQuery.AppendLine(" From tblpledgedtl tblpledgedtl,tblisin tblisin,tblclmast tblclmast, ");
                loQuery.AppendLine(" tblbrmast tblbrmast,tblfamily tblfamily,tblpledgesubtype tblpledgesubtype, ");
                loQuery.AppendLine(" tblpledgetype tblpledgetype ");
                // The extra table is joined by NSERIALNO and npledgesequenceno further down. It is
                // only added for the two form names that also add those join conditions.
                if (vFormname == "UnPledge")
                {
                    loQuery.AppendLine(" ,tblunpledgedtl ");
                }
                if (vFormname == "Confiscate")
                {
                    loQuery.AppendLine(" ,tblconfiscate ");
                }
                // The conditions from here on tie clients to branch, family, pledge type and
                // subtype, and security for the chosen firm. Rows with npledgesequenceno of zero
                // or less are excluded.
                loQuery.AppendLine(" Where tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                loQuery.AppendLine(" and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                loQuery.AppendLine(" and tblclmast.cfamilycode = tblfamily.cfamilycode ");
                loQuery.AppendLine(" and tblclmast.cbranchcode = tblfamily.cbranchcode ");
                loQuery.AppendLine(" and tblbrmast.nfirmnumber = tblfamily.nfirmnumber ");
              
                loQuery.AppendLine(" and tblpledgedtl.nfirmnumber = tblclmast.nfirmnumber ");
                loQuery.AppendLine(" and tblpledgedtl.cpledgorboid = tblclmast.cclientboid ");
                loQuery.AppendLine(" and tblpledgedtl.npledgesequenceno > 0 ");
                loQuery.AppendLine(" and tblpledgedtl.cpledgecode = tblpledgetype.cpledgecode ");
                loQuery.AppendLine(" and tblpledgedtl.cpledgecode = tblpledgesubtype.cpledgecode ");
                loQuery.AppendLine(" and tblpledgedtl.cpledgesubcode = tblpledgeSubtype.cpledgeSubcode ");
                loQuery.AppendLine(string.Format(" and tblpledgedtl.nfirmnumber = {0} ", vFirmnumber));
                loQuery.AppendLine("   and tblisin.cisincode = tblpledgedtl.cisincode ");
                // The .NET format dd/MM/yyyy and the Oracle mask dd/mm/yyyy both mean
                // day/month/year, so each date is read back as the same calendar day.
                if (vFormname == "Pledge")
                {
                    loQuery.AppendLine(string.Format(" and tblpledgedtl.ddateofpledge >= to_date('{0}','dd/mm/yyyy') and tblpledgedtl.ddateofpledge <= to_date('{1}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"), vTodate.ToString("dd/MM/yyyy")));
                }
                // For unpledge, the date range applies to the unpledge transaction date, not the
                // original pledge date. A pledge made earlier still appears if it was released
                // within the range.
                if(vFormname == "UnPledge")
                {
                    loQuery.AppendLine(" and tblpledgedtl.NSERIALNO = tblunpledgedtl.NSERIALNO ");
                    loQuery.AppendLine(" and tblpledgedtl.npledgesequenceno = tblunpledgedtl.npledgesequenceno ");
                    loQuery.AppendLine(string.Format(" and tblunpledgedtl.dtransactiondate >= to_date('{0}','dd/mm/yyyy') and tblunpledgedtl.dtransactiondate <= to_date('{1}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"), vTodate.ToString("dd/MM/yyyy")));
                }
                if (vFormname == "Confiscate")
                {
                    loQuery.AppendLine(" and tblpledgedtl.NSERIALNO = tblconfiscate.NSERIALNO ");
                    loQuery.AppendLine(" and tblpledgedtl.npledgesequenceno = tblconfiscate.npledgesequenceno ");
                    loQuery.AppendLine(string.Format (" and tblconfiscate.dtransactiondate >= to_date('{0}','dd/mm/yyyy') and tblconfiscate.dtransactiondate <= to_date('{1}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"), vTodate.ToString("dd/MM/yyyy")));
                }

                // The gathered optional filters are added after every fixed condition and before
                // group by.
                if (!string.IsNullOrWhiteSpace(lcWhereClause))
                {
                    loQuery.AppendLine(string.Format("{0}", lcWhereClause));
                }

                // This group by list mirrors the select list; the two form-specific appends below
                // keep the extra columns in step.
                loQuery.AppendLine(" group by tblpledgedtl.ddateofpledge,tblpledgedtl.npledgesequenceno,tblpledgedtl.cpledgorboid, ");
                loQuery.AppendLine(" tblclmast.cclientname,tblpledgedtl.cpledgeeboid,tblpledgedtl.dpledgeexpdate, ");
                loQuery.AppendLine(" tblpledgesubtype.cpledgesubtype,tblpledgedtl.cisincode,tblisin.cisinshortname, ");
                loQuery.AppendLine(" tblpledgedtl.CMAKER,tblpledgedtl.CCHECKER ");
                
                if (vFormname == "UnPledge")
                {
                    loQuery.AppendLine(" ,tblunpledgedtl.DTRANSACTIONDATE  ,tblunpledgedtl.NQUANTITY   ");
                }
                if (vFormname == "Confiscate")
                {
                    loQuery.AppendLine(" ,tblconfiscate.DTRANSACTIONDATE  ,tblconfiscate.NQUANTITY   ");
                }
                loQuery.AppendLine(" Order by tblClmast.cClientname  ");

                // The message is set before the query runs. If execution fails, the catch block
                // overwrites it.
                lcErrorMessage = "OK";
                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + Environment.NewLine + "Query : " + loQuery.ToString();
                }
                return ExecuteDataTable(loQuery.ToString());
            }
            catch (Exception ex)
            {
                // The message holds the stack trace, not ex.Message. Because lcErrorMessage is a
                // ref parameter, the caller's variable already holds this text when the rethrow
                // reaches it.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + loQuery.ToString();
                }
                throw;
            }

        }
		/// <summary>
		/// Summarises one pledgor's pledges per security: quantity, unpledged quantity and value,
		/// and balance quantity, ordered by security short name. Both branches return the same
		/// column names, so a caller can bind either result the same way. In the market-rate
		/// branch, balance value is balance quantity times the rate on vDmarketdate. The other
		/// branch returns 0 for NBalValue.
		/// </summary>
		public DataTable GetDataForPledgeZoom(long vFirmnumber, string vClientId, DateTime vFromdate, DateTime 
        vTodate, bool IsMarketrate, DateTime vDmarketdate, ref string lcErrorMessage, bool lbReturnError = 
        false)
        {
            StringBuilder loQuery = new StringBuilder();
            try
            {
                if (IsMarketrate)
                {
                loQuery.AppendLine("select tblpledgedtl.cisincode,  ");
                loQuery.AppendLine(" tblisin.cisinshortname,  ");
                loQuery.AppendLine(" sum(tblpledgedtl.nquantity) as nquantity,  ");
                // In this branch nPledgevalue is the unit rate from fn_marketclrate on
                // vDmarketdate, not quantity times rate. It can appear beside the aggregates
                // because it depends only on cisincode, which is grouped.
                loQuery.AppendLine(string.Format("  dpcdsl.fn_marketclrate({0},to_date('{1}', 'dd/mm/yyyy'),tblpledgedtl.cisincode,11) as nPledgevalue,  ",vFirmnumber,vDmarketdate.ToString("dd/MM/yyyy")));
                loQuery.AppendLine(" sum(tblPledgedtl.nUnpledgequantity) as nUnpledgequantity,  ");
                loQuery.AppendLine(" sum(tblPledgedtl.nUnpledgevalue) as nUnpledgevalue,  ");
                loQuery.AppendLine(" Sum(tblpledgedtl.nquantity) - sum(tblPledgedtl.nUnpledgequantity) as nBalQty,  ");
                // Worked case: 100 pledged, 40 unpledged and a rate of 10 give nBalQty 60 and
                // nBalValue 600.
                loQuery.AppendLine(string.Format(" (Sum(tblpledgedtl.nquantity) - sum(tblPledgedtl.nUnpledgequantity)) * dpcdsl.fn_marketclrate({0},to_date('{1}', 'dd/mm/yyyy'),tblpledgedtl.cisincode,11) as nBalValue ", vFirmnumber, vDmarketdate.ToString("dd/MM/yyyy")));
                loQuery.AppendLine("  From tblisin, tblpledgedtl  ");
                loQuery.AppendLine(" Where tblpledgedtl.cisincode = tblisin.cisincode  ");
                loQuery.AppendLine(string.Format("    and tblpledgedtl.cpledgorboid = '{0}' ",QuoteSafe(vClientId)));
                loQuery.AppendLine(string.Format("    and tblpledgedtl.nfirmnumber = {0} ", vFirmnumber));
                loQuery.AppendLine(" Group by tblpledgedtl.cisincode,  ");
                loQuery.AppendLine("          tblisin.cisinshortname  ");
                loQuery.AppendLine(" Order by tblisin.cisinshortname  ");

                }
                else
                {
                loQuery.AppendLine(" select tblpledgedtl.cisincode, ");
                loQuery.AppendLine(" tblisin.cisinshortname, ");
                loQuery.AppendLine(" sum(tblpledgedtl.nquantity) as nquantity, ");
                // As in GetDataForPledge, a zero or null stored pledge value is replaced by
                // quantity times the rate on each pledge date.
                loQuery.AppendLine(string.Format(" decode(nvl(sum(tblpledgedtl.npledgevalue), 0),0,sum(tblpledgedtl.nquantity * dpcdsl.fn_marketclrate({0}, trunc(tblpledgedtl.ddateofpledge), tblpledgedtl.cisincode,11)), ", vFirmnumber));
                loQuery.AppendLine("        sum(tblpledgedtl.npledgevalue)) as npledgevalue, ");
                loQuery.AppendLine(" sum(tblPledgedtl.nUnpledgequantity) as nUnpledgequantity, ");
                loQuery.AppendLine(" sum(tblPledgedtl.nUnpledgevalue) as nUnpledgevalue , ");
                loQuery.AppendLine(" Sum(tblpledgedtl.nquantity) - sum(tblPledgedtl.nUnpledgequantity) as NBalQty, ");
                loQuery.AppendLine(" 0 as NBalValue ");
                loQuery.AppendLine(" From tblisin, tblpledgedtl ");
                loQuery.AppendLine(" Where tblpledgedtl.cisincode = tblisin.cisincode ");
                loQuery.AppendLine(string.Format(" and tblpledgedtl.cpledgorboid = '{0}' ", QuoteSafe(vClientId)));
                loQuery.AppendLine(string.Format(" and tblpledgedtl.nfirmnumber = {0} ", vFirmnumber));
                loQuery.AppendLine("  group by tblpledgedtl.cisincode, tblisin.cisinshortname ");
                loQuery.AppendLine("  Order by tblisin.cisinshortname "); 
                }

                lcErrorMessage = "OK";
                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + Environment.NewLine + "Query : " + loQuery.ToString();
                }
                return ExecuteDataTable(loQuery.ToString());
            }
            catch (Exception ex)
            {
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + loQuery.ToString();
                }
                throw;
            }

        }
        /// <summary>
        /// Lists clients of one firm whose account closing date lies between ldFromDate and
        /// ldToDate inclusive, optionally narrowed to one client and to the operator's branches.
        /// The status description is taken from tbldpstatus and shown with initcap.
        /// </summary>
        public DataTable GetClientListForAmcRefund(int lnFirmNumber, DateTime ldFromDate, DateTime ldToDate, string lcclientboid, bool vIsBranchlogin, string vFinancialyear, string vUsername,ref string lcErrorMessage, bool lbReturnError)
        {
            StringBuilder loSelect = null;
            try
            {
                loSelect = new StringBuilder();
                loSelect.AppendLine(" select distinct tblclmast.nfirmnumber as nfirmnumber, ");
                loSelect.AppendLine(" tblclmast.cclientboid as cClientBoId,tblclmast.cclientname as cClientName,tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription,tblcldetails.daccountopeningdate,tblcldetails.daccountclosingdate,tblclmast.cclientstatus   ");
                loSelect.AppendLine(" from tblclmast,   tbldpstatus,tblcldetails ");
                loSelect.AppendLine(" where   ");
		        // The (+) marks are Oracle outer joins. A client with no matching status row still
		        // appears, with a null description.
		        loSelect.AppendLine(" tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                loSelect.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber(+) ");
                loSelect.AppendLine(" and tblclmast.cClientBoId = tblcldetails.cClientBoId(+) ");
                loSelect.AppendFormat(" and tblclmast.nfirmnumber = {0} ", lnFirmNumber);
                // These closing-date conditions carry no (+), so only clients that have a
                // tblcldetails row with a closing date in the range are returned.
                loSelect.AppendFormat(" and tblcldetails.DACCOUNTCLOSINGDATE >= to_date('{0}', 'dd/mm/yyyy') ", ldFromDate.ToString("dd/MM/yyyy"));
                loSelect.AppendFormat(" and tblcldetails.DACCOUNTCLOSINGDATE <= to_date('{0}', 'dd/mm/yyyy')  ", ldToDate.ToString("dd/MM/yyyy"));

                if (!string.IsNullOrWhiteSpace(lcclientboid))
                {
                    loSelect.AppendFormat(" and tblcldetails.cClientBoId ='{0}' ", QuoteSafe(lcclientboid));
                }

                // This is the same branch-login subquery as in the other reports. Its parenthesis
                // opens in the first append and closes in the second.
                if (vIsBranchlogin)
                {
                    loSelect.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", QuoteSafe(vFinancialyear), lnFirmNumber, QuoteSafe(vUsername));
                    loSelect.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmNumber, QuoteSafe(vUsername));
                }
                // AppendFormat adds no line break, so every fragment starts with a space to keep
                // it apart from the previous one.
                loSelect.AppendLine(" order by tblclmast.cclientboid");

                lcErrorMessage = "OK";
                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + Environment.NewLine + "Query : " + loSelect.ToString();
                }
                return ExecuteDataTable(loSelect.ToString());
            }
            catch (Exception loEx)
            {
                // Unlike the other reports, the error is swallowed. The caller gets null and a
                // bare stack trace without the "Error : " prefix, so it must check for null.
                lcErrorMessage = loEx.StackTrace.ToString();
                return null;
            }
        }
        /// <summary>
        /// Works out holdings value at vFromdate for holding type 1 and compares it with
        /// vnCompanynetworth. The query returns exactly one row, because it cross-joins four
        /// aggregate subqueries that have no group by. Each of those yields one row even when
        /// nothing matches, with a null sum.
        /// </summary>
        public DataTable GetDataForNetworth(long vFirmnumber, DateTime vFromdate, double vnCompanynetworth, double vnallownetworth, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder loQuery = new StringBuilder();
            try
            {
                // tblparam reads the firm's two rate flags. They are passed to newclosingrate so
                // that every security is priced the same way.
                loQuery.AppendFormat(" with tblparam as (select tblparameter.cgetfacevalue,tblparameter.cGetlastclrate,tblparameter.nfirmnumber  from tblparameter where nfirmnumber= {0} ) , ", vFirmnumber);
                loQuery.AppendLine("   tblclosingrate as ");
                loQuery.AppendLine(" (select tblisindetails.cisincode, ");
                // tblclosingrate prices, once per security, every security held by the firm on
                // that date. The rate comes from the getrate() method of the object returned by
                // dpcdsl.newclosingrate.
                loQuery.AppendFormat(" dpcdsl.newclosingrate(tblisindetails.cisincode, to_date('{0}','dd/mm/yyyy'),tblparam.cgetfacevalue,tblparam.cGetlastclrate).getrate() as nclosingrate ", vFromdate.ToString("dd/MM/yyyy"));
                loQuery.AppendLine(" from (select tblboholdingnew.cisincode,tblboholdingnew.nfirmnumber  ");
                loQuery.AppendLine(" from tblboholdingnew, tblisin ");
                loQuery.AppendFormat(" where tblboholdingnew.nfirmnumber =  {0} ", vFirmnumber);
                loQuery.AppendFormat(" and tblboholdingnew.dholdingdate = to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                loQuery.AppendLine(" and tblboholdingnew.cisincode = tblisin.cisincode ");
                loQuery.AppendLine(" group by tblboholdingnew.cisincode,tblboholdingnew.nfirmnumber) tblisindetails,tblparam where tblisindetails.nfirmnumber=tblparam.nfirmnumber ), ");
                loQuery.AppendLine(" tblclearmember as ");
                // tblclearmember sums quantity times rate for holdings of clients whose
                // ncustomerstatuscode is 26. nvl in the final select turns an empty result into 0.
                loQuery.AppendLine(" (select sum(nholdingqty * tblclosingrate.nclosingrate) as nclearmemberval ");
                loQuery.AppendLine(" from tblboholdingnew, tblcldetails, tblclosingrate ");
                loQuery.AppendLine(" where tblboholdingnew.nfirmnumber = tblcldetails.nfirmnumber ");
                loQuery.AppendLine(" and tblboholdingnew.cclientboid = tblcldetails.cclientboid ");
                loQuery.AppendLine(" and tblboholdingnew.cisincode = tblclosingrate.cisincode ");
                loQuery.AppendFormat(" and tblboholdingnew.nfirmnumber =  {0} ", vFirmnumber);
                loQuery.AppendLine(" and tblboholdingnew.nholdingtype = 1 ");
                loQuery.AppendLine(" and tblcldetails.ncustomerstatuscode = 26 ");
                // The first closing parenthesis ends to_date and the second ends the
                // tblclearmember subquery. The CTE brackets are balanced across separate appends.
                loQuery.AppendFormat(" and tblboholdingnew.dholdingdate = to_date('{0}','dd/mm/yyyy')), ",vFromdate.ToString("dd/MM/yyyy"));
                loQuery.AppendLine(" tblpromoter as ");
                // tblpromoter values only holdings whose firm, client and security all match a row
                // in tblpromoters.
                loQuery.AppendLine(" (select sum(nholdingqty * tblclosingrate.nclosingrate) as npromoterval ");
                loQuery.AppendLine(" from tblboholdingnew, tblpromoters, tblclosingrate ");
                loQuery.AppendLine(" where tblboholdingnew.nfirmnumber = tblpromoters.nfirmnumber ");
                loQuery.AppendLine(" and tblboholdingnew.cclientboid = tblpromoters.cclientboid ");
                loQuery.AppendLine(" and tblboholdingnew.cisincode = tblpromoters.cisincode ");
                loQuery.AppendLine(" and tblboholdingnew.cisincode = tblclosingrate.cisincode ");
                loQuery.AppendFormat(" and tblboholdingnew.nfirmnumber =  {0} ", vFirmnumber);
                loQuery.AppendLine(" and tblboholdingnew.nholdingtype = 1 ");
                loQuery.AppendFormat(" and tblboholdingnew.dholdingdate = to_date('{0}','dd/mm/yyyy')), ", vFromdate.ToString("dd/MM/yyyy"));
                loQuery.AppendLine(" tblbank as ");
                // tblbank values holdings of clients whose ncustomerstatuscode is 30. The not
                // exists clause below drops any holding that is also listed in tblpromoters, so no
                // holding is counted in both the bank and promoter totals.
                loQuery.AppendLine(" (select sum(nholdingqty * tblclosingrate.nclosingrate) as nbankval ");
                loQuery.AppendLine(" from tblboholdingnew, tblcldetails, tblclosingrate ");
                loQuery.AppendLine(" where tblboholdingnew.nfirmnumber = tblcldetails.nfirmnumber ");
                loQuery.AppendLine(" and tblboholdingnew.cclientboid = tblcldetails.cclientboid ");
                loQuery.AppendLine(" and tblboholdingnew.cisincode = tblclosingrate.cisincode ");
                loQuery.AppendFormat(" and tblboholdingnew.nfirmnumber =  {0} ", vFirmnumber);
                loQuery.AppendLine(" and tblboholdingnew.nholdingtype = 1 ");
                loQuery.AppendLine(" and tblcldetails.ncustomerstatuscode = 30 ");
                loQuery.AppendFormat(" and tblboholdingnew.dholdingdate = to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                loQuery.AppendLine(" and not exists (select cclientboid ");
                loQuery.AppendLine(" from tblpromoters ");
                loQuery.AppendLine(" where tblpromoters.nfirmnumber = tblboholdingnew.nfirmnumber ");
                loQuery.AppendLine(" and tblpromoters.cclientboid = tblboholdingnew.cclientboid ");
                loQuery.AppendLine(" and tblpromoters.cisincode = tblboholdingnew.cisincode ");
                loQuery.AppendLine(" and tblpromoters.nfirmnumber = tblcldetails.nfirmnumber ");
                loQuery.AppendLine(" and tblpromoters.cclientboid = tblcldetails.cclientboid ");
                loQuery.AppendLine(" and tblpromoters.cisincode = tblclosingrate.cisincode)), ");
                loQuery.AppendLine(" tblall as ");
                // tblall values every type-1 holding of the firm on the date, whatever the client
                // status.
                loQuery.AppendLine(" (select sum(nholdingqty * tblclosingrate.nclosingrate) as nallval ");
                loQuery.AppendLine(" from tblboholdingnew, tblclosingrate ");
                loQuery.AppendLine(" where tblboholdingnew.cisincode = tblclosingrate.cisincode ");
                loQuery.AppendFormat(" and tblboholdingnew.nfirmnumber = {0} ", vFirmnumber);
                loQuery.AppendLine(" and tblboholdingnew.nholdingtype = 1 ");
                loQuery.AppendFormat(" and tblboholdingnew.dholdingdate = to_date('{0}','dd/mm/yyyy')) ", vFromdate.ToString("dd/MM/yyyy"));
                loQuery.AppendLine(" select nvl(tblclearmember.nclearmemberval,0) as nclearmemberval, tblpromoter.npromoterval, tblbank.nbankval, tblall.nallval, ");
                // nholdpercentage is the total value divided by vnCompanynetworth, rounded to 4
                // places; for example, 1,000,000 over 2,000,000 gives 0.5. A zero net worth makes
                // the database raise a divide-by-zero error, which reaches the catch block.
                loQuery.AppendFormat(" round((tblall.nallval / {0} ),4) as nholdpercentage, ", vnCompanynetworth);
                // nholdingvalue is the total minus the bank and promoter values, with missing
                // parts read as 0. For example, 1,000,000 − (200,000 + 300,000) = 500,000, and
                // nperholdtonetworth is then 0.25 against a net worth of 2,000,000.
                loQuery.AppendLine(" round((nvl(tblall.nallval, 0) - (nvl(tblbank.nbankval, 0) + nvl(tblpromoter.npromoterval, 0))),4) as nholdingvalue, ");
                loQuery.AppendFormat(" round((nvl(tblall.nallval, 0) - (nvl(tblbank.nbankval, 0) + nvl(tblpromoter.npromoterval, 0))) / {0},4) as nperholdtonetworth ", vnCompanynetworth);
                loQuery.AppendLine(" from tblclearmember, tblpromoter, tblbank, tblall ");

                // On success this message carries the full query text whatever lbReturnError is
                // set to.
                lcErrorMessage = "OK   " +loQuery.ToString();
                return ExecuteDataTable(loQuery.ToString());

            }
            catch (Exception ex)
            {
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + loQuery.ToString();
                }
                throw;
            }
         }
         
         
         /// <summary>
         /// Loads two lookup lists in one call: DP statuses and SMS output types. Each list has an
         /// 'ALL' entry coded 0. The results go into the DataSet that is returned.
         /// </summary>
         public DataSet GetListForDPSMSEmailSTATUS(long vFirmnumber, ref string lcErrorMessage, bool lbReturnError = false)
        {
            string lcquery = string.Empty;
            string lcquery1 = string.Empty;
            try
            {
                // Selecting 'ALL' from dual always supplies exactly one ALL row. In Oracle, the
                // order by here sorts the whole union by description.
                lcquery1 = @"select 'ALL' as cdpstatusdescription,'0' as cdpstatus from dual union " +
                "  select cdpstatusdescription,cdpstatus as cdpstatus from tbldpstatus  Order by cdpstatusdescription ";

                // This 'ALL' row comes from tblsmstype itself, so UNION folds it to one row when
                // the table has rows, and gives no ALL row when the table is empty. UNION also
                // removes duplicate type rows, and no order is requested.
                lcquery = "select 'ALL' as csmsoutputdesc ,0 as Nsmsoutputtype FROM tblsmstype UNION " +
                "select csmsoutputdesc,Nsmsoutputtype FROM tblsmstype ";

                // Each query is paired with the table name, DPTable or SMSTable, under which its
                // result is expected in the returned DataSet.
                List<lcQueryList> loQueryList = new List<lcQueryList>();
                lcQueryList lcDpList = default(lcQueryList);
                lcQueryList lcSMSList = default(lcQueryList);
                lcDpList.lcQuery = lcquery1;
                lcDpList.lcTableName = "DPTable";
                lcSMSList.lcQuery = lcquery;
                lcSMSList.lcTableName = "SMSTable";
                
                loQueryList.Add(lcDpList);
                loQueryList.Add(lcSMSList);
                ExecuteQueryUsingThread(loQueryList);

                lcErrorMessage = "OK";

                // The value returned is the class member loDataSet, not a local. Its contents are
                // whatever the class holds after ExecuteQueryUsingThread returns.
                return loDataSet;

            }
            catch (Exception ex)
            {
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : ";
                }
                throw;
            }
        }
        
        /// <summary>
        /// Lists sent SMS records joined to client names for one firm, within vFromdate to vTodate
        /// inclusive, ordered by client name. Each optional filter applies only when its text is
        /// non-blank. The code, name and explicit-list filters also need Iscode, IsAlpha or IsNone
        /// to be true.
        /// </summary>
        public DataTable GetDataForSMSSTATUS(long vFirmnumber, string vBranchcode, string vFamilyFromcode, string vFamilyTocode,bool Iscode,string vClientCodeFrom,string vClientCodeTo,bool IsAlpha,string vClientNameFrom,string vClientNameTo,bool IsNone,string vClientUds,DateTime vFromdate,DateTime vTodate,string vCLIENTSTATUS,string vnsmsoutputtype, bool vIsBranchlogin, string vFinancialyear, string vUsername, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder loQuery = new StringBuilder();
            string lcWhereClause = string.Empty;
            try
            {

                if (!string.IsNullOrWhiteSpace(vBranchcode))
                {
                    lcWhereClause = string.Format(" and tblclmast.cbranchcode = '{0}' ", QuoteSafe(vBranchcode));
                }

                if (!string.IsNullOrWhiteSpace(vFamilyFromcode) && !string.IsNullOrWhiteSpace(vFamilyTocode))
                {
                    lcWhereClause += string.Format(" and (tblclmast.cfamilycode >= '{0}' and tblclmast.cfamilycode <= '{1}' )  ", QuoteSafe(vFamilyFromcode), QuoteSafe(vFamilyTocode));
                }
				
		
                // Client codes are compared as strings. A range applies only when both bounds are
                // given and Iscode is set.
                if (!string.IsNullOrWhiteSpace(vClientCodeFrom) && !string.IsNullOrWhiteSpace(vClientCodeTo))
                {
				  if(Iscode)
				  {
                    lcWhereClause += string.Format(" and (tblclmast.cclientboid >= '{0}' and tblclmast.cclientboid <= '{1}' )", QuoteSafe(vClientCodeFrom),QuoteSafe(vClientCodeTo));
				  }
                }

               if (!string.IsNullOrWhiteSpace(vClientNameFrom) && !string.IsNullOrWhiteSpace(vClientNameTo))
                {
				  if(IsAlpha)
				  {
                    lcWhereClause += string.Format(" and (tblclmast.cclientname >= '{0}' and tblclmast.cclientname <= '{1}' )", QuoteSafe(vClientNameFrom),QuoteSafe(vClientNameTo));
				  }
                }

                // vClientUds is a comma-separated client list, with or without quotes and
                // parentheses. ToQuotedInList normalises it; for example, A1, 'B2' becomes
                // ('A1','B2').
                if (!string.IsNullOrWhiteSpace(vClientUds))
                {
				  
                   if(IsNone)
				   {
						lcWhereClause += string.Format(" And  Tblclmast.Cclientboid in {0} ", ToQuotedInList(vClientUds));
				   }
                }
                 
				if (!string.IsNullOrWhiteSpace(vCLIENTSTATUS))
                {
                    lcWhereClause += string.Format(" and tblclmast.cclientstatus='{0}' ", QuoteSafe(vCLIENTSTATUS));
                }
				 
 		        if (!string.IsNullOrWhiteSpace(vnsmsoutputtype))
                {
                    lcWhereClause += string.Format(" and tblsmsdetail.nsmsoutputtype in '{0}' ", QuoteSafe(vnsmsoutputtype));
                }
                
                // The same branch-login restriction as in the pledge report, built from two
                // fragments that open and close one parenthesis.
                if (vIsBranchlogin)
                {
                    lcWhereClause += string.Format(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", QuoteSafe(vFinancialyear), vFirmnumber, QuoteSafe(vUsername));
                    lcWhereClause += string.Format(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", vFirmnumber, QuoteSafe(vUsername));
                }

                loQuery.AppendLine("  select tblsmsdetail.CCLIENTBOID, ");
                loQuery.AppendLine("  tblclmast.cclientname, ");
                loQuery.AppendLine("  tblsmsdetail.DSENDONDATE, ");
                loQuery.AppendLine("  tblsmsdetail.CSMSSENDTONUMBER, ");
                loQuery.AppendLine("  tblsmsdetail.CINSTRUCTIONREFERENCENO, ");
                loQuery.AppendLine("  tblsmsdetail.CSENDBYUSER, ");
                loQuery.AppendLine("  tblsmsdetail.cserialno as CSERIALNO, ");
                loQuery.AppendLine("  tblsmsdetail.CMESSAGEDESCRIPTION, ");
                loQuery.AppendLine("  tblsmsdetail.CRETURNMESSAGE, ");
                loQuery.AppendLine("  tblsmsdetail.NSMSPROVIDER, ");
                loQuery.AppendLine("  tblsmsdetail.NRETURNSTATUS ");
                loQuery.AppendLine("  from tblsmsdetail tblsmsdetail, tblclmast tblclmast ");
                loQuery.AppendLine(string.Format("  where tblsmsdetail.nfirmnumber = {0} ", vFirmnumber));
                loQuery.AppendLine("   and tblsmsdetail.nfirmnumber = tblclmast.nfirmnumber ");
                loQuery.AppendLine("   and tblsmsdetail.cclientboid = tblclmast.cclientboid ");
                // Formatting DSENDONDATE to a day and parsing it back drops the time part. A
                // message sent at 18:30 on the to-date still passes the <= test.
                loQuery.AppendLine(string.Format(" and to_date(to_char(tblsmsdetail.DSENDONDATE,'dd/mm/yyyy'),'dd/mm/yyyy') >= to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                loQuery.AppendLine(string.Format(" and to_date(to_char(tblsmsdetail.DSENDONDATE,'dd/mm/yyyy'),'dd/mm/yyyy') <= to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));

                // The optional filters follow the fixed join and date conditions, so each can
                // begin with "and".
                if (!string.IsNullOrWhiteSpace(lcWhereClause))
                {
                    loQuery.AppendLine(string.Format("{0}", lcWhereClause));
                }

                loQuery.AppendLine(" order by tblclmast.cclientname ");

                lcErrorMessage = "OK";
                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + Environment.NewLine + "Query : " + loQuery.ToString();
                }
                return ExecuteDataTable(loQuery.ToString());
            }
            catch (Exception ex)
            {
                // The message keeps the stack trace and, when lbReturnError is set, the query
                // text. The exception is then rethrown to the caller.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + loQuery.ToString();
                }
                throw;
            }

        }

    }
}

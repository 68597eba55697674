/*
 * Builds Oracle SQL text for three reports and runs each through ExecuteDataTable, returning the
 * resulting DataTable: pledge, unpledge or confiscation holdings with their value; clients whose
 * account closing date falls in a range; and SMS send records with their return status. Each
 * method assembles its query in a StringBuilder from fixed joins, the firm number, dd/MM/yyyy date
 * bounds and optional text filters passed through EscapeSqlLiteral. Each also writes "OK" or an
 * error text into the ref lcErrorMessage, adding the query text when lbReturnError is set.
 * BuildSqlInList serves only the SMS query, turning a user-typed comma-separated client list into
 * a parenthesised list of quoted literals.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace TelraVio
{
    public partial class MISReports : ValidateConnection
    {
        #region
        /// <summary>
        /// vFormname selects the variant: "Pledge" filters on the pledge date, while "UnPledge" and
        /// "Confiscate" join tblunpledgedtl or tblconfiscate and filter on that table's transaction
        /// date. Any other value adds no extra join and no date filter at all. Failures fill
        /// lcErrorMessage and are then rethrown.
        /// </summary>
        public DataTable GetDataForPledge(long vFirmnumber, String vBranchcode, String vFamilyFromcode, String vFamilyTocode
                                            , DateTime vFromdate, DateTime vTodate, Boolean IsMarketrate, DateTime vDmarketdate, string vFormname
                                            , ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder lcQuery = new StringBuilder();
            string lcBranchCondition = string.Empty;
            string lcFamilyCondition = string.Empty;
            try
            {
                if (!string.IsNullOrWhiteSpace(vBranchcode))
                {
                    lcBranchCondition = string.Format(" and tblbrmast.cbranchcode = '{0}' ", EscapeSqlLiteral(vBranchcode));
                }

                // The family range is applied only when both bounds are given, and it is added to
                // lcBranchCondition, so that one string carries both the branch and the family
                // filters. The comparison is inclusive and textual, so 'F001' to 'F010' keeps
                // 'F005' but also any code that sorts between them, such as 'F00A'.
                if (!string.IsNullOrWhiteSpace(vFamilyFromcode) && !string.IsNullOrWhiteSpace(vFamilyTocode))
                {
                    lcBranchCondition += string.Format(" and (tblfamily.cfamilycode >= '{0}' and tblfamily.cfamilycode <= '{1}' )  ", EscapeSqlLiteral(vFamilyFromcode), EscapeSqlLiteral(vFamilyTocode));
                }

                lcQuery.AppendLine("  select distinct tblpledgedtl.ddateofpledge,tblpledgedtl.npledgesequenceno, ");
                lcQuery.AppendLine("  tblpledgedtl.cpledgorboid,tblclmast.cclientname, ");
                lcQuery.AppendLine("  tblpledgedtl.cisincode,tblisin.cisinshortname, ");
                lcQuery.AppendLine("  sum(tblpledgedtl.nquantity) as nquantity, ");
                // When the stored pledge value sums to null or zero, decode falls back to quantity
                // times the closing rate from fn_marketclrate. For example, 100 shares with no
                // stored value and a rate of 25.5 give 2550, while a stored sum of 3000 is
                // returned as is.
                lcQuery.AppendLine("  decode(nvl(sum(tblpledgedtl.npledgevalue), 0),0, ");
                lcQuery.AppendLine("  sum(tblpledgedtl.nquantity *  ");
                // IsMarketrate picks the valuation date: vDmarketdate for every row, or otherwise
                // each row's own pledge date truncated to the day. Both branches close the sum and
                // its parenthesis, so the two strings must keep the same bracket shape.
                if (IsMarketrate)
                {
                    lcQuery.AppendLine(string.Format(" dpcdsl.fn_marketclrate({0},to_date('{1}','dd/mm/yyyy'),tblpledgedtl.cisincode,11)), ", vFirmnumber, vDmarketdate.ToString("dd/MM/yyyy")));
                }
                else
                {
                    lcQuery.AppendLine(string.Format(" dpcdsl.fn_marketclrate({0},trunc(tblpledgedtl.ddateofpledge),tblpledgedtl.cisincode,11)), ", vFirmnumber));
                }
                lcQuery.AppendLine("  sum(tblpledgedtl.npledgevalue)) as npledgevalue, ");
                // The unpledge and confiscation columns share the aliases DUNPLEDGEDATE and
                // NUNPLEDGEQTY, so callers read one column set in both cases. The select, FROM,
                // WHERE and GROUP BY additions for each form must be changed together, or the SQL
                // will not parse or will group wrongly.
                if (vFormname == "UnPledge")
                {
                    lcQuery.AppendLine("  tblunpledgedtl.DTRANSACTIONDATE as DUNPLEDGEDATE,tblunpledgedtl.NQUANTITY as NUNPLEDGEQTY,  ");
                }
                if (vFormname == "Confiscate")
                {
                    lcQuery.AppendLine("  tblconfiscate.DTRANSACTIONDATE as DUNPLEDGEDATE,tblconfiscate.NQUANTITY as NUNPLEDGEQTY,  ");
                }
                lcQuery.AppendLine("  tblpledgedtl.cpledgeeboid,tblpledgedtl.dpledgeexpdate, ");
                lcQuery.AppendLine("  tblpledgesubtype.cpledgesubtype,tblpledgedtl.CMAKER,tblpledgedtl.CCHECKER ");
                lcQuery.AppendLine(" From tblpledgedtl tblpledgedtl,tblisin tblisin,tblclmast tblclmast, ");
                lcQuery.AppendLine(" tblbrmast tblbrmast,tblfamily tblfamily,tblpledgesubtype tblpledgesubtype, ");
                lcQuery.AppendLine(" tblpledgetype tblpledgetype ");
                if (vFormname == "UnPledge")
                {
                    lcQuery.AppendLine(" ,tblunpledgedtl ");
                }
                if (vFormname == "Confiscate")
                {
                    lcQuery.AppendLine(" ,tblconfiscate ");
                }
                // The joins use comma syntax with equality conditions here, so dropping any one of
                // these lines turns into a cross product between the tables.
                lcQuery.AppendLine(" Where tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                lcQuery.AppendLine(" and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                lcQuery.AppendLine(" and tblclmast.cfamilycode = tblfamily.cfamilycode ");
                lcQuery.AppendLine(" and tblclmast.cbranchcode = tblfamily.cbranchcode ");
                lcQuery.AppendLine(" and tblbrmast.nfirmnumber = tblfamily.nfirmnumber ");
                lcQuery.AppendLine(" and tblpledgedtl.nfirmnumber = tblclmast.nfirmnumber ");
                lcQuery.AppendLine(" and tblpledgedtl.cpledgorboid = tblclmast.cclientboid ");
                // Only pledge rows with a positive sequence number are reported.
                lcQuery.AppendLine(" and tblpledgedtl.npledgesequenceno > 0 ");
                lcQuery.AppendLine(" and tblpledgedtl.cpledgecode = tblpledgetype.cpledgecode ");
                lcQuery.AppendLine(" and tblpledgedtl.cpledgecode = tblpledgesubtype.cpledgecode ");
                lcQuery.AppendLine(" and tblpledgedtl.cpledgesubcode = tblpledgeSubtype.cpledgeSubcode ");
                lcQuery.AppendLine(string.Format(" and tblpledgedtl.nfirmnumber = {0} ", vFirmnumber));

                lcQuery.AppendLine("   and tblisin.cisincode = tblpledgedtl.cisincode ");

                if (vFormname == "Pledge")
                {
                    // Both bounds are midnight of the given day, so if ddateofpledge carries a
                    // time of day, entries after midnight on vTodate fall outside the range.
                    lcQuery.AppendLine(string.Format(" and tblpledgedtl.ddateofpledge >= to_date('{0}','dd/mm/yyyy') and tblpledgedtl.ddateofpledge <= to_date('{1}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"), vTodate.ToString("dd/MM/yyyy")));
                }
                if (vFormname == "UnPledge")
                {
                    // Unpledge rows are tied to their pledge row by both serial number and
                    // sequence number; both keys are needed to match a single pledge line.
                    lcQuery.AppendLine(" and tblpledgedtl.NSERIALNO = tblunpledgedtl.NSERIALNO ");
                    lcQuery.AppendLine(" and tblpledgedtl.NSEQUENCENO = tblunpledgedtl.NSEQUENCENO ");
                    lcQuery.AppendLine(string.Format(" and tblunpledgedtl.dtransactiondate >= to_date('{0}','dd/mm/yyyy') and tblunpledgedtl.dtransactiondate <= to_date('{1}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"), vTodate.ToString("dd/MM/yyyy")));
                }
                if (vFormname == "Confiscate")
                {
                    lcQuery.AppendLine(" and tblpledgedtl.NSERIALNO = tblconfiscate.NSERIALNO ");
                    lcQuery.AppendLine(" and tblpledgedtl.NSEQUENCENO = tblconfiscate.NSEQUENCENO ");
                    lcQuery.AppendLine(string.Format(" and tblconfiscate.dtransactiondate >= to_date('{0}','dd/mm/yyyy') and tblconfiscate.dtransactiondate <= to_date('{1}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"), vTodate.ToString("dd/MM/yyyy")));
                }
                // The branch and family filters go after all join and date conditions but before
                // GROUP BY, which is the only place where a plain "and" clause is valid.
                if (!string.IsNullOrWhiteSpace(lcBranchCondition))
                {
                    lcQuery.AppendLine(string.Format("{0}", lcBranchCondition));
                }
                // Every selected column that is not aggregated must appear here, so adding a
                // column to the select means adding it to this list as well.
                lcQuery.AppendLine(" group by tblpledgedtl.ddateofpledge,tblpledgedtl.npledgesequenceno,tblpledgedtl.cpledgorboid, ");
                lcQuery.AppendLine(" tblclmast.cclientname,tblpledgedtl.cpledgeeboid,tblpledgedtl.dpledgeexpdate, ");
                lcQuery.AppendLine(" tblpledgesubtype.cpledgesubtype,tblpledgedtl.cisincode,tblisin.cisinshortname, ");
                lcQuery.AppendLine(" tblpledgedtl.CMAKER,tblpledgedtl.CCHECKER ");
                if (vFormname == "UnPledge")
                {
                    lcQuery.AppendLine(" ,tblunpledgedtl.DTRANSACTIONDATE  ,tblunpledgedtl.NQUANTITY   ");
                }
                if (vFormname == "Confiscate")
                {
                    lcQuery.AppendLine(" ,tblconfiscate.DTRANSACTIONDATE  ,tblconfiscate.NQUANTITY   ");
                }
                lcQuery.AppendLine(" Order by tblClmast.cClientname  ");

                // "OK" is set before the query runs; if ExecuteDataTable throws, the catch block
                // replaces it.
                lcErrorMessage = "OK";
                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + System.Environment.NewLine + "Query : " + lcQuery.ToString();
                }
                return ExecuteDataTable(lcQuery.ToString());
            }
            catch (Exception e)
            {
                // The message holds the stack trace rather than the exception text, and the query
                // text may be partial if building it failed. The exception is rethrown, so callers
                // get both the message and the exception.
                lcErrorMessage = "Error : " + e.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + System.Environment.NewLine + "Query : " + lcQuery.ToString();
                }
                throw;
            }
        }
        #endregion

        #region

        #endregion
        #region
        #region
        /// <summary>
        /// Lists clients of one firm whose account closing date lies within the inclusive date
        /// range, optionally narrowed to a single BO id. Unlike the other two queries, a failure
        /// returns null instead of throwing.
        /// </summary>
        public DataTable GetClientListForAmcRefund(int lnFirmNumber, DateTime ldFromDate, DateTime ldToDate, string lcclientboid
                                                   , ref string lcErrorMessage, bool lbReturnError)
        {
            StringBuilder lcQuery = null;
            try
            {
                lcQuery = new StringBuilder();

                lcQuery.AppendLine(" select distinct tblclmast.nfirmnumber as nfirmnumber, ");
                lcQuery.AppendLine(" tblclmast.cclientboid as cClientBoId,tblclmast.cclientname as cClientName,tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription,tblcldetails.daccountopeningdate,tblcldetails.daccountclosingdate,tblclmast.cclientstatus   ");
                lcQuery.AppendLine(" from tblclmast,   tbldpstatus,tblcldetails ");
                lcQuery.AppendLine(" where   ");
                // The (+) markers make status and detail rows optional. Even so, the closing-date
                // conditions below compare a tblcldetails column, so clients with no details row
                // or no closing date never pass them.
                lcQuery.AppendLine(" tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                lcQuery.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber(+) ");
                lcQuery.AppendLine(" and tblclmast.cClientBoId = tblcldetails.cClientBoId(+) ");
                // AppendFormat adds no line break, so the leading space in each fragment is what
                // keeps the clauses apart.
                lcQuery.AppendFormat(" and tblclmast.nfirmnumber = {0} ", lnFirmNumber);
                lcQuery.AppendFormat(" and tblcldetails.DACCOUNTCLOSINGDATE >= to_date('{0}', 'dd/mm/yyyy') ", ldFromDate.ToString("dd/MM/yyyy"));
                lcQuery.AppendFormat(" and tblcldetails.DACCOUNTCLOSINGDATE <= to_date('{0}', 'dd/mm/yyyy')  ", ldToDate.ToString("dd/MM/yyyy"));
                if (!string.IsNullOrWhiteSpace(lcclientboid))
                {
                    lcQuery.AppendFormat(" and tblcldetails.cClientBoId ='{0}' ", EscapeSqlLiteral(lcclientboid));
                }
                lcQuery.AppendLine(" order by tblclmast.cclientboid");

                lcErrorMessage = "OK";
                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + System.Environment.NewLine + "Query : " + lcQuery.ToString();
                }
                return ExecuteDataTable(lcQuery.ToString());
            }
            catch (Exception er)
            {
                // Only the stack trace is stored, with no "Error : " prefix and no query text, and
                // null is returned, so callers must check for null instead of catching.
                lcErrorMessage = er.StackTrace.ToString();
                return null;
            }
        }
        #endregion
        #endregion

        #region

        #endregion
        #region
        #endregion

        #region
        /// <summary>
        /// Returns SMS records for one firm sent within the date range, joined to the client
        /// master. Each optional filter is applied only when its text is non-blank, and where a
        /// flag is passed, only when that flag is also true.
        /// </summary>
        public DataTable GetDataForSMSSTATUS(long vFirmnumber, String vBranchcode, String vFamilyFromcode, String vFamilyTocode, Boolean Iscode, string vClientCodeFrom ,string vClientCodeTo ,Boolean IsAlpha,string vClientNameFrom, string vClientNameTo, Boolean IsNone ,string vClientUds, DateTime vFromdate, DateTime vTodate,string vCLIENTSTATUS
                                            ,string vnsmsoutputtype
                                            , ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder lcQuery = new StringBuilder();
            string lcfilters = string.Empty;
            string lcFamilyCondition = string.Empty;
            try
            {
                if (!string.IsNullOrWhiteSpace(vBranchcode))
                {
                    lcfilters = string.Format(" and tblclmast.cbranchcode = '{0}' ", EscapeSqlLiteral(vBranchcode));
                }

                if (!string.IsNullOrWhiteSpace(vFamilyFromcode) && !string.IsNullOrWhiteSpace(vFamilyTocode))
                {
                    lcfilters += string.Format(" and (tblclmast.cfamilycode >= '{0}' and tblclmast.cfamilycode <= '{1}' )  ", EscapeSqlLiteral(vFamilyFromcode), EscapeSqlLiteral(vFamilyTocode));
                }

                // A client code range needs both bounds and Iscode, and a name range needs both
                // bounds and IsAlpha. A single bound on its own is ignored silently.
                if (!string.IsNullOrWhiteSpace(vClientCodeFrom) && !string.IsNullOrWhiteSpace(vClientCodeTo))
                {
                    if (Iscode)
                    {
                        lcfilters += string.Format(" and (tblclmast.cclientboid >= '{0}' and tblclmast.cclientboid <= '{1}' )", EscapeSqlLiteral(vClientCodeFrom), EscapeSqlLiteral(vClientCodeTo));
                     }
                }

                if (!string.IsNullOrWhiteSpace(vClientNameFrom) && !string.IsNullOrWhiteSpace(vClientNameTo))
                {
                    if (IsAlpha)
                    {
                        lcfilters += string.Format(" and (tblclmast.cclientname >= '{0}' and tblclmast.cclientname <= '{1}' )", EscapeSqlLiteral(vClientNameFrom), EscapeSqlLiteral(vClientNameTo));
                    }
                }

                // With IsNone set, vClientUds is treated as a typed list of BO ids and rebuilt by
                // BuildSqlInList into an IN list.
                if (!string.IsNullOrWhiteSpace(vClientUds))
                {
                    if (IsNone)
                    {
                        lcfilters += string.Format(" And  Tblclmast.Cclientboid in {0} ", BuildSqlInList(vClientUds));
                    }
                }

                if (!string.IsNullOrWhiteSpace(vCLIENTSTATUS))
                {
                    lcfilters += string.Format(" and tblclmast.cclientstatus='{0}' ", EscapeSqlLiteral(vCLIENTSTATUS));
                }
                if (!string.IsNullOrWhiteSpace(vnsmsoutputtype))
                {
                    lcfilters += string.Format(" and tblsmsdetail.nsmsoutputtype in '{0}' ", EscapeSqlLiteral(vnsmsoutputtype));
                }

               
                lcQuery.AppendLine("  select tblsmsdetail.CCLIENTBOID, ");

                lcQuery.AppendLine("  tblclmast.cclientname, ");
                lcQuery.AppendLine("  tblsmsdetail.DSENDONDATE, ");
                lcQuery.AppendLine("  tblsmsdetail.CSMSSENDTONUMBER, ");

                lcQuery.AppendLine("  tblsmsdetail.CINSTRUCTIONREFERENCENO, ");

                lcQuery.AppendLine("  tblsmsdetail.CSENDBYUSER, ");
                lcQuery.AppendLine("  tblsmsdetail.cserialno as CSERIALNO, ");
                lcQuery.AppendLine("  tblsmsdetail.CMESSAGEDESCRIPTION, ");
                lcQuery.AppendLine("  tblsmsdetail.CRETURNMESSAGE, ");
                lcQuery.AppendLine("  tblsmsdetail.NSMSPROVIDER, ");
                lcQuery.AppendLine("  tblsmsdetail.NRETURNSTATUS ");
                lcQuery.AppendLine("  from tblsmsdetail tblsmsdetail, tblclmast tblclmast ");
                lcQuery.AppendLine(string.Format("  where tblsmsdetail.nfirmnumber = {0} " , vFirmnumber));
                lcQuery.AppendLine("   and tblsmsdetail.nfirmnumber = tblclmast.nfirmnumber ");
                lcQuery.AppendLine("   and tblsmsdetail.cclientboid = tblclmast.cclientboid ");
                // Converting DSENDONDATE to text and back drops its time part, so the whole of
                // vTodate is included; for example, a message sent at 14:30 on 05/03 matches a
                // vTodate of 05/03.
                lcQuery.AppendLine(string.Format(" and to_date(to_char(tblsmsdetail.DSENDONDATE,'dd/mm/yyyy'),'dd/mm/yyyy') >= to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                lcQuery.AppendLine(string.Format(" and to_date(to_char(tblsmsdetail.DSENDONDATE,'dd/mm/yyyy'),'dd/mm/yyyy') <= to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));

                if (!string.IsNullOrWhiteSpace(lcfilters))
                {
                    lcQuery.AppendLine(string.Format("{0}", lcfilters));
                }

                lcQuery.AppendLine(" order by tblclmast.cclientname ");

              

                lcErrorMessage = "OK";
                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + System.Environment.NewLine + "Query : " + lcQuery.ToString();
                }
                return ExecuteDataTable(lcQuery.ToString());
                
            }
            catch (Exception e)
            {
                lcErrorMessage = "Error : " + e.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + System.Environment.NewLine + "Query : " + lcQuery.ToString();
                }
                throw;
            }
        }
        #endregion

        /// <summary>
        /// Splits the text on commas that lie outside single quotes, then wraps each item, after
        /// EscapeSqlLiteral, in quotes and joins the items inside parentheses. For example, (A1, 'B
        /// 2') gives the items A1 and B 2. The caller passes only non-blank text, and a null would
        /// throw on Trim.
        /// </summary>
        private static string BuildSqlInList(string vList)
        {
            string lcList = vList.Trim();
            // The outer parentheses are removed only when both are present, so input with or
            // without them gives the same items.
            if (lcList.StartsWith("(") && lcList.EndsWith(")"))
            {
                lcList = lcList.Substring(1, lcList.Length - 2);
            }
            List<string> loItems = new List<string>();
            StringBuilder loItem = new StringBuilder();
            // lbQuoted tracks whether the scan is inside a quoted item, so a comma inside quotes
            // stays part of the item.
            bool lbQuoted = false;
            for (int i = 0; i < lcList.Length; i++)
            {
                char c = lcList[i];
                if (c == '\'')
                {
                    // Inside quotes, two quotes in a row stand for one literal quote, and the
                    // second quote is skipped; for example, 'O''Neil' yields the item O'Neil
                    // before escaping.
                    if (lbQuoted && i + 1 < lcList.Length && lcList[i + 1] == '\'')
                    {
                        loItem.Append('\'');
                        i++;
                    }
                    else
                    {
                        lbQuoted = !lbQuoted;
                    }
                }
                else if (c == ',' && !lbQuoted)
                {
                    loItems.Add("'" + EscapeSqlLiteral(loItem.ToString()) + "'");
                    loItem.Clear();
                }
                else if (lbQuoted || !char.IsWhiteSpace(c))
                {
                    loItem.Append(c);
                }
            }
            // The last item is added after the loop, so the list always has at least one item,
            // even when the input is blank or ends with a comma.
            loItems.Add("'" + EscapeSqlLiteral(loItem.ToString()) + "'");
            return "(" + string.Join(",", loItems) + ")";
        }
    }
}

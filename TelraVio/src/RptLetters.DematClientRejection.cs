/*
 * Builds Oracle SQL text for a demat client rejection report and runs it through ExecuteDataTable,
 * returning the rows as a DataTable. Every query selects physical-to-demat requests of one firm
 * that carry a positive rejection code or a pending status other than SETUP or CLOSED. The two
 * lookup methods return distinct clients or distinct request numbers closed in a date range, and
 * can be limited to the branches the operator may see. The report method joins address, ISIN, RTA
 * and rejection-reason data and adds optional range and list conditions, passing each list through
 * BuildLiteralList before it is spliced into an IN clause. Each public method writes "OK" or a
 * stack trace to the ref error string and returns null on failure.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Linq;
using System.Text;
using Oracle.ManagedDataAccess.Client;

using System.Security.Cryptography;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Globalization;
namespace TelraVio
{
    public partial class RptLetters : ValidateConnection
    {
       
        /// <summary>
        /// Returns one row per distinct client with a qualifying request, with the client's status
        /// description in initial capitals, ordered by BO id.
        /// </summary>
        public DataTable GetBoSingleForDematClientRejection(long lnFirmNumber, DateTime ldDateFrom,DateTime ldToDate,bool vIsBranchlogin,string vFinancialyear,string vUsername,ref string lcErrorMessage)
        {
            StringBuilder sbSql = null;
            string lcCond = string.Empty;
            try
            {
                sbSql = new StringBuilder();
                
                sbSql.AppendLine(" select distinct tblphysicaltodemat.nfirmnumber as nfirmnumber, ");
                sbSql.AppendLine(" tblclmast.cclientboid as cClientBoId,tblclmast.cclientname as cClientName,tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription ");
                sbSql.AppendLine(" from tblclmast, tblphysicaltodemat, tblisin,tbldpstatus ");
                sbSql.AppendLine(" where tblphysicaltodemat.cisincode = tblisin.cisincode ");
                sbSql.AppendLine(" and tblphysicaltodemat.nfirmnumber = tblclmast.nfirmnumber ");
                sbSql.AppendLine(" and tblphysicaltodemat.cclientboid = tblclmast.cclientboid ");
                // AppendFormat adds no line break, so each fragment starts with a space to keep
                // SQL tokens apart when the text runs together.
                sbSql.AppendFormat(" and tblphysicaltodemat.nfirmnumber = {0} ", lnFirmNumber);
                // In Oracle a null pending status makes both <> tests unknown, so such a row
                // qualifies only through a rejection code above zero; a null rejection code
                // likewise fails the > 0 test.
                sbSql.AppendLine(" and (tblphysicaltodemat.NREJECTIONCODE >0 or (trim(upper(tblphysicaltodemat.cdematpendingstatus))<>'SETUP' and trim(upper(tblphysicaltodemat.cdematpendingstatus))<>'CLOSED' ) )  ");
                // end of condition for rejection reason 

                sbSql.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                // The .NET mask dd/MM/yyyy pairs with the Oracle mask dd/mm/yyyy, and the time of
                // day is dropped. The upper bound is therefore midnight at the start of ldToDate,
                // so a close date stored with a later time on that day falls outside the range.
                sbSql.AppendFormat(" and tblphysicaltodemat.dclosedate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                sbSql.AppendFormat(" and tblphysicaltodemat.dclosedate <= to_date('{0}', 'dd/mm/yyyy')  ",ldToDate.ToString("dd/MM/yyyy"));
                if (vIsBranchlogin)
                {
                    // A branch user sees only branch codes assigned to them for the financial
                    // year, together with sub-branches flagged Callowdplogin='Y'. Quotes are
                    // doubled and null becomes an empty string. The subquery's closing parenthesis
                    // is in the next fragment, so these two lines must stay together.
                    sbSql.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", (vFinancialyear ?? string.Empty).Replace("'", "''"), lnFirmNumber, (vUsername ?? string.Empty).Replace("'", "''"));
                    sbSql.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmNumber, (vUsername ?? string.Empty).Replace("'", "''"));
                }
               sbSql.AppendLine(" order by tblclmast.cclientboid");
                // "OK" is set before the query runs; if ExecuteDataTable throws, the catch block
                // overwrites it.
                lcErrorMessage = "OK";
                return ExecuteDataTable(sbSql.ToString());
            }
            catch (Exception ex)
            {
                // The stack trace, not the exception message, is what the caller receives.
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }

        /// <summary>
        /// For DRN wise drop down for AddEditRTAMaster
        /// </summary>
        public DataTable GetDRNDetailsForDematClientRejection(long lnFirmNumber, DateTime ldDateFrom, DateTime ldToDate, long? lnDRNNO, bool vIsBranchlogin,string vFinancialyear,string vUsername, ref string lcErrorMessage)
        {
            StringBuilder sbSql = null;
            string lcCond = string.Empty;
            try
            {
                sbSql = new StringBuilder();

                // No order by is appended here, so the row order is whatever Oracle returns.
                sbSql.AppendLine(" select distinct tblphysicaltodemat.nfirmnumber as nfirmnumber, ");
                sbSql.AppendLine(" tblphysicaltodemat.ndematrequestnumber as ndematrequestnumber, ");
                sbSql.AppendLine(" Tblclmast.Cclientboid,tblclmast.cclientname as cclientname ");
                sbSql.AppendLine(" from tblclmast, tblphysicaltodemat ");
                sbSql.AppendLine(" where tblphysicaltodemat.nfirmnumber = tblclmast.nfirmnumber ");
                sbSql.AppendLine(" and tblphysicaltodemat.cclientboid = tblclmast.cclientboid ");
                sbSql.AppendFormat(" and tblphysicaltodemat.nfirmnumber = {0} ", lnFirmNumber);
                sbSql.AppendLine(" and (tblphysicaltodemat.NREJECTIONCODE >0 or (trim(upper(tblphysicaltodemat.cdematpendingstatus))<>'SETUP' and trim(upper(tblphysicaltodemat.cdematpendingstatus))<>'CLOSED' ) )  ");
                // end of condition for rejection reason 
                sbSql.AppendFormat(" and tblphysicaltodemat.dclosedate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                sbSql.AppendFormat(" and tblphysicaltodemat.dclosedate <=  to_date('{0}', 'dd/mm/yyyy') ", ldToDate.ToString("dd/MM/yyyy"));
                // With a request number, the result narrows to that one request; with null, every
                // qualifying request in the date range is listed.
                if (lnDRNNO.HasValue)
                {
                    sbSql.AppendFormat(" and tblphysicaltodemat.ndematrequestnumber = {0} ", lnDRNNO);
                }
                if(vIsBranchlogin)
                {
                    sbSql.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", (vFinancialyear ?? string.Empty).Replace("'", "''"), lnFirmNumber, (vUsername ?? string.Empty).Replace("'", "''"));
                    sbSql.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmNumber, (vUsername ?? string.Empty).Replace("'", "''"));
                }
                lcErrorMessage = "OK";
                return ExecuteDataTable(sbSql.ToString());
            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }

        /// <summary>
        /// Optional filters are gathered in lcCond and the sort clause in lcCond1 before the main
        /// select is written. Both are appended after the fixed WHERE conditions, so the order by
        /// comes last.
        /// </summary>
        public DataTable GetDematClientRejection(long lnFirmNumber, bool lbAlpha, string lcFromClientName, string lcToClientName, bool lbCode, string lcFromClientCode, string lcToClientCode, bool lbNone, string lcUdsClient,
             DateTime ldDateFrom, DateTime ldToDate, string lcDrnFrom, string lcDrnTo, int lnSortOrder,string vDrfNo, ref string lcErrorMessage, bool lbReturnError = false)
        {
            string lcCond = string.Empty;
            string lcCond1 = string.Empty;
            StringBuilder sbSql = null;
            try
            {
                sbSql = new StringBuilder();

                // The name range applies only when both bounds are present and lbAlpha is set.
                // Trimmed names are compared as strings, so from "A" to "C" matches "Bose" but not
                // "Charles", because "Charles" sorts after "C".
                if ((!string.IsNullOrWhiteSpace(lcFromClientName)) & (!string.IsNullOrWhiteSpace(lcToClientName)))
                {
                    if (lbAlpha == true)
                    {
                        lcCond += string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", lcFromClientName.Replace("'", "''"));
                        lcCond += string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", lcToClientName.Replace("'", "''"));
                    }
                }
                if ((!string.IsNullOrWhiteSpace(lcFromClientCode)) & (!string.IsNullOrWhiteSpace(lcToClientCode)))
                {
                    if (lbCode == true)
                    {
                        // BO ids are compared as text, not as numbers.
                        lcCond += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", lcFromClientCode.Replace("'", "''"));
                        lcCond += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", lcToClientCode.Replace("'", "''"));
                    }
                }
                if (!string.IsNullOrWhiteSpace(lcUdsClient))
                {
                    if (lbNone == true)
                    {
                        string lcUds = lcUdsClient.Trim();
                        // The list must be wrapped in parentheses, e.g. "('A1','B2')". The inner
                        // text 'A1','B2' is checked and rebuilt. "()" passes this test, but its
                        // empty inner text makes BuildLiteralList throw, so the method returns
                        // null.
                        if (lcUds.Length < 2 || !lcUds.StartsWith("(") || !lcUds.EndsWith(")"))
                        {
                            throw new ArgumentException("Invalid client list.");
                        }
                        lcCond += string.Format(" And  Tblclmast.Cclientboid in ({0}) ", BuildLiteralList(lcUds.Substring(1, lcUds.Length - 2)));
                    }
                }

                if (!string.IsNullOrWhiteSpace(lcDrnFrom) && !string.IsNullOrWhiteSpace(lcDrnTo))
                {
                    // The bounds are parsed as invariant-culture longs, so "100" and "250" select
                    // requests 100 through 250 inclusive. Non-numeric input throws a
                    // FormatException, which the catch block turns into a null result.
                    lcCond += string.Format(" And (Rtrim(ltrim(tblphysicaltodemat.NDEMATREQUESTNUMBER)) >= {0} ", long.Parse(lcDrnFrom.Trim(), CultureInfo.InvariantCulture));
                    lcCond += string.Format(" And Rtrim(ltrim(tblphysicaltodemat.NDEMATREQUESTNUMBER)) <= {0} )", long.Parse(lcDrnTo.Trim(), CultureInfo.InvariantCulture));
                }

                if (!string.IsNullOrWhiteSpace(vDrfNo))
                {
                    // Unlike the client list, the DRF list is passed without surrounding
                    // parentheses.
                    lcCond += string.Format(" And tblphysicaltodemat.cdrfnumber in ({0})  ", BuildLiteralList(vDrfNo));
                }

                // Zero sorts by client name first; any other value sorts by BO id first.
                if (lnSortOrder == 0)
                {
                    lcCond1 = string.Format(" order by tblclmast.cClientname,tblclmast.cClientboid,tblPhysicaltodemat.dclosedate,tblPhysicaltodemat.cisincode ");
                }
                else
                {
                    lcCond1 = string.Format(" order by tblclmast.cClientboid,tblclmast.cClientname,tblPhysicaltodemat.dclosedate,tblPhysicaltodemat.cisincode ");
                }

                sbSql.AppendLine(" select tblcompany.ndpid,tblphysicaltodemat.ndematrequestnumber,tblphysicaltodemat.nrtaid, ");
                sbSql.AppendLine(" tblphysicaltodemat.ndematreqqty,tblphysicaltodemat.ndematacceptedqty,tblphysicaltodemat.ndematrejectedqty, ");
                sbSql.AppendLine(" tblphysicaltodemat.cisincode,tblphysicaltodemat.nageingperiod,  ");
                sbSql.AppendLine(" tblphysicaltodemat.cdrfnumber,tblphysicaltodemat.cdematpendingstatus,tblphysicaltodemat.cdrnstatus, ");
                sbSql.AppendLine(" tblphysicaltodemat.nrejectioncode,tblphysicaltodemat.dlastupdate,tblphysicaltodemat.ddrnsetupdate, ");
                sbSql.AppendLine(" tblphysicaltodemat.nnoofcertificates,tblphysicaltodemat.csecuritydescription,tblphysicaltodemat.dclosedate, ");
                sbSql.AppendLine(" tblphysicaltodemat.cremarks, ");
                sbSql.AppendLine(" tblPhytodemrejectioncode.cRejectionReason,tblclmast.cClientboid,tblclmast.cDpInternalreferenceno,tblclmast.cClientname,tblclmast.cClientstatus,initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1, ");
                sbSql.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3,initcap(tblcldetails.CCLIENTCITY) as CCLIENTCITY ,initcap(tblcldetails.CCLIENTSTATE) as CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, ");
                sbSql.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                sbSql.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno,   initcap(tblcldetails.cclientcountry) as cclientcountry , tblisin.CISINSHORTNAME, ");
                sbSql.AppendLine(" tblcuststatus.ccustomerstatus,tblclmast.nFirmnumber,TBLRTAMAST.cRtafirstname,tblbrmast.cbranchcode,tblbrmast.cbranchname,tblcldetails.cemailaddress  ");
                sbSql.AppendLine(" from tblcompany,tblclmast,tblbrmast,tblcldetails,tblisin,tblPhysicaltodemat,tblcuststatus, TBLRTAMAST,tblPhytodemrejectioncode  ");
                sbSql.AppendLine(" WHERE   tblPhysicaltodemat.cclientboid=tblclmast.cclientboid ");
                sbSql.AppendLine(" and tblPhysicaltodemat.nfirmnumber=tblclmast.nfirmnumber  ");
                sbSql.AppendLine(" and tblPhysicaltodemat.nfirmnumber=tblcompany.nfirmnumber  ");
                sbSql.AppendLine(" and tblclmast.nfirmnumber=tblbrmast.nfirmnumber  ");
                sbSql.AppendLine(" and tblclmast.cbranchcode=tblbrmast.cbranchcode  ");
                // The outer join keeps a request that has no matching rejection code, with a null
                // reason.
                sbSql.AppendLine(" and tblPhysicaltodemat.NREJECTIONCODE=tblPhytodemrejectioncode.NREJECTIONCODE(+)  ");
                sbSql.AppendLine(" and tblclmast.cclientboid=tblcldetails.cclientboid  ");
                sbSql.AppendLine(" And tblclmast.nfirmnumber=tblcldetails.nfirmnumber  ");
                sbSql.AppendLine(" And tblcldetails.ncustomerstatuscode=tblcuststatus.ncustomerstatuscode (+)  ");
                sbSql.AppendLine(" and tblPhysicaltodemat.cisincode=tblisin.cisincode(+)  ");
                sbSql.AppendLine(" AND  tblPhysicaltodemat.NRTAID=TBLRTAmast.NRTAID(+)  ");
                sbSql.AppendLine(" and (tblphysicaltodemat.NREJECTIONCODE >0 or (trim(upper(tblphysicaltodemat.cdematpendingstatus))<>'SETUP' and trim(upper(tblphysicaltodemat.cdematpendingstatus))<>'CLOSED' ) )  "); 
                // This plain join on NRTAID, together with the status test after it, drops
                // requests that have no RTA row or whose RTA is not marked 'A', even with the
                // outer join above.
                sbSql.AppendLine(" and  tblPhysicaltodemat.NRTAID=TBLRTAMAST.NRTAID  ");
                sbSql.AppendLine(" AND tblRTAMAST.CRTASTATUS='A'  ");
                sbSql.AppendFormat(" and tblphysicaltodemat.nfirmnumber = {0} ", lnFirmNumber);
                sbSql.AppendLine(" and tblphysicaltodemat.cclientboid=tblclmast.cclientboid  ");
                sbSql.AppendLine(" and tblphysicaltodemat.nfirmnumber=tblclmast.nfirmnumber ");
                // When a DRF list is given, the close-date range is skipped and the DRF numbers
                // alone choose the rows.
                if (string.IsNullOrWhiteSpace(vDrfNo))
                {
                    sbSql.AppendFormat(" and tblphysicaltodemat.dclosedate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                    sbSql.AppendFormat(" and tblphysicaltodemat.dclosedate <= to_date('{0}', 'dd/mm/yyyy') ", ldToDate.ToString("dd/MM/yyyy"));
                }

                if (!string.IsNullOrWhiteSpace(lcCond))
                {
                    sbSql.AppendLine(lcCond);
                }
                sbSql.AppendLine(lcCond1);

                lcErrorMessage = "OK";
                // When lbReturnError is set, the message carries the full SQL after "OK ", so it
                // no longer equals "OK".
                if (lbReturnError)
                {
                    lcErrorMessage = "OK " + sbSql.ToString();
                }
                return ExecuteDataTable(sbSql.ToString());

            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }

        /// <summary>
        /// Parses a comma-separated list in which each item is either a single-quoted string using
        /// '' for an embedded quote, or a plain decimal number, and returns it rebuilt. For
        /// example, " 'O''Neil' , 12.5,'X' " becomes "'O''Neil',12.5,'X'". Any other shape throws
        /// ArgumentException.
        /// </summary>
        private static string BuildLiteralList(string lcList)
        {
            var loItems = new System.Collections.Generic.List<string>();
            string s = lcList.Trim();
            int i = 0;
            while (true)
            {
                while (i < s.Length && char.IsWhiteSpace(s[i])) i++;
                if (i < s.Length && s[i] == '\'')
                {
                    var sbItem = new StringBuilder();
                    i++;
                    while (true)
                    {
                        // A quoted item with no closing quote ends the input here.
                        if (i >= s.Length) throw new ArgumentException("Unterminated value in list.");
                        if (s[i] == '\'')
                        {
                            // A doubled quote inside an item stands for one literal quote; for
                            // example, O''Neil is read as O'Neil.
                            if (i + 1 < s.Length && s[i + 1] == '\'') { sbItem.Append('\''); i += 2; continue; }
                            i++;
                            break;
                        }
                        sbItem.Append(s[i]);
                        i++;
                    }
                    // The item is escaped again, so an embedded quote cannot end the SQL literal
                    // early.
                    loItems.Add("'" + sbItem.ToString().Replace("'", "''") + "'");
                }
                else
                {
                    // An unquoted token runs to the next comma or the end. "1,000" is therefore
                    // read as two items, 1 and 000.
                    int j = s.IndexOf(',', i);
                    if (j < 0) j = s.Length;
                    string lcToken = s.Substring(i, j - i).Trim();
                    decimal ldValue;
                    // Only digits with an optional leading sign and decimal point are accepted. An
                    // exponent or an empty token fails; "1," throws because the empty text after
                    // the comma is not a number.
                    if (!decimal.TryParse(lcToken, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out ldValue))
                    {
                        throw new ArgumentException("Invalid value in list.");
                    }
                    // The trimmed text is kept as written, not the parsed value, so "007" stays
                    // "007".
                    loItems.Add(lcToken);
                    i = j;
                }
                while (i < s.Length && char.IsWhiteSpace(s[i])) i++;
                if (i >= s.Length) break;
                // After an item, only a comma or the end of the input may follow, so "'a' 'b'"
                // throws.
                if (s[i] != ',') throw new ArgumentException("Invalid value in list.");
                i++;
            }
            // Items are joined with bare commas, ready to place inside an IN clause.
            return string.Join(",", loItems);
        }
        


    }
}

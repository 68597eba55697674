/*
 * Builds Oracle SQL text for client account and SMS lookups and runs it through the query helpers
 * that Utility shares with its other parts. GetBoSingle sends one query straight to a DataTable.
 * GetClientData and GetSmsDetails each pair a main query with a second lookup query, tag both with
 * table names, pass them to ExecuteQueryUsingThread, and return the instance's loDataSet. Every
 * method reports through the ref lcErrorMessage, either "OK" or "Error : " plus the stack trace,
 * and rethrows on failure. Caller text placed inside quoted literals goes through EscapeSqlLiteral
 * first, except the verbatim vUds list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace TelraVio
{
    public partial class Utility : ValidateConnection

    {
        /// <summary>
        /// Returns one firm's client master rows whose account opening date lies in the given
        /// range, with the status description and detail dates attached. A non-blank vBoid narrows
        /// the result to that one client id.
        /// </summary>
        public DataTable GetBoSingle(int vFirmnumber, DateTime vFromdate, DateTime vTodate, string vBoid,ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder stbnew = new StringBuilder();
            string sqlselstrnew = string.Empty;
            string sqlselstr = string.Empty;
            try
            {
                stbnew = new StringBuilder();
                stbnew.AppendLine(" select distinct tblclmast.nfirmnumber as nfirmnumber, ");
                stbnew.AppendLine(" tblclmast.cclientboid as cClientBoId,tblclmast.cclientname as cClientName,tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription,tblcldetails.daccountopeningdate,tblcldetails.daccountclosingdate,tblclmast.cclientstatus   ");
                stbnew.AppendLine(" from tblclmast,   tbldpstatus,tblcldetails ");
                stbnew.AppendLine(" where  ");
               // (+) is Oracle's outer join marker, so master rows without a matching status or
               // details row are kept, with nulls on that side.
               stbnew.AppendLine(" tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                stbnew.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber(+) ");
                stbnew.AppendLine(" and tblclmast.cClientBoId = tblcldetails.cClientBoId(+) ");
                stbnew.AppendFormat(" and tblclmast.nfirmnumber = {0} ", vFirmnumber);
                // Each date goes in as day/month/year text, and to_date reads it back with the
                // same pattern. These tests name tblcldetails columns without (+), so a master row
                // with no details has nulls here and fails them.
                stbnew.AppendFormat(" and tblcldetails.daccountopeningdate >= to_date('{0}', 'dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                stbnew.AppendFormat(" and tblcldetails.daccountopeningdate <= to_date('{0}', 'dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                if (!string.IsNullOrWhiteSpace(vBoid))
                {
                    // The id is escaped so that a quote stays inside the literal. For example,
                    // it's becomes it''s.
                    stbnew.AppendFormat(" and tblcldetails.cClientBoId ='{0}' ", EscapeSqlLiteral(vBoid));
                }

                // On success the message is "OK" followed directly by the full SQL, with no
                // separator, so a success check must test the prefix.
                lcErrorMessage = "OK" + stbnew.ToString();
                return ExecuteDataTable(stbnew.ToString());
            }
            catch (Exception lcEr)
            {
                // Only the stack trace is stored, not the exception message. The query text is
                // added only when lbReturnError is true.
                lcErrorMessage = "Error : " + lcEr.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + stbnew.ToString();
                }


                // The bare throw keeps the original stack, so the caller gets both the filled
                // message and the exception.
                throw;
            }
        }

        /// <summary>
        /// Builds a filtered, sorted client address list for one firm plus all of that firm's
        /// tbladdlparam rows. Both run as one batch and come back as the MainData and ParamData
        /// tables of loDataSet.
        /// </summary>
        public DataSet GetClientData(int vFirmnumber, DateTime vFromDate, DateTime VTodate, string vBranch, string vFamilyForm, string vFamilyTo, bool vIsAlpha, string vClientNameFrom, string vClientNameTo, bool vIscode, string vClientCodeFrom, string vClientCodeTo, bool vIsnone, string vUds, int vSortorder,bool vPermenent ,ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder stbnew = null;
            StringBuilder stbprm = null;
            string lcCondition = string.Empty;

            try
            {
                stbnew = new StringBuilder();
                if (!string.IsNullOrWhiteSpace(vBranch))
                {
                        // Optional filters are collected in lcCondition first and appended after
                        // the base where clause and date range. Each one begins with And so that
                        // they chain.
                        lcCondition += string.Format(" And Tblclmast.Cbranchcode = '{0}' ", EscapeSqlLiteral(vBranch));
                }
                // A range filter applies only when both ends are non-blank, and a single end is
                // ignored. The & operator evaluates both sides, but the result is the same as with
                // &&.
                if (!string.IsNullOrWhiteSpace(vFamilyForm) & !string.IsNullOrWhiteSpace(vFamilyTo))
                {
                    lcCondition += string.Format(" And (Tblclmast.Cfamilycode >= '{0}' ", EscapeSqlLiteral(vFamilyForm));
                    lcCondition += string.Format(" And Tblclmast.Cfamilycode <= '{0}' )", EscapeSqlLiteral(vFamilyTo));
                }
                if (!string.IsNullOrWhiteSpace(vClientNameFrom) & !string.IsNullOrWhiteSpace(vClientNameTo))
                {

                    if (vIsAlpha)
                    {
                        // The stored name is trimmed before comparing, and both bounds are
                        // inclusive. With "A" to "C", a name starting "B" is kept, but "CA" sorts
                        // above "C" and is dropped.
                        lcCondition += string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", EscapeSqlLiteral(vClientNameFrom));
                        lcCondition += string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", EscapeSqlLiteral(vClientNameTo));
                    }
                }

                if (!string.IsNullOrWhiteSpace(vClientCodeFrom) & !string.IsNullOrWhiteSpace(vClientCodeTo))
                {
                    if (vIscode)
                    {
                        lcCondition += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", EscapeSqlLiteral(vClientCodeFrom));
                        lcCondition += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", EscapeSqlLiteral(vClientCodeTo));
                    }
                }

                if (!string.IsNullOrWhiteSpace(vUds))
                {
                    if (vIsnone)
                    {
                        // vUds is placed verbatim, not escaped, so the caller must pass a complete
                        // parenthesized list such as ('X1','X2'). It applies only when vIsnone is
                        // true.
                        lcCondition += string.Format(" And  Tblclmast.Cclientboid in {0} ", vUds);
                    }
                }

                // vPermenent picks the CP-prefixed address columns. The aliases match the other
                // branch, so readers of MainData see the same column names either way.
                if (vPermenent)
                                 {
                    stbnew.AppendLine("  Select tblclmast.CCLIENTBOID,                                   ");
                    stbnew.AppendLine("  CCLIENTNAME,                                                    ");
                    stbnew.AppendLine("  CPCLIENTADDRESS1      as CCLIENTADDRESS1,                       ");
                    stbnew.AppendLine("  CPCLIENTADDRESS2      as CCLIENTADDRESS2,                       ");
                    stbnew.AppendLine("  CPCLIENTADDRESS3      as CCLIENTADDRESS3,                       ");
                    stbnew.AppendLine("  CPCLIENTCITY          as CCLIENTCITY,                           ");
                    stbnew.AppendLine("  CPCLIENTSTATE         as CCLIENTSTATE,                          ");
                    stbnew.AppendLine("  CPCLIENTCOUNTRY       as CCLIENTCOUNTRY,                        ");
                    stbnew.AppendLine("  CPCLIENTPINCODE       as CCLIENTPINCODE,                        ");
                    stbnew.AppendLine("  CCLIENTTELEPHONENO,                                             ");
                    stbnew.AppendLine("  CCLIENTFAXNO,                                                   ");
                    stbnew.AppendLine("  CEMAILADDRESS,                                                  ");
                    stbnew.AppendLine("  cbranchname                                                     ");
                    stbnew.AppendLine("  From tblclmast, tblcldetails, tblbrmast                         ");
                    stbnew.AppendLine(" where tblclmast.nfirmnumber = tblcldetails.nfirmnumber           ");
                    stbnew.AppendLine("   and tblclmast.cclientboid = tblcldetails.cclientboid           ");
                    // The outer join to tblbrmast keeps clients whose branch has no branch row,
                    // with a null cbranchname. The join to tblcldetails is inner, so clients
                    // without details drop out.
                    stbnew.AppendLine("   and tblclmast.cbranchcode = tblbrmast.cbranchcode(+)           ");
                    stbnew.AppendLine("   and tblclmast.nfirmnumber = tblbrmast.nfirmnumber(+)           ");
                    stbnew.AppendFormat("   and tblclmast.Nfirmnumber = {0} ", vFirmnumber);
                                 }
                else

	                    {
                    stbnew.AppendLine(" Select tblclmast.CCLIENTBOID,                              ");
                    stbnew.AppendLine(" CCLIENTNAME,                                               ");
                    stbnew.AppendLine(" CCLIENTADDRESS1       as CCLIENTADDRESS1,                  ");
                    stbnew.AppendLine(" CCLIENTADDRESS2       as CCLIENTADDRESS2,                  ");
                    stbnew.AppendLine(" CCLIENTADDRESS3       as CCLIENTADDRESS3,                  ");
                    stbnew.AppendLine(" CCLIENTCITY           as CCLIENTCITY,                      ");
                    stbnew.AppendLine(" CCLIENTSTATE          as CCLIENTSTATE,                     ");
                    stbnew.AppendLine(" CCLIENTCOUNTRY        as CCLIENTCOUNTRY,                   ");
                    stbnew.AppendLine(" CCLIENTPINCODE        as CCLIENTPINCODE,                   ");
                    stbnew.AppendLine(" CCLIENTTELEPHONENO,                                        ");
                    stbnew.AppendLine(" CCLIENTFAXNO,                                              ");
                    stbnew.AppendLine(" CEMAILADDRESS,                                             ");
                    stbnew.AppendLine(" cbranchname                                                ");
                    stbnew.AppendLine("  From tblclmast, tblcldetails, tblbrmast                       ");
                    stbnew.AppendLine(" where tblclmast.nfirmnumber = tblcldetails.nfirmnumber         ");
                    stbnew.AppendLine("   and tblclmast.cclientboid = tblcldetails.cclientboid         ");
                    stbnew.AppendLine("   and tblclmast.cbranchcode = tblbrmast.cbranchcode(+)         ");
                    stbnew.AppendLine("   and tblclmast.nfirmnumber = tblbrmast.nfirmnumber(+)         ");
                    stbnew.AppendFormat("   and tblclmast.Nfirmnumber = {0} ", vFirmnumber);

                }

                // The date range and conditions follow the firm test. ORDER BY must come last in
                // the statement.
                stbnew.AppendFormat(" and tblcldetails.daccountopeningdate >= to_date('{0}', 'dd/mm/yyyy') ", vFromDate.ToString("dd/MM/yyyy"));
                stbnew.AppendFormat(" and tblcldetails.daccountopeningdate <= to_date('{0}', 'dd/mm/yyyy') ", VTodate.ToString("dd/MM/yyyy"));      
                if (!string.IsNullOrWhiteSpace(lcCondition))
                {
                    stbnew.AppendLine(lcCondition);
                }


                // A sort order of 0 sorts by name, then id. Any other value sorts by id, then
                // name.
                if (vSortorder == 0)
                {
                    stbnew.AppendLine(" order by cclientname, cclientboid                                ");
                }
                else
                {
                    stbnew.AppendLine(" order by cclientboid, cclientname                                 ");
	            }

                stbprm = new StringBuilder();
                // This second query ignores every filter except the firm number.
                stbprm.AppendFormat(" Select * From Tbladdlparam Where Nfirmnumber = {0} ", vFirmnumber);

                List<lcQueryList> lcList = new List<lcQueryList>();
                lcQueryList lcForm = new lcQueryList();
                lcQueryList lcTo = new lcQueryList();

                // Each query carries its table name in the list given to ExecuteQueryUsingThread.
                lcForm.lcQuery = stbnew.ToString();
                lcForm.lcTableName = "MainData";
                lcTo.lcQuery = stbprm.ToString();
                lcTo.lcTableName = "ParamData";

                lcList.Add(lcForm);
                lcList.Add(lcTo);
                ExecuteQueryUsingThread(lcList);
                lcErrorMessage = "OK" + stbnew.ToString();

                // Returns the instance field loDataSet, not a local variable, once the batch call
                // has finished.
                return loDataSet;
            }
            catch (Exception lcEr)
            {
                lcErrorMessage = "Error : " + lcEr.StackTrace.ToString();
                if (lbReturnError)
                {
                    // stbnew holds whatever SQL had been built when the failure happened.
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + stbnew.ToString();
                }


                throw;
            }
        }

        /// <summary>
        /// GETSMSDETAILS
        /// </summary>
        public DataSet GetSmsDetails(int vFirmnumber,   ref string lcErrorMessage, bool lbReturnError = false)
        {
            // Loads the SMS message types, ordered by nsmsoutputtype, and one provider row. They
            // are returned in loDataSet as MainData and ProviderData.
            StringBuilder stbnew = new StringBuilder();
            string sqltabprm = string.Empty;

            try
            {
                stbnew = new StringBuilder();
                stbnew.AppendLine(" Select tblsmstype.csmsoutputdesc,tblsmstype.csmsmessage from tblsmstype order by nsmsoutputtype ");
                // rownum=1 is Oracle's row limit, so ProviderData holds at most one row.
                sqltabprm = string.Format(" select * from tblsmsprovider Where rownum=1   ");

                List<lcQueryList> lcList = new List<lcQueryList>();
                lcQueryList lcForm = new lcQueryList();
                lcQueryList lcTo = new lcQueryList();

                lcForm.lcQuery = stbnew.ToString();
                lcForm.lcTableName = "MainData";
                lcTo.lcQuery = sqltabprm.ToString();
                lcTo.lcTableName = "ProviderData";

                lcList.Add(lcForm);
                lcList.Add(lcTo);
                ExecuteQueryUsingThread(lcList);
                // Unlike the other methods, the success message here is a bare "OK" with no query
                // text.
                lcErrorMessage = "OK";

                return loDataSet;
            }
            catch (Exception lcEr)
            {
                lcErrorMessage = "Error : " + lcEr.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + stbnew.ToString();
                }


                throw;
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal. A null value
        /// is returned unchanged.
        /// </summary>
        private static string EscapeSqlLiteral(string lcValue)
        {
            if (lcValue == null)
            {
                return null;
            }
            return lcValue.Replace("'", "''");
        }
    }
}

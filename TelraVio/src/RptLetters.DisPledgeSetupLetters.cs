/*
 * Builds Oracle SQL text for client letter reports and runs it: one query for cheque-slip (DIS)
 * letters and two queries for pledge-setup letters. GetDataForRptDISLetter turns the optional
 * filters into an AND-condition string and an ORDER BY clause. It then passes the finished query
 * and the condition to a stored procedure, which returns two cursors that are loaded into
 * loDataSet. The two pledge methods build plain SELECT text and run it through ExecuteDataTable.
 * They report success or failure through the ref error-message string.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
namespace TelraVio
{
    public partial class RptLetters : ValidateConnection
    {

        /// <summary>
        /// Returns loDataSet holding two tables. TblMain comes from the first cursor and
        /// TblUnUsedDis from the second. Each client filter is applied only when both of its bounds
        /// are non-blank and its matching flag is set. On failure it sets lcErrorMessage and
        /// rethrows the exception.
        /// </summary>
        public DataSet GetDataForRptDISLetter(long lnFirmNumber, DateTime vFROMDATE, DateTime vTODATE, string vFROMCLIENTNAME,
                  string vTOCLIENTNAME, bool vIsALPHA, string vFROMCLIENTID, string vTOCLIENTID, bool vIsCODE, string vUDSClients, bool vIsNONE, string vEXTRAGROUPCODE, int vSORTORDER,bool vIsunusedslip,
                  ref string lcErrorMessage, bool lbReturnError = false)
        {
            DbCommand cmdGetData = null;
            string lcCondition = string.Empty;
            string lcOrderBy = string.Empty;
            string[] strTableNames = null;
            StringBuilder lcSqlQuery = null;
            try
            {
                lcSqlQuery = new StringBuilder();
                
                    // The name range needs both bounds non-blank and vIsALPHA set. If either bound
                    // is blank, the alphabetical filter is silently dropped even when vIsALPHA is
                    // true.
                    if (!string.IsNullOrWhiteSpace(vFROMCLIENTNAME) & !string.IsNullOrWhiteSpace(vTOCLIENTNAME))
                    {
                        if (vIsALPHA == true)
                        {
                                // Single quotes are doubled so the name stays inside the SQL
                                // literal, so O'Neil becomes 'O''Neil'. Names are compared after
                                // trimming, as strings, so the range is an inclusive alphabetical
                                // range.
                                lcCondition += string.Format( " And (trim(Tblclmast.cClientname) >= '{0}' ", vFROMCLIENTNAME.Replace("'", "''"));
                                lcCondition += string.Format( " And trim(Tblclmast.cClientname) <= '{0}' )", vTOCLIENTNAME.Replace("'", "''"));
                        }

                    }
                    if (!string.IsNullOrWhiteSpace(vFROMCLIENTID) & !string.IsNullOrWhiteSpace(vTOCLIENTID))
                    {
                        if (vIsCODE == true)
                        {
                                lcCondition += string.Format( " And (Tblclmast.Cclientboid >= '{0}' ", vFROMCLIENTID.Replace("'", "''"));
                                lcCondition += string.Format( " And Tblclmast.Cclientboid <= '{0}' )", vTOCLIENTID.Replace("'", "''"));
                        }
                    }
                    // SqlInList turns vUDSClients into the parenthesised list that follows "in".
                    // The list filter applies only when vIsNONE is true.
                    if (!string.IsNullOrWhiteSpace(vUDSClients))
                    {
                        if (vIsNONE == true)
                        {
                                lcCondition += string.Format(" And  Tblclmast.Cclientboid in {0} ", SqlInList(vUDSClients));
                        }
                    }                  
                    // Unlike the other filters, this one needs no flag. Any non-blank group code
                    // restricts rows to cheque books whose COPERATOR matches it, quoted through
                    // QuoteSqlText.
                    if (!string.IsNullOrWhiteSpace(vEXTRAGROUPCODE))
                    {
                        lcCondition += string.Format(" And tblclientchq.COPERATOR = {0} ", QuoteSqlText(vEXTRAGROUPCODE));                
                             
                    }
                    
                    // A vSORTORDER of 0 orders by client code. Any other value, including negative
                    // ones, orders by client name first. Both orderings end with the book number,
                    // so a client's books come out in sequence.
                    if (vSORTORDER == 0)
                    {
                        lcOrderBy = " order by tblclmast.cclientboid,tblclientchq.nbooknumber";
                    }
                    else
                    {
                        lcOrderBy = " order by tblclmast.cclientname,tblclmast.cclientboid,tblclientchq.nbooknumber";
                    }

                lcSqlQuery.AppendLine("select distinct tblclmast.nfirmnumber, tblclmast.cclientboid, tblclmast.cclientname, ");
                lcSqlQuery.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                // The decode drops the city part when the city is blank. A city of NEW TOWN with
                // pin 400001 yields "New Town, Pin : 400001", and a blank city yields "Pin :
                // 400001".
                lcSqlQuery.AppendLine(" tblcldetails.CCLIENTCITY,tblcldetails.CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin,nvl(tblcldetails.cclientpincode,'') as  cclientpincode, ");
                lcSqlQuery.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                lcSqlQuery.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
                lcSqlQuery.AppendLine(" tblcldetails.cclientcountry,tblbrmast.cbranchcode, tblbrmast.cbranchname,");
               
                // The first and second holder names are each built from suffix, title, first,
                // middle and last name, joined with spaces and trimmed. This keeps missing parts
                // from leaving leading or trailing spaces.
                lcSqlQuery.AppendLine(" trim(nvl(tblcuststholder.cshsuffix, '') || ' ' ||nvl(tblcuststholder.cshtitle, '') || ' ' || ");
                lcSqlQuery.AppendLine("      nvl(tblcuststholder.cshfirstname, '') || ' ' ||nvl(tblcuststholder.cshmiddlename, '') || ' ' || ");
                lcSqlQuery.AppendLine("       nvl(tblcuststholder.cshlastname, '')) as cClientShName, ");
                lcSqlQuery.AppendLine(" trim(nvl(tblcuststholder.cthsuffix, '') || ' ' ||nvl(tblcuststholder.cthtitle, '') || ' ' || ");
                lcSqlQuery.AppendLine("      nvl(tblcuststholder.cthfirstname, '') || ' ' ||nvl(tblcuststholder.cthmiddlename, '') || ' ' || ");
                lcSqlQuery.AppendLine("       nvl(tblcuststholder.cthlastname, '')) as cClientThName, ");
                lcSqlQuery.AppendLine(" tblclientchq.nstartchequeno, tblclientchq.ntotalcheques,tblclientchq.nbooknumber ");
                lcSqlQuery.AppendLine(" from tblclmast, tblcldetails, tblbrmast, tblcuststholder, tblclientchq ");
                // The issue-date range is inclusive at both ends. The dates are sent as dd/MM/yyyy
                // text and parsed back with the matching to_date mask.
                lcSqlQuery.AppendFormat(" where tblclientchq.nfirmnumber = {0} ", lnFirmNumber);
                lcSqlQuery.AppendFormat(" and (tblclientchq.dissuedon >= to_date('{0}', 'dd/mm/yyyy') ", vFROMDATE.ToString("dd/MM/yyyy"));
                lcSqlQuery.AppendFormat(" and  tblclientchq.dissuedon <= to_date('{0}', 'dd/mm/yyyy') ) ", vTODATE.ToString("dd/MM/yyyy"));
                
                lcSqlQuery.AppendFormat("and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                lcSqlQuery.AppendFormat("and tblclmast.cclientboid = tblcldetails.cclientboid ");
                lcSqlQuery.AppendFormat(" and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                lcSqlQuery.AppendFormat(" and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                lcSqlQuery.AppendFormat(" and tblclmast.nfirmnumber = tblclientchq.nfirmnumber ");
                lcSqlQuery.AppendFormat(" and tblclmast.cclientboid = tblclientchq.cclientboid ");
                // The (+) marks an Oracle outer join. Clients with no holder row are still
                // returned, with empty holder names, while the other four tables are inner-joined.
                lcSqlQuery.AppendFormat(" and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+) ");
                lcSqlQuery.AppendFormat(" and tblclmast.cclientboid = tblcuststholder.cclientboid(+) ");
                // The optional condition is appended after the join predicates, and each piece
                // starts with "And". This is why it can simply be concatenated onto the WHERE
                // clause.
                if (!string.IsNullOrWhiteSpace(lcCondition))
                {
                    lcSqlQuery.AppendLine(lcCondition);
                }

                lcSqlQuery.AppendLine(lcOrderBy);

                // The procedure receives the whole SELECT text as icmaindata, not just the filter
                // values. It also receives the condition separately as iccond, with a single space
                // sent when there is no condition, and a Y or N flag asking for unused slips.
                cmdGetData = OraConnection.GetStoredProcCommand("dpcdsl.pk_data.sp_getdatafordislet");
                OraConnection.AddInParameter(cmdGetData, "infirmnumber", DbType.Int64, lnFirmNumber);
                OraConnection.AddInParameter(cmdGetData, "icfromdate", DbType.String, vFROMDATE.ToString("dd/MM/yyyy"));
                OraConnection.AddInParameter(cmdGetData, "ictodate", DbType.String, vTODATE.ToString("dd/MM/yyyy"));
                OraConnection.AddInParameter(cmdGetData, "icunuseddis", DbType.String, ((vIsunusedslip) ? "Y" : "N"));
                OraConnection.AddInParameter(cmdGetData, "icmaindata", DbType.String, lcSqlQuery.ToString());
                OraConnection.AddInParameter(cmdGetData, "iccond", DbType.String, !string.IsNullOrWhiteSpace(lcCondition) ? lcCondition : " ");

                // Cursors are added in the same order as the names in strTableNames. The first
                // result fills TblMain and the second fills TblUnUsedDis, so the two lists must
                // stay aligned.
                DALDatabase.AddCursor(cmdGetData, "cur_out_1_table");
                DALDatabase.AddCursor(cmdGetData, "cur_out_2_table");
                
                strTableNames = new string[] { "TblMain", "TblUnUsedDis" };

                // The result is loaded into the class member loDataSet, not a new local DataSet.
                // The same object is returned to the caller.
                OraConnection.LoadDataSet(cmdGetData, loDataSet, strTableNames);
                lcErrorMessage = "OK";
                return loDataSet;

            }
            
            catch (Exception ex)
            {
                
                // The message holds the stack trace rather than ex.Message. Because the exception
                // is rethrown, the caller gets both the exception and this message through the ref
                // parameter.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                         lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " ;

                }
                throw;
            }

        }

        /// <summary>
        /// Lists each pledgor client once, together with the DP status description. Only pledges
        /// dated inside the inclusive range are considered, and only those with zero unpledged
        /// quantity.
        /// </summary>
        public DataTable GetClientListForPledgeSetupLetter(int lnFirmNumber, DateTime ldDateFrom, DateTime ldDateTo, ref string lcErrorMessage)
        {
            StringBuilder sb = null;
            try
            {
                sb = new StringBuilder();
                sb.AppendLine( " select distinct tblpledgedtl.nfirmnumber as nfirmnumber, ");
                sb.AppendLine( " tblclmast.cclientboid as cClientBoId,tblclmast.cclientname as cClientName, ");
                sb.AppendLine( " tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription ");
                sb.AppendLine( " from tblclmast, tblpledgedtl,tbldpstatus  ");
                sb.AppendLine( " where   ");
                sb.AppendLine( " tblpledgedtl.nfirmnumber = tblclmast.nfirmnumber ");
                sb.AppendLine( " and tblpledgedtl.CPLEDGORBOID = tblclmast.cclientboid ");
                sb.AppendFormat(" and tblpledgedtl.nfirmnumber = {0} ", lnFirmNumber);
                // A zero unpledged quantity limits the list to pledges with nothing released yet.
                sb.AppendLine( " and tblpledgedtl.nunpledgequantity = 0 ");
                // The outer join on the status table keeps clients whose status code has no
                // description. For those clients cdpstatusdescription is null.
                sb.AppendLine( " and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                sb.AppendFormat(" and tblpledgedtl.ddateofpledge >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                sb.AppendFormat(" and tblpledgedtl.ddateofpledge <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));

                // "OK" is set before the query runs. If ExecuteDataTable throws, the catch block
                // replaces it with the stack trace.
                lcErrorMessage = "OK";

                return ExecuteDataTable(sb.ToString());
            }
            catch(Exception ex)
            {
                // Unlike the DIS method, failure here is not rethrown. The caller must check for a
                // null table and read lcErrorMessage.
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }

        }

        /// <summary>
        /// Returns pledge serial numbers with the pledgor code and client name. It uses the same
        /// firm, zero-unpledged and date-range rules as GetClientListForPledgeSetupLetter.
        /// </summary>
        public DataTable GetPledgeSingleSrNo(int lnFirmNumber, DateTime ldDateFrom, DateTime ldDateTo, Int64? lnSrNo, ref string lcErrorMessage)
        {
            StringBuilder sb = null;
            try
            {
                sb = new StringBuilder();

                sb.AppendLine( " select distinct tblpledgedtl.nfirmnumber as nfirmnumber, ");
                sb.AppendLine( " tblpledgedtl.nserialno as nserialno,tblpledgedtl.cpledgorboid , ");
                sb.AppendLine( " tblclmast.cclientname as cclientname ");
                sb.AppendLine( " from tblclmast, tblpledgedtl ");
                sb.AppendLine( " where tblpledgedtl.nfirmnumber = tblclmast.nfirmnumber ");
                sb.AppendLine( " and tblpledgedtl.cpledgorboid = tblclmast.cclientboid ");
                sb.AppendFormat(" and tblpledgedtl.nfirmnumber = {0} ", lnFirmNumber);
                sb.AppendFormat(" and tblpledgedtl.nunpledgequantity = 0 ");
                sb.AppendFormat(" and tblpledgedtl.ddateofpledge >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                sb.AppendFormat(" and tblpledgedtl.ddateofpledge <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));
                // A null lnSrNo returns every serial number in the range. Passing a value narrows
                // the result to that one pledge, for example 42 adds "nserialno = 42".
                if (lnSrNo.HasValue)
                {
                    sb.AppendFormat(" and tblpledgedtl.nserialno = {0} ", lnSrNo);
                }
                lcErrorMessage = "OK";

                return ExecuteDataTable(sb.ToString());
            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }

        }


    }
}

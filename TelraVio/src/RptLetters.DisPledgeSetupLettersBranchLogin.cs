/*
 * Builds Oracle SQL text for three letter reports and returns their rows. Filter values are
 * escaped with QuoteLiteral and appended as " and ..." fragments. The DIS letter query goes with
 * its filter fragment and date range to a stored procedure, whose three cursors are loaded into
 * named tables. The two pledge queries run the finished text directly through ExecuteDataTable.
 * Each method writes "OK" or a stack trace into the ref error message, and all three repeat the
 * same branch-login subquery.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Oracle.ManagedDataAccess.Client;
namespace TelraVio
{
    public partial class RptLetters : ValidateConnection
    {
        /// <summary>
        /// Collects optional filters into lcWhere, then embeds them in the main select. The query
        /// text, the filter text, the date range and the unused-slip flag all go to the stored
        /// procedure. On failure the error message is set and the exception is rethrown, so callers
        /// get an exception rather than a null.
        /// </summary>
        public DataSet GetDataForRptDISLetter(
            long lnFirmNumber,
            DateTime vFROMDATE, DateTime vTODATE,
string vBRANCHCODE, string vGROUPCODE, string vFROMFAMILYCODE, string vTOFAMILYCODE,
 string vFROMCLIENTNAME, string vTOCLIENTNAME, bool vIsALPHA, string vFROMCLIENTID,
 string vTOCLIENTID, bool vIsCODE, string vUDSClients, bool vIsNONE, string vEXTRAGROUPCODE, int vSORTORDER, bool vIsunusedslip, bool vIsBranchlogin, string vFinancialyear,
            string vUsername, ref string lcErrorMessage, bool lbReturnError = false)
        {
            DbCommand loProc = null;


            // Starts empty and stays empty when no filter applies. In that case nothing is
            // appended to the main query and iccond receives a single space.
            string lcWhere = string.Empty;
            string lcOrderby = string.Empty;
            string[] lcTableNames = null;

            System.Text.StringBuilder loSql = null;
            try
            {
                loSql = new System.Text.StringBuilder();
                System.Text.StringBuilder loUnusedSql = new StringBuilder();



                // A range filter applies only when both ends are non-blank. Otherwise no name
                // filter is added at all. vIsALPHA must also be set. Both sides of & are always
                // evaluated, which is harmless here.
                if (!string.IsNullOrWhiteSpace(vFROMCLIENTNAME) & !string.IsNullOrWhiteSpace(vTOCLIENTNAME))
                {
                    if ((vIsALPHA))
                    {
                        lcWhere += string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", QuoteLiteral(vFROMCLIENTNAME));
                        lcWhere += string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", QuoteLiteral(vTOCLIENTNAME));
                    }
                }

                // The client-id range follows the same rule: both ends must be non-blank and
                // vIsCODE must be true.
                if (!string.IsNullOrWhiteSpace(vFROMCLIENTID) & !string.IsNullOrWhiteSpace(vTOCLIENTID))
                {
                    if (vIsCODE)
                    {
                        lcWhere += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", QuoteLiteral(vFROMCLIENTID));
                        lcWhere += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", QuoteLiteral(vTOCLIENTID));
                    }
                }

                // The list of specific clients is used only when vIsNONE is true. SqlInList turns
                // the raw vUDSClients text into the IN list.
                if (!(string.IsNullOrWhiteSpace(vUDSClients)))
                {
                    if (vIsNONE)
                    {
                        lcWhere += string.Format(" And  Tblclmast.Cclientboid in {0} ", SqlInList(vUDSClients));
                    }
                }
                if (!(string.IsNullOrWhiteSpace(vEXTRAGROUPCODE)))
                {
                    lcWhere += string.Format(" And tblclientchq.COPERATOR = {0} ", QuoteSqlText(vEXTRAGROUPCODE));
                }
                // Branch and group are exact-match filters. Each is applied independently when its
                // value is non-blank.
                if (!(string.IsNullOrWhiteSpace(vBRANCHCODE)))
                {
                    lcWhere += string.Format(" And Tblclmast.Cbranchcode = '{0}' ", QuoteLiteral(vBRANCHCODE));
                }

                if (!string.IsNullOrWhiteSpace(vGROUPCODE))
                {
                    lcWhere += string.Format(" And Tblclmast.cgroupcode = '{0}' ", QuoteLiteral(vGROUPCODE));
                }

                // Unlike the name and id ranges, the family range has no flag. It applies whenever
                // both ends are given.
                if (!string.IsNullOrWhiteSpace(vFROMFAMILYCODE) & !string.IsNullOrWhiteSpace(vTOFAMILYCODE))
                {
                    lcWhere += string.Format(" And (Tblclmast.Cfamilycode >= '{0}' ", QuoteLiteral(vFROMFAMILYCODE));
                    lcWhere += string.Format(" And Tblclmast.Cfamilycode <= '{0}' )", QuoteLiteral(vTOFAMILYCODE));
                }

                // Restricts clients to the branches this user may see. That is the union of the
                // user's branches in tblInternetUser for the firm and financial year, plus
                // sub-branches marked Callowdplogin='Y'. The first fragment opens the IN list and
                // the second closes it, so the two appends must stay together and in this order.
                if (vIsBranchlogin)
                {
                    lcWhere += string.Format(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", QuoteLiteral(vFinancialyear), lnFirmNumber, QuoteLiteral(vUsername));
                    lcWhere += string.Format(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmNumber, QuoteLiteral(vUsername));
                }

                // Sort order 0 sorts by client id; any other value sorts by client name first.
                // Both then sort by cheque book number.
                if (vSORTORDER == 0)
                {
                    lcOrderby = " order by tblclmast.cclientboid,tblclientchq.nbooknumber";
                }
                else
                {
                    lcOrderby = " order by tblclmast.cclientname,tblclmast.cclientboid,tblclientchq.nbooknumber";
                }

                loSql.AppendLine("select distinct tblclmast.nfirmnumber, tblclmast.cclientboid, tblclmast.cclientname, ");
                loSql.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                // The decode yields an empty prefix when the city is null, because Oracle treats
                // '' as NULL. For example, city "springfield" and pin "12345" give "Springfield,
                // Pin : 12345", and no city gives "Pin : 12345".
                loSql.AppendLine(" initcap(tblcldetails.CCLIENTCITY) as CCLIENTCITY,initcap(tblcldetails.CCLIENTSTATE) as CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',trim(initcap(nvl(tblcldetails.cclientcity,'')))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin,nvl(tblcldetails.cclientpincode,'') as  cclientpincode, ");
                loSql.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                loSql.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
                loSql.AppendLine(" initcap(tblcldetails.cclientcountry) as cclientcountry,tblbrmast.cbranchcode, tblbrmast.cbranchname,");
                // Joins the holder name parts with single spaces and trims only the ends. With
                // only first name "A" and last name "B", the result is "A  B" with two inner
                // spaces.
                loSql.AppendLine(" trim(nvl(tblcuststholder.cshsuffix, '') || ' ' ||nvl(tblcuststholder.cshtitle, '') || ' ' || ");
                loSql.AppendLine("      nvl(tblcuststholder.cshfirstname, '') || ' ' ||nvl(tblcuststholder.cshmiddlename, '') || ' ' || ");
                loSql.AppendLine("       nvl(tblcuststholder.cshlastname, '')) as cClientShName, ");
                loSql.AppendLine(" trim(nvl(tblcuststholder.cthsuffix, '') || ' ' ||nvl(tblcuststholder.cthtitle, '') || ' ' || ");
                loSql.AppendLine("      nvl(tblcuststholder.cthfirstname, '') || ' ' ||nvl(tblcuststholder.cthmiddlename, '') || ' ' || ");
                loSql.AppendLine("       nvl(tblcuststholder.cthlastname, '')) as cClientThName, ");
                loSql.AppendLine(" tblclientchq.nstartchequeno, tblclientchq.ntotalcheques,tblclientchq.nbooknumber ");
                loSql.AppendLine(" from tblclmast, tblcldetails, tblbrmast, tblcuststholder, tblclientchq ");
                // The issue-date range is inclusive on both ends. Dates are written as
                // day/month/year text to match the 'dd/mm/yyyy' mask of to_date.
                loSql.AppendFormat(" where tblclientchq.nfirmnumber = {0} ", lnFirmNumber);
                loSql.AppendFormat(" and (tblclientchq.dissuedon >= to_date('{0}', 'dd/mm/yyyy') ", vFROMDATE.ToString("dd/MM/yyyy"));
                loSql.AppendFormat(" and  tblclientchq.dissuedon <= to_date('{0}', 'dd/mm/yyyy') ) ", vTODATE.ToString("dd/MM/yyyy"));
                loSql.AppendFormat("and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                loSql.AppendFormat("and tblclmast.cclientboid = tblcldetails.cclientboid ");
                loSql.AppendFormat(" and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                loSql.AppendFormat(" and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                loSql.AppendFormat(" and tblclmast.nfirmnumber = tblclientchq.nfirmnumber ");
                loSql.AppendFormat(" and tblclmast.cclientboid = tblclientchq.cclientboid ");
                // These are Oracle (+) outer joins, so clients with no holder row are still
                // returned, with empty holder names.
                loSql.AppendFormat(" and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+) ");
                loSql.AppendFormat(" and tblclmast.cclientboid = tblcuststholder.cclientboid(+) ");

                // lcWhere fragments begin with " And", so they attach directly after the join
                // conditions above.
                if (!string.IsNullOrWhiteSpace(lcWhere))
                {
                    loSql.AppendLine(lcWhere);
                }

                loSql.AppendLine(lcOrderby);

                loProc = (DbCommand)OraConnection.GetStoredProcCommand("dpcdsl.pk_data.sp_getdatafordislet");
                OraConnection.AddInParameter(loProc, "infirmnumber", DbType.Int64, lnFirmNumber);
                OraConnection.AddInParameter(loProc, "icfromdate", DbType.String, vFROMDATE.ToString("dd/MM/yyyy"));
                OraConnection.AddInParameter(loProc, "ictodate", DbType.String, vTODATE.ToString("dd/MM/yyyy"));
                OraConnection.AddInParameter(loProc, "icunuseddis", DbType.String, vIsunusedslip ? "Y" : "N");
                OraConnection.AddInParameter(loProc, "icmaindata", DbType.String, loSql.ToString());
                // The filter is sent separately as well as inside icmaindata. A single space
                // replaces an empty filter, so the parameter is never blank.
                OraConnection.AddInParameter(loProc, "iccond", DbType.String, !string.IsNullOrWhiteSpace(lcWhere) ? lcWhere : " ");


                // The cursor order must match lcTableNames: the first cursor fills TblMain, the
                // second TblUnUsedDis and the third TblAuthSign.
                DALDatabase.AddCursor(loProc, "cur_out_1_table");
                DALDatabase.AddCursor(loProc, "cur_out_2_table");
                DALDatabase.AddCursor(loProc, "cur_out_3_table");

                lcTableNames = new string[] { "TblMain", "TblUnUsedDis", "TblAuthSign" };
                OraConnection.LoadDataSet(loProc, loDataSet, lcTableNames);
                lcErrorMessage = "OK";

                return loDataSet;


            }
            catch (Exception exc)
            {
                // The stack trace is recorded, not the exception message. The throw keeps the
                // original exception for the caller.
                lcErrorMessage = "Error : " + exc.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : ";
                }
                throw;
            }
        }

        /// <summary>
        /// Lists distinct clients with a pledge dated in the inclusive range and an unpledge
        /// quantity of zero. Each row carries the client's branch, family, group and status
        /// description. On error this returns null, with the stack trace in lcErrorMessage.
        /// </summary>
        public DataTable GetClientListForPledgeSetupLetter(int lnFirmNumber, DateTime ldDateFrom, DateTime ldDateTo, bool vIsBranchlogin, string vFinancialyear,
            string vUsername, ref string lcErrorMessage)
        {
            System.Text.StringBuilder loSql = null;
            try
            {
                loSql = new System.Text.StringBuilder();
                loSql.AppendLine(" select distinct tblpledgedtl.nfirmnumber as nfirmnumber, ");
                loSql.AppendLine(" tblclmast.cclientboid as cClientBoId,tblclmast.cclientname as cClientName, ");
                loSql.AppendLine(" tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription ");
                loSql.AppendLine(" from tblclmast, tblpledgedtl,tbldpstatus  ");
                loSql.AppendLine(" where   ");
                loSql.AppendLine(" tblpledgedtl.nfirmnumber = tblclmast.nfirmnumber ");
                loSql.AppendLine(" and tblpledgedtl.CPLEDGORBOID = tblclmast.cclientboid ");
                loSql.AppendFormat(" and tblpledgedtl.nfirmnumber = {0} ", lnFirmNumber);
                loSql.AppendLine(" and tblpledgedtl.nunpledgequantity = 0 ");
                // The outer join keeps clients whose status has no tbldpstatus row; their
                // description comes back null.
                loSql.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                loSql.AppendFormat(" and tblpledgedtl.ddateofpledge >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSql.AppendFormat(" and tblpledgedtl.ddateofpledge <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));


                // This is the same branch-visibility union as in the DIS letter, appended straight
                // to the query. The two fragments together form one parenthesised IN list.
                if (vIsBranchlogin)
                {
                    loSql.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", QuoteLiteral(vFinancialyear), lnFirmNumber, QuoteLiteral(vUsername));
                    loSql.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmNumber, QuoteLiteral(vUsername));

                }

                // "OK" is set before the query runs. If execution throws, the catch overwrites it.
                lcErrorMessage = "OK";


                return ExecuteDataTable(loSql.ToString());
            }
            catch (Exception exc)
            {
                lcErrorMessage = exc.StackTrace.ToString();
                return null;
            }
        }

        /// <summary>
        /// Returns pledge serial numbers with pledgor id and name for pledges dated in the
        /// inclusive range with zero unpledged quantity. It can optionally narrow to one serial
        /// number.
        /// </summary>
        public DataTable GetPledgeSingleSrNo(int lnFirmNumber, DateTime ldDateFrom, DateTime ldDateTo, long? lnSrNo, bool vIsBranchlogin, string vFinancialyear,
             string vUsername, ref string lcErrorMessage)
        {
            System.Text.StringBuilder loSql = null;
            try
            {
                loSql = new System.Text.StringBuilder();
                loSql.AppendLine(" select distinct tblpledgedtl.nfirmnumber as nfirmnumber, ");
                loSql.AppendLine(" tblpledgedtl.nserialno as nserialno,tblpledgedtl.cpledgorboid , ");
                loSql.AppendLine(" tblclmast.cclientname as cclientname ");
                loSql.AppendLine(" from tblclmast, tblpledgedtl ");
                loSql.AppendLine(" where tblpledgedtl.nfirmnumber = tblclmast.nfirmnumber ");
                loSql.AppendLine(" and tblpledgedtl.cpledgorboid = tblclmast.cclientboid ");
                loSql.AppendFormat(" and tblpledgedtl.nfirmnumber = {0} ", lnFirmNumber);
                loSql.AppendFormat(" and tblpledgedtl.nunpledgequantity = 0 ");
                loSql.AppendFormat(" and tblpledgedtl.ddateofpledge >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSql.AppendFormat(" and tblpledgedtl.ddateofpledge <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));

                // A null lnSrNo adds no serial filter, so every matching serial in the date range
                // is returned.
                if (lnSrNo.HasValue)
                {
                    loSql.AppendFormat(" and tblpledgedtl.nserialno = {0} ", lnSrNo);
                }

                if (vIsBranchlogin)
                {
                    loSql.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", QuoteLiteral(vFinancialyear), lnFirmNumber, QuoteLiteral(vUsername));
                    loSql.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmNumber, QuoteLiteral(vUsername));
                }
                lcErrorMessage = "OK";


                return ExecuteDataTable(loSql.ToString());
            }
            catch (Exception exc)
            {
                lcErrorMessage = exc.StackTrace.ToString();
                return null;
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a '...' SQL literal; for example, O'Neil
        /// becomes O''Neil. A null input returns null, which string.Format renders as empty text.
        /// </summary>
        private static string QuoteLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}

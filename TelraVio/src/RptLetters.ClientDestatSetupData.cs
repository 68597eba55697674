/*
 * Builds and runs the data queries for a client dematerialisation letter report. Optional name, BO
 * id, client-list and DRN ranges are assembled into an extra where clause, and a sort option picks
 * the order by. The extra clause is appended to a fixed Oracle join over client, holder, ISIN,
 * RTA, branch and request tables, limited to one firm and an entry-date window. A second query
 * reads signatory details for the same firm. Both queries are passed as one list, named TblMain
 * and TblAuthSign, to ExecuteQueryUsingThread, and loDataSet is returned afterwards.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

namespace TelraVio
{
    public partial class RptLetters : ValidateConnection
    {
        /// <summary>
        /// Each filter is added only when its flag is true and its inputs are non-blank. The dates
        /// and the firm number are always applied. The method returns loDataSet on success, or null
        /// on any exception, with lcErrorMessage set either way.
        /// </summary>
        public DataSet GetDataClientDestatSetupData(Int32 lnFirmNumber, bool lbCode, string lcClientBoIdFrom, string lcClientBoIdTo, bool lbAlpha, string lcClientNameFrom, string lcClientNameTo, bool lbNone, string lcUdsClients, string lcDRNNoFrom, string lcDRNNoTo, Int32 lnSortOption, DateTime ldDateFrom, DateTime ldDateTo, ref string lcErrorMessage, bool lbReturnError = false)
        {
            // Collects the optional filters, each starting with " And ", so they can follow the
            // fixed conditions directly.
            var lcWhereClause = string.Empty;
            var lcOrderBy = string.Empty;
            System.Text.StringBuilder loSql = null;
            System.Text.StringBuilder loSqlSingleRow = null;
            try
            {
                loSql = new System.Text.StringBuilder();
                loSqlSingleRow = new System.Text.StringBuilder();

                // Both bounds must be non-blank for the range to apply. If only one is given, no
                // name filter is added.
                if (!string.IsNullOrWhiteSpace(lcClientNameFrom) & !string.IsNullOrWhiteSpace(lcClientNameTo))
                {
                    if (lbAlpha == true)
                    {
                        // Single quotes are doubled so that a name such as A'B becomes 'A''B'
                        // inside the SQL literal. The names are compared after trim, as strings,
                        // so the range is alphabetical.
                        lcWhereClause = lcWhereClause + string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", lcClientNameFrom.Replace("'", "''"));
                        lcWhereClause = lcWhereClause + string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", lcClientNameTo.Replace("'", "''"));
                    }
                }

                // As with names, the BO id range applies only when both ends are present and
                // lbCode is true.
                if (!string.IsNullOrWhiteSpace(lcClientBoIdFrom) & !string.IsNullOrWhiteSpace(lcClientBoIdTo))
                {
                    if (lbCode == true)
                    {
                        lcWhereClause = lcWhereClause + string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", lcClientBoIdFrom.Replace("'", "''"));
                        lcWhereClause = lcWhereClause + string.Format(" And Tblclmast.Cclientboid <= '{0}' )", lcClientBoIdTo.Replace("'", "''"));
                    }
                }

                // lcUdsClients is turned into an IN list by SqlInList. It is used only when lbNone
                // is true.
                if (!string.IsNullOrWhiteSpace(lcUdsClients))
                {
                    if (lbNone == true)
                    {
                        lcWhereClause = lcWhereClause + string.Format(" And  Tblclmast.Cclientboid in {0} ", SqlInList(lcUdsClients));
                    }
                }

                // Unlike the other ranges, the DRN range has no flag and applies whenever both
                // bounds are given. The bounds are quoted as string literals.
                if (!string.IsNullOrWhiteSpace(lcDRNNoFrom) && !string.IsNullOrWhiteSpace(lcDRNNoTo))
                {
                    lcWhereClause = lcWhereClause + string.Format(" And ( tblphysicaltodestatdet.ndrnnumber  >= '{0}' ", lcDRNNoFrom.Replace("'", "''"));
                    lcWhereClause = lcWhereClause + string.Format(" And  tblphysicaltodestatdet.ndrnnumber  <= '{0}' )", lcDRNNoTo.Replace("'", "''"));
                }

                // Sort option 0 orders by RTA, then client name, then BO id. Any other value swaps
                // name and BO id. The rest of the order (DRF, ISIN, DRN, subtransaction) is the
                // same in both cases.
                if (lnSortOption == 0)
                {
                    lcOrderBy = " order by tblphysicaltodestatdet.nrtaid, tblclmast.cclientname, cclientboid, tblphysicaltodestat.cdrfnumber, ";
                    lcOrderBy = lcOrderBy + " tblphysicaltodestatdet.cisincode, tblphysicaltodestatdet.ndrnnumber, tblphysicaltodestatdet.nsubtransaction ";
                }
                else
                {
                    lcOrderBy = " order by tblphysicaltodestatdet.nrtaid,  cclientboid,tblclmast.cclientname, tblphysicaltodestat.cdrfnumber, ";
                    lcOrderBy = lcOrderBy + " tblphysicaltodestatdet.cisincode, tblphysicaltodestatdet.ndrnnumber, tblphysicaltodestatdet.nsubtransaction ";
                }

                // Distinct rows are selected. ntransaction is always 0 in the output.
                loSql.AppendLine(" select distinct tblphysicaltodestat.nfirmnumber, tblphysicaltodestatdet.ndrnnumber as ndrnnumber, ");
                loSql.AppendLine(" tblphysicaltodestatdet.nrtaid, tblphysicaltodestatdet.nquantity, tblphysicaltodestatdet.cfolionumber, ");
                loSql.AppendLine(" 0 as ntransaction, tblphysicaltodestatdet.nsubtransaction, tblphysicaltodestat.dlockinexpirydate, ");
                loSql.AppendLine(" tblphysicaltodestatdet.cisincode, tblphysicaltodestat.cclientboid, ");
                loSql.AppendLine(" tblphysicaltodestat.cdrfnumber as cdrfnumber,   ");
                loSql.AppendLine(" tblphysicaltodestat.dentrydate, tblphysicaltodestatdet.nnoofcertificates, ");

                loSql.AppendLine(" tblclmast.cclientname, tblisin.cisinshortname,  tblrtamast.crtafirstname, ");
                loSql.AppendLine(" tblphysicaltodestat.clockinstatus as clockinstatus, tblisin.csecuritytypedescription as csecuritydescription, ");

                // nvl, initcap and decode are Oracle functions. Address lines come back in initial
                // capitals.
                loSql.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                // When the city is null, cclientcityPin is just "Pin : " followed by the pin code.
                // Otherwise the capitalised city comes first, for example "Delhi, Pin : " plus the
                // code.
                loSql.AppendLine(" tblcldetails.CCLIENTCITY,tblcldetails.CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, ");
                loSql.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                loSql.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
                loSql.AppendLine("tblcldetails.cclientcountry,");
                // The joint-holder names are built by trimming concatenated suffix, title and name
                // parts. Missing parts leave extra inner spaces but no leading or trailing ones.
                loSql.AppendLine(" trim(nvl(tblcuststholder.cshsuffix, '') || ' ' ||nvl(tblcuststholder.cshtitle, '') || ' ' || ");
                loSql.AppendLine("      nvl(tblcuststholder.cshfirstname, '') || ' ' ||nvl(tblcuststholder.cshmiddlename, '') || ' ' || ");
                loSql.AppendLine("       nvl(tblcuststholder.cshlastname, '')) as cClientShName, ");
                loSql.AppendLine(" trim(nvl(tblcuststholder.cthsuffix, '') || ' ' ||nvl(tblcuststholder.cthtitle, '') || ' ' || ");
                loSql.AppendLine("      nvl(tblcuststholder.cthfirstname, '') || ' ' ||nvl(tblcuststholder.cthmiddlename, '') || ' ' || ");
                loSql.AppendLine("       nvl(tblcuststholder.cthlastname, '')) as cClientThName, ");
                loSql.AppendLine(" tblbrmast.cbranchcode,tblbrmast.cbranchname ");  
                // Old-style Oracle comma joins. The (+) markers below make the detail, ISIN and
                // holder tables outer-joined.
                loSql.AppendLine(" from tblclmast, tblcldetails, tblcuststholder, tblisin, tblphysicaltodestat, tblphysicaltodestatdet, tblrtamast,tblbrmast ");
                loSql.AppendLine(" where tblphysicaltodestat.cclientboid = tblclmast.cclientboid ");
                loSql.AppendLine("  and tblphysicaltodestat.nfirmnumber = tblclmast.nfirmnumber ");
                // The later equality conditions on the same columns, and the cdrnstatus = 'S'
                // test, still require a matching detail row.
                loSql.AppendLine("  and tblphysicaltodestat.nfirmnumber = tblphysicaltodestatdet.nfirmnumber(+) ");
                loSql.AppendLine("  and tblphysicaltodestat.cdrfnumber = tblphysicaltodestatdet.cdrfnumber(+) ");
                loSql.AppendLine("  and tblphysicaltodestatdet.cisincode = tblisin.cisincode(+) ");
                loSql.AppendLine("  and tblphysicaltodestatdet.cisincode = tblisin.cisincode(+) ");
                loSql.AppendLine("  and tblclmast.cclientboid = tblcldetails.cclientboid ");
                loSql.AppendLine("  and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                loSql.AppendLine("  and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                loSql.AppendLine("  and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                loSql.AppendLine("  and tblclmast.cclientboid = tblcuststholder.cclientboid(+) ");
                loSql.AppendLine("  and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+) ");
                loSql.AppendLine("  and tblisin.nrtaid = tblrtamast.nrtaid ");
                loSql.AppendLine("  and tblrtamast.crtastatus = 'A' ");
                // AppendFormat adds no line break. The next fragment's leading space keeps the SQL
                // tokens apart.
                loSql.AppendFormat("  and tblphysicaltodestatdet.nfirmnumber = {0} ", lnFirmNumber);
                loSql.AppendLine("  and (tblphysicaltodestatdet.cdrnstatus = 'S') ");
                loSql.AppendLine("  and tblphysicaltodestatdet.cisincode = tblisin.cisincode ");
                loSql.AppendLine("  and tblisin.nrtaid = tblrtamast.nrtaid ");
                loSql.AppendLine("  and tblrtamast.crtastatus = 'A' ");
                loSql.AppendFormat("  and tblphysicaltodestat.nfirmnumber =  {0} ", lnFirmNumber);
                loSql.AppendLine("  and tblphysicaltodestatdet.cdrnstatus = 'S' ");
                loSql.AppendLine(" and tblphysicaltodestat.nfirmnumber = tblphysicaltodestatdet.nfirmnumber ");
                loSql.AppendLine(" and tblphysicaltodestat.cdrfnumber = tblphysicaltodestatdet.cdrfnumber ");

                // The date is written as day/month/four-digit year to match the to_date mask. For
                // example, the 5th day of month 3 gives '05/03/' plus the year. Both bounds are
                // inclusive.
                loSql.AppendFormat(" and tblphysicaltodestat.dentrydate >=to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSql.AppendFormat(" and tblphysicaltodestat.dentrydate <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));

                // The optional filters go after the fixed conditions and before the order by, so
                // the statement stays valid when no filter is chosen.
                if (!string.IsNullOrWhiteSpace(lcWhereClause))
                {
                    loSql.AppendLine(lcWhereClause);
                }

                loSql.AppendLine(lcOrderBy);
                

                // The second query picks the firm's signatory and print-signature setting for
                // report code 5. Its results go into the table named TblAuthSign.
                loSqlSingleRow.AppendFormat(" select  TBLSIGNATORY.nfirmnumber,tblreport.cprintsignature,TBLSIGNATORY.cauthorisedsignatory ", new object[0]);
                loSqlSingleRow.AppendFormat(" from TBLSIGNATORY,tblreport ", new object[0]);
                loSqlSingleRow.AppendFormat(" where TBLSIGNATORY.nfirmnumber = {0} and TBLSIGNATORY.nfirmnumber=tblreport.nfirmnumber ",lnFirmNumber);
                loSqlSingleRow.AppendFormat(" and tblreport.nreportcode=5 ", new object[0]);

                // The list order and the table names TblMain and TblAuthSign are the names callers
                // use to read the two result sets.
                List<lcQueryList> QueryList = new List<lcQueryList>();

                lcQueryList qry1;
                lcQueryList qry2;
                qry1 = new lcQueryList();
                qry2 = new lcQueryList();

                qry1.lcQuery = loSql.ToString();
                qry1.lcTableName = "TblMain";

                qry2.lcQuery = loSqlSingleRow.ToString();
                qry2.lcTableName = "TblAuthSign";

                QueryList.Add(qry1);
                QueryList.Add(qry2);

                // Both queries are handed over together. The method then returns loDataSet, so it
                // depends on this call having filled that member.
                ExecuteQueryUsingThread(QueryList);
                        
                // "OK" marks success. With lbReturnError set, the text of both queries is
                // appended, separated by line breaks, for diagnosis.
                lcErrorMessage = "OK";
                if (lbReturnError == true)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + loSql.ToString() + Environment.NewLine + loSqlSingleRow.ToString();
                }
                // A successful run returns loDataSet itself, not a copy made here.
                return loDataSet;
            }
            catch (System.Exception ex)
            {
                // Any failure, including one inside ExecuteQueryUsingThread, yields the stack
                // trace in lcErrorMessage and a null result. Callers must check for null.
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }



    }
}

using Microsoft.Practices.EnterpriseLibrary.Data;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data;
using System.Text;
using System.Threading;
using System.Data.Sql;
using System.Data.SqlClient;


namespace TelraVio
{
    public partial class RptLetters : ValidateConnection
    {

        /// <summary>
        /// Returns one row per distinct client of the firm that has remat entries in the date
        /// range, with the client's branch, family and group codes and its status description. The
        /// query text is built by appending fragments and run through ExecuteDataTable. On an
        /// exception lcErrorMessage receives the stack trace and null is returned instead of a
        /// table.
        /// </summary>
        public DataTable GetBoSingleClientRematSetupLetter(long lnFirmNumber, DateTime ldDateFrom, DateTime ldToDate, ref string lcErrorMessage)
        {
            StringBuilder builder = null;
            try
            {
                builder = new StringBuilder();

                // AppendFormat adds no line break, so each fragment starts with a space to keep it
                // apart from the text before it.
                builder.AppendLine(" select distinct tblremat.nfirmnumber as nfirmnumber, tblclmast.cclientname as cClientName, ");
                builder.AppendLine(" tblclmast.cclientboid as cClientBoId, ");
                builder.AppendLine(" tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription ");
                builder.AppendLine(" from tblclmast, tblremat, tblisin,tbldpstatus ");
                builder.AppendLine(" where tblremat.cisincode = tblisin.cisincode ");
                builder.AppendLine(" and tblremat.nfirmnumber = tblclmast.nfirmnumber ");
                builder.AppendLine(" and tblremat.cclientboid = tblclmast.cclientboid ");
                // The (+) marks an Oracle outer join on the status table, so a client whose status
                // code has no row there still appears, with a null description. initcap turns a
                // value like ACTIVE into Active.
                builder.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                builder.AppendFormat(" and tblremat.nfirmnumber ={0} ", lnFirmNumber);
                // Keeps only entries with status 'S' or no status. nvl maps a null to a single
                // space, so null and ' ' pass, while any other code, such as 'R', is dropped.
                builder.AppendLine(" and (tblremat.crrnstatus = 'S' or nvl(tblremat.crrnstatus, ' ') = ' ') ");
                // Only day, month and year are formatted, so the time part of the DateTime
                // arguments is ignored. The .NET pattern dd/MM/yyyy and the Oracle mask dd/mm/yyyy
                // both mean two-digit day, two-digit month and four-digit year; for example, the
                // 5th of March is written as 05/03 followed by the year.
                builder.AppendFormat(" and tblremat.dentrydate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                builder.AppendFormat(" and tblremat.dentrydate <= to_date('{0}', 'dd/mm/yyyy') ", ldToDate.ToString("dd/MM/yyyy"));
                builder.AppendLine(" order by tblclmast.cclientname ");

                // Set before the query runs; if ExecuteDataTable throws, the catch block replaces
                // it with the stack trace.
                lcErrorMessage = "OK";
                return ExecuteDataTable(builder.ToString());
            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }

        /// <summary>
        /// Lists distinct RRN numbers per client for the firm in the entry-date range, using the
        /// same status and date rules as GetBoSingleClientRematSetupLetter. It has no ISIN or
        /// status joins, so remat rows are not dropped for lacking an ISIN master row. Errors are
        /// reported the same way: the stack trace goes in lcErrorMessage and the result is null.
        /// </summary>
        public DataTable GetRRNForClientRematSetupLetter(long lnFirmNumber, DateTime ldDateFrom, DateTime ldToDate, long? lnRNNNo, ref string lcErrorMessage)
        {
            string lcSQLString = string.Empty;
            DataTable tblMaster;

            try
            {

                lcSQLString = "   select distinct tblremat.nfirmnumber as nfirmnumber, tblremat.nrrnnumber as nrrnnumber, ";
                lcSQLString += "  Tblclmast.Cclientboid,tblclmast.cclientname as cclientname ";
                lcSQLString += " from tblclmast, tblremat ";
                lcSQLString += " where tblremat.nfirmnumber = tblclmast.nfirmnumber ";
                lcSQLString += "  and tblremat.cclientboid = tblclmast.cclientboid ";
                lcSQLString += string.Format(" and tblremat.nfirmnumber =  {0} ", lnFirmNumber);
                lcSQLString += "  and (tblremat.crrnstatus = 'S' or nvl(tblremat.crrnstatus, ' ') = ' ') ";
                lcSQLString += string.Format(" and tblremat.dentrydate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                lcSQLString += string.Format(" and tblremat.dentrydate <= to_date('{0}', 'dd/mm/yyyy') ", ldToDate.ToString("dd/MM/yyyy"));
                // A null or zero RRN means no RRN filter. For example, 0 returns every RRN in the
                // range, while 1234 restricts the rows to RRN 1234.
                if (lnRNNNo != null && lnRNNNo != 0)
                {
                    lcSQLString += string.Format(" and  tblremat.nrrnnumber = {0} ", lnRNNNo);
                }

                lcErrorMessage = "OK";
                // tblMaster is assigned on both paths, so the single return after the try block
                // always has a value, possibly null.
                tblMaster = ExecuteDataTable(lcSQLString.ToString());
            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                tblMaster = null;
            }
            return tblMaster;
        }

        /// <summary>
        /// Builds the main letter query and a signatory query, then hands both to
        /// ExecuteQueryUsingThread under the names TblMain and TblAuthSign and returns
        /// this.loDataSet. The optional filters are gathered in lcWhereCond and take effect only
        /// when their flag is set and their values are non-blank. With lbReturnError set, the text
        /// of both queries is appended to the OK message. Any exception, including a non-numeric
        /// RRN bound, puts the stack trace in lcErrorMessage and returns null.
        /// </summary>
        public DataSet GetDataForClientRematSetupLetterData(Int32 lnFirmNumber, bool lbCode, string lcClientBoIdFrom, string lcClientBoIdTo, bool lbAlpha, string lcClientNameFrom, string lcClientNameTo, bool lbNone,
              string lcUdsClients, string lcRNNNoFrom, string lcRNNNoTo, int lnSortOption, DateTime ldDateFrom, DateTime ldDateTo, ref string lcErrorMessage, bool lbReturnError = false)
        {
            string lcWhereCond = string.Empty;
            string lcOrderBy = string.Empty;

            StringBuilder lcQuery = null;
            StringBuilder lcSignQry = null;

            try
            {
                lcQuery = new StringBuilder();
                lcSignQry = new StringBuilder();

                // The single & evaluates both blank checks. The name range is added only when
                // lbAlpha is also true, so bounds given with lbAlpha false are ignored.
                if (!string.IsNullOrWhiteSpace(lcClientNameFrom) & !string.IsNullOrWhiteSpace(lcClientNameTo))
                {
                    if (lbAlpha == true)
                    {
                        // Single quotes are doubled so the value stays one SQL literal; for
                        // example, A'B becomes 'A''B'. The stored name is trimmed before the
                        // comparison but the bounds are not. The opening parenthesis here is
                        // closed by the next fragment.
                        lcWhereCond += string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", lcClientNameFrom.Replace("'", "''"));
                        lcWhereCond += string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", lcClientNameTo.Replace("'", "''"));
                    }
                }


                if (!string.IsNullOrWhiteSpace(lcClientBoIdFrom) & !string.IsNullOrWhiteSpace(lcClientBoIdTo))
                {
                    if (lbCode == true)
                    {
                        lcWhereCond += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", lcClientBoIdFrom.Replace("'", "''"));
                        lcWhereCond += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", lcClientBoIdTo.Replace("'", "''"));
                    }
                }

                // Applies the explicit client list only when lbNone is true. SqlInList's result is
                // placed after "in" as the list of client BO ids.
                if (string.IsNullOrWhiteSpace(lcUdsClients) != true)
                {
                    if (lbNone == true)
                    {
                        lcWhereCond += string.Format(" And  Tblclmast.Cclientboid in {0} ", SqlInList(lcUdsClients));
                    }
                }


                if (!string.IsNullOrWhiteSpace(lcRNNNoFrom) & !string.IsNullOrWhiteSpace(lcRNNNoTo) && Convert.ToDouble(lcRNNNoFrom) > 0 && Convert.ToDouble(lcRNNNoTo) > 0)
                {
                    lcWhereCond += string.Format(" And ( tblremat.nrrnnumber >= {0} ", Convert.ToDouble(lcRNNNoFrom));
                    lcWhereCond += string.Format(" And  tblremat.nrrnnumber <= {0} )", Convert.ToDouble(lcRNNNoTo));
                }
                // Sort option 0 groups rows by RTA first and then by client name; any other value
                // sorts by client name first. The remaining keys keep the lines of one client and
                // RRN together in a fixed order.
                if (lnSortOption == 0)
                {
                    lcOrderBy = " order by tblisin.nrtaid, tblclmast.cclientname, tblremat.cclientboid, tblremat.nrrnnumber, tblremat.cisincode,  ";
                    lcOrderBy += " tblremat.crrfnumber  ";
                }
                else
                {
                    lcOrderBy = " order by  tblclmast.cclientname, tblisin.nrtaid,tblremat.cclientboid, tblremat.nrrnnumber, tblremat.cisincode,  ";
                    lcOrderBy += " tblremat.crrfnumber  ";
                }

                lcQuery.AppendLine("select distinct tblremat.nfirmnumber, tblremat.nrrnnumber as nrrnnumber, tblisin.nrtaid, tblremat.nquantity, ");
                // Lot type 'M' shows as Market Lot; any other value, including null, shows as
                // Jumbo. The lock-in case below works the same way, with 'F' giving Free and
                // anything else giving Lock-In.
                lcQuery.AppendLine(" case  ");
                lcQuery.AppendLine(" when tblremat.clottype = 'M' then  ");
                lcQuery.AppendLine(" 'Market Lot'  ");
                lcQuery.AppendLine(" else  ");
                lcQuery.AppendLine(" 'Jumbo'  ");
                lcQuery.AppendLine(" end as clottype, tblremat.ntransaction as ntransaction, tblremat.dlockinreleasedate, tblremat.cisincode,  ");
                lcQuery.AppendLine(" tblremat.cclientboid, tblremat.crrfnumber as crrfnumber, tblremat.crrnstatus, tblremat.dentrydate,  ");
                lcQuery.AppendLine(" tblremat.nlockincode, tblclmast.cdpinternalreferenceno, tblclmast.cclientname, tblisin.cisinshortname,  ");
                lcQuery.AppendLine(" tblclmast.nfirmnumber, tblrtamast.crtafirstname,  ");
                lcQuery.AppendLine(" case  ");
                lcQuery.AppendLine(" when tblremat.clockinstatus = 'F' then  ");
                lcQuery.AppendLine(" 'Free'  ");
                lcQuery.AppendLine(" else  ");
                lcQuery.AppendLine(" 'Lock-In'  ");
                lcQuery.AppendLine(" end as clockinstatus, tblisin.csecuritytypedescription as csecuritydescription,    ");
                lcQuery.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                // Builds a city-and-pin line. decode returns an empty string for a missing city,
                // otherwise the city in initcap followed by a comma. For example, city ABC with
                // pin 123 gives "Abc, Pin : 123", and no city gives "Pin : 123".
                lcQuery.AppendLine(" tblcldetails.CCLIENTCITY,tblcldetails.CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, ");
                lcQuery.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                lcQuery.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
                lcQuery.AppendLine(" tblcldetails.cclientcountry,");
                // Joins the suffix, title, first, middle and last name of the second holder with
                // single spaces. trim removes only the outer spaces, so missing leading or
                // trailing parts leave no spaces at the ends. The third-holder column below is
                // built the same way.
                lcQuery.AppendLine(" trim(nvl(tblcuststholder.cshsuffix, '') || ' ' ||nvl(tblcuststholder.cshtitle, '') || ' ' || ");
                lcQuery.AppendLine("      nvl(tblcuststholder.cshfirstname, '') || ' ' ||nvl(tblcuststholder.cshmiddlename, '') || ' ' || ");
                lcQuery.AppendLine("       nvl(tblcuststholder.cshlastname, '')) as cClientShName, ");
                lcQuery.AppendLine(" trim(nvl(tblcuststholder.cthsuffix, '') || ' ' ||nvl(tblcuststholder.cthtitle, '') || ' ' || ");
                lcQuery.AppendLine("      nvl(tblcuststholder.cthfirstname, '') || ' ' ||nvl(tblcuststholder.cthmiddlename, '') || ' ' || ");
                lcQuery.AppendLine("       nvl(tblcuststholder.cthlastname, '')) as cClientThName, ");
                lcQuery.AppendLine(" tblbrmast.cbranchcode,tblbrmast.cbranchname ");
                // Client master, details and branch are inner joined, so a client missing a
                // details or branch row for the firm produces no lines. The holder table is outer
                // joined, so clients without second or third holders still appear.
                lcQuery.AppendLine(" from tblclmast, tblcldetails, tblcuststholder, tblisin, tblremat, tblrtamast,tblbrmast  ");
                lcQuery.AppendLine(" where tblremat.cclientboid = tblclmast.cclientboid  ");
                lcQuery.AppendLine(" and tblremat.nfirmnumber = tblclmast.nfirmnumber  ");
                // Although the ISIN join carries (+), the plain equality on nrtaid and the
                // active-RTA test require a matching ISIN row whose RTA has status 'A'.
                lcQuery.AppendLine(" and tblremat.cisincode = tblisin.cisincode(+)  ");
                lcQuery.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid  ");
                lcQuery.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber  ");
                lcQuery.AppendLine(" and tblclmast.cbranchcode = tblbrmast.cbranchcode  ");
                lcQuery.AppendLine(" and tblclmast.nfirmnumber = tblbrmast.nfirmnumber  ");
                lcQuery.AppendLine(" and tblclmast.cclientboid = tblcuststholder.cclientboid(+)  ");
                lcQuery.AppendLine(" and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+)  ");
                lcQuery.AppendLine(" and tblisin.nrtaid = tblrtamast.nrtaid  ");
                lcQuery.AppendLine(" and tblrtamast.crtastatus = 'A'  ");
                lcQuery.AppendFormat(" and tblremat.nfirmnumber = {0}  ", lnFirmNumber);
                lcQuery.AppendLine(" and (tblremat.crrnstatus = 'S' or nvl(tblremat.crrnstatus, ' ') = ' ')  ");
                lcQuery.AppendLine(" and tblremat.cisincode = tblisin.cisincode(+)  ");
                lcQuery.AppendLine(" and tblisin.nrtaid = tblrtamast.nrtaid  ");
                lcQuery.AppendLine(" and tblrtamast.crtastatus = 'A'  ");
                lcQuery.AppendLine(" and (tblremat.crrnstatus = 'S' or nvl(tblremat.crrnstatus, ' ') = ' ')  ");
                lcQuery.AppendLine(" and tblremat.cclientboid = tblclmast.cclientboid  ");
                lcQuery.AppendLine(" and tblremat.nfirmnumber = tblclmast.nfirmnumber  ");
                lcQuery.AppendFormat(" and tblremat.dentrydate >= to_date('{0}', 'dd/mm/yyyy')  ", ldDateFrom.ToString("dd/MM/yyyy"));
                lcQuery.AppendFormat(" and tblremat.dentrydate <= to_date('{0}', 'dd/mm/yyyy')  ", ldDateTo.ToString("dd/MM/yyyy"));
                // The optional filters are placed after the fixed conditions. Each begins with "
                // And" so it extends the same where clause, and the order by must come last.
                if (string.IsNullOrWhiteSpace(lcWhereCond) == false)
                {
                    lcQuery.AppendLine(lcWhereCond);
                }
                lcQuery.AppendLine(lcOrderBy);

                // AppendFormat with an empty argument array just appends the text. The signatory
                // query reads the firm's authorised signatory and print-signature setting from the
                // report row with code 7.
                lcSignQry.AppendFormat(" select  TBLSIGNATORY.nfirmnumber,tblreport.cprintsignature,TBLSIGNATORY.cauthorisedsignatory ", new object[0]);
                lcSignQry.AppendFormat(" from TBLSIGNATORY,tblreport ", new object[0]);
                lcSignQry.AppendFormat(" where TBLSIGNATORY.nfirmnumber = {0} and TBLSIGNATORY.nfirmnumber=tblreport.nfirmnumber ", lnFirmNumber);
                lcSignQry.AppendFormat(" and tblreport.nreportcode=7 ", new object[0]);

                // Each lcQueryList pairs a query text with the table name under which its result
                // is wanted in the DataSet.
                List<lcQueryList> lcQryLst = new List<lcQueryList>();

                lcQueryList lcQry = new lcQueryList();

                lcQueryList QrySign = new lcQueryList();

                lcQry.lcQuery = lcQuery.ToString();
                lcQry.lcTableName = "TblMain";

                QrySign.lcQuery = lcSignQry.ToString();
                QrySign.lcTableName = "TblAuthSign";

                lcQryLst.Add(lcQry);
                lcQryLst.Add(QrySign);

                // The method returns this.loDataSet after this call, so its contents are whatever
                // ExecuteQueryUsingThread leaves in that field for the two queries.
                ExecuteQueryUsingThread(lcQryLst);

                lcErrorMessage = "OK";
                // Appends both query texts on separate lines after OK: first "OK", then "Query :
                // select ...", then the signatory query.
                if (lbReturnError)
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcQuery.ToString() + Environment.NewLine + lcSignQry.ToString();
                return this.loDataSet;
            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }

        /// <summary>
        /// Returns one row per distinct client of the firm with destat detail lines closed within
        /// the date range, along with the client's group, branch and family codes and status
        /// description. Header rows are matched to detail rows on firm and DRF number. Errors put
        /// the stack trace in lcErrorMessage and return null.
        /// </summary>
        public DataTable GetBoSingleClientDestatRejection(long lnFirmNumber, DateTime ldDateFrom, DateTime ldToDate, ref string lcErrorMessage)
        {
            StringBuilder builder = null;
            try
            {
                builder = new StringBuilder();

                builder.AppendLine(" select distinct tblphysicaltodestat.nfirmnumber as nfirmnumber, ");
                builder.AppendLine(" tblclmast.cclientname as cClientName, tblclmast.cclientboid as cClientBoId,tblclmast.cgroupcode,tblclmast.cbranchcode,tblclmast.cfamilycode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription ");
                builder.AppendLine(" from tblclmast, tblphysicaltodestat, tblphysicaltodestatdet, tblisin, tbldpstatus ");
                builder.AppendLine(" where tblphysicaltodestatdet.cisincode = tblisin.cisincode ");
                builder.AppendLine(" and tblphysicaltodestat.nfirmnumber = tblclmast.nfirmnumber ");
                builder.AppendLine(" and tblphysicaltodestat.cclientboid = tblclmast.cclientboid ");
                builder.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                builder.AppendLine(" and tblphysicaltodestat.nfirmnumber = tblphysicaltodestatdet.nfirmnumber ");
                builder.AppendLine(" and tblphysicaltodestat.cdrfnumber = tblphysicaltodestatdet.cdrfnumber ");
                builder.AppendFormat(" and tblphysicaltodestat.nfirmnumber =  {0} ", lnFirmNumber);
                // Only detail rows with DRN status 'S' count. nrejectioncode >= 0 also excludes
                // rows whose code is null or negative, because an Oracle comparison with null is
                // not true.
                builder.AppendLine(" and tblphysicaltodestatdet.cdrnstatus = 'S' ");
                builder.AppendLine(" and tblphysicaltodestatdet.nrejectioncode >= 0 ");
                // The date range applies to the detail close date, not to an entry date as in the
                // remat methods. The time part of the arguments is ignored.
                builder.AppendFormat(" and tblphysicaltodestatdet.dclosedate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                builder.AppendFormat(" and tblphysicaltodestatdet.dclosedate <= to_date('{0}', 'dd/mm/yyyy') ", ldToDate.ToString("dd/MM/yyyy"));
                builder.AppendLine(" order by tblclmast.cclientname ");

                lcErrorMessage = "OK";
                return ExecuteDataTable(builder.ToString());
            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }


        /// <summary>
        /// Lists distinct DRN numbers per client, using the same header-detail join and the same
        /// status, rejection-code and close-date rules as GetBoSingleClientDestatRejection, but
        /// with no ordering. Errors are reported the same way, with the stack trace in
        /// lcErrorMessage and a null table.
        /// </summary>
        public DataTable GetSingleDrnClientDestatRejection(long lnFirmNumber, DateTime ldDateFrom, DateTime ldToDate,long? lnDRNNo, ref string lcErrorMessage)
        {
            string lcSQLString = string.Empty;

            DataTable tblMaster;

            try
            {
                lcSQLString = " select distinct tblphysicaltodestat.nfirmnumber as nfirmnumber, ";
                lcSQLString += " tblphysicaltodestatdet.ndrnnumber as ndrnnumber, ";
                lcSQLString += " Tblclmast.Cclientboid,tblclmast.cclientname as cclientname ";
                lcSQLString += " from tblclmast, tblphysicaltodestat, tblphysicaltodestatdet ";
                lcSQLString += " where tblphysicaltodestat.nfirmnumber = tblclmast.nfirmnumber  ";
                lcSQLString += " and tblphysicaltodestat.cclientboid = tblclmast.cclientboid  ";
                lcSQLString += string.Format(" and tblphysicaltodestat.nfirmnumber =  {0} ", lnFirmNumber);
                lcSQLString += " and tblphysicaltodestat.nfirmnumber = tblphysicaltodestatdet.nfirmnumber  ";
                lcSQLString += " and tblphysicaltodestat.cdrfnumber = tblphysicaltodestatdet.cdrfnumber  ";
                lcSQLString += " and tblphysicaltodestatdet.cdrnstatus = 'S' ";
                lcSQLString += " and tblphysicaltodestatdet.nrejectioncode >= 0  ";
                lcSQLString += string.Format(" and tblphysicaltodestatdet.dclosedate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                lcSQLString += string.Format(" and tblphysicaltodestatdet.dclosedate <= to_date('{0}', 'dd/mm/yyyy') ", ldToDate.ToString("dd/MM/yyyy"));
                // A null or zero lnDRNNo leaves all DRNs in. For example, 0 returns every DRN in
                // the range, while 57 returns only DRN 57.
                if (lnDRNNo != null && lnDRNNo != 0)
                {
                    lcSQLString += string.Format(" and  tblphysicaltodestatdet.ndrnnumber = {0} ", lnDRNNo);
                }
                
                lcErrorMessage = "OK";
                tblMaster = ExecuteDataTable(lcSQLString.ToString());
            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                tblMaster = null;
            }
            return tblMaster;
        }
    }
}

/*
 * Builds Oracle SQL text over the tblphysicaltodestat header and tblphysicaltodestatdet detail
 * tables, joined on firm number and cdrfnumber, and runs it through inherited query helpers. The
 * first method assembles a detail query and a signatory query, passes both to
 * ExecuteQueryUsingThread under table names, and returns the loDataSet field. The other two return
 * one DataTable listing distinct clients or DRN numbers for a firm and entry-date window. All
 * three take only detail rows whose cdrnstatus is 'S' and format their values straight into the
 * SQL text. They report through the ref lcErrorMessage: "OK" on success, or the exception's stack
 * trace with a null result.
 */
namespace TelraVio
{
    public partial class RptLetters : ValidateConnection
    {


        /// <summary>
        /// Filters by firm and inclusive close-date window, plus optional ranges. Each range is
        /// added only when its flag is true and both bounds are non-blank, so lbAlpha false ignores
        /// the name bounds entirely. The return value is whatever loDataSet holds after
        /// ExecuteQueryUsingThread has been given both queries.
        /// </summary>
        public System.Data.DataSet GetDataClientDestatRejectionData(int lnFirmNumber, bool lbCode, string lcClientBoIdFrom, string lcClientBoIdTo, bool lbAlpha, string lcClientNameFrom, string lcClientNameTo, bool lbNone, string lcUdsClients, string lcDRNNoFrom, string lcDRNNoTo, int lnSortOption, System.DateTime ldDateFrom, System.DateTime ldDateTo, ref string lcErrorMessage, bool lbReturnError = false)
        {
            // Collects the optional AND clauses. When no range applies it stays empty and is left
            // out of the query.
            string lcRange = string.Empty;
            string lcOrderBy = string.Empty;

            System.Text.StringBuilder loQueryBuilder = null;
            System.Text.StringBuilder loUsrSignQuery = null;

            try
            {
                loQueryBuilder = new System.Text.StringBuilder();
                loUsrSignQuery = new System.Text.StringBuilder();

                if (!string.IsNullOrWhiteSpace(lcClientNameFrom) & !string.IsNullOrWhiteSpace(lcClientNameTo))
                {
                    if (lbAlpha == true)
                    {
                        // Names are trimmed and compared inclusively at both ends. Single quotes
                        // are doubled so a name containing an apostrophe stays inside its SQL
                        // string literal.
                        lcRange += string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", lcClientNameFrom.Replace("'", "''"));
                        lcRange += string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", lcClientNameTo.Replace("'", "''"));
                    }
                }

                if (!string.IsNullOrWhiteSpace(lcClientBoIdFrom) & !string.IsNullOrWhiteSpace(lcClientBoIdTo))
                {
                    if (lbCode == true)
                    {
                        // The BO ids are compared as strings, not numbers, so ordering is by
                        // character: '10' sorts before '9'.
                        lcRange += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", lcClientBoIdFrom.Replace("'", "''"));
                        lcRange += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", lcClientBoIdTo.Replace("'", "''"));
                    }
                }

                if (!string.IsNullOrWhiteSpace(lcUdsClients))
                {
                    if (lbNone == true)
                    {
                        // This filter applies only when lbNone is true. The list text is turned
                        // into the in-list by SqlInList.
                        lcRange += string.Format(" And  Tblclmast.Cclientboid in {0} ", SqlInList(lcUdsClients));
                    }
                }

                // long.Parse turns each bound into a bare number, so "0012" becomes 12. A
                // non-numeric bound throws into the catch and the method returns null.
                if (!string.IsNullOrWhiteSpace(lcDRNNoFrom) && !string.IsNullOrWhiteSpace(lcDRNNoTo))
                {
                    lcRange += string.Format(" And ( tblphysicaltodestatdet.ndrnnumber  >= {0} ", long.Parse(lcDRNNoFrom));
                    lcRange += string.Format(" And  tblphysicaltodestatdet.ndrnnumber  <= {0} )", long.Parse(lcDRNNoTo));
                }

                // Option 0 sorts by name, then BO id. Every other value, including negatives,
                // sorts by BO id, then name. Both orders keep nrtaid first and close date, then
                // ISIN, last.
                if (lnSortOption == 0)
                {
                    lcOrderBy = " order by tblphysicaltodestatdet.nrtaid,cclientname, cclientboid, tblphysicaltodestatdet.dclosedate, tblphysicaltodestatdet.cisincode ";
                }
                else
                {
                    lcOrderBy = " order by  tblphysicaltodestatdet.nrtaid,cclientboid,cclientname, tblphysicaltodestatdet.dclosedate, tblphysicaltodestatdet.cisincode ";
                }

                loQueryBuilder.AppendLine(" select tblclmast.nfirmnumber, tblphysicaltodestatdet.nrtaid,tblphysicaltodestat.cdrfnumber, tblphysicaltodestatdet.cisincode, tblphysicaltodestatdet.ndematrejectedqty, ");
                loQueryBuilder.AppendLine(" tblphysicaltodestatdet.dclosedate, tblphysicaltodestatdet.cdrnstatus, tblphysicaltodestat.cclientboid, ");
                loQueryBuilder.AppendLine(" tblphytodemrejectioncode.crejectionreason,tblclmast.cclientname,tblisin.cisinshortname, ");
                loQueryBuilder.AppendLine(" tblrtamast.crtafirstname, tblphysicaltodestatdet.cdpremarks, tblphysicaltodestatdet.nrejectioncode, ");
                loQueryBuilder.AppendLine(" tblphysicaltodestatdet.ndrnnumber, ");
                // cclientcityPin adds the city and a comma only when a city is present. A missing
                // city yields just 'Pin : ' followed by the pincode.
                loQueryBuilder.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                loQueryBuilder.AppendLine(" tblcldetails.CCLIENTCITY,tblcldetails.CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, ");
                loQueryBuilder.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                loQueryBuilder.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
                loQueryBuilder.AppendLine(" tblcldetails.cclientcountry,");
                loQueryBuilder.AppendLine(" tblbrmast.cbranchcode,tblbrmast.cbranchname ");
                loQueryBuilder.AppendLine(" from tblclmast, tblcldetails, tblisin, tblphysicaltodestat, tblphysicaltodestatdet,  tblrtamast, ");
                loQueryBuilder.AppendLine(" tblphytodemrejectioncode,tblbrmast ");
                loQueryBuilder.AppendLine(" where tblphysicaltodestat.cclientboid = tblclmast.cclientboid ");
                loQueryBuilder.AppendLine(" and tblphysicaltodestat.nfirmnumber = tblclmast.nfirmnumber ");
                loQueryBuilder.AppendLine(" and tblphysicaltodestat.nfirmnumber = tblphysicaltodestatdet.nfirmnumber ");
                loQueryBuilder.AppendLine(" and tblphysicaltodestat.cdrfnumber = tblphysicaltodestatdet.cdrfnumber ");
                // This is an Oracle (+) outer join: detail rows whose rejection code has no entry
                // in tblphytodemrejectioncode still appear, with a null crejectionreason.
                loQueryBuilder.AppendLine(" and tblphysicaltodestatdet.nrejectioncode = tblphytodemrejectioncode.nrejectioncode(+) ");
                loQueryBuilder.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                loQueryBuilder.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                loQueryBuilder.AppendLine(" and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                loQueryBuilder.AppendLine(" and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                loQueryBuilder.AppendLine(" and tblphysicaltodestatdet.nrtaid = tblrtamast.nrtaid(+) ");
                // Drops detail rows whose rejection code is null or negative.
                loQueryBuilder.AppendLine(" and (tblphysicaltodestatdet.nrejectioncode >= 0) ");
                loQueryBuilder.AppendLine(" and tblphysicaltodestatdet.cisincode = tblisin.cisincode ");
                loQueryBuilder.AppendLine(" and tblisin.nrtaid = tblrtamast.nrtaid ");
                loQueryBuilder.AppendLine(" and tblrtamast.crtastatus = 'A' ");
                // AppendFormat adds no newline, so every fragment that follows begins with a space
                // to keep SQL tokens apart.
                loQueryBuilder.AppendFormat(" and tblphysicaltodestat.nfirmnumber = {0} ", lnFirmNumber);
                loQueryBuilder.AppendLine(" and tblphysicaltodestatdet.cdrnstatus = 'S' ");
                // Each date is rendered as day/month/four-digit year to match the to_date mask;
                // both ends of the window are inclusive.
                loQueryBuilder.AppendFormat(" and tblphysicaltodestatdet.dclosedate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                loQueryBuilder.AppendFormat(" and tblphysicaltodestatdet.dclosedate <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));

                if (!string.IsNullOrWhiteSpace(lcRange))
                {
                    loQueryBuilder.AppendLine(lcRange);
                }

                loQueryBuilder.AppendLine(lcOrderBy);

                // This second query fetches signatory rows for the same firm, paired with
                // tblreport rows having nreportcode 4.
                loUsrSignQuery.AppendFormat(" select  TBLSIGNATORY.nfirmnumber,tblreport.cprintsignature,TBLSIGNATORY.cauthorisedsignatory ");
                loUsrSignQuery.AppendFormat(" from TBLSIGNATORY,tblreport ");
                loUsrSignQuery.AppendFormat(" where TBLSIGNATORY.nfirmnumber = {0} and TBLSIGNATORY.nfirmnumber=tblreport.nfirmnumber ", lnFirmNumber);
                loUsrSignQuery.AppendFormat(" and tblreport.nreportcode=4 ");

                // Pairs each SQL text with the table name it is given in the DataSet, with the
                // main query added first.
                System.Collections.Generic.List<lcQueryList> loList = new System.Collections.Generic.List<lcQueryList>();
                lcQueryList item = new lcQueryList();
                item.lcQuery = loQueryBuilder.ToString();
                item.lcTableName = "TblMain";
                lcQueryList item1 = new lcQueryList();
                item1.lcQuery = loUsrSignQuery.ToString();
                item1.lcTableName = "TblAuthSign";
                loList.Add(item);
                loList.Add(item1);
                this.ExecuteQueryUsingThread(loList);
                lcErrorMessage = "OK";

                // With lbReturnError set, both SQL texts follow the OK, so the message no longer
                // equals plain "OK".
                if (lbReturnError == true)
                {
                    lcErrorMessage = lcErrorMessage + System.Environment.NewLine + "Query : " + loQueryBuilder.ToString() + System.Environment.NewLine + loUsrSignQuery.ToString();
                }

                return this.loDataSet;
            }
            catch (System.Exception loEx)
            {
                // Only the stack trace is kept, not the exception message. The caller gets null
                // and must read lcErrorMessage.
                lcErrorMessage = loEx.StackTrace.ToString();
                return null;
            }

        }

        /// <summary>
        /// Lists each client once if they have at least one 'S' detail row whose ISIN exists in
        /// tblisin, within the firm and inclusive dentrydate window, ordered by name. The
        /// tbldpstatus outer join keeps clients whose status has no description. Unlike the detail
        /// query, this filters on the header's dentrydate, not dclosedate. lcErrorMessage is set to
        /// OK before the query runs and is overwritten in the catch if ExecuteDataTable throws.
        /// </summary>
        public System.Data.DataTable GetBoSingleClientDestatSetup(long lnFirmNumber, System.DateTime ldDateFrom, System.DateTime ldToDate, ref string lcErrorMessage)
        {
            System.Text.StringBuilder loQueryBuilder = null;

            try
            {
                loQueryBuilder = new System.Text.StringBuilder();

                loQueryBuilder.AppendLine(" select distinct  tblphysicaltodestat.nfirmnumber as nfirmnumber, ");
                loQueryBuilder.AppendLine(" tblclmast.cclientname as cClientName, tblclmast.cclientboid as cClientBoId ,tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription ");
                loQueryBuilder.AppendLine(" from tblclmast, tblphysicaltodestat, tblphysicaltodestatdet, tblisin, tbldpstatus   ");
                loQueryBuilder.AppendLine(" where tblphysicaltodestatdet.cisincode = tblisin.cisincode ");
                loQueryBuilder.AppendLine(" and tblphysicaltodestat.nfirmnumber = tblphysicaltodestatdet.nfirmnumber ");
                loQueryBuilder.AppendLine(" and tblphysicaltodestat.cdrfnumber = tblphysicaltodestatdet.cdrfnumber ");
                loQueryBuilder.AppendLine(" and tblphysicaltodestat.nfirmnumber = tblclmast.nfirmnumber ");
                loQueryBuilder.AppendLine(" and tblphysicaltodestat.cclientboid = tblclmast.cclientboid ");
                loQueryBuilder.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                loQueryBuilder.AppendFormat(" and tblphysicaltodestat.nfirmnumber =  {0} ", lnFirmNumber);
                loQueryBuilder.AppendLine(" and (tblphysicaltodestatdet.cdrnstatus = 'S')  ");
                loQueryBuilder.AppendFormat(" and tblphysicaltodestat.dentrydate >=to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                loQueryBuilder.AppendFormat(" and tblphysicaltodestat.dentrydate <=  to_date('{0}', 'dd/mm/yyyy') ", ldToDate.ToString("dd/MM/yyyy"));
                loQueryBuilder.AppendLine(" order by tblclmast.cclientname ");

                lcErrorMessage = "OK";

                return this.ExecuteDataTable(loQueryBuilder.ToString());
            }
            catch (System.Exception loEx)
            {
                lcErrorMessage = loEx.StackTrace.ToString();
                return null;
            }

        }


        /// <summary>
        /// Lists distinct firm, DRN number and client rows for 'S' details in the inclusive
        /// dentrydate window, optionally narrowed to one DRN. It follows the same OK or stack-trace
        /// contract as the method above.
        /// </summary>
        public System.Data.DataTable GetSingleDrnClientDestatSetup(long lnFirmNumber, System.DateTime ldDateFrom, System.DateTime ldToDate, long? lnDRNNo, ref string lcErrorMessage)
        {
            string lcRange = string.Empty;
            System.Data.DataTable loDt;

            try
            {
                lcRange = " select distinct tblphysicaltodestat.nfirmnumber as nfirmnumber, ";
                lcRange += " tblphysicaltodestatdet.ndrnnumber as ndrnnumber, ";
                lcRange += " Tblclmast.Cclientboid,tblclmast.cclientname as cclientname ";
                lcRange += " from tblclmast, tblphysicaltodestat, tblphysicaltodestatdet ";
                lcRange += " where tblphysicaltodestat.nfirmnumber = tblclmast.nfirmnumber  ";
                lcRange += " and tblphysicaltodestat.cclientboid = tblclmast.cclientboid  ";
                lcRange += string.Format(" and tblphysicaltodestat.nfirmnumber =  {0} ", lnFirmNumber);
                lcRange += " and tblphysicaltodestat.nfirmnumber = tblphysicaltodestatdet.nfirmnumber  ";
                lcRange += " and tblphysicaltodestat.cdrfnumber = tblphysicaltodestatdet.cdrfnumber  ";
                lcRange += " and (tblphysicaltodestatdet.cdrnstatus = 'S')  ";
                lcRange += string.Format(" and tblphysicaltodestat.dentrydate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                lcRange += string.Format(" and tblphysicaltodestat.dentrydate <= to_date('{0}', 'dd/mm/yyyy') ", ldToDate.ToString("dd/MM/yyyy"));

                // Null and zero both mean no DRN filter, so passing 0 returns every DRN in the
                // window.
                if (lnDRNNo != null && lnDRNNo != 0)
                {
                    lcRange += string.Format(" and  tblphysicaltodestatdet.ndrnnumber = {0} ", lnDRNNo);
                }

                lcErrorMessage = "OK";
                loDt = this.ExecuteDataTable(lcRange.ToString());
            }
            catch (System.Exception loEx)
            {
                lcErrorMessage = loEx.StackTrace.ToString();
                return null;
            }

            return loDt;
        }
    }
}

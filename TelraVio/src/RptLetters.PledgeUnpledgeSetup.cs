using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace TelraVio
{
    /// <summary>
    /// Letter Reconciliation Pending Settlement
    /// 
    /// General Functions used for viewing the Letters
    /// </summary>
    public partial class RptLetters : ValidateConnection
    {

        /// <summary>
        /// Function to get report data for Pledge Setup Letter CDSL
        /// </summary>
        /// <param name="lnFirmNumber">Firmnumber</param>
        /// <param name="lbCode">boolean to check of checkbox is checked</param>
        /// <param name="lcClientBoIdFrom"> clientid from</param>
        /// <param name="lcClientBoIdTo">Client Id to</param>
        /// <param name="lbAlpha">boolean to check if the radiobutton is checked</param>
        /// <param name="lcClientNameFrom">client name from</param>
        /// <param name="lcClientNameTo">Client name to</param>
        /// <param name="lbNone">Client list radio button check box</param>
        /// <param name="lcUdsClients">Client ListRange in string format</param>
        /// <param name="lcSerialNoFrom">Serial no from</param>
        /// <param name="lcSerialNoTo">Serial No to</param>
        /// <param name="lcSortOption">ID /Alpha Sort Option</param>
        /// <param name="ldDateFrom">Date From</param>
        /// <param name="ldDateTo">Date To</param>
        /// <param name="lcErrorMessage">Error Message</param>
        /// <param name="lbReturnError">Should include Error Message</param>
        /// <returns>a Data Set containing the report</returns>
        public DataSet GetPledgeSetupRptData(int lnFirmNumber, bool lbCode, string lcClientBoIdFrom, string lcClientBoIdTo, bool lbAlpha, string lcClientNameFrom, string lcClientNameTo, bool lbNone, string lcUdsClients, string lcSerialNoFrom, string lcSerialNoTo, string lcSortOption, DateTime ldDateFrom, DateTime ldDateTo, ref string lcErrorMessage, bool lbReturnError = false)
        {

            string lcWhereCriteriaParam1 = string.Empty;  //string to add a criteria to sql
            string lcSortString = string.Empty; //string to for query sorting

            StringBuilder loSqlQuery = null; //query builder
            StringBuilder lcQueryAuthSign = null;//authorised signatory query


            try
            {
                loSqlQuery = new StringBuilder();

                //authorised signatory query
                lcQueryAuthSign = new StringBuilder();
                // code to get name as per option
                if (!string.IsNullOrWhiteSpace(lcClientNameFrom) & !string.IsNullOrWhiteSpace(lcClientNameTo))
                {
                    if (lbAlpha)
                    {
                        lcWhereCriteriaParam1 += string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", lcClientNameFrom.Replace("'", "''"));
                        lcWhereCriteriaParam1 += string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", lcClientNameTo.Replace("'", "''"));
                    }
                }

                //code to get name as per option
                if (!string.IsNullOrWhiteSpace(lcClientBoIdFrom) & !string.IsNullOrWhiteSpace(lcClientBoIdTo))
                {
                    if (lbCode)
                    {
                        lcWhereCriteriaParam1 += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", lcClientBoIdFrom.Replace("'", "''"));
                        lcWhereCriteriaParam1 += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", lcClientBoIdTo.Replace("'", "''"));
                    }
                }

                //code to get name as per option
                if (!string.IsNullOrWhiteSpace(lcUdsClients))
                {
                    if (lbNone)
                    {
                        lcWhereCriteriaParam1 += string.Format(" And  Tblclmast.Cclientboid in {0} ", BuildClientInList(lcUdsClients));
                    }
                }

                //code to get name as per option
                if (!string.IsNullOrWhiteSpace(lcSerialNoFrom) && !string.IsNullOrWhiteSpace(lcSerialNoTo))
                {
                    // The serial bounds are compared as numbers after trimming the column, so 9 to
                    // 12 takes 10 and 11; a non-numeric bound makes the query fail and the method
                    // return null.
                    lcWhereCriteriaParam1 += string.Format(" And (to_number(Rtrim(ltrim(tblpledgedtl.nserialno))) >= '{0}' ", lcSerialNoFrom.Replace("'", "''"));
                    lcWhereCriteriaParam1 += string.Format(" And to_number(Rtrim(ltrim(tblpledgedtl.nserialno))) <= '{0}' )", lcSerialNoTo.Replace("'", "''"));
                }

                //String for query sorting using btid or Alpha
                if (lcSortOption == "Alpha")
                {
                    //sort by client name
                    lcSortString = string.Format(" order by tblclmast.cclientname, tblpledgedtl.cpledgeeboid, tblpledgedtl.nserialno, tblpledgedtl.cisincode ");

                }
                else
                {
                    lcSortString = string.Format(" order by tblpledgedtl.cpledgeeboid,tblclmast.cclientname,  tblpledgedtl.nserialno, tblpledgedtl.cisincode ");
                }

                /// build query 
                loSqlQuery.AppendLine("select tblpledgedtl.nfirmnumber,tblpledgedtl.nserialno, tblpledgedtl.cpledgorboid, tblpledgedtl.npledgesequenceno, tblpledgedtl.cisincode, tblisin.cisinshortname, ' ' as cissuername, ");
                loSqlQuery.AppendLine("tblpledgedtl.csecuritytype, tblpledgedtl.nquantity, tblpledgedtl.npledgevalue, tblclmast.cdpinternalreferenceno, ' ' as cpledgeename, tblpledgedtl.cpledgeeboid, ");
                loSqlQuery.AppendLine("tblpledgedtl.dpledgeexpdate, tblpledgedtl.cagreementno, tblpledgedtl.ddateofpledge, tblclmast.cclientname, ");
                loSqlQuery.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                loSqlQuery.AppendLine(" tblcldetails.CCLIENTCITY,tblcldetails.CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, ");
                loSqlQuery.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                loSqlQuery.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, ");
                loSqlQuery.AppendLine("tblcldetails.cclientcountry,");
                loSqlQuery.AppendLine(" trim(nvl(tblcuststholder.cshsuffix, '') || ' ' ||nvl(tblcuststholder.cshtitle, '') || ' ' || ");
                loSqlQuery.AppendLine("      nvl(tblcuststholder.cshfirstname, '') || ' ' ||nvl(tblcuststholder.cshmiddlename, '') || ' ' || ");
                loSqlQuery.AppendLine("       nvl(tblcuststholder.cshlastname, '')) as cClientShName, ");
                loSqlQuery.AppendLine(" trim(nvl(tblcuststholder.cthsuffix, '') || ' ' ||nvl(tblcuststholder.cthtitle, '') || ' ' || ");
                loSqlQuery.AppendLine("      nvl(tblcuststholder.cthfirstname, '') || ' ' ||nvl(tblcuststholder.cthmiddlename, '') || ' ' || ");
                loSqlQuery.AppendLine("       nvl(tblcuststholder.cthlastname, '')) as cClientThName, ");
                loSqlQuery.AppendLine("nvl(tbldpmast.cdpname, ' ') as cdpname,tblclmast.cbranchcode,tblbrmast.cbranchname ");
                loSqlQuery.AppendLine("from tblcldetails, tblcuststholder, tbldpmast, tblpledgedtl, tblisin, tblclmast,tblbrmast ");
                loSqlQuery.AppendLine("where tblclmast.cclientboid = tblcldetails.cclientboid ");
                loSqlQuery.AppendLine("and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                loSqlQuery.AppendLine("and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                loSqlQuery.AppendLine("and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                loSqlQuery.AppendLine("and tblclmast.cclientboid = tblcuststholder.cclientboid(+) ");
                loSqlQuery.AppendLine("and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+) ");
                loSqlQuery.AppendLine("and tblpledgedtl.nunpledgequantity = 0 ");
                loSqlQuery.AppendLine("and substr(cpledgeeboid, 1, 8) = tbldpmast.ndpid(+) ");
                loSqlQuery.AppendLine("and tblpledgedtl.cisincode = tblisin.cisincode(+) ");
                loSqlQuery.AppendFormat("and tblpledgedtl.nfirmnumber = {0} ", lnFirmNumber);
                loSqlQuery.AppendLine("and tblpledgedtl.nunpledgequantity = 0 ");
                loSqlQuery.AppendLine("and tblpledgedtl.cpledgorboid = tblclmast.cclientboid ");
                loSqlQuery.AppendLine("and tblpledgedtl.nfirmnumber = tblclmast.nfirmnumber ");
                loSqlQuery.AppendFormat("and tblpledgedtl.ddateofpledge >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSqlQuery.AppendFormat("and tblpledgedtl.ddateofpledge <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));


                //add where criteria
                if (!string.IsNullOrWhiteSpace(lcWhereCriteriaParam1))
                {
                    loSqlQuery.AppendLine(lcWhereCriteriaParam1);
                }

                //Sorting
                loSqlQuery.AppendLine(lcSortString);


                //authorised signatory query
                lcQueryAuthSign.AppendFormat(" select  TBLSIGNATORY.nfirmnumber,tblreport.cprintsignature,TBLSIGNATORY.cauthorisedsignatory ");
                lcQueryAuthSign.AppendFormat(" from TBLSIGNATORY,tblreport ");
                // The firm number is an int, so formatting it straight into the SQL cannot add
                // quotes or text.
                lcQueryAuthSign.AppendFormat(" where TBLSIGNATORY.nfirmnumber = {0} and TBLSIGNATORY.nfirmnumber=tblreport.nfirmnumber ", lnFirmNumber);
                // Report code 12 selects this letter's row in tblreport; every signatory of the
                // firm is joined with that one row, so several signatories give several rows.
                lcQueryAuthSign.AppendFormat(" and tblreport.nreportcode={0} ", 12);


                //thread Call block Begins
                List<lcQueryList> loLcQueryList = new List<lcQueryList>();

                lcQueryList loLcquerylistElemTran;
                loLcquerylistElemTran = new lcQueryList();
                lcQueryList loLcquerylistElemTran1;
                loLcquerylistElemTran1 = new lcQueryList();

                //query 1 Main
                loLcquerylistElemTran.lcQuery = loSqlQuery.ToString();
                // Report layouts look up the tables by these names, so renaming either one breaks
                // the binding of the letter.
                loLcquerylistElemTran.lcTableName = "TblMain";

                //query 2 authorised signatory
                loLcquerylistElemTran1.lcQuery = lcQueryAuthSign.ToString();
                // This table holds the signatory and print-signature setting for the firm, read by
                // the letter alongside the main rows.
                loLcquerylistElemTran1.lcTableName = "TblAuthSign";

                //Add to List
                loLcQueryList.Add(loLcquerylistElemTran);
                // The main query is added before the signatory query; both go into one call so the
                // two tables are fetched together.
                loLcQueryList.Add(loLcquerylistElemTran1);
                //Fire Query
                ExecuteQueryUsingThread(loLcQueryList);
                //thread Call block Ends




                //success irrespective of any condition
                lcErrorMessage = "OK";

                //if return error messgae added
                if (lbReturnError)
                {
                    //Show query with Ok
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + loSqlQuery.ToString() + Environment.NewLine + lcQueryAuthSign.ToString();
                }

                // The result comes from the loDataSet field of the base class, filled by
                // ExecuteQueryUsingThread, so it holds whatever tables that call left there, named
                // TblMain and TblAuthSign.
                return this.loDataSet;

            }
            catch (Exception Ex)
            {
                //bypass exception 
                lcErrorMessage = Ex.StackTrace.ToString();
                // Any failure returns null with the stack trace in lcErrorMessage, which then
                // replaces any "OK" set earlier.
                return null;
            }

        }

        /// <summary>
        ///  Function to get Letter unpledge setup 
        /// </summary>
        /// <param name="lnFirmNumber"> Firmnumber</param>
        /// <param name="ldDateFrom">Date from </param>
        /// <param name="lDDateTo">Date To </param>
        /// <param name="lcErrorMessage">Error Message for Exception</param>
        /// <returns>>a Data Table containing the record of Client </returns>
        public DataTable GetClientListForUnpledgeSetupLetter(int lnFirmNumber,  DateTime ldDateFrom, DateTime lDDateTo, ref string lcErrorMessage)
        {

            StringBuilder loSqlQuery = null; //query builder
            try
            {

                loSqlQuery = new StringBuilder();


                //Query for Client list
                loSqlQuery.AppendLine(" select distinct tblunpledgedtl.nfirmnumber as nfirmnumber, tblclmast.cclientname as cclientname, ");
                loSqlQuery.AppendLine(" tblclmast.cclientboid as cclientboid, ");
                loSqlQuery.AppendLine(" tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription ");
                loSqlQuery.AppendLine(" from tblclmast, tblunpledgedtl,tbldpstatus ");
                loSqlQuery.AppendLine(" where tblunpledgedtl.nfirmnumber = tblclmast.nfirmnumber ");
                loSqlQuery.AppendLine(" and tblunpledgedtl.cpledgorboid = tblclmast.cclientboid ");
                loSqlQuery.AppendFormat(" and tblunpledgedtl.nfirmnumber = {0} ", lnFirmNumber);
                loSqlQuery.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                // Only unpledges with a positive quantity count, so a client appears once when any
                // such row falls in the date range.
                loSqlQuery.AppendLine(" and tblunpledgedtl.nquantity > 0 ");
                loSqlQuery.AppendFormat(" and tblunpledgedtl.dtransactiondate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                // Both dates are inclusive and sent as day/month/year text read back with the same
                // mask.
                loSqlQuery.AppendFormat(" and tblunpledgedtl.dtransactiondate <= to_date('{0}', 'dd/mm/yyyy') ", lDDateTo.ToString("dd/MM/yyyy"));
                loSqlQuery.AppendLine(" order by tblclmast.cclientname  ");
                //execute sql
                lcErrorMessage = "OK";
                return ExecuteDataTable(loSqlQuery.ToString());


            }
            catch (Exception Ex)
            {

                //bypass exception 
                lcErrorMessage = Ex.StackTrace.ToString();
                // Any failure returns null with the stack trace in lcErrorMessage.
                return null;
            }


        }

        /// <summary>
        /// This function is used to fetch Unpledge Single SerialNo
        /// </summary>
        /// <returns>Data Table Containing Unpledges Single SerialNo</returns>
        public DataTable GetUnPledgesingleSrno(int lnFirmNumber,  DateTime ldDateFrom, DateTime ldDateTo,long? lnSrNo, ref string lcErrorMessage)
        {

            StringBuilder loSqlQuery = null; //query builder

            try
            {

                loSqlQuery = new StringBuilder();


                #region select single Srno


                // Selecting single Srno
                loSqlQuery.AppendLine(" select distinct tblunpledgedtl.nfirmnumber as nfirmnumber, ");
                loSqlQuery.AppendLine(" tblunpledgedtl.nserialno as nserialno, tblunpledgedtl.cpledgorboid , ");
                loSqlQuery.AppendLine(" tblclmast.cclientname as cclientname ");
                loSqlQuery.AppendLine(" from tblclmast, tblunpledgedtl ");
                loSqlQuery.AppendLine(" where tblunpledgedtl.nfirmnumber = tblclmast.nfirmnumber ");
                loSqlQuery.AppendLine(" and tblunpledgedtl.cpledgorboid = tblclmast.cclientboid ");
                loSqlQuery.AppendFormat(" and tblunpledgedtl.nfirmnumber = {0} ", lnFirmNumber);
                loSqlQuery.AppendFormat(" and tblunpledgedtl.nquantity > 0 ");
                loSqlQuery.AppendFormat(" and tblunpledgedtl.dtransactiondate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSqlQuery.AppendFormat(" and tblunpledgedtl.dtransactiondate <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));

                //conditonally adding for Srno
                if (lnSrNo!=null)
                {
                    // With no serial number given, every unpledge of the firm in the date range is
                    // returned.
                    loSqlQuery.AppendFormat(" and tblunpledgedtl.nserialno = {0} ", lnSrNo);
                }


                #endregion

                //execute sql
                lcErrorMessage = "OK";
                return ExecuteDataTable(loSqlQuery.ToString());


            }
            catch (Exception Ex)
            {

                //bypass exception 
                lcErrorMessage = Ex.StackTrace.ToString();
                // Any failure returns null with the stack trace in lcErrorMessage.
                return null;
            }
        }

        /// <summary>
        /// Rebuilds a client list such as ('id1','id2') as a list of quoted SQL literals
        /// </summary>
        /// <param name="lcClientList">Client list in string format</param>
        /// <returns>Client list for an IN clause</returns>
        private static string BuildClientInList(string lcClientList)
        {
            // The caller only reaches this with a non-blank list, so the Trim here never sees
            // null.
            string lcList = lcClientList.Trim();
            if (lcList.StartsWith("(") && lcList.EndsWith(")"))
            {
                // Only one outer pair of parentheses is removed, and only when both are present; a
                // list given without them is split as it stands.
                lcList = lcList.Substring(1, lcList.Length - 2);
            }

            List<string> loValues = new List<string>();
            // An empty item between two commas still becomes '' in the list, and a blank list
            // gives ('') rather than an empty IN clause.
            foreach (string lcItem in lcList.Split(','))
            {
                string lcValue = lcItem.Trim();
                if (lcValue.Length >= 2 && lcValue.StartsWith("'") && lcValue.EndsWith("'"))
                {
                    // A value already wrapped in single quotes is unwrapped and its doubled quotes
                    // undone first, so the quoting below does not double them again; for example
                    // 'O''Neil' becomes O'Neil and then 'O''Neil' once more.
                    lcValue = lcValue.Substring(1, lcValue.Length - 2).Replace("''", "'");
                }
                // Every item leaves here wrapped in one pair of quotes with inner quotes doubled,
                // whether or not it came in quoted, so ('A1', B2) and (A1,B2) both give
                // ('A1','B2').
                loValues.Add("'" + lcValue.Replace("'", "''") + "'");
            }

            return "(" + string.Join(",", loValues) + ")";
        }
    }
}

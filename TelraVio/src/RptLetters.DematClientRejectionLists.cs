/*
 * Builds and runs two Oracle SQL queries that list demat requests for one firm whose close date
 * falls in a given range and that either carry a rejection code above zero or have a pending
 * status other than SETUP or CLOSED. One method returns distinct clients with their branch,
 * family, group and status description, and the other returns distinct demat request numbers per
 * client, optionally narrowed to one request. Both hand the SQL text to the base class's
 * ExecuteDataTable and report the outcome through the ref error message.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.OleDb;

using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace TelraVio
{
    public partial class RptLetters : ValidateConnection
    {

        /// <summary>
        /// Returns one row per distinct client, ordered by client BO id; on any exception it
        /// returns null and puts the exception's stack trace into lcErrorMessage.
        /// </summary>
        public DataTable GetBoSingleForDematClientRejection(Int64 lnFirmNumber, DateTime ldDateFrom, DateTime ldToDate,  ref string lcErrorMessage)
        {
            System.Text.StringBuilder loSqlString = null;
            string vselectstr = string.Empty;

            try
            {

                loSqlString = new System.Text.StringBuilder();
             

                loSqlString.AppendLine(" select distinct tblphysicaltodemat.nfirmnumber as nfirmnumber, ");
                loSqlString.AppendLine(" tblclmast.cclientboid as cClientBoId,tblclmast.cclientname as cClientName,tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription ");
                loSqlString.AppendLine(" from tblclmast, tblphysicaltodemat, tblisin,tbldpstatus ");
                loSqlString.AppendLine(" where tblphysicaltodemat.cisincode = tblisin.cisincode ");
                loSqlString.AppendLine(" and tblphysicaltodemat.nfirmnumber = tblclmast.nfirmnumber ");
                loSqlString.AppendLine(" and tblphysicaltodemat.cclientboid = tblclmast.cclientboid ");
                // AppendFormat adds no line break, so the leading space in each fragment keeps the
                // clauses from running together.
                loSqlString.AppendFormat(" and tblphysicaltodemat.nfirmnumber = {0} ", lnFirmNumber);
                // Status is trimmed and upper-cased first, so ' closed ' counts as CLOSED and is
                // excluded unless NREJECTIONCODE is above zero; a null status fails both
                // comparisons, so such rows pass only through the rejection code.
                loSqlString.AppendLine(" and (tblphysicaltodemat.NREJECTIONCODE >0 or (trim(upper(tblphysicaltodemat.cdematpendingstatus))<>'SETUP' and trim(upper(tblphysicaltodemat.cdematpendingstatus))<>'CLOSED' ) )  ");
                // Oracle's (+) outer join keeps clients whose status has no match in tbldpstatus,
                // leaving their description null.
                loSqlString.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                // Dates are written as day/month/year text and parsed back with the matching
                // to_date mask, which yields midnight of each date for both bounds.
                loSqlString.AppendFormat(" and tblphysicaltodemat.dclosedate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSqlString.AppendFormat(" and tblphysicaltodemat.dclosedate <= to_date('{0}', 'dd/mm/yyyy')  ", ldToDate.ToString("dd/MM/yyyy"));

                loSqlString.AppendLine(" order by tblclmast.cclientboid");

                // Set before the query runs; if ExecuteDataTable throws, the catch overwrites it.
                lcErrorMessage = "OK";
                return base.ExecuteDataTable(loSqlString.ToString());
            }
            catch (Exception ex)
            {

                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }

        /// <summary>
        /// Uses the same firm, rejection and date filters as the client query, without the ISIN and
        /// status-table joins, and returns no ordering.
        /// </summary>
        public DataTable GetDRNDetailsForDematClientRejection(Int64 lnFirmNumber, DateTime ldDateFrom, DateTime ldToDate, Int64? lnDRNNO, ref string lcErrorMessage)
        {
            System.Text.StringBuilder loSqlString = null;
            string vselectstr = string.Empty;

            try
            {

                loSqlString = new System.Text.StringBuilder();

                loSqlString.AppendLine(" select distinct tblphysicaltodemat.nfirmnumber as nfirmnumber, ");
                loSqlString.AppendLine(" tblphysicaltodemat.ndematrequestnumber as ndematrequestnumber, ");
                loSqlString.AppendLine(" Tblclmast.Cclientboid,tblclmast.cclientname as cclientname ");
                loSqlString.AppendLine(" from tblclmast, tblphysicaltodemat ");
                loSqlString.AppendLine(" where tblphysicaltodemat.nfirmnumber = tblclmast.nfirmnumber ");
                loSqlString.AppendLine(" and tblphysicaltodemat.cclientboid = tblclmast.cclientboid ");
                loSqlString.AppendFormat(" and tblphysicaltodemat.nfirmnumber = {0} ", lnFirmNumber);
                loSqlString.AppendLine(" and (tblphysicaltodemat.NREJECTIONCODE >0 or (trim(upper(tblphysicaltodemat.cdematpendingstatus))<>'SETUP' and trim(upper(tblphysicaltodemat.cdematpendingstatus))<>'CLOSED' ) )  ");
                loSqlString.AppendFormat(" and tblphysicaltodemat.dclosedate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSqlString.AppendFormat(" and tblphysicaltodemat.dclosedate <=  to_date('{0}', 'dd/mm/yyyy') ", ldToDate.ToString("dd/MM/yyyy"));

               

                // A null lnDRNNO leaves the request number unfiltered, so every matching request
                // in the range is returned; a value such as 1205 adds "= 1205".
                if (lnDRNNO != null)
                {
                     loSqlString.AppendFormat(" and tblphysicaltodemat.ndematrequestnumber = {0} ", lnDRNNO);
               
                }

                lcErrorMessage = "OK";
                return base.ExecuteDataTable(loSqlString.ToString());
            }
            catch (Exception ex)
            {

                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }



    }
}

/*
 * Builds and runs Oracle report queries over physical-to-demat and physical-to-destat request
 * records for one firm, and returns each result as a DataTable from ExecuteDataTable. Each method
 * assembles its SQL text in a StringBuilder. Numbers are embedded directly, and string inputs pass
 * through EscapeSqlLiteral before they are placed between quotes. The two main list methods choose
 * their filters from a status word (Closed, Pending, Rejected or ALL), a cutoff date, an optional
 * pending-day window and an optional branch restriction for branch logins; the detail method
 * returns the lines of one DRF number. Every method reports through the ref lcErrorMessage
 * parameter: it is set to a text starting with OK before the query runs, and on failure it
 * receives the stack trace, plus the query when lbReturnError is true, before the exception is
 * rethrown.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using Oracle.ManagedDataAccess.Client;

namespace TelraVio
{
    /// <summary>
    /// Specalized MIS Reports Class, derived from ValidateConnection class. This class mainly contains all reports related to MIS.
    /// </summary>
    public partial class MISReports : ValidateConnection
    {

        /// <summary>
        /// Returns the description and code rows of tblgencat whose NCATCD is 25, sorted by
        /// description, for use as a list of demat request types.
        /// </summary>
        public DataTable GetListForDematRequesttype(long vFirmnumber, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder lcSqlStatement = new StringBuilder();

            try
            {
                // The category code is a fixed literal, so the query text is the same on every
                // call.
                lcSqlStatement.AppendLine("select CCATDESC,NCATCD from tblgencat where NCATCD  = 25 order by CCATDESC ");

                // The message is set to OK before the query runs; if ExecuteDataTable throws, the
                // catch block overwrites it.
                lcErrorMessage = "OK";

                return ExecuteDataTable(lcSqlStatement.ToString());
            }
            catch (Exception Err)
            {
                // Only the stack trace is stored, not the exception's own message, and the query
                // text is added only when lbReturnError is true.
                lcErrorMessage = "Error : " + Err.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcSqlStatement.ToString();
                }
                // The bare throw rethrows the original exception with its stack intact, so the
                // caller receives both the exception and the filled-in message.
                throw;
            }
        }
        /// <summary>
        /// Returns the main demat list for a firm as one of four query shapes, chosen by an exact,
        /// case-sensitive match of vStatus against Closed, Pending, Rejected or ALL. Each shape
        /// joins tblphysicaltodemat with the client and RTA masters through Oracle (+) outer joins,
        /// groups by the displayed columns and orders by DRF number. When vExcel is exactly Y, the
        /// ISIN, quantity, rejection and certificate columns are added, tblphytodemrejectioncode is
        /// joined and the same columns are added to GROUP BY. When vIsBranchlogin is set, rows are
        /// limited to branches linked to vUsername.
        /// </summary>
        public DataTable GetDataForMainDematList(long vFirmnumber, DateTime vFromdate, string vStatus, int vPendingdays, string vExcel, bool vIsBranchlogin, string vUsername, string vFinancialyear, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder lcSqlStatement = new StringBuilder();

            // The financial year and user name are the only strings placed inside quoted SQL
            // literals in this query, so they go through EscapeSqlLiteral first; the firm number
            // is a long and is formatted as a plain number.
            vFinancialyear = EscapeSqlLiteral(vFinancialyear);
            vUsername = EscapeSqlLiteral(vUsername);

            // sbField holds the extra Excel columns for the SELECT list, and sbfield1 holds the
            // matching raw columns for the GROUP BY list. Both start with a comma because they are
            // appended straight after crtafirstname, the last column of each base list.
            StringBuilder sbField = new StringBuilder();
            StringBuilder sbfield1 = new StringBuilder();

            sbField.AppendLine(" ,tblphysicaltodemat.cisincode, ");
            sbField.AppendLine(" tblisin.cisinshortname,       ");
            // DECODE over NVL shows a null or zero quantity as an empty string and leaves any
            // other quantity unchanged; for example, 0 becomes '' while 150 stays 150.
            sbField.AppendLine(" DECODE(NVL(tblphysicaltodemat.ndematreqqty, 0),0,'',tblphysicaltodemat.ndematreqqty) AS ndematreqqty, ");
            sbField.AppendLine(" DECODE(NVL(tblphysicaltodemat.ndematacceptedqty, 0),0,'',tblphysicaltodemat.ndematacceptedqty) AS ndematacceptedqty, ");
            sbField.AppendLine(" DECODE(NVL(tblphysicaltodemat.ndematrejectedqty, 0),0,'',tblphysicaltodemat.ndematrejectedqty) AS ndematrejectedqty, ");
            sbField.AppendLine(" tblphytodemrejectioncode.crejectionreason,  ");
            sbField.AppendLine(" tblphysicaltodemat.nnoofcertificates,       ");
            sbField.AppendLine(" tblphysicaltodemat.csecuritydescription     ");

            // These columns must stay in step with sbField: every non-aggregated column added to
            // the SELECT must also appear here. The quantity DECODE expressions in sbField are
            // valid in a grouped query because their underlying columns are listed here.
            sbfield1.AppendLine(" ,tblphysicaltodemat.cisincode, ");
            sbfield1.AppendLine(" tblisin.cisinshortname,       ");
            sbfield1.AppendLine(" tblphysicaltodemat.ndematreqqty , ");
            sbfield1.AppendLine(" tblphysicaltodemat.ndematacceptedqty , ");
            sbfield1.AppendLine(" tblphysicaltodemat.ndematrejectedqty,   ");
            sbfield1.AppendLine(" tblphytodemrejectioncode.crejectionreason,  ");
            sbfield1.AppendLine(" tblphysicaltodemat.nnoofcertificates,       ");
            sbfield1.AppendLine(" tblphysicaltodemat.csecuritydescription     ");

                // vDate gets a value only in the Pending branch with a non-zero day window, where
                // it is read right after being set.
                DateTime? vDate;
                vDate = null;

                try
                {
                    #region "BODY SELECT"

                    // The status blocks are separate if statements, but vStatus can equal only one
                    // of the four words, so at most one SELECT is appended; any other value leaves
                    // the builder empty.
                    if (vStatus == "Closed")
                    {
                    lcSqlStatement.AppendLine(" select tblphysicaltodemat.cdrfnumber, ");
                    lcSqlStatement.AppendLine(" tblphysicaltodemat.ndematrequestnumber, ");
                    lcSqlStatement.AppendLine(" tblphysicaltodemat.cclientboid, ");
                    lcSqlStatement.AppendLine(" tblclmast.cclientname, ");
                    lcSqlStatement.AppendLine(" tblphysicaltodemat.ddrnsetupdate, ");
                    lcSqlStatement.AppendLine(" tblphysicaltodemat.dclosedate, ");
                    lcSqlStatement.AppendLine(" tblphysicaltodemat.cdematpendingstatus, ");
                    lcSqlStatement.AppendLine(" tblrtamast.nrtaid, ");
                    lcSqlStatement.AppendLine(" tblrtamast.crtafirstname ");
                    if (vExcel == "Y")
                    {
                        lcSqlStatement.AppendFormat("{0}", sbField.ToString());
                    }
                    lcSqlStatement.AppendLine(" From tblphysicaltodemat, tblclmast, tblrtamast ");
                    if (vExcel == "Y")
                    {
                        // The rejection-code table is added to FROM only for Excel output. It is
                        // joined by an inner equality further down, so rows whose rejection code
                        // has no entry in that table drop out of the Excel result.
                        lcSqlStatement.AppendFormat(",tblphytodemrejectioncode ");
                    }
                    // Closed means pending status Closed with rejection code 0; the Rejected block
                    // takes the closed rows with a code above 0, so the two together split all
                    // closed requests.
                    lcSqlStatement.AppendFormat("Where tblphysicaltodemat.nfirmnumber = {0} ", vFirmnumber);
                    lcSqlStatement.AppendLine("  And tblphysicaltodemat.nfirmnumber = tblclmast.nfirmnumber(+) ");
                    lcSqlStatement.AppendLine("  And tblphysicaltodemat.cclientboid = tblclmast.cclientboid(+) ");
                    lcSqlStatement.AppendLine("  And tblphysicaltodemat.nrejectioncode = 0 ");
                    lcSqlStatement.AppendLine("  And tblphysicaltodemat.cdematpendingstatus = 'Closed' ");
                    // TO_DATE yields midnight of vFromdate, and the comparison is inclusive, so
                    // setup dates up to that moment are listed.
                    lcSqlStatement.AppendFormat("  And tblphysicaltodemat.ddrnsetupdate <=   TO_DATE('{0}','DD/MM/YYYY') ",vFromdate.ToString("dd/MM/yyyy"));
                    lcSqlStatement.AppendLine("  And tblphysicaltodemat.nrtaid = tblrtamast.nrtaid(+) ");
                    // The branch filter is split over two AppendFormat calls: the first opens the
                    // IN subquery's parenthesis and the second closes it, so both must always be
                    // appended together. The subquery collects the branch codes assigned to the
                    // operator for the given financial year, plus sub-branches the operator may
                    // log in to with Callowdplogin Y. Because it tests tblclmast.cbranchcode, a
                    // request with no matching client row has a null branch and is dropped, even
                    // though the client join is an outer join.
                    if (vIsBranchlogin)
                    {
                        lcSqlStatement.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", vFinancialyear, vFirmnumber, vUsername);
                        lcSqlStatement.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", vFirmnumber, vUsername);
                    }
                    if (vExcel == "Y")
                    {
                        lcSqlStatement.AppendLine(" and tblphysicaltodemat.nrejectioncode = tblphytodemrejectioncode.nrejectioncode ");
                    }
                    // The GROUP BY lists every selected column, so grouping merges only rows that
                    // are identical in all of them.
                    lcSqlStatement.AppendLine("group by tblphysicaltodemat.cdrfnumber,          ");
                    lcSqlStatement.AppendLine("         tblphysicaltodemat.ndematrequestnumber, ");
                    lcSqlStatement.AppendLine("         tblphysicaltodemat.cclientboid,         ");
                    lcSqlStatement.AppendLine("         tblclmast.cclientname,                  ");
                    lcSqlStatement.AppendLine("         tblphysicaltodemat.ddrnsetupdate,       ");
                    lcSqlStatement.AppendLine("         tblphysicaltodemat.dclosedate,          ");
                    lcSqlStatement.AppendLine("         tblphysicaltodemat.cdematpendingstatus, ");
                    lcSqlStatement.AppendLine("         tblrtamast.nrtaid,                      ");
                    lcSqlStatement.AppendLine("         tblrtamast.crtafirstname                ");
                    if (vExcel == "Y")
                    {
                        lcSqlStatement.AppendFormat("{0}", sbfield1.ToString());
                    }
                    lcSqlStatement.AppendLine("order by tblphysicaltodemat.cdrfnumber           ");
                    }
                    // Pending rows are those with DRN status S or pending status Setup, whatever
                    // their rejection code; vPendingdays decides whether the date condition is a
                    // lower bound or an upper bound.
                    if (vStatus == "Pending")
                    {
                        if (vPendingdays != 0)
                        {
                            // The window start is vFromdate minus vPendingdays days. For example,
                            // a vFromdate of the 15th with 10 pending days gives the 5th, and only
                            // requests set up on or after the 5th are kept. This branch sets no
                            // upper limit at vFromdate, and a negative day count moves the start
                            // past vFromdate.
                            vDate = new DateTime?(vFromdate.AddDays(-vPendingdays));

                            lcSqlStatement.AppendLine(" select tblphysicaltodemat.cdrfnumber,       ");
                            lcSqlStatement.AppendLine(" tblphysicaltodemat.ndematrequestnumber,     ");
                            lcSqlStatement.AppendLine(" tblphysicaltodemat.cclientboid,             ");
                            lcSqlStatement.AppendLine(" tblclmast.cclientname,                      ");
                            lcSqlStatement.AppendLine(" tblphysicaltodemat.ddrnsetupdate,           ");
                            lcSqlStatement.AppendLine(" tblphysicaltodemat.dclosedate, ");
                            lcSqlStatement.AppendLine(" tblphysicaltodemat.cdematpendingstatus,     ");
                            // npendingdays is the rounded day difference between vFromdate and the
                            // setup date, minus one, summed over each group. A single request set
                            // up at midnight on the 5th, with vFromdate the 15th, gives round(10)
                            // - 1 = 9. It is the only aggregate in the query, which is why every
                            // other selected column is grouped.
                            lcSqlStatement.AppendFormat(" Sum(round(to_date('{0}','dd/mm/yyyy') - tblphysicaltodemat.ddrnsetupdate)-1)  as npendingdays,  ", vFromdate.ToString("dd/MM/yyyy"));
                            lcSqlStatement.AppendLine(" tblrtamast.nrtaid,         ");
                            lcSqlStatement.AppendLine(" tblrtamast.crtafirstname   ");
                            if (vExcel == "Y")
                            {
                                lcSqlStatement.AppendFormat("{0}", sbField.ToString());
                            }
                            lcSqlStatement.AppendLine("  From tblphysicaltodemat, tblclmast, tblrtamast ");
                            if (vExcel == "Y")
                            {
                                lcSqlStatement.AppendFormat(",tblphytodemrejectioncode ");
                            }
                            lcSqlStatement.AppendFormat(" Where tblphysicaltodemat.nfirmnumber = {0} ", vFirmnumber);
                            lcSqlStatement.AppendLine("   And tblphysicaltodemat.nfirmnumber = tblclmast.nfirmnumber(+) ");
                            lcSqlStatement.AppendLine("   And tblphysicaltodemat.cclientboid = tblclmast.cclientboid(+) ");
                            lcSqlStatement.AppendLine("   And (tblphysicaltodemat.cdrnstatus = 'S' or tblphysicaltodemat.cdematpendingstatus = 'Setup') ");
                            lcSqlStatement.AppendFormat(" And tblphysicaltodemat.ddrnsetupdate >=  TO_DATE('{0}','DD/MM/YYYY') ", vDate.Value.ToString("dd/MM/yyyy"));
                            lcSqlStatement.AppendLine("   And tblphysicaltodemat.nrtaid = tblrtamast.nrtaid(+) ");
                            if (vIsBranchlogin)
                            {
                                lcSqlStatement.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", vFinancialyear, vFirmnumber, vUsername);
                                lcSqlStatement.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", vFirmnumber, vUsername);
                            }
                            if (vExcel == "Y")
                            {
                                lcSqlStatement.AppendLine(" and tblphysicaltodemat.nrejectioncode = tblphytodemrejectioncode.nrejectioncode ");
                            }
                            lcSqlStatement.AppendLine(" group by tblphysicaltodemat.cdrfnumber,                ");
                            lcSqlStatement.AppendLine("          tblphysicaltodemat.ndematrequestnumber,       ");
                            lcSqlStatement.AppendLine("          tblphysicaltodemat.cclientboid,               ");
                            lcSqlStatement.AppendLine("          tblclmast.cclientname,                        ");
                            lcSqlStatement.AppendLine("          tblphysicaltodemat.ddrnsetupdate,             ");
                            lcSqlStatement.AppendLine("          tblphysicaltodemat.cdematpendingstatus,       ");
                            lcSqlStatement.AppendLine("          tblphysicaltodemat.ndematrequestnumber,       ");
                            lcSqlStatement.AppendLine("          tblrtamast.nrtaid,tblphysicaltodemat.dclosedate,  ");
                            lcSqlStatement.AppendLine("          tblrtamast.crtafirstname                      ");
                            if (vExcel == "Y")
                            {
                                lcSqlStatement.AppendFormat("{0}", sbfield1.ToString());
                            }
                            lcSqlStatement.AppendLine(" order by tblphysicaltodemat.cdrfnumber                 ");
                        }
                        else
                        {

                            // With no day window, the query matches the one above except that the
                            // setup date is bounded above by vFromdate, inclusive, instead of
                            // below by vDate; npendingdays is still measured from vFromdate.
                            lcSqlStatement.AppendLine(" select tblphysicaltodemat.cdrfnumber,       ");
                            lcSqlStatement.AppendLine(" tblphysicaltodemat.ndematrequestnumber,     ");
                            lcSqlStatement.AppendLine(" tblphysicaltodemat.cclientboid,             ");
                            lcSqlStatement.AppendLine(" tblclmast.cclientname,                      ");
                            lcSqlStatement.AppendLine(" tblphysicaltodemat.ddrnsetupdate,           ");
                            lcSqlStatement.AppendLine(" tblphysicaltodemat.dclosedate, ");
                            lcSqlStatement.AppendLine(" tblphysicaltodemat.cdematpendingstatus,     ");
                            lcSqlStatement.AppendFormat(" Sum(round(to_date('{0}','dd/mm/yyyy') - tblphysicaltodemat.ddrnsetupdate)-1)  as npendingdays,  ", vFromdate.ToString("dd/MM/yyyy"));
                            lcSqlStatement.AppendLine(" tblrtamast.nrtaid,         ");
                            lcSqlStatement.AppendLine(" tblrtamast.crtafirstname   ");
                            if (vExcel == "Y")
                            {
                                lcSqlStatement.AppendFormat("{0}", sbField.ToString());
                            }
                            lcSqlStatement.AppendLine("  From tblphysicaltodemat, tblclmast, tblrtamast ");
                            if (vExcel == "Y")
                            {
                                lcSqlStatement.AppendFormat(",tblphytodemrejectioncode ");
                            }
                            lcSqlStatement.AppendFormat(" Where tblphysicaltodemat.nfirmnumber = {0} ", vFirmnumber);
                            lcSqlStatement.AppendLine("   And tblphysicaltodemat.nfirmnumber = tblclmast.nfirmnumber(+) ");
                            lcSqlStatement.AppendLine("   And tblphysicaltodemat.cclientboid = tblclmast.cclientboid(+) ");
                            lcSqlStatement.AppendLine("   And (tblphysicaltodemat.cdrnstatus = 'S' or tblphysicaltodemat.cdematpendingstatus = 'Setup') ");
                            lcSqlStatement.AppendFormat(" And tblphysicaltodemat.ddrnsetupdate <=  TO_DATE('{0}','DD/MM/YYYY') ", vFromdate.ToString("dd/MM/yyyy"));                              
                            lcSqlStatement.AppendLine("   And tblphysicaltodemat.nrtaid = tblrtamast.nrtaid(+) ");
                            if (vIsBranchlogin)
                            {
                                lcSqlStatement.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", vFinancialyear, vFirmnumber, vUsername);
                                lcSqlStatement.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", vFirmnumber, vUsername);
                            }
                            if (vExcel == "Y")
                            {
                                lcSqlStatement.AppendLine(" and tblphysicaltodemat.nrejectioncode = tblphytodemrejectioncode.nrejectioncode ");
                            }
                            lcSqlStatement.AppendLine(" group by tblphysicaltodemat.cdrfnumber,                ");
                            lcSqlStatement.AppendLine("          tblphysicaltodemat.ndematrequestnumber,       ");
                            lcSqlStatement.AppendLine("          tblphysicaltodemat.cclientboid,               ");
                            lcSqlStatement.AppendLine("          tblclmast.cclientname,                        ");
                            lcSqlStatement.AppendLine("          tblphysicaltodemat.ddrnsetupdate,             ");
                            lcSqlStatement.AppendLine("          tblphysicaltodemat.cdematpendingstatus,       ");
                            lcSqlStatement.AppendLine("          tblphysicaltodemat.ndematrequestnumber,       ");
                            lcSqlStatement.AppendLine("          tblrtamast.nrtaid,tblphysicaltodemat.dclosedate, ");
                            lcSqlStatement.AppendLine("          tblrtamast.crtafirstname                      ");
                            if (vExcel == "Y")
                            {
                                lcSqlStatement.AppendFormat("{0}", sbfield1.ToString());
                            }
                            lcSqlStatement.AppendLine(" order by tblphysicaltodemat.cdrfnumber                 ");
                        }
                    }
                    // Rejected lists closed requests with a rejection code above 0. DECODE
                    // relabels pending status Closed as Rejected and leaves any other text as it
                    // is; given the filter on status Closed, every returned row shows Rejected.
                    if (vStatus == "Rejected")
                    {
                        lcSqlStatement.AppendLine(" select tblphysicaltodemat.cdrfnumber,     ");
                        lcSqlStatement.AppendLine(" tblphysicaltodemat.ndematrequestnumber,    ");
                        lcSqlStatement.AppendLine(" tblphysicaltodemat.cclientboid,            ");
                        lcSqlStatement.AppendLine(" tblclmast.cclientname,                     ");
                        lcSqlStatement.AppendLine(" tblphysicaltodemat.ddrnsetupdate,          ");
                        lcSqlStatement.AppendLine(" tblphysicaltodemat.dclosedate,             ");
                        lcSqlStatement.AppendLine(" decode(tblphysicaltodemat.cdematpendingstatus,  ");
                        lcSqlStatement.AppendLine("        'Closed','Rejected',tblphysicaltodemat.cdematpendingstatus) as cdematpendingstatus,  ");
                        lcSqlStatement.AppendLine(" tblrtamast.nrtaid,         ");
                        lcSqlStatement.AppendLine(" tblrtamast.crtafirstname   ");
                        if (vExcel == "Y")
                        {
                            lcSqlStatement.AppendFormat("{0}", sbField.ToString());
                        }
                        lcSqlStatement.AppendLine("  From tblphysicaltodemat, tblclmast, tblrtamast ");
                        if (vExcel == "Y")
                        {
                            lcSqlStatement.AppendFormat(",tblphytodemrejectioncode ");
                        }
                        lcSqlStatement.AppendFormat(" Where tblphysicaltodemat.nfirmnumber = {0} ", vFirmnumber);
                        lcSqlStatement.AppendLine("   And tblphysicaltodemat.nfirmnumber = tblclmast.nfirmnumber(+) ");
                        lcSqlStatement.AppendLine("   And tblphysicaltodemat.cclientboid = tblclmast.cclientboid(+) ");
                        lcSqlStatement.AppendLine("   And tblphysicaltodemat.nrejectioncode > 0 ");
                        lcSqlStatement.AppendLine("   And tblphysicaltodemat.cdematpendingstatus = 'Closed' ");
                        lcSqlStatement.AppendFormat("   And tblphysicaltodemat.ddrnsetupdate <=  TO_DATE('{0}','DD/MM/YYYY') ",vFromdate.ToString("dd/MM/yyyy"));
                        lcSqlStatement.AppendLine("   And tblphysicaltodemat.nrtaid = tblrtamast.nrtaid(+) ");
                        // Here the Excel join condition comes before the branch filter, unlike in
                        // the other blocks; the order of AND conditions does not change which rows
                        // are returned.
                        if (vExcel == "Y")
                        {
                            lcSqlStatement.AppendLine(" and tblphysicaltodemat.nrejectioncode = tblphytodemrejectioncode.nrejectioncode ");
                        }

                        if (vIsBranchlogin)
                        {
                            lcSqlStatement.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", vFinancialyear, vFirmnumber, vUsername);
                            lcSqlStatement.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", vFirmnumber, vUsername);
                        }
                        lcSqlStatement.AppendLine(" group by tblphysicaltodemat.cdrfnumber,                ");
                        lcSqlStatement.AppendLine("          tblphysicaltodemat.ndematrequestnumber,       ");
                        lcSqlStatement.AppendLine("          tblphysicaltodemat.cclientboid,               ");
                        lcSqlStatement.AppendLine("          tblclmast.cclientname,                        ");
                        lcSqlStatement.AppendLine("          tblphysicaltodemat.ddrnsetupdate,             ");
                        lcSqlStatement.AppendLine("          tblphysicaltodemat.dclosedate,                ");
                        lcSqlStatement.AppendLine("          tblphysicaltodemat.cdematpendingstatus,       ");
                        lcSqlStatement.AppendLine("          tblrtamast.nrtaid,                            ");
                        lcSqlStatement.AppendLine("          tblrtamast.crtafirstname                      ");
                        if (vExcel == "Y")
                        {
                            lcSqlStatement.AppendFormat("{0}", sbfield1.ToString());
                        }
                        lcSqlStatement.AppendLine(" order by tblphysicaltodemat.cdrfnumber                 ");
                    }
                    // ALL applies no status or rejection filter, only a strict cutoff. Setup dates
                    // must fall before midnight of vFromdate, so requests set up during vFromdate
                    // itself are left out, unlike the inclusive cutoff of Closed and Rejected.
                    if (vStatus == "ALL")
                    {
                        lcSqlStatement.AppendLine("select tblphysicaltodemat.cdrfnumber, ");
                        lcSqlStatement.AppendLine(" tblphysicaltodemat.ndematrequestnumber, ");
                        lcSqlStatement.AppendLine(" tblphysicaltodemat.cclientboid,         ");
                        lcSqlStatement.AppendLine(" tblclmast.cclientname,                  ");
                        lcSqlStatement.AppendLine(" tblphysicaltodemat.ddrnsetupdate,       ");
                        lcSqlStatement.AppendLine(" tblphysicaltodemat.dclosedate,          ");
                        lcSqlStatement.AppendLine(" tblphysicaltodemat.cdematpendingstatus, ");
                        // cstatus holds a day count only for requests in Setup status, measured
                        // from the database clock sysdate rather than from vFromdate:
                        // ROUND(sysdate - setup date) - 1. A request set up ten days before
                        // sysdate shows 9; other statuses get an empty value.
                        lcSqlStatement.AppendLine(" decode(tblphysicaltodemat.cdematpendingstatus,'Setup',ROUND(sysdate - tblphysicaltodemat.ddrnsetupdate) - 1,'') as cstatus, ");
                        lcSqlStatement.AppendLine(" tblrtamast.nrtaid, ");
                        lcSqlStatement.AppendLine(" tblrtamast.crtafirstname ");
                        if (vExcel == "Y")
                        {
                            lcSqlStatement.AppendFormat("{0}", sbField.ToString());
                        }
                        lcSqlStatement.AppendLine("   From tblphysicaltodemat, tblclmast, tblrtamast ");
                        if (vExcel == "Y")
                        {
                            lcSqlStatement.AppendFormat(",tblphytodemrejectioncode ");
                        }
                        lcSqlStatement.AppendFormat("  Where tblphysicaltodemat.nfirmnumber = {0} ", vFirmnumber);
                        lcSqlStatement.AppendLine("  And tblphysicaltodemat.nfirmnumber = tblclmast.nfirmnumber(+) ");
                        lcSqlStatement.AppendLine("  And tblphysicaltodemat.cclientboid = tblclmast.cclientboid(+) ");
                        lcSqlStatement.AppendFormat("  And tblphysicaltodemat.ddrnsetupdate <  TO_DATE('{0}','DD/MM/YYYY') ",vFromdate.ToString("dd/MM/yyyy"));
                        lcSqlStatement.AppendLine("  And tblphysicaltodemat.nrtaid = tblrtamast.nrtaid(+) ");
                        if (vExcel == "Y")
                        {
                            lcSqlStatement.AppendLine(" and tblphysicaltodemat.nrejectioncode = tblphytodemrejectioncode.nrejectioncode ");
                        }
                        if (vIsBranchlogin)
                        {
                            lcSqlStatement.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", vFinancialyear, vFirmnumber, vUsername);
                            lcSqlStatement.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", vFirmnumber, vUsername);
                        }
                        lcSqlStatement.AppendLine("  group by tblphysicaltodemat.cdrfnumber, tblphysicaltodemat.ndematrequestnumber, ");
                        lcSqlStatement.AppendLine("  tblphysicaltodemat.cclientboid,tblclmast.cclientname, ");
                        lcSqlStatement.AppendLine("  tblphysicaltodemat.ddrnsetupdate,tblphysicaltodemat.dclosedate, ");
                        lcSqlStatement.AppendLine("  tblphysicaltodemat.cdematpendingstatus, tblrtamast.nrtaid, ");
                        lcSqlStatement.AppendLine("  tblrtamast.crtafirstname ");
                        if (vExcel == "Y")
                        {
                            lcSqlStatement.AppendFormat("{0}", sbfield1.ToString());
                        }
                        lcSqlStatement.AppendLine("  order by tblphysicaltodemat.cdrfnumber ");
                    }

                    #endregion

                    // On success the message is OK followed directly by the full query text, so
                    // the caller can see the SQL that ran; the detail and lookup methods set just
                    // OK.
                    lcErrorMessage = "OK" + lcSqlStatement.ToString();

                    DataTable dt = new DataTable();

                    dt = ExecuteDataTable(lcSqlStatement.ToString());

                    return dt;
                }
                catch (Exception Err)
                {
                    // On failure the OK text set above is replaced by the stack trace, the query
                    // is appended only when lbReturnError is true, and the exception then
                    // propagates.
                    lcErrorMessage = "Error : " + Err.StackTrace.ToString();
                    if (lbReturnError)
                    {
                        lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcSqlStatement.ToString();
                    }
                    throw;
                }
        }

        /// <summary>
        /// Returns the line items of one DRF number within a firm: ISIN and short name; requested,
        /// accepted and rejected quantities, with zero or null shown as empty text; rejection
        /// reason; certificate count; and security description. The joins to tblisin and
        /// tblphytodemrejectioncode are inner joins, so a line whose ISIN or rejection code has no
        /// entry in those tables is not returned. No ORDER BY is applied, so the row order is
        /// whatever Oracle returns.
        /// </summary>
        public DataTable GetDataForDRFDematDetail(long vFirmnumber, string vDrfnumber, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder lcSqlStatement = new StringBuilder();

            // The DRF number is placed between single quotes in the WHERE clause, so it is passed
            // through EscapeSqlLiteral before the query is built.
            vDrfnumber = EscapeSqlLiteral(vDrfnumber);

            try
            {

                #region "BODY SELECT"


                lcSqlStatement.AppendLine(" select tblphysicaltodemat.cdrfnumber, ");
                lcSqlStatement.AppendLine(" tblphysicaltodemat.cisincode, ");
                lcSqlStatement.AppendLine(" tblisin.cisinshortname,       ");
                lcSqlStatement.AppendLine(" DECODE(NVL(tblphysicaltodemat.ndematreqqty, 0),0,'',tblphysicaltodemat.ndematreqqty) AS ndematreqqty, ");
                lcSqlStatement.AppendLine(" DECODE(NVL(tblphysicaltodemat.ndematacceptedqty, 0),0,'',tblphysicaltodemat.ndematacceptedqty) AS ndematacceptedqty, ");
                lcSqlStatement.AppendLine(" DECODE(NVL(tblphysicaltodemat.ndematrejectedqty, 0),0,'',tblphysicaltodemat.ndematrejectedqty) AS ndematrejectedqty, ");
                lcSqlStatement.AppendLine(" tblphytodemrejectioncode.crejectionreason,  ");
                lcSqlStatement.AppendLine(" tblphysicaltodemat.nnoofcertificates,       ");
                lcSqlStatement.AppendLine(" tblphysicaltodemat.csecuritydescription     ");
                lcSqlStatement.AppendLine("  from tblphysicaltodemat, tblphytodemrejectioncode, tblisin ");
                lcSqlStatement.AppendFormat(" where tblphysicaltodemat.cdrfnumber = '{0}' ",vDrfnumber);
                lcSqlStatement.AppendFormat(" and tblphysicaltodemat.nfirmnumber = {0} ",vFirmnumber);
                lcSqlStatement.AppendLine(" and tblphysicaltodemat.cisincode = tblisin.cisincode ");
                lcSqlStatement.AppendLine(" and tblphysicaltodemat.nrejectioncode = tblphytodemrejectioncode.nrejectioncode ");


                #endregion

                // The message is set to OK just before the query runs, without the query text that
                // the list methods attach.
                lcErrorMessage = "OK";
                return ExecuteDataTable(lcSqlStatement.ToString());
            }
            catch (Exception Err)
            {
                // On failure the message becomes the stack trace, with the query appended only
                // when lbReturnError is true, and the exception is rethrown.
                lcErrorMessage = "Error : " + Err.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcSqlStatement.ToString();
                }
                throw;
            }
        }
            /// <summary>
            /// Returns the main destat list for a firm as one flat query over the header table
            /// tblphysicaltodestat and its detail table tblphysicaltodestatdet, giving one row per
            /// detail line with no GROUP BY. Unlike the demat list, the query has a single shape
            /// with the full column set, and vStatus only adds extra WHERE conditions to it. The
            /// entry date is returned under the alias ddrnsetupdate and the quantity as
            /// ndematreqqty, reusing the demat list's column names.
            /// </summary>
            public DataTable GetDataForMainDeStatList(long vFirmnumber, DateTime vFromdate, string vStatus, int vPendingdays, string vExcel, bool vIsBranchlogin, string vUsername, string vFinancialyear, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder lcSqlStatement = new StringBuilder();

            // The financial year and user name go inside quoted literals in the branch subquery,
            // so they are passed through EscapeSqlLiteral first.
            vFinancialyear = EscapeSqlLiteral(vFinancialyear);
            vUsername = EscapeSqlLiteral(vUsername);

            DateTime? vDate;
            vDate = null;

            try
            {

                #region "BODY SELECT"


                    lcSqlStatement.AppendLine(" select tblphysicaltodestat.cdrfnumber, ");
                    lcSqlStatement.AppendLine(" tblphysicaltodestatdet.ndrnnumber as ndrnnumber, ");
                    lcSqlStatement.AppendLine(" tblphysicaltodestat.cclientboid,  ");
                    lcSqlStatement.AppendLine(" tblclmast.cclientname,  tblphysicaltodestat.dentrydate as ddrnsetupdate,  ");
                    lcSqlStatement.AppendLine(" tblphysicaltodestatdet.dclosedate, ");
                    // cstatus reports Reject whenever the detail line has a rejection code above
                    // 0. Otherwise DRN status S maps to Setup, C maps to Close, and any other
                    // value, including null, falls through to Reject.
                    lcSqlStatement.AppendLine(" case when tblphysicaltodestatdet.nrejectioncode>0 then 'Reject' else ");
                    lcSqlStatement.AppendLine(" decode(tblphysicaltodestatdet.cdrnstatus,'S','Setup','C','Close','Reject') ");
                    lcSqlStatement.AppendLine(" end  as cstatus, ");
                    // npenddays is filled only for status S: ROUND(sysdate - entry date) - 1, so
                    // an entry made ten days before sysdate shows 9; other statuses get an empty
                    // value.
                    lcSqlStatement.AppendLine(" decode(tblphysicaltodestatdet.cdrnstatus,'S',ROUND(sysdate - tblphysicaltodestat.dentrydate) - 1,'') as npenddays, ");
                    lcSqlStatement.AppendLine(" tblphysicaltodestatdet.cisincode,  tblisin.cisinshortname,   tblrtamast.nrtaid, ");
                    lcSqlStatement.AppendLine(" tblrtamast.crtafirstname ,  tblphysicaltodestatdet.cqtymode, ");
                    lcSqlStatement.AppendLine(" DECODE(NVL(tblphysicaltodestatdet.nquantity, 0),0,'',tblphysicaltodestatdet.nquantity) AS ndematreqqty, ");
                    lcSqlStatement.AppendLine(" DECODE(NVL(tblphysicaltodestatdet.ndematacceptedqty, 0),0,'',tblphysicaltodestatdet.ndematacceptedqty) AS ndematacceptedqty,  ");
                    // The rejected quantity is shown only when the line has a rejection code above
                    // 0, and then as empty text for a null or zero quantity; lines without a
                    // rejection show the text '0'.
                    lcSqlStatement.AppendLine(" case when tblphysicaltodestatdet.nrejectioncode>0 then ");
                    lcSqlStatement.AppendLine("  DECODE(NVL(tblphysicaltodestatdet.ndematrejectedqty, 0),0,'',tblphysicaltodestatdet.ndematrejectedqty) ");
                    lcSqlStatement.AppendLine("   else '0'  end AS ndematrejectedqty,  ");
                    lcSqlStatement.AppendLine(" tblphytodemrejectioncode.crejectionreason,  ");
                    lcSqlStatement.AppendLine(" tblphysicaltodestatdet.nnoofcertificates,  ");
                    lcSqlStatement.AppendLine(" tblphysicaltodestat.cmaker, ");
                    lcSqlStatement.AppendLine(" tblphysicaltodestat.cchecker    ");
                    // Header and detail are joined by firm number and DRF number with plain
                    // equalities, so a header with no detail lines is not listed. The client, RTA,
                    // ISIN and rejection-code lookups are outer joins.
                    lcSqlStatement.AppendLine(" From tblphysicaltodestat, tblclmast, tblrtamast ,tblphysicaltodestatdet,tblisin,tblphytodemrejectioncode ");
                    lcSqlStatement.AppendFormat(" Where tblphysicaltodestat.nfirmnumber = {0} ", vFirmnumber);
                    lcSqlStatement.AppendLine(" And tblphysicaltodestatdet.nfirmnumber = tblphysicaltodestat.nfirmnumber ");
                    lcSqlStatement.AppendLine(" And tblphysicaltodestatdet.cdrfnumber = tblphysicaltodestat.cdrfnumber ");
                    lcSqlStatement.AppendFormat(" And tblphysicaltodestat.nfirmnumber = tblclmast.nfirmnumber(+) ");
                    lcSqlStatement.AppendFormat(" And tblphysicaltodestat.cclientboid = tblclmast.cclientboid(+) ");
                    // This strict cutoff is applied before any status filter, so no status choice
                    // can return a line entered on or after midnight of vFromdate; the later <=
                    // conditions for Pending and Rejected cannot widen it.
                    lcSqlStatement.AppendFormat(" And tblphysicaltodestat.dentrydate <  TO_DATE('{0}','DD/MM/YYYY') ",vFromdate.ToString("dd/MM/yyyy"));
                    // The branch filter uses the same two-part IN subquery as the demat list, and
                    // both calls are needed to balance the parenthesis.
                    if (vIsBranchlogin)
                    {
                        lcSqlStatement.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", vFinancialyear, vFirmnumber, vUsername);
                        lcSqlStatement.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", vFirmnumber, vUsername);
                    }
                    // Closed keeps detail lines with DRN status C, including rejected ones, which
                    // then show Reject in cstatus; Rejected narrows that set to lines with a
                    // rejection code above 0.
                    if (vStatus == "Closed")
                    {
                        lcSqlStatement.AppendFormat(" and  tblphysicaltodestatdet.cdrnstatus='C' ");
                    }
                    if (vStatus == "Pending")
                    {
                        // With a day window, the result covers entries from vFromdate minus
                        // vPendingdays up to, but not including, vFromdate, because the base
                        // cutoff still applies. For vFromdate the 15th and 10 days, that is
                        // entries from the 5th through the 14th.
                        if (vPendingdays != 0)
                        {
                            vDate = new DateTime?(vFromdate.AddDays(-vPendingdays));
                            lcSqlStatement.AppendLine("   And (tblphysicaltodestatdet.cdrnstatus = 'S' ) ");
                            lcSqlStatement.AppendFormat(" And tblphysicaltodestat.dentrydate >=  TO_DATE('{0}','DD/MM/YYYY') ", vDate.Value.ToString("dd/MM/yyyy"));
                        }
                        else
                        {
                            // Without a window, the <= condition adds nothing beyond the base
                            // cutoff, so this branch returns every status S line entered before
                            // vFromdate.
                            lcSqlStatement.AppendLine("   And (tblphysicaltodestatdet.cdrnstatus = 'S' ) ");
                            lcSqlStatement.AppendFormat(" And tblphysicaltodestat.dentrydate <=  TO_DATE('{0}','DD/MM/YYYY') ", vFromdate.ToString("dd/MM/yyyy"));      
                        }
                    }
                    // Rejected adds no date limit beyond the base cutoff, since its <= bound is
                    // looser than the strict one already applied.
                    if (vStatus == "Rejected")
                    {
                        lcSqlStatement.AppendLine("   And  tblphysicaltodestatdet.nrejectioncode > 0 ");
                        lcSqlStatement.AppendLine("   And  tblphysicaltodestatdet.cdrnstatus = 'C' ");
                        lcSqlStatement.AppendFormat("   And tblphysicaltodestat.dentrydate  <=  TO_DATE('{0}','DD/MM/YYYY') ",vFromdate.ToString("dd/MM/yyyy"));      

                    }
                    // ALL repeats the base cutoff, so it returns the same rows as the shared query
                    // alone. Any vStatus other than the four words adds no condition and gives the
                    // same result as ALL.
                    if (vStatus == "ALL")
                    {
                        lcSqlStatement.AppendFormat("  And tblphysicaltodestat.dentrydate  <  TO_DATE('{0}','DD/MM/YYYY') ", vFromdate.ToString("dd/MM/yyyy"));      
                    }
                    // These outer joins are appended after the status filters; their place in the
                    // AND list does not change the result, and they keep lines whose RTA, ISIN or
                    // rejection code has no master entry.
                    lcSqlStatement.AppendFormat(" And tblphysicaltodestatdet.nrtaid = tblrtamast.nrtaid(+) ");
                    lcSqlStatement.AppendFormat(" And tblphysicaltodestatdet.cisincode = tblisin.cisincode(+) ");
                    lcSqlStatement.AppendFormat(" And tblphysicaltodestatdet.nrejectioncode = tblphytodemrejectioncode.nrejectioncode(+) ");
                    lcSqlStatement.AppendFormat("  order by tblphysicaltodestat.cdrfnumber ");


                #endregion

                // As in the demat list, a successful call leaves OK followed by the query text in
                // the message.
                lcErrorMessage = "OK" + lcSqlStatement.ToString();

                DataTable dt = new DataTable();

                dt = ExecuteDataTable(lcSqlStatement.ToString());

                return dt;
            }
            catch (Exception Err)
            {
                // On failure the message becomes the stack trace, with the query appended only
                // when lbReturnError is true, and the exception is rethrown for the caller to
                // handle.
                lcErrorMessage = "Error : " + Err.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcSqlStatement.ToString();
                }
                throw;
            }
        }

    }
}

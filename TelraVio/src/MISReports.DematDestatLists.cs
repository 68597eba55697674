/*
 * Builds Oracle SQL text that lists physical-to-demat and physical-to-destat requests for one
 * firm, runs it through ExecuteDataTable and returns the resulting DataTable. Each method
 * assembles its query in a StringBuilder and picks its filter clauses by comparing vStatus with
 * the exact, case-sensitive strings "Closed", "Pending", "Rejected" and "ALL". The demat method
 * also adds detail columns and matching GROUP BY entries when vExcel is "Y". On success the ref
 * message gets "OK" plus the SQL text; on failure it gets the stack trace, and optionally the
 * query, and the exception is rethrown. Neither method touches fields, so they can be called in
 * any order.
 */
#region Namespaces

using System;
using System.Data;
using System.Data.Common;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;

#endregion Namespaces

namespace TelraVio
{
    public partial class MISReports : ValidateConnection
    {
        /// <summary>
        /// Returns demat request rows for vFirmnumber up to the cut-off date vFromdate. Exactly one
        /// of four independent status blocks writes the whole statement, because the status strings
        /// are mutually exclusive. A vStatus that matches none of them, such as "closed" in lower
        /// case, leaves the builder empty, and that empty text is still passed to ExecuteDataTable.
        /// vPendingdays is read only in the "Pending" block, and vExcel only matters when it is
        /// exactly "Y".
        /// </summary>
        public DataTable GetDataForMainDematList(long vFirmnumber, DateTime vFromdate, string vStatus, int vPendingdays, string vExcel, ref string lcErrorMessage, bool lbReturnError = false)
        {
            // Holds the full statement; the catch block reads it again to append the query text to
            // the error message.
            StringBuilder lcSQLStrading = new StringBuilder();
            string lcSQLCommand = string.Empty;
            string pLocalfromDate = string.Empty;
            StringBuilder lcSubQuery = new StringBuilder();
            StringBuilder lcSubQuery2 = new StringBuilder();
            // Gets a value only in the Pending branch with a non-zero day count, where it is the
            // lower date bound.
            Nullable<DateTime> vdate = null;
            try
            {
                // Extra select-list columns for the Excel variant. It starts with a comma so it
                // can follow the last base column directly. Each DECODE(NVL(x,0),0,'',x) turns
                // both null and zero into Oracle's empty string (NULL), so those quantities show
                // as blanks rather than 0.
                lcSubQuery.AppendLine(" ,tblphysicaltodemat.cisincode, ");
                lcSubQuery.AppendLine(" tblisin.cisinshortname,       ");
                lcSubQuery.AppendLine(" DECODE(NVL(tblphysicaltodemat.ndematreqqty, 0),0,'',tblphysicaltodemat.ndematreqqty) AS ndematreqqty, ");
                lcSubQuery.AppendLine(" DECODE(NVL(tblphysicaltodemat.ndematacceptedqty, 0),0,'',tblphysicaltodemat.ndematacceptedqty) AS ndematacceptedqty, ");
                lcSubQuery.AppendLine(" DECODE(NVL(tblphysicaltodemat.ndematrejectedqty, 0),0,'',tblphysicaltodemat.ndematrejectedqty) AS ndematrejectedqty, ");
                lcSubQuery.AppendLine(" tblphytodemrejectioncode.crejectionreason,  ");
                lcSubQuery.AppendLine(" tblphysicaltodemat.nnoofcertificates,       ");
                lcSubQuery.AppendLine(" tblphysicaltodemat.csecuritydescription     ");

                // Lists the same columns as lcSubQuery without the DECODE wrappers, for use in
                // GROUP BY. Oracle needs every non-aggregated selected column grouped and accepts
                // expressions built on grouped columns, so the two builders must list the same
                // columns in step.
                lcSubQuery2.AppendLine(" ,tblphysicaltodemat.cisincode, ");
                lcSubQuery2.AppendLine(" tblisin.cisinshortname,       ");
                lcSubQuery2.AppendLine(" tblphysicaltodemat.ndematreqqty , ");
                lcSubQuery2.AppendLine(" tblphysicaltodemat.ndematacceptedqty , ");
                lcSubQuery2.AppendLine(" tblphysicaltodemat.ndematrejectedqty,   ");
                lcSubQuery2.AppendLine(" tblphytodemrejectioncode.crejectionreason,  ");
                lcSubQuery2.AppendLine(" tblphysicaltodemat.nnoofcertificates,       ");
                lcSubQuery2.AppendLine(" tblphysicaltodemat.csecuritydescription     ");

                // Closed means closed requests with no rejection code (nrejectioncode = 0), on or
                // before the cut-off date.
                if (vStatus == "Closed")
                {
                    lcSQLStrading.AppendLine(" select tblphysicaltodemat.cdrfnumber, ");
                    lcSQLStrading.AppendLine(" tblphysicaltodemat.ndematrequestnumber, ");
                    lcSQLStrading.AppendLine(" tblphysicaltodemat.cclientboid, ");
                    lcSQLStrading.AppendLine(" tblclmast.cclientname, ");
                    lcSQLStrading.AppendLine(" tblphysicaltodemat.ddrnsetupdate, ");
                    lcSQLStrading.AppendLine(" tblphysicaltodemat.dclosedate, ");
                    lcSQLStrading.AppendLine(" tblphysicaltodemat.cdematpendingstatus, ");
                    lcSQLStrading.AppendLine(" tblrtamast.nrtaid, ");
                    lcSQLStrading.AppendLine(" tblrtamast.crtafirstname ");
                    // AppendFormat with "{0}" inserts the text unchanged. Any literal passed to
                    // AppendFormat without arguments must not contain braces, or it will throw a
                    // FormatException.
                    if (vExcel == "Y")
                    {
                        lcSQLStrading.AppendFormat("{0}", lcSubQuery.ToString());
                    }
                    // Uses old-style comma joins. The join conditions are in the WHERE clause,
                    // where (+) marks the outer side.
                    lcSQLStrading.AppendLine(" From tblphysicaltodemat, tblclmast, tblrtamast ");
                    if (vExcel == "Y")
                    {
                        // AppendFormat adds no line break, so this fragment and the WHERE that
                        // follows depend on their leading and trailing spaces to stay separate
                        // tokens.
                        lcSQLStrading.AppendFormat(",tblphytodemrejectioncode ");
                    }
                    // The firm number is a long, so it is formatted straight into the text as
                    // digits.
                    lcSQLStrading.AppendFormat("Where tblphysicaltodemat.nfirmnumber = {0} ", vFirmnumber);
                    // The (+) outer joins keep a request even when no client or RTA row matches;
                    // cclientname and crtafirstname then come back null.
                    lcSQLStrading.AppendLine("  And tblphysicaltodemat.nfirmnumber = tblclmast.nfirmnumber(+) ");
                    lcSQLStrading.AppendLine("  And tblphysicaltodemat.cclientboid = tblclmast.cclientboid(+) ");
                    // A zero rejection code is what separates Closed from Rejected. The Rejected
                    // branch uses the same 'Closed' status with a code above zero.
                    lcSQLStrading.AppendLine("  And tblphysicaltodemat.nrejectioncode = 0 ");
                    lcSQLStrading.AppendLine("  And tblphysicaltodemat.cdematpendingstatus = 'Closed' ");
                    // The date is written as dd/MM/yyyy text and parsed back by TO_DATE at
                    // midnight. If ddrnsetupdate holds a time of day, rows later than midnight on
                    // the cut-off day fall outside this <= bound.
                    lcSQLStrading.AppendFormat("  And tblphysicaltodemat.ddrnsetupdate <=   TO_DATE('{0}','DD/MM/YYYY') ", vFromdate.ToString("dd/MM/yyyy"));
                    lcSQLStrading.AppendLine("  And tblphysicaltodemat.nrtaid = tblrtamast.nrtaid(+) ");
                    if (vExcel == "Y")
                    {
                        // This join has no (+), so in the Excel variant a request appears only
                        // when its nrejectioncode has a matching row in tblphytodemrejectioncode.
                        lcSQLStrading.AppendLine(" and tblphysicaltodemat.nrejectioncode = tblphytodemrejectioncode.nrejectioncode ");
                    }
                    // The select list has no aggregate, so this GROUP BY merges rows whose
                    // selected values are all identical, acting like DISTINCT on those columns.
                    lcSQLStrading.AppendLine("group by tblphysicaltodemat.cdrfnumber,          ");
                    lcSQLStrading.AppendLine("         tblphysicaltodemat.ndematrequestnumber, ");
                    lcSQLStrading.AppendLine("         tblphysicaltodemat.cclientboid,         ");
                    lcSQLStrading.AppendLine("         tblclmast.cclientname,                  ");
                    lcSQLStrading.AppendLine("         tblphysicaltodemat.ddrnsetupdate,       ");
                    lcSQLStrading.AppendLine("         tblphysicaltodemat.dclosedate,          ");
                    lcSQLStrading.AppendLine("         tblphysicaltodemat.cdematpendingstatus, ");
                    lcSQLStrading.AppendLine("         tblrtamast.nrtaid,                      ");
                    lcSQLStrading.AppendLine("         tblrtamast.crtafirstname                ");
                    if (vExcel == "Y")
                    {
                        // Appended after the base grouping columns so the Excel detail columns
                        // added to the select list are grouped as well. Without this, Oracle
                        // rejects the query with a not-a-GROUP-BY-expression error.
                        lcSQLStrading.AppendFormat("{0}", lcSubQuery2.ToString());
                    }
                    lcSQLStrading.AppendLine("order by tblphysicaltodemat.cdrfnumber           ");
                }

                // Pending covers requests still in setup. The two sub-branches differ in the date
                // window they apply: a lower bound when vPendingdays is non-zero, and an upper
                // bound when it is zero.
                if (vStatus == "Pending")
                {
                    if (vPendingdays != 0)
                    {
                        // Example: a vFromdate on the 20th with vPendingdays 7 gives the 13th of
                        // the same month. A negative day count would move the bound after
                        // vFromdate.
                        vdate = vFromdate.AddDays(-vPendingdays); // Ending dt - No.of days = start dt
                        lcSQLStrading.AppendLine(" select tblphysicaltodemat.cdrfnumber,       ");
                        lcSQLStrading.AppendLine(" tblphysicaltodemat.ndematrequestnumber,     ");
                        lcSQLStrading.AppendLine(" tblphysicaltodemat.cclientboid,             ");
                        lcSQLStrading.AppendLine(" tblclmast.cclientname,                      ");
                        lcSQLStrading.AppendLine(" tblphysicaltodemat.ddrnsetupdate,           ");
                        lcSQLStrading.AppendLine(" tblphysicaltodemat.dclosedate, ");
                        lcSQLStrading.AppendLine(" tblphysicaltodemat.cdematpendingstatus,     ");
                        // Days between the cut-off date and the setup date, summed over the rows
                        // that share the grouping columns. For a single row set up on the 15th
                        // with a cut-off on the 20th, the result is 5. The format string ends with
                        // a comma so the RTA columns can follow.
                        lcSQLStrading.AppendFormat(" Sum(to_date('{0}','dd/mm/yyyy') - tblphysicaltodemat.ddrnsetupdate)  as npendingdays,  ", vFromdate.ToString("dd/MM/yyyy"));
                        lcSQLStrading.AppendLine(" tblrtamast.nrtaid,         ");
                        lcSQLStrading.AppendLine(" tblrtamast.crtafirstname   ");
                        if (vExcel == "Y")
                        {
                            lcSQLStrading.AppendFormat("{0}", lcSubQuery.ToString());
                        }
                        lcSQLStrading.AppendLine("  From tblphysicaltodemat, tblclmast, tblrtamast ");
                        if (vExcel == "Y")
                        {
                            lcSQLStrading.AppendFormat(",tblphytodemrejectioncode ");
                        }
                        lcSQLStrading.AppendFormat(" Where tblphysicaltodemat.nfirmnumber = {0} ", vFirmnumber);
                        lcSQLStrading.AppendLine("   And tblphysicaltodemat.nfirmnumber = tblclmast.nfirmnumber(+) ");
                        lcSQLStrading.AppendLine("   And tblphysicaltodemat.cclientboid = tblclmast.cclientboid(+) ");
                        // A row counts as pending when either the DRN status code is 'S' or the
                        // pending-status text is 'Setup'.
                        lcSQLStrading.AppendLine("   And (tblphysicaltodemat.cdrnstatus = 'S' or tblphysicaltodemat.cdematpendingstatus = 'Setup') ");
                        // Only a lower bound is applied here, so rows set up after vFromdate are
                        // also included in this window.
                        lcSQLStrading.AppendFormat(" And tblphysicaltodemat.ddrnsetupdate >=  TO_DATE('{0}','DD/MM/YYYY') ", vdate.Value.ToString("dd/MM/yyyy"));
                        lcSQLStrading.AppendLine("   And tblphysicaltodemat.nrtaid = tblrtamast.nrtaid(+) ");
                        if (vExcel == "Y")
                        {
                            lcSQLStrading.AppendLine(" and tblphysicaltodemat.nrejectioncode = tblphytodemrejectioncode.nrejectioncode ");
                        }
                        lcSQLStrading.AppendLine(" group by tblphysicaltodemat.cdrfnumber,                ");
                        lcSQLStrading.AppendLine("          tblphysicaltodemat.ndematrequestnumber,       ");
                        lcSQLStrading.AppendLine("          tblphysicaltodemat.cclientboid,               ");
                        lcSQLStrading.AppendLine("          tblclmast.cclientname,                        ");
                        lcSQLStrading.AppendLine("          tblphysicaltodemat.ddrnsetupdate,             ");
                        lcSQLStrading.AppendLine("          tblphysicaltodemat.cdematpendingstatus,       ");
                        lcSQLStrading.AppendLine("          tblphysicaltodemat.ndematrequestnumber,       ");
                        lcSQLStrading.AppendLine("          tblrtamast.nrtaid,tblphysicaltodemat.dclosedate,  ");
                        lcSQLStrading.AppendLine("          tblrtamast.crtafirstname                      ");
                        if (vExcel == "Y")
                        {
                            lcSQLStrading.AppendFormat("{0}", lcSubQuery2.ToString());
                        }
                        lcSQLStrading.AppendLine(" order by tblphysicaltodemat.cdrfnumber                 ");
                    }
                    else
                    {
                        // With zero pending days, the window becomes everything set up on or
                        // before the cut-off date. The rest of the statement matches the non-zero
                        // branch.
                        lcSQLStrading.AppendLine(" select tblphysicaltodemat.cdrfnumber,       ");
                        lcSQLStrading.AppendLine(" tblphysicaltodemat.ndematrequestnumber,     ");
                        lcSQLStrading.AppendLine(" tblphysicaltodemat.cclientboid,             ");
                        lcSQLStrading.AppendLine(" tblclmast.cclientname,                      ");
                        lcSQLStrading.AppendLine(" tblphysicaltodemat.ddrnsetupdate,           ");
                        lcSQLStrading.AppendLine(" tblphysicaltodemat.dclosedate, ");
                        lcSQLStrading.AppendLine(" tblphysicaltodemat.cdematpendingstatus,     ");
                        lcSQLStrading.AppendFormat(" Sum(to_date('{0}','dd/mm/yyyy') - tblphysicaltodemat.ddrnsetupdate)  as npendingdays,  ", vFromdate.ToString("dd/MM/yyyy"));
                        lcSQLStrading.AppendLine(" tblrtamast.nrtaid,         ");
                        lcSQLStrading.AppendLine(" tblrtamast.crtafirstname   ");
                        if (vExcel == "Y")
                        {
                            lcSQLStrading.AppendFormat("{0}", lcSubQuery.ToString());
                        }
                        lcSQLStrading.AppendLine("  From tblphysicaltodemat, tblclmast, tblrtamast ");
                        if (vExcel == "Y")
                        {
                            lcSQLStrading.AppendFormat(",tblphytodemrejectioncode ");
                        }
                        lcSQLStrading.AppendFormat(" Where tblphysicaltodemat.nfirmnumber = {0} ", vFirmnumber);
                        lcSQLStrading.AppendLine("   And tblphysicaltodemat.nfirmnumber = tblclmast.nfirmnumber(+) ");
                        lcSQLStrading.AppendLine("   And tblphysicaltodemat.cclientboid = tblclmast.cclientboid(+) ");
                        lcSQLStrading.AppendLine("   And (tblphysicaltodemat.cdrnstatus = 'S' or tblphysicaltodemat.cdematpendingstatus = 'Setup') ");
                        // The upper bound here takes the place of the lower bound used in the
                        // other Pending branch.
                        lcSQLStrading.AppendFormat(" And tblphysicaltodemat.ddrnsetupdate <=  TO_DATE('{0}','DD/MM/YYYY') ", vFromdate.ToString("dd/MM/yyyy"));
                        lcSQLStrading.AppendLine("   And tblphysicaltodemat.nrtaid = tblrtamast.nrtaid(+) ");
                        if (vExcel == "Y")
                        {
                            lcSQLStrading.AppendLine(" and tblphysicaltodemat.nrejectioncode = tblphytodemrejectioncode.nrejectioncode ");
                        }
                        lcSQLStrading.AppendLine(" group by tblphysicaltodemat.cdrfnumber,                ");
                        lcSQLStrading.AppendLine("          tblphysicaltodemat.ndematrequestnumber,       ");
                        lcSQLStrading.AppendLine("          tblphysicaltodemat.cclientboid,               ");
                        lcSQLStrading.AppendLine("          tblclmast.cclientname,                        ");
                        lcSQLStrading.AppendLine("          tblphysicaltodemat.ddrnsetupdate,             ");
                        lcSQLStrading.AppendLine("          tblphysicaltodemat.cdematpendingstatus,       ");
                        lcSQLStrading.AppendLine("          tblphysicaltodemat.ndematrequestnumber,       ");
                        lcSQLStrading.AppendLine("          tblrtamast.nrtaid,tblphysicaltodemat.dclosedate, ");
                        lcSQLStrading.AppendLine("          tblrtamast.crtafirstname                      ");
                        if (vExcel == "Y")
                        {
                            lcSQLStrading.AppendFormat("{0}", lcSubQuery2.ToString());
                        }
                        lcSQLStrading.AppendLine(" order by tblphysicaltodemat.cdrfnumber                 ");
                    }
                }

                // Rejected means closed requests that carry a positive rejection code.
                if (vStatus == "Rejected")
                {

                    lcSQLStrading.AppendLine(" select tblphysicaltodemat.cdrfnumber,     ");
                    lcSQLStrading.AppendLine(" tblphysicaltodemat.ndematrequestnumber,    ");
                    lcSQLStrading.AppendLine(" tblphysicaltodemat.cclientboid,            ");
                    lcSQLStrading.AppendLine(" tblclmast.cclientname,                     ");
                    lcSQLStrading.AppendLine(" tblphysicaltodemat.ddrnsetupdate,          ");
                    lcSQLStrading.AppendLine(" tblphysicaltodemat.dclosedate,             ");
                    // Rows are filtered to 'Closed' below, so this DECODE reports every returned
                    // row's status as 'Rejected'. Any other value would pass through unchanged.
                    lcSQLStrading.AppendLine(" decode(tblphysicaltodemat.cdematpendingstatus,  ");
                    lcSQLStrading.AppendLine("        'Closed','Rejected',tblphysicaltodemat.cdematpendingstatus) as cdematpendingstatus,  ");
                    lcSQLStrading.AppendLine(" tblrtamast.nrtaid,         ");
                    lcSQLStrading.AppendLine(" tblrtamast.crtafirstname   ");
                    if (vExcel == "Y")
                    {
                        lcSQLStrading.AppendFormat("{0}", lcSubQuery.ToString());
                    }
                    lcSQLStrading.AppendLine("  From tblphysicaltodemat, tblclmast, tblrtamast ");
                    if (vExcel == "Y")
                    {
                        lcSQLStrading.AppendFormat(",tblphytodemrejectioncode ");
                    }
                    lcSQLStrading.AppendFormat(" Where tblphysicaltodemat.nfirmnumber = {0} ", vFirmnumber);
                    lcSQLStrading.AppendLine("   And tblphysicaltodemat.nfirmnumber = tblclmast.nfirmnumber(+) ");
                    lcSQLStrading.AppendLine("   And tblphysicaltodemat.cclientboid = tblclmast.cclientboid(+) ");
                    // A positive code marks a rejection; Closed uses the opposite test,
                    // nrejectioncode = 0.
                    lcSQLStrading.AppendLine("   And tblphysicaltodemat.nrejectioncode > 0 ");
                    lcSQLStrading.AppendLine("   And tblphysicaltodemat.cdematpendingstatus = 'Closed' ");
                    lcSQLStrading.AppendFormat("   And tblphysicaltodemat.ddrnsetupdate <=  TO_DATE('{0}','DD/MM/YYYY') ", vFromdate.ToString("dd/MM/yyyy"));
                    lcSQLStrading.AppendLine("   And tblphysicaltodemat.nrtaid = tblrtamast.nrtaid(+) ");
                    if (vExcel == "Y")
                    {
                        lcSQLStrading.AppendLine(" and tblphysicaltodemat.nrejectioncode = tblphytodemrejectioncode.nrejectioncode ");
                    }
                    lcSQLStrading.AppendLine(" group by tblphysicaltodemat.cdrfnumber,                ");
                    lcSQLStrading.AppendLine("          tblphysicaltodemat.ndematrequestnumber,       ");
                    lcSQLStrading.AppendLine("          tblphysicaltodemat.cclientboid,               ");
                    lcSQLStrading.AppendLine("          tblclmast.cclientname,                        ");
                    lcSQLStrading.AppendLine("          tblphysicaltodemat.ddrnsetupdate,             ");
                    lcSQLStrading.AppendLine("          tblphysicaltodemat.dclosedate,                ");
                    lcSQLStrading.AppendLine("          tblphysicaltodemat.cdematpendingstatus,       ");
                    lcSQLStrading.AppendLine("          tblrtamast.nrtaid,                            ");
                    lcSQLStrading.AppendLine("          tblrtamast.crtafirstname                      ");
                    if (vExcel == "Y")
                    {
                        lcSQLStrading.AppendFormat("{0}", lcSubQuery2.ToString());
                    }
                    lcSQLStrading.AppendLine(" order by tblphysicaltodemat.cdrfnumber                 ");
                }
                // ALL applies no status filter and keeps every request set up strictly before the
                // cut-off date.
                if (vStatus == "ALL")
                {
                    lcSQLStrading.AppendLine("select tblphysicaltodemat.cdrfnumber, ");
                    lcSQLStrading.AppendLine(" tblphysicaltodemat.ndematrequestnumber, ");
                    lcSQLStrading.AppendLine(" tblphysicaltodemat.cclientboid,         ");
                    lcSQLStrading.AppendLine(" tblclmast.cclientname,                  ");
                    lcSQLStrading.AppendLine(" tblphysicaltodemat.ddrnsetupdate,       ");
                    lcSQLStrading.AppendLine(" tblphysicaltodemat.dclosedate,          ");
                    lcSQLStrading.AppendLine(" tblphysicaltodemat.cdematpendingstatus, ");
                    // For Setup rows this is whole days since setup, counted against the current
                    // database time (sysdate), not vFromdate, minus one. Example: 10.6 days rounds
                    // to 11 and the column shows 10. Other statuses get NULL.
                    lcSQLStrading.AppendLine(" decode(tblphysicaltodemat.cdematpendingstatus,'Setup',ROUND(sysdate - tblphysicaltodemat.ddrnsetupdate) - 1,'') as cstatus, ");
                    lcSQLStrading.AppendLine(" tblrtamast.nrtaid, ");
                    lcSQLStrading.AppendLine(" tblrtamast.crtafirstname ");
                    if (vExcel == "Y")
                    {
                        lcSQLStrading.AppendFormat("{0}", lcSubQuery.ToString());
                    }
                    lcSQLStrading.AppendLine("   From tblphysicaltodemat, tblclmast, tblrtamast ");
                    if (vExcel == "Y")
                    {
                        lcSQLStrading.AppendFormat(",tblphytodemrejectioncode ");
                    }
                    lcSQLStrading.AppendFormat("  Where tblphysicaltodemat.nfirmnumber = {0} ", vFirmnumber);
                    lcSQLStrading.AppendLine("  And tblphysicaltodemat.nfirmnumber = tblclmast.nfirmnumber(+) ");
                    lcSQLStrading.AppendLine("  And tblphysicaltodemat.cclientboid = tblclmast.cclientboid(+) ");
                    // A strict < here, unlike the <= in Closed and Rejected, so requests set up on
                    // the cut-off date itself are left out.
                    lcSQLStrading.AppendFormat("  And tblphysicaltodemat.ddrnsetupdate <  TO_DATE('{0}','DD/MM/YYYY') ", vFromdate.ToString("dd/MM/yyyy"));
                    lcSQLStrading.AppendLine("  And tblphysicaltodemat.nrtaid = tblrtamast.nrtaid(+) ");
                    if (vExcel == "Y")
                    {
                        lcSQLStrading.AppendLine(" and tblphysicaltodemat.nrejectioncode = tblphytodemrejectioncode.nrejectioncode ");
                    }
                    lcSQLStrading.AppendLine("  group by tblphysicaltodemat.cdrfnumber, tblphysicaltodemat.ndematrequestnumber, ");
                    lcSQLStrading.AppendLine("  tblphysicaltodemat.cclientboid,tblclmast.cclientname, ");
                    lcSQLStrading.AppendLine("  tblphysicaltodemat.ddrnsetupdate,tblphysicaltodemat.dclosedate, ");
                    lcSQLStrading.AppendLine("  tblphysicaltodemat.cdematpendingstatus, tblrtamast.nrtaid, ");
                    lcSQLStrading.AppendLine("  tblrtamast.crtafirstname ");
                    if (vExcel == "Y")
                    {
                        lcSQLStrading.AppendFormat("{0}", lcSubQuery2.ToString());
                    }
                    lcSQLStrading.AppendLine("  order by tblphysicaltodemat.cdrfnumber ");
                }


                // The message is written before execution. After a successful call the caller
                // receives "OK" followed immediately by the SQL text.
                lcErrorMessage = "OK" + lcSQLStrading.ToString();
                // Runs the assembled text; the DataTable it returns is handed straight back to the
                // caller.
                return ExecuteDataTable(lcSQLStrading.ToString());
            }
            catch (Exception excp)
            {
                // Stores the stack trace rather than the exception message. Because lcErrorMessage
                // is passed by ref, the caller can read it even though the exception is rethrown.
                lcErrorMessage = "Error : " + excp.StackTrace.ToString();
                if (lbReturnError)
                {
                    // The query text is added only when the caller asks for it with lbReturnError.
                    lcErrorMessage = lcErrorMessage + System.Environment.NewLine + "Query : " + lcSQLStrading.ToString();
                }
                // A bare throw keeps the original stack trace, so the caller still has to handle
                // the exception.
                throw;
            }
        }

        /// <summary>
        /// Returns destat requests, one row per detail line, for vFirmnumber before the cut-off
        /// date. A single statement is built, and the status only adds WHERE conditions. Unlike the
        /// demat method, an unmatched vStatus still produces a valid query without a status filter,
        /// and vExcel plays no part in the text.
        /// </summary>
        public DataTable GetDataForMainDeStatList(long vFirmnumber, DateTime vFromdate, string vStatus, int vPendingdays, string vExcel, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder lcSQLStrading = new StringBuilder();
            string lcSQLCommand = string.Empty;
            string pLocalfromDate = string.Empty;
            StringBuilder lcSubQuery = new StringBuilder();
            StringBuilder lcSubQuery2 = new StringBuilder();
            Nullable<DateTime> vdate = null;
            try
            {


                // The header table supplies the request number, client and entry date. The detail
                // table supplies the per-line DRN, ISIN, quantities and status.
                lcSQLStrading.AppendLine(" select tblphysicaltodestat.cdrfnumber, ");
                lcSQLStrading.AppendLine(" tblphysicaltodestatdet.ndrnnumber as ndrnnumber, ");

                lcSQLStrading.AppendLine(" tblphysicaltodestat.cclientboid,  ");
                // dentrydate is given the alias ddrnsetupdate, so callers can read the same column
                // name from both methods.
                lcSQLStrading.AppendLine(" tblclmast.cclientname,  tblphysicaltodestat.dentrydate as ddrnsetupdate,  ");
                lcSQLStrading.AppendLine(" tblphysicaltodestatdet.dclosedate, ");
                // Any positive rejection code makes the line 'Reject' whatever its DRN status.
                // Otherwise 'S' maps to Setup, 'C' to Close, and every other code, including NULL,
                // to Reject.
                lcSQLStrading.AppendLine(" case when tblphysicaltodestatdet.nrejectioncode>0 then 'Reject' else ");
                lcSQLStrading.AppendLine(" decode(tblphysicaltodestatdet.cdrnstatus,'S','Setup','C','Close','Reject') ");
                lcSQLStrading.AppendLine(" end  as cstatus, ");
                // Same day count as the demat ALL column, from dentrydate to sysdate rounded and
                // minus one, shown only for lines with DRN status 'S'. For example, 4.4 days
                // rounds to 4 and gives 3.
                lcSQLStrading.AppendLine(" decode(tblphysicaltodestatdet.cdrnstatus,'S',ROUND(sysdate - tblphysicaltodestat.dentrydate) - 1,'') as npenddays, ");

                lcSQLStrading.AppendLine(" tblphysicaltodestatdet.cisincode,  tblisin.cisinshortname,   tblrtamast.nrtaid, ");
                lcSQLStrading.AppendLine(" tblrtamast.crtafirstname ,  tblphysicaltodestatdet.cqtymode, ");
                // The quantity is returned under the demat column name ndematreqqty, and null or
                // zero shows as a blank.
                lcSQLStrading.AppendLine(" DECODE(NVL(tblphysicaltodestatdet.nquantity, 0),0,'',tblphysicaltodestatdet.nquantity) AS ndematreqqty, ");
                lcSQLStrading.AppendLine(" DECODE(NVL(tblphysicaltodestatdet.ndematacceptedqty, 0),0,'',tblphysicaltodestatdet.ndematacceptedqty) AS ndematacceptedqty,  ");
                // For lines that are not rejected, the rejected quantity is the literal text '0',
                // whatever the stored value. Rejected lines show blank when their stored value is
                // null or zero.
                lcSQLStrading.AppendLine(" case when tblphysicaltodestatdet.nrejectioncode>0 then ");
                lcSQLStrading.AppendLine("  DECODE(NVL(tblphysicaltodestatdet.ndematrejectedqty, 0),0,'',tblphysicaltodestatdet.ndematrejectedqty) ");
                lcSQLStrading.AppendLine("   else '0'  end AS ndematrejectedqty,  ");
                lcSQLStrading.AppendLine(" tblphytodemrejectioncode.crejectionreason,  ");
                lcSQLStrading.AppendLine(" tblphysicaltodestatdet.nnoofcertificates,  ");
                lcSQLStrading.AppendLine(" tblphysicaltodestat.cmaker, ");
                lcSQLStrading.AppendLine(" tblphysicaltodestat.cchecker    ");
                // Six tables are joined with comma syntax; the header-to-detail join below is an
                // inner join, and the others are outer joins.
                lcSQLStrading.AppendLine(" From tblphysicaltodestat, tblclmast, tblrtamast ,tblphysicaltodestatdet,tblisin,tblphytodemrejectioncode ");
                lcSQLStrading.AppendFormat(" Where tblphysicaltodestat.nfirmnumber = {0} ", vFirmnumber);
                // Header and detail are matched on both firm number and request number. A header
                // without detail lines therefore returns no rows.
                lcSQLStrading.AppendFormat(" And tblphysicaltodestat.nfirmnumber = tblphysicaltodestatdet.nfirmnumber ");
                lcSQLStrading.AppendFormat(" And tblphysicaltodestat.cdrfnumber = tblphysicaltodestatdet.cdrfnumber ");
                lcSQLStrading.AppendFormat(" And tblphysicaltodestat.nfirmnumber = tblclmast.nfirmnumber(+) ");
                lcSQLStrading.AppendFormat(" And tblphysicaltodestat.cclientboid = tblclmast.cclientboid(+) ");
                // This strict bound applies to every status. The later <= conditions in Pending
                // and Rejected cannot widen it, so rows dated on the cut-off day never appear.
                lcSQLStrading.AppendFormat(" And tblphysicaltodestat.dentrydate <  TO_DATE('{0}','DD/MM/YYYY') ", vFromdate.ToString("dd/MM/yyyy"));
                // Closed here tests only the detail DRN status 'C', so lines that carry a
                // rejection code are included as well.
                if (vStatus == "Closed")
                {
                    lcSQLStrading.AppendFormat(" and  tblphysicaltodestatdet.cdrnstatus='C' ");
                }
                if (vStatus == "Pending")
                {
                    // Example: a cut-off on the 20th with 7 days keeps entries from the 13th up
                    // to, but not including, the 20th, because the earlier strict bound also
                    // applies.
                    if (vPendingdays != 0)
                    {
                        vdate = vFromdate.AddDays(-vPendingdays); // Ending dt - No.of days = start dt
                        lcSQLStrading.AppendLine("   And (tblphysicaltodestatdet.cdrnstatus = 'S' ) ");
                        lcSQLStrading.AppendFormat(" And tblphysicaltodestat.dentrydate >=  TO_DATE('{0}','DD/MM/YYYY') ", vdate.Value.ToString("dd/MM/yyyy"));
                    }
                    else
                    {
                        lcSQLStrading.AppendLine("   And (tblphysicaltodestatdet.cdrnstatus = 'S' ) ");
                        // Combined with the earlier strict bound, this Pending case keeps every
                        // 'S' line entered before the cut-off date.
                        lcSQLStrading.AppendFormat(" And tblphysicaltodestat.dentrydate <=  TO_DATE('{0}','DD/MM/YYYY') ", vFromdate.ToString("dd/MM/yyyy"));
                    }
                }
                // Rejected needs both a positive rejection code and a closed DRN status 'C'.
                if (vStatus == "Rejected")
                {
                    lcSQLStrading.AppendLine("   And  tblphysicaltodestatdet.nrejectioncode > 0 ");
                    lcSQLStrading.AppendLine("   And  tblphysicaltodestatdet.cdrnstatus = 'C' ");
                    lcSQLStrading.AppendFormat("   And tblphysicaltodestat.dentrydate  <=  TO_DATE('{0}','DD/MM/YYYY') ", vFromdate.ToString("dd/MM/yyyy"));
                }
                // ALL adds only the same strict date bound again, so every status passes.
                if (vStatus == "ALL")
                {
                    lcSQLStrading.AppendFormat("  And tblphysicaltodestat.dentrydate  <  TO_DATE('{0}','DD/MM/YYYY') ", vFromdate.ToString("dd/MM/yyyy"));
                }
                // The RTA is looked up from the detail line, not the header, and the outer join
                // keeps lines without a matching RTA.
                lcSQLStrading.AppendFormat(" And tblphysicaltodestatdet.nrtaid = tblrtamast.nrtaid(+) ");
                lcSQLStrading.AppendFormat(" And tblphysicaltodestatdet.cisincode = tblisin.cisincode(+) ");
                // The outer join keeps lines whose rejection code has no row in
                // tblphytodemrejectioncode; crejectionreason is then null.
                lcSQLStrading.AppendFormat(" And tblphysicaltodestatdet.nrejectioncode = tblphytodemrejectioncode.nrejectioncode(+) ");

                // No GROUP BY is used, so the row count equals the number of matching detail
                // lines, ordered by request number.
                lcSQLStrading.AppendFormat("  order by tblphysicaltodestat.cdrfnumber ");
                // The message is set to "OK" plus the SQL before the query runs, as in the demat
                // method.
                lcErrorMessage = "OK" + lcSQLStrading.ToString();
                return ExecuteDataTable(lcSQLStrading.ToString());
            }
            catch (Exception excp)
            {
                // Same error handling as the demat method: the stack trace goes into the ref
                // message, the query is added if lbReturnError is set, and the exception is
                // rethrown.
                lcErrorMessage = "Error : " + excp.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + System.Environment.NewLine + "Query : " + lcSQLStrading.ToString();
                }
                throw;
            }
        }
    }
}

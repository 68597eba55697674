/*
 * Reads company records for one firm from an Oracle database and returns them as DataTables, each
 * method serving a different report: registration and staff totals, beneficiary bank accounts, and
 * buyer and member counts. All three methods follow the same path: check that the shared
 * connection on the ldclasslibrary object is open and that the process is 64-bit, build a SELECT
 * scoped by gcFirmnumber, add an optional company-code filter bound as parameters, and fill a
 * table through an adapter kept on that object. The caller must open gcConn first, and each method
 * closes it before returning, so a second call needs the connection reopened. Errors are reported
 * through gcErrormessage and a null return rather than an exception.
 */
using Oracle.ManagedDataAccess.Client;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Data;
using System.Text.RegularExpressions;

namespace Sydalia
{
    public partial class utinew
    {
        /// <summary>
        /// Returns one row per company of the current firm, optionally limited to the
        /// "::"-separated company codes in tcClientfilter; returns null on any failure, with the
        /// reason in gcErrormessage.
        /// </summary>
        public DataTable getWmsdpdetails(string tcClientfilter,Velmera.ldclasslibrary loldclasslibrary)
        {
            // Declared outside the try so the catch block can pass the query text to the error
            // log.
            string lcSqlPart8 = string.Empty;
            DataTable dtable = new DataTable();
            string lcWherecond = string.Empty;
            List<string> laClients = new List<string>();
            try
            {
                // The connection is never opened here; if it is not already open the method
                // returns at once and leaves it as it is.
                if (loldclasslibrary.gcConn.State != ConnectionState.Open)
                {
                    loldclasslibrary.gcErrormessage = "DB Connection problem"; return null;
                }

                // A 32-bit process on a 64-bit OS is refused before any query runs, and the
                // connection is closed on that path.
                if (Environment.Is64BitOperatingSystem && !Environment.Is64BitProcess)
                {
                    loldclasslibrary.gcErrormessage = "Sydalia FwClient must be a 64bit process";
                    if (loldclasslibrary.gcConn.State == ConnectionState.Open) { loldclasslibrary.gcConn.Close(); }
                    return null;
                }

              
                // Nullable member counts are wrapped in nvl(...,0) so one missing column does not
                // make the sum null; for example membersin1 null and memberscommercial 3 give
                // m13year 3. LOCALCURR is selected twice, the second time under the alias
                // bank_currency.
                lcSqlPart8 = " select co_name company_name,nvl(fssregno,'') as fssregno,drugsregno amd_no,add1,add2,add3,nvl(add4,'') as add4,"
                          + " to_char(reg_date,'dd/mm/yyyy') reg_date,nvl(regexpiry_date,'') as exp_date,pharmacist as manager,regno,"
                          + " minimum_amt as minimum_amount,bank_act_no as bank_account_no,bank_swift_code,(nvl(membersin1,0)+nvl(memberscommercial,0)) m13year,"
                          + " (NVL(membersin1,0)+NVL(MEMBERSOTHERS,0)+NVL(memberscommercial,0)) over13year,co_name||'.'||rerp_data w13annex, (nvl(membersin1,0)+nvl(membersout1,0)+NVL(memberscommercial,0)"
                          + " +nvl(membersoth1,0) ) mworkernumber, (nvl(membersin2,0)+nvl(membersout2,0)+nvl(memberscommercial,0)+nvl(membersoth2,0)) fworkernumber,"
                          + " bank_name,LOCALCURR,LOCALCURR bank_currency,nvl(wms_account,'WMS A/C') wms_account,nvl(emails,'') as email,"
                          + " to_char(updatedon,'dd/mm/yyyy') as update_on,to_char(lastupdated,'dd/mm/yyyy') as latest_update "
                          + " from wmclogin where firm_id=" + loldclasslibrary.gcFirmnumber + " ";


                if (!string.IsNullOrEmpty(tcClientfilter))
                {
                    // StringSplitOptions.None keeps empty pieces, so "A1::" yields two codes, "A1"
                    // and an empty string, and each becomes its own parameter.
                    laClients.AddRange(tcClientfilter.Split(new[] { "::" }, StringSplitOptions.None));
                    // Builds one placeholder per code in order, so "A1::B2" gives " and co_code in
                    // (:co0,:co1) ".
                    lcWherecond = " and co_code in (" + string.Join(",", laClients.Select((lcClient, liIndex) => ":co" + liIndex)) + ") ";
                }

                lcSqlPart8 = lcSqlPart8 + lcWherecond+" ";

                // The parameters are added in the same index order as the placeholders, so co0
                // binds the first code, co1 the second, and so on.
                OracleDataAdapter loAdapter = new OracleDataAdapter(lcSqlPart8, loldclasslibrary.gcConn);
                for (int liIndex = 0; liIndex < laClients.Count; liIndex++)
                {
                    loAdapter.SelectCommand.Parameters.Add(new OracleParameter("co" + liIndex, laClients[liIndex]));
                }
                // The adapter is stored on the shared library object, so it stays reachable there
                // after this method returns.
                loldclasslibrary.moDataadapter = loAdapter;

                int liret = loldclasslibrary.moDataadapter.Fill(dtable);

                if (dtable.Rows.Count == 0) { loldclasslibrary.gcErrormessage = "No Records Found!!!"; }

                // After a successful fill gcErrormessage holds this row-count text, which callers
                // can show as a status message.
                loldclasslibrary.gcErrormessage = "Total Employees: " + dtable.Rows.Count;

                // The connection is closed on success, so callers must reopen it before calling
                // another method of this class.
                if (loldclasslibrary.gcConn.State == ConnectionState.Open) { loldclasslibrary.gcConn.Close(); }
                return dtable;
            }



            catch (System.Exception excep)
            {
                // Stays empty when the stack trace has no usable "line" marker, and the message
                // then ends with an empty LINENUMBER field.
                string lcErrorlinenumber = string.Empty;

                if (Regex.IsMatch(excep.StackTrace, "line"))
                {
                    if (Regex.Match(excep.StackTrace, "line").Index > 0)
                    {
                        // Keeps everything from six characters past the first "line" to the end of
                        // the stack trace.
                        lcErrorlinenumber = Convert.ToString(excep.StackTrace.Substring(excep.StackTrace.IndexOf("line") + 6));
                    }
                }


                loldclasslibrary.gcErrormessage = " : " + excep.Message + Environment.NewLine +
                             "METHODNAME : " + MethodBase.GetCurrentMethod().Name +
                             "LINENUMBER : " + lcErrorlinenumber;



                // The logged entry carries the stack trace, the built message, the firm number and
                // the SQL text as it stood when the exception was thrown.
                loldclasslibrary.WriteToErrorLog("Report Exception", excep.StackTrace,
                          loldclasslibrary.gcErrormessage, loldclasslibrary.gcFirmnumber, "", lcSqlPart8);

                // The connection is closed on the failure path too, so it is never left open after
                // an exception inside the try.
                if (loldclasslibrary.gcConn.State == ConnectionState.Open) { loldclasslibrary.gcConn.Close(); }

                return null;
            }
        }


        /// <summary>
        /// Returns the beneficiary bank accounts of the current firm's companies, with the same
        /// company-code filter, connection rules and null-on-failure behaviour as getWmsdpdetails.
        /// </summary>
        public DataTable getWmsbankdetails(string tcClientfilter, Velmera.ldclasslibrary loldclasslibrary)
        {
            string lcSqlPart8 = string.Empty;
            DataTable dtable = new DataTable();
            string lcWherecond = string.Empty;
            List<string> laClients = new List<string>();
            try
            {
                if (loldclasslibrary.gcConn.State != ConnectionState.Open)
                {
                    loldclasslibrary.gcErrormessage = "DB Connection problem"; return null;
                }

                if (System.Environment.Is64BitOperatingSystem && !System.Environment.Is64BitProcess)
                {
                    loldclasslibrary.gcErrormessage = "Sydalia FwClient must be a 64bit process";
                    if (loldclasslibrary.gcConn.State == ConnectionState.Open) { loldclasslibrary.gcConn.Close(); }
                    return null;
                }


                // Comma-style inner join: a beneficiary row appears only if its bank_id matches a
                // drm_bank_acc code and a wmclogin row exists for the same firm_id and co_code, so
                // an account with no matching bank or company is dropped.
                lcSqlPart8 = " select b.description, a.beneficary_account, b.localcurr currency,c.CO_NAME as company_name,a.beneficary_name,nvl(c.wms_account,'') as wms_account,"
                             + " a.beneficary_branch_code,a.beneficary_swift_code,a.active from "
                            + " drm_beneficary_accounts a,drm_bank_acc b, wmclogin c where a.bank_id=b.code and a.firm_id=b.firm_id and a.co_code=b.co_code and "
                            + " a.firm_id=c.firm_id and a.co_code=c.co_code and a.firm_id=" + loldclasslibrary.gcFirmnumber + " ";


                if (!string.IsNullOrEmpty(tcClientfilter))
                {
                    laClients.AddRange(tcClientfilter.Split(new[] { "::" }, StringSplitOptions.None));
                    // The filter is qualified as a.co_code because co_code exists in all three
                    // joined tables and would otherwise be ambiguous.
                    lcWherecond = " and a.co_code in (" + string.Join(",", laClients.Select((lcClient, liIndex) => ":co" + liIndex)) + ") ";
                }

                lcSqlPart8 = lcSqlPart8 + lcWherecond+ " ";

                OracleDataAdapter loAdapter = new OracleDataAdapter(lcSqlPart8, loldclasslibrary.gcConn);
                for (int liIndex = 0; liIndex < laClients.Count; liIndex++)
                {
                    loAdapter.SelectCommand.Parameters.Add(new OracleParameter("co" + liIndex, laClients[liIndex]));
                }
                loldclasslibrary.moDataadapter = loAdapter;

                int liret = loldclasslibrary.moDataadapter.Fill(dtable);

                if (dtable.Rows.Count == 0) { loldclasslibrary.gcErrormessage = "No Records Found!!!"; }

                // The row counted here is one per beneficiary account, not per company.
                loldclasslibrary.gcErrormessage = "Total Employees: " + dtable.Rows.Count;

                if (loldclasslibrary.gcConn.State == ConnectionState.Open) { loldclasslibrary.gcConn.Close(); }
                return dtable;
            }



            catch (System.Exception excep)
            {
                string lcErrorlinenumber = string.Empty;

                if (Regex.IsMatch(excep.StackTrace, "line"))
                {
                    if (Regex.Match(excep.StackTrace, "line").Index > 0)
                    {
                        lcErrorlinenumber = Convert.ToString(excep.StackTrace.Substring(excep.StackTrace.IndexOf("line") + 6));
                    }
                }


                // MethodBase.GetCurrentMethod() names the method that caught the exception, so the
                // log shows which of the three queries failed.
                loldclasslibrary.gcErrormessage = " : " + excep.Message + Environment.NewLine +
                             "METHODNAME : " + MethodBase.GetCurrentMethod().Name +
                             "LINENUMBER : " + lcErrorlinenumber;



                loldclasslibrary.WriteToErrorLog("Report Exception", excep.StackTrace,
                          loldclasslibrary.gcErrormessage, loldclasslibrary.gcFirmnumber, "", lcSqlPart8);

                if (loldclasslibrary.gcConn.State == ConnectionState.Open) { loldclasslibrary.gcConn.Close(); }

                return null;
            }
        }


        /// <summary>
        /// Returns each company's registration details with male, female, smi and kdnp counts and
        /// up to three buyer names, under the same filter, connection and error rules as the other
        /// two methods.
        /// </summary>
        public DataTable get2or3inonedetails(string tcClientfilter, Velmera.ldclasslibrary loldclasslibrary)
        {
            string lcSqlPart8 = string.Empty;
            DataTable dtable = new DataTable();
            string lcWherecond = string.Empty;
            List<string> laClients = new List<string>();
            try
            {
                if (loldclasslibrary.gcConn.State != ConnectionState.Open)
                {
                    loldclasslibrary.gcErrormessage = "DB Connection problem"; return null;
                }

                if (Environment.Is64BitOperatingSystem && !Environment.Is64BitProcess)
                {
                    loldclasslibrary.gcErrormessage = "Sydalia FwClient must be a 64bit process";
                    if (loldclasslibrary.gcConn.State == ConnectionState.Open) { loldclasslibrary.gcConn.Close(); }
                    return null;
                }


                // Each membersbuy column is read on its own and defaults to 0 when null; unlike
                // the first query, no totals are computed.
                lcSqlPart8 = " select c.CO_NAME company_name,nvl(fssregno,'') as fssregno,drugsregno,add1,add2,add3,nvl(add4,'') as add4,"
                            + " to_char(reg_date,'dd/mm/yyyy') reg_date,nvl(regexpiry_date,'') as exp_date,pharmacist as manager,regno,nvl(membersbuy1,0) male,"
                            + " nvl(membersbuy2,0) female,nvl(membersbuy3,0) smi,nvl(membersbuy4,0) kdnp,remarks,nvl(BUYER_COMP1,'') buyer1,nvl(BUYER_COMP2,'') buyer2,"
                            + " nvl(BUYER_COMP3,'') buyer3,nvl(wms_account,'') as wms_account "
                            + " from wmclogin c where firm_id=" + loldclasslibrary.gcFirmnumber + " ";

                if (!string.IsNullOrEmpty(tcClientfilter))
                {
                    laClients.AddRange(tcClientfilter.Split(new[] { "::" }, StringSplitOptions.None));
                    // The filter uses the same :coN placeholders, bound by the loop below in
                    // matching order.
                    lcWherecond = " and co_code in (" + string.Join(",", laClients.Select((lcClient, liIndex) => ":co" + liIndex)) + ") ";
                }

                lcSqlPart8 = lcSqlPart8 + lcWherecond+" ";

                OracleDataAdapter loAdapter = new OracleDataAdapter(lcSqlPart8, loldclasslibrary.gcConn);
                for (int liIndex = 0; liIndex < laClients.Count; liIndex++)
                {
                    loAdapter.SelectCommand.Parameters.Add(new OracleParameter("co" + liIndex, laClients[liIndex]));
                }
                loldclasslibrary.moDataadapter = loAdapter;

                // The return value of Fill is not used; the result is read from dtable.Rows.Count.
                int liret = loldclasslibrary.moDataadapter.Fill(dtable);

                if (dtable.Rows.Count == 0) { loldclasslibrary.gcErrormessage = "No Records Found!!!"; }

                loldclasslibrary.gcErrormessage = "Total Employees: " + dtable.Rows.Count;

                if (loldclasslibrary.gcConn.State == ConnectionState.Open) { loldclasslibrary.gcConn.Close(); }
                return dtable;
            }



            catch (System.Exception excep)
            {
                string lcErrorlinenumber = string.Empty;

                if (Regex.IsMatch(excep.StackTrace, "line"))
                {
                    if (Regex.Match(excep.StackTrace, "line").Index > 0)
                    {
                        lcErrorlinenumber = Convert.ToString(excep.StackTrace.Substring(excep.StackTrace.IndexOf("line") + 6));
                    }
                }


                loldclasslibrary.gcErrormessage = " : " + excep.Message + Environment.NewLine +
                             "METHODNAME : " + MethodBase.GetCurrentMethod().Name +
                             "LINENUMBER : " + lcErrorlinenumber;



                loldclasslibrary.WriteToErrorLog("Report Exception", excep.StackTrace,
                          loldclasslibrary.gcErrormessage, loldclasslibrary.gcFirmnumber, "", lcSqlPart8);

                if (loldclasslibrary.gcConn.State == ConnectionState.Open) { loldclasslibrary.gcConn.Close(); }

                // Null is returned after logging, so callers must check gcErrormessage rather than
                // catch an exception.
                return null;
            }
        }
    }
}

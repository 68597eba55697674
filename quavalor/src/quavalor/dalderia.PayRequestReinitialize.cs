/*
 * Resets loan pay-request amounts from an XML file, then removes grouped payment journal lines for
 * the current firm. The method works through the caller's Velmera.ldclasslibrary object, which
 * supplies the Oracle connection, firm number, financial year, a shared data adapter and an
 * error-message field. Accounts and amounts are read from the file, and each listed account's
 * payrequestamt is zeroed and then set to its file value through array-bound updates. Journal IDs
 * are then gathered from CUSTOMIZATION_GLJOU, and the uni_gljournal delete runs inside a
 * transaction. Failures return false with gcErrormessage filled in and the connection closed.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Oracle.ManagedDataAccess.Client;
using System.Text.RegularExpressions;

namespace quavalor
{
    public partial class dalderia
    {
		
        /// <summary>
        /// Returns true only when every step finishes; on false, the reason is in
        /// loVelmera.gcErrormessage. The connection is expected to be open, since the updates and
        /// BeginTransaction run on it directly, and the success path leaves it open.
        /// </summary>
        public bool Payrequestreinitialize(Velmera.ldclasslibrary loVelmera, string tcPayxmlfile)
        {
            string lcSql = string.Empty;
            OracleTransaction loTransaction = null;
            OracleCommand loCommandObj = loVelmera.gcConn.CreateCommand();
            DataTable ldt_xmldata = new DataTable();
            List<string> lolistofaccounts;
            List<double> lolistofamounts;
            int lnindex;
            int lnindex1;
            int lnindex3;
            int lnindex4;
            OracleParameter loLineparam;
            OracleParameter loAmountparam;
            OracleParameter loFirmparam;
            string lccommand;
            DataTable ldt_reprocessgljr;
            List<string> lolistofgljrids;

            try
            {
                // Both early exits close the connection before returning false, just as the catch
                // block does.
                if (string.IsNullOrEmpty(tcPayxmlfile))
                {
                    loVelmera.gcErrormessage = "Xml file path is empty.";
                    if (loVelmera.gcConn.State == ConnectionState.Open) { loVelmera.gcConn.Close(); }
                    return false;
                }

                if (!File.Exists(tcPayxmlfile))
                {
                    loVelmera.gcErrormessage = "Specified file '" + tcPayxmlfile + "' does not exists.";
                    if (loVelmera.gcConn.State == ConnectionState.Open) { loVelmera.gcConn.Close(); }
                    return false;
                }


                #region "Pay request update"
                // Each row needs UNI_ACCOUNT and PAYREQUESTAMT columns. A missing column or a
                // DBNull or non-numeric amount throws into the catch block, and because the whole
                // table is read before any update, no row is touched in that case.
                ldt_xmldata.ReadXml(tcPayxmlfile);
                lolistofaccounts = new List<string>();
                lolistofamounts = new List<double>();
                lnindex = 0;
                while (lnindex <= ldt_xmldata.Rows.Count - 1)
                {
                    lolistofaccounts.Add(Convert.ToString(ldt_xmldata.Rows[lnindex]["UNI_ACCOUNT"]));
                    lolistofamounts.Add(Convert.ToDouble(ldt_xmldata.Rows[lnindex]["PAYREQUESTAMT"]));
                    lnindex = lnindex + 1;
                }

                // A file with no rows skips both updates and goes straight to the journal cleanup.
                if (lolistofaccounts.Count != 0)
                {
                    loLineparam = new OracleParameter("uni_account", OracleDbType.Char, 10, ParameterDirection.Input);
                    loAmountparam = new OracleParameter("payrqstflt", OracleDbType.Double);

                    lcSql = "update uni_loaninfo set payrequestamt = 0 where uni_account = :uni_account";
                    loCommandObj.CommandText = lcSql;
                    loCommandObj.CommandType = CommandType.Text;

                    // ArrayBindCount makes one ExecuteNonQuery run the statement once per array
                    // element, so with accounts A, B and C all three rows are zeroed in a single
                    // round trip.
                    loCommandObj.BindByName = true;
                    loCommandObj.ArrayBindCount = Convert.ToInt32(lolistofaccounts.Count());
                    loLineparam.Value = lolistofaccounts.ToArray();
                    loAmountparam.Value = lolistofamounts.ToArray();
                    loCommandObj.Parameters.Clear();
                    loCommandObj.Parameters.Add(loLineparam);
                    loCommandObj.Parameters.Add(loAmountparam);
                    lnindex3 = loCommandObj.ExecuteNonQuery();

                    // With accounts A, B, C and amounts 10, 20, 30, the rows end as A=10, B=20,
                    // C=30. Both updates run outside any transaction, so they stay in place if the
                    // journal steps later fail.
                    loCommandObj.CommandText = "update uni_loaninfo set payrequestamt = :payrqstflt where uni_account = :uni_account";
                    loCommandObj.Parameters.Clear();
                    loCommandObj.Parameters.Add(loLineparam);
                    loCommandObj.Parameters.Add(loAmountparam);
                    // The next statement also executes once per account with its own amount.
                    loCommandObj.ArrayBindCount = Convert.ToInt32(lolistofaccounts.Count());
                    loCommandObj.CommandType = CommandType.Text;
                    lnindex4 = loCommandObj.ExecuteNonQuery();
                }

				#endregion

				#region "Reinitialize GLJournal"


				//Get Reprocess GL Journal IDs
				ldt_reprocessgljr = new DataTable();
                lcSql = String.Empty;

                lcSql += "SELECT FIRM_NUMBER, GLJOURNAL_ID, FINANCIAL_YEAR, PERIOD_ID, JSW_TYPE, ";
                lcSql += "TRANFER_TYPE, TRANFER_TYPE_ID, USER_REF, USER_LEVEL, USER_ROLE, ";
                lcSql += "WORKFLOW_USER, CONTROL_MODULE, PROCESS_REQUEST_NO, PROCESS_REQUEST_ID, GLJOURNAL_LEVEL, ";
                lcSql += "GLJOURNAL_REF, ACCOUNT_DATE, POST_DATE, VALUE_DATE, CURRENCY_CODE, ";
                lcSql += "EXCHANGE_RATE, ROUTING_TYPE_OPTION, ROUTING_ACC_NO, APP_LINE, ROUTING_REF";
                lcSql += " FROM CUSTOMIZATION_GLJOU WHERE firm_number = :firm_number";
                lcSql += " AND financial_year = :financial_year ";
                lcSql += " AND jsw_type = 'pyt' AND user_level = '1' AND REF_TABLE_NAME = 'UNI_PAYMENTREQUEST'";

                // The adapter is stored on loVelmera and replaced on each call. Fill returns one
                // row per matching journal header, and only its GLJOURNAL_ID column is used below.
                loVelmera.moDataadapter = new OracleDataAdapter(lcSql, loVelmera.gcConn);
                loVelmera.moDataadapter.SelectCommand.BindByName = true;
                loVelmera.moDataadapter.SelectCommand.Parameters.Add(new OracleParameter("firm_number", Convert.ToString(loVelmera.gcFirmnumber)));
                loVelmera.moDataadapter.SelectCommand.Parameters.Add(new OracleParameter("financial_year", loVelmera.gnFinancialyear));
                loVelmera.moDataadapter.Fill(ldt_reprocessgljr);

                lolistofgljrids = new List<string>();
                lnindex1 = 0;
                while (lnindex1 <= ldt_reprocessgljr.Rows.Count - 1)
                {
                    lolistofgljrids.Add(Convert.ToString(ldt_reprocessgljr.Rows[lnindex1]["GLJOURNAL_ID"]));
                    lnindex1 = lnindex1 + 1;
                }

                loCommandObj.CommandType = CommandType.Text;

                // The transaction covers only the delete that follows.
                loTransaction = loVelmera.gcConn.BeginTransaction();
                loCommandObj.Transaction = loTransaction;

                lcSql = "delete from uni_gljournal where jsw_type = 'pyt' ";
                lcSql += "and firm_number = :firm_number ";
                lcSql += "and glcode= 'cporequestingroup' ";
                loCommandObj.CommandText = lcSql;
                loCommandObj.CommandType = CommandType.Text;
                loCommandObj.BindByName = true;
                // The bind count follows the number of journal IDs found, and firm_number is
                // repeated to that length so every array slot carries the same firm.
                loCommandObj.ArrayBindCount = Convert.ToInt32(lolistofgljrids.Count());
                loLineparam = new OracleParameter("line", OracleDbType.Char, 10, ParameterDirection.Input);
                loLineparam.Value = lolistofgljrids.ToArray();
                loFirmparam = new OracleParameter("firm_number", OracleDbType.Varchar2);
                // With no IDs the count is zero, so firm_number gets a plain string instead of an
                // empty array.
                if (lolistofgljrids.Count > 0)
                { loFirmparam.Value = Enumerable.Repeat(Convert.ToString(loVelmera.gcFirmnumber), lolistofgljrids.Count).ToArray(); }
                else
                { loFirmparam.Value = Convert.ToString(loVelmera.gcFirmnumber); }
                loCommandObj.Parameters.Clear();
                loCommandObj.Parameters.Add(loLineparam);
                loCommandObj.Parameters.Add(loFirmparam);
                lnindex3 = loCommandObj.ExecuteNonQuery();
                loTransaction.Commit();
                #endregion


                return true;

            }

            catch (Exception lonewexp)
            {
                lccommand = string.Empty;
                // Tries to pull a line marker out of the stack trace. When the pattern appears
                // past the start of the trace, the text from six characters after the first
                // "Line:" is kept, so "Line: 42" yields text starting at "42".
                if (Regex.IsMatch(lonewexp.StackTrace, "SMP_PAYREQINIT.cs:"))
                {
                    if (Regex.Match(lonewexp.StackTrace, "SMP_PAYREQINIT.cs:").Index > 0)
                    { lccommand = Convert.ToString(lonewexp.StackTrace.Substring(lonewexp.StackTrace.IndexOf("Line:", 0) + 6)); }
                }

                // The message combines the exception text, the current method name and any line
                // marker extracted above.
                loVelmera.gcErrormessage = "Exception caught:" + lonewexp.Message + System.Environment.NewLine +
                    "Method cfacorequestupgrade_k :" + System.Reflection.MethodBase.GetCurrentMethod().Name +
                    " :Line No :" + lccommand;
                // lcSql holds the last SQL text assigned to it. The second update is set straight
                // on CommandText, never on lcSql, so a failure there logs the zeroing update's
                // text.
                loVelmera.WriteToErrorLog(System.Reflection.MethodBase.GetCurrentMethod().Name, lonewexp.StackTrace,
                    loVelmera.gcErrormessage, "", "0", lcSql);

                if (loVelmera.gcConn.State == ConnectionState.Open) { loVelmera.gcConn.Close(); }
                return false;


            }
        }

    }
}

/*
 * Builds a transaction statement for a set of PANs between two transaction dates. It first
 * replaces the stored report parameters for this firm, FiredFrom and ReportOption with PANDetails.
 * It then gathers the PAN column from the rows returned and hands the quoted list to
 * DALDARA_ClientWiseTransaction. That helper writes its status straight into the caller's ref
 * message. A status starting "00000" means success, and every path returns a DataSet, possibly
 * empty.
 */
using sydaRio.Class.Utility;
using System;
using System.Data;

namespace sydaRio.Class.Reports
{
    public sealed class DALDARA_PANWiseTransactionStatement : DALDARA_Connection
    {
        public DALDARA_PANWiseTransactionStatement() { }

        public DataSet PANWiseTransactionStatement(string UserName, string Password, string DataString, DateTime FromTransactionDate, DateTime ToTransactionDate, string PANDetails, int FirmNumber, string FiredFrom, string ReportOption, ref string PANWiseTransactionStatement_ErrorMessage)
        {
            DataSet _oDataSet = new DataSet();
            DALDARA_ClientWiseTransaction _objDALDARA_ClientWiseTransaction = new DALDARA_ClientWiseTransaction();
            // The helper gets this instance's InterfaceCallLog before the try block, so it is set
            // even if a later step throws.
            _objDALDARA_ClientWiseTransaction.InterfaceCallLog = this.InterfaceCallLog;
            try
            {
                this.UserName = UserName;
                this.Password = Password;
                this.DataString = DataString;

                string ErrMsg = string.Empty, _sSQL = string.Empty, _sPANList = string.Empty;
                DataTable _oDataTablePANList = new DataTable();

                _sSQL = "";
                // Delete and insert run as one batch, so the parameter row for this firm,
                // FiredFrom and ReportOption is replaced rather than added again; single quotes in
                // text values are doubled first.
                _sSQL = String.Concat(_sSQL, "DELETE FROM TBL_REPORT_PARAMETERS WHERE 1=1");
                _sSQL = String.Concat(_sSQL, String.Format(" AND FIREDFROM='{0}' AND REPORTTYPE='{1}'", (FiredFrom ?? string.Empty).Replace("'", "''"), (ReportOption ?? string.Empty).Replace("'", "''")));
                _sSQL = String.Concat(_sSQL, " AND FIRMNO=", FirmNumber, ";");
                _sSQL = String.Concat(_sSQL, String.Format("INSERT INTO TBL_REPORT_PARAMETERS (FIRMNO,FIREDFROM,REPORTTYPE,REPORTPARAMETERS,ENTRYDT,ENTEREDBY)VALUES({1},'{2}','{3}','{0}',SYSDATE,-1);", (PANDetails ?? string.Empty).Replace("'", "''"), FirmNumber, (FiredFrom ?? string.Empty).Replace("'", "''"), (ReportOption ?? string.Empty).Replace("'", "''")));

                _oDataTablePANList = ExecuteQuery(_sSQL, ref ErrMsg);
                // An ErrMsg shorter than five characters makes Substring throw, and the catch
                // block then sets the message.
                if (!(ErrMsg.Substring(0, 5) == "00000"))
                {
                    PANWiseTransactionStatement_ErrorMessage = "CLS00398: ErrorMessage during PANWiseTransactionStatement on Parameter Select. " + ErrMsg + GetUserIPAddress();
                    return _oDataSet;
                }

                foreach (DataRow _oDataRow in _oDataTablePANList.Rows)
                {
                    // Each PAN is wrapped in doubled single quotes with a trailing comma: rows A1
                    // and B2 give ''A1'',''B2'', and the final comma is then cut.
                    _sPANList = String.Concat(_sPANList, String.Format("''{0}'',", _oDataRow.Field<string>("PAN")));
                }

                if (_sPANList.Length > 0)
                {
                    _sPANList = _sPANList.Substring(0, _sPANList.Length - 1);
                }
                else
                {
                    // If no rows come back, the transaction query is never called.
                    PANWiseTransactionStatement_ErrorMessage = "No PAN Details Received";
                    return _oDataSet;
                }

                // The caller's ref message is passed straight through, so the helper's status
                // lands in it directly.
                _oDataSet = _objDALDARA_ClientWiseTransaction.ClientWiseTransaction(UserName, Password, DataString, FromTransactionDate, ToTransactionDate, (true), string.Empty, string.Empty, string.Empty, string.Empty, _sPANList, string.Empty, string.Empty, string.Empty, string.Empty, FirmNumber, (0), string.Empty, FiredFrom, (false), (false), (false), (false), (false), ReportOption, string.Empty, (false), DateTime.Now, DateTime.Now, ref PANWiseTransactionStatement_ErrorMessage);
                // A helper status other than 00000 is returned as the helper left it.
                if (!(PANWiseTransactionStatement_ErrorMessage.Substring(0, 5) == "00000"))
                {
                    return _oDataSet;
                }
                else
                {
                    PANWiseTransactionStatement_ErrorMessage = "00000";
                    return _oDataSet;
                }

            }
            catch (Exception ex)
            {
                // The message combines the exception text, the user IP and a stack trace, and it
                // overwrites any status the helper had written.
                PANWiseTransactionStatement_ErrorMessage = String.Concat("ErrorMessage: ", ex.Message, GetUserIPAddress(), Get_StackTrace_String(new System.Diagnostics.StackTrace()));
                return _oDataSet;
            }
        }
    }
}

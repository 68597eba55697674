/*
 * Builds a holding statement for a set of PANs. It first replaces the stored report parameters for
 * this firm, FiredFrom and ReportOption with PANDetails. It then reads the PAN column from the
 * rows that batch returns and joins them into a quoted list. That list, with the dates and firm
 * number, goes to DALDARA_ClientWiseHolding, whose status decides the final message. A status
 * starting "00000" means success, and every path returns a DataSet, possibly empty.
 */
using sydaRio.Class.Utility;
using System;
using System.Data;

namespace sydaRio.Class.Reports
{
    public sealed class DALDARA_PANWiseHoldingStatement : DALDARA_Connection
    {
        public DALDARA_PANWiseHoldingStatement() { }

        public DataSet PANWiseHoldingStatement(string UserName, string Password, string DataString, DateTime HoldingDate, DateTime ClosingDate, string PANDetails, int FirmNumber, string FiredFrom, string ReportOption, ref string PANWiseHoldingStatement_ErrorMessage)
        {
            DataSet _oDataSet = new DataSet();
            DALDARA_ClientWiseHolding _objDALDARA_ClientWiseHolding = new DALDARA_ClientWiseHolding();
            // The helper gets this instance's InterfaceCallLog before the try block, so it is set
            // even if a later step throws.
            _objDALDARA_ClientWiseHolding.InterfaceCallLog = this.InterfaceCallLog;
            try
            {
                this.UserName = UserName;
                this.Password = Password;
                this.DataString = DataString;

                string ErrMsg = string.Empty, _sSQL = string.Empty, _sPANList = string.Empty;
                DataTable _oDataTablePAN = new DataTable();

                _sSQL = "";
                // Delete and insert run as one batch, so the parameter row for this firm,
                // FiredFrom and ReportOption is replaced rather than added again; single quotes in
                // text values are doubled before they go into the literals.
                _sSQL = String.Concat(_sSQL, "DELETE FROM TBL_REPORT_PARAMETERS WHERE 1=1");
                _sSQL = String.Concat(_sSQL, String.Format(" AND FIREDFROM='{0}' AND REPORTTYPE='{1}'", (FiredFrom ?? string.Empty).Replace("'", "''"), (ReportOption ?? string.Empty).Replace("'", "''")));
                _sSQL = String.Concat(_sSQL, " AND FIRMNO=", FirmNumber, ";");
                _sSQL = String.Concat(_sSQL, String.Format("INSERT INTO TBL_REPORT_PARAMETERS (FIRMNO,FIREDFROM,REPORTTYPE,REPORTPARAMETERS,ENTRYDT,ENTEREDBY)VALUES({1},'{2}','{3}','{0}',SYSDATE,-1);", (PANDetails ?? string.Empty).Replace("'", "''"), FirmNumber, (FiredFrom ?? string.Empty).Replace("'", "''"), (ReportOption ?? string.Empty).Replace("'", "''")));

                _oDataTablePAN = ExecuteQuery(_sSQL, ref ErrMsg);
                // An ErrMsg shorter than five characters makes Substring throw, and the catch
                // block then sets the message.
                if (!(ErrMsg.Substring(0, 5) == "00000"))
                {
                    PANWiseHoldingStatement_ErrorMessage = "CLS00396: ErrorMessage during PANWiseHoldingStatement on Parameter Select. " + ErrMsg + GetUserIPAddress();
                    return _oDataSet;
                }

                foreach (DataRow _oDataRow in _oDataTablePAN.Rows)
                {
                    // Each PAN is wrapped in doubled single quotes and followed by a comma: rows
                    // A1 and B2 give ''A1'',''B2'', and the final comma is then cut.
                    _sPANList = String.Concat(_sPANList, String.Format("''{0}'',", _oDataRow.Field<string>("PAN")));
                }

                if (_sPANList.Length > 0)
                {
                    _sPANList = _sPANList.Substring(0, _sPANList.Length - 1);
                }
                else
                {
                    // If no rows come back, the holding query is never called.
                    PANWiseHoldingStatement_ErrorMessage = "No PAN Details Received";
                    return _oDataSet;
                }
                _oDataSet = _objDALDARA_ClientWiseHolding.ClientWiseHolding(UserName, Password, DataString, HoldingDate, ClosingDate, (true), (true), string.Empty, string.Empty, string.Empty, string.Empty, _sPANList, string.Empty, string.Empty, string.Empty, string.Empty, FirmNumber, (0), string.Empty, FiredFrom, (false), (false), ReportOption, (false), (false), DateTime.Now, DateTime.Now);

                // Status is read from the helper's ClientWiseHolding_ErrorMessage property, and
                // any value other than 00000 is copied through unchanged.
                if (!(_objDALDARA_ClientWiseHolding.ClientWiseHolding_ErrorMessage.Substring(0, 5) == "00000"))
                {
                    PANWiseHoldingStatement_ErrorMessage = _objDALDARA_ClientWiseHolding.ClientWiseHolding_ErrorMessage.Substring(0);
                    return _oDataSet;
                }
                else
                {
                    PANWiseHoldingStatement_ErrorMessage = "00000";
                    return _oDataSet;
                }

            }
            catch (Exception ex)
            {
                // The message combines the exception text, the user IP and a stack trace; the
                // DataSet returned is whatever had been assigned before the throw.
                PANWiseHoldingStatement_ErrorMessage = String.Concat("ErrorMessage: ", ex.Message, GetUserIPAddress(), Get_StackTrace_String(new System.Diagnostics.StackTrace()));
                return _oDataSet;
            }
        }
    }
}

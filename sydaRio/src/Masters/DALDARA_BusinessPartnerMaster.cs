/*
 * Validates the request through the base class, then builds a fixed business-partner status XML
 * string and passes it to the base ExecuteQuery, returning the resulting table. Caller credentials
 * and the firm number are copied onto the instance before any base call. Success is judged from
 * the error text that ExecuteQuery writes back; on success the table is also saved to a
 * timestamped XML file. Every outcome reports through the ref message, and each failure returns an
 * empty table.
 */
using System;
using System.Data;
using System.Runtime.Remoting.Messaging;
using sydaRio.Class.Utility;
using sydaRio.Class.Masters.MasterObject;
using System.Data.SqlClient;
using System.Data.Common;
using Oracle.ManagedDataAccess.Client;
namespace sydaRio.Class.Masters
{
  /// <summary>
  /// Runs one query through DALDARA_Connection with the caller's credentials and returns the result
  /// table; every failure path returns an empty table and reports through the ref message.
  /// </summary>
  public sealed class DALDARA_BusinessPartnerMaster : DALDARA_Connection
    {

        int _FirmNumber;
        string _FiredFrom = string.Empty;
        public DALDARA_BusinessPartnerMaster() { }

        public DataTable BusinessPartnerMaster(string UserName, string Password, string DataString, int FirmNumber, string FiredFrom, ref string RegionMaster_ErrorMessage)
        {
            try
            {
                DataTable _DT = new DataTable();
                string _ErrorMessage = string.Empty;
                string _MasterXml = string.Empty;
                // These assignments overwrite whatever the previous call stored on this instance.
                this.UserName = UserName;
                this.Password = Password;
                this.DataString = DataString;
                _FirmNumber = FirmNumber;
                // A false result ends the call with an empty table, and whatever CheckRequestXml
                // wrote to the ref message is left for the caller.
                bool x = CheckRequestXml(FiredFrom, ref RegionMaster_ErrorMessage);
                if (x == false)
                {
                    return _DT;
                }
                else
                {
                    _MasterXml = "";
                    _MasterXml = _MasterXml + "<BUSINESSPARTNERSTATUS>";
                    _MasterXml = _MasterXml + "<STATUS>";
                    _MasterXml = _MasterXml + "<MESSAGE>" + ErrorMessage01 + "</MESSAGE>";
                    _MasterXml = _MasterXml + "<ERRORCODE>" + "" + "</ERRORCODE>";
                    _MasterXml = _MasterXml + "<ERRORMESSAGE>" + "'" + ErrorMessage02 + "'" + "</ERRORMESSAGE>";
                    _MasterXml = _MasterXml + "<FIELD_NAME>" + "COMPANY_CODE" + "</FIELD_NAME>";
                    _MasterXml = _MasterXml + "<DESCRIPTION>" + "Invalid COMPANY_CODE/COMPANY_CODE Code." + "</DESCRIPTION>";
                    _MasterXml = _MasterXml + "<BP_NAME>" + "Not Available" + "</BP_NAME>";
                    _MasterXml = _MasterXml + "<SERVICE_NAME>" + "Import Seller Master" + "</SERVICE_NAME>";
                    _MasterXml = _MasterXml + "<PROCESS_DATE_TIME>" + System.DateTime.Now.ToString() + "</PROCESS_DATE_TIME>";
                    _MasterXml = _MasterXml + "</STATUS>";
                    _MasterXml = _MasterXml + "</BUSINESSPARTNERSTATUS>";

                    _DT = ExecuteQuery(_MasterXml, ref _ErrorMessage);
                    // p is true only for a non-empty error text other than "0" or "NOER"; for
                    // example, "" or "NOER" counts as success, and any other text counts as
                    // failure.
                    bool p = (_ErrorMessage == string.Empty || _ErrorMessage == "0" || _ErrorMessage == "NOER") == false;
                    if (p)
                    {
                        RegionMaster_ErrorMessage = string.Empty + ErrorMessage02 + ": - " + _ErrorMessage + " " + System.DateTime.Now.ToString();
                        return new DataTable();
                    }
                    else
                    {
                        RegionMaster_ErrorMessage = ErrorMessage01;
                        // The time format uses underscores instead of colons because colons are
                        // not allowed in Windows file names.
                        CreateXmlFile(_DT, "BusinessPartnerMaster" + System.DateTime.Now.ToString("dd-MMM-yyyy hh_mm_ss") + ".xml");
                        return _DT;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the steps above ends up here; the message joins the logged
                // error text, the current time and the log path.
                RegionMaster_ErrorMessage = ErrorMessage03 + AddLog.AddErrorLog(ex) + "" + System.DateTime.Now.ToString() + "" + ErrorMessage04 + "" + AddLog.ErrorLogPath;
                return new DataTable();
            }
        }
    }
}

using System;
using System.Data;
using Aladdin.HASP;
using Oracle.ManagedDataAccess.Client;

namespace LDRakshakDll.Apex.LDRakshak.Dll
{
    /// <summary>
    /// Base of every RK report: the HASP licence check, the user's filters and the data call. A
    /// status string starts with "99" on success and "01" plus the reason on failure.
    /// Written from its subclasses; the original base is not in the repository.
    /// </summary>
    public class ApexClass
    {
        /// <summary>
        /// Reason of the last failed HASP_Check, without a status prefix: the reports pass it on
        /// as it is (ClsMiniMumSpan puts "01" before it).
        /// </summary>
        public string ErrorMessage;

        // SQL fragments appended to the reports' WHERE clauses. Each is empty (no restriction) or
        // begins with its own " And". gcUserFilter is written against Tblrkclient, the exchange
        // filter has the placeholder EXCHANGECODE and the segment filter SEGMENTTYPE, e.g.
        // " And EXCHANGECODE In ('NSE','NSEF') ". gcSegmentType lists the user's segments, e.g.
        // "00, 01".
        public string gcUserFilter;
        public string gcUserExchangeFilter;
        public string gcUserSegmentFilter;
        public string gcSegmentType;

        // Key of the margins stored encrypted in tblrksp (decrypted in SQL by Ldbo.Fn_Decrypt).
        // The key is not in the repository.
        protected string _PS;

        private bool mbHaspCheck;
        private OracleConnection moConnection;
        private readonly object moLock = new object();

        public ApexClass()
        {
            ErrorMessage = string.Empty;
            gcUserFilter = string.Empty;
            gcUserExchangeFilter = string.Empty;
            gcUserSegmentFilter = string.Empty;
            gcSegmentType = string.Empty;
            _PS = string.Empty;
        }

        /// <summary>
        /// True once HASP_Check has found the dongle; the worker threads test it again.
        /// </summary>
        public bool IsHaspCheck
        {
            get { return mbHaspCheck; }
        }

        /// <summary>
        /// Logs into the HASP dongle. Without it the report may not run: returns false with the
        /// reason in ErrorMessage.
        /// </summary>
        public bool HASP_Check(string LoginId, string Password, string DataString, string LocalOutPutDirectory, string CalledFrom, string BranchCode, string ComputerName)
        {
            mbHaspCheck = false;
            try
            {
                Hasp loHasp = new Hasp(HaspFeature.Default);
                // The vendor code belongs to the dongle's maker and is not in the repository.
                HaspStatus lnStatus = loHasp.Login(string.Empty);
                if (lnStatus != HaspStatus.StatusOk)
                {
                    ErrorMessage = "HASP Not Found";
                    return false;
                }
                loHasp.Logout();
                mbHaspCheck = true;
                ErrorMessage = string.Empty;
                return true;
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Runs lcSql on the Oracle database DataString as LoginId/Password. lcErrorMessage is
        /// "99" on success, else "01" plus the reason (and an empty table is returned). The
        /// parameters bind by name (:name).
        /// </summary>
        public DataTable RKDll_LD_DataTable(string lcSql, string LoginId, string Password, string DataString, ref string lcErrorMessage, params OracleParameter[] paParameters)
        {
            DataTable loDataTable = new DataTable();
            try
            {
                lock (moLock)
                {
                    if (moConnection == null || moConnection.State != ConnectionState.Open)
                    {
                        moConnection = new OracleConnection("Data Source=" + DataString + ";User Id=" + LoginId + ";Password=" + Password);
                        moConnection.Open();
                    }
                    OracleCommand loCommand = new OracleCommand(lcSql, moConnection);
                    loCommand.BindByName = true;
                    foreach (OracleParameter loParameter in paParameters)
                        loCommand.Parameters.Add(loParameter);
                    OracleDataAdapter loAdapter = new OracleDataAdapter(loCommand);
                    loAdapter.Fill(loDataTable);
                }
                lcErrorMessage = "99";
            }
            catch (Exception ex)
            {
                lcErrorMessage = "01" + ex.Message;
            }
            return loDataTable;
        }

        /// <summary>
        /// Closes the connection RKDll_LD_DataTable opened; the next call opens a new one.
        /// </summary>
        public void RKDll_LD_Disconnect()
        {
            lock (moLock)
            {
                if (moConnection != null)
                {
                    moConnection.Close();
                    moConnection.Dispose();
                    moConnection = null;
                }
            }
        }
    }
}

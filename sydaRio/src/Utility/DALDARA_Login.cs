using Oracle.ManagedDataAccess.Client;
using System.Data.OleDb;
using System.Media;
using System.Data.SqlClient;

namespace sydaRio.Class.Utility
{
    /// <summary>
    /// Sealed and holding no state of its own, this class only adds accessors and a Login entry
    /// point over DALDARA_Connection.
    /// </summary>
    public sealed class DALDARA_Login : DALDARA_Connection
    {
        public DALDARA_Login()
        {
            
        }

        #region Properties and Indexers

        /// <summary>
        /// These read-only properties return fields that this class never assigns, so their values
        /// are whatever DALDARA_Connection last set.
        /// </summary>
        public string[] UserBranchList
        {
            get
            {
                return UserBranch;
            }
        }

        public bool IsBranchLogin
        {
            get
            {
                return IsBranchUser;
            }
        }

        public bool IsViewOnlyBranch
        {
            get
            {
                return IsViewOnly;
            }
        }

        public int AMCRemainingDays
        {
            get
            {
                return AMCRemainingDay;
            }
        }

        public bool IsShowSignatureToUser
        {
            get
            {
                return IsShowSignature;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// To login and verify the USER Name and Password
        /// </summary>
        /// <returns>Success if True, Else False</returns>
        public bool Login(string UserName, string Password, string DataString, string FiredFrom, int FirmNumber, ref string ErrorMsg)
        {
            // All arguments pass through unchanged to UploadDataReport from DALDARA_Connection, so the
            // returned result and ErrorMsg come entirely from that call.
            return UploadDataReport(UserName, Password, DataString, FiredFrom, FirmNumber, ref ErrorMsg);
        }

        #endregion
    }
}

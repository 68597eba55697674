/*
 * Reads and changes one firm's general accounts through stored procedures named GeneralAccounts,
 * using the connection members inherited from DALDARA_Connection. Each public method first copies
 * the caller's user name, password, data string and firm number onto the instance. Calls on a
 * shared instance therefore overwrite one another's values. The read path checks the firm
 * password, builds a text command full of #...# tokens and runs it with ExecuteQuery. The write
 * path collects token and value items in an ArrayList for ExecuteProcedure. Both report through a
 * ref message rather than throwing, and DALDARA_Common.SHP_Error_MSG turns caught exceptions into
 * that text.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using sydaRio.Class.Utility;


namespace sydaRio.Class.Masters
{
    public sealed class DALDARA_GeneralAccounts : sydaRio.Class.Utility.DALDARA_Connection
    {
        /// <summary>
        /// Firm number from the latest call; AddEditDelete sends it as the #MNC_FirmNumber# item.
        /// </summary>
        private int iMC_FirmNumber;

        public DALDARA_GeneralAccounts()
        { }

        #region GeneralAccounts
        /// <summary>
        /// Loads the general accounts of one firm. The ref message ends as SysConstants.DALDARA_SUCCESS
        /// on success and holds the failure text otherwise.
        /// </summary>
        public DataTable GeneralAccounts(string UserName, string Password, string DataString
                                         , int FirmNumber, string FiredFrom, ref string GeneralAccounts_ErrorMessge)
        {
            try
            {
                DataTable dtGeneralAccounts_L = new DataTable();

                String strResult_L = String.Empty;
                String strSP_L = String.Empty;

                OraUserName = UserName;
                OraPassword = Password;
                OraDataString = DataString;
                iMC_FirmNumber = FirmNumber;
                var FCommon = sydaRio.Class.Utility.DALDARA_Common.GetInstance();
                // This runs only after the credentials and firm number are stored, because the
                // check receives this instance. On false the ref message keeps whatever the check
                // wrote, and an empty table is returned.
                if (FCommon.SHP_CheckFirmPassword(this, FiredFrom, ref GeneralAccounts_ErrorMessge) == false)
                    return dtGeneralAccounts_L;

                // The command is a run of #...# tokens followed by the exec call, and nothing here
                // replaces them, so ExecuteQuery gets the tokens as they are. For example, the
                // first step turns the empty string into ' #MC_UserName# ', and the last step ends
                // the text with ',@FiredFrom=#MV_FiredFrom#'.
                strSP_L = "";
                strSP_L = string.Format("{0} #MC_UserName# ", strSP_L);
                strSP_L = string.Format("{0} #MC_Password# ", strSP_L);
                strSP_L = string.Format("{0} #MC_DataString# ", strSP_L);
                strSP_L = string.Format("{0} #MNC_FirmNumber# ", strSP_L);
                strSP_L = string.Format("{0} #MV_FiredFrom# ", strSP_L);
                strSP_L = string.Format("{0} #MV_ErrorMessge#", strSP_L);
                strSP_L = string.Format("{0} exec GeneralAccounts", strSP_L);
                strSP_L = string.Format("{0} @UserName=#MC_UserName# ", strSP_L);
                strSP_L = string.Format("{0},@Password=#MC_Password# ", strSP_L);
                strSP_L = string.Format("{0},@DataString=#MC_DataString#", strSP_L);
                strSP_L = string.Format("{0},@FirmNumber=#MNC_FirmNumber#", strSP_L);
                strSP_L = string.Format("{0},@FiredFrom=#MV_FiredFrom#", strSP_L);

                dtGeneralAccounts_L = ExecuteQuery(strSP_L, ref strResult_L);


                // Success needs the index 0 piece of strResult_L under RESULT_SEPARATOR to equal
                // DALDARA_SUCCESS. Otherwise the index 2 piece becomes the message, and any rows
                // read are dropped in favour of a new empty table.
                if (!Util_Split(strResult_L, SysConstants.RESULT_SEPARATOR, 0).Equals(SysConstants.DALDARA_SUCCESS))
                {
                    GeneralAccounts_ErrorMessge = Util_Split(strResult_L, SysConstants.RESULT_SEPARATOR, 2);
                    return new DataTable();
                }

                GeneralAccounts_ErrorMessge = SysConstants.DALDARA_SUCCESS;
                // AcceptChanges marks every row Unchanged, so only the caller's later edits show
                // as pending changes.
                dtGeneralAccounts_L.AcceptChanges();
                return dtGeneralAccounts_L;


            }
            catch (Exception ExceptionMessage)
            {
                // The message joins the method name, the exception, a fixed team message and the
                // server time as text. A null table from ExecuteQuery would fail at AcceptChanges
                // and also land here, so every path returns a table, never null.
                GeneralAccounts_ErrorMessge = (new sydaRio.Class.Utility.DALDARA_Common()).SHP_Error_MSG("GeneralAccounts", ExceptionMessage, sydaRio.Class.Utility.SysConstants.DEVELOPER_TEAM_ERROR_MASSAGE, Convert.ToString(new sydaRio.Class.Utility.DALDARA_Common().SHP_GetServerDateTime()));
                return new DataTable();
            }
        }
        #endregion



        #region AddEditDelete
        /// <summary>
        /// Adds, updates or deletes one account through the GeneralAccounts procedure and returns
        /// the same text it places in the ref message.
        /// </summary>
        public string AddEditDelete(string UserName, string Password, string DataString
                                         , int FirmNumber, string EntryMode, string AccountCode, string AccountName, string GroupCode, string BranchCode, string GSTNumber, ref string GeneralAccounts_ErrorMessge)
        {
            try
            {
                String strResult_L = String.Empty;
                String strSP_L = String.Empty;
                OraUserName = UserName;
                OraPassword = Password;
                OraDataString = DataString;
                iMC_FirmNumber = FirmNumber;

                ArrayList param_L = new System.Collections.ArrayList();


                // The entry-mode token and its word are two separate list items, while every later
                // item joins token and value into one string.
                int intParamNumber = param_L.Add("#MV_EntryMode#");

                switch (EntryMode)
                {
                    case SysConstants.ENTRY_MODE_ADD:
                        {
                            intParamNumber = param_L.Add("ADD");
                        }
                        break;
                    case SysConstants.ENTRY_MODE_UPDATE:
                        {
                            intParamNumber = param_L.Add("UPDATE");
                        }
                        break;
                    case SysConstants.ENTRY_MODE_DELETE:
                        {
                            intParamNumber = param_L.Add("DELETE");
                        }
                        break;
                    // An EntryMode matching none of the three constants returns INVALID_ENTRY_MODE
                    // before any database call.
                    default:
                        GeneralAccounts_ErrorMessge = SysConstants.INVALID_ENTRY_MODE;
                        return GeneralAccounts_ErrorMessge;
                }


                // With UPDATE, firm 5 and account code A01, the list begins '#MV_EntryMode#',
                // 'UPDATE', '#MNC_FirmNumber#5', '#MC_AccountCode#A01'. A null argument leaves the
                // bare token, e.g. '#MC_GSTNumber#'.
                intParamNumber = param_L.Add("#MNC_FirmNumber#" + iMC_FirmNumber);
                intParamNumber = param_L.Add("#MC_AccountCode#" + AccountCode);
                intParamNumber = param_L.Add("#MC_AccountName#" + AccountName);
                intParamNumber = param_L.Add("#MC_GroupCode#" + GroupCode);
                intParamNumber = param_L.Add("#MC_BranchCode#" + BranchCode);
                intParamNumber = param_L.Add("#MC_GSTNumber#" + GSTNumber);


                strSP_L = ExecuteProcedure("GeneralAccounts", param_L, ref strResult_L);

                // The whole result text is passed back without splitting, unlike the read method,
                // so on success it may be more than DALDARA_SUCCESS alone.
                GeneralAccounts_ErrorMessge = strResult_L;



            }
            catch (Exception ExceptionMessage)
            {
                GeneralAccounts_ErrorMessge = (new sydaRio.Class.Utility.DALDARA_Common()).SHP_Error_MSG("AddEditDelete", ExceptionMessage, sydaRio.Class.Utility.SysConstants.DEVELOPER_TEAM_ERROR_MASSAGE, Convert.ToString(new sydaRio.Class.Utility.DALDARA_Common().SHP_GetServerDateTime()));
            }

            // Reached after success, a procedure failure or a caught exception; the value returned
            // always equals the ref message.
            return GeneralAccounts_ErrorMessge;
        }

        #endregion
    }

}

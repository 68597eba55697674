/*
 * Reads and changes one firm's holiday calendar for a given financial year through stored
 * procedures named HolidayMaster, using the connection members of DALDARA_Connection. Every public
 * method stores the caller's credentials, data string and firm number on the instance before doing
 * anything else. HolidayMaster checks the firm password, then sends a token-filled command text to
 * ExecuteQuery and checks the returned status. AddEditDelete gathers token and value items for
 * ExecuteProcedure instead. Both methods hand errors back as text in a ref parameter and catch
 * exceptions rather than letting them escape.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using sydaRio.Class.Utility;


namespace sydaRio.Class.Masters
{
    public sealed class DALDARA_HolidayMaster : sydaRio.Class.Utility.DALDARA_Connection
    {
        /// <summary>
        /// Holds the firm number of the latest call; AddEditDelete appends it to the
        /// #MNC_FirmNumber# token.
        /// </summary>
        private int iMC_FirmNumber;

        public DALDARA_HolidayMaster()
        { }

        #region HolidayMaster
        /// <summary>
        /// Loads the holiday calendar of one firm for one financial year; success leaves
        /// SysConstants.DALDARA_SUCCESS in the ref message.
        /// </summary>
        public DataTable HolidayMaster(string UserName, string Password, string DataString
                                         , int FirmNumber, string FinancialYear, string FiredFrom, ref string HolidayMaster_ErrorMessage)
        {
            try
            {
                DataTable dtHolidayMaster_L = new DataTable();

                String strResult_L = String.Empty;
                String strSP_L = String.Empty;

                OraUserName = UserName;
                OraPassword = Password;
                OraDataString = DataString;
                iMC_FirmNumber = FirmNumber;
                var FCommon = sydaRio.Class.Utility.DALDARA_Common.GetInstance();
                // The check gets this instance only after its credentials and firm number are set.
                // When it fails, its own message stays in the ref parameter and the empty table is
                // returned.
                if (FCommon.SHP_CheckFirmPassword(this, FiredFrom, ref HolidayMaster_ErrorMessage) == false)
                    return dtHolidayMaster_L;

                // Tokens such as #MV_FinancialYear# stay unreplaced in this text. The string is
                // built one step at a time, e.g. ' #MC_UserName# ' after the first step, with
                // @FinancialYear placed before @FiredFrom in the exec call.
                strSP_L = "";
                strSP_L = string.Format("{0} #MC_UserName# ", strSP_L);
                strSP_L = string.Format("{0} #MC_Password# ", strSP_L);
                strSP_L = string.Format("{0} #MC_DataString# ", strSP_L);
                strSP_L = string.Format("{0} #MNC_FirmNumber# ", strSP_L);
                strSP_L = string.Format("{0} #MV_FinancialYear# ", strSP_L);
                strSP_L = string.Format("{0} #MV_FiredFrom# ", strSP_L);
                strSP_L = string.Format("{0} #MV_ErrorMessge#", strSP_L);
                strSP_L = string.Format("{0} exec HolidayMaster", strSP_L);
                strSP_L = string.Format("{0} @UserName=#MC_UserName# ", strSP_L);
                strSP_L = string.Format("{0},@Password=#MC_Password# ", strSP_L);
                strSP_L = string.Format("{0},@DataString=#MC_DataString#", strSP_L);
                strSP_L = string.Format("{0},@FirmNumber=#MNC_FirmNumber#", strSP_L);
                strSP_L = string.Format("{0},@FinancialYear=#MV_FinancialYear#", strSP_L);
                strSP_L = string.Format("{0},@FiredFrom=#MV_FiredFrom#", strSP_L);

                dtHolidayMaster_L = ExecuteQuery(strSP_L, ref strResult_L);


                // The index 0 piece of the result, split on RESULT_SEPARATOR, must equal
                // DALDARA_SUCCESS. If it does not, the index 2 piece is the message, and the
                // caller gets a new empty table instead of any rows read.
                if (!Util_Split(strResult_L, SysConstants.RESULT_SEPARATOR, 0).Equals(SysConstants.DALDARA_SUCCESS))
                {
                    HolidayMaster_ErrorMessage = Util_Split(strResult_L, SysConstants.RESULT_SEPARATOR, 2);
                    return new DataTable();
                }

                HolidayMaster_ErrorMessage = SysConstants.DALDARA_SUCCESS;
                // Rows are marked Unchanged here, so the table reaches the caller with no pending
                // changes.
                dtHolidayMaster_L.AcceptChanges();
                return dtHolidayMaster_L;


            }
            catch (Exception ExceptionMessage)
            {
                // The failure text carries the method name, the exception, a fixed team message
                // and the server time. The empty table keeps the return value non-null even when
                // the exception came from a null result at AcceptChanges.
                HolidayMaster_ErrorMessage = (new sydaRio.Class.Utility.DALDARA_Common()).SHP_Error_MSG("HolidayMaster", ExceptionMessage, sydaRio.Class.Utility.SysConstants.DEVELOPER_TEAM_ERROR_MASSAGE, Convert.ToString(new sydaRio.Class.Utility.DALDARA_Common().SHP_GetServerDateTime()));
                return new DataTable();
            }
        }
        #endregion



        #region AddEditDelete
        /// <summary>
        /// Writes a single holiday row through the HolidayMaster procedure; the returned string and
        /// the ref message end with the same value.
        /// </summary>
        public string AddEditDelete(string UserName, string Password, string DataString
                                         , int FirmNumber, string EntryMode, string FinancialYear, string HolidayDate, string HolidayDescription, ref string HolidayMaster_ErrorMessage)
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


                // The token and the mode word are added as two list items, unlike the later items,
                // which each carry token and value together.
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
                    // Unknown or null modes stop here with INVALID_ENTRY_MODE, and no procedure
                    // runs.
                    default:
                        HolidayMaster_ErrorMessage = SysConstants.INVALID_ENTRY_MODE;
                        return HolidayMaster_ErrorMessage;
                }


                // HolidayDate is appended as given, with no parsing here. With firm 3 and year
                // 2024, the items read '#MNC_FirmNumber#3' and '#MV_FinancialYear#2024', and a
                // null description leaves just '#MV_HolidayDescription#'.
                intParamNumber = param_L.Add("#MNC_FirmNumber#" + iMC_FirmNumber);
                intParamNumber = param_L.Add("#MV_FinancialYear#" + FinancialYear);
                intParamNumber = param_L.Add("#MD_HolidayDate#" + HolidayDate);
                intParamNumber = param_L.Add("#MV_HolidayDescription#" + HolidayDescription);


                strSP_L = ExecuteProcedure("HolidayMaster", param_L, ref strResult_L);

                // The raw procedure result becomes the message, so a successful call may return
                // more than DALDARA_SUCCESS.
                HolidayMaster_ErrorMessage = strResult_L;



            }
            catch (Exception ExceptionMessage)
            {
                HolidayMaster_ErrorMessage = (new sydaRio.Class.Utility.DALDARA_Common()).SHP_Error_MSG("AddEditDelete", ExceptionMessage, sydaRio.Class.Utility.SysConstants.DEVELOPER_TEAM_ERROR_MASSAGE, Convert.ToString(new sydaRio.Class.Utility.DALDARA_Common().SHP_GetServerDateTime()));
            }

            // Every path, including the catch, reaches this return with the message already set.
            return HolidayMaster_ErrorMessage;
        }

        #endregion
    }

}

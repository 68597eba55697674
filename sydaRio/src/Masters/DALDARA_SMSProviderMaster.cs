/*
 * Reads and writes rows of the torvavo_SMSProvidermaster table through the query helper inherited
 * from DALDARA_Connection. Each public method first copies the caller's credentials onto the
 * inherited Ora properties, then passes FiredFrom to MethodCheck and stops when that returns
 * false. The read path returns a DataTable. The write path builds one INSERT, UPDATE or DELETE
 * statement from EntryMode and returns the error text, where an empty string means success. Text
 * values go through SqlText before they are placed inside quoted literals.
 */
using System;
using System.Linq;
using System.Data ;
using System.Data.SqlClient;
using System.Reflection;
using sydaRio.Class.Utility;

namespace sydaRio.Class.Masters
{
    public sealed class DALDARA_SMSProviderMaster: DALDARA_Connection
    {
        #region "User Defined Public Function"

        #region "Constructor"
        public DALDARA_SMSProviderMaster()
        {
        }

        #endregion

        #region "Bind Master Details"
        /// <summary>
        /// Returns every column of the provider table, ordered by its first column. On any failure
        /// it returns an empty DataTable and leaves the reason in SMSProviderMaster_ErrorMessage,
        /// which is set to "" on success.
        /// </summary>
        public DataTable SMSProviderMaster(string UserName,string Password,string DataString,int FirmNumber,string FiredFrom,ref string SMSProviderMaster_ErrorMessage)
        {
            try
            {
                DataTable dt = new DataTable();
                string ErrorMsg = string.Empty;
                string strQuery = string.Empty;
                // These are stored on the instance before MethodCheck and ExecuteQuery, so both
                // later calls run with this caller's values.
                this.OraUserName = UserName;
                this.OraPassword = Password;
                this.OraDataString = DataString;

                bool result = MethodCheck(FiredFrom, ref SMSProviderMaster_ErrorMessage);
                if (result == false)
                {
                    return new DataTable();
                }

                strQuery = "";
                strQuery = strQuery + "Select * ";
                strQuery = strQuery + "from torvavo_SMSProvidermaster a ";
                strQuery = strQuery + "order by 1 ";
                dt = ExecuteQuery(strQuery, ref ErrorMsg);
                // Success is judged only by ExecuteQuery leaving ErrorMsg empty. The comparison
                // ignores case.
                result = string.Compare(ErrorMsg, "", true) == 0;

                if (!result)
                {
                    SMSProviderMaster_ErrorMessage = "Error In Getting Institution Details\n" + ErrorMsg + Environment.NewLine;
                    return new DataTable();
                }
                SMSProviderMaster_ErrorMessage = "";
                // Callers that look up the table by name will find it as "Institution".
                dt.TableName = "Institution";
                return dt; 
            }

            catch (Exception ex)
            {

                // The message carries the full exception text and then, through reflection, the
                // current method name, here "SMSProviderMaster".
                SMSProviderMaster_ErrorMessage = "Error :\n" + ex.ToString() + Environment.NewLine + MethodBase.GetCurrentMethod().Name;
                return new DataTable();
            }
        }

        #endregion
        #region "Master AddEditDelete"
        /// <summary>
        /// Returns the database error text, so "" means the statement ran. A failed MethodCheck
        /// returns Globals.Errors.FalseVal instead. An unknown EntryMode returns a fixed message
        /// without touching the database.
        /// </summary>
        public string AddEditDelete(string UserName, string Password, string DataString, int FirmNumber, string EntryMode, int SMSProvider, string SMSProviderLink, string SMSUseridCaption, string SMSUserID, string SMSUserPwdCaption, string SMSUserPwd, string PhonenoCaption, string TextCaption, string Messagesender, string Feedid, string FiredFrom, ref string SMSProviderMaster_ErrorMessage)
        {
            try
            {
                string strQuery = string.Empty;
                string ErrorMsg = string.Empty;

                this.OraUserName = UserName;
                this.OraPassword = Password;
                this.OraDataString = DataString;

                bool result = MethodCheck(FiredFrom, ref SMSProviderMaster_ErrorMessage);
                if (result == false)
                {
                    return Globals.Errors.FalseVal;
                }

                // EntryMode "1" inserts. The update and delete labels come from ModVars, and they
                // must differ from "1" for the switch to compile.
                switch (EntryMode)
                {
                    case "1":
                        strQuery = string.Empty;
                        strQuery = strQuery + "Insert into torvavo_SMSProvidermaster ";
                        strQuery = strQuery + "(SMSProvider,SMSProviderLink,SMSUseridCaption,SMSUserID,";
                        strQuery = strQuery + "SMSUserPwdCaption,SMSUserPwd,PhonenoCaption,TextCaption,Messagesender) ";
                        strQuery = strQuery + "values (";
                        // SMSProvider is an int and goes in unquoted, while every text value is
                        // wrapped in single quotes after SqlText. A null text argument becomes the
                        // empty literal '', because string.Format writes null as empty.
                        strQuery = strQuery + string.Format("{0},'{1}','{2}','{3}',", SMSProvider, SqlText(SMSProviderLink), SqlText(SMSUseridCaption), SqlText(SMSUserID));
                        strQuery = strQuery + string.Format("'{0}','{1}','{2}','{3}','{4}')", SqlText(SMSUserPwdCaption), SqlText(SMSUserPwd), SqlText(PhonenoCaption), SqlText(TextCaption), SqlText(Messagesender));
                        break;
                    case ModVars.ModeUpdate:
                        strQuery = string.Empty;
                        strQuery = strQuery + "Update torvavo_SMSProvidermaster Set ";
                        strQuery = strQuery + string.Format("SMSProviderLink='{0}',SMSUseridCaption='{1}',SMSUserID='{2}',", SqlText(SMSProviderLink), SqlText(SMSUseridCaption), SqlText(SMSUserID));
                        strQuery = strQuery + string.Format("SMSUserPwdCaption='{0}',SMSUserPwd='{1}',PhonenoCaption='{2}',", SqlText(SMSUserPwdCaption), SqlText(SMSUserPwd), SqlText(PhonenoCaption));
                        strQuery = strQuery + string.Format("TextCaption='{0}',Messagesender='{1}' ", SqlText(TextCaption), SqlText(Messagesender));
                        // Rows are matched on SMSProvider alone, so an update can change every
                        // other column but never the provider number.
                        strQuery = strQuery + ("where SMSProvider = " + SMSProvider);
                        break;
                    case ModVars.ModeDelete:
                        strQuery = string.Empty;
                        strQuery = strQuery + "Delete from torvavo_SMSProvidermaster ";
                        strQuery = strQuery + ("where SMSProvider = " + SMSProvider);
                        break;
                    default:
                        SMSProviderMaster_ErrorMessage = "Error In Getting SMSProvider Details ";
                        return SMSProviderMaster_ErrorMessage;
                }

                // Only ErrorMsg is used from here on; the returned table is not read.
                DataTable bqry = ExecuteQuery(strQuery, ref ErrorMsg);
                SMSProviderMaster_ErrorMessage = ErrorMsg;
                return SMSProviderMaster_ErrorMessage;
            }

            catch (Exception ex)
            {
                SMSProviderMaster_ErrorMessage = "Error :\n" + ex.ToString() + Environment.NewLine + MethodBase.GetCurrentMethod().Name;
                return SMSProviderMaster_ErrorMessage;
            }

        }
        #endregion
        #endregion

        /// <summary>
        /// Doubles each single quote so the value stays one SQL string literal; for example,
        /// O'Brien becomes O''Brien inside the quotes. Null passes through as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}

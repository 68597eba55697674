/*
 * Lists and maintains sub-family records for one firm, using the query and stored-procedure
 * helpers inherited from DALDARA_Connection. Both public methods copy the caller's credentials
 * onto the inherited UserName, Password and DataString properties and store FirmNumber in
 * iFirmNumber before any database call. The read path checks FiredFrom with ValidateUserCalled and
 * then joins each sub-family to its family row. The write path packs its arguments as "name=value"
 * strings and hands them to the usprSubFamilyMasterExAdd procedure. Both report failure through
 * the ref error message, where an empty string means success.
 */
using System;
using System.Linq;
using System.Data ;
using System.Data.SqlClient;
using System.Collections;
using System.Reflection;
using sydaRio.Class.Utility;


namespace sydaRio.Class.Masters
{
    public sealed class DALDARA_SubFamilyMaster : DALDARA_Connection
        {
        #region"variable declaration"
        /// <summary>
        /// Set at the start of each public method, then read when the SELECT filter or the
        /// pFirmNumber entry is built.
        /// </summary>
        private int iFirmNumber;
        #endregion
        #region "User Defined Public Function"

        #region "Constructor"
        public DALDARA_SubFamilyMaster()
        {
        }
        #endregion

        #region "Bind Master Details"
        /// <summary>
        /// Returns each sub-family's code, name and address columns for iFirmNumber, with the
        /// family code and name beside them, sorted by sub-family code and then family code. On any
        /// failure it returns an empty DataTable and puts the reason in the ref message.
        /// </summary>
        public DataTable SubFamilyMaster(string UserName,string Password,string DataString,int FirmNumber,string FiredFrom,ref string SubFamilyMaster_ErrorMessge)
        {
            try
            {
                DataTable dt = new DataTable();
                string ErrorMsg = string.Empty;
                string strQuery = string.Empty;
                this.UserName = UserName;
                this.Password = Password;
                this.DataString = DataString;
                iFirmNumber = FirmNumber;

                bool result = ValidateUserCalled(FiredFrom, ref SubFamilyMaster_ErrorMessge);
                if (result == false)
                {
                    return new DataTable();
                }

                strQuery = "";
                strQuery = strQuery + "Select b.FamilyCode,b.FamilyName,a.SubFamilyCode,a.SubFamilyName,";
                strQuery = strQuery + "a.SubFamilyAddress1,a.SubFamilyAddress2,a.SubFamilyAddress3,";
                strQuery = strQuery + "a.SubFamilyCITY,a.SubFamilySTATE,a.SubFamilyCOUNTRY,a.SubFamilyPINCODE ";
                // Both table names are prefixed with Globals.SysOwnerPlaceHolder followed by a
                // dot.
                strQuery = strQuery + "from " + Globals.SysOwnerPlaceHolder + ".SubFamilyMaster a ";
                strQuery = strQuery + "inner join  " + Globals.SysOwnerPlaceHolder + ".FamilyMaster b ";
                // This is an inner join, so a sub-family whose FamilyCode has no matching family
                // row in the same firm is left out of the result.
                strQuery = strQuery + "on a.FirmNumber = b.FirmNumber ";
                strQuery = strQuery + "and a.FamilyCode = b.FamilyCode ";
                // The firm number is an int, so it is appended without quotes; for example, firm 3
                // gives "and a.FirmNumber = 3".
                strQuery = strQuery + "and a.FirmNumber = " + iFirmNumber;
                strQuery = strQuery + " order by a.SubFamilyCode,b.FamilyCode";
                dt = ExecuteQuery(strQuery, ref ErrorMsg);
                result = string.Compare(ErrorMsg, "", true) == 0;

                if (!result)
                {
                    SubFamilyMaster_ErrorMessge = "Error In Getting Institution Details\n" + ErrorMsg + Environment.NewLine;
                    return new DataTable();
                }
                SubFamilyMaster_ErrorMessge = "";
                dt.TableName = "Institution";
                return dt;
            }

            catch (Exception ex)
            {

                SubFamilyMaster_ErrorMessge = "Error :\n" + ex.ToString() + Environment.NewLine + MethodBase.GetCurrentMethod().Name;
                return new DataTable();
            }
        }

        #endregion
        #region "Master AddEditDelete"
        /// <summary>
        /// Returns ErrorMsg from the procedure, so "" means it ran without a reported error. An
        /// EntryMode other than the three ModVars modes returns a fixed message before the
        /// procedure is called.
        /// </summary>
        public string AddEditDelete(string UserName, string Password, string DataString, int FirmNumber, string EntryMode, string SubFamilyCode, string SubFamilyName, string FamilyCode, string SubFamilyAddress1, string SubFamilyAddress2, string SubFamilyAddress3, string SubFamilyCity, string SubFamilyState, string SubFamilyCountry, string SubFamilyPinCode, ref string SubFamilyMaster_ErrorMessge)
        {
            try
            {
                string strQuery = string.Empty;
                string ErrorMsg = string.Empty;

                this.UserName = UserName;
                this.Password = Password;
                this.DataString = DataString;
                iFirmNumber = FirmNumber;
                ArrayList ppm = new ArrayList();

                // "pErrorMsg" is always the first entry and has no "=value" part. The mode entry
                // always follows it at index 1.
                int pNum = ppm.Add("pErrorMsg");
                switch (EntryMode)
                {
                    // Each mode becomes a single letter in pEntryMode: A for add, E for update and
                    // D for delete.
                    case ModVars.ModeAdd:
                        int Num = ppm.Add("pEntryMode=A");
                        break;
                    case ModVars.ModeUpdate:
                        int Num1 = ppm.Add("pEntryMode=E");
                        break;
                    case ModVars.ModeDelete:
                        int Num2 = ppm.Add("pEntryMode=D");
                        break;
                    default:
                        SubFamilyMaster_ErrorMessge = "Error In Getting Group Details ";
                        return SubFamilyMaster_ErrorMessge;
                }

                // Values are appended as raw text without quoting, so a null argument gives an
                // entry that ends in "=", such as "pCity=". Delete sends the same full set of
                // entries as add and update.
                int Num3 = ppm.Add("pFirmNumber=" + iFirmNumber);
                int Num4 = ppm.Add("pSubFamilyCode=" + SubFamilyCode);
                int Num5 = ppm.Add("pSubFamilyName=" + SubFamilyName);
                int Num6 = ppm.Add("pFamilyCode=" + FamilyCode);
                int Num7 = ppm.Add("pAddress1=" + SubFamilyAddress1);
                int Num8 = ppm.Add("pAddress2=" + SubFamilyAddress2);
                int Num9 = ppm.Add("pAddress3=" + SubFamilyAddress3);
                int Num10 = ppm.Add("pCity=" + SubFamilyCity);
                int Num11 = ppm.Add("pSubFamilyState=" + SubFamilyState);
                int Num12 = ppm.Add("pSubFamilyCountry=" + SubFamilyCountry);
                int Num13 = ppm.Add("pSubFamilyPinCode=" + SubFamilyPinCode);

                // The procedure's own return value lands in strQuery and is not used; the outcome
                // is read from ErrorMsg only.
                strQuery = ExecuteProcedure("usprSubFamilyMasterExAdd", ppm, ref ErrorMsg);

                SubFamilyMaster_ErrorMessge = ErrorMsg;
                return SubFamilyMaster_ErrorMessge;
            }

            catch (Exception ex)
            {
                // As in the read method, the message holds the exception text followed by the
                // method name, here "AddEditDelete".
                SubFamilyMaster_ErrorMessge = "Error :\n" + ex.ToString() + Environment.NewLine + MethodBase.GetCurrentMethod().Name;
                return SubFamilyMaster_ErrorMessge;
            }

        }
        #endregion
        #endregion
    }
}

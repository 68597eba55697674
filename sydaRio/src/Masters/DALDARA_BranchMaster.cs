using System;
using System.Collections;
using System.Data;
using System.Reflection;
using sydaRio.Class.Utility;
using Support;

namespace sydaRio.Class.Masters
{
    /// <summary>
    ///This class represents the methods in  DALDARA_BranchMaster.
    /// API:BranchMaster
    /// API:AddEditDelete
    /// </summary>

    public sealed class DALDARA_BranchMaster : DALDARA_Connection
    {
        #region Public members declaration are:-

        public String BranchMaster_ErrorMessage = String.Empty;
        private int iFirmNumber;

        #endregion

        #region " BranchMaster Class Methods "
        /// <summary>
        /// This API is used by a DP to Fetch the Branch Master
        /// </summary>
        /// <param name="UserName"> The Username given to the DP</param>
        /// <param name="Password">The password of the DP.</param>
        /// <param name="DataString">Plain data that will be passed for encryption</param>
        /// <param name="FirmNumber">DPId</param>
        /// <param name="CurrentRowNo"> When the query is resulting in a large result set, the number of rows that to be returned can be changed by passing this parameter (value zero is not accepted)</param>
        /// <param name="ConditionFiled"> The field on the basis of which a query is executed to fetch the result, e.g. any field of  Branch Master.</param>
        /// <param name="ConditionString">The condition that applies when comparing a field with a value. The following operators can be used:- Parameter value should be as per following:-
        ///  "=" , "&lt;&gt;" , "&lt;=" , "&gt;=" , "&gt;" , "&lt;" , Like
        /// </param>
        /// <param name="ConditionValue">The value that has to be checked against the parameters passed under COndition part</param>
        /// <param name="FiredFrom">From where the API is called, e.g. online (OL) or  batch (EOD)</param>
        /// <param name="UDSBranchId">Unique Branch identifier allotted by Depository to DP</param>
        /// <param name="FromBranchName">When a resultant set is of characters data type, this parameter allows us to set the string from where we need to fetch the result.</param>
        /// <param name="ToBranchName">When a resultant set is of characters data type, this parameter allows us to set the string till where we need to fetch the result.</param>
        /// <returns> The DataTable that contains the data that the API provides.</returns>
        ///<remarks> Date: 2012/08/16 Version: 4.0 Version Description:Fetching Branch Details that match the options selected. </remarks>
        /// <remarks> Date: 2013/08/28 Version: 5.1 Version Description: Minor release with enhancements.</remarks>
        public DataTable BranchMaster(string UserName, string Password, string DataString, int FirmNumber, int CurrentRowNo, string ConditionFiled, string ConditionString, string ConditionValue, string FiredFrom,
                                             string UDSBranchId = "", string FromBranchName = "", string ToBranchName = "", string FromBranchCode = "", string ToBranchCode = "")
        {
            try
            {
                DataTable dtBranchMasterData = new DataTable();
                string sXMLResponse = string.Empty;

                string strMessage = string.Empty;
                this.OraUserName = UserName;
                this.OraPassword = Password;
                this.OraDataString = DataString;
                iFirmNumber = FirmNumber;

                bool blnResultant = MethodCheck(FiredFrom, ref BranchMaster_ErrorMessage);
                if (blnResultant == false)
                {
                    return new DataTable();
                }

                strMessage = "";  //Clear
                strMessage = strMessage + StringTable.GetMessage(17171);
                strMessage = strMessage + StringTable.GetMessage(17236);
                strMessage = strMessage + StringTable.GetMessage(17436);
                strMessage = strMessage + StringTable.GetMessage(17646);
                strMessage = strMessage + StringTable.GetMessage(17810);
                strMessage = strMessage + StringTable.GetMessage(17954);
                strMessage = strMessage + StringTable.GetMessage(18031);
                strMessage = strMessage + StringTable.GetMessage(18158);
                strMessage = strMessage + string.Format(StringTable.GetMessage(18277), iFirmNumber);
                strMessage = strMessage + StringTable.GetMessage(18356);
                strMessage = strMessage + StringTable.GetMessage(18465);
                strMessage = strMessage + string.Format(StringTable.GetMessage(18520), iFirmNumber);
                strMessage = strMessage + StringTable.GetMessage(18589);
                strMessage = strMessage + StringTable.GetMessage(18680);

                if (!String.IsNullOrEmpty(BranchList)) strMessage = strMessage + string.Format(StringTable.GetMessage(18757), BranchList.Replace(StringTable.GetMessage(18780), StringTable.GetMessage(18825)));
                if (!String.IsNullOrEmpty(UDSBranchId)) strMessage = strMessage + string.Format(StringTable.GetMessage(18854), UDSBranchId.Replace("'", "''"));
                if (!String.IsNullOrEmpty(FromBranchName)) strMessage = strMessage + string.Format(StringTable.GetMessage(18917), FromBranchName.Replace("'", "''"));
                if (!String.IsNullOrEmpty(ToBranchName)) strMessage = strMessage + string.Format(StringTable.GetMessage(18980), ToBranchName.Replace("'", "''"));
                if (!String.IsNullOrEmpty(FromBranchCode)) strMessage = strMessage + string.Format(StringTable.GetMessage(19043), FromBranchCode.Replace("'", "''"));
                if (!String.IsNullOrEmpty(ToBranchCode)) strMessage = strMessage + string.Format(StringTable.GetMessage(19106), ToBranchCode.Replace("'", "''"));

                if (CurrentRowNo > 0)
                {
                    strMessage = strMessage + string.Format(StringTable.GetMessage(19169), CurrentRowNo);
                }

                if (!String.IsNullOrEmpty(ConditionString))
                    strMessage = strMessage + string.Format(StringTable.GetMessage(19204), ConditionFiled, ConditionString, ConditionValue?.Replace("'", "''"));

                dtBranchMasterData = ExecuteQuery(strMessage, ref sXMLResponse);

                blnResultant = string.Compare(sXMLResponse.Substring(EmbeddedResourceReader.GetConstant(4344), EmbeddedResourceReader.GetConstant(4348)),
                                              StringTable.GetMessage(205),
                                              EmbeddedResourceReader.GetConstant(4352) != 0) == EmbeddedResourceReader.GetConstant(4356);
                if (blnResultant == false)
                {
                    BranchMaster_ErrorMessage = string.Format(StringTable.GetMessage(19241), sXMLResponse, DateTime.Now);
                    return new DataTable();
                }

                if (dtBranchMasterData.Rows.Count < 0)
                {
                    BranchMaster_ErrorMessage = string.Format(StringTable.GetMessage(19278), DateTime.Now);
                    return new DataTable();
                }

                BranchMaster_ErrorMessage = sXMLResponse;
                dtBranchMasterData.TableName = StringTable.GetMessage(19365);
                return dtBranchMasterData;
            }
            catch (Exception ex)
            {
                BranchMaster_ErrorMessage = string.Format(StringTable.GetMessage(278), ex.Message, DateTime.Now, MethodBase.GetCurrentMethod().Name);
                return new DataTable();
            }
        }
        #endregion

        #region  '  AddEdit BranchMaster Class Method  '
        /// <summary>
        /// This API allows for a DP to edit record in the DP's Branch Master.
        /// </summary>
        /// <param name="UserName">The Username given to the DP</param>
        /// <param name="Password">The password of the DP.</param>
        /// <param name="DataString">Plain data that will be passed for encryption</param>
        /// <param name="FirmNumber">DPId</param>
        /// <param name="EntryMode">whether to add, edit or delete.</param>
        /// <param name="BranchCode">Code of the Branch of the DP.</param>
        /// <param name="BranchName">Name of the Branch of the DP. Maximum size is 120 and max occurrences is 1.</param>
        /// <param name="BranchAddress1">Address Line 1 of the Branch of the DP. Maximum size is 80 and max occurrences is 1.</param>
        /// <param name="BranchAddress2">Address Line 2 of the Branch of the DP. Maximum size is 80 and max occurrences is 1.</param>
        /// <param name="BranchAddress3">Address Line 3 of the Branch of the DP. Maximum size is 80 and max occurrences is 1</param>
        /// <param name="BranchCity">City of the Branch of the DP. Maximum size is 50 and max occurrences is 1</param>
        /// <param name="BranchState">State of the Branch of the DP. Maximum size is 50 and max occurrences is 1</param>
        /// <param name="BranchCountry">Country of the Branch of the DP. Maximum size is 120 and max occurrences is 1</param>
        /// <param name="BranchZip">Zip Code of the Branch of the DP. Maximum size is 11 and max occurrences is 1</param>
        /// <param name="BranchPhone">Telephone of the Branch of the DP. Maximum size is 15 and max occurrences is 1</param>
        /// <param name="BranchFax">Fax Number of the Branch of the DP. Maximum size is 15 and max occurrences is 1</param>
        /// <param name="BranchEmail">E-mail-id of the Branch of the DP. Maximum size is 80 and max occurrences is 1</param>
        /// <param name="ROCode">RO Code to whom the Branch is allocated</param> 
        /// <param name="Activatedate">When the Branch gets activated</param>
        /// <param name="Deactivatedate">When the Branch gets deactivated.</param>
        /// <param name="Remarks">Remarks</param>
        /// <param name="Branchstatus">0 : by default 1: Deactivate</param>
        /// <param name="Contactperson">Person to be contacted at the Branch of the DP</param>
        /// <param name="Designation">contact person's designation</param>
        /// <param name="Persontrainedin">The training given to the person at the Brach.</param>
        /// <returns>The response message of the operation.</returns>
        ///<remarks> Date: 2012/08/16 Version: 4.0 Version Description:Adding New Branch or Editing or Deleting Existing One.</remarks>
        /// <remarks> Date: 2013/08/28 Version: 5.1 Version Description: Minor release with enhancements.</remarks>
        public string AddEditDelete(string UserName, string Password, string DataString, int FirmNumber, string EntryMode, string BranchCode, string BranchName, string BranchAddress1, string BranchAddress2, string BranchAddress3, string BranchCity, string BranchState, string BranchCountry, string BranchZip, string BranchPhone, string BranchFax, string BranchEmail, string ROCode,
                                  DateTime? Activatedate, DateTime? Deactivatedate, string Remarks, string Branchstatus, string Contactperson, string Designation, string Persontrainedin)
        {
            try
            {
                string strMessage = String.Empty;
                string strResponse = String.Empty;
                string xmlString;
                this.OraUserName = UserName;
                this.OraPassword = Password;
                this.OraDataString = DataString;
                iFirmNumber = FirmNumber;

                ArrayList arrayList = new ArrayList();
                arrayList.Add(StringTable.GetMessage(19390));

                if (EntryMode == StringTable.GetMessage(6242))
                {
                    arrayList.Add(StringTable.GetMessage(19413));
                }
                else if (EntryMode == StringTable.GetMessage(6260))
                {
                    arrayList.Add(StringTable.GetMessage(19436));
                }
                else if (EntryMode == StringTable.GetMessage(6284))
                {
                    arrayList.Add(StringTable.GetMessage(19459));
                }
                else
                {
                    BranchMaster_ErrorMessage = StringTable.GetMessage(19482);
                    return BranchMaster_ErrorMessage;
                }

                arrayList.Add(StringTable.GetMessage(7785) + iFirmNumber);
                arrayList.Add(StringTable.GetMessage(19531) + BranchCode);
                arrayList.Add(StringTable.GetMessage(19566) + BranchName);
                arrayList.Add(StringTable.GetMessage(19601) + BranchAddress1);
                arrayList.Add(StringTable.GetMessage(19644) + BranchAddress2);
                arrayList.Add(StringTable.GetMessage(19687) + BranchAddress3);
                arrayList.Add(StringTable.GetMessage(19730) + BranchCity);
                arrayList.Add(StringTable.GetMessage(19765) + BranchState);
                arrayList.Add(StringTable.GetMessage(19802) + BranchCountry);
                arrayList.Add(StringTable.GetMessage(19843) + BranchZip);
                arrayList.Add(StringTable.GetMessage(19876) + BranchPhone);
                arrayList.Add(StringTable.GetMessage(19915) + BranchFax);
                arrayList.Add(StringTable.GetMessage(19948) + BranchEmail);
                arrayList.Add(StringTable.GetMessage(19985) + ROCode);

                xmlString = (Activatedate) == null ? String.Empty : ((DateTime)Activatedate).ToString("yyyy-MM-dd");
                arrayList.Add(StringTable.GetMessage(20012) + xmlString);

                xmlString = (Deactivatedate) == null ? String.Empty : ((DateTime)Deactivatedate).ToString("yyyy-MM-dd");
                arrayList.Add(StringTable.GetMessage(20072) + xmlString);

                arrayList.Add(StringTable.GetMessage(20115) + Remarks);
                arrayList.Add(StringTable.GetMessage(20144) + Branchstatus);
                arrayList.Add(StringTable.GetMessage(20183) + Contactperson);
                arrayList.Add(StringTable.GetMessage(20224) + Designation);
                arrayList.Add(StringTable.GetMessage(20261) + Persontrainedin);


                strMessage = ExecuteProcedure(StringTable.GetMessage(20306), arrayList, ref strResponse);
                BranchMaster_ErrorMessage = strResponse;

                return BranchMaster_ErrorMessage;
            }
            catch (Exception ex)
            {
                BranchMaster_ErrorMessage = string.Format(StringTable.GetMessage(278), ex.Message, DateTime.Now, MethodBase.GetCurrentMethod().Name);
                return BranchMaster_ErrorMessage;
            }
        }
        #endregion
    }
}

/*
 * Builds a family-wise debtors/creditors ageing report by handing its filters to a
 * DALDARA_DebitorsCreditorsAgeingAnalysis object and returning that object's data table. The
 * caller's credentials are checked first; if the check fails, an empty table comes back with the
 * error message that check set. The family code range, family name range and UDS family code are
 * mapped onto that object's group code, customer code and branch code properties before ReportData
 * runs.
 */
using System;
using System.Data;
using System.Configuration;
using sydaRio.Class.Utility;
using sydaRio.Class.NDML;

namespace sydaRio.Class.Reports.MIS
{
    /// <summary>
    /// Purpose : DALDARA Version of FamilywiseDebitorsCreditorsAgeingAnalysis
    /// <returns>
    /// sucess : FamilywiseDebitorsCreditorsAgeingAnalysis Data Table
    /// failuare : error message, empty Data Table
    /// </returns>
    /// </summary>
    public sealed class DALDARA_FamilywiseDebitorsCreditorsAgeingAnalysis : DALDARA_Connection
    {
        public DALDARA_FamilywiseDebitorsCreditorsAgeingAnalysis()
        {
            // intenionally blank
        }

        public DataTable FamilywiseDebitorsCreditorsAgeingAnalysis(string UserName, string Password, string DataString, int FirmNumber, DateTime AgeingDate, int AgeingNumber1, int AgeingNumber2, int AgeingNumber3, string DrCr, string FinancialYear, string FromFamilyCode, string ToFamilyCode, string FromFamilyName, string ToFamilyName, string UDSFamilyCode, decimal Amount, string FiredFrom, ref string FamilywiseDebitorsCreditorsAgeingAnalysis_ErrorMessage)
        {
            DataTable dt_return = new DataTable();

            try
            {
                // Local variables
                bool Flag;

                // These properties are read again when calling ReportData below, so they must be
                // set before that call.
                UserName_Property = UserName;
                Password_Property = Password;
                DataString_Property = DataString;

                // Here UserName and Password checked for authentication and corresponding ConnectionString fire
                Flag = UserName_Password(FiredFrom, ref FamilywiseDebitorsCreditorsAgeingAnalysis_ErrorMessage);
                // The error message has already been filled in by UserName_Password, so it is
                // returned unchanged.
                if(Flag == false)
                {
                    return dt_return;
                }

                // Object of BL
                DALDARA_DebitorsCreditorsAgeingAnalysis DALDARADebitorsCreditorsAgeingAnalysis = new DALDARA_DebitorsCreditorsAgeingAnalysis();

                // Setting parameters to filter for getting data table output
                DALDARADebitorsCreditorsAgeingAnalysis.GroupCodeFrom = FromFamilyCode;
                // Family codes act as the group code range, while family names fill the customer
                // code range.
                DALDARADebitorsCreditorsAgeingAnalysis.GroupCodeTo = ToFamilyCode;
                DALDARADebitorsCreditorsAgeingAnalysis.CustomerCodeTo = ToFamilyName;
                DALDARADebitorsCreditorsAgeingAnalysis.CustomerCodeFrom = FromFamilyName;
                DALDARADebitorsCreditorsAgeingAnalysis.ReportBranchCode = UDSFamilyCode;

                // Here manage(Junk Accounts or Negative Balanced) Flag is required to pass in ENUM
                DALDARADebitorsCreditorsAgeingAnalysis.Manage_Property = (int)Includes.Manage.BOTH;

                DALDARADebitorsCreditorsAgeingAnalysis.Accounttype_Property = DALDARA_DebitorsCreditorsAgeingAnalysis.ACCTYPE.Code;

                // The four string.Empty arguments and the trailing false, null, null leave those
                // other ReportData inputs unset, so only the properties set above narrow the
                // result.
                dt_return = DALDARADebitorsCreditorsAgeingAnalysis.ReportData(UserName_Property, Password_Property, DataString_Property, FirmNumber, AgeingDate, AgeingNumber1, AgeingNumber2, AgeingNumber3, DrCr, FinancialYear, string.Empty, string.Empty, string.Empty, string.Empty, Amount, FiredFrom, false, null, null, ref FamilywiseDebitorsCreditorsAgeingAnalysis_ErrorMessage);

                // The last three characters of the message are read as a status code, so a message
                // ending in "200" counts as success and anything else clears the table. A message
                // shorter than three characters, or one whose last three characters are not
                // digits, throws here and is handled by the catch block.
                Flag = (Convert.ToInt32(FamilywiseDebitorsCreditorsAgeingAnalysis_ErrorMessage.Substring(FamilywiseDebitorsCreditorsAgeingAnalysis_ErrorMessage.Length - 3, 3))) == 200;
                if (Flag == false)
                {
                    dt_return.Clear();
                    FamilywiseDebitorsCreditorsAgeingAnalysis_ErrorMessage = CommonErrorMessage.DATA_NOT_FOUND;
                }
                // On success the message from ReportData is returned as it is, not cleared.
                return dt_return;
            }
            catch (Exception Ex)
            {
                FamilywiseDebitorsCreditorsAgeingAnalysis_ErrorMessage = CommonErrorMessage.ErrorMessage(CommonErrorMessage.PROBLEM_METHOD, Logging.GetLogMessage(Ex), ErrorCode.AsInt32(CommonErrorMessage.ErrorCode.Error).ToString());
                return dt_return;
            }
        }
    }
}

/*
 * Builds and runs a holding-type-wise report for one firm as a single SQL batch. The method joins
 * fixed query fragments from SPQryStrings with optional filter clauses and date settings, passes
 * the whole text to ExecuteQuery, and names the resulting table. Connection credentials are
 * written to inherited fields before the batch runs, so the query uses whichever login was given
 * on this call. Problems are returned through the ref error-message string, not thrown.
 */
namespace sydaRio.Class.Reports.Main
{
    using System;
    using System.Data;
    using System.Linq;
    using sydaRio.Class.Utility;

    #region DALDARA_HoldingTypeWise
    /// <summary>
    /// Adds a single report query to the connection, credential and execution helpers it inherits
    /// from DALDARA_Connection.
    /// </summary>
    public sealed class DALDARA_HoldingTypeWise : DALDARA_Connection
    {
        public DALDARA_HoldingTypeWise()
        {
        }

        /// <summary>
        /// Returns null when fn_CheckQueryString rejects FiredFrom, an empty table when execution
        /// or the error check fails or an exception is caught, and otherwise the named query
        /// result. Callers must handle both null and empty results.
        /// </summary>
        public DataTable HoldingTypeWise(string UserName, string Password, string DataString, DateTime HoldingDate, DateTime ClosingDate, bool IsClosingDate, string ClientCode, string BranchCode, string FromFamilyCode, string ToFamilyCode, string ISINCode, int[] HoldingTypes, int FirmNumber, String FiredFrom, ref string HoldingTypeWise_ErrorMessage)
        {
            try
            {
                this.daldaraUserName = UserName;
                this.daldaraPassword = Password;
                this.daldaraDataString = DataString;

                DataTable dt = new DataTable();
                string strSPQueryLocal = string.Empty;
                // Holding types become a comma list, e.g. {1, 3} gives "1,3". This list is passed
                // to the second-level family fragment and again as format item {1}.
                string TmpString1 = string.Join(",", HoldingTypes);
                bool blnFound = fn_CheckQueryString(FiredFrom, ref HoldingTypeWise_ErrorMessage);
                if (blnFound == false)
                {
                    return null;
                }

                strSPQueryLocal = "";
                strSPQueryLocal = strSPQueryLocal + SPQryStrings.Report_Common_Select_CommonFirmCodeNameStatusAddress();
                strSPQueryLocal = strSPQueryLocal + SPQryStrings.d_InstaID_Process_GenerateSerial();
                strSPQueryLocal = strSPQueryLocal + SPQryStrings.d_InsertAccountHoldingTEMP();
                strSPQueryLocal = strSPQueryLocal + SPQryStrings.d_update_Get_AccountHolding();
                strSPQueryLocal = strSPQueryLocal + SPQryStrings.d_cs_AccountIDHistory();
                strSPQueryLocal = strSPQueryLocal + SPQryStrings.d_cs_BODMasterLatest();
                strSPQueryLocal = strSPQueryLocal + SPQryStrings.d_cs_ConDMTID();
                strSPQueryLocal = strSPQueryLocal + SPQryStrings.d_cs_ConDPMID();
                strSPQueryLocal = strSPQueryLocal + SPQryStrings.d_cs_Family();
                strSPQueryLocal = strSPQueryLocal + SPQryStrings.d_cs_ISINLatest();
                strSPQueryLocal = strSPQueryLocal + SPQryStrings.d_cs_FamilyTypeAccountHolding();
                strSPQueryLocal = strSPQueryLocal + SPQryStrings.d_os_RateHistoryWithPrice();
                strSPQueryLocal = strSPQueryLocal + string.Format(SPQryStrings.BH_Process_HoldingStatementTempWithDocument, FirmNumber.ToString());
                strSPQueryLocal = strSPQueryLocal + SPQryStrings.BH_Process_GetHoldingTypeWiseInSecondLevelFamily(TmpString1, " 1 = 1 ");

                // BranchList is an inherited field, not a parameter, so its filter depends on
                // state set on this object before the call. Each filter below is added only when
                // its value is non-empty.
                blnFound = IsStringNullOrEmpty(BranchList);
                if (!blnFound) { strSPQueryLocal = strSPQueryLocal + SPQryStrings.CommonClauseFilterBranchList(BranchList); }
                blnFound = IsStringNullOrEmpty(ClientCode);
                if (!blnFound) { strSPQueryLocal = strSPQueryLocal + SPQryStrings.CommonClauseFilterClientCode(ClientCode); }
                blnFound = IsStringNullOrEmpty(BranchCode);
                if (!blnFound) { strSPQueryLocal = strSPQueryLocal + SPQryStrings.CommonClauseFilterBranchCode(BranchCode); }
                blnFound = IsStringNullOrEmpty(FromFamilyCode);
                // Family codes longer than eight characters are cut to their first eight, e.g.
                // "ABCDEFGHIJ" becomes "ABCDEFGH". Shorter codes pass unchanged.
                if (!blnFound) { strSPQueryLocal = strSPQueryLocal + SPQryStrings.CommonClauseFilterFromFamilyCode(FromFamilyCode.Length > 8 ? FromFamilyCode.Substring(0, 8) : FromFamilyCode); }
                blnFound = IsStringNullOrEmpty(ToFamilyCode);
                if (!blnFound) { strSPQueryLocal = strSPQueryLocal + SPQryStrings.CommonClauseFilterToFamilyCode(ToFamilyCode.Length > 8 ? ToFamilyCode.Substring(0, 8) : ToFamilyCode); }

                strSPQueryLocal = strSPQueryLocal + SPQryStrings.d_insert_a_sh_bal_i_SH_BalApplied();
                strSPQueryLocal = strSPQueryLocal + SPQryStrings.d_insert_a_sh_mar_i_SH_MarkApplied();
                strSPQueryLocal = strSPQueryLocal + SPQryStrings.d_insert_a_sh_pled_i_SH_PledInApplied();
                strSPQueryLocal = strSPQueryLocal + SPQryStrings.d_insert_a_sh_even_i_SH_EventApplied();
                strSPQueryLocal = strSPQueryLocal + SPQryStrings.d_insert_a_sh_ccompldtls_RecDatewise();

                blnFound = IsStringNullOrEmpty(ISINCode);
                if (!blnFound) { strSPQueryLocal = strSPQueryLocal + SPQryStrings.CommonClauseFilterISINCode(ISINCode); }

                strSPQueryLocal = strSPQueryLocal + SPQryStrings.d_Process_Build_AccountVsDataPrepration(FirmNumber);

                // This Format call runs over all text built so far, filling {0} with "", {1} with
                // the holding-type list, {2} with " 1 = 1 " and {3} with the firm number.
                // Fragments appended after this point are not formatted.
                strSPQueryLocal = string.Format(strSPQueryLocal, "", TmpString1, " 1 = 1 ", FirmNumber.ToString());
                strSPQueryLocal = strSPQueryLocal + SPQryStrings.gtis_HoldingDate(HoldingDate);

                // Without closing-date mode, an as-on date built from ClosingDate is added after
                // the type fragment. With it, only the type fragment is added.
                if (IsClosingDate == false)
                {

                    strSPQueryLocal = strSPQueryLocal + SPQryStrings.IsTrueTypeWithoutFirmNumber();
                    strSPQueryLocal = strSPQueryLocal + SPQryStrings.gtis_AsonDate(ClosingDate);
                }
                else
                {
                    strSPQueryLocal = strSPQueryLocal + SPQryStrings.IsTrueTypeWithoutFirmNumber();
                }

                strSPQueryLocal = strSPQueryLocal + SPQryStrings.d_Process_BuildAccountVsDataPreprationFinalStep();

                if (IsClosingDate == false)
                {
                    // The NA fragment is added only in the same non-closing-date case, after the
                    // final preparation step.
                    strSPQueryLocal = strSPQueryLocal + SPQryStrings.NA();
                }
                strSPQueryLocal = strSPQueryLocal + SPQryStrings.Report_Select_HoldingType();
                strSPQueryLocal = strSPQueryLocal + SPQryStrings.Report_HoldingTypeWise_GetClosingAccount(FirmNumber.ToString());
                strSPQueryLocal = strSPQueryLocal + SPQryStrings.BH_Process_GetHoldingTypeWiseOutputNew();

                dt = ExecuteQuery(strSPQueryLocal, ref HoldingTypeWise_ErrorMessage);
                // The message is checked both for text between the fail tags and by NullToBoolean.
                // The combined result is then compared with SPQryStrings.False, and an empty table
                // is returned when that comparison is false.
                bool IsFail = (velmeRa.Methods.IsErrorExists(HoldingTypeWise_ErrorMessage, SPQryStrings.FailTag(), SPQryStrings.FailEndTag()) || velmeRa.Methods.NullToBoolean(HoldingTypeWise_ErrorMessage)) == SPQryStrings.False;

                if (IsFail == false)
                {
                    return new DataTable();
                }

                dt.TableName = SPQryStrings.HoldingTypeWiseDt();
                return dt;
            }
            catch (Exception ex)
            {
                // Any exception is turned into an AppError message tagged with the class and
                // method names. An empty table is returned in its place.
                HoldingTypeWise_ErrorMessage = velmeRa.Methods.TransactionData(Errors.AppError, ex.ToExceptionMessage(), ClassName(), MethodName());
                return new DataTable();
            }
        }
    }
    #endregion
}

/*
 * Builds and runs a family-wise holding summary query for one holding period, returning per-client
 * holding totals grouped by branch, family and client. The single public method first stores the
 * caller's connection details in inherited fields, then checks the caller through MethodCheck.
 * Next it builds the SQL text step by step from the optional filters and hands it to the inherited
 * ExecuteQuery. Errors come back through the ref message string, and the caller always gets a
 * DataTable, which is empty on any failure or when no rows match.
 */
using System;
using System.Data;
using System.Globalization;

namespace sydaRio.Class.Reports
{
    public sealed class DALDARA_FamilyWiseHoldingSummary : sydaRio.Class.Utility.DALDARA_Connection
    {

        #region ********************* Default Constructor Declaration *********************

        public DALDARA_FamilyWiseHoldingSummary()
        { }

        #endregion

        #region *************************** Member Methods ***************************
        #region ******************** FamilyWiseHoldingSummary(UserName,Password,DataString,HoldingDate,ClosingDate,IsClosingDate,FromFamilyCode,ToFamilyCode,UDSFamilyCode,FromFamilyName,ToFamilyName,BranchCode,FirmNumber,FiredFrom,ref FamilyWiseHoldingSummary_ErrorMessage) ********************
        public DataTable FamilyWiseHoldingSummary(string UserName, string Password, string DataString, DateTime HoldingDate, DateTime ClosingDate, bool IsClosingDate, string FromFamilyCode, string ToFamilyCode, string UDSFamilyCode, string FromFamilyName, string ToFamilyName, string BranchCode, Int32 FirmNumber, string FiredFrom, ref string FamilyWiseHoldingSummary_ErrorMessage)
        {
            try
            {
                // The credentials are written into inherited fields before MethodCheck and
                // ExecuteQuery run, and they stay on this instance after the call returns.
                OraUserName = UserName;
                OraPassword = Password;
                OraDataString = DataString;
                DataTable dtbl_FamilyWiseHoldingSummary = new DataTable();
                string qry_FamilyWiseHoldingSummary = string.Empty;

                // When MethodCheck rejects FiredFrom, the fresh, untitled table is returned, and
                // the message is whatever MethodCheck put into the ref string.
                if (!MethodCheck(FiredFrom, ref FamilyWiseHoldingSummary_ErrorMessage)) { return dtbl_FamilyWiseHoldingSummary; }

                #region ******************* To Get Family Wise Holding ********************
                qry_FamilyWiseHoldingSummary = "";
                qry_FamilyWiseHoldingSummary = qry_FamilyWiseHoldingSummary + "select IStations.BranchCode AS BranchCode,BranchFolioMast.Family_Code AS FamilyCode,BranchFolioMast.Family_Name AS FamilyName,BranchFolioMast.client_id AS ClientID,BranchFolioMast.client_Name AS ClientName, sum(HoldingMaster.Net_Holding) AS HoldingQty ";
                qry_FamilyWiseHoldingSummary = qry_FamilyWiseHoldingSummary + " from BranchFolioMast,SELVOTECConfig,IStations,HoldingMaster ";
                qry_FamilyWiseHoldingSummary = qry_FamilyWiseHoldingSummary + " where BranchFolioMast.ParentDPId=SELVOTECConfig.DpId ";

                // Both branches append the same join conditions, so IsClosingDate changes the
                // query only through the ToDate filter added below.
                if (IsClosingDate == false)
                {
                    qry_FamilyWiseHoldingSummary = qry_FamilyWiseHoldingSummary + "   and BranchFolioMast.BeneAccountNo = HoldingMaster.AcCode and BranchFolioMast.ISIN = HoldingMaster.ISIN";
                    qry_FamilyWiseHoldingSummary = qry_FamilyWiseHoldingSummary + "   and IStations.Station_Code = BranchFolioMast.Branch_Code";
                }
                else
                    qry_FamilyWiseHoldingSummary = qry_FamilyWiseHoldingSummary + "   and BranchFolioMast.BeneAccountNo = HoldingMaster.AcCode and BranchFolioMast.ISIN = HoldingMaster.ISIN and IStations.Station_Code = BranchFolioMast.Branch_Code";

                // FirmNumber is an Int32, so it is appended as a bare number with no quotes.
                qry_FamilyWiseHoldingSummary = qry_FamilyWiseHoldingSummary + "   and HoldingMaster.InternalNsdlrun = " + FirmNumber + "";

                if (IsClosingDate == true)
                {
                    // The "yyyyMMdd" format with the invariant culture matches Oracle's 'YYYYMMDD'
                    // mask, so the day is read the same way whatever the server or thread culture
                    // is.
                    qry_FamilyWiseHoldingSummary = qry_FamilyWiseHoldingSummary + "   and HoldingMaster.ToDate = TO_DATE('" + ClosingDate.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "','YYYYMMDD')";
                }

                qry_FamilyWiseHoldingSummary = qry_FamilyWiseHoldingSummary + "   and HoldingMaster.FromDate = TO_DATE('" + HoldingDate.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "','YYYYMMDD')";

                // BranchList is an inherited value. It is placed inside the IN list exactly as it
                // stands, so it must already be a comma-separated list of SQL literals.
                if (!String.IsNullOrEmpty(BranchList))
                    qry_FamilyWiseHoldingSummary = qry_FamilyWiseHoldingSummary + "    and BranchFolioMast.Branch_code in (" + BranchList + ")";

                // Doubling each single quote keeps a value such as O'Neil inside its string
                // literal. The same step is used for every text filter below.
                if (!String.IsNullOrEmpty(BranchCode))
                    qry_FamilyWiseHoldingSummary = qry_FamilyWiseHoldingSummary + "    and BranchFolioMast.Branch_code='" + BranchCode.Replace("'", "''") + "'";

                // The From and To bounds are inclusive string comparisons, so a code equal to
                // either bound is kept. Either bound may be given alone.
                if (!String.IsNullOrEmpty(FromFamilyCode))
                    qry_FamilyWiseHoldingSummary = qry_FamilyWiseHoldingSummary + "   and BranchFolioMast.Family_Code >='" + FromFamilyCode.Replace("'", "''") + "'";

                if (!String.IsNullOrEmpty(ToFamilyCode))
                    qry_FamilyWiseHoldingSummary = qry_FamilyWiseHoldingSummary + "   and BranchFolioMast.Family_Code <='" + ToFamilyCode.Replace("'", "''") + "'";

                // This equality test is ANDed with any range filter, so a code outside the given
                // range returns no rows.
                if (!String.IsNullOrEmpty(UDSFamilyCode))
                    qry_FamilyWiseHoldingSummary = qry_FamilyWiseHoldingSummary + "   and BranchFolioMast.Family_Code = '" + UDSFamilyCode.Replace("'", "''") + "'";

                if (!String.IsNullOrEmpty(FromFamilyName))
                    qry_FamilyWiseHoldingSummary = qry_FamilyWiseHoldingSummary + "   and BranchFolioMast.Family_Name >='" + FromFamilyName.Replace("'", "''") + "'";

                if (!String.IsNullOrEmpty(ToFamilyName))
                    qry_FamilyWiseHoldingSummary = qry_FamilyWiseHoldingSummary + "   and BranchFolioMast.Family_Name <='" + ToFamilyName.Replace("'", "''") + "'";

                // The grouping sums Net_Holding over every ISIN a client holds. The result has one
                // row per branch, family and client, and the order by keeps each family's clients
                // together.
                qry_FamilyWiseHoldingSummary = qry_FamilyWiseHoldingSummary + " group by IStations.BranchCode,BranchFolioMast.Family_Code,BranchFolioMast.Family_Name,BranchFolioMast.client_id,BranchFolioMast.client_Name ";
                qry_FamilyWiseHoldingSummary = qry_FamilyWiseHoldingSummary + " order by IStations.BranchCode,BranchFolioMast.Family_Code,BranchFolioMast.Family_Name,BranchFolioMast.client_id,BranchFolioMast.client_Name ";
                #endregion ******************** To Get Family Wise Holding ********************

                dtbl_FamilyWiseHoldingSummary = ExecuteQuery(qry_FamilyWiseHoldingSummary, ref FamilyWiseHoldingSummary_ErrorMessage);
                // A set error message and an empty result both return a new untitled table, so
                // only the message tells a failed query apart from one that matched no rows.
                if ((!String.IsNullOrEmpty(FamilyWiseHoldingSummary_ErrorMessage)) || (Convert.ToInt32(dtbl_FamilyWiseHoldingSummary.Rows.Count) == 0)) { return new DataTable(); }
                dtbl_FamilyWiseHoldingSummary.TableName = "FamilyWiseHoldingSummary";
                return dtbl_FamilyWiseHoldingSummary;
            }
            catch (Exception ex)
            {
                // The message adds the declaring type's full name, found by reflection, to the
                // exception text.
                FamilyWiseHoldingSummary_ErrorMessage = "Error While FamilyWiseHoldingSummary : " + ex.Message + " : " + System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.FullName;
                return new DataTable();
            }
        }
        #endregion ******************** FamilyWiseHoldingSummary(UserName,Password,DataString,HoldingDate,ClosingDate,IsClosingDate,FromFamilyCode,ToFamilyCode,UDSFamilyCode,FromFamilyName,ToFamilyName,BranchCode,FirmNumber,FiredFrom,ref FamilyWiseHoldingSummary_ErrorMessage) ********************
        #endregion
    }
}

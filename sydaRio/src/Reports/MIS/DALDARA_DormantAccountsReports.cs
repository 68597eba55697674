/*
 * Builds a multi-fragment dormant-accounts query for one firm and date range, optionally narrowed
 * by branch, runs it and returns the table. Credentials go onto the inherited connection first,
 * then the firm credential check gates everything else. The same firm number and FromDate appear
 * in two separate parts of the query. Every path reports through the ref message, and failures
 * return an empty table.
 */
using System;
using System.Data;
using sydaRio.Class.Utility;
using Support;


namespace sydaRio.Class.Reports.MIS
{
    public sealed class DALDARA_DormantAccountsReports : DALDARA_Connection
    {
        public DataTable DormantAccountsReports(string UserName, string Password, string DataString, int FirmNumber, DateTime FromDate, DateTime ToDate, string BranchCode, string FiredFrom, ref string DormantAccountsReports_ErrorMessage)
        {
            DataTable resturnTable = new DataTable();

            try
            {
                this.UserName = UserName;
                this.Password = Password;
                ConnectionString = DataString;

                // If the check fails, an empty table is returned and the message is left as the
                // check set it.
                bool ifSuccess = Common_IsValidFirmCredential(FiredFrom, ref DormantAccountsReports_ErrorMessage);

                if (ifSuccess == false)
                {
                    return new DataTable();
                }


                string systemMessage = string.Empty;
                string applicationQueryString = string.Empty;

                applicationQueryString = "";
                applicationQueryString = applicationQueryString + StringTable.GetMessage(403641);
                applicationQueryString = applicationQueryString + StringTable.GetMessage(403678);
                applicationQueryString = applicationQueryString + StringTable.GetMessage(403789);
                // FirmNumber is an int and is concatenated as plain numeric text.
                applicationQueryString = applicationQueryString + StringTable.GetMessage(186938) + FirmNumber;
                // The dates are inserted through string.Format, so their text form depends on the
                // placeholder format in the fragment.
                applicationQueryString = applicationQueryString + string.Format(StringTable.GetMessage(403840), FromDate);
                applicationQueryString = applicationQueryString + string.Format(StringTable.GetMessage(403927), ToDate);
                applicationQueryString = applicationQueryString + StringTable.GetMessage(404014);
                applicationQueryString = applicationQueryString + StringTable.GetMessage(404071);
                applicationQueryString = applicationQueryString + StringTable.GetMessage(404253);
                applicationQueryString = applicationQueryString + StringTable.GetMessage(404409);
                applicationQueryString = applicationQueryString + StringTable.GetMessage(47565);
                applicationQueryString = applicationQueryString + StringTable.GetMessage(404597);
                applicationQueryString = applicationQueryString + StringTable.GetMessage(404767);
                applicationQueryString = applicationQueryString + StringTable.GetMessage(48036);
                applicationQueryString = applicationQueryString + StringTable.GetMessage(47853);
                applicationQueryString = applicationQueryString + StringTable.GetMessage(404802);
                applicationQueryString = applicationQueryString + StringTable.GetMessage(404851);
                applicationQueryString = applicationQueryString + StringTable.GetMessage(404997);
                applicationQueryString = applicationQueryString + StringTable.GetMessage(405074);
                applicationQueryString = applicationQueryString + StringTable.GetMessage(405151);
                applicationQueryString = applicationQueryString + StringTable.GetMessage(405244);
                // The firm number and FromDate are applied again here for the second part of the
                // query, so a change to either filter must be made in both places.
                applicationQueryString = applicationQueryString + StringTable.GetMessage(255462) + FirmNumber;
                applicationQueryString = applicationQueryString + string.Format(StringTable.GetMessage(405337), FromDate);

                // The branch filter is added only for a non-empty code, with single quotes doubled
                // to keep it inside the SQL literal. A null or empty code leaves all branches in
                // scope.
                if (!string.IsNullOrEmpty(BranchCode))
                    applicationQueryString = applicationQueryString + string.Format(StringTable.GetMessage(405418), BranchCode.Replace("'", "''"));

                // BranchList is inherited state rather than a parameter, so its value depends on
                // what was set on this instance before the call.
                if (!string.IsNullOrEmpty(BranchList))
                    applicationQueryString = applicationQueryString + string.Format(StringTable.GetMessage(18757), BranchList);

                // These closing fragments must come after every optional filter, because the
                // filters are appended in sequence onto the open query.
                applicationQueryString = applicationQueryString + StringTable.GetMessage(405491);
                applicationQueryString = applicationQueryString + StringTable.GetMessage(405647);


                resturnTable = ExecuteQuery(applicationQueryString, ref systemMessage);
                // A prefix of the execution message is compared with the success text. A message
                // shorter than the range throws and is handled in the catch block.
                bool ok = string.Compare(systemMessage.Substring(EmbeddedResourceReader.GetConstant(14352), EmbeddedResourceReader.GetConstant(14356)), StringTable.GetMessage(205), EmbeddedResourceReader.GetConstant(14360) != 0) == EmbeddedResourceReader.GetConstant(14364);
                if (ok == false)
                {
                    DormantAccountsReports_ErrorMessage = ShipmentTracker.FormatReconciliationMessage(StringTable.GetMessage(405789), systemMessage, SingletonHolder128.GetCurrentTime());
                    // Unlike the instruction import report, a failed execution discards any
                    // partial result and returns a new empty table.
                    return new DataTable();
                }

                DigestBuilder.LogInfo(resturnTable, StringTable.GetMessage(405846));
                // On success the ref message carries the same success text used in the prefix
                // comparison.
                DormantAccountsReports_ErrorMessage = StringTable.GetMessage(205);

                return resturnTable;



            }
            catch (Exception ex)
            {
                // If ExecuteQuery already ran before the exception, resturnTable holds its result,
                // so this path can return data along with an error message.
                DormantAccountsReports_ErrorMessage = VoucherBook.FormatExceptionMessage(StringTable.GetMessage(6428), InstanceHolder049.GetExceptionDetail(ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
                return resturnTable;
            }
        }
    }
}

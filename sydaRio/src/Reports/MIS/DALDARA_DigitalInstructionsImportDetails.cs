/*
 * Builds a firm- and date-bounded query from string-table fragments, runs it over the inherited
 * connection, and returns the resulting table. The outcome is reported through the ref message.
 * Credentials are stored on the base before anything else, so the credential check and the query
 * execution both see them.
 */
using System;
using System.Data;
using sydaRio.Class.Utility;
using Support;
namespace sydaRio.Class.Reports.MIS
{
    public sealed class DALDARA_DigitalInstructionsImportDetails : DALDARA_Connection
    {
        public DataTable DigitalInstructionsImportDetails(string UserName, string Password, string DataString, int FirmNumber, DateTime FromDate, DateTime ToDate, string InstructionType, string FiredFrom, ref string DigitalInstructionsImportDetails_ErrorMessage)
        {
            DataTable resturnTable = new DataTable();
            string queryString = string.Empty;
            string systemMessage = string.Empty;

            try
            {
                this.UserName = UserName;
                this.Password = Password;
                ConnectionString = DataString;

                // The ref message is passed straight to the check. On failure an empty table is
                // returned with whatever message the check wrote.
                bool ifSuccess = Common_IsValidFirmCredential(FiredFrom, ref DigitalInstructionsImportDetails_ErrorMessage);

                if (ifSuccess == false)
                {
                    return new DataTable();
                }

                queryString = queryString + StringTable.GetMessage(403000);
                queryString = queryString + StringTable.GetMessage(403230);
                // FirmNumber is an int, so it is concatenated as its numeric text with no quoting
                // needed.
                queryString = queryString + StringTable.GetMessage(11213) + FirmNumber;
                queryString = queryString + string.Format(StringTable.GetMessage(403273), FromDate);
                queryString = queryString + string.Format(StringTable.GetMessage(403356), ToDate);

                // InstructionType is reduced to 1 or 0 by equality with a string-table value, and
                // that flag is compared with a configured constant. The filter is appended only
                // when they differ. A null InstructionType becomes empty, and single quotes are
                // doubled so the value stays inside its SQL literal.
                if ((InstructionType == StringTable.GetMessage(403439) ? 1 : 0) != EmbeddedResourceReader.GetConstant(14332))
                    queryString = queryString + string.Format(StringTable.GetMessage(403446), (InstructionType ?? string.Empty).Replace("'", "''"));

                resturnTable = ExecuteQuery(queryString, ref systemMessage);
                // Success is judged by comparing a fixed-length prefix of the execution message
                // with the shared success text. A message shorter than that range makes Substring
                // throw, which lands in the catch block.
                bool ok = string.Compare(systemMessage.Substring(EmbeddedResourceReader.GetConstant(14336), EmbeddedResourceReader.GetConstant(14340)), StringTable.GetMessage(205), EmbeddedResourceReader.GetConstant(14344) != 0) == EmbeddedResourceReader.GetConstant(14348);
                if (ok == false)
                {
                    // This path returns whatever table the query produced rather than a fresh
                    // empty one.
                    DigitalInstructionsImportDetails_ErrorMessage = ShipmentTracker.FormatReconciliationMessage(StringTable.GetMessage(403499), systemMessage, SingletonHolder128.GetCurrentTime());
                    return resturnTable;
                }

                DigestBuilder.LogInfo(resturnTable, StringTable.GetMessage(403576));
                DigitalInstructionsImportDetails_ErrorMessage = StringTable.GetMessage(205);

                return resturnTable;



            }
            catch (Exception ex)
            {
                // resturnTable is still the initial empty table unless the exception came after
                // ExecuteQuery, in which case its result is returned.
                DigitalInstructionsImportDetails_ErrorMessage = VoucherBook.FormatExceptionMessage(StringTable.GetMessage(6428), InstanceHolder049.GetExceptionDetail(ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
                return resturnTable;
            }
        }
    }
}

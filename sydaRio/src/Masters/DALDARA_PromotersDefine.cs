/*
 * Reads and maintains promoter records for one firm through the query and procedure calls
 * inherited from DALDARA_Connection. Each public method first hands the credentials and data
 * string, together with this instance, to the three Validate helpers, then stores the firm number
 * in a field. PromotersDefine authenticates, runs a query built from string-table fragments and
 * returns the table only if the response reports success. AddEditDelete turns the entry mode into
 * a procedure parameter and returns the procedure's response text. Exceptions in either method are
 * caught and come back as formatted text in the ref message.
 */
using System;
using System.Collections;
using System.Data;
using sydaRio.Class.Utility;
using Support;

namespace sydaRio.Class.Masters
{
    public sealed class DALDARA_PromotersDefine : DALDARA_Connection
    {
        /// <summary>
        /// Set from FirmNumber at the start of each call and read later, when the firm parameter is
        /// formatted into the query or the procedure call.
        /// </summary>
        private int firmNumber;

        public DALDARA_PromotersDefine()
        {
        }

        /// <summary>
        /// Three kinds of empty result are possible. A failed authentication returns
        /// DataTableHolder.Empty, while a failed response check or an exception returns a new table
        /// from InstanceHolder145.CreateTable.
        /// </summary>
        public DataTable PromotersDefine(string UserName, string Password, string DataString, int FirmNumber, string FiredFrom,
                        ref string PromotersDefine_ErrorMessage)
        {
            try
            {
                DataTable result = InstanceHolder145.CreateTable();
                string response = string.Empty;
                string request = string.Empty;
                LoomHolder.ValidateUserName(this, UserName);
                DahliaHolder.ValidatePassword(this, Password);
                SingletonHolder087.ValidateDataString(this, DataString);
                firmNumber = FirmNumber;

                // Authenticate may write its own text into the ref message. On failure that text
                // stays in place and the query is never run.
                bool succeeded = InventoryLedger.Authenticate(this, FiredFrom, ref PromotersDefine_ErrorMessage);
                if (!succeeded)
                {
                    return DataTableHolder.Empty;
                }

                // The query is five fragments joined in order, and only the fourth carries a
                // value: the firm number formatted against entry 98819. Reordering these lines
                // changes the query text.
                request = "";
                request = InstanceHolder073.Append(request, StringTable.GetMessage(100754));
                request = InstanceHolder073.Append(request, StringTable.GetMessage(100936));
                request = InstanceHolder073.Append(request, StringTable.GetMessage(101100));
                request = InstanceHolder073.Append(request, InstanceHolder142.FormatParameter(StringTable.GetMessage(98819), firmNumber));
                request = InstanceHolder073.Append(request, StringTable.GetMessage(101139));
                // ExecuteQuery also fills response with status text. The table is handed back only
                // after that text passes the check below.
                result = ExecuteQuery(request, ref response);

                // The response counts as success only when two steps agree. First, the segment cut
                // out between two resource constants is compared with success entry 205, using a
                // flag taken from a third constant. Second, that comparison result must equal a
                // fourth constant.
                succeeded = BoolComparer.AreEqual(JunctionHolder.ExtractSegment(response, EmbeddedResourceReader.GetConstant(6300), EmbeddedResourceReader.GetConstant(6304)), StringTable.GetMessage(205), EmbeddedResourceReader.GetConstant(6308) != 0) == EmbeddedResourceReader.GetConstant(6312);
                if (!succeeded)
                {
                    // On a mismatch, the raw response and the current time go into the message,
                    // and a new table takes the place of the query's table.
                    PromotersDefine_ErrorMessage = ShipmentTracker.FormatReconciliationMessage(StringTable.GetMessage(101164), response, SingletonHolder128.GetCurrentTime());
                    return InstanceHolder145.CreateTable();
                }

                // Entry 205 is both the value matched above and the message sent back on success,
                // so callers can test the ref against it.
                PromotersDefine_ErrorMessage = StringTable.GetMessage(205);
                DigestBuilder.LogInfo(result, StringTable.GetMessage(101207));
                return result;
            }
            catch (Exception ex)
            {
                PromotersDefine_ErrorMessage = VoucherBook.FormatExceptionMessage(StringTable.GetMessage(278), InstanceHolder049.GetExceptionDetail(ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
                return InstanceHolder145.CreateTable();
            }
        }

        /// <summary>
        /// Every exit assigns the ref message and then returns that same string, so the return
        /// value and the ref always match.
        /// </summary>
        public string AddEditDelete(string UserName, string Password, string DataString, int FirmNumber, string EntryMode, string ClientCode,
                        string ServerOutput, string FileName, ref string PromotersDefine_ErrorMessage)
        {
            try
            {
                string result = string.Empty;
                string response = string.Empty;
                LoomHolder.ValidateUserName(this, UserName);
                DahliaHolder.ValidatePassword(this, Password);
                SingletonHolder087.ValidateDataString(this, DataString);
                firmNumber = FirmNumber;

                ArrayList parameters = new ArrayList();
                parameters.Add(StringTable.GetMessage(19390));
                string entryMode = EntryMode;
                // EntryMode is compared by string equality with three string-table entries. Any
                // other value returns entry 19482 without calling the procedure.
                if (entryMode == StringTable.GetMessage(6242))
                {
                    parameters.Add(StringTable.GetMessage(16951));
                }
                else if (entryMode == StringTable.GetMessage(6260))
                {
                    parameters.Add(StringTable.GetMessage(16926));
                }
                else if (entryMode == StringTable.GetMessage(6284))
                {
                    parameters.Add(StringTable.GetMessage(99011));
                }
                else
                {
                    PromotersDefine_ErrorMessage = StringTable.GetMessage(19482);
                    return PromotersDefine_ErrorMessage;
                }

                // After the mode comes the firm number formatted with entry 7785, then the client
                // code, server output and file name, each joined onto its own prefix.
                parameters.Add(InstanceHolder1462.FormatErrorMessage(StringTable.GetMessage(7785), firmNumber));
                parameters.Add(InstanceHolder073.Append(StringTable.GetMessage(101238), ClientCode));
                parameters.Add(InstanceHolder073.Append(StringTable.GetMessage(7876), ServerOutput));
                parameters.Add(InstanceHolder073.Append(StringTable.GetMessage(10918), FileName));
                // The response that ExecuteProcedure writes back becomes the reported outcome; its
                // return value is not reported.
                result = ExecuteProcedure(StringTable.GetMessage(101269), parameters, ref response);
                PromotersDefine_ErrorMessage = response;
                return PromotersDefine_ErrorMessage;
            }
            catch (Exception ex)
            {
                PromotersDefine_ErrorMessage = VoucherBook.FormatExceptionMessage(StringTable.GetMessage(278), InstanceHolder049.GetExceptionDetail(ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
                return PromotersDefine_ErrorMessage;
            }
        }
    }
}

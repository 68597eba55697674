/*
 * Reads client data for one firm from the inherited database connection and starts a server-side
 * export of that data to a file. Each public method first copies the caller's credentials and firm
 * number onto the inherited connection members and the firmNumber field, then calls Validation
 * before touching the database. GetClientPOAToExport assembles one query from string-table
 * fragments and returns its result as a named DataTable. ExportClientMaster runs a session query,
 * reads a token from it, then calls a procedure with a parameter list built from that token and
 * the caller's values. Both methods report failures through ExportMasterErrorMessage instead of
 * throwing.
 */
using System;
using System.Collections;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Data;
using sydaRio.Class.Utility;
using Support;
namespace sydaRio.Class.Exports
{
    public sealed class DALDARA_ExportClientPOA : DALDARA_Connection
    {
        /// <summary>
        /// Each public method overwrites this before use, so it holds the firm number of the most
        /// recent call on this instance.
        /// </summary>
        private int firmNumber;
        public DALDARA_ExportClientPOA()
        {

        }
        /// <summary>
        /// Returns the query result as a DataTable; on validation failure or an exception the
        /// caller gets an empty table and reads the reason from ExportMasterErrorMessage.
        /// </summary>
        public DataTable GetClientPOAToExport(string UserName, string Password, string DataString, int FirmNumber, string FiredFrom, ref string ExportMasterErrorMessage)
        {
            string InputRQT = string.Empty;
            try
            {
                // These are assigned before Validation and any query run, so those calls see the
                // values of this request.
                Username = UserName;
                ApplicationPassword = Password;
                X509CertifiacteDataString = DataString;
                firmNumber = FirmNumber;

                if(!Validation(FiredFrom, ref ExportMasterErrorMessage))
                {
                    return DataTableHolder.Empty;
                }

                InputRQT = "";
                // The query text is built by appending fragments in a fixed order, so changing
                // that order changes the query.
                InputRQT = String.Concat(InputRQT, StringTable.GetMessage(9312));
                InputRQT = String.Concat(InputRQT, StringTable.GetMessage(9508));
                InputRQT = String.Concat(InputRQT, StringTable.GetMessage(9698));
                InputRQT = String.Concat(InputRQT, StringTable.GetMessage(9884));
                InputRQT = String.Concat(InputRQT, StringTable.GetMessage(10106));
                InputRQT = String.Concat(InputRQT, StringTable.GetMessage(10256));
                InputRQT = String.Concat(InputRQT, StringTable.GetMessage(10400));
                InputRQT = String.Concat(InputRQT, StringTable.GetMessage(10477));
                InputRQT = String.Concat(InputRQT, StringTable.GetMessage(10522));
                InputRQT = String.Concat(InputRQT, StringTable.GetMessage(10623));
                // The firm number is the only caller value put into the text, appended right after
                // fragment 10702.
                InputRQT = String.Concat(InputRQT, StringTable.GetMessage(10702), firmNumber);
                InputRQT = String.Concat(InputRQT, StringTable.GetMessage(10759));
                InputRQT = String.Concat(InputRQT, StringTable.GetMessage(10824));
                DataTable MasterDtlDT = new DataTable();

                MasterDtlDT = ExecuteQuery(InputRQT, ref ExportMasterErrorMessage);
                // The table is renamed after ExecuteQuery; the exception path uses the same name,
                // so callers can find the table by name either way.
                MasterDtlDT.TableName = StringTable.GetMessage(10887);
                return MasterDtlDT;
            }
            catch (Exception ex)
            {
                // The message joins exception detail, the current time and a formatted call stack.
                ExportMasterErrorMessage = string.Concat(StringTable.GetMessage(278), InstanceHolder049.GetExceptionDetail(ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
                return new DataTable(StringTable.GetMessage(10887));
            }
        }
        /// <summary>
        /// Returns message 205 on success; on any failure it returns the failure text and also
        /// places it in ExportMasterErrorMessage.
        /// </summary>
        public string ExportClientMaster(string UserName, string Password, string DataString, string DPID, string FileName, int FirmNumber, string FiredFrom, ref string ExportMasterErrorMessage)
        {
            string InputRQT = string.Empty;
            try
            {
                Username = UserName;
                ApplicationPassword = Password;
                X509CertifiacteDataString = DataString;
                firmNumber = FirmNumber;
                string balance_Export, response;
                DataTable dtsessionDetails;
                string sessionToken;
                ArrayList alParameter;

                if (!Validation(FiredFrom, ref ExportMasterErrorMessage))
                {
                    return StringHolder.Text;
                }

                balance_Export = string.Empty;
                response = string.Empty;
                InputRQT = "";

                InputRQT = String.Concat(InputRQT, StringTable.GetMessage(7607));

                dtsessionDetails = new DataTable();
                // The query's status text goes into the local response, not the caller's message,
                // so it can be tested before it is passed on.
                dtsessionDetails = ExecuteQuery(InputRQT, ref response);
                // Success holds when the segment of response at the configured position equals
                // message 205, mapped to 1 or 0 and compared with a configured constant.
                Boolean IsSucces = ((JunctionHolder.ExtractSegment(response, EmbeddedResourceReader.GetConstant(2896), EmbeddedResourceReader.GetConstant(2900)) == StringTable.GetMessage(205)) ? 1 : 0) == EmbeddedResourceReader.GetConstant(2904);
                if (!IsSucces)
                {
                    ExportMasterErrorMessage = response;
                    return ExportMasterErrorMessage;
                }

                sessionToken = string.Empty;
                // The token is read from a configured row and a named column, so the query must
                // return at least that many rows.
                sessionToken = dtsessionDetails.Rows[EmbeddedResourceReader.GetConstant(2908)][StringTable.GetMessage(7724)].ToString();
                // The table is cleared once the token is copied, since only the token is kept.
                dtsessionDetails.Clear();

                alParameter = new ArrayList();
                IsSucces = ((JunctionHolder.ExtractSegment(response, EmbeddedResourceReader.GetConstant(2912), EmbeddedResourceReader.GetConstant(2916)) == StringTable.GetMessage(205)) ? 1 : 0) == EmbeddedResourceReader.GetConstant(2920);
                if (!IsSucces)
                {
                    ExportMasterErrorMessage = response;
                    return ExportMasterErrorMessage;
                }

                // Each entry joins a string-table prefix with its value; the returned indexes go
                // unused.
                int P_DLOG = alParameter.Add(StringTable.GetMessage(7735));
                int P_DPID = alParameter.Add(String.Concat(StringTable.GetMessage(7760), DPID));
                int P_FIRMNO = alParameter.Add(String.Concat(StringTable.GetMessage(7785), firmNumber));
                int P_FILENAME = alParameter.Add(String.Concat(StringTable.GetMessage(10918), FileName));
                int P_TOKENNO = alParameter.Add(String.Concat(StringTable.GetMessage(7876), sessionToken));

                // The procedure's result replaces response; it is then tested against message
                // 1357.
                response = ExecuteProcedure(StringTable.GetMessage(10949), alParameter, ref response);
                IsSucces = ((JunctionHolder.ExtractSegment(response, EmbeddedResourceReader.GetConstant(2924), EmbeddedResourceReader.GetConstant(2928)) == StringTable.GetMessage(1357)) ? 1 : 0) == EmbeddedResourceReader.GetConstant(2932);
                if (!IsSucces)
                {
                    ExportMasterErrorMessage = response;
                    return ExportMasterErrorMessage;
                }
                // On success the procedure's response still goes to the caller for inspection.
                ExportMasterErrorMessage = response;
                return StringTable.GetMessage(205);
            }
            catch (Exception ex)
            {
                ExportMasterErrorMessage = string.Concat(StringTable.GetMessage(278), InstanceHolder049.GetExceptionDetail(ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
                return ExportMasterErrorMessage;
            }
        }
    }
}

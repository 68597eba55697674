/*
 * Lists clients that traded on the transaction date in tblrktranhistory but have no row in
 * tblrkclient. There is one row per distinct client, terminal, CTCL terminal and exchange, ordered
 * by client code. bd runs HASP_Check, builds the SQL and runs it through RKDll_LD_DataTable. It
 * reports through NewClientReportErrorMessage, which is "99" on success.
 */
using System;
using System.Data;
using Microsoft.VisualBasic.CompilerServices;

namespace LDRakshakDll.Apex.LDRakshak.Dll
{
    public sealed class NewClientReport : ApexClass
    {
        public string NewClientReportErrorMessage;
        private string mcLoginId;
        private string mcPassword;
        private string mcDataString;
        private DateTime mdTransactionDate;
        private string mcLocalOutPutDirectory;

        public NewClientReport()
        {
            NewClientReportErrorMessage = string.Empty;
        }

        public DataTable bd(string LoginId, string Password, string DataString, DateTime TransactionDate, string LocalOutPutDirectory, string CalledFrom, string BranchCode, string ComputerName)
        {
            string csrSQL;
            DataTable RetrieveData;

            RetrieveData = new DataTable();
            NewClientReportErrorMessage = "99";

            try
            {
                mcLoginId = LoginId;
                mcPassword = Password;
                mcDataString = Conversions.ToString(DataString.Split('~').GetValue(0));
                mcLocalOutPutDirectory = LocalOutPutDirectory;
                mdTransactionDate = TransactionDate;

                if (!HASP_Check(mcLoginId, mcPassword, DataString, mcLocalOutPutDirectory, CalledFrom, BranchCode, ComputerName))
                {
                    NewClientReportErrorMessage = ErrorMessage;
                    return null;
                }

                csrSQL = "";

                csrSQL = csrSQL + "       Select distinct tblrktranhistory.cclientcode as \"Account Code\",";
                csrSQL = csrSQL + "          ";
                csrSQL = csrSQL + "          tblrktranhistory.cterminalid as \"Terminal ID\",";
                csrSQL = csrSQL + "          tblrktranhistory.cctclterminalid as \"CTCL Terminal ID\",";
                csrSQL = csrSQL + "          tblrktranhistory.cexchcode as \"Exchange\"";
                csrSQL = csrSQL + "         from tblrktranhistory tblrktranhistory";
                csrSQL = csrSQL + "        where tblrktranhistory.dtransactiondate = to_date('" + mdTransactionDate.ToString("dd/MM/yyyy") + "', 'dd/MM/yyyy')";
                // The rows are exactly the traded client codes absent from tblrkclient; codes
                // already in that table never appear.
                csrSQL = csrSQL + "          and tblrktranhistory.cclientcode not in";
                csrSQL = csrSQL + "              (Select cclientcode from tblrkclient)";
                // The gcUserSegmentFilter placeholder SEGMENTTYPE is pointed at
                // tblrktranhistory.nSegmenttype so the filter applies to the history rows.
                csrSQL = csrSQL + "          " + gcUserSegmentFilter.Replace("SEGMENTTYPE", "tblrktranhistory.nSegmenttype");
                csrSQL = csrSQL + "        order by tblrktranhistory.cclientcode";

                string cOut = string.Empty;
                RetrieveData = RKDll_LD_DataTable(csrSQL, mcLoginId, mcPassword, mcDataString, ref cOut);
                // Unlike the other report methods here, the whole cOut, including its
                // two-character status code, is stored as the message on failure.
                if (Operators.CompareString(cOut.Substring(0, 2), "99", false) != 0)
                {
                    NewClientReportErrorMessage = cOut;
                    return null;
                }
            }
            catch (Exception exception)
            {
                // After an exception the table built so far, possibly empty, is still returned,
                // and the message holds the exception text.
                NewClientReportErrorMessage = exception.Message;
            }
            return RetrieveData;
        }
    }
}

/*
 * Runs a margin calculation on a worker thread once HASP_Check passes, and returns the resulting
 * summary table. az stores its inputs in fields and packs them into one '~'-separated parameter
 * for Span. It then polls until the thread stops or SpanErrorMessage becomes non-blank. On success
 * MarginCalculatorErrorMessage becomes "99" and the "SpanSumm" table from MergeSpanDtataTable is
 * returned; on failure the method returns null and leaves the reason in that field.
 */
using System;
using System.Data;
using Microsoft.VisualBasic.CompilerServices;
using System.Diagnostics;
using System.Threading;
using System.Reflection;

namespace LDRakshakDll.Apex.LDRakshak.Dll
{
    public sealed class MarginCalculator : SpanCalculate
    {
        public string MarginCalculatorErrorMessage;
        private string mcLoginId;
        private string mcPassword;
        private string mcDataString;
        private DateTime mdTransactionDate;
        private bool mbIncludeCash;
        private DataTable moDataTable;
        private string mcLocalOutPutDirectory;
        private string mcCalledFrom;

        public MarginCalculator()
        {
            MarginCalculatorErrorMessage = string.Empty;
            moDataTable = new DataTable();
        }

        public DataTable az(string LoginId, string Password, string DataString, DateTime TransactionDate, string LocalOutPutDirectory, string CalledType, string CalledFrom, string BranchCode, string Query, string ClientCode, string Exchange, string ComputerName)
        {
            DataTable functionReturnValue;
            string cDataparameter;
            DataSet SpanOutput;
            Thread SpanThread;
            Exception exception;
            int LineNumber;
            StackTrace stackTrace;

            try
            {
                mcLoginId = LoginId;
                mcPassword = Password;
                // Only the text before the first '~' is kept for the Span parameter, so "a~b"
                // stores "a". HASP_Check still receives the whole DataString.
                mcDataString = Conversions.ToString(DataString.Split('~').GetValue(0));
                mdTransactionDate = TransactionDate;
                mcLocalOutPutDirectory = LocalOutPutDirectory;
                mcCalledFrom = CalledFrom;

                // One fixed CalledFrom value is swapped for another before HASP_Check sees it; any
                // other value passes through unchanged.
                if (Operators.CompareString(mcCalledFrom, "%@T^S&&%^-S(*&%", false) == 0)
                    mcCalledFrom = "***CMM***SS**LD$$**";

                if (!HASP_Check(mcLoginId, mcPassword, DataString, mcLocalOutPutDirectory, mcCalledFrom, BranchCode, ComputerName))
                {
                    MarginCalculatorErrorMessage = ErrorMessage;
                    return null;
                }

                cDataparameter = string.Empty;
                // The fields are positional: login, password, data string, date as dd-MMM-yyyy,
                // client, the literal FO, exchange, called type, query, the literal Normal, an
                // empty field and 300.
                cDataparameter = $"{mcLoginId}~{mcPassword}~{mcDataString}~{mdTransactionDate.ToString("dd-MMM-yyyy")}~{ClientCode}~FO~{Exchange}~{CalledType}~{Query}~Normal~~300";

                SpanThread = new Thread(obj => Span(Conversions.ToString(obj)));
                SpanThread.Name = "Span_Query";
                SpanThread.Start(cDataparameter);

                // The loop polls every 2 seconds. It also stops when Span reports a non-blank
                // error while the thread is still running.
                while (true)
                {
                    if (SpanThread.ThreadState == System.Threading.ThreadState.Stopped | SpanThread.ThreadState == System.Threading.ThreadState.Unstarted)
                    {
                        break;
                    }

                    if (Operators.CompareString(SpanErrorMessage.Trim(), "", false) != 0)
                    {
                        break;
                    }
                    Thread.Sleep(2000);
                }

                SpanThread.Abort();

                if (Operators.CompareString(SpanErrorMessage.Trim(), "", false) != 0)
                {
                    MarginCalculatorErrorMessage = SpanErrorMessage;
                    return null;
                }

                MarginCalculatorErrorMessage = "99";

                // Only the "SpanSumm" table of the merged set is kept, both in moDataTable and as
                // the result.
                SpanOutput = MergeSpanDtataTable(false, true, false);
                moDataTable = SpanOutput.Tables["SpanSumm"];
                functionReturnValue = moDataTable;
            }
            catch (Exception exception1)
            {
                ProjectData.SetProjectError(exception1);
                exception = exception1;
                stackTrace = new StackTrace(exception, true);
                // The line number comes from the outermost frame of the exception's trace and is 0
                // when no debug symbols are available; the "01" prefix sets this message apart
                // from the "99" success code.
                LineNumber = stackTrace.GetFrame(stackTrace.FrameCount - 1).GetFileLineNumber();
                MarginCalculatorErrorMessage = $"01Error Description : {exception.Message}\r\nMethod : {MethodBase.GetCurrentMethod().Name}\r\nLine No : {Conversions.ToString(LineNumber)}";
                functionReturnValue = null;
                ProjectData.ClearProjectError();
            }

            return functionReturnValue;
        }
    }
}

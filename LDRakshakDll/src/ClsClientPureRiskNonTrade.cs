/*
 * Fetches per-client pure-risk figures for clients without trades from a database view, after a
 * login and licence check. ClientPureRiskNonTrade stores the credentials and inputs in fields,
 * starts ClientPureRiskNonTradeMainQuery_MV on its own thread, and polls every two seconds. The
 * two threads share moDataTable and mcMainErrorMessage: the worker writes them, and the caller
 * reads them once the wait ends. The outcome is reported through
 * ClientPureRiskNonTradeErrorMessage, where "99" means success.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Threading;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace LDRakshakDll.Apex.LDRakshak.Dll
{
    public class ClsClientPureRiskNonTrade : ApexClass
    {
        /// <summary>
        /// Set on every return path: "99" on success, otherwise error text. Most failures prefix it
        /// with "01", but a failed HASP_Check copies the base ErrorMessage unchanged.
        /// </summary>
        public string ClientPureRiskNonTradeErrorMessage;

        string mcLoginId;
        string mcPassword;
        string mcDataString;
        DateTime mdTransactionDate;
        DataTable moDataTable;
        /// <summary>
        /// The worker thread writes this and the caller polls it. Any non-empty value ends the wait
        /// loop and turns the result into a failure.
        /// </summary>
        string mcMainErrorMessage;
        string mcLocalOutPutDirectory;
        /// <summary>
        /// True only for the three login IDs tested in ClientPureRiskNonTrade, compared in upper
        /// case after trimming.
        /// </summary>
        bool _IsSave;

        public ClsClientPureRiskNonTrade()
        {
            ClientPureRiskNonTradeErrorMessage = string.Empty;
            moDataTable = new DataTable();
            mcMainErrorMessage = string.Empty;
            mcLocalOutPutDirectory = string.Empty;
        }

        public DataTable ClientPureRiskNonTrade(string LoginId, string Password, string DataString, DateTime TransactionDate, string LocalOutPutDirectory, string CalledFrom, string BranchCode, string ComputerName)
        {
            try
            {
                mcLoginId = LoginId;
                mcPassword = Password;
                // Keeps only the text before the first '~', so "A~B" gives "A" and a string with
                // no '~' is kept whole. HASP_Check still receives the full string.
                mcDataString = Conversions.ToString(DataString.Split('~').GetValue(0));
                mdTransactionDate = TransactionDate;
                mcLocalOutPutDirectory = LocalOutPutDirectory;

                // Validate Client
                if ((HASP_Check(mcLoginId, mcPassword, DataString, mcLocalOutPutDirectory, CalledFrom, BranchCode, ComputerName) == false))
                {
                    ClientPureRiskNonTradeErrorMessage = ErrorMessage;
                    return null;
                }

                // Check SegmentType
                if ((string.Compare(this.gcSegmentType.Trim(), "", false) == 0))
                {
                    ClientPureRiskNonTradeErrorMessage = "01Nothing";
                    return null;
                }

                if (mcLoginId.ToUpper().Trim() == "ADMINUSER1" | mcLoginId.ToUpper().Trim() == "ADMINUSER2" | mcLoginId.ToUpper().Trim() == "ADMINUSER3")
                    _IsSave = true;
                else
                { _IsSave = false; }


                // Main Query
                mcMainErrorMessage = string.Empty;
                // The query runs on a separate thread while this thread waits on it in the loop
                // below.
                Thread oMainQueryThread = new Thread(new ThreadStart(this.ClientPureRiskNonTradeMainQuery_MV));
                oMainQueryThread.Name = "Main_Query";
                oMainQueryThread.Start();

                // Stops waiting when the worker has stopped or never started, or as soon as it
                // reports an error. Because of that last case, the wait can end while the worker
                // is still running.
                do
                {
                    if ((oMainQueryThread.ThreadState == System.Threading.ThreadState.Stopped | oMainQueryThread.ThreadState == System.Threading.ThreadState.Unstarted))
                    {
                        break;
                    }
                    if ((string.Compare(mcMainErrorMessage.Trim(), "", false) == 0) == false)
                    {
                        break;
                    }
                    Thread.Sleep(2000);
                }

                while (true);
                // Stops the worker in case the loop ended early on an error.
                oMainQueryThread.Abort();
                mcMainErrorMessage = string.Format("{0}", mcMainErrorMessage);
                if ((string.Compare(mcMainErrorMessage.Trim(), "", false) == 0) == false)
                {
                    ClientPureRiskNonTradeErrorMessage = "01" + mcMainErrorMessage;
                    return null;
                }

                // moDataTable holds the table the worker published. If the worker left it
                // untouched, it is still the empty table from the constructor.
                ClientPureRiskNonTradeErrorMessage = "99";
                return moDataTable;

            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception e = ex;
                StackTrace oStackTrace = new StackTrace(e, true);
                // Reads the line number from the last frame of the exception's trace. This is 0
                // when no line information is available.
                int lnLineNumber = oStackTrace.GetFrame(oStackTrace.FrameCount - 1).GetFileLineNumber();
                ClientPureRiskNonTradeErrorMessage = string.Format("01Error Description : {0}{1}Method : {2}{1}Line No : {3}", e.Message, "\r\n", System.Reflection.MethodBase.GetCurrentMethod().Name, lnLineNumber);
                ProjectData.ClearProjectError();
            }
            return null;
        }

        /// <summary>
        /// Builds the SELECT, runs it through RKDll_LD_DataTable, trims the columns and publishes
        /// the table. Any failure is written to mcMainErrorMessage instead of being thrown.
        /// </summary>
        void ClientPureRiskNonTradeMainQuery_MV()
        {
            string lcQRY = string.Empty;
            var loDS = new DataTable();
            mcMainErrorMessage = "";

            try
            {
                string Err = string.Empty;
                loDS = new DataTable();
                lcQRY = "";

                lcQRY += " Select Nvl(Crocode, ' ') AS Crocode, ";
                lcQRY += "        Nvl(Cbranchcode, ' ') AS Cbranchcode, ";
                lcQRY += "        Nvl(Cfamilycode, ' ') AS Cfamilycode, ";
                lcQRY += "        Nvl(Csubgroupcode, ' ') AS Csubgroupcode, ";
                lcQRY += "        Mv_Rkclientpurerisknontraded.Cclientcode AS Cclientcode, ";
                lcQRY += "        Nvl(Cclientname, ' ') AS Cclientname, Nfinbalance, Nbenstocks, Npoastocks,  NFreepoastocks ,";
                lcQRY += "        Nmtm, Npurerisk, Nprojrisk, Ngrossexp, Nnetexp, Nfomargin, Ncommmargin, Ncurrmargin, ";
                lcQRY += "        Nobligation, Nshortsell, Nfoshortfall ";
                lcQRY += "   From Mv_Rkclientpurerisknontraded ";
                lcQRY += "  Where 1=1 ";
                // The user filter targets Tblrkclient, so its prefix is rewritten to the view
                // name. Because it follows "Where 1=1", it needs its own leading connector such as
                // And.
                if ((string.IsNullOrEmpty(gcUserFilter.Trim()) == false))
                    lcQRY += this.gcUserFilter.Replace("Tblrkclient.", "Mv_Rkclientpurerisknontraded.");
                lcQRY += "  Order By Mv_Rkclientpurerisknontraded.Cclientcode ";

                loDS = RKDll_LD_DataTable(lcQRY, mcLoginId, mcPassword, mcDataString, ref Err);

                // Err must start with "99" for success. An Err shorter than two characters makes
                // Substring throw, which ends in the catch block.
                if ((string.Compare(Err.Substring(0, 2), "99", false) == 0) == false)
                {
                    mcMainErrorMessage = Err;
                    return;
                }

                // Removes from the end so lower indexes stay valid. Only indexes 0–11 are kept,
                // Crocode through Npurerisk, so the nine columns from Nprojrisk onward are
                // dropped.
                for (int i = loDS.Columns.Count - 1; i >= 12; i -= 1)
                    loDS.Columns.RemoveAt(i);


                moDataTable = loDS;
                // Keys the table on client code, so a duplicate client code makes this assignment
                // throw.
                moDataTable.PrimaryKey = new[] { moDataTable.Columns["CCLIENTCODE"] };
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception loException = ex;
                mcMainErrorMessage = string.Format("Main Query    {0} Line No : {1}", loException.Message, Information.Erl());
                ProjectData.ClearProjectError();
            }
        }
    }
}

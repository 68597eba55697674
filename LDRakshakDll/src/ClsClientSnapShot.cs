/*
 * Builds one client's view of a trading day after a licence check, as a DataSet whose tables the
 * caller reads by position. HASP_Check gets the whole DataString, and the database calls get only
 * its first '~' part. The five queries then run in order through the shared RKDll_LD_DataTable
 * connection, and the first failing one ends the run with null. The finally block closes that
 * connection on every way out, so each call opens and closes its own.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using Oracle.ManagedDataAccess.Client;

namespace LDRakshakDll.Apex.LDRakshak.Dll
{
    /// <summary>
    /// One client's snapshot for a day, as 008's MelraTec.WhatsAppApi.getHolding reads it: a
    /// DataSet of Table (client), Table1 (balances), Table2 (cash position), Table3 (F&amp;O
    /// position) and Table4 (holdings). Written from that caller; the class was not in the
    /// repository. Like every RK report it runs only after the HASP licence check.
    /// </summary>
    public sealed class ClsClientSnapShot : ApexClass
    {
        /// <summary>
        /// "99" after a full snapshot; when null is returned it holds the HASP reason, the database
        /// reason, or "01" with exception details.
        /// </summary>
        public string ClientSnapShotErrorMessage;

        public ClsClientSnapShot()
        {
            ClientSnapShotErrorMessage = string.Empty;
        }

        /// <summary>
        /// Returns the snapshot, or null with ClientSnapShotErrorMessage set ("99" on success). The
        /// flags and number the caller passes after ComputerName (true, true, -1, false) have no
        /// use known from the code and are taken as given.
        /// </summary>
        public DataSet ClientSnapShot(string LoginId, string Password, string DataString, DateTime TransactionDate, string ClientCode, string LocalOutPutDirectory, string CalledFrom, string BranchCode, string ComputerName, bool Option1, bool Option2, int Option3, bool Option4)
        {
            try
            {
                // Only the text before the first '~' names the database; a DataString without '~'
                // is used whole.
                string lcDataString = DataString.Split('~')[0];
                // A failed check returns null before any query runs; the finally block still calls
                // RKDll_LD_Disconnect, which does nothing while no connection is open.
                if (!HASP_Check(LoginId, Password, DataString, LocalOutPutDirectory, CalledFrom, BranchCode, ComputerName))
                {
                    ClientSnapShotErrorMessage = ErrorMessage;
                    return null;
                }

                string[] laSql = new string[5];
                // This query has no :pDate placeholder, so the loop below binds only pClient for
                // it.
                laSql[0] = " Select cClientcode, cClientname, cBranchcode, cFamilycode From Tblrkclientcommon Where cClientcode = :pClient";
                // Sums every collateral row of the client for the day into one row; Nvl makes a
                // missing nTodaydrcr count as 0.
                laSql[1] = " Select cClientcode, Sum(nFinancialbalance) as nFinancialbalance, Sum(nClearbalance) as nClearbalance,"
                         + "        Sum(Nvl(nTodaydrcr, 0)) as nTodaydrcr, Sum(nCollateral) as nCollateral"
                         + "   From Tblrkcollateral Where cClientcode = :pClient And dTransactiondate = :pDate Group By cClientcode";
                laSql[2] = " Select cExchcode, cScripcode, cScripseries, nBuyqty, nBuyvalue, nSellqty, nSellvalue, nNetquantity, nNetvalue"
                         + "   From Mv_Rkcashtransaction Where cClientcode = :pClient And dTransactiondate = :pDate";
                laSql[3] = " Select cExchcode, cScripcode, dExpirydate, nStrikeprice, cOptiontype, nBfqty, nNetqty, nNetvalue"
                         + "   From Mv_Rkfotransaction Where cClientcode = :pClient And dTransactiondate = :pDate";
                // Holdings: delivery plus POA stocks valued at the day's NSE closing rate.
                laSql[4] = " Select Td.cClientcode as \"Client Code\", Max(Cl.cClientname) as \"Client Name\", Sc.cScripcode as \"Scrip Code\","
                         + "        Max(Sc.cScripname) as CSCRIPNAME, Td.cIsincode as \"ISIN Code\","
                         + "        Sum(Nvl(Td.nTodeliverstocks, 0) + Nvl(Td.nPoastocks, 0)) as \"Total Stock\","
                         + "        Max(Nvl(Mk.nClosingrate, 0)) as \"Market Rt\","
                         + "        Sum(Nvl(Td.nTodeliverstocks, 0) + Nvl(Td.nPoastocks, 0)) * Max(Nvl(Mk.nClosingrate, 0)) as \"Market Value\""
                         + "   From Tblrktodel Td, Tblrkclientcommon Cl,"
                         + "        (Select cIsincode, Max(cScripcode) as cScripcode, Max(cScripname) as cScripname From Tblrkscrip Where cExchcode = 'NSE' Group By cIsincode) Sc,"
                         + "        (Select cScripcode, Max(nClosingrate) as nClosingrate From Tblrkmarket Where cExchcode = 'NSE' And dTransactiondate = :pDate Group By cScripcode) Mk"
                         + "  Where Td.cClientcode = Cl.cClientcode(+)"
                         + "    And Td.cIsincode = Sc.cIsincode(+)"
                         + "    And Sc.cScripcode = Mk.cScripcode(+)"
                         + "    And Td.cClientcode = :pClient And Td.dTransactiondate = :pDate"
                         + "  Group By Td.cClientcode, Sc.cScripcode, Td.cIsincode"
                         + "  Order By 3";

                DataSet loDataSet = new DataSet();
                // The order of laSql fixes the table names the caller reads: index 0 becomes
                // "Table" and index 4, the holdings, "Table4".
                for (int i = 0; i < laSql.Length; i++)
                {
                    // Reset on each pass; RKDll_LD_DataTable writes either "99" or "01" plus a
                    // reason, so the field has at least two characters for Substring.
                    string lcErrorField = string.Empty;
                    // The code is trimmed and the date cut to its day part before binding, so a
                    // time of day on TransactionDate does not enter the comparison.
                    OracleParameter[] laParameter = i == 0
                        ? new[] { new OracleParameter("pClient", ClientCode.Trim()) }
                        : new[] { new OracleParameter("pClient", ClientCode.Trim()), new OracleParameter("pDate", TransactionDate.Date) };
                    DataTable loTable = RKDll_LD_DataTable(laSql[i], LoginId, Password, lcDataString, ref lcErrorField, laParameter);
                    if (lcErrorField.Substring(0, 2) != "99")
                    {
                        // Here the message is the database reason with its "01" cut off, and the
                        // tables already added are dropped with the DataSet.
                        ClientSnapShotErrorMessage = lcErrorField.Substring(2);
                        return null;
                    }
                    // Gives the names Table, Table1 … Table4 in the order the queries ran.
                    loTable.TableName = i == 0 ? "Table" : "Table" + i;
                    loDataSet.Tables.Add(loTable);
                }
                ClientSnapShotErrorMessage = "99";
                return loDataSet;
            }
            catch (Exception lException)
            {
                StackTrace st = new StackTrace(lException, true);
                // The last frame of an exception's trace is the method that caught it, so this is
                // the line inside ClientSnapShot where the failure came up; it reads 0 when no
                // debug symbols are loaded.
                int line = st.GetFrame(st.FrameCount - 1).GetFileLineNumber();
                ClientSnapShotErrorMessage = "01" + "Error Description : " + lException.Message + "\r\nMethod : " + MethodBase.GetCurrentMethod().Name + "\r\nLine No : " + line;
                return null;
            }
            finally
            {
                // Runs after either early return as well as after success or an exception.
                RKDll_LD_Disconnect();
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using Oracle.ManagedDataAccess.Client;

namespace LDRakshakDll.Apex.LDRakshak.Dll
{
    /// <summary>
    /// Client-wise, scrip-wise F&amp;O net position of one trading day, as 008's
    /// MelraTec.WhatsAppApi.getPosition reads it (CEXCHCODE, NNETQTY, ...). Written from that
    /// caller; the class was not in the repository. Like every RK report it runs only after the
    /// HASP licence check.
    /// </summary>
    public sealed class clsClientScripNetPosition : ApexClass
    {
        public string ClientScripNetPositionErrorMessage;

        public clsClientScripNetPosition()
        {
            ClientScripNetPositionErrorMessage = string.Empty;
        }

        /// <summary>
        /// Returns the positions, or null with ClientScripNetPositionErrorMessage set ("99" on
        /// success). The caller passes ReportType "Clientwise-Scripwise" and Segment "All"; the
        /// flags and blank strings it passes after them (Option1 ... Option6) have no use known
        /// from the code and are taken as given.
        /// </summary>
        public DataTable ClientScripNetPosition(string LoginId, string Password, string DataString, DateTime TransactionDate, string LocalOutPutDirectory, string CalledFrom, string BranchCode, bool EntireExchange, string ExchangeCode, string ReportType, bool Option1, string Option2, string ComputerName, string Segment, string Option3, string Option4, string Option5, bool Option6, string ClientCode)
        {
            try
            {
                string lcDataString = DataString.Split('~')[0];
                if (!HASP_Check(LoginId, Password, DataString, LocalOutPutDirectory, CalledFrom, BranchCode, ComputerName))
                {
                    ClientScripNetPositionErrorMessage = ErrorMessage;
                    return null;
                }

                List<OracleParameter> laParameter = new List<OracleParameter>();
                string lcSql = "";
                lcSql += " Select Fo.cClientcode as CCLIENTCODE, Cl.cClientname as CCLIENTNAME, Fo.cExchcode as CEXCHCODE,";
                lcSql += "        Fo.cScripcode as CSCRIPCODE, Fo.dExpirydate as DEXPIRYDATE, Fo.nStrikeprice as NSTRIKEPRICE,";
                lcSql += "        Fo.cOptiontype as COPTIONTYPE, Fo.nBfqty as NBFQTY, Fo.nTodaybuyqty as NTODAYBUYQTY,";
                lcSql += "        Fo.nTodaysellqty as NTODAYSELLQTY, Fo.nNetqty as NNETQTY, Fo.nNetvalue as NNETVALUE,";
                lcSql += "        Nvl(Mk.nClosingrate, 0) as NCLOSINGRATE,";
                // Same MTM as the margin comparison: quantity (Ncomqty, or Nnetqty when 0) times
                // closing rate less net value.
                lcSql += "        (Decode(Fo.nComqty, 0, Fo.nNetqty, Fo.nComqty) * Nvl(Mk.nClosingrate, 0)) - Fo.nNetvalue as NMTM";
                lcSql += "   From Mv_Rkfotransaction Fo, Tblrkmarket Mk, Tblrkclientcommon Cl";
                lcSql += "  Where Fo.dTransactiondate = Mk.dTransactiondate(+)";
                lcSql += "    And Fo.cExchcode = Mk.cExchcode(+)";
                lcSql += "    And Fo.cScripcode = Mk.cScripcode(+)";
                lcSql += "    And Fo.dExpirydate = Mk.dExpirydate(+)";
                lcSql += "    And Fo.nStrikeprice = Mk.nStrikeprice(+)";
                lcSql += "    And Fo.cOptiontype = Mk.cOptiontype(+)";
                lcSql += "    And Fo.cClientcode = Cl.cClientcode(+)";
                lcSql += "    And Fo.dTransactiondate = :pDate";
                laParameter.Add(new OracleParameter("pDate", TransactionDate.Date));
                if (ClientCode.Trim() != "")
                {
                    lcSql += "    And Fo.cClientcode = :pClient";
                    laParameter.Add(new OracleParameter("pClient", ClientCode.Trim()));
                }
                if (EntireExchange)
                    lcSql += gcUserExchangeFilter.Replace("EXCHANGECODE", "Fo.cExchcode");
                else
                {
                    lcSql += "    And Fo.cExchcode = :pExch";
                    laParameter.Add(new OracleParameter("pExch", ExchangeCode));
                }
                lcSql += gcUserFilter.Replace("Tblrkclient.", "Cl.");
                lcSql += "  Order By Fo.cClientcode, Fo.cExchcode, Fo.cScripcode, Fo.dExpirydate, Fo.nStrikeprice, Fo.cOptiontype";

                string lcErrorField = string.Empty;
                DataTable loDataTable = RKDll_LD_DataTable(lcSql, LoginId, Password, lcDataString, ref lcErrorField, laParameter.ToArray());
                if (lcErrorField.Substring(0, 2) != "99")
                {
                    ClientScripNetPositionErrorMessage = lcErrorField.Substring(2);
                    return null;
                }
                ClientScripNetPositionErrorMessage = "99";
                return loDataTable;
            }
            catch (Exception lException)
            {
                StackTrace st = new StackTrace(lException, true);
                int line = st.GetFrame(st.FrameCount - 1).GetFileLineNumber();
                ClientScripNetPositionErrorMessage = "01" + "Error Description : " + lException.Message + "\r\nMethod : " + MethodBase.GetCurrentMethod().Name + "\r\nLine No : " + line;
                return null;
            }
            finally
            {
                RKDll_LD_Disconnect();
            }
        }
    }
}

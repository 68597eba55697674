/*
 * Returns one row per Tblrkmarket entry for the transaction date, with a scrip name looked up per
 * scrip code, after HASP_Check allows the call. bc builds one SQL string with the date and the
 * exchange scope written inline. It runs the string through RKDll_LD_DataTable and judges the
 * outcome by the first two characters of the returned code. MarketRateWatchErrorMessage holds "99"
 * on success and the error text otherwise.
 */
using System;
using System.Data;
using Microsoft.VisualBasic.CompilerServices;

namespace LDRakshakDll.Apex.LDRakshak.Dll
{
    public sealed class MarketRateWatch : ApexClass
    {
        public string MarketRateWatchErrorMessage;
        private string mcLoginId;
        private string mcPassword;
        private string mcDataString;
        private DateTime mdTransactionDate;
        private string mcLocalOutPutDirectory;

        public MarketRateWatch()
        {
            MarketRateWatchErrorMessage = string.Empty;
        }

        public DataTable bc(string LoginId, string Password, string DataString, DateTime TransactionDate, string LocalOutPutDirectory, string CalledFrom, string BranchCode, bool EntireExchange, string ExchangeCode, string ComputerName)
        {
            string csrSQL;
            DataTable RetrieveData;

            RetrieveData = new DataTable();
            // "99" is preset before any work, so it stays unless a later step replaces it.
            MarketRateWatchErrorMessage = "99";

            try
            {
                mcLoginId = LoginId;
                mcPassword = Password;
                mcDataString = Conversions.ToString(DataString.Split('~').GetValue(0));
                mcLocalOutPutDirectory = LocalOutPutDirectory;
                mdTransactionDate = TransactionDate;

                if (!HASP_Check(mcLoginId, mcPassword, DataString, mcLocalOutPutDirectory, CalledFrom, BranchCode, ComputerName))
                {
                    MarketRateWatchErrorMessage = ErrorMessage;
                    return null;
                }

                csrSQL = "";

                csrSQL = csrSQL + "        SELECT Tblmarksts.Cscripcode AS \"Scrip Code\", Tblrkscrip.Cscripname AS \"Scrip Name\",";
                csrSQL = csrSQL + "               Tblmarksts.Cscripseries AS \"SR\", Tblmarksts.Cexchcode AS \"Exch\",";
                csrSQL = csrSQL + "               Tblmarksts.Dexpirydate AS \"Expiry Date\", Tblmarksts.Nstrikeprice AS \"Strike Price\",";
                csrSQL = csrSQL + "               Tblmarksts.Coptiontype AS \"O T\", Tblmarksts.Nprvcloseprice AS \"Prev. Rate\",";
                csrSQL = csrSQL + "               Tblmarksts.Nhighprice AS \"High Rate\", Tblmarksts.Nlowprice AS \"Low Rate\",";
                csrSQL = csrSQL + "               Tblmarksts.Nclosingrate AS \"Last Rate\", ";
                // Percentage is the change from previous close to last rate, rounded to 2 places.
                // It is 0 when the previous close is 0, which keeps the division from running. For
                // example, a previous close of 200 and a last rate of 210 give 10*100/200 = 5.00.
                csrSQL = csrSQL + "         round(  case";
                csrSQL = csrSQL + "              when Tblmarksts.Nprvcloseprice <> 0 then";
                csrSQL = csrSQL + "              decode(Tblmarksts.Nclosingrate - Tblmarksts.Nprvcloseprice,";
                csrSQL = csrSQL + "                     0,";
                csrSQL = csrSQL + "                     0,";
                csrSQL = csrSQL + "                     (Tblmarksts.Nclosingrate -";
                csrSQL = csrSQL + "                     Tblmarksts.Nprvcloseprice) * 100 / Tblmarksts.Nprvcloseprice) else";
                csrSQL = csrSQL + "                     0";
                csrSQL = csrSQL + "";
                csrSQL = csrSQL + "              end  ,2)   AS \"Percentage\",";
                csrSQL = csrSQL + "               Tblmarksts.Nlowercircuitlimit AS \"Lower Circuit\", ";
                csrSQL = csrSQL + "               Tblmarksts.Nuppercircuitlimit AS \"Upper Circuit\", ";
                csrSQL = csrSQL + "               Tblmarksts.Dmoddate as \"Mod Date\"";
                csrSQL = csrSQL + "          FROM Tblrkmarket Tblmarksts,";
                // The inline view keeps one name per scrip code by taking MAX over rows outside
                // NSEF. A code listed on several exchanges therefore joins to a single row and
                // does not multiply market rows.
                csrSQL = csrSQL + "               (SELECT Tblrkscrip.Cscripcode, MAX(Tblrkscrip.Cscripname) AS Cscripname";
                csrSQL = csrSQL + "                   FROM Tblrkscrip Tblrkscrip";
                csrSQL = csrSQL + "                  WHERE Tblrkscrip.Cexchcode != 'NSEF'";
                csrSQL = csrSQL + "                  GROUP BY Tblrkscrip.Cscripcode) Tblrkscrip";
                // The date is written as dd/MM/yyyy text and read back by to_date with the same
                // mask, so the two formats have to stay in step.
                csrSQL = csrSQL + "               where tblmarksts.dtransactiondate = to_date('" + mdTransactionDate.ToString("dd/MM/yyyy") + "','dd/MM/yyyy')";
                // For ZALVITRO and NSE the expiry is compared with itself, so those rows pass whenever
                // expiry is not null. Other exchanges need an expiry on or after the transaction
                // date.
                csrSQL = csrSQL + "               And tblmarksts.Dexpirydate >= ";
                csrSQL = csrSQL + "               (Case WHEN TRIM(Tblmarksts.Cexchcode) = 'ZALVITRO' THEN Tblmarksts.Dexpirydate ";
                csrSQL = csrSQL + "               WHEN TRIM(Tblmarksts.Cexchcode) = 'NSE' THEN Tblmarksts.Dexpirydate ";
                csrSQL = csrSQL + "               ELSE";
                csrSQL = csrSQL + "               to_date('" + mdTransactionDate.ToString("dd/MM/yyyy") + "','dd/MM/yyyy')";
                csrSQL = csrSQL + "               END)";
                // The (+) makes this an Oracle outer join. Market rows with no matching scrip
                // still appear, with an empty Scrip Name.
                csrSQL = csrSQL + "           and   Tblmarksts.Cscripcode = Tblrkscrip.Cscripcode(+) ";

                // With EntireExchange, the shared gcUserExchangeFilter is used with its
                // EXCHANGECODE placeholder pointed at tblmarksts.cexchcode. Otherwise only the one
                // ExchangeCode is matched, with single quotes doubled and null treated as an empty
                // code.
                if (EntireExchange)
                    csrSQL = csrSQL + "              " + gcUserExchangeFilter.Replace("EXCHANGECODE", "tblmarksts.cexchcode");
                else
                {
                    csrSQL = csrSQL + "               and tblmarksts.cexchcode='" + (ExchangeCode ?? string.Empty).Replace("'", "''") + "'";
                }

                RetrieveData = new DataTable();

                string cOut = string.Empty;
                RetrieveData = RKDll_LD_DataTable(csrSQL, mcLoginId, mcPassword, mcDataString, ref cOut);
                // The first two characters of cOut are a status code. Anything other than "99"
                // returns null, with the rest of cOut as the message.
                if (Operators.CompareString(cOut.Substring(0, 2), "99", false) != 0)
                {
                    MarketRateWatchErrorMessage = cOut.Substring(2);
                    return null;
                }
            }
            catch (Exception exception)
            {
                // After an exception the method still returns RetrieveData, which may be the empty
                // table created at the start, and the error field holds the exception text.
                MarketRateWatchErrorMessage = exception.Message;
            }
            return RetrieveData;
        }
    }
}

/*
 * Builds Oracle SELECT statements as strings, for market closing rates and for company and scrip
 * master data, runs them through the shared moDataadapter field over the gcConn connection, and
 * returns the filled DataTable or null. Both query methods follow the same sequence: confirm
 * gcConn is open and the process bitness fits the OS, choose the SQL from the selection arguments,
 * create the adapter, turn on bind-by-name, then bind values through AddBindParameter, which adds
 * a parameter only when the SQL text names it. Results are reported through gcErrormessage, as
 * "99~" plus the row count on success or "01~" plus a description on failure. WriteToSqlLog
 * appends a block with the query and machine details to a text file in the application's Errors
 * folder.
 */
using Oracle.ManagedDataAccess.Client;
using System;

using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Win32;
using System.IO;
using System.Data.Common;
using System.Web;
using System.Web.Configuration;



namespace Velmera
{
    public partial class ldclasslibrary
    {

        /// <summary>
        /// Returns rows from the Market table, or null when gcConn is not open, when a 32-bit
        /// process runs on a 64-bit OS, or when any exception occurs. A tnAngleselection of 1
        /// aggregates over every row with no firm filter. Any other value returns plain rows for
        /// gcFirmnumber only. tlDerivatives decides whether strike price, option type and option
        /// method stay separate keys or are filtered out.
        /// </summary>
        public DataTable Closingmarketrate(int tndatasessionid, Boolean tlDerivatives, int tnAngleselection)
        {
            // Declared before the try block so the catch can pass the SQL text, or an empty string
            // if building failed early, to WriteToErrorLog.
            string lcStr = "";

            try
            {
                // Precondition: the caller must already have opened gcConn. Nothing is closed here
                // because the connection is not open.
                if (gcConn.State != System.Data.ConnectionState.Open)
                {
                    gcErrormessage = "01~Active Connection not Established. Establish using Initconnection method Active Connection Problem";
                    return null;
                }
                // Rejects a 32-bit process on a 64-bit OS. The connection is closed before
                // returning null, so the caller must reopen it before trying again.
                if (Environment.Is64BitOperatingSystem == true && Environment.Is64BitProcess == false)
                {
                    gcErrormessage = "01~64 Bit Dll is required to run on 64 bit Operating System.";
                    if (gcConn.State == System.Data.ConnectionState.Open)
                    {
                        gcConn.Close();
                    }

                    return null;
                }

                DataTable lodtClosingmarketrate = new DataTable();

                // The angle-1 queries contain no :Firmnumber, so AddBindParameter later adds no
                // parameter and the result spans every firm in Market.
                if (tnAngleselection == 1)
                {
                    // Keeps only Strikeprice=0 rows and returns one row per Code. Highs take Max
                    // and lows (nLowprice, n52Weeklow) take Min, so a code with two rows whose
                    // lows are 95 and 97 reports 95. The other columns also take Max, which gives
                    // the largest value among the rows, not the most recent one.
                    if (tlDerivatives == false)
                    {
                        lcStr = "Select Market.Code as cScripcode, ";
                        lcStr = lcStr + "      Max(Market.Market) as nMarketrate, ";
                        lcStr = lcStr + "      Max(Market.nPrvcloseprice) as nPrvcloseprice, ";
                        lcStr = lcStr + "      Max(Market.nHighprice) as nHighprice, ";
                        lcStr = lcStr + "      Min(Market.nLowprice) as nLowprice, ";
                        lcStr = lcStr + "      Max(Market.nOpenprice) as nOpenprice, ";
                        lcStr = lcStr + "      Max(Market.nLowercircuitlimit) as nLowercircuitlimit, ";
                        lcStr = lcStr + "      Max(Market.nUppercircuitlimit) as nUppercircuitlimit, ";
                        lcStr = lcStr + "      Max(Market.nNooftrades) as nNooftrades, ";
                        lcStr = lcStr + "      Max(Market.nVolTradedtoday) as nVoltradedtoday, ";
                        lcStr = lcStr + "      Max(Market.nVolquantity) as nVolquantity,";
                        lcStr = lcStr + "      Max(Market.dLastupdatedate) as dLastupdatedate, ";
                        lcStr = lcStr + "      Min(Market.n52Weeklow) as n52Weeklow, ";
                        lcStr = lcStr + "      Max(Market.n52Weekhigh) as n52Weekhigh ";
                        lcStr = lcStr + "From Market Market ";
                        lcStr = lcStr + "     Where Market.Strikeprice=0 ";
                        lcStr = lcStr + "group by ";
                        lcStr = lcStr + "      Market.Code ";
                        lcStr = lcStr + "Order by ";
                        lcStr = lcStr + "      Market.Code ";
                    }
                    else
                    {
                        // Groups by Code, Strikeprice, Optiontype and nOptmethod, so each contract
                        // gets its own row. For example, one code quoted at two strike prices
                        // yields two rows. The ORDER BY uses the column aliases.
                        lcStr = "Select Market.Code as cScripcode,Max(Market.Market) as nMarketrate, ";
                        lcStr = lcStr + "Market.Strikeprice as nStrikeprice,Market.Optiontype as cOptiontype, ";
                        lcStr = lcStr + "Market.nOptmethod as nOptmethod,Max(Market.nPrvcloseprice) as nPrvcloseprice, ";
                        lcStr = lcStr + "Max(Market.nHighprice) as nHighprice,Min(Market.nLowprice) as nLowprice, ";
                        lcStr = lcStr + "Max(Market.nOpenprice) as nOpenprice,Max(Market.nLowercircuitlimit) as nLowercircuitlimit, ";
                        lcStr = lcStr + "Max(Market.nUppercircuitlimit) as nUppercircuitlimit,Max(Market.nNooftrades) as nNooftrades, ";
                        lcStr = lcStr + "Max(Market.nVolTradedtoday) as nVoltradedtoday,Max(Market.nVolquantity) as nVolquantity,";
                        lcStr = lcStr + "Max(Market.dLastupdatedate) as dLastupdatedate,  ";
                        lcStr = lcStr + "Min(Market.n52Weeklow) as n52Weeklow,Max(Market.n52Weekhigh) as n52Weekhigh ";
                        lcStr = lcStr + "From Market Market group by Market.Code,Market.Strikeprice,Market.Optiontype ";
                        lcStr = lcStr + ",Market.nOptmethod Order by cScripcode,nStrikeprice,cOptiontype,nOptmethod ";
                    }
                }
                else
                {
                    // Filters by firm through :Firmnumber and does no grouping, so a code stored
                    // several times for the firm comes back as several rows.
                    if (tlDerivatives == false)
                    {
                        // This column list includes nOptmethod, while the angle-1 non-derivative
                        // list does not. Callers that read columns by name must allow for the
                        // column set changing with the arguments.
                        lcStr = "Select Market.Code as cScripcode,Market.Market as nMarketrate, ";
                        lcStr = lcStr + "Market.nOptmethod as nOptmethod,Market.nPrvcloseprice as nPrvcloseprice, ";
                        lcStr = lcStr + "Market.nHighprice as nHighprice,Market.nLowprice as nLowprice, ";
                        lcStr = lcStr + "Market.nOpenprice as nOpenprice,Market.nLowercircuitlimit as nLowercircuitlimit, ";
                        lcStr = lcStr + "Market.nUppercircuitlimit as nUppercircuitlimit,Market.nNooftrades as nNooftrades, ";
                        lcStr = lcStr + "Market.nVolTradedtoday as nVoltradedtoday,Market.nVolquantity as nVolquantity,";
                        lcStr = lcStr + "Market.dLastupdatedate as dLastupdatedate,Market.n52WeekLow as n52Weeklow, ";
                        lcStr = lcStr + "Market.n52WeekHigh as n52Weekhigh from Market Market ";
                        lcStr = lcStr + "Where Market.Firmnumber = :Firmnumber ";
                        // Limits the rows to plain instruments, with nOptmethod and Strikeprice
                        // both zero.
                        lcStr = lcStr + "and Market.nOptmethod=0 and Market.Strikeprice=0 Order by cScripcode ";
                    }
                    else
                    {
                        // No strike or method filter here, so every contract row of the firm is
                        // returned. Rows are sorted only by cScripcode, so their order within one
                        // code is not fixed by this query.
                        lcStr = "Select Market.Code as cScripcode,Market.Market as nMarketrate, ";
                        lcStr = lcStr + "Market.Strikeprice as nStrikeprice,Market.Optiontype as cOptiontype, ";
                        lcStr = lcStr + "Market.nOptmethod as nOptmethod,Market.nPrvcloseprice as nPrvcloseprice, ";
                        lcStr = lcStr + "Market.nHighprice as nHighprice,Market.nLowprice as nLowprice, ";
                        lcStr = lcStr + "Market.nOpenprice as nOpenprice,Market.nLowercircuitlimit as nLowercircuitlimit, ";
                        lcStr = lcStr + "Market.nUppercircuitlimit as nUppercircuitlimit,Market.nNooftrades as nNooftrades, ";
                        lcStr = lcStr + "Market.nVolTradedtoday as nVoltradedtoday,Market.nVolquantity as nVolquantity,";
                        lcStr = lcStr + "Market.dLastupdatedate as dLastupdatedate,  ";
                        lcStr = lcStr + "Market.n52Weeklow as n52Weeklow,Market.n52Weekhigh as n52Weekhigh ";
                        lcStr = lcStr + "From Market Market Where Market.Firmnumber = :Firmnumber ";
                        lcStr = lcStr + "Order by cScripcode ";
                    }
                }

                // Each call replaces the shared moDataadapter. AddBindParameter reads its command
                // text, so the adapter must exist before any binding.
                moDataadapter = new OracleDataAdapter(lcStr, gcConn);
                // Bind-by-name matches parameters to the :Name placeholders by name rather than by
                // position, and lets one parameter serve a placeholder that appears more than
                // once.
                moDataadapter.SelectCommand.BindByName = true;
                // Adds a parameter only when the text contains ":Firmnumber", which is true only
                // for the non-angle-1 branches.
                AddBindParameter("Firmnumber", gcFirmnumber);
                moDataadapter.Fill(lodtClosingmarketrate);
                // Success message: with 42 rows it becomes "99~42". An empty result gives "99~0"
                // and an empty table, not null.
                gcErrormessage = "99~" + lodtClosingmarketrate.Rows.Count.ToString();
                // The connection is closed after a successful fill, so the next call finds it
                // closed at the top check until the caller reopens it.
                if (gcConn.State == System.Data.ConnectionState.Open)
                {
                    gcConn.Close();
                }

                return lodtClosingmarketrate;



            }
            catch (Exception ex)
            {
                int lnLn;



                lnLn = 0;

                if (Regex.IsMatch(ex.StackTrace, ":line"))
                {
                    // Index > 0 requires the marker to appear after at least one character, not at
                    // the very start of the trace.
                    if (Regex.Match(ex.StackTrace, ":line").Index > 0)
                    {
                        int.TryParse(Regex.Match(ex.StackTrace.Substring(ex.StackTrace.IndexOf(":line ", 0) + 6), @"^\d+").Value, out lnLn);
                    }
                }



                // Produces text such as "01~Error Description : <message>", then a newline, then
                // "Method : ClosingmarketrateLine : 121". No space is inserted between the method
                // name and "Line".
                gcErrormessage = "01~Error Description : " + ex.Message + Environment.NewLine + "Method : " + System.Reflection.MethodBase.GetCurrentMethod().Name + "Line : " + lnLn;

                // Logs before closing the connection. A single space is passed in the user field,
                // and the SQL text built so far is passed as well.
                WriteToErrorLog("Closingmarketrate", ex.StackTrace, gcErrormessage, gcFirmnumber, " ", lcStr);

                if (gcConn.State == System.Data.ConnectionState.Open)
                {
                    gcConn.Close();
                }

                // Null marks failure, which callers can tell apart from an empty table. The
                // details are only in gcErrormessage.
                return null;
            }
        }
        /// <summary>
        /// Selects from Compexist and/or Company, with the SQL chosen by tnAngleselection. Most
        /// cases filter by firm, exchange and book type. tcMainstring is concatenated verbatim at a
        /// fixed position in most cases. It returns null when gcConn is not open, on the bitness
        /// check, or on an exception. On success gcConn is left open, unlike in Closingmarketrate.
        /// </summary>
        public DataTable CompanyForExchange_Booktype(string tcExchangecode, string tcBooktypecode, int tnFullstkcode,
                                                     string tcDbfalias, int tnIndexorder, int tnDatasessionid,
                                                     string tcMainstring, int tnAngleselection)
        {
            // Created before the try block and returned only on success. Every failure path
            // returns null instead.
            DataTable loCompany = new DataTable();
            // Starts empty because cases 13, 14 and 15 append to lcStr instead of assigning it.
            string lcStr = string.Empty;
            // lcmultiplier is assigned only in the branches that use it. Other cases never read
            // it.
            string lcstkcodes, lcmultiplier;
            int lnLn;
            try
            {
                if (gcConn.State != System.Data.ConnectionState.Open)
                {
                    gcErrormessage = "01~Active Connection not Established. Establish using Initconnection method Active Connection Problem";
                    return null;
                }
                
                if (Environment.Is64BitOperatingSystem == true && Environment.Is64BitProcess == false)
                {
                    gcErrormessage = "01~64 Bit Dll is required to run on 64 bit Operating System.";
                    if (gcConn.State == System.Data.ConnectionState.Open)
                    {
                        gcConn.Close();
                    }

                    return null;
                }
                // Reset here so that only cases 1, 10 and 12, which build a stock-code column,
                // fill it.
                lcstkcodes = string.Empty;
                // A value that matches no case (for example 2 or 21) leaves lcStr empty. The
                // adapter is then built with empty command text, and AddBindParameter binds
                // nothing because no placeholder is found.
                switch (tnAngleselection)
                {
                    case 1:
                        // Stock-code width rule: when glOleclass is false the full code is
                        // returned only if tnFullstkcode is 1, and when it is true only if
                        // tnFullstkcode is -2. Otherwise the first 10 characters come from Substr.
                        // For example, glOleclass true with tnFullstkcode 1 gives the 10-character
                        // form.
                        if (glOleclass == false)
                        {
                            if (tnFullstkcode == 1)
                            {
                                lcstkcodes = " Compexist.Stkcode as Stkcode, ";
                            }
                            else
                            {
                                lcstkcodes = " Substr(Compexist.Stkcode,1,10) as Stkcode, ";
                            }
                        }
                        else
                        {
                            if (tnFullstkcode == -2)
                            {
                                lcstkcodes = " Compexist.Stkcode as Stkcode, ";
                            }
                            else
                            {
                                lcstkcodes = " Substr(Compexist.Stkcode,1,10) as Stkcode, ";
                            }
                        }
                        lcmultiplier = string.Empty;
                        // The contract columns are added only for book types FU, YF and FA. The
                        // comparison is case-sensitive, so "fu" gets none. Each fragment ends in a
                        // comma so the list can sit between Demat and Category.
                        if (tcBooktypecode == "FU" || tcBooktypecode == "YF" || tcBooktypecode == "FA")
                        {
                            lcmultiplier = "     Company.Multiplier as Multiplier, ";
                            lcmultiplier = lcmultiplier + "    Company.Instrutyp as Instrutyp, ";
                            lcmultiplier = lcmultiplier + "    Company.Expirydate as Expirydate, ";
                            lcmultiplier = lcmultiplier + "    Compexist.nScripopenpositionlimit, ";
                            lcmultiplier = lcmultiplier + "    Compexist.nClientopenpositionlimit, ";
                            lcmultiplier = lcmultiplier + "    Company.nBaseunit as nBaseunit, ";
                            lcmultiplier = lcmultiplier + "    Company.cCashsearchcode as cCashsearchcode, ";
                            lcmultiplier = lcmultiplier + "    Company.cUnitofTrading as cUnitofTrading, ";
                            lcmultiplier = lcmultiplier + "    Company.cUnitofMeasurement as cUnitofMeasurement, ";
                            lcmultiplier = lcmultiplier + "    Company.nGeneralnumerator as nGeneralnumerator, ";
                            lcmultiplier = lcmultiplier + "    Company.nGeneraldenominator as nGeneraldenominator, ";
                            lcmultiplier = lcmultiplier + "    Company.nTradeablelot as nTradeablelot, ";
                            lcmultiplier = lcmultiplier + "    Company.nPricedenominator as nPricedenominator, ";
                            lcmultiplier = lcmultiplier + "    Company.nPricenumerator as nPricenumerator, ";
                        }
                        // When both codes are empty, a firm-wide Company list is returned.
                        // tcMainstring goes between the firm condition and the Order by, so it
                        // must be text valid in that position. The exchange and book-type
                        // parameters are not bound because the text lacks them.
                        if (tcExchangecode == string.Empty && tcBooktypecode == string.Empty)
                        {
                            lcStr = "Select Company.Oowncode as Oowncode, ";
                            lcStr = lcStr + "       Company.Fibsacct as Fibsacct ";
                            lcStr = lcStr + "from Company Company ";
                            lcStr = lcStr + "     Where Company.Firmnumber=:Firmnumber ";
                            lcStr = lcStr + tcMainstring;
                            lcStr = lcStr + "   Order by Company.Fibsacct ";
                        }
                        else
                        {
                            // Otherwise Compexist is joined to Company on firm and Oowncode, and
                            // filtered by exchange and book type. Row order is not set unless
                            // tcMainstring supplies an ORDER BY.
                            lcStr = "Select Compexist.Oowncode, " + lcstkcodes;
                            lcStr = lcStr + "       Compexist.Symbol as Symbol, ";
                            lcStr = lcStr + "       Compexist.Series as Series, ";
                            lcStr = lcStr + "       Company.Fibsacct as Fibsacct, ";
                            lcStr = lcStr + "       Compexist.Brokshort as Brokshort, ";
                            lcStr = lcStr + "       Compexist.Bookshort as Bookshort, ";
                            // When lcmultiplier is empty, the column list goes straight from
                            // Demat's trailing comma to Category, and the extra space keeps the
                            // tokens apart.
                            lcStr = lcStr + "       Company.Demat as Demat, " + lcmultiplier + " ";
                            lcStr = lcStr + "       Compexist.Category as Category, ";
                            lcStr = lcStr + "       Company.Marklot as Mark_lot ";
                            lcStr = lcStr + "From Compexist Compexist,Company Company ";
                            lcStr = lcStr + "     Where Compexist.Firmnumber=:Firmnumber ";
                            lcStr = lcStr + "       and Compexist.Exchange=:Exchangecode and ";
                            lcStr = lcStr + "           Compexist.Bookshort=:Booktypecode and ";
                            lcStr = lcStr + "           Compexist.Firmnumber=Company.Firmnumber and ";
                            lcStr = lcStr + "           Compexist.Oowncode=Company.Oowncode " + tcMainstring;
                        }
                        break;

                    // Case 5 returns lot, unit and multiplier details for one exchange and book
                    // type. The Company columns come from the joined row with the same firm and
                    // Oowncode.
                    case 5:

                        lcStr = "Select Compexist.Oowncode as Oowncode, ";
                        lcStr = lcStr + "      Compexist.Brokshort as Brokshort, ";
                        lcStr = lcStr + "      Compexist.Bookshort as Bookshort, ";
                        lcStr = lcStr + "      Company.Marklot as Mark_lot, ";
                        lcStr = lcStr + "      Company.cCashsearchcode as cCashsearchcode, ";
                        lcStr = lcStr + "      Company.Multiplier as Multiplier, ";
                        lcStr = lcStr + "      Company.cUnitofTrading as cUnitoftrading, ";
                        lcStr = lcStr + "      Company.cUnitofMeasurement as cUnitofMeasurement, ";
                        lcStr = lcStr + "      Company.nBaseunit as nBaseunit ";
                        lcStr = lcStr + "From Compexist Compexist,Company Company ";
                        lcStr = lcStr + "     Where Compexist.Firmnumber=:Firmnumber ";
                        lcStr = lcStr + "       and Compexist.Exchange=:Exchangecode ";
                        lcStr = lcStr + "       and Compexist.Bookshort=:Booktypecode ";
                        lcStr = lcStr + "       and Compexist.Firmnumber=Company.Firmnumber and ";
                        lcStr = lcStr + "           Compexist.Oowncode=Company.Oowncode " + tcMainstring;
                        break;

                    // Case 6 uses only the firm filter. Exchange, book type and tcMainstring are
                    // all ignored, so only Firmnumber is bound.
                    case 6:

                        lcStr = "Select Company.Oowncode as Oowncode, ";
                        lcStr = lcStr + "       Company.Fibsacct as Fibsacct ";
                        lcStr = lcStr + "from Company Company ";
                        lcStr = lcStr + "     Where Company.Firmnumber=:Firmnumber ";
                        break;

                    // Case 7 returns only Oowncode from Compexist, with no join to Company.
                    case 7:

                        lcStr = "Select Compexist.Oowncode as Oowncode ";
                        lcStr = lcStr + "From Compexist Compexist ";
                        lcStr = lcStr + "     Where Compexist.Firmnumber=:Firmnumber and ";
                        lcStr = lcStr + "           Compexist.Exchange=:Exchangecode ";
                        lcStr = lcStr + "           and Compexist.Bookshort=:Booktypecode ";
                        lcStr = lcStr + tcMainstring;
                        break;

                    // Case 8 is like case 5 but returns Demat in place of the unit and multiplier
                    // columns.
                    case 8:

                        lcStr = "Select Compexist.Oowncode as Oowncode, ";
                        lcStr = lcStr + "       Compexist.Brokshort as Brokshort, ";
                        lcStr = lcStr + "       Compexist.Bookshort as Bookshort, ";
                        lcStr = lcStr + "       Company.Marklot as Mark_lot, ";
                        lcStr = lcStr + "       Company.Demat as Demat ";
                        lcStr = lcStr + "From Compexist Compexist,Company Company ";
                        lcStr = lcStr + "     Where Compexist.Firmnumber=:Firmnumber ";
                        lcStr = lcStr + "       and Compexist.Exchange=:Exchangecode ";
                        lcStr = lcStr + "       and Compexist.Bookshort=:Booktypecode ";
                        lcStr = lcStr + "       and Compexist.Firmnumber=Company.Firmnumber and ";
                        lcStr = lcStr + "       Compexist.Oowncode=Company.Oowncode " + tcMainstring;
                        break;

                    // Case 9 returns the full Stkcode with no truncation, whatever tnFullstkcode
                    // and glOleclass hold.
                    case 9:

                        lcStr = "Select Compexist.Oowncode as Oowncode, ";
                        lcStr = lcStr + "       Compexist.Stkcode as Stkcode, ";
                        lcStr = lcStr + "       Compexist.Symbol as Symbol, ";
                        lcStr = lcStr + "       Compexist.Series as Series ";
                        lcStr = lcStr + "From Compexist Compexist ";
                        lcStr = lcStr + "     Where Compexist.Firmnumber=:Firmnumber and ";
                        lcStr = lcStr + "           Compexist.Exchange=:Exchangecode and ";
                        lcStr = lcStr + "           Compexist.Bookshort=:Booktypecode ";
                        lcStr = lcStr + tcMainstring;
                        break;

                    // Case 10 applies the same stock-code width rule as case 1, but always adds
                    // its contract columns, whatever the book type. Its set omits the position
                    // limits and the numerator/denominator fields.
                    case 10:
                        if (glOleclass == false)
                        {
                            if (tnFullstkcode == 1)
                            {
                                lcstkcodes = " Compexist.Stkcode as Stkcode, ";
                            }
                            else
                            {
                                lcstkcodes = " Substr(Compexist.Stkcode,1,10) as Stkcode, ";
                            }
                        }
                        else
                        {
                            if (tnFullstkcode == -2)
                            {
                                lcstkcodes = " Compexist.Stkcode as Stkcode, ";
                            }
                            else
                            {
                                lcstkcodes = " Substr(Compexist.Stkcode,1,10) as Stkcode, ";
                            }
                        }

                        lcmultiplier = "    Company.Multiplier as Multiplier, ";
                        lcmultiplier = lcmultiplier + "     Company.Instrutyp as Instrutyp, ";
                        lcmultiplier = lcmultiplier + "     Company.Expirydate as Expirydate, ";
                        lcmultiplier = lcmultiplier + "     Company.nBaseunit as nBaseunit, ";
                        lcmultiplier = lcmultiplier + "     Company.cUnitofMeasurement as cUnitofMeasurement, ";
                        lcmultiplier = lcmultiplier + "     Company.cUnitofTrading as cUnitofTrading, ";
                        lcmultiplier = lcmultiplier + "     Company.cCashsearchcode as cCashsearchcode, ";
                        lcStr = "Select Compexist.Oowncode as Oowncode, " + lcstkcodes;
                        lcStr = lcStr + "       Compexist.Symbol as Symbol, ";
                        lcStr = lcStr + "       Compexist.Series as Series, ";
                        lcStr = lcStr + "       Company.Fibsacct as Fibsacct, ";
                        lcStr = lcStr + "       Compexist.Brokshort as Brokshort, ";
                        lcStr = lcStr + "       Compexist.Bookshort as Bookshort, ";
                        // Demat is followed by a comma, and lcmultiplier's last item also ends in
                        // a comma, so Category follows correctly.
                        lcStr = lcStr + "       Company.Demat as Demat," + lcmultiplier + " Compexist.Category as Category, ";
                        lcStr = lcStr + "       Company.Marklot as Mark_lot ";
                        lcStr = lcStr + "From Compexist Compexist,Company Company ";
                        lcStr = lcStr + "     Where Compexist.Firmnumber=:Firmnumber ";
                        lcStr = lcStr + "       and Compexist.Exchange=:Exchangecode and ";
                        lcStr = lcStr + "           Compexist.Bookshort=:Booktypecode and ";
                        lcStr = lcStr + "           Compexist.Firmnumber=Company.Firmnumber and ";
                        lcStr = lcStr + "           Compexist.Oowncode=Company.Oowncode " + tcMainstring;
                        break;

                    // Case 11 filters by exchange but not by book type, so Booktypecode is not
                    // bound and rows from every book type of that exchange come back.
                    case 11:

                        lcStr = "Select Compexist.Oowncode as Oowncode, ";
                        lcStr = lcStr + "       Compexist.Stkcode as Stkcode, ";
                        lcStr = lcStr + "       Compexist.Symbol as Symbol, ";
                        lcStr = lcStr + "       Compexist.Series as Series, ";
                        lcStr = lcStr + "       Compexist.Category as Category ";
                        lcStr = lcStr + "From Compexist Compexist,Company Company ";
                        lcStr = lcStr + "     Where Compexist.Firmnumber=:Firmnumber ";
                        lcStr = lcStr + "       and Compexist.Exchange=:Exchangecode ";
                        lcStr = lcStr + "       and Compexist.Firmnumber=Company.Firmnumber ";
                        lcStr = lcStr + "       and Compexist.Oowncode=Company.Oowncode " + tcMainstring;
                        break;

                    // Case 12 filters both tables by the same :Firmnumber instead of comparing
                    // their firm columns. With bind-by-name, one parameter serves both
                    // placeholders.
                    case 12:


                        if (glOleclass == false)
                        {
                            if (tnFullstkcode == 1)
                            {
                                lcstkcodes = " Compexist.Stkcode as Stkcode, ";
                            }
                            else
                            {
                                lcstkcodes = " Substr(Compexist.Stkcode,1,10) as Stkcode, ";
                            }
                        }
                        else
                        {
                            if (tnFullstkcode == -2)
                            {
                                lcstkcodes = " Compexist.Stkcode as Stkcode, ";
                            }
                            else
                            {
                                lcstkcodes = " Substr(Compexist.Stkcode,1,10) as Stkcode, ";
                            }
                        }




                        // This fragment starts with no leading space and relies on the comma after
                        // Demat to keep the SQL tokens apart.
                        lcmultiplier = "Company.Multiplier as Multiplier, ";
                        lcmultiplier = lcmultiplier + "    Company.Instrutyp as Instrutyp, ";
                        lcmultiplier = lcmultiplier + "    Company.Expirydate as Expirydate, ";
                        lcmultiplier = lcmultiplier + "    Company.nTradeablelot as nTradeablelot, ";
                        lcmultiplier = lcmultiplier + "    Company.nGeneralnumerator as nGeneralnumerator, ";
                        lcmultiplier = lcmultiplier + "    Company.nGeneraldenominator as nGeneraldenominator, ";
                        lcmultiplier = lcmultiplier + "    Company.nPricedenominator as nPricedenominator, ";
                        lcmultiplier = lcmultiplier + "    Company.nPricenumerator as nPricenumerator, ";
                        lcStr = "Select Compexist.Oowncode as Oowncode, " + lcstkcodes;
                        lcStr = lcStr + "      Compexist.Symbol as Symbol, ";
                        lcStr = lcStr + "      Compexist.Series as Series, ";
                        lcStr = lcStr + "      Company.Fibsacct as Fibsacct, ";
                        lcStr = lcStr + "      Compexist.Brokshort as Brokshort, ";
                        lcStr = lcStr + "      Compexist.Bookshort as Bookshort, ";
                        lcStr = lcStr + "      Company.Demat as Demat," + lcmultiplier + " Compexist.Category as Category, ";
                        lcStr = lcStr + "      Company.Marklot as Mark_lot, ";
                        lcStr = lcStr + "      Company.cCashsearchcode as cCashsearchcode ";
                        lcStr = lcStr + "From Compexist Compexist,Company Company ";
                        lcStr = lcStr + "     Where Compexist.Firmnumber=:Firmnumber ";
                        lcStr = lcStr + "       and Compexist.Exchange=:Exchangecode and ";
                        lcStr = lcStr + "       Compexist.Bookshort=:Booktypecode ";
                        lcStr = lcStr + "       and Compexist.Oowncode=Company.Oowncode ";
                        lcStr = lcStr + "       and Company.Firmnumber=:Firmnumber ";
                        lcStr = lcStr + tcMainstring;
                        break;

                    // Cases 13 and 15 share one query with no exchange or book-type filter. Only
                    // the firm is bound.
                    case 13:
                    case 15:

                        lcStr = lcStr + "Select Compexist.Oowncode as Oowncode, ";
                        lcStr = lcStr + "       Company.Fibsacct as Fibsacct, ";
                        lcStr = lcStr + "       Compexist.Stkcode as Stkcode, ";
                        lcStr = lcStr + "       Compexist.Symbol as Symbol, ";
                        lcStr = lcStr + "       Compexist.Series as Series, ";
                        lcStr = lcStr + "       Compexist.Category as Category, ";
                        lcStr = lcStr + "       Company.nBaseunit as nBaseunit ";
                        lcStr = lcStr + "From Compexist Compexist,Company Company ";
                        lcStr = lcStr + "     Where Compexist.Firmnumber=:Firmnumber ";
                        lcStr = lcStr + "       and Company.Firmnumber=:Firmnumber and ";
                        lcStr = lcStr + "       Compexist.Oowncode=Company.Oowncode " + tcMainstring;
                        break;

                    // Case 14 returns the widest set of unit and price-ratio columns for one
                    // exchange and book type, without Stkcode or Symbol.
                    case 14:

                        lcStr = lcStr + "Select Compexist.Oowncode as Oowncode, ";
                        lcStr = lcStr + "       Compexist.Brokshort as Brokshort, ";
                        lcStr = lcStr + "       Compexist.Bookshort as Bookshort, ";
                        lcStr = lcStr + "       Company.Marklot as Mark_lot, ";
                        lcStr = lcStr + "       Company.Demat as Demat, ";
                        lcStr = lcStr + "       Company.cCashsearchcode as cCashsearchcode, ";
                        lcStr = lcStr + "       Company.Multiplier as Multiplier, ";
                        lcStr = lcStr + "       Company.cUnitofTrading as cUnitofTrading, ";
                        lcStr = lcStr + "       Company.cUnitofMeasurement as cUnitofMeasurement, ";
                        lcStr = lcStr + "       Company.nGeneralnumerator as nGeneralnumerator, ";
                        lcStr = lcStr + "       Company.nGeneraldenominator as nGeneraldenominator, ";
                        lcStr = lcStr + "       Company.nTradeablelot as nTradeablelot, ";
                        lcStr = lcStr + "       Company.nBaseunit as nBaseunit, ";
                        lcStr = lcStr + "       Company.nPricedenominator as nPricedenominator, ";
                        lcStr = lcStr + "       Company.nPricenumerator as nPricenumerator ";
                        lcStr = lcStr + "From Compexist Compexist,Company Company ";
                        lcStr = lcStr + "     Where Compexist.Firmnumber=:Firmnumber ";
                        lcStr = lcStr + "       and Compexist.Exchange=:Exchangecode ";
                        lcStr = lcStr + "       and Compexist.Bookshort=:Booktypecode ";
                        lcStr = lcStr + "       and Company.Firmnumber=:Firmnumber and ";
                        lcStr = lcStr + "       Compexist.Oowncode=Company.Oowncode " + tcMainstring;
                        break;

                    // Case 16 returns one row per Oowncode across the exchange, and Max picks the
                    // highest Stkcode string. tcMainstring is followed directly by "group by" with
                    // no space, so a non-empty value must end in whitespace and must hold WHERE
                    // conditions, since it precedes the grouping.
                    case 16:

                        lcStr = "Select Compexist.Oowncode as Oowncode, ";
                        lcStr = lcStr + "      Max(Compexist.Stkcode) as Stkcode ";
                        lcStr = lcStr + "From Compexist Compexist ";
                        lcStr = lcStr + "     Where Compexist.Firmnumber=:Firmnumber and ";
                        lcStr = lcStr + "           Compexist.Exchange=:Exchangecode ";
                        lcStr = lcStr + tcMainstring;
                        lcStr = lcStr + "group by ";
                        lcStr = lcStr + "     Compexist.Oowncode ";
                        break;

                    // Case 17 adds the book-type filter to case 16. A space is added before
                    // tcMainstring, but none after it.
                    case 17:

                        lcStr = "Select Compexist.Oowncode as Oowncode, ";
                        lcStr = lcStr + "      Max(Compexist.Stkcode) as Stkcode ";
                        lcStr = lcStr + "From Compexist Compexist ";
                        lcStr = lcStr + "     Where Compexist.Firmnumber=:Firmnumber and ";
                        lcStr = lcStr + "           Compexist.Exchange=:Exchangecode and ";
                        lcStr = lcStr + "           Compexist.Bookshort=:Booktypecode ";
                        lcStr = lcStr + " " + tcMainstring;
                        lcStr = lcStr + "group by ";
                        lcStr = lcStr + "     Compexist.Oowncode ";
                        break;

                    // Case 18 is the reverse of case 17: one row per Stkcode, with the highest
                    // Oowncode returned as cScripcode.
                    case 18:

                        lcStr = "Select Compexist.Stkcode as Stkcode, ";
                        lcStr = lcStr + "      Max(Compexist.Oowncode) as cScripcode ";
                        lcStr = lcStr + "From Compexist Compexist ";
                        lcStr = lcStr + "     Where Compexist.Firmnumber=:Firmnumber and ";
                        lcStr = lcStr + "           Compexist.Exchange=:Exchangecode and ";
                        lcStr = lcStr + "           Compexist.Bookshort=:Booktypecode ";
                        lcStr = lcStr + " " + tcMainstring;
                        lcStr = lcStr + "group by ";
                        lcStr = lcStr + "     Compexist.Stkcode ";
                        break;

                    // Case 19 returns one row per Oowncode, with the highest Symbol and Series for
                    // the exchange.
                    case 19:

                        lcStr = "Select Compexist.Oowncode as Oowncode, ";
                        lcStr = lcStr + "      Max(Compexist.Symbol) as Symbol, ";
                        lcStr = lcStr + "      Max(Compexist.Series) as Series ";
                        lcStr = lcStr + "From Compexist Compexist ";
                        lcStr = lcStr + "     Where Compexist.Firmnumber=:Firmnumber and ";
                        lcStr = lcStr + "           Compexist.Exchange=:Exchangecode ";
                        lcStr = lcStr + tcMainstring;
                        lcStr = lcStr + "group by ";
                        lcStr = lcStr + "     Compexist.Oowncode ";
                        break;

                    // Case 20 uses an explicit inner join and filters only by firm. It returns
                    // Fibsacct under the alias cScripname, with no exchange filter.
                    case 20:

                        lcStr = "Select Compexist.Oowncode as Oowncode, ";
                        lcStr = lcStr + "      Max(Company.Fibsacct) as cScripname, ";
                        lcStr = lcStr + "      Max(Compexist.Symbol) as Symbol, ";
                        lcStr = lcStr + "      Max(Compexist.Series) as Series ";
                        lcStr = lcStr + "From Compexist Compexist ";
                        lcStr = lcStr + "     Inner Join Company Company ";
                        lcStr = lcStr + "        On Compexist.Firmnumber=Company.Firmnumber ";
                        lcStr = lcStr + "       and Compexist.Oowncode=Company.Oowncode ";
                        lcStr = lcStr + "     Where Compexist.Firmnumber=:Firmnumber ";
                        lcStr = lcStr + tcMainstring;
                        lcStr = lcStr + "group by ";
                        lcStr = lcStr + "     Compexist.Oowncode ";
                        break;
                }

                // The adapter is replaced here, after the switch, so the placeholder checks in
                // AddBindParameter see this query's text.
                moDataadapter = new OracleDataAdapter(lcStr, gcConn);
                moDataadapter.SelectCommand.BindByName = true;
                // Each call checks for its own placeholder. For example, case 6 binds only
                // Firmnumber, while case 11 binds Firmnumber and Exchangecode.
                AddBindParameter("Firmnumber", gcFirmnumber);
                AddBindParameter("Exchangecode", tcExchangecode);
                AddBindParameter("Booktypecode", tcBooktypecode);
                moDataadapter.Fill(loCompany);
                gcErrormessage = "99~" + loCompany.Rows.Count.ToString();
                // Returns with gcConn still open. Only the failure paths in this method close it.
                return loCompany;



            }
            catch (Exception ex)
            {

                // Uses the same line-number extraction as Closingmarketrate. lnLn stays 0 when the
                // trace has no ":line" marker or no digits after it.
                lnLn = 0;

                if (Regex.IsMatch(ex.StackTrace, ":line"))
                {
                    if (Regex.Match(ex.StackTrace, ":line").Index > 0)
                    {
                        int.TryParse(Regex.Match(ex.StackTrace.Substring(ex.StackTrace.IndexOf(":line ", 0) + 6), @"^\d+").Value, out lnLn);
                    }
                }


                gcErrormessage = "01~Error Description : " + ex.Message + Environment.NewLine + "Method : " + System.Reflection.MethodBase.GetCurrentMethod().Name + "Line : " + lnLn;

                // Closes the connection before logging, the opposite order from Closingmarketrate.
                if (gcConn.State == System.Data.ConnectionState.Open)
                {
                    gcConn.Close();
                }

                // The user field is gcUserid and gcLoginipaddress joined with no separator. The
                // SQL text built so far is logged too.
                WriteToErrorLog("CompanyforExchange_booktype", ex.StackTrace, gcErrormessage, gcFirmnumber,
                    gcUserid + gcLoginipaddress, lcStr);


                return null;
            }
        }

        /// <summary>
        /// Adds a parameter only when ":" plus the name appears in the current command text. It is
        /// a plain substring test, so ":Firm" would also match inside ":Firmnumber". Precondition:
        /// moDataadapter must already be set to the command being bound.
        /// </summary>
        private void AddBindParameter(string tcName, string tcValue)
        {
            if (moDataadapter.SelectCommand.CommandText.Contains(":" + tcName))
            {
                // The value is bound as OracleDbType.Char. The cast to object lets ?? swap a null
                // string for DBNull.Value, so a null argument binds as SQL NULL.
                moDataadapter.SelectCommand.Parameters.Add(tcName, OracleDbType.Char).Value = (object)tcValue ?? DBNull.Value;
            }
        }

        /// <summary>
        /// Appends one block to Errors\ldaddonSqllog.txt under the application base directory. The
        /// block holds the message, the SQL, the stack trace, machine and process details, and some
        /// registry hardware values. Exceptions are not rethrown. They only overwrite
        /// gcErrormessage.
        /// </summary>
        public void WriteToSqlLog(string tcMessage, string tcStkTrace, string tcTitle, string tcFirmnumber,
                                  string tcUserlogin, string tcSqlquery)
        {
            
            FileStream lofilestr = null;
            StreamWriter sw = null;
            String computer;
            int cpucount;
            string osName;
            long phymemory;
            Boolean isShutDown;
            String username;
            long privmemor;

            try
            {

                // Creates the Errors folder on first use, so the FileStream below does not fail on
                // a missing directory.
                if (!System.IO.Directory.Exists(AppDomain.CurrentDomain.BaseDirectory.ToString() +
                                                "\\Errors\\")) System.IO.Directory.CreateDirectory(
                                                    AppDomain.CurrentDomain.BaseDirectory.ToString() + "\\Errors\\");


                // This open and immediate close only makes sure the log file exists before the
                // append below. Nothing is written here.
                lofilestr = new FileStream(AppDomain.CurrentDomain.BaseDirectory.ToString() + "\\Errors\\ldaddonSqllog.txt",
                                           FileMode.OpenOrCreate,
                                           FileAccess.ReadWrite);
                sw = new StreamWriter(lofilestr);
                sw.Close();
                lofilestr.Close();
                // Both memory figures are working-set sizes, one from Environment and one from the
                // current Process. Each is printed on its own "Memory" line.
                computer = Environment.MachineName;
                cpucount = Environment.ProcessorCount;
                osName = Environment.OSVersion.ToString();
                phymemory = Environment.WorkingSet;
                isShutDown = Environment.HasShutdownStarted;
                username = Environment.UserName;
                privmemor = Process.GetCurrentProcess().WorkingSet64;


                // Append mode allows only write access. FileShare.ReadWrite lets other handles
                // keep the file open while this block is written.
                lofilestr = new FileStream(AppDomain.CurrentDomain.BaseDirectory.ToString() + "\\Errors\\ldaddonSqllog.txt",
                                           FileMode.Append,
                                           FileAccess.Write, FileShare.ReadWrite);
                sw = new StreamWriter(lofilestr);

                sw.WriteLine("$-------------------------------------- Begin ---------------------------------------------$");
                sw.WriteLine("Login User  : " + tcUserlogin);
                sw.WriteLine("Title       : " + tcTitle);
                // The message line is tcMessage followed directly by the SQL text. The query is
                // also written again on its own "Sql Query" line below.
                sw.WriteLine("Message     : " + tcMessage + tcSqlquery);
                // The stack trace line is written only when tcStkTrace has non-whitespace content.
                // The whitespace test already covers null and empty strings.
                if (!string.IsNullOrEmpty(tcStkTrace) && !string.IsNullOrWhiteSpace(tcStkTrace))
                {
                    sw.WriteLine("StackTrace  : " + tcStkTrace);
                }
                sw.WriteLine("Computer    : " + computer);
                sw.WriteLine("Processor   : " + cpucount);
                sw.WriteLine("OS Version  : " + osName);
                sw.WriteLine("Memory      : " + phymemory);
                sw.WriteLine("Shut down   : " + (isShutDown ? "Y" : "N"));
                sw.WriteLine("Username    : " + username);
                sw.WriteLine("Sql Query   : " + tcSqlquery);
                sw.WriteLine("Memory      : " + privmemor.ToString());

                object processorvalue;
                object vid;
                object biosstatus;
                object biosdate;
                object systemidentifier;
                RegistryKey processor_name;
                // OpenSubKey gives null when the key is missing, and an empty string is printed
                // then. When only the value is missing, GetValue gives null and the formatted line
                // shows nothing after the colon.
                processor_name = Registry.LocalMachine;
                processor_name =
                    processor_name.OpenSubKey("HARDWARE\\DESCRIPTION\\System\\CentralProcessor\\0");

                processorvalue = processor_name == null ? "" : processor_name.GetValue("Identifier");
                sw.WriteLine("Processor Identifier : {0}", processorvalue);

                RegistryKey vendor_id;
                vendor_id = Registry.LocalMachine;
                vendor_id =
                    vendor_id.OpenSubKey("HARDWARE\\DESCRIPTION\\System\\CentralProcessor\\0");
                vid = vendor_id == null ? "" : vendor_id.GetValue("VendorIdentifier");
                sw.WriteLine("Vendor Identifier    : {0}", vid);

                // This reads one fixed adapter subkey, number 4. When that subkey is missing, the
                // Bios Status line is blank.
                RegistryKey biosstatus_id;
                biosstatus_id = Registry.LocalMachine;
                biosstatus_id =
                    biosstatus_id.OpenSubKey("HARDWARE\\DESCRIPTION\\System\\MultiFunctionAdapter\\4");
                biosstatus = biosstatus_id == null ? "" : biosstatus_id.GetValue("Identifier");
                sw.WriteLine("Bios Status          : {0}", biosstatus);

                RegistryKey biosdate_name;
                biosdate_name = Registry.LocalMachine;
                biosdate_name =
                    biosdate_name.OpenSubKey("HARDWARE\\DESCRIPTION\\System\\");
                biosdate = biosdate_name == null ? "" : biosdate_name.GetValue("SystemBiosDate");
                sw.WriteLine("Bios Date            : {0}", biosdate);

                RegistryKey systemid_name;
                systemid_name = Registry.LocalMachine;
                systemid_name =
                    systemid_name.OpenSubKey("HARDWARE\\DESCRIPTION\\System\\");
                systemidentifier = systemid_name == null ? "" : systemid_name.GetValue("Identifier");
                sw.WriteLine("System Identifer     : {0}", systemidentifier);

                // Local time at the moment the block is finished, not when the logged event
                // happened.
                sw.WriteLine("Date/Time   : " + DateTime.Now);

                sw.WriteLine("===========================================================================================");

                // Closing here flushes the block. The finally block closes both objects again,
                // which has no further effect.
                sw.Close();
                lofilestr.Close();

            }
            catch (Exception ex)
            {
                // Unlike the query methods, lcLn keeps everything after ":line " to the end of the
                // trace, not only the digits. The error message can therefore carry the rest of
                // the stack trace.
                string lcLn;

                lcLn = string.Empty;

                if (Regex.IsMatch(ex.StackTrace, ":line"))
                {
                    if (Regex.Match(ex.StackTrace, ":line").Index > 0)
                    {
                        lcLn = Convert.ToString(ex.StackTrace.Substring(ex.StackTrace.IndexOf(":line ", 0) + 6));
                    }
                }


                gcErrormessage = "01~Error Description : " + ex.Message + Environment.NewLine + "Method : " + System.Reflection.MethodBase.GetCurrentMethod().Name + "Line No : " + lcLn;
            }
            finally
            {
                // Runs on both paths, so a failure partway through writing still releases the
                // writer and the file handle.
                if (sw != null)
                {
                    sw.Close();
                }
                if (lofilestr != null)
                {
                    lofilestr.Close();
                }
            }
        }
    }
}

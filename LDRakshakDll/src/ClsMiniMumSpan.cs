/*
 * Works out the minimum margin needed for one unit or lot of each zero-strike contract that
 * expires next on a given exchange, and returns it as a table. MinimumSpan first passes the check
 * in HASP_Check, then reads the expiry dates from tblrkscripdetails. From them it builds a query
 * for a dummy one-lot position per contract and hands it to the inherited Span on a worker thread,
 * polling until that thread ends or reports an error. CalculateDetails then takes the "SpanSumm"
 * table from MergeSpanDtataTable and derives per-lot, per-unit and percentage margin columns from
 * it. Status is passed back through MinimumSpanErrorMessage: "99" means success and a "01" prefix
 * means failure.
 */
using System;
using System.Threading;
using System.Data.SqlClient;

using System.Reflection;

using System.Diagnostics;
using System.Data;
namespace LDRakshakDll.Apex.LDRakshak.Dll
{
    /// <summary>
    /// Keeps the inputs of the last MinimumSpan call in fields, because CalculateDetails takes no
    /// arguments and reads the exchange code and the entire-expiry flag from here. The result table
    /// is also written here and then returned.
    /// </summary>
    public sealed class ClsMiniMumSpan : SpanCalculate
    {

        /// <summary>
        /// Status for the caller after each MinimumSpan call. It is "99" when a table is returned,
        /// and "01" followed by a description whenever null is returned.
        /// </summary>
        public string MinimumSpanErrorMessage;
        private string mcLoginId;
        private string mcPassword;
        /// <summary>
        /// Holds only the first '~'-separated token of the DataString argument, while HASP_Check
        /// receives the full string.
        /// </summary>
        private string mcDataString;
        private DateTime mdTransactionDate;
        private string mcLocalOutPutDirectory;
        /// <summary>
        /// Built again by CalculateDetails on each successful run and returned by MinimumSpan. A
        /// failed run returns null instead of this table.
        /// </summary>
        private DataTable moDataTable;
        /// <summary>
        /// Holds a copy of SpanErrorMessage taken after the worker thread is stopped, so the check
        /// below reads one fixed value.
        /// </summary>
        private string mcMinimumSpanError;
        /// <summary>
        /// Read by CalculateDetails. MinimumSpan sets it before any query is built.
        /// </summary>
        private bool MbEntireExpiry;
        /// <summary>
        /// Set from the untrimmed ExchCode argument. CalculateDetails compares it to "AAAA" as it
        /// stands, and compares it to "NCDX" and "NSEF" after trimming.
        /// </summary>
        private string McExchangecode;
        private string mcCalledFrom;
        private DataTable moDataTableExpiry;
        /// <summary>
        /// Fields start as empty strings and empty tables, not null, so their first use does not
        /// fail on null.
        /// </summary>
        public ClsMiniMumSpan()
        {
            MinimumSpanErrorMessage = string.Empty;
            mcLocalOutPutDirectory = string.Empty;
            moDataTable = new DataTable();
            mcMinimumSpanError = string.Empty;
            McExchangecode = string.Empty;
            moDataTableExpiry = new DataTable();
        }




        /// <summary>
        /// Returns a margin table, or null with MinimumSpanErrorMessage starting "01". The steps
        /// are: save the inputs, run HASP_Check, find the expiry dates, build the position query,
        /// run Span on a thread and then run CalculateDetails. The exchange code "AAAA" selects a
        /// month-based expiry query and its own query branch. For other codes, EntireExpiry selects
        /// one UNION ALL query that covers every future expiry instead of the nearest expiry month
        /// only.
        /// </summary>
        public DataTable MinimumSpan(string LoginId, string Password, string DataString, DateTime TransactionDate, string ExchCode, string LocalOutPutDirectory, string CalledFrom, string BranchCode, string ComputerName, bool EntireExpiry)
        {
            DataTable loDataTable = new DataTable();
            string lcQuery;
            string lcExpdiry;
            string lcExpdiry1;
            DataTable loDataTableExpiry = new DataTable();
            string lcQuerySpan;

            try
            {
                mcLoginId = LoginId;
                mcPassword = Password;
                // Keeps the text before the first '~', so "X~Y" becomes "X". A null DataString
                // throws here, and the catch turns that into an "01" message.
                mcDataString = Convert.ToString(DataString.Split('~').GetValue(0));
                mdTransactionDate = TransactionDate;
                mcLocalOutPutDirectory = LocalOutPutDirectory;

                McExchangecode = ExchCode;
                MbEntireExpiry = EntireExpiry;
                mcCalledFrom = CalledFrom;
                // This one fixed CalledFrom value is replaced by another fixed value before it
                // reaches HASP_Check. Any other value is passed through unchanged.
                if (mcCalledFrom == "%@T^S-S(*&%IHDN")
                    mcCalledFrom = "***CSS***BB**";

                // On a failed check, the inherited ErrorMessage gets the "01" prefix and nothing
                // else is queried.
                if (HASP_Check(mcLoginId, mcPassword, DataString, mcLocalOutPutDirectory, mcCalledFrom, BranchCode, ComputerName) == false)
                {
                    MinimumSpanErrorMessage = "01" + this.ErrorMessage;
                    return null;
                }


                lcQuerySpan = string.Empty;
                loDataTableExpiry = new DataTable();
                lcQuery = "";

                // For exchanges other than "AAAA", the query lists each distinct expiry on or
                // after the transaction date, earliest first, as dd/mm/yyyy text.
                if (string.Compare(ExchCode.Trim(), "AAAA") != 0)
                {
                    lcQuery = "";
                    lcQuery += " Select distinct To_Char(Dexpirydate, 'dd/mm/yyyy') AS Dexpdate,Dexpirydate ";
                    lcQuery += " From tblrkscripdetails ";
                    // The transaction date is formatted as day/month/year text to match the
                    // TO_DATE mask. Single quotes in the exchange code are doubled on the next
                    // line so the code stays inside its SQL literal.
                    lcQuery +=string.Format(" Where dexpirydate >= To_Date('{0:dd/MM/yyyy}','DD/mm/YYYY') ",mdTransactionDate);
                    lcQuery +=string.Format(" And cExchCode = '{0}'",ExchCode.Trim().Replace("'", "''"));
                    lcQuery +=" order by dexpirydate";
                }
                else
                {
                    // For "AAAA", the query returns only the expiries that fall in the same month
                    // and year as the transaction date.
                    lcQuery += " Select distinct To_Char(Dexpirydate, 'mmyyyy') AS Dexpdate, Dexpirydate";
                    lcQuery += " From tblrkscripdetails ";
                    lcQuery +=string.Format(" Where To_Char(Dexpirydate, 'mmyyyy') = To_Char(To_Date('{0:dd/MM/yyyy}', 'DD/mm/YYYY'),'mmyyyy')",mdTransactionDate);
                    lcQuery +=string.Format(" And cExchCode = '{0}'",ExchCode.Trim().Replace("'", "''"));
                    lcQuery +=" order by dexpirydate";
                }

                lcExpdiry = string.Empty;

                // lcExpdiry is passed by reference here, but it is overwritten from the first row
                // whenever rows come back.
                loDataTable = RKDll_LD_DataTable(lcQuery,mcLoginId, mcPassword, mcDataString, ref lcExpdiry);
                lcExpdiry1 ="";

                if (loDataTable.Rows.Count > 0)
                {
                    // The nearest expiry ends up in lcExpdiry as dd/MM/yyyy text in both branches.
                    // For "AAAA" it is formatted from the DateTime column with the invariant
                    // culture, because that query returns the text column as mmyyyy instead.
                    if (string.Compare(ExchCode.Trim(), "AAAA") != 0)
                    {
                        lcExpdiry = Convert.ToString(loDataTable.Rows[0]["dExpDate"]);
                        lcExpdiry1 = Convert.ToString(loDataTable.Rows[(loDataTable.Rows.Count - 1)]["dExpDate"]);
                    }
                    else
                        lcExpdiry = Convert.ToDateTime(loDataTable.Rows[0]["Dexpirydate"]).ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                }
                else
                {
                    // No expiry found means there are no contracts to price, so the method stops
                    // before starting any thread.
                    MinimumSpanErrorMessage = "01No Records Found For The Expiry";
                    return null;
                }


                // Compares the untrimmed code, while the expiry query above compared the trimmed
                // code.
                if (string.Compare(ExchCode,"AAAA") != 0)
                {

                    Thread ThreadSpan;
                    Thread Span_Query;
                    string cQueryToExecute;
                    // Entire-expiry mode joins one SELECT per expiry row with UNION ALL. Each
                    // SELECT covers only the contracts with exactly that expiry date.
                    if (EntireExpiry)
                    {
                        lcQuerySpan = "";

                        for (int i = 0; i <= (loDataTable.Rows.Count - 1); i++)
                        {
                            lcExpdiry = Convert.ToString(loDataTable.Rows[i]["dExpDate"]);
                            if (i > 0)
                            {
                                lcQuerySpan += " Union All ";
                            }
                            // Each expiry gets its own client code of equal width. For example, i
                            // = 0 gives 'DUMMY0    ' and i = 12 gives 'DUMMY12   ', both ten
                            // characters long like 'DUMMY     '.
                            lcQuerySpan += string.Format(" Select Distinct 'DUMMY{0}' ",i.ToString().PadRight(5, ' ') );
                            lcQuerySpan += " as cClientcode,tblRkScripdetails.cScripcode as cScripcode,";
                            lcQuerySpan += " tblRkScripdetails.cScripcode as cExsymbol,tblRkScripdetails.dExpirydate as dExpirydate,";
                            lcQuerySpan += " 0.00 as nStrikeprice,'  ' as cOptiontype,";
                            // The net quantity is a constant 1 for NSEC, BSEC and MCXC, and the
                            // contract multiplier for every other code.
                            switch (ExchCode.Trim())
                            {
                                case "NSEC":
                                case "BSEC":
                                case "MCXC":
                                    lcQuerySpan += " 1 as nNetqty,";
                                    break;
                                default:
                                    lcQuerySpan += " TblRkScripdetails.nMultiplier as nNetqty,";
                                    break;
                            }
                            // Ncomqty is chosen per exchange. MCX computes multiplier × (numerator
                            // × tradeable lot / denominator), so 10 × (1 × 100 / 10) = 100. NCDX
                            // calls the database function Ldbo.Fn_Unittoquantity. NSEC, BSEC and
                            // MCXC use the multiplier, and all other codes use 0.
                            switch ((ExchCode.Trim()))
                            {
                                case "MCX":
                                    lcQuerySpan += " (Tblrkscripdetails.Nmultiplier * ";
                                    lcQuerySpan += " (Tblrkscripdetails.Ngeneralnumerator * Tblrkscripdetails.Ntradeablelot / ";
                                    lcQuerySpan += " Tblrkscripdetails.nGeneraldenominator)) AS Ncomqty, ";
                                    break;
                                case "NCDX":
                                    lcQuerySpan += " Ldbo.Fn_Unittoquantity( ";
                                    lcQuerySpan += " Tblrkscripdetails.Nmultiplier, ";
                                    lcQuerySpan += " Tblrkscripdetails.Cunitoftrading, ";
                                    lcQuerySpan += " Tblrkscripdetails.Cunitofmeasurement, ";
                                    lcQuerySpan += " Tblrkscripdetails.Nbaseunit, ";
                                    lcQuerySpan += " ' ') AS Ncomqty, ";
                                    break;
                                default:
                                    switch ((ExchCode.Trim()))
                                    {
                                        case "NSEC":
                                        case "BSEC":
                                        case "MCXC":
                                            lcQuerySpan += " Tblrkscripdetails.Nmultiplier as Ncomqty ,";
                                            break;
                                        default:
                                            lcQuerySpan += " 0 AS Ncomqty, ";
                                            break;
                                    }

                                    break;
                            }
                            // The client, value and buy/sell columns are fixed zeros or blanks.
                            // Every UNION ALL part must give the same column list in the same
                            // order.
                            lcQuerySpan += " 0 AS Nnetvalue,";
                            lcQuerySpan += " ''  as Cclientname,";
                            lcQuerySpan += " ''  As Cbranchcode,";
                            lcQuerySpan += " 0   AS Nbfqty,";
                            lcQuerySpan += " 0   AS Nbfvalue,";
                            lcQuerySpan += " 0   AS Ntodaybuyqty,";
                            lcQuerySpan += " 0   AS Ntodaybuyvalue,";
                            lcQuerySpan += " 0   AS Ntodaysellqty,";
                            lcQuerySpan += " 0   AS Ntodaysellvalue";
                            lcQuerySpan += " From tblRkscripdetails tblRkScripdetails ";
                            // Matches one exact expiry date, and keeps only rows whose strike
                            // price is 0.
                            lcQuerySpan += string.Format(" Where tblRkScripdetails.dExpirydate = To_Date('{0}','dd/mm/YYYY')",lcExpdiry );
                            lcQuerySpan += string.Format(" and tblRkScripdetails.cExchcode='{0}'",ExchCode.Trim().Replace("'", "''") );
                            lcQuerySpan += " And nStrikeprice = 0 ";
                        }

                        // The ordinals refer to cClientcode, cScripcode, nStrikeprice, cOptiontype
                        // and dExpirydate. That is the same sort order the other two branches
                        // spell out by name.
                        lcQuerySpan += " Order By 1, 2,5,6,4";
                        cQueryToExecute = string.Empty;
                        // Packs the request into one '~'-delimited string. Its fields are login,
                        // password, data token, transaction date as dd-MMM-yyyy, an empty field,
                        // "FO", exchange code, "420", the SQL, "Normal", an empty field and
                        // "2000".
                        cQueryToExecute = string.Format("{0}~{1}~{2}~{3}~~FO~{4}~420~{5}~Normal~~2000",mcLoginId,mcPassword,mcDataString,mdTransactionDate.ToString("dd-MMM-yyyy"),ExchCode,lcQuerySpan);
                        // Span takes a single object argument through ParameterizedThreadStart, so
                        // the request string is passed to Start and converted back to a string
                        // inside the lambda.
                        Span_Query = new Thread(new ParameterizedThreadStart ((t1)=>Span(Convert.ToString(t1))));
                        Span_Query.Name = "Span_Query";
                        ThreadSpan = Span_Query;
                        ThreadSpan.Start(cQueryToExecute);
                        // Checks every 2000 ms. The loop ends when the worker has stopped, or as
                        // soon as Span has put a non-blank text into SpanErrorMessage.
                        while (true)
                        {
                            if (ThreadSpan.ThreadState == System.Threading.ThreadState.Stopped | ThreadSpan.ThreadState == System.Threading.ThreadState.Unstarted)
                            {
                                break;
                            }

                            if (string.Compare(SpanErrorMessage.Trim(), "") != 0)
                            {
                                break;
                            }

                            Thread.Sleep(2000);
                        }
                        // The error text is copied first. Abort is then called so that a worker
                        // left running after an early error exit is stopped.
                        mcMinimumSpanError = string.Empty;
                        mcMinimumSpanError = SpanErrorMessage;
                        ThreadSpan.Abort();

                        // Any non-blank Span error ends the call with "01" plus that text.
                        if (string.Compare(mcMinimumSpanError.Trim(), "") != 0)
                        {
                            MinimumSpanErrorMessage = "01" + mcMinimumSpanError;
                            return null;
                        }

                        // CalculateDetails itself sets "99" at its end, or an "01" text in its
                        // catch. So the first two characters show how it ended.
                        MinimumSpanErrorMessage = "99";
                        CalculateDetails();
                        if (string.Compare(MinimumSpanErrorMessage.Substring(0, 2), "99") != 0)
                        {
                            return null;
                        }

                        MinimumSpanErrorMessage = "99";
                        return moDataTable;
                    }
                    //'********************** Not For Entire Expiry ***********************
                    lcQuerySpan = "";
                    // Without entire-expiry mode, one SELECT covers every zero-strike contract
                    // whose expiry falls in the same month and year as the nearest expiry in
                    // lcExpdiry. Its columns and per-exchange rules are the same as in the loop
                    // above.
                    lcQuerySpan += " Select Distinct 'DUMMY     ' as cClientcode,tblRkScripdetails.cScripcode as cScripcode,";
                    lcQuerySpan += " tblRkScripdetails.cScripcode as cExsymbol,tblRkScripdetails.dExpirydate as dExpirydate,";
                    lcQuerySpan += " 0.00 as nStrikeprice,'  ' as cOptiontype,";
                    switch (ExchCode.Trim())
                    {
                        case "NSEC":
                        case "BSEC":
                        case "MCXC":
                            lcQuerySpan += " 1 as nNetqty,";
                            break;
                        default:
                            lcQuerySpan += " TblRkScripdetails.nMultiplier as nNetqty,";
                            break;
                    }
                    switch ((ExchCode.Trim()))
                    {
                        case "MCX":
                            lcQuerySpan += " (Tblrkscripdetails.Nmultiplier * ";
                            lcQuerySpan += " (Tblrkscripdetails.Ngeneralnumerator * Tblrkscripdetails.Ntradeablelot / ";
                            lcQuerySpan += " Tblrkscripdetails.nGeneraldenominator)) AS Ncomqty, ";
                            break;
                        case "NCDX":
                            lcQuerySpan += " Ldbo.Fn_Unittoquantity( ";
                            lcQuerySpan += " Tblrkscripdetails.Nmultiplier, ";
                            lcQuerySpan += " Tblrkscripdetails.Cunitoftrading, ";
                            lcQuerySpan += " Tblrkscripdetails.Cunitofmeasurement, ";
                            lcQuerySpan += " Tblrkscripdetails.Nbaseunit, ";
                            lcQuerySpan += " ' ') AS Ncomqty, ";
                            break;
                        default:
                            switch ((ExchCode.Trim()))
                            {
                                case "NSEC":
                                case "BSEC":
                                case "MCXC":
                                    lcQuerySpan += " Tblrkscripdetails.Nmultiplier AS Ncomqty, ";
                                    break;
                                default:
                                    lcQuerySpan += " 0 AS Ncomqty, ";
                                    break;
                            }

                            break;
                    }
                    lcQuerySpan += " 0 AS Nnetvalue,";
                    lcQuerySpan += " ''  as Cclientname,";
                    lcQuerySpan += " ''  As Cbranchcode,";
                    lcQuerySpan += " 0   AS Nbfqty,";
                    lcQuerySpan += " 0   AS Nbfvalue,";
                    lcQuerySpan += " 0   AS Ntodaybuyqty,";
                    lcQuerySpan += " 0   AS Ntodaybuyvalue,";
                    lcQuerySpan += " 0   AS Ntodaysellqty,";
                    lcQuerySpan += " 0   AS Ntodaysellvalue";
                    lcQuerySpan += " From tblRkscripdetails tblRkScripdetails ";
                    lcQuerySpan += string.Format(" Where To_Char(tblRkScripdetails.dExpirydate , 'mmyyyy') = To_Char(To_Date('{0}', 'DD/mm/YYYY'),'mmyyyy')",lcExpdiry);
                    lcQuerySpan += string.Format(" and tblRkScripdetails.cExchcode='{0}'",ExchCode.Trim().Replace("'", "''"));
                    lcQuerySpan += " And nStrikeprice = 0 ";
                    lcQuerySpan += " Order by cclientcode,cscripcode,nstrikeprice,coptiontype,dexpirydate ";
                    cQueryToExecute = string.Empty;
                    // Uses the same request layout as the entire-expiry branch. Only the SQL
                    // differs.
                    cQueryToExecute = string.Format("{0}~{1}~{2}~{3}~~FO~{4}~420~{5}~Normal~~2000",mcLoginId,mcPassword,mcDataString,mdTransactionDate.ToString("dd-MMM-yyyy"),ExchCode,lcQuerySpan);
                    Span_Query = new Thread(new ParameterizedThreadStart((t1) =>Span(Convert.ToString(t1))));
                    Span_Query.Name = "Span_Query";
                    ThreadSpan = Span_Query;
                    ThreadSpan.Start(cQueryToExecute);

                    while (true)
                    {
                        if (ThreadSpan.ThreadState == System.Threading.ThreadState.Stopped | ThreadSpan.ThreadState == System.Threading.ThreadState.Unstarted)
                        {
                            break;
                        }

                        if (string.Compare(SpanErrorMessage.Trim(), "") != 0)
                        {
                            break;
                        }

                        Thread.Sleep(2000);
                    }
                    // Same error hand-off as above. No "99" is set before CalculateDetails here,
                    // but that method sets it on every path.
                    mcMinimumSpanError = string.Empty;
                    mcMinimumSpanError = SpanErrorMessage;
                    ThreadSpan.Abort();

                    if (string.Compare(mcMinimumSpanError.Trim(), "") != 0)
                    {
                        MinimumSpanErrorMessage = "01" + mcMinimumSpanError;
                        return null;
                    }

                    CalculateDetails();
                    if (string.Compare(MinimumSpanErrorMessage.Substring(0, 2), "99") != 0)
                    {
                        return null;
                    }

                    MinimumSpanErrorMessage = "99";
                    return moDataTable;

                }
                else
                {
                    // The "AAAA" branch selects contracts with the same month and year as
                    // lcExpdiry. Unlike the other branches, it has no filter on nStrikeprice.
                    lcQuerySpan = "";
                    lcQuerySpan += " Select Distinct 'DUMMY     ' as cClientcode,tblRkScripdetails.cScripcode as cScripcode,";
                    lcQuerySpan += " tblRkScripdetails.cScripcode as cExsymbol,tblRkScripdetails.dExpirydate as dExpirydate,";
                    lcQuerySpan += " 0.00 as nStrikeprice,'  ' as cOptiontype,";
                    switch (ExchCode.Trim())
                    {
                        case "NSEC":
                        case "BSEC":
                            lcQuerySpan += " 1  as nNetqty,";
                            break;
                        default:
                            lcQuerySpan += " TblRkScripdetails.nMultiplier as nNetqty,";
                            break;
                    }
                    lcQuerySpan += " TblRkScripdetails.nMultiplier as nNetqty,";
                    switch (ExchCode.Trim())
                    {
                        case "MCX":
                        case "MCXC":
                            {
                                lcQuerySpan += " (Tblrkscripdetails.Nmultiplier * ";
                                lcQuerySpan += " (Tblrkscripdetails.Ngeneralnumerator * Tblrkscripdetails.Ntradeablelot / ";
                                lcQuerySpan += " Tblrkscripdetails.nGeneraldenominator)) AS Ncomqty, ";
                                break;
                            }

                        case "NCDX":
                            {
                                lcQuerySpan += " Ldbo.Fn_Unittoquantity( ";
                                lcQuerySpan += " Tblrkscripdetails.Nmultiplier, ";
                                lcQuerySpan += " Tblrkscripdetails.Cunitoftrading, ";
                                lcQuerySpan += " Tblrkscripdetails.Cunitofmeasurement, ";
                                lcQuerySpan += " Tblrkscripdetails.Nbaseunit, ";
                                lcQuerySpan += " ' ') AS Ncomqty, ";
                                break;
                            }

                        default:
                            {
                                switch (ExchCode.Trim())
                                {
                                    case "NSEC":
                                    case "BSEC":
                                        lcQuerySpan += " Tblrkscripdetails.Nmultiplier as Ncomqty ";
                                        break;
                                    default:
                                        lcQuerySpan += " 0 AS Ncomqty, ";
                                        break;
                                }

                                break;
                            }
                    }

                    lcQuerySpan += " 0 AS Nnetvalue,";
                    lcQuerySpan += " ''  as Cclientname,";
                    lcQuerySpan += " ''  As Cbranchcode,";
                    lcQuerySpan += " 0   AS Nbfqty,";
                    lcQuerySpan += " 0   AS Nbfvalue,";
                    lcQuerySpan += " 0   AS Ntodaybuyqty,";
                    lcQuerySpan += " 0   AS Ntodaybuyvalue,";
                    lcQuerySpan += " 0   AS Ntodaysellqty,";
                    lcQuerySpan += " 0   AS Ntodaysellvalue";
                    lcQuerySpan += " From tblRkscripdetails tblRkScripdetails ";
                    lcQuerySpan +=string.Format(" Where To_Char(tblRkScripdetails.dExpirydate , 'mmyyyy') = To_Char(To_Date('{0}', 'DD/mm/YYYY'),'mmyyyy')",lcExpdiry); 
                    lcQuerySpan +=string.Format(" and tblRkScripdetails.cExchcode='{0}'",ExchCode.Trim().Replace("'", "''"));
                    lcQuerySpan += " Order by cclientcode,cscripcode,nstrikeprice,coptiontype,dexpirydate ";
                    Thread ThreadSpan;
                    Thread Span_Query;
                    string cQueryToExecute;
                    cQueryToExecute = string.Empty;
                    // The same twelve-field request string is started on its own worker thread and
                    // polled every 2000 ms, as in the other branches.
                    cQueryToExecute =string.Format( "{0}~{1}~{2}~{3}~~FO~{4}~420~{5}~Normal~~2000",mcLoginId,mcPassword,mcDataString,mdTransactionDate.ToString("dd-MMM-yyyy"),ExchCode ,lcQuerySpan);

                    Span_Query = new Thread(new ParameterizedThreadStart ((t1)=>Span(Convert.ToString(t1))));
                    Span_Query.Name = "Span_Query";
                    ThreadSpan = Span_Query;
                    ThreadSpan.Start(cQueryToExecute);

                    while (true)
                    {
                        if (ThreadSpan.ThreadState == System.Threading.ThreadState.Stopped | ThreadSpan.ThreadState == System.Threading.ThreadState.Unstarted)
                        {
                            break;
                        }

                        if (string.Compare(SpanErrorMessage.Trim(), "") != 0)
                        {
                            break;
                        }

                        Thread.Sleep(2000);
                    }
                    mcMinimumSpanError = string.Empty;
                    mcMinimumSpanError = SpanErrorMessage;
                    ThreadSpan.Abort();

                    if (string.Compare(mcMinimumSpanError.Trim(), "") != 0)
                    {
                        MinimumSpanErrorMessage = "01" + mcMinimumSpanError;
                        return null;
                    }

                    // A successful run returns the freshly built table and leaves "99" in
                    // MinimumSpanErrorMessage.
                    CalculateDetails();
                    if (string.Compare(MinimumSpanErrorMessage.Substring(0, 2), "99") != 0)
                    {
                        return null;
                    }

                    MinimumSpanErrorMessage = "99";
                    return moDataTable;
                }

            }
            catch (System.Exception ex)
            { 
                // The message records the exception text, the method name and a line number on
                // separate lines. The line number comes from the last stack frame, which is this
                // method, and is 0 when no line information is available.
                MinimumSpanErrorMessage = string.Format("01Error Description : {0}{1}Method : {2}{1}Line No : {3}",ex.Message, "\r\n",MethodBase.GetCurrentMethod().Name,new StackTrace(ex, true).GetFrame(new StackTrace(ex, true).FrameCount - 1).GetFileLineNumber());
                return null;
            }
        }

        /// <summary>
        /// Builds moDataTable from the "SpanSumm" table of the inherited MergeSpanDtataTable and
        /// adds computed margin columns. It sets MinimumSpanErrorMessage to "99" when it finishes,
        /// or to an "01" text if anything throws.
        /// </summary>
        private void CalculateDetails()
        {
            DataTable loSpanSummDatatabvle = new DataTable();

            try
            {
                // All three branches make the same MergeSpanDtataTable(false, true, false) call,
                // so the table used does not depend on the exchange code or on EntireExpiry.
                if (string.Compare(McExchangecode, "AAAA") != 0)
                {
                    if (MbEntireExpiry)
                    {
                        DataSet loDataSet = new DataSet();
                        loDataSet = MergeSpanDtataTable(false, true, false);

                        // DataSet.Tables returns null for a missing name. A missing "SpanSumm"
                        // table then fails at the Merge below and ends in the catch.
                        loSpanSummDatatabvle = loDataSet.Tables["SpanSumm"];
                    }
                    else
                    {
                        DataSet loDataSet = new DataSet();
                        loDataSet = MergeSpanDtataTable(false, true, false);

                        loSpanSummDatatabvle = loDataSet.Tables["SpanSumm"];
                    }
                }
                else
                {
                    DataSet loDataSet = new DataSet();
                    loDataSet = MergeSpanDtataTable(false, true, false);

                    loSpanSummDatatabvle = loDataSet.Tables["SpanSumm"];
                }

                // The output columns are declared first. Merge keeps these columns and appends the
                // summary's other columns and all of its rows.
                moDataTable = new DataTable();
                moDataTable.Columns.Add("SYMBOL");
                moDataTable.Columns.Add("EXPIRYDATE");
                moDataTable.Columns.Add("SPANPERCENT", typeof(decimal));
                moDataTable.Columns.Add("EXPOSUREMARGINPER", typeof(decimal));
                moDataTable.Columns.Add("MLOT", typeof(decimal));
                moDataTable.Columns.Add("SPANMARGINPERLOT", typeof(decimal));
                moDataTable.Columns.Add("EXPOSUREMARGINPERLOT", typeof(decimal));
                moDataTable.Columns.Add("NADDITIONALMARGINPERLOT", typeof(decimal));

                moDataTable.Columns.Add("NSPECIALMARGINPERLOT", typeof(decimal));
                moDataTable.Columns.Add("NELMMARGINPERLOT", typeof(decimal));
                moDataTable.Columns.Add("SPANMARGINPERUNIT", typeof(decimal));
                moDataTable.Columns.Add("EXPOSUREMARGINPERUNIT", typeof(decimal));
                moDataTable.Columns.Add("NADDITIONALMARGINPERUNIT", typeof(decimal));
                moDataTable.Columns.Add("NSPECIALMARGINPERUNIT", typeof(decimal));
                moDataTable.Columns.Add("NELMMARGINPERUNIT", typeof(decimal));
                moDataTable.Columns.Add("TOTALMARGINPERUNIT", typeof(decimal));
                moDataTable.Columns.Add("TOTALMARGINPERLOT", typeof(decimal));
                moDataTable.Columns.Add("TOTALMARGINPER", typeof(decimal));
                // The expressions are set only after the merge. An expression that names a column
                // such as SCRIPCODE, NETPOSITION or MARKETRATE cannot be set before that column
                // exists.
                moDataTable.Merge(loSpanSummDatatabvle);
                moDataTable.Columns["SYMBOL"].Expression = "[SCRIPCODE]";
                // MLOT is ComQty, or NETPOSITION when ComQty is 0. For example, ComQty 0 and
                // NETPOSITION 1 give MLOT 1.
                moDataTable.Columns["MLOT"].Expression = "iif([ComQty] = 0,[NETPOSITION],[ComQty])";
                // NCDX divides by MLOT × rate, and NSEF by NETPOSITION × rate. Every other code
                // divides by NETPOSITION × MLOT × rate. A zero divisor gives 0 instead of an
                // error.
                if (string.Compare(McExchangecode.Trim(), "NCDX") == 0)
                {
                    moDataTable.Columns["SPANPERCENT"].Expression = "IIF((([MLOT] )* [MARKETRATE]) <> 0, (([SPANMARGIN]) / (([MLOT] ) * [MARKETRATE]) * 100), 0)";
                    moDataTable.Columns["EXPOSUREMARGINPER"].Expression = "IIF((([MLOT] )* [MARKETRATE]) <> 0, ((([MTMMARGIN]) / (([MLOT] )* [MARKETRATE])) * 100), 0)";
                }
                else if (string.Compare(McExchangecode.Trim(), "NSEF") != 0)
                {
                    // With NETPOSITION 1, MLOT 100, MARKETRATE 50 and SPANMARGIN 500, SPANPERCENT
                    // is 500 / (1 × 100 × 50) × 100 = 10.
                    moDataTable.Columns["SPANPERCENT"].Expression = "IIF((([NETPOSITION] * [MLOT] )* [MARKETRATE]) <> 0, (([SPANMARGIN]) / (([NETPOSITION] * [MLOT] ) * [MARKETRATE]) * 100), 0)";
                    moDataTable.Columns["EXPOSUREMARGINPER"].Expression = "IIF((([NETPOSITION] * [MLOT] )* [MARKETRATE]) <> 0, ((([MTMMARGIN]) / (([NETPOSITION] * [MLOT] )* [MARKETRATE])) * 100), 0)";
                }
                else
                {
                    moDataTable.Columns["SPANPERCENT"].Expression = "IIF(([NETPOSITION] * [MARKETRATE]) <> 0, (([SPANMARGIN]) / ([NETPOSITION] * [MARKETRATE]) * 100), 0)";
                    moDataTable.Columns["EXPOSUREMARGINPER"].Expression = "IIF(([NETPOSITION] * [MARKETRATE]) <> 0, ((([MTMMARGIN]) / ([NETPOSITION] * [MARKETRATE])) * 100), 0)";
                }

                // The per-lot columns copy the summary's margin amounts unchanged.
                moDataTable.Columns["SPANMARGINPERLOT"].Expression = "[SPANMARGIN]";
                moDataTable.Columns["EXPOSUREMARGINPERLOT"].Expression = "[MTMMARGIN]";
                moDataTable.Columns["NADDITIONALMARGINPERLOT"].Expression = "[NADDITIONALMARGIN]";

                moDataTable.Columns["NSPECIALMARGINPERLOT"].Expression = "[NSPECIALMARGIN]";
                moDataTable.Columns["NELMMARGINPERLOT"].Expression = "[NELMMARGIN]";
                // Per-unit values divide the per-lot amount by MLOT, so SPANMARGIN 500 and MLOT
                // 100 give 5. When MLOT is 0 the result is 0.
                moDataTable.Columns["SPANMARGINPERUNIT"].Expression = "IIF([MLOT] <> 0, ([SPANMARGINPERLOT] / [MLOT] ), 0)";
                moDataTable.Columns["EXPOSUREMARGINPERUNIT"].Expression = "IIF([MLOT] <> 0, ([EXPOSUREMARGINPERLOT] / [MLOT] ), 0)";
                moDataTable.Columns["NADDITIONALMARGINPERUNIT"].Expression = "IIF([MLOT] <> 0, ([NADDITIONALMARGINPERLOT] / [MLOT] ), 0)";

                moDataTable.Columns["NSPECIALMARGINPERUNIT"].Expression = "IIF([MLOT] <> 0, ([NSPECIALMARGINPERLOT] / [MLOT] ), 0)";
                moDataTable.Columns["NELMMARGINPERUNIT"].Expression = "IIF([MLOT] <> 0, ([NELMMARGINPERLOT] / [MLOT] ), 0)";
                // The three totals add only the span and exposure parts. Additional, special and
                // ELM margins are not included.
                moDataTable.Columns["TOTALMARGINPERUNIT"].Expression = "([SPANMARGINPERUNIT] + [EXPOSUREMARGINPERUNIT] )";
                moDataTable.Columns["TOTALMARGINPERLOT"].Expression = "([SPANMARGINPERLOT] + [EXPOSUREMARGINPERLOT] )";
                moDataTable.Columns["TOTALMARGINPER"].Expression = "([SPANPERCENT] + [EXPOSUREMARGINPER] )";
                // Set only after every expression has been accepted, so MinimumSpan can treat "99"
                // as a complete table.
                MinimumSpanErrorMessage = "99";
            }
            catch (Exception ex)
            {
                // Uses the same "01" error format as MinimumSpan. moDataTable may already have
                // been replaced, but MinimumSpan returns null when the prefix is not "99".
                MinimumSpanErrorMessage = string.Format("01Error Description : {0}{1}Method : {2}{1}Line No : {3}",ex.Message, "\r\n",MethodBase.GetCurrentMethod().Name,new StackTrace(ex, true).GetFrame(new StackTrace(ex, true).FrameCount - 1).GetFileLineNumber());
            }
        }
    }
}

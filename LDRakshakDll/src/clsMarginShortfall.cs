/*
 * Computes per-client margin shortfall and penalty figures across several exchange segments and
 * returns them as a DataTable, or rebuilds a previously saved shortfall batch for a given date.
 * MarginShortfall first checks access with HASP_Check, then fills the shared table through
 * MarginShortfallMainQuery_MV_New, and finally adds DataColumn expressions that chain each
 * segment's requirement onto the running balance. MarginShortfallPrev follows the same
 * check-then-query path through MarginShortfallPrev_Query but adds no computed columns. The query
 * helpers report through the shared fields moDataTable and mcMainErrorMessage, which the public
 * methods read right after each call. Results are signalled through two public status strings that
 * start with "99" on success or "01" on failure.
 */
using System;
using System.Data;
using System.Reflection;
using System.Diagnostics;

namespace LDRakshakDll.Apex.LDRakshak.Dll
{
    /// <summary>
    /// Holds per-call settings in fields so the private query builders can read them without
    /// parameters; one instance serves both the live and the saved-batch calculation.
    /// </summary>
    public class clsMarginShortfall : SpanCalculate
    {
        /// <summary>
        /// Status of the last MarginShortfall call: "99" on success, otherwise "01" followed by the
        /// error text, or the text HASP_Check left in ErrorMessage.
        /// </summary>
        public string MarginShortfallErrorMessage;
        /// <summary>
        /// Same status convention as MarginShortfallErrorMessage, but written only by
        /// MarginShortfallPrev.
        /// </summary>
        public string MarginShortfallPrevErrorMessage;


        string mcLoginId;
        string mcPassword;
        /// <summary>
        /// Only the part of DataString before the first '~' is kept here and used for database
        /// calls; the full string still goes to HASP_Check.
        /// </summary>
        string mcDataString;
        string mcCalledFrom;
        /// <summary>
        /// A '~'-separated list of boolean flags choosing which segments the main query reads; see
        /// MarginShortfallMainQuery_MV_New for the positions.
        /// </summary>
        string mcShowSpan_PremiumValue;
        bool mbInclMvmNSEF;
        bool mbInclMTMLoss;
        bool mbExclLasClient;
        /// <summary>
        /// When true, the equity shortfall is added into NTOTALSHORTFALL; otherwise the total
        /// covers only the six derivative and commodity segments.
        /// </summary>
        bool MbInclVar;
        DateTime mdTranDate;
        /// <summary>
        /// Filled by one of the query helpers and returned to the caller; the helpers replace the
        /// whole table instead of adding rows.
        /// </summary>
        DataTable moDataTable;
        int mnSequenceNo;
        /// <summary>
        /// Written by the query helpers as their error output and read back by the public methods;
        /// an empty value after a query means it succeeded.
        /// </summary>
        string mcMainErrorMessage;
        string mcCalculateDetailsError;
        string mcLocalOutPutDirectory;

        /// <summary>
        /// Starts every message field empty so that the first concatenation and Trim checks in the
        /// public methods never see null.
        /// </summary>
        public clsMarginShortfall()
        {
            MarginShortfallErrorMessage = string.Empty;
            MarginShortfallPrevErrorMessage = string.Empty;
            moDataTable = new DataTable();
            mcMainErrorMessage = string.Empty;
            mcCalculateDetailsError = string.Empty;
            mcLocalOutPutDirectory = string.Empty;
        }

        /// <summary>
        /// Builds the live shortfall table: it stores the options, checks access, runs the main
        /// query, then turns the query's placeholder columns into expressions. Those expressions
        /// carry a client's net balance through the segments in order NSEF, NSEC, MCXC, BSEC,
        /// optionally MCX and NCDX, then equity. Returns null with MarginShortfallErrorMessage set
        /// on any failure.
        /// </summary>
        public DataTable MarginShortfall(string LoginId, string Password,
            string DataString, string ShowSpan_PremiumValue, bool InclMvmNSEF,
            bool InclMTMLoss, bool ExclLasClient, bool InclVar, string LocalOutPutDirectory,
            String CalledFrom, string BranchCode, string ComputerName)
        {
            try
            {
                mcLoginId = LoginId;
                mcPassword = Password;
                // String.Split always returns at least one element for a non-null string, so
                // element 0 is present even when DataString has no '~'.
                mcDataString = DataString.Split('~').GetValue(0).ToString();
                mcLocalOutPutDirectory = LocalOutPutDirectory;
                mcShowSpan_PremiumValue = ShowSpan_PremiumValue;
                mbInclMvmNSEF = InclMvmNSEF;
                mbInclMTMLoss = InclMTMLoss;
                mbExclLasClient = ExclLasClient;
                MbInclVar = InclVar;
                mcCalledFrom = CalledFrom;

                // One fixed CalledFrom value is replaced by a different fixed token before it
                // reaches HASP_Check; any other value is passed through unchanged.
                if (mcCalledFrom == "%@T^S-S(*&%")
                    mcCalledFrom = "***CSS***BB**";

                if (!HASP_Check(mcLoginId, mcPassword, DataString, mcLocalOutPutDirectory, mcCalledFrom, BranchCode, ComputerName))
                {
                    MarginShortfallErrorMessage = ErrorMessage;
                    return null;
                }

                // Replaces moDataTable and sets mcMainErrorMessage; the flag parsing at the top of
                // that method sits outside its try, so a malformed ShowSpan_PremiumValue throws
                // into this method's catch.
                MarginShortfallMainQuery_MV_New();

                // Joins the query error with SpanErrorMessage from the base class, so a message
                // from either source makes the trimmed text non-empty and aborts the call.
                mcMainErrorMessage = string.Format("{0} {1}", mcMainErrorMessage, SpanErrorMessage);

                if (string.Compare(mcMainErrorMessage.Trim(), "") != 0)
                {
                    MarginShortfallErrorMessage = "01" + mcMainErrorMessage;
                    return null;
                }

                // Cleared again because it is passed by ref to RKDll_LD_DataTable next and must
                // not carry the previous query's text.
                mcMainErrorMessage = string.Empty;

                DataTable oDt = new DataTable();
                // Reads a single setting row; its first value decides whether the MCX and NCDX
                // segments take part in the balance chain below.
                oDt = RKDll_LD_DataTable("Select Ncapcommerger From Tblrksofbehaviour Where Rownum = 1",
                    mcLoginId, mcPassword, mcDataString, ref mcMainErrorMessage);

                // RKDll_LD_DataTable reports success with a message beginning "99"; any other
                // prefix is treated as a failure and passed on with "01" in front.
                if (string.Compare(mcMainErrorMessage.Substring(0, 2), "99") != 0)
                {
                    MarginShortfallErrorMessage = "01" + mcMainErrorMessage;
                    return null;
                }

                // Net balance before any segment: Nfinbalance minus Ncollatvalue. A negative value
                // is a surplus that later steps use up.
                moDataTable.Columns.Add("TEMPFINAL", typeof(double));
                moDataTable.Columns["TEMPFINAL"].Expression = "([Nfinbalance] - [Ncollatvalue])";

                moDataTable.Columns.Add("TEMPNSEF", typeof(double));
                // Each TEMP step works the same way: if the running value is positive, only this
                // segment's requirement (span plus option premium, plus MTM loss when
                // mbInclMTMLoss) is kept; otherwise the negative surplus is offset against it.
                // Example: Nfinbalance 1000, Ncollatvalue 5000 gives TEMPFINAL -4000; NSEF span
                // 3000 gives TEMPNSEF -1000; NSEC span 2500 gives TEMPNSEC 1500.
                moDataTable.Columns["TEMPNSEF"].Expression =
                    string.Format("Iif([TEMPFINAL] > 0, ([Nnsefspan] + [Nnsefoptpremium]) + {0}, [TEMPFINAL] + ([Nnsefspan] + [Nnsefoptpremium] + {0}))",
                    mbInclMTMLoss ? "[Nsefmtmpl]" : "0");

                moDataTable.Columns.Add("TEMPNSEC", typeof(double));
                // A positive running value is not added to the next segment, so only surplus
                // carries forward; once a segment goes positive, every later segment is judged on
                // its own requirement alone.
                moDataTable.Columns["TEMPNSEC"].Expression = string.Format("Iif([TEMPNSEF] > 0, [Nnsecspan] + [Nnsecoptpremium] + {0}, [TEMPNSEF] + ([Nnsecspan] + [Nnsecoptpremium] + {0}))",
                      mbInclMTMLoss ? "[Nsecmtmpl]" : "0");

                moDataTable.Columns.Add("TEMPMCXC", typeof(double));
                moDataTable.Columns["TEMPMCXC"].Expression = string.Format("Iif([TEMPNSEC] > 0, [Nmcxcspan] + [Nmcxcoptpremium] + {0}, [TEMPNSEC] + ([Nmcxcspan] + [Nmcxcoptpremium] + {0}))",
                    mbInclMTMLoss ? "[Mcxcmtmpl]" : "0");

                moDataTable.Columns.Add("TEMPBSEC", typeof(double));
                moDataTable.Columns["TEMPBSEC"].Expression = string.Format("Iif([TEMPMCXC] > 0, [NBSECspan] + [NBSECoptpremium] + {0}, [TEMPMCXC] + ([NBSECspan] + [NBSECoptpremium] + {0}))",
                    mbInclMTMLoss ? "[Bsecmtmpl]" : "0");

                // These three columns are always added so the later expressions can refer to them;
                // TEMPMCX and TEMPNCDX get an expression only in the branch where the setting
                // equals 1.
                moDataTable.Columns.Add("TEMPMCX", typeof(double));
                moDataTable.Columns.Add("TEMPNCDX", typeof(double));
                moDataTable.Columns.Add("TEMPEQTY", typeof(double));

                // Uses the Visual Basic object comparison, which compares numbers by value, so a
                // database numeric 1 matches the integer literal 1 whatever its runtime numeric
                // type.
                if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectEqual(oDt.Rows[0][0], 1, false))
                {
                    moDataTable.Columns["TEMPMCX"].Expression = string.Format("Iif([TEMPBSEC] > 0, [NMCXspan] + [NMCXoptpremium] + {0}, [TEMPBSEC] + ([NMCXspan] + [NMCXoptpremium] + {0}))",
                        mbInclMTMLoss ? "[Mcxmtmpl]" : "0");

                    moDataTable.Columns["TEMPNCDX"].Expression = string.Format("Iif([TEMPMCX] > 0, [NNCDXspan] + [NNCDXoptpremium] + {0}, [TEMPMCX] + ([NNCDXspan] + [NNCDXoptpremium] + {0}))",
                        mbInclMTMLoss ? "[Ncdxmtmpl]" : "0");

                    // With MCX and NCDX in the chain, equity takes its starting balance from
                    // TEMPNCDX; its requirement is current plus previous VaR margin, plus both
                    // equity MTM columns when MTM loss is included.
                    moDataTable.Columns["TEMPEQTY"].Expression = string.Format("Iif([TEMPNCDX] > 0, [Nvarmargin] + [NvarmarginPrev] + {0}, [TEMPNCDX] + ([Nvarmargin] + [NvarmarginPrev] + {0}))",
                        mbInclMTMLoss ? "[Neqmtm] + [Neqmtmprev]" : "0");
                }
                else
                {
                    // Without the MCX and NCDX steps, equity follows BSEC directly, so any surplus
                    // left after BSEC is applied to equity.
                    moDataTable.Columns["TEMPEQTY"].Expression = string.Format("Iif([TEMPBSEC] > 0, [Nvarmargin] + [NvarmarginPrev] + {0}, [TEMPBSEC] + ([Nvarmargin] + [NvarmarginPrev] + {0}))",
                        mbInclMTMLoss ? "[Neqmtm] + [Neqmtmprev]" : "0");
                }

                moDataTable.Columns.Add("REMOVECOL", typeof(double));
                // Sums the seven penalty amount columns, each first multiplied by 100, converted
                // to Int64 and divided by 100 to bring it to two decimal places. Most of these
                // columns get their own expressions further down; DataColumn expressions are
                // worked out from the current values of the columns they name.
                moDataTable.Columns["REMOVECOL"].Expression = "(Convert([Neqtypenaltyamt] * 100, 'System.Int64')/100) + " +
                    "(Convert([Nncdxpenaltyamt] * 100, 'System.Int64')/100) +" +
                    "(Convert([Nmcxpenaltyamt] * 100, 'System.Int64')/100) +" +
                    "(Convert([Nncpenaltyamt] * 100, 'System.Int64')/100 ) +" +
                    "(Convert([Nmcpenaltyamt] * 100, 'System.Int64')/100 ) +" +
                    "(Convert([Nbcpenaltyamt] * 100, 'System.Int64')/100 ) +" +
                    "(Convert([Nnfpenaltyamt] * 100, 'System.Int64')/100)";

                // Assigning an Expression to a column the query already returned replaces its
                // stored values with computed ones. The shortfall is the positive part of
                // TEMPNSEC, but only when NSEC has a positive requirement; a segment with zero
                // requirement reports 0 even if the carried balance is positive. In the TEMPFINAL
                // example, NSEF shortfall is 0 and NSEC shortfall is 1500.
                moDataTable.Columns["Nnsecshortfall"].Expression = string.Format("Iif(([Nnsecspan] + [Nnsecoptpremium] + {0}) > 0, Iif([TEMPNSEC] > 0, [TEMPNSEC], 0), 0)",
                    mbInclMTMLoss ? "[Nsecmtmpl]" : "0");
                // Penalty percentage: 0 without a shortfall; otherwise the stored Nsecpenalty when
                // it is above 0; otherwise 0.50 if the shortfall is under 100000 and under 10% of
                // the NSEC span, else 1. Example: shortfall 1500, span 2500 gives 10% = 250, so
                // the rate is 1; shortfall 200 would get 0.50.
                moDataTable.Columns["Npncofpenalty"].Expression = "Iif([Nnsecshortfall] > 0, Iif([Nsecpenalty] > 0, [Nsecpenalty], Iif([Nnsecshortfall] < 100000, Iif([Nnsecshortfall] < ([Nnsecspan] * 0.10), 0.50, 1), 1)), 0)";
                // The percentage is applied as a percent, so a 1500 shortfall at rate 1 gives a
                // penalty of 15.
                moDataTable.Columns["Nncpenaltyamt"].Expression = "([Nnsecshortfall] * [Npncofpenalty]) / 100";

                // Same shortfall, rate and amount pattern as NSEC, using the MCXC requirement and
                // running value TEMPMCXC.
                moDataTable.Columns["Nmcxcshortfall"].Expression = string.Format("Iif(([Nmcxcspan] + [Nmcxcoptpremium] + {0}) > 0, Iif([TEMPMCXC] > 0, [TEMPMCXC], 0), 0)",
                    mbInclMTMLoss ? "[Mcxcmtmpl]" : "0");
                moDataTable.Columns["Npmcofpenalty"].Expression = "Iif([Nmcxcshortfall] > 0, Iif([Mcxcpenalty] > 0, [Mcxcpenalty], Iif([Nmcxcshortfall] < 100000, Iif([Nmcxcshortfall] < ([Nmcxcspan] * 0.10), 0.50, 1), 1)), 0)";
                moDataTable.Columns["Nmcpenaltyamt"].Expression = "([Nmcxcshortfall] * [Npmcofpenalty]) / 100";

                // NSEF is first in the chain, so its running value TEMPNSEF is the net balance
                // plus NSEF's own requirement.
                moDataTable.Columns["Nnsefshortfall"].Expression = string.Format("Iif(([Nnsefspan] + [Nnsefoptpremium] + {0}) > 0, Iif([TEMPNSEF] > 0, [TEMPNSEF], 0), 0)",
                    mbInclMTMLoss ? "[Nsefmtmpl]" : "0");
                moDataTable.Columns["Npnfofpenalty"].Expression = "Iif([Nnsefshortfall] > 0, Iif([Nsefpenalty] > 0, [Nsefpenalty], Iif([Nnsefshortfall] < 100000, Iif([Nnsefshortfall] < ([Nnsefspan] * 0.10), 0.50, 1), 1)), 0)";
                moDataTable.Columns["Nnfpenaltyamt"].Expression = "([Nnsefshortfall] * [Npnfofpenalty]) / 100";

                // BSEC uses the same three-step pattern; the query gives its alias in mixed case,
                // and the Columns indexer finds it because name lookup falls back to a
                // case-insensitive match.
                moDataTable.Columns["NBsecshortfall"].Expression = string.Format("Iif(([NBSECspan] + [NBSECoptpremium] + {0}) > 0, Iif([TEMPBSEC] > 0, [TEMPBSEC], 0), 0)",
                    mbInclMTMLoss ? "[Bsecmtmpl]" : "0");
                moDataTable.Columns["Npbcofpenalty"].Expression = "Iif([NBsecshortfall] > 0, Iif([Bsecpenalty] > 0, [Bsecpenalty], Iif([NBsecshortfall] < 100000, Iif([NBsecshortfall] < ([NBSECspan] * 0.10), 0.50, 1), 1)), 0)";
                moDataTable.Columns["Nbcpenaltyamt"].Expression = "([NBsecshortfall] * [Npbcofpenalty]) / 100";

                // The same setting as above; when it is not 1, the MCX and NCDX shortfall and
                // penalty columns keep the values the query returned.
                if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectEqual(oDt.Rows[0][0], 1, false))
                {
                    moDataTable.Columns["Nmcxshortfall"].Expression = string.Format("Iif(([NMCXspan] + [NMCXoptpremium] + {0}) > 0, Iif([TEMPMCX] > 0, [TEMPMCX], 0), 0)",
                        mbInclMTMLoss ? "[Mcxmtmpl]" : "0");
                    moDataTable.Columns["Nmcxofpenalty"].Expression = "Iif([Nmcxshortfall] > 0, Iif([Mcxpenalty] > 0, [Mcxpenalty], Iif([Nmcxshortfall] < 100000, Iif([Nmcxshortfall] < ([NMCXspan] * 0.10), 0.50, 1), 1)), 0)";
                    moDataTable.Columns["Nmcxpenaltyamt"].Expression = "([Nmcxshortfall] * [Nmcxofpenalty]) / 100";

                    moDataTable.Columns["Nncdxshortfall"].Expression = string.Format("Iif(([NNCDXspan] + [NNCDXoptpremium] + {0}) > 0, Iif([TEMPNCDX] > 0, [TEMPNCDX], 0), 0)",
                        mbInclMTMLoss ? "[Ncdxmtmpl]" : "0");
                    moDataTable.Columns["Nncdxofpenalty"].Expression = "Iif([Nncdxshortfall] > 0, Iif([Ncdxpenalty] > 0, [Ncdxpenalty], Iif([Nncdxshortfall] < 100000, Iif([Nncdxshortfall] < ([NNCDXspan] * 0.10), 0.50, 1), 1)), 0)";
                    moDataTable.Columns["Nncdxpenaltyamt"].Expression = "([Nncdxshortfall] * [Nncdxofpenalty]) / 100";
                }

                // The equity requirement is the sum of the current and previous VaR margins, and
                // the 10% test for the 0.50 rate uses that same sum.
                moDataTable.Columns["Neqtyshortfall"].Expression = string.Format("Iif(([Nvarmargin] + [NvarmarginPrev] + {0}) > 0, Iif([TEMPEQTY] > 0, [TEMPEQTY], 0), 0)",
                    mbInclMTMLoss ? "[Neqmtm] + [Neqmtmprev]" : "0");
                moDataTable.Columns["Npeqtyofpenalty"].Expression = "Iif([Neqtyshortfall] > 0, Iif([Neqtypenalty] > 0, [Neqtypenalty], Iif([Neqtyshortfall] < 100000, Iif([Neqtyshortfall] < (([Nvarmargin] + [NvarmarginPrev]) * 0.10), 0.50, 1), 1)), 0)";
                moDataTable.Columns["Neqtypenaltyamt"].Expression = "([Neqtyshortfall] * [Npeqtyofpenalty]) / 100";


                // The column names in this sum must exist in the query output; the main query
                // selects every segment's shortfall column, either real or as 0, so the expression
                // always resolves.
                moDataTable.Columns.Add("NTOTALSHORTFALL", typeof(double));
                if (MbInclVar)
                    moDataTable.Columns["NTOTALSHORTFALL"].Expression = "[Nnsefshortfall] + [Nnsecshortfall] + [NBsecshortfall] + [Nmcxcshortfall] + [Nmcxshortfall] + [Nncdxshortfall] + Neqtyshortfall ";
                else
                {
                    moDataTable.Columns["NTOTALSHORTFALL"].Expression = "[Nnsefshortfall] + [Nnsecshortfall] + [NBsecshortfall] + [Nmcxcshortfall] + [Nmcxshortfall] + [Nncdxshortfall] ";
                }

                mcCalculateDetailsError = "99";

                if (string.Compare(mcCalculateDetailsError.Trim(), "") != 0)
                    if (string.Compare(mcCalculateDetailsError.Substring(0, 2), "99") != 0)
                    {
                        MarginShortfallErrorMessage = "01" + mcCalculateDetailsError;
                        return null;
                    }

                // Success code read by callers; the returned table still carries live expression
                // columns, so its values are worked out from the query data whenever they are
                // read.
                MarginShortfallErrorMessage = "99";
                return moDataTable;
            }
            catch (Exception ex)
            {
                StackTrace Stak = new StackTrace(ex, true);
                // Takes the outermost frame of the exception's stack trace; GetFileLineNumber
                // returns 0 when no debug symbols are loaded.
                int LineNumber = Stak.GetFrame(Stak.FrameCount - 1).GetFileLineNumber();

                // Puts "01" at the front so the message matches the failure prefix used elsewhere,
                // followed by the exception text, the method name and the line number on separate
                // lines.
                MarginShortfallErrorMessage = string.Format("01Error Description : {0}{1}Method : {2}{1}Line No : {3}",
                     ex.Message, "\r\n",
                     MethodBase.GetCurrentMethod().Name, LineNumber);

                return null;
            }

        }

        /// <summary>
        /// Rebuilds a stored shortfall batch for one transaction date and batch number after the
        /// same access check. The stored columns are returned as they are, with no expression
        /// columns added. Writes its status only to MarginShortfallPrevErrorMessage.
        /// </summary>
        public DataTable MarginShortfallPrev(string LoginId, string Password,
            string DataString, DateTime TransactionDate, int SequenceNo,
            string LocalOutPutDirectory, String CalledFrom, string BranchCode, string ComputerName)
        {
            try
            {
                mcLoginId = LoginId;
                mcPassword = Password;
                mcDataString = DataString.Split('~').GetValue(0).ToString();
                mcLocalOutPutDirectory = LocalOutPutDirectory;
                // Read by MarginShortfallPrev_Query, which formats this date as dd/MM/yyyy into
                // the SQL filter.
                mdTranDate = TransactionDate;
                mnSequenceNo = SequenceNo;

                // The CalledFrom remapping done in MarginShortfall is not applied here; the
                // argument goes to HASP_Check as given.
                if (!HASP_Check(mcLoginId, mcPassword, DataString, mcLocalOutPutDirectory, CalledFrom, BranchCode, ComputerName))
                {
                    MarginShortfallPrevErrorMessage = ErrorMessage;
                    return null;
                }

                // Either replaces moDataTable with the batch rows or leaves it unchanged and sets
                // mcMainErrorMessage.
                MarginShortfallPrev_Query();

                // As in MarginShortfall, a message from the query or from SpanErrorMessage fails
                // the call.
                mcMainErrorMessage = string.Format("{0} {1}", mcMainErrorMessage, SpanErrorMessage);

                if (string.Compare(mcMainErrorMessage.Trim(), "") != 0)
                {
                    MarginShortfallPrevErrorMessage = "01" + mcMainErrorMessage;
                    return null;
                }

                mcCalculateDetailsError = "99";

                if (string.Compare(mcCalculateDetailsError.Trim(), "") != 0)
                    if (string.Compare(mcCalculateDetailsError.Substring(0, 2), "99") != 0)
                    {
                        MarginShortfallPrevErrorMessage = "01" + mcCalculateDetailsError;
                        return null;
                    }

                MarginShortfallPrevErrorMessage = "99";

                // Unlike the live path, this table has no primary key set and no computed columns.
                return moDataTable;
            }
            catch (Exception ex)
            {
                StackTrace Stak = new StackTrace(ex, true);
                int LineNumber = Stak.GetFrame(Stak.FrameCount - 1).GetFileLineNumber();

                MarginShortfallPrevErrorMessage = string.Format("01Error Description : {0}{1}Method : {2}{1}Line No : {3}",
                     ex.Message, "\r\n",
                     MethodBase.GetCurrentMethod().Name, LineNumber);

                return null;
            }

        }

        /// <summary>
        /// Builds and runs the per-client Oracle query behind the live calculation. Segments
        /// switched off in mcShowSpan_PremiumValue are selected as literal 0 under the same alias,
        /// so every column named by MarginShortfall's expressions exists in every case. On success
        /// the result replaces moDataTable; on failure only mcMainErrorMessage is set.
        /// </summary>
        private void MarginShortfallMainQuery_MV_New()
        {
            bool InclNSEF, InclNSEC, InclMCXC, InclBSEC, InclMCX, InclNCDX;
            string mcQ = string.Empty;
            System.Data.DataTable oDt = new DataTable();


            // Flags 0 to 3 are required and are read as NSEF, NSEC, MCXC and BSEC.
            // Convert.ToBoolean accepts "True" or "False" in any case and throws on other text.
            InclNSEF = Convert.ToBoolean(mcShowSpan_PremiumValue.Split('~').GetValue(0));
            InclNSEC = Convert.ToBoolean(mcShowSpan_PremiumValue.Split('~').GetValue(1));
            InclMCXC = Convert.ToBoolean(mcShowSpan_PremiumValue.Split('~').GetValue(2));
            InclBSEC = Convert.ToBoolean(mcShowSpan_PremiumValue.Split('~').GetValue(3));
            InclMCX = false;
            InclNCDX = false;
            bool InclEquity = true;

            // MCX and NCDX flags are read only when there are at least six parts. Example:
            // "True~False~True~True~True~False" sets MCX on, NCDX off, and leaves equity on.
            if (mcShowSpan_PremiumValue.Split('~').Length > 5)
            {
                InclMCX = Convert.ToBoolean(mcShowSpan_PremiumValue.Split('~').GetValue(4));
                InclNCDX = Convert.ToBoolean(mcShowSpan_PremiumValue.Split('~').GetValue(5));
            }
            // The equity flag at position 6 is read only when there are at least nine parts; with
            // fewer, equity stays included.
            if (mcShowSpan_PremiumValue.Split('~').Length > 8)
            {
                InclEquity = Convert.ToBoolean(mcShowSpan_PremiumValue.Split('~').GetValue(6));
            }

            // Cleared before the query so that an empty value afterwards means success to the
            // caller.
            mcMainErrorMessage = "";

            try
            {
                string mcErrorDescription = string.Empty;
                mcQ = "";
                mcQ = mcQ + " Select Nvl(Crocode, ' ') AS Crocode,";
                mcQ = mcQ + "        Nvl(Cbranchcode, ' ') AS Cbranchcode,";
                mcQ = mcQ + "        Nvl(Cfamilycode, ' ') AS Cfamilycode,";
                mcQ = mcQ + "        Nvl(Csubgroupcode, ' ') AS Csubgroupcode,";
                mcQ = mcQ + "        Mv_Rkmarginshortfall.Cclientcode AS Cclientcode,";
                mcQ = mcQ + "        Nvl(Cclientname, ' ') AS Cclientname,";
                mcQ = mcQ + "        Nvl(Nfinbalance,0) as Nfinbalance,";
                mcQ = mcQ + "        Nvl(Ncollatvalue,0) as Ncollatvalue,";
                mcQ = mcQ + "        Nvl(nfreepoastocks,0) as nfreepoastocks,";
                mcQ = mcQ + "        Nvl(Tblsp.ntotSpan, 0) as nTotSpan,";

                // With equity excluded, every equity input is 0, so the equity shortfall
                // expression in MarginShortfall yields 0 for every client.
                if (!InclEquity)
                {
                    // The literal zeros here come back as numbers instead of nulls;
                    // MarginShortfall's arithmetic expressions depend on this.
                    mcQ = mcQ + "        0 as Nvarmargin,";
                    mcQ = mcQ + "        0 as Neqmtm,";
                    mcQ = mcQ + "        0 as NvarmarginPrev,";
                    mcQ = mcQ + "        0 as NeqmtmPrev,";
                    mcQ = mcQ + "        0 as Neqtyshortfall,";
                    mcQ = mcQ + "        0 as Npeqtyofpenalty,";
                    mcQ = mcQ + "        0 as Neqtypenaltyamt,";
                    mcQ = mcQ + "        0 as Neqtypenalty,";
                }
                else
                {

                    mcQ = mcQ + "        Nvl(Nvarmargin,0) as Nvarmargin ,";
                    // Only a net MTM loss counts: a positive sum of booked and unbooked MTM
                    // becomes 0, and a negative sum becomes its absolute value. Example: booked
                    // -300 plus unbooked 100 gives 200.
                    mcQ = mcQ + "        Case When (Nvl(Nbookedmtm, 0) + Nvl(Nunbookedmtm, 0)) > 0 Then 0 Else Abs(Nvl(Nbookedmtm, 0) + Nvl(Nunbookedmtm, 0)) End  as Neqmtm,";
                    mcQ = mcQ + "        Nvl(NvarmarginPrev,0) as NvarmarginPrev ,";
                    mcQ = mcQ + "        Case When (Nvl(Nbookedmtmprev, 0) + Nvl(Nunbookedmtmprev, 0)) > 0 Then 0 Else Abs(Nvl(NbookedmtmPrev, 0) + Nvl(Nunbookedmtmprev, 0)) End  as Neqmtmprev,";
                    // Shortfall, rate and amount start as 0 here because MarginShortfall
                    // overwrites them with expressions; only the stored penalty override
                    // Neqtypenalty is read from the view.
                    mcQ = mcQ + "        0 as Neqtyshortfall,";
                    mcQ = mcQ + "        0 as Npeqtyofpenalty,";
                    mcQ = mcQ + "        0 as Neqtypenaltyamt,";
                    mcQ = mcQ + "        Nvl(Neqtypenalty,0) as Neqtypenalty,";
                }



                if (!InclNSEF)
                {
                    mcQ = mcQ + "        0 as Nnsefspan,";
                    mcQ = mcQ + "        0 as Nnsefshortfall,";
                    mcQ = mcQ + "        0 as Npnfofpenalty,";
                    mcQ = mcQ + "        0 as Nnfpenaltyamt,";
                }
                else
                {
                    // The span value comes from the Tblsp subquery joined below; the other NSEF
                    // columns come from the materialized view.
                    mcQ = mcQ + "        Nvl(Tblsp.Nnsefspan, 0) as Nnsefspan,";
                    mcQ = mcQ + "        Nvl(Nnsefshortfall,0) as Nnsefshortfall ,";
                    mcQ = mcQ + "        Nvl(Npnfofpenalty,0) as Npnfofpenalty,";
                    mcQ = mcQ + "        Nvl(Nnfpenaltyamt,0) as Nnfpenaltyamt,";
                }
                if (!InclNSEC)
                {
                    mcQ = mcQ + "        0 as Nnsecspan,";
                    mcQ = mcQ + "        0 as Nnsecshortfall,";
                    mcQ = mcQ + "        0 as Npncofpenalty,";
                    mcQ = mcQ + "        0 as Nncpenaltyamt,";
                }
                else
                {
                    mcQ = mcQ + "        Nvl(Tblsp.Nnsecspan, 0) as Nnsecspan,";
                    mcQ = mcQ + "        Nvl(Nnsecshortfall,0)  as Nnsecshortfall,";
                    mcQ = mcQ + "        Nvl(Npncofpenalty,0) as Npncofpenalty,";
                    mcQ = mcQ + "        Nvl(Nncpenaltyamt,0) as Nncpenaltyamt,";
                }
                if (!InclMCXC)
                {
                    mcQ = mcQ + "        0 as Nmcxcspan,";
                    mcQ = mcQ + "        0 as Nmcxcshortfall,";
                    mcQ = mcQ + "        0 as Npmcofpenalty,";
                    mcQ = mcQ + "        0 as Nmcpenaltyamt,";
                }
                else
                {
                    mcQ = mcQ + "        Nvl(Tblsp.Nmcxcspan, 0) as Nmcxcspan,";
                    mcQ = mcQ + "        Nvl(Nmcxcshortfall,0) as Nmcxcshortfall,";
                    mcQ = mcQ + "        Nvl(Npmcofpenalty,0) as Npmcofpenalty,";
                    mcQ = mcQ + "        Nvl(Nmcpenaltyamt,0) as Nmcpenaltyamt,";
                }
                if (!InclBSEC)
                {
                    mcQ = mcQ + "        0 as NBSECspan,";
                    mcQ = mcQ + "        0 as NBSECshortfall,";
                    mcQ = mcQ + "        0 as npbcofpenalty,";
                    mcQ = mcQ + "        0 as nbcpenaltyamt,";
                }
                else
                {
                    mcQ = mcQ + "        Nvl(Tblsp.NBSECspan, 0) as NBSECspan,";
                    mcQ = mcQ + "        Nvl(NBSECshortfall,0) as NBSECshortfall,";
                    mcQ = mcQ + "        Nvl(Npbcofpenalty,0) as npbcofpenalty,";
                    mcQ = mcQ + "        Nvl(Nbcpenaltyamt,0) as nbcpenaltyamt,";
                }
                if (!InclMCX)
                {
                    mcQ = mcQ + "        0 as NMCXspan,";
                    mcQ = mcQ + "        0 as NMCXshortfall,";
                    mcQ = mcQ + "        0 as nmcxofpenalty,";
                    mcQ = mcQ + "        0 as nmcxpenaltyamt,";
                }
                else
                {
                    mcQ = mcQ + "        Nvl(Tblsp.NMCXspan, 0) as NMCXspan,";
                    mcQ = mcQ + "        Nvl(NMCXshortfall,0) as NMCXshortfall,";
                    mcQ = mcQ + "        Nvl(Nmcxofpenalty,0) as nmcxofpenalty,";
                    mcQ = mcQ + "        Nvl(Nmcxpenaltyamt,0) as nmcxpenaltyamt,";
                }
                if (!InclNCDX)
                {
                    mcQ = mcQ + "        0 as NNCDXspan,";
                    mcQ = mcQ + "        0 as NNCDXshortfall,";
                    mcQ = mcQ + "        0 as nncdxofpenalty,";
                    mcQ = mcQ + "        0 as nncdxpenaltyamt,";
                }
                else
                {
                    mcQ = mcQ + "        Nvl(Tblsp.NNCDXspan, 0) as NNCDXspan,";
                    mcQ = mcQ + "        Nvl(NNCDXshortfall,0) as NNCDXshortfall,";
                    mcQ = mcQ + "        Nvl(nncdxofpenalty,0) as nncdxofpenalty,";
                    mcQ = mcQ + "        Nvl(nncdxpenaltyamt,0) as nncdxpenaltyamt,";
                }

                // Option premium, MTM and penalty override columns follow the same rule: the real
                // column when the segment is on, and 0 under the same alias when it is off.
                mcQ += (!InclNSEF) ? "        0 As Nnsefoptpremium," : "   nvl(Nnsefoptpremium,0) as Nnsefoptpremium,";
                mcQ += (!InclNSEC) ? "        0 As Nnsecoptpremium," : "   Nvl(Nnsecoptpremium,0) as Nnsecoptpremium,";
                mcQ += (!InclMCXC) ? "        0 As Nmcxcoptpremium," : "   Nvl(Nmcxcoptpremium,0) as Nmcxcoptpremium,";
                mcQ += (!InclBSEC) ? "        0 As Nbsecoptpremium," : "   Nvl(Nbsecoptpremium,0) as Nbsecoptpremium,";
                mcQ += (!InclMCX) ? "        0 As Nmcxoptpremium," : "   Nvl(Nmcxoptpremium,0) as Nmcxoptpremium,";
                mcQ += (!InclNCDX) ? "        0 As Nncdxoptpremium," : "   Nvl(Nncdxoptpremium,0) as Nncdxoptpremium,";

                mcQ += (!InclNSEF) ? "        0 As Nsefmtmpl," : "   nvl(Nsefmtmpl,0) as Nsefmtmpl,";
                mcQ += (!InclNSEC) ? "        0 As Nsecmtmpl," : "   Nvl(Nsecmtmpl,0) as Nsecmtmpl,";
                mcQ += (!InclMCXC) ? "        0 As Mcxcmtmpl," : "   Nvl(Mcxcmtmpl,0) as Mcxcmtmpl,";
                mcQ += (!InclBSEC) ? "        0 As Bsecmtmpl," : "   Nvl(Bsecmtmpl,0) as Bsecmtmpl,";
                mcQ += (!InclMCX) ? "        0 As Mcxmtmpl," : "   Nvl(Mcxmtmpl,0) as Mcxmtmpl,";
                mcQ += (!InclNCDX) ? "        0 As Ncdxmtmpl," : "   Nvl(Ncdxmtmpl,0) as Ncdxmtmpl,";

                mcQ += (!InclNSEF) ? "        0 As Nsefpenalty," : "       Nvl(Nsefpenalty,0) as Nsefpenalty ,";
                mcQ += (!InclNSEC) ? "        0 As Nsecpenalty," : "       Nvl(Nsecpenalty,0) as Nsecpenalty,";
                mcQ += (!InclMCXC) ? "       0 As Mcxcpenalty," : "        Nvl(Mcxcpenalty,0) as Mcxcpenalty,";
                mcQ += (!InclBSEC) ? "       0 As Bsecpenalty," : "        Nvl(Bsecpenalty,0) as Bsecpenalty,";
                mcQ += (!InclMCX) ? "       0 As Mcxpenalty," : "        Nvl(Mcxpenalty,0) as Mcxpenalty,";
                mcQ += (!InclNCDX) ? "       0 As Ncdxpenalty," : "        Nvl(Ncdxpenalty,0) as Ncdxpenalty,";

                // The 3-day and month columns are selected for the output only; none of
                // MarginShortfall's expressions refer to them.
                if (!InclEquity)
                {
                    mcQ += "        0 As Neqty3day,";
                    mcQ += "        0 As Neqtymonth,";
                }
                else
                {
                    mcQ += "        Nvl(Neqty3day,0) as Neqty3day,";
                    mcQ += "        Nvl(Neqtymonth,0) as Neqtymonth,";
                }

                if (!InclNSEF)
                {
                    mcQ = mcQ + "        0 As Nsef3day,";
                    mcQ = mcQ + "        0 As Nsefmonth,";
                }
                else
                {
                    mcQ = mcQ + "        Nvl(Nsef3day,0) as Nsef3day,";
                    mcQ = mcQ + "        Nvl(Nsefmonth,0) as Nsefmonth,";
                }
                if (!InclNSEC)
                {
                    mcQ = mcQ + "        0 As Nsec3day,";
                    mcQ = mcQ + "        0 As Nsecmonth,";
                }
                else
                {
                    mcQ = mcQ + "        Nvl(Nsec3day,0) as Nsec3day,";
                    mcQ = mcQ + "        Nvl(Nsecmonth,0) as Nsecmonth,";
                }
                if (!InclMCXC)
                {
                    mcQ = mcQ + "        0 As Mcxc3day,";
                    mcQ = mcQ + "        0 As Mcxcmonth,";
                }
                else
                {
                    mcQ = mcQ + "        Nvl(Mcxc3day,0) as Mcxc3day,";
                    mcQ = mcQ + "        Nvl(Mcxcmonth,0) as Mcxcmonth,";
                }
                if (!InclBSEC)
                {
                    mcQ = mcQ + "        0 As Bsec3day,";
                    mcQ = mcQ + "        0 As Bsecmonth,";
                }
                else
                {
                    mcQ = mcQ + "        Nvl(Bsec3day,0) as Bsec3day,";
                    mcQ = mcQ + "        Nvl(Bsecmonth,0) as Bsecmonth,";
                }
                if (!InclMCX)
                {
                    mcQ = mcQ + "        0 As Mcx3day,";
                    mcQ = mcQ + "        0 As Mcxmonth,";
                }
                else
                {
                    mcQ = mcQ + "        Nvl(Mcx3day,0) as Mcx3day,";
                    mcQ = mcQ + "        Nvl(Mcxmonth,0) as Mcxmonth,";
                }
                // Ncdxmonth is the last column in the select list, so its lines end without a
                // comma before the FROM clause.
                if (!InclNCDX)
                {
                    mcQ = mcQ + "        0 As Ncdx3day,";
                    mcQ = mcQ + "        0 As Ncdxmonth";
                }
                else
                {
                    mcQ = mcQ + "        Nvl(Ncdx3day,0) as Ncdx3day,";
                    mcQ = mcQ + "        Nvl(Ncdxmonth,0) as Ncdxmonth";
                }

                mcQ = mcQ + "   From Mv_Rkmarginshortfall, ";
                // Inline view Tblsp sums, per client, the decrypted span and exposure margin from
                // Tblrksp, both overall and split by exchange code with Decode. Both columns are
                // decrypted through Ldbo.Fn_Decrypt with _PS as the second argument.
                mcQ = mcQ + "        (Select Tblrksp.Cclientcode, ";
                mcQ = mcQ + string.Format("                 Sum(Ldbo.Fn_Decrypt(Tblrksp.cSpanMargin, '{0}') + Ldbo.Fn_Decrypt(Tblrksp.CexposuremarginShortFall, '{0}')) as NtotSpan,  ",_PS);
                // The NSEF value includes exposure margin only when mbInclMvmNSEF is set. Each
                // formatted choice ends with its own comma, so "{0} 0" still gives Decode valid
                // arguments.
                mcQ = mcQ + string.Format("                 Sum(Decode(Tblrksp.Cexchcode, 'NSEF', {0} 0)) as Nnsefspan, ",
                    mbInclMvmNSEF ? string.Format("Ldbo.Fn_Decrypt(Tblrksp.cSpanMargin, '{0}') + Ldbo.Fn_Decrypt(Tblrksp.CexposuremarginShortFall, '{0}'),", _PS) : string.Format("Ldbo.Fn_Decrypt(Tblrksp.Cspanmargin, '{0}'), ",_PS));
                mcQ = mcQ + string.Format("                 Sum(Decode(Tblrksp.Cexchcode, 'NSEC', {0}, 0)) as Nnsecspan ,",
                    String.Format("Ldbo.Fn_Decrypt(Tblrksp.cSpanMargin, '{0}') + Ldbo.Fn_Decrypt(Tblrksp.CexposuremarginShortFall, '{0}')",_PS));
                mcQ = mcQ + string.Format("                 Sum(Decode(Tblrksp.Cexchcode, 'MCXC', {0}, 0)) as Nmcxcspan,  ",
                    String.Format("Ldbo.Fn_Decrypt(Tblrksp.cSpanMargin, '{0}') + Ldbo.Fn_Decrypt(Tblrksp.CexposuremarginShortFall, '{0}')",_PS));
                mcQ = mcQ + string.Format("                 Sum(Decode(Tblrksp.Cexchcode, 'BSEC', {0}, 0)) as NBSECspan,  ",
                    String.Format("Ldbo.Fn_Decrypt(Tblrksp.cSpanMargin, '{0}') + Ldbo.Fn_Decrypt(Tblrksp.CexposuremarginShortFall, '{0}')",_PS));
                // The MCX code is trimmed before comparison, which the other exchange codes are
                // not.
                mcQ = mcQ + string.Format("                 Sum(Decode(Trim(Tblrksp.Cexchcode), 'MCX', {0}, 0)) as NMCXspan,  ",
                    String.Format("Ldbo.Fn_Decrypt(Tblrksp.cSpanMargin, '{0}') + Ldbo.Fn_Decrypt(Tblrksp.CexposuremarginShortFall, '{0}')",_PS));
                mcQ = mcQ + string.Format("                 Sum(Decode(Tblrksp.Cexchcode, 'NCDX', {0}, 0)) as NNCDXspan  ",
                    String.Format("Ldbo.Fn_Decrypt(Tblrksp.cSpanMargin, '{0}') + Ldbo.Fn_Decrypt(Tblrksp.CexposuremarginShortFall, '{0}')",_PS));

                mcQ = mcQ + "            From Tblrksp ";
                mcQ = mcQ + "           Group By Tblrksp.Cclientcode) Tblsp ";
                // Oracle's (+) makes this an outer join, so clients with no Tblrksp rows are still
                // returned and their spans become 0 through Nvl.
                mcQ = mcQ + "  Where Mv_Rkmarginshortfall.Cclientcode = Tblsp.Cclientcode(+)";

                if (mbExclLasClient)
                    mcQ = mcQ + "  and Mv_Rkmarginshortfall.nLasClient= 0";

                // The inherited user filter is written against Tblrkclient; swapping the prefix
                // lets it apply to the view's columns. It is appended as given, so it must begin
                // with its own AND.
                if (!String.IsNullOrEmpty(gcUserFilter.Trim()))
                    mcQ = mcQ + gcUserFilter.Replace("Tblrkclient.", "Mv_Rkmarginshortfall.");

                mcQ = mcQ + "  Order By Mv_Rkmarginshortfall.Cclientcode";

                oDt = RKDll_LD_DataTable(mcQ, mcLoginId, mcPassword, mcDataString, ref mcErrorDescription);

                // Same "99"-prefix success test as the other RKDll_LD_DataTable calls; on failure
                // moDataTable keeps its previous contents.
                if (string.Compare(mcErrorDescription.Substring(0, 2), "99") != 0)
                    mcMainErrorMessage = mcErrorDescription;
                else
                {
                    moDataTable = oDt;
                    // Keys the table by client code. The Columns indexer matches names
                    // case-insensitively, so "CCLIENTCODE" finds the column aliased Cclientcode.
                    // Repeated client codes make setting the key throw, and the catch below
                    // handles it.
                    moDataTable.PrimaryKey = new DataColumn[] { moDataTable.Columns["CCLIENTCODE"] };
                }

            }
            catch (Exception ex)
            {
                // Any exception, including a key failure, becomes a message starting with "Main
                // Query", which the caller then prefixes with "01".
                mcMainErrorMessage = string.Format("Main Query    {0} Line No : {1}", ex.Message, Microsoft.VisualBasic.Information.Erl());
            }
        }

        /// <summary>
        /// Reads one saved batch from Tblrkmarginshortfall, selecting mdTranDate and mnSequenceNo,
        /// and uses Nvl to turn nulls into 0. On success the result replaces moDataTable as it is.
        /// </summary>
        private void MarginShortfallPrev_Query()
        {
            string mcQ = string.Empty;
            System.Data.DataTable oDt = new DataTable();
            mcMainErrorMessage = "";

            try
            {
                string mcErrorDescription = string.Empty;
                mcQ = "";
                mcQ = mcQ + "      SELECT Cclientcode,";
                mcQ = mcQ + "             Nvl(Nledgerbalance, 0) as Nledgerbalance,";
                mcQ = mcQ + "             Nvl(Ncollateral, 0) as Ncollateral,";
                mcQ = mcQ + "             Nvl(Nnsefspanmargin, 0) as Nnsefspanmargin,";
                mcQ = mcQ + "             Nvl(Nnsefpremiumvalue, 0) as Nnsefpremiumvalue,";
                mcQ = mcQ + "             Nvl(Nnsefshortfall, 0) as Nnsefshortfall,";
                mcQ = mcQ + "             Nvl(Nnsefpenaltyper, 0) as Nnsefpenaltyper,";
                mcQ = mcQ + "             Nvl(Nnsefpenalty, 0) as Nnsefpenalty,";
                mcQ = mcQ + "             Nvl(Nnsef3day, 0) as Nnsef3day,";
                mcQ = mcQ + "             Nvl(Nnsefmonth, 0) as Nnsefmonth,";

                mcQ = mcQ + "             Nvl(Nnsecspanmargin, 0) as Nnsecspanmargin,";
                mcQ = mcQ + "             Nvl(Nnsecpremiumvalue, 0) as Nnsecpremiumvalue,";
                mcQ = mcQ + "             Nvl(Nnsecshortfall, 0) as Nnsecshortfall,";
                mcQ = mcQ + "             Nvl(Nnsecpenaltyper, 0) as Nnsecpenaltyper,";
                mcQ = mcQ + "             Nvl(Nnsecpenalty, 0) as Nnsecpenalty,";
                mcQ = mcQ + "             Nvl(Nnsec3day, 0) as Nnsec3day,";
                mcQ = mcQ + "             Nvl(Nnsecmonth, 0) as Nnsecmonth,";

                mcQ = mcQ + "             Nvl(Nmcxcspanmargin, 0) as Nmcxcspanmargin,";
                mcQ = mcQ + "             Nvl(Nmcxcpremiumvalue, 0) as Nmcxcpremiumvalue,";
                mcQ = mcQ + "             Nvl(Nmcxcshortfall, 0) as Nmcxcshortfall,";
                mcQ = mcQ + "             Nvl(Nmcxcpenaltyper, 0) as Nmcxcpenaltyper,";
                mcQ = mcQ + "             Nvl(Nmcxcpenalty, 0) as Nmcxcpenalty,";
                mcQ = mcQ + "             Nvl(Nmcxc3day, 0) as Nmcxc3day,";
                mcQ = mcQ + "             Nvl(Nmcxcmonth, 0) as Nmcxcmonth,";

                mcQ = mcQ + "             Nvl(Nbsecspanmargin, 0) as Nbsecspanmargin,";
                mcQ = mcQ + "             Nvl(Nbsecpremiumvalue, 0) as Nbsecpremiumvalue,";
                mcQ = mcQ + "             Nvl(Nbsecshortfall, 0) as Nbsecshortfall,";
                mcQ = mcQ + "             Nvl(Nbsecpenaltyper, 0) as Nbsecpenaltyper,";
                mcQ = mcQ + "             Nvl(Nbsecpenalty, 0) as Nbsecpenalty,";
                mcQ = mcQ + "             Nvl(Nbsec3day, 0) as Nbsec3day,";
                mcQ = mcQ + "             Nvl(Nbsecmonth, 0) as Nbsecmonth, ";

                mcQ = mcQ + "             Nvl(Nmcxspanmargin   ,0) As Nmcxspanmargin   , ";
                mcQ = mcQ + "             Nvl(Nmcxpremiumvalue ,0) As Nmcxpremiumvalue , ";
                mcQ = mcQ + "             Nvl(Nmcxshortfall    ,0) As Nmcxshortfall    , ";
                mcQ = mcQ + "             Nvl(Nmcxpenaltyper   ,0) As Nmcxpenaltyper   , ";
                mcQ = mcQ + "             Nvl(Nmcxpenalty      ,0) As Nmcxpenalty      , ";
                mcQ = mcQ + "             Nvl(Nmcx3day         ,0) As Nmcx3day         , ";
                mcQ = mcQ + "             Nvl(Nmcxmonth        ,0) As Nmcxmonth        , ";

                mcQ = mcQ + "             Nvl(Nncdxspanmargin  ,0) As Nncdxspanmargin  , ";
                mcQ = mcQ + "             Nvl(Nncdxpremiumvalue,0) As Nncdxpremiumvalue, ";
                mcQ = mcQ + "             Nvl(Nncdxshortfall   ,0) As Nncdxshortfall   , ";
                mcQ = mcQ + "             Nvl(Nncdxpenaltyper  ,0) As Nncdxpenaltyper  , ";
                mcQ = mcQ + "             Nvl(Nncdxpenalty     ,0) As Nncdxpenalty     , ";
                mcQ = mcQ + "             Nvl(Nncdx3day        ,0) As Nncdx3day        , ";
                mcQ = mcQ + "             Nvl(Nncdxmonth       ,0) As Nncdxmonth       , ";

                // The quoted alias keeps its spaces and mixed case, so the output column is named
                // exactly "Last Saved Date".
                mcQ = mcQ + "             To_Char(Dlogdate,'dd/mm/yyyy HH24:mi:ss') As \"Last Saved Date\"";
                mcQ = mcQ + "        FROM Tblrkmarginshortfall";
                // The .NET format dd/MM/yyyy matches the Oracle mask dd/MM/yyyy, so the date text
                // converts back to the same day.
                mcQ = mcQ + "        Where Dtransactiondate =  to_date('" + mdTranDate.ToString("dd/MM/yyyy") + "','dd/MM/yyyy')";
                // The batch number is placed directly into the SQL as text.
                mcQ = mcQ + "        and nBatchNo = " + Microsoft.VisualBasic.CompilerServices.Conversions.ToString(mnSequenceNo);

                oDt = RKDll_LD_DataTable(mcQ, mcLoginId, mcPassword, mcDataString, ref mcErrorDescription);

                // On failure moDataTable is not replaced, and the caller returns null because
                // mcMainErrorMessage is now non-empty.
                if (string.Compare(mcErrorDescription.Substring(0, 2), "99") != 0)
                    mcMainErrorMessage = mcErrorDescription;
                else
                {
                    moDataTable = oDt;
                }

            }
            catch (Exception ex)
            {
                // Same message format as the main query's catch, so both public methods handle
                // errors from either helper the same way.
                mcMainErrorMessage = string.Format("Main Query    {0} Line No : {1}", ex.Message, Microsoft.VisualBasic.Information.Erl());
            }
        }
    }
}

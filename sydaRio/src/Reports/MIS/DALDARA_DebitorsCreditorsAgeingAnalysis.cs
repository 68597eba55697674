/*
 * Builds an ageing report for one firm as a DataTable by assembling a single SQL statement from
 * text fragments fetched by id from StringTable and running it through the inherited ExecuteQuery.
 * Both public methods follow the same path: check the caller and connection, optionally start a
 * background holding-data fetch, optionally look up a previous-year date, append date-bucket
 * boundaries and optional branch, group and customer filters, execute, then add two integer
 * columns filled from the holding data once the background task has finished. The instance fields
 * are extra filters that a caller sets before calling either method. Failures are reported through
 * the ref message parameter rather than by throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Oracle.ManagedDataAccess.Types;
using Oracle.ManagedDataAccess.Client;
using System.Data.OleDb;
using sydaRio.Class.Utility;
using Support;

namespace sydaRio.Class.Reports.MIS
{
    /// <summary>
    /// Inherits the validation helpers, ExecuteQuery, IsConnection and the BranchList value from
    /// DALDARA_Connection. Instances keep the filter fields below between calls, so one instance
    /// reused for several reports keeps applying filters set earlier until they are reset to empty.
    /// </summary>
    public sealed class DALDARA_DebitorsCreditorsAgeingAnalysis : DALDARA_Connection
    {
        /// <summary>
        /// Optional range filters. An empty string means the filter is left out of the query. A
        /// non-empty value is passed through SqlText and then formatted into its own fragment.
        /// </summary>
        internal string CustomerCodeFrom = string.Empty;
        internal string CustomerCodeTo = string.Empty;
        internal string GroupCodeFrom = string.Empty;
        internal string GroupCodeTo = string.Empty;
        /// <summary>
        /// Separate from the BranchCode, FromBranchCode and ToBranchCode parameters. When set, it
        /// adds one more branch condition on top of any of those.
        /// </summary>
        internal string ReportBranchCode = string.Empty;

        #region DebitorsCreditorsAgeingAnalysis

        /// <summary>
        /// Returns the ageing rows, or null when the connection check or any query reports an
        /// error. AgeingNumber1 to AgeingNumber3 set the three bucket boundaries relative to
        /// AgeingDate, and DrCr picks which side's clause group is appended. A non-null HoldingDate
        /// starts the holding lookup that fills the two extra columns.
        /// </summary>
        public DataTable DebitorsCreditorsAgeingAnalysis(string UserName, string Password, string DataString, int FirmNumber, DateTime AgeingDate, int AgeingNumber1, int AgeingNumber2, int AgeingNumber3, string DrCr, string FinancialYear, string BranchCode, string FromBranchCode, string ToBranchCode, string UDSBranchCode, Decimal Amount, string FiredFrom, bool IsPreviousYear, DateTime? HoldingDate, DateTime? MarketRateDate, ref string DebitorsCreditorsAgeingAnalysis_ErrorMessage)
        {
            // Created before the try so the catch block can return it. After an exception the
            // caller gets whatever the table held at that moment: empty, or the query result with
            // the added columns.
            DataTable dtMain = new DataTable();
            try
            {
                // These checks run before any database work. Only IsConnection's result stops the
                // method here, returning null with the message that IsConnection wrote.
                IsAuthenticUser(UserName);
                IsValidPassword(Password);
                ValidateDataBaseString(DataString);
                if (!IsConnection(FiredFrom, ref DebitorsCreditorsAgeingAnalysis_ErrorMessage))
                    return null;

                string Query = string.Empty;
                string exceptionmessage = string.Empty;
                // This is a one-slot array so Task.WaitAll can be called later. The slot stays
                // null when HoldingDate is null, which is why the wait further down sits behind
                // the same HoldingDate check.
                Task[] t = new Task[1];
                DataTable dtHolding = new DataTable();
                string holdingdate = string.Empty;
                string holdingerror = string.Empty;
                if (HoldingDate != null)
                {
                    // Runs on the thread pool while the main query is built and executed, so the
                    // two database calls overlap. The lambda assigns the captured dtHolding, which
                    // is read only after Task.WaitAll. A null MarketRateDate is passed as
                    // DateTime.MinValue through GetValueOrDefault.
                    t[0] = Task.Factory.StartNew(() =>
                    {
                        dtHolding = DualHolder077.GetHoldingData(DataMigrations.CreateReport(), UserName, Password, DataString, FirmNumber, HoldingDate.GetValueOrDefault(), MarketRateDate.GetValueOrDefault(), BranchCode, EmbeddedResourceReader.GetConstant(19832), new decimal(EmbeddedResourceReader.GetConstant(19836)), new decimal(EmbeddedResourceReader.GetConstant(19840)), new decimal(EmbeddedResourceReader.GetConstant(19844)), string.Empty, FiredFrom, ref holdingerror);
                    });
                }

                // For a previous year, reads one value from the first row of a per-firm, per-year
                // query into holdingdate. If that query returns no rows, Rows[0] throws and the
                // catch block reports it. A DBNull value comes back as null from Field<string>,
                // and the year filter below then falls back to the plain form.
                if (IsPreviousYear == true)
                {
                    Query = string.Format(StringTable.GetMessage(382213), FirmNumber, FinancialYear);
                    dtMain = ExecuteQuery(Query, ref exceptionmessage);
                    if (!string.IsNullOrEmpty(exceptionmessage))
                    {
                        DebitorsCreditorsAgeingAnalysis_ErrorMessage = string.Format(StringTable.GetMessage(382559), exceptionmessage, Environment.NewLine);
                        return null;
                    }
                    holdingdate = Convert.ToString(dtMain.Rows[0].Field<string>(StringTable.GetMessage(382634)));
                    // Discards the lookup table so the main query starts with a fresh DataTable.
                    dtMain.Dispose();
                    dtMain = new DataTable();
                }
                if (IsPreviousYear == true)
                {
                    Query = string.Format(StringTable.GetMessage(382213), FirmNumber, FinancialYear);
                    dtMain = ExecuteQuery(Query, ref exceptionmessage);
                    if (!string.IsNullOrEmpty(exceptionmessage))
                    {
                        DebitorsCreditorsAgeingAnalysis_ErrorMessage = string.Format(StringTable.GetMessage(382559), exceptionmessage, Environment.NewLine);
                        return null;
                    }
                    holdingdate = Convert.ToString(dtMain.Rows[0].Field<string>(StringTable.GetMessage(382634)));
                    dtMain.Dispose();
                    dtMain = new DataTable();
                }

                // Fragments are appended in a fixed order and together form one statement. Moving,
                // dropping or repeating one changes the SQL itself, and the same fragment ids
                // appear again in the DrCr groups below.
                Query = string.Empty;
                Query = Query + (StringTable.GetMessage(382663));
                Query = Query + (StringTable.GetMessage(382710));
                Query = Query + (StringTable.GetMessage(382815));
                Query = Query + (string.Format(StringTable.GetMessage(330917), FirmNumber));
                Query = Query + (StringTable.GetMessage(382850));
                Query = Query + (StringTable.GetMessage(382919));
                Query = Query + (StringTable.GetMessage(382974));
                Query = Query + (StringTable.GetMessage(245659));
                Query = Query + (StringTable.GetMessage(383110));
                Query = Query + (StringTable.GetMessage(383246));
                Query = Query + (StringTable.GetMessage(245929));
                Query = Query + (StringTable.GetMessage(383347));
                Query = Query + (StringTable.GetMessage(383412));
                Query = Query + (StringTable.GetMessage(245659));
                Query = Query + (StringTable.GetMessage(383485));
                Query = Query + (StringTable.GetMessage(383621));
                Query = Query + (StringTable.GetMessage(245929));
                Query = Query + (StringTable.GetMessage(383722));
                Query = Query + (StringTable.GetMessage(383787));
                Query = Query + (StringTable.GetMessage(245659));
                Query = Query + (StringTable.GetMessage(383860));
                Query = Query + (StringTable.GetMessage(383996));
                Query = Query + (StringTable.GetMessage(245929));
                Query = Query + (StringTable.GetMessage(384097));
                Query = Query + (StringTable.GetMessage(384162));
                Query = Query + (StringTable.GetMessage(384378));
                Query = Query + (StringTable.GetMessage(384534));
                // Bucket boundaries are computed in .NET and formatted into the fragment's
                // placeholder. If AddDays goes past the DateTime range it throws
                // ArgumentOutOfRangeException, which ends in the catch block.
                Query = Query + (string.Format(StringTable.GetMessage(384587), AgeingDate.AddDays(EmbeddedResourceReader.ReadDouble(13996))));
                Query = Query + (StringTable.GetMessage(384723));
                Query = Query + (StringTable.GetMessage(214533));
                Query = Query + (StringTable.GetMessage(384846));
                Query = Query + (StringTable.GetMessage(384909));
                Query = Query + (StringTable.GetMessage(384534));
                // The first boundary is AgeingDate moved by AgeingNumber1 minus one constant,
                // times another constant, in days. The int product is widened to double for
                // AddDays. Each of the three boundaries reads its own pair of constants, so they
                // can be tuned separately.
                Query = Query + (string.Format(StringTable.GetMessage(384587), AgeingDate.AddDays((AgeingNumber1 - EmbeddedResourceReader.GetConstant(14004)) * EmbeddedResourceReader.GetConstant(14008))));
                Query = Query + (StringTable.GetMessage(384723));
                Query = Query + (StringTable.GetMessage(214533));
                Query = Query + (StringTable.GetMessage(384846));
                Query = Query + (StringTable.GetMessage(384996));
                Query = Query + (StringTable.GetMessage(384534));
                Query = Query + (string.Format(StringTable.GetMessage(384587), AgeingDate.AddDays((AgeingNumber2 - EmbeddedResourceReader.GetConstant(14012)) * EmbeddedResourceReader.GetConstant(14016))));
                Query = Query + (StringTable.GetMessage(384723));
                Query = Query + (StringTable.GetMessage(214533));
                Query = Query + (StringTable.GetMessage(384846));
                Query = Query + (StringTable.GetMessage(385087));
                Query = Query + (StringTable.GetMessage(384534));
                Query = Query + (string.Format(StringTable.GetMessage(384587), AgeingDate.AddDays((AgeingNumber3 - EmbeddedResourceReader.GetConstant(14020)) * EmbeddedResourceReader.GetConstant(14024))));
                Query = Query + (StringTable.GetMessage(384723));
                Query = Query + (StringTable.GetMessage(214533));
                Query = Query + (StringTable.GetMessage(384846));
                Query = Query + (StringTable.GetMessage(385178));
                Query = Query + (StringTable.GetMessage(384534));
                // The second set of boundaries uses a different template and scales each
                // AgeingNumber directly by its constant, with no subtraction.
                Query = Query + (string.Format(StringTable.GetMessage(385269), AgeingDate.AddDays(AgeingNumber1 * EmbeddedResourceReader.GetConstant(14028))));
                Query = Query + (StringTable.GetMessage(385405));
                Query = Query + (StringTable.GetMessage(214533));
                Query = Query + (StringTable.GetMessage(384846));
                Query = Query + (StringTable.GetMessage(385502));
                Query = Query + (StringTable.GetMessage(384534));
                Query = Query + (string.Format(StringTable.GetMessage(385269), AgeingDate.AddDays(AgeingNumber2 * EmbeddedResourceReader.GetConstant(14032))));
                Query = Query + (StringTable.GetMessage(385405));
                Query = Query + (StringTable.GetMessage(214533));
                Query = Query + (StringTable.GetMessage(384846));
                Query = Query + (StringTable.GetMessage(385591));
                Query = Query + (StringTable.GetMessage(384534));
                Query = Query + (string.Format(StringTable.GetMessage(385269), AgeingDate.AddDays(AgeingNumber3 * EmbeddedResourceReader.GetConstant(14036))));
                Query = Query + (StringTable.GetMessage(385405));
                Query = Query + (StringTable.GetMessage(214533));
                Query = Query + (StringTable.GetMessage(384846));
                // From here on, the tail of the statement is the same in both methods up to the
                // year filter.
                Query = Query + (StringTable.GetMessage(385680));
                Query = Query + (StringTable.GetMessage(385908));
                Query = Query + (StringTable.GetMessage(386056));
                Query = Query + (StringTable.GetMessage(386206));
                Query = Query + (StringTable.GetMessage(386336));
                Query = Query + (StringTable.GetMessage(386463));
                Query = Query + (StringTable.GetMessage(386611));
                Query = Query + (StringTable.GetMessage(386759));
                // FirmNumber is an int, so it is concatenated straight into the text without going
                // through SqlText.
                Query = Query + StringTable.GetMessage(239201) + FirmNumber;
                Query = Query + (StringTable.GetMessage(386901));
                // One more date limit, again AgeingDate shifted by a stored day offset.
                Query = Query + (string.Format(StringTable.GetMessage(386990), AgeingDate.AddDays(EmbeddedResourceReader.ReadDouble(14040))));
                // The current year filters on FinancialYear alone. A previous year uses both
                // holdingdate and FinancialYear when the lookup found a value, and falls back to
                // the current-year form when holdingdate is null or empty.
                if (!IsPreviousYear)
                    Query = Query + (string.Format(StringTable.GetMessage(169314), FinancialYear));
                else
                {
                    if (string.IsNullOrEmpty(holdingdate))
                        Query = Query + (string.Format(StringTable.GetMessage(169314), FinancialYear));
                    else
                        Query = Query + (string.Format(StringTable.GetMessage(387089), holdingdate, FinancialYear));
                }
                // Each optional filter is appended only when its value is non-empty, so a null or
                // empty value never reaches SqlText. BranchList is formatted in as it stands.
                if (!string.IsNullOrEmpty(BranchList))
                    Query = Query + (string.Format(StringTable.GetMessage(18757), BranchList));
                // Values go through SqlText, which doubles single quotes. For example, O'Neil
                // becomes O''Neil inside a quoted literal.
                if (!string.IsNullOrEmpty(BranchCode))
                    Query = Query + (string.Format(StringTable.GetMessage(111017), SqlText(BranchCode)));
                if (!string.IsNullOrEmpty(UDSBranchCode))
                    Query = Query + (string.Format(StringTable.GetMessage(387271), SqlText(UDSBranchCode)));
                if (!string.IsNullOrEmpty(FromBranchCode))
                    Query = Query + (string.Format(StringTable.GetMessage(387350), SqlText(FromBranchCode)));
                if (!string.IsNullOrEmpty(ToBranchCode))
                    Query = Query + (string.Format(StringTable.GetMessage(387429), SqlText(ToBranchCode)));
                if (!string.IsNullOrEmpty(ReportBranchCode))
                    Query = Query + (string.Format(StringTable.GetMessage(387508), SqlText(ReportBranchCode)));
                if (!string.IsNullOrEmpty(GroupCodeFrom))
                    Query = Query + (string.Format(StringTable.GetMessage(165380), SqlText(GroupCodeFrom)));
                if (!string.IsNullOrEmpty(GroupCodeTo))
                    Query = Query + (string.Format(StringTable.GetMessage(165459), SqlText(GroupCodeTo)));
                // Customer bounds come from the instance fields, not from parameters.
                if (!string.IsNullOrEmpty(CustomerCodeFrom))
                    Query = Query + (string.Format(StringTable.GetMessage(387587), SqlText(Convert.ToString(CustomerCodeFrom))));
                if (!string.IsNullOrEmpty(CustomerCodeTo))
                    Query = Query + (string.Format(StringTable.GetMessage(387793), SqlText(Convert.ToString(CustomerCodeTo))));
                Query = Query + (StringTable.GetMessage(387999));
                Query = Query + (StringTable.GetMessage(388106));
                // DrCr is compared with two fixed messages. The first appends one clause group and
                // the second appends the other. Any other value, including null, appends neither
                // group, and the statement goes straight to its closing fragment.
                if (DrCr == StringTable.GetMessage(1354))
                {
                    Query = Query + (StringTable.GetMessage(388175));
                    Query = Query + (StringTable.GetMessage(245659));
                    Query = Query + (StringTable.GetMessage(383110));
                    Query = Query + (StringTable.GetMessage(383246));
                    Query = Query + (StringTable.GetMessage(245929));
                    Query = Query + (StringTable.GetMessage(383347));
                    // This fragment appears three times in this group, once after each of the
                    // three repeated sub-blocks. The credit-side group uses a different fragment
                    // in the same positions.
                    Query = Query + (StringTable.GetMessage(388242));
                    Query = Query + (StringTable.GetMessage(245659));
                    Query = Query + (StringTable.GetMessage(383485));
                    Query = Query + (StringTable.GetMessage(383621));
                    Query = Query + (StringTable.GetMessage(245929));
                    Query = Query + (StringTable.GetMessage(383722));
                    Query = Query + (StringTable.GetMessage(388242));
                    Query = Query + (StringTable.GetMessage(245659));
                    Query = Query + (StringTable.GetMessage(383860));
                    Query = Query + (StringTable.GetMessage(383996));
                    Query = Query + (StringTable.GetMessage(245929));
                    Query = Query + (StringTable.GetMessage(384097));
                    Query = Query + (StringTable.GetMessage(388291));
                }
                else if (DrCr == StringTable.GetMessage(51860))
                {
                    Query = Query + (StringTable.GetMessage(388334));
                    Query = Query + (StringTable.GetMessage(245659));
                    Query = Query + (StringTable.GetMessage(383110));
                    Query = Query + (StringTable.GetMessage(383246));
                    Query = Query + (StringTable.GetMessage(245929));
                    Query = Query + (StringTable.GetMessage(383347));
                    Query = Query + (StringTable.GetMessage(388401));
                    Query = Query + (StringTable.GetMessage(245659));
                    Query = Query + (StringTable.GetMessage(383485));
                    Query = Query + (StringTable.GetMessage(383621));
                    Query = Query + (StringTable.GetMessage(245929));
                    Query = Query + (StringTable.GetMessage(383722));
                    Query = Query + (StringTable.GetMessage(388401));
                    Query = Query + (StringTable.GetMessage(245659));
                    Query = Query + (StringTable.GetMessage(383860));
                    Query = Query + (StringTable.GetMessage(383996));
                    Query = Query + (StringTable.GetMessage(245929));
                    Query = Query + (StringTable.GetMessage(384097));
                    Query = Query + (StringTable.GetMessage(388450));
                }
                // The closing fragment is appended on every DrCr path.
                Query = Query + (StringTable.GetMessage(194733));
                // ExecuteQuery reports failure through exceptionmessage instead of throwing. Any
                // non-empty text turns into a null return with a formatted error.
                dtMain = ExecuteQuery(Query, ref exceptionmessage);
                if (!string.IsNullOrEmpty(exceptionmessage))
                {
                    DebitorsCreditorsAgeingAnalysis_ErrorMessage = string.Format(StringTable.GetMessage(382559), exceptionmessage, Environment.NewLine);
                    return null;
                }
                // After logging, the ref message is overwritten with a fixed message on success,
                // so it is not left empty even when nothing failed.
                DigestBuilder.LogInfo(dtMain, StringTable.GetMessage(388493));
                DebitorsCreditorsAgeingAnalysis_ErrorMessage = StringTable.GetMessage(205);
                // These columns are added after the query, so they hold DBNull for every row with
                // no holding match, and for all rows when HoldingDate is null.
                dtMain.Columns.Add(StringTable.GetMessage(388556), typeof(int));
                dtMain.Columns.Add(StringTable.GetMessage(388573), typeof(int));

                if (HoldingDate != null)
                {
                    // Blocks until the background fetch finishes. If the fetch threw, WaitAll
                    // throws an AggregateException, and the catch block returns dtMain with the
                    // query rows and the empty new columns.
                    Task.WaitAll(t);
                    // A null or column-less holding table skips the fill, leaving the new columns
                    // as DBNull.
                    if (dtHolding != null && dtHolding.Columns.Count > 0)
                    {
                        foreach (DataRow dr in dtMain.Rows)
                        {
                            // Filters the holding table by each row's key field, once per report
                            // row, and uses only the first match when there are several.
                            DataRow[] mProduction = dtHolding.Select(string.Format(StringTable.GetMessage(220964), dr.Field<string>(StringTable.GetMessage(388600))));
                            if (mProduction.Length > 0)
                            {
                                // Convert.ToInt32 rounds a decimal to the nearest integer, with
                                // ties going to even: 2.5 becomes 2 and 3.5 becomes 4. A DBNull
                                // source value throws InvalidCastException, which ends in the
                                // catch block.
                                dr.SetField(StringTable.GetMessage(388556), Convert.ToInt32(mProduction[0][StringTable.GetMessage(388621)]));
                                dr.SetField(StringTable.GetMessage(388573), Convert.ToInt32(mProduction[0][StringTable.GetMessage(388638)]));
                            }
                        }
                    }
                }
                return dtMain;
            }
            catch (Exception ex)
            {
                // The message carries the exception text and a formatted call stack. The table is
                // returned instead of null, so a non-null result does not by itself mean success.
                DebitorsCreditorsAgeingAnalysis_ErrorMessage = string.Format(StringTable.GetMessage(6428), ex.Message, Environment.NewLine, SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
                return dtMain;
            }
        }

        /// <summary>
        /// Same parameters and flow as DebitorsCreditorsAgeingAnalysis, but the statement differs.
        /// After the shared opening fragments it uses a different select fragment and a single
        /// bucket section, and its DrCr clauses limit rows by a shifted AgeingDate instead of
        /// appending the repeated three-part groups. The holding fetch also reads its own set of
        /// constants.
        /// </summary>
        public DataTable DebitorsCreditorsAgeingAnalysisOnBalance(string UserName, string Password, string DataString, int FirmNumber, DateTime AgeingDate, int AgeingNumber1, int AgeingNumber2, int AgeingNumber3, string DrCr, string FinancialYear, string BranchCode, string FromBranchCode, string ToBranchCode, string UDSBranchCode, Decimal Amount, string FiredFrom, bool IsPreviousYear, DateTime? HoldingDate, DateTime? MarketRateDate, ref string DebitorsCreditorsAgeingAnalysis_ErrorMessage)
        {
            DataTable dtMain = new DataTable();
            try
            {
                IsAuthenticUser(UserName);
                IsValidPassword(Password);
                ValidateDataBaseString(DataString);
                if (!IsConnection(FiredFrom, ref DebitorsCreditorsAgeingAnalysis_ErrorMessage))
                    return null;

                string Query = string.Empty;
                string exceptionmessage = string.Empty;
                Task[] t = new Task[1];
                DataTable dtHolding = new DataTable();
                string holdingdate = string.Empty;
                string holdingerror = string.Empty;
                if (HoldingDate != null)
                {
                    t[0] = Task.Factory.StartNew(() =>
                    {
                        // Uses constants 19848 to 19860 rather than the other method's set, so
                        // changing one method's holding arguments does not affect the other.
                        dtHolding = DualHolder077.GetHoldingData(DataMigrations.CreateReport(), UserName, Password, DataString, FirmNumber, HoldingDate.GetValueOrDefault(), MarketRateDate.GetValueOrDefault(), BranchCode, EmbeddedResourceReader.GetConstant(19848), new decimal(EmbeddedResourceReader.GetConstant(19852)), new decimal(EmbeddedResourceReader.GetConstant(19856)), new decimal(EmbeddedResourceReader.GetConstant(19860)), string.Empty, FiredFrom, ref holdingerror);
                    });
                }

                // The previous-year lookup runs once here, with the same no-rows and DBNull
                // behaviour as in the first method.
                if (IsPreviousYear == true)
                {
                    Query = string.Format(StringTable.GetMessage(382213), FirmNumber, FinancialYear);
                    dtMain = ExecuteQuery(Query, ref exceptionmessage);
                    if (!string.IsNullOrEmpty(exceptionmessage))
                    {
                        DebitorsCreditorsAgeingAnalysis_ErrorMessage = string.Format(StringTable.GetMessage(382559), exceptionmessage, Environment.NewLine);
                        return null;
                    }
                    holdingdate = Convert.ToString(dtMain.Rows[0].Field<string>(StringTable.GetMessage(382634)));
                    dtMain.Dispose();
                    dtMain = new DataTable();
                }

                // The first six fragments match the other method. From the next fragment on, the
                // bucket section is specific to this variant.
                Query = string.Empty;
                Query = Query + (StringTable.GetMessage(382663));
                Query = Query + (StringTable.GetMessage(382710));
                Query = Query + (StringTable.GetMessage(382815));
                Query = Query + (string.Format(StringTable.GetMessage(330917), FirmNumber));
                Query = Query + (StringTable.GetMessage(382850));
                Query = Query + (StringTable.GetMessage(382919));
                Query = Query + (StringTable.GetMessage(388647));
                Query = Query + (StringTable.GetMessage(384534));
                // The boundary offsets read their own constant ids, separate from the first
                // method's, though they follow the same formulas.
                Query = Query + (string.Format(StringTable.GetMessage(384587), AgeingDate.AddDays(EmbeddedResourceReader.ReadDouble(14144))));
                Query = Query + (StringTable.GetMessage(384723));
                Query = Query + (StringTable.GetMessage(214533));
                Query = Query + (StringTable.GetMessage(384846));
                Query = Query + (StringTable.GetMessage(384909));
                Query = Query + (StringTable.GetMessage(384534));
                Query = Query + (string.Format(StringTable.GetMessage(384587), AgeingDate.AddDays((AgeingNumber1 - EmbeddedResourceReader.GetConstant(14152)) * EmbeddedResourceReader.GetConstant(14156))));
                Query = Query + (StringTable.GetMessage(384723));
                Query = Query + (StringTable.GetMessage(214533));
                Query = Query + (StringTable.GetMessage(384846));
                Query = Query + (StringTable.GetMessage(384996));
                Query = Query + (StringTable.GetMessage(384534));
                Query = Query + (string.Format(StringTable.GetMessage(384587), AgeingDate.AddDays((AgeingNumber2 - EmbeddedResourceReader.GetConstant(14160)) * EmbeddedResourceReader.GetConstant(14164))));
                Query = Query + (StringTable.GetMessage(384723));
                Query = Query + (StringTable.GetMessage(214533));
                Query = Query + (StringTable.GetMessage(384846));
                Query = Query + (StringTable.GetMessage(385087));
                Query = Query + (StringTable.GetMessage(384534));
                Query = Query + (string.Format(StringTable.GetMessage(384587), AgeingDate.AddDays((AgeingNumber3 - EmbeddedResourceReader.GetConstant(14168)) * EmbeddedResourceReader.GetConstant(14172))));
                Query = Query + (StringTable.GetMessage(384723));
                Query = Query + (StringTable.GetMessage(214533));
                Query = Query + (StringTable.GetMessage(384846));
                // This closes the bucket section with a fragment of its own, then rejoins the
                // shared tail used by the first method.
                Query = Query + (StringTable.GetMessage(388791));
                Query = Query + (StringTable.GetMessage(385908));
                Query = Query + (StringTable.GetMessage(386056));
                Query = Query + (StringTable.GetMessage(386206));
                Query = Query + (StringTable.GetMessage(386336));
                Query = Query + (StringTable.GetMessage(386463));
                Query = Query + (StringTable.GetMessage(386611));
                Query = Query + (StringTable.GetMessage(386759));
                Query = Query + StringTable.GetMessage(239201) + FirmNumber;
                Query = Query + (StringTable.GetMessage(386901));
                // Same date limit, shift, year filter and optional filters as the first method,
                // but with this variant's own day offset.
                Query = Query + (string.Format(StringTable.GetMessage(386990), AgeingDate.AddDays(EmbeddedResourceReader.ReadDouble(14176))));
                if (!IsPreviousYear)
                    Query = Query + (string.Format(StringTable.GetMessage(169314), FinancialYear));
                else
                {
                    if (string.IsNullOrEmpty(holdingdate))
                        Query = Query + (string.Format(StringTable.GetMessage(169314), FinancialYear));
                    else
                        Query = Query + (string.Format(StringTable.GetMessage(387089), holdingdate, FinancialYear));
                }
                if (!string.IsNullOrEmpty(BranchList))
                    Query = Query + (string.Format(StringTable.GetMessage(18757), BranchList));
                if (!string.IsNullOrEmpty(BranchCode))
                    Query = Query + (string.Format(StringTable.GetMessage(111017), SqlText(BranchCode)));
                if (!string.IsNullOrEmpty(UDSBranchCode))
                    Query = Query + (string.Format(StringTable.GetMessage(387271), SqlText(UDSBranchCode)));
                if (!string.IsNullOrEmpty(FromBranchCode))
                    Query = Query + (string.Format(StringTable.GetMessage(387350), SqlText(FromBranchCode)));
                if (!string.IsNullOrEmpty(ToBranchCode))
                    Query = Query + (string.Format(StringTable.GetMessage(387429), SqlText(ToBranchCode)));
                if (!string.IsNullOrEmpty(ReportBranchCode))
                    Query = Query + (string.Format(StringTable.GetMessage(387508), SqlText(ReportBranchCode)));
                if (!string.IsNullOrEmpty(GroupCodeFrom))
                    Query = Query + (string.Format(StringTable.GetMessage(165380), SqlText(GroupCodeFrom)));
                if (!string.IsNullOrEmpty(GroupCodeTo))
                    Query = Query + (string.Format(StringTable.GetMessage(165459), SqlText(GroupCodeTo)));
                if (!string.IsNullOrEmpty(CustomerCodeFrom))
                    Query = Query + (string.Format(StringTable.GetMessage(387587), SqlText(Convert.ToString(CustomerCodeFrom))));
                if (!string.IsNullOrEmpty(CustomerCodeTo))
                    Query = Query + (string.Format(StringTable.GetMessage(387793), SqlText(Convert.ToString(CustomerCodeTo))));
                // This single fragment takes the place of the two closing fragments that the first
                // method uses before its DrCr groups.
                Query = Query + (StringTable.GetMessage(388961));

                // Each side appends the same opening fragment and a date limit built from
                // AgeingDate plus a stored offset, followed by a side-specific closing fragment. A
                // DrCr value matching neither message adds no clause.
                if (DrCr == StringTable.GetMessage(1354))
                {
                    Query = Query + (StringTable.GetMessage(389066)); Query = Query + (string.Format(StringTable.GetMessage(389101), AgeingDate.AddDays(EmbeddedResourceReader.ReadDouble(14192))));
                    Query = Query + (StringTable.GetMessage(384723)); Query = Query + (StringTable.GetMessage(214533));
                    Query = Query + (StringTable.GetMessage(384846));
                    Query = Query + (StringTable.GetMessage(389204));
                }
                else if (DrCr == StringTable.GetMessage(51860))
                {
                    Query = Query + (StringTable.GetMessage(389066)); Query = Query + (string.Format(StringTable.GetMessage(389101), AgeingDate.AddDays(EmbeddedResourceReader.ReadDouble(14204))));
                    Query = Query + (StringTable.GetMessage(384723)); Query = Query + (StringTable.GetMessage(214533));
                    Query = Query + (StringTable.GetMessage(384846));
                    Query = Query + (StringTable.GetMessage(389265));
                }
                // The closing fragment is appended on every path, as in the first method.
                Query = Query + (StringTable.GetMessage(194733));
                // Errors come back through exceptionmessage and produce a null return, as in the
                // first method.
                dtMain = ExecuteQuery(Query, ref exceptionmessage);
                if (!string.IsNullOrEmpty(exceptionmessage))
                {
                    DebitorsCreditorsAgeingAnalysis_ErrorMessage = string.Format(StringTable.GetMessage(382559), exceptionmessage, Environment.NewLine);
                    return null;
                }
                // On success the message is set to the same fixed text as the other method, and
                // the two integer columns are added before any holding data is read.
                DigestBuilder.LogInfo(dtMain, StringTable.GetMessage(388493));
                DebitorsCreditorsAgeingAnalysis_ErrorMessage = StringTable.GetMessage(205);
                dtMain.Columns.Add(StringTable.GetMessage(388556), typeof(int));
                dtMain.Columns.Add(StringTable.GetMessage(388573), typeof(int));

                if (HoldingDate != null)
                {

                    // Waits for the background fetch before reading dtHolding. A fault in the
                    // fetch surfaces here as an AggregateException.
                    Task.WaitAll(t);
                    if (dtHolding != null && dtHolding.Columns.Count > 0)
                    {
                        // The fill follows the same matching and rounding rules as the first
                        // method: first match only, with decimals rounded half to even by
                        // Convert.ToInt32.
                        foreach (DataRow dr in dtMain.Rows)
                        {
                            DataRow[] mProduction = dtHolding.Select(string.Format(StringTable.GetMessage(220964), dr.Field<string>(StringTable.GetMessage(388600))));
                            if (mProduction.Length > 0)
                            {
                                dr.SetField(StringTable.GetMessage(388556), Convert.ToInt32(mProduction[0][StringTable.GetMessage(388621)]));
                                dr.SetField(StringTable.GetMessage(388573), Convert.ToInt32(mProduction[0][StringTable.GetMessage(388638)]));
                            }
                        }
                    }
                }
                return dtMain;
            }
            catch (Exception ex)
            {
                // The error message is formatted the same way as in the first method, and the
                // partly built table is returned rather than null.
                DebitorsCreditorsAgeingAnalysis_ErrorMessage = string.Format(StringTable.GetMessage(6428), ex.Message, Environment.NewLine, SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
                return dtMain;
            }
        }
        #endregion

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal. A null
        /// value would throw NullReferenceException, which is why every caller first checks
        /// string.IsNullOrEmpty.
        /// </summary>
        private static string SqlText(string value)
        {
            return value.Replace("'", "''");
        }

    }
}

/*
 * Builds and runs a category-wise holding report query, returning its rows as a DataTable. The one
 * public method first passes the user name, password and data string to validators and authorizes
 * the caller. It then assembles a single SQL text by appending fixed StringTable fragments in a
 * set order, and inserts optional filters for client codes and names, branches, ISIN range,
 * categories and closing date only when the matching inputs call for them. The inherited
 * ExecuteQuery runs the text, and its error message is passed back by ref and also inspected to
 * decide whether the rows are returned. Any exception is caught, turned into a formatted error
 * message, and answered with a new table from InstanceHolder145.CreateTable.
 */
using System;
using System.Data;
using System.Linq;
using Support;

namespace sydaRio.Class.Reports
{
    /// <summary>
    /// Sealed report class that gets query execution from its DALDARA_Connection base; the
    /// no-argument constructor does no setup.
    /// </summary>
    public sealed class DALDARA_CategoryWiseHolding : Utility.DALDARA_Connection
    {
        #region Constructor
        public DALDARA_CategoryWiseHolding()
        {

        }
        #endregion

        #region Methods
        /// <summary>
        /// Callers read CategoryWiseHolding_ErrorMessage after the call, because the method itself
        /// never throws: authorization failures, query errors and exceptions all come back as a
        /// table plus this message.
        /// </summary>
        public DataTable CategoryWiseHolding(string UserName,
                                           string Password,
                                           string DataString,
                                           DateTime HoldingDate,
                                           DateTime ClosingDate,
                                           bool IsClosingDate,
                                           string FromClientCode,
                                           string ToClientCode,
                                           string UDSClientCode,
                                           string FromClientName,
                                           string ToClientName,
                                           string FromISINCode,
                                           string ToISINCode,
                                           int[] Categorys,
                                           int FirmNumber,
                                           string FiredFrom,
                                           ref string CategoryWiseHolding_ErrorMessage)
        {
            try
            {
                // The three validators run before any SQL is built; an exception from any of them
                // lands in the catch below.
                LoomHolder.ValidateUserName(this, UserName);

                DahliaHolder.ValidatePassword(this, Password);

                SingletonHolder087.ValidateDataString(this, DataString);

                DataTable myTable = InstanceHolder145.CreateTable();

                string SQLSelectString = string.Empty;
                // Joins the category ids with the separator from message 147064, e.g. {1, 3, 5}
                // gives the three numbers with that text between them; an empty array gives an
                // empty string, and a null array throws here and goes to the catch.
                string __Categorys = string.Join<int>(StringTable.GetMessage(147064), Categorys);

                bool IsViewAll = EmbeddedResourceReader.GetConstant(7796) != 0;
                bool IsIncludeBenfCM = EmbeddedResourceReader.GetConstant(7800) != 0;

                // When authorization fails, DataTableHolder.Empty is returned at once and no SQL
                // is built or run.
                bool isAuthorized = InventoryLedger.Authenticate(this, FiredFrom, ref CategoryWiseHolding_ErrorMessage);
                if (!isAuthorized)
                    return DataTableHolder.Empty;
                // IsViewAll is reassigned here from whether the category list holds the constant
                // 7804 id, and this value is the one every later check uses.
                IsViewAll = Categorys.Contains(EmbeddedResourceReader.GetConstant(7804));

                // When IsViewAll is true, the result depends on whether the category count equals
                // constant 7808, compared as 1 or 0 against constant 7812; otherwise it comes from
                // constant 7816 alone.
                bool keepCategoryCash = IsViewAll
                    ? ((Categorys.Count() == EmbeddedResourceReader.GetConstant(7808) ? 1 : 0) == EmbeddedResourceReader.GetConstant(7812))
                    : EmbeddedResourceReader.GetConstant(7816) != 0;

                // Only in this case is IsIncludeBenfCM overridden from constant 7820, which
                // decides whether the category list filter is added.
                if (!keepCategoryCash)
                    IsIncludeBenfCM = EmbeddedResourceReader.GetConstant(7820) != 0;

                #region CASE
                SQLSelectString = "";
                // The fragments are appended strictly in this order, so moving or dropping one
                // changes the structure of the final SQL.
                SQLSelectString = InstanceHolder073.Append(SQLSelectString, StringTable.GetMessage(147067));
                SQLSelectString = InstanceHolder073.Append(SQLSelectString, StringTable.GetMessage(147098));
                SQLSelectString = InstanceHolder073.Append(SQLSelectString, StringTable.GetMessage(147270));
                SQLSelectString = InstanceHolder073.Append(SQLSelectString, StringTable.GetMessage(147339));
                SQLSelectString = InstanceHolder073.Append(SQLSelectString, StringTable.GetMessage(147458));
                // The firm number is put into the first part of the query here and again further
                // down with a different fragment.
                SQLSelectString = NotificationHub.AppendFirmNumber(SQLSelectString, StringTable.GetMessage(147577), FirmNumber);

                // The joined category ids go into fragment 147646 only when IsIncludeBenfCM is
                // false.
                if (!IsIncludeBenfCM)
                    SQLSelectString = InstanceHolder073.Append(SQLSelectString, InstanceHolder142.FormatParameter(StringTable.GetMessage(147646), __Categorys));

                // BranchList is added as a filter only when it is not null or empty.
                if (!InstanceHolder039.IsNullOrEmpty(BranchList))
                    SQLSelectString = InstanceHolder073.Append(SQLSelectString, InstanceHolder142.FormatParameter(StringTable.GetMessage(18757), BranchList));

                // Each client code bound is first passed through EscapeSqlLiteral, so a quote
                // inside it is doubled before it enters the SQL text.
                if (!InstanceHolder103.IsBlank(FromClientCode))
                    SQLSelectString = InstanceHolder073.Append(SQLSelectString, InstanceHolder142.FormatParameter(StringTable.GetMessage(147751), EscapeSqlLiteral(FromClientCode)));

                if (!InstanceHolder103.IsBlank(ToClientCode))
                    SQLSelectString = InstanceHolder073.Append(SQLSelectString, InstanceHolder142.FormatParameter(StringTable.GetMessage(147846), EscapeSqlLiteral(ToClientCode)));

                if (!InstanceHolder103.IsBlank(UDSClientCode))
                    SQLSelectString = InstanceHolder073.Append(SQLSelectString, InstanceHolder142.FormatParameter(StringTable.GetMessage(147941), EscapeSqlLiteral(UDSClientCode)));

                // Name bounds are escaped first and then normalized, so NormalizeName sees the
                // already doubled quotes.
                if (!InstanceHolder103.IsBlank(FromClientName))
                    SQLSelectString = InstanceHolder073.Append(SQLSelectString, InstanceHolder142.FormatParameter(StringTable.GetMessage(148030), SharedInstanceHolder033.NormalizeName(EscapeSqlLiteral(FromClientName))));

                if (!InstanceHolder103.IsBlank(ToClientName))
                    SQLSelectString = InstanceHolder073.Append(SQLSelectString, InstanceHolder142.FormatParameter(StringTable.GetMessage(148137), SharedInstanceHolder033.NormalizeName(EscapeSqlLiteral(ToClientName))));

                // These fixed fragments sit between the client filters and the ISIN filters and
                // are always present.
                SQLSelectString = InstanceHolder073.Append(SQLSelectString, StringTable.GetMessage(148244));
                SQLSelectString = InstanceHolder073.Append(SQLSelectString, StringTable.GetMessage(148263));
                SQLSelectString = InstanceHolder073.Append(SQLSelectString, StringTable.GetMessage(148284));
                SQLSelectString = InstanceHolder073.Append(SQLSelectString, StringTable.GetMessage(148361));
                SQLSelectString = InstanceHolder073.Append(SQLSelectString, StringTable.GetMessage(148551));
                SQLSelectString = InstanceHolder073.Append(SQLSelectString, StringTable.GetMessage(148949));
                SQLSelectString = InstanceHolder073.Append(SQLSelectString, StringTable.GetMessage(148998));
                SQLSelectString = InstanceHolder073.Append(SQLSelectString, StringTable.GetMessage(149073));
                SQLSelectString = InstanceHolder073.Append(SQLSelectString, StringTable.GetMessage(149144));
                SQLSelectString = InstanceHolder073.Append(SQLSelectString, StringTable.GetMessage(149282));

                // The ISIN bounds are checked with IsNullOrEmpty rather than IsBlank, so a
                // whitespace-only ISIN value still adds a filter.
                if (!InstanceHolder039.IsNullOrEmpty(FromISINCode))
                    SQLSelectString = InstanceHolder073.Append(SQLSelectString, InstanceHolder142.FormatParameter(StringTable.GetMessage(149424), EscapeSqlLiteral(FromISINCode)));

                if (!InstanceHolder039.IsNullOrEmpty(ToISINCode))
                    SQLSelectString = InstanceHolder073.Append(SQLSelectString, InstanceHolder142.FormatParameter(StringTable.GetMessage(149499), EscapeSqlLiteral(ToISINCode)));

                SQLSelectString = InstanceHolder073.Append(SQLSelectString, StringTable.GetMessage(149574));
                SQLSelectString = InstanceHolder073.Append(SQLSelectString, StringTable.GetMessage(149591));
                SQLSelectString = InstanceHolder073.Append(SQLSelectString, StringTable.GetMessage(149785));

                // IsClosingDate is turned into 1 or 0 and compared with constant 7824; a mismatch
                // adds the two-fragment form, and a match adds the single fragment 150243.
                if ((IsClosingDate ? 1 : 0) != EmbeddedResourceReader.GetConstant(7824))
                {
                    SQLSelectString = InstanceHolder073.Append(SQLSelectString, StringTable.GetMessage(149937));
                    SQLSelectString = InstanceHolder073.Append(SQLSelectString, StringTable.GetMessage(150075));
                }
                else
                {
                    SQLSelectString = InstanceHolder073.Append(SQLSelectString, StringTable.GetMessage(150243));
                }

                SQLSelectString = InstanceHolder073.Append(SQLSelectString, StringTable.GetMessage(150336));

                // The same comparison against constant 7828 decides whether fragment 150439 is
                // added.
                if ((IsClosingDate ? 1 : 0) != EmbeddedResourceReader.GetConstant(7828))
                    SQLSelectString = InstanceHolder073.Append(SQLSelectString, StringTable.GetMessage(150439));

                SQLSelectString = InstanceHolder073.Append(SQLSelectString, StringTable.GetMessage(150486));
                SQLSelectString = InstanceHolder073.Append(SQLSelectString, StringTable.GetMessage(150581));
                SQLSelectString = InstanceHolder073.Append(SQLSelectString, StringTable.GetMessage(150672));
                // Second firm number filter, followed by the holding date inserted through
                // FormatParameter.
                SQLSelectString = NotificationHub.AppendFirmNumber(SQLSelectString, StringTable.GetMessage(96595), FirmNumber);
                SQLSelectString = InstanceHolder073.Append(SQLSelectString, InstanceHolder142.FormatParameter(StringTable.GetMessage(150802), HoldingDate));

                // ClosingDate is used only when this comparison with constant 7832 differs;
                // otherwise the ClosingDate argument is ignored.
                if ((IsClosingDate ? 1 : 0) != EmbeddedResourceReader.GetConstant(7832))
                {
                    SQLSelectString = InstanceHolder073.Append(SQLSelectString, StringTable.GetMessage(145553));
                    SQLSelectString = InstanceHolder073.Append(SQLSelectString, InstanceHolder142.FormatParameter(StringTable.GetMessage(145680), ClosingDate));
                }

                // Worked the same way as keepCategoryCash but with constants 7836, 7840 and 7844,
                // so the two flags can differ.
                bool keepCategoryFilter = IsViewAll
                    ? ((Categorys.Count() == EmbeddedResourceReader.GetConstant(7836) ? 1 : 0) == EmbeddedResourceReader.GetConstant(7840))
                    : EmbeddedResourceReader.GetConstant(7844) != 0;

                // A false flag adds the block that starts with fragment 150885.
                if (!keepCategoryFilter)
                {
                    SQLSelectString = InstanceHolder073.Append(SQLSelectString, StringTable.GetMessage(150885));
                    SQLSelectString = InstanceHolder073.Append(SQLSelectString, StringTable.GetMessage(150940));
                    SQLSelectString = InstanceHolder073.Append(SQLSelectString, StringTable.GetMessage(150999));
                    SQLSelectString = InstanceHolder073.Append(SQLSelectString, StringTable.GetMessage(151137));
                    SQLSelectString = InstanceHolder073.Append(SQLSelectString, StringTable.GetMessage(151275));
                }
                else if (!IsViewAll)
                {
                    // When the flag is true and IsViewAll is false, the same block is added but
                    // starts with fragment 151407; when both are true, no block is added.
                    SQLSelectString = InstanceHolder073.Append(SQLSelectString, StringTable.GetMessage(151407));
                    SQLSelectString = InstanceHolder073.Append(SQLSelectString, StringTable.GetMessage(150940));
                    SQLSelectString = InstanceHolder073.Append(SQLSelectString, StringTable.GetMessage(150999));
                    SQLSelectString = InstanceHolder073.Append(SQLSelectString, StringTable.GetMessage(151137));
                    SQLSelectString = InstanceHolder073.Append(SQLSelectString, StringTable.GetMessage(151275));
                }

                // Closing fragments are always appended last.
                SQLSelectString = InstanceHolder073.Append(SQLSelectString, StringTable.GetMessage(151470));
                SQLSelectString = InstanceHolder073.Append(SQLSelectString, StringTable.GetMessage(151670));
                SQLSelectString = InstanceHolder073.Append(SQLSelectString, StringTable.GetMessage(151771));
                #endregion

                // ExecuteQuery fills CategoryWiseHolding_ErrorMessage by ref, and that message is
                // read right below.
                myTable = ExecuteQuery(SQLSelectString, ref CategoryWiseHolding_ErrorMessage);

                // Takes the part of the error message set by constants 7848 and 7852 as the result
                // code.
                string resultCode = JunctionHolder.ExtractSegment(CategoryWiseHolding_ErrorMessage,
                                                                  EmbeddedResourceReader.GetConstant(7848),
                                                                  EmbeddedResourceReader.GetConstant(7852));
                // When the comparison with message 205 does not give the value in constant 7860,
                // the query rows are dropped and a new table from CreateTable is returned.
                if (BoolComparer.AreEqual(resultCode, StringTable.GetMessage(205), EmbeddedResourceReader.GetConstant(7856) != 0) != EmbeddedResourceReader.GetConstant(7860))
                {
                    return InstanceHolder145.CreateTable();
                }
                // Only a result that passes the check is logged with message 151822 and returned.
                DigestBuilder.LogInfo(myTable, StringTable.GetMessage(151822));
                return myTable;
            }
            catch (Exception ex)
            {
                // The error message is built from the exception detail, the current time and the
                // call stack, and it overwrites any message set earlier.
                CategoryWiseHolding_ErrorMessage = VoucherBook.FormatExceptionMessage(StringTable.GetMessage(6428),
                                                                                     InstanceHolder049.GetExceptionDetail(ex),
                                                                                     SingletonHolder128.GetCurrentTime(),
                                                                                     SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
                return InstanceHolder145.CreateTable();
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null is returned as null.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion
    }
}

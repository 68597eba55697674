/*
 * Builds a client bill report as a DataSet of ten tables. ClientGobalBill copies its arguments
 * into instance fields and reads the company period from the database. It then builds one
 * client-selection SQL, chosen by the bounce, unbilled and entire-client flags, and stores it in a
 * BillClosure. Worker threads read that text and the shared fields, and each fills its own table
 * and error fields. The caller polls until they finish or one reports an error, joins them, then
 * returns either the combined errors or copies of every table. Because all of this state lives in
 * the instance, one instance serves one call at a time.
 */
using System;
using System.Data.Common;
using System.Data;
using Oracle.ManagedDataAccess.Client;
using Oracle.ManagedDataAccess.Types;
using sydaRio.Class.Utility;
using System.Threading;
using System.Reflection;
using Support;

namespace sydaRio.Class.Reports
{
    public sealed partial class DALDARA_ClientGobalBill : DALDARA_Connection
    {
        private sealed partial class BillClosure
        {
            /// <summary>
            /// Owner is the instance whose methods and fields the thread entry points use.
            /// </summary>
            public DALDARA_ClientGobalBill Owner;
            /// <summary>
            /// Despite its name, ClientCode carries SQL text. It briefly holds the company-period
            /// query, then the client-selection SQL that each worker step receives.
            /// </summary>
            public string ClientCode;
        }

        /// <summary>
        /// Doubles single quotes for use inside a quoted SQL literal; null passes through as null.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns null when the connection fails. On lookup or worker errors it returns an empty
        /// DataSet with ClientGobalBill_ErrorMessage set, and on an exception a new empty DataSet.
        /// On success it returns the filled DataSet with message 205 as the error text.
        /// </summary>
        public DataSet ClientGobalBill(string UserName, string Password, string DataString, Int32 FirmNumber, DateTime FromBillDate, DateTime ToBillDate, string FinancialYear,
            bool EntireClient, string BranchCode, string FromFamilyCode, string ToFamilyCode, string GroupCode, string UDSClientId, string FromClientName,
            string ToClientName, string FromClientCode, string ToClientCode, bool AccountingInformation, bool TransactionStatementCharged, bool TransactionStatementAll,
            bool SELVOTECFormatTransactionStatement, bool FinancialStatement, bool HoldingStatement, bool BillSummary, string ReportOption, string FiredFrom, bool ABMLFormat, 
            bool InculeZeroBillAmount, bool IsBounce, DateTime BounceDateFrom, DateTime BounceDateTo, bool UnBilledClient, bool ShowFinancialfromBegin, bool IsGSTBill, 
            bool IsIncludeClosedAccount, ref String ClientGobalBill_ErrorMessage)
        {
            string SubQuery;
            DataSet DsClientGobalBill;
            string MethodName;
            DataTable dt_Company;
            // Eleven threads are declared and all are created, but each starts only when its flag
            // calls for it.
            ThreadStart thrddelegate, thrddelegate1, thrddelegate2, thrddelegate3, thrddelegate4, thrddelegate5, thrddelegate6, thrddelegate7, thrddelegate8, thrddelegate9, thrddelegate10;
            Thread thrd, thrd1, thrd2, thrd3, thrd4, thrd5, thrd6, thrd7, thrd8, thrd9, thrd10;
            // billClosure carries the selection SQL to the threads, and its Run methods serve as
            // the thread entry points.
            BillClosure billClosure = new BillClosure();
            billClosure.Owner = this;
            billClosure.ClientCode = string.Empty;
            SubQuery = string.Empty;
            // DsClientGobalBill stays empty until the end, so each early return of it hands back
            // an empty DataSet.
            DsClientGobalBill = new DataSet();
            try
            {
                // Workers receive only the selection text, so every other input reaches them
                // through these fields. LoadSummaryReport, for example, reads clientId, startDate,
                // endDate and IncludeDetails2. Several fields take arguments of other names, such
                // as ClientName from FinancialYear and IsSummary from IsBounce, so check this
                // mapping before renaming anything.
                UserName_Globle = UserName;
                Password_Globle = Password;
                DataString_Globle = DataString;
                GroupByColumn = FiredFrom;
                clientId = FirmNumber;
                FilterCode = ReportOption;
                ClientName = FinancialYear;
                startDate = FromBillDate;
                endDate = ToBillDate;
                IncludeDetails = ABMLFormat;
                IncludeDetails2 = InculeZeroBillAmount;
                IsSummary = IsBounce;
                StatementStartDate = BounceDateFrom;
                StatementEndDate = BounceDateTo;
                isExported = ShowFinancialfromBegin;

                // Each filter string is quote-doubled once here and later formatted into the SQL
                // as is, so it must not be escaped again. For example, AB'C becomes AB''C.
                FromClientName = EscapeSqlLiteral(FromClientName);
                ToClientName = EscapeSqlLiteral(ToClientName);
                FromClientCode = EscapeSqlLiteral(FromClientCode);
                ToClientCode = EscapeSqlLiteral(ToClientCode);
                FromFamilyCode = EscapeSqlLiteral(FromFamilyCode);
                ToFamilyCode = EscapeSqlLiteral(ToFamilyCode);
                BranchCode = EscapeSqlLiteral(BranchCode);
                GroupCode = EscapeSqlLiteral(GroupCode);
                UDSClientId = EscapeSqlLiteral(UDSClientId);

                // MethodName starts empty and is reused as the status output of ExecuteQuery.
                MethodName = string.Empty;
                dt_Company = new DataTable();

                // A failed connection returns null rather than an empty DataSet, with the message
                // left by DoDBConnect.
                if (!DoDBConnect(FiredFrom, ref ClientGobalBill_ErrorMessage))
                {
                    return null;
                }

                // ClientCode first holds the company-period query: fixed parts, the firm number,
                // the branch list and the requested date range.
                billClosure.ClientCode = "";
                billClosure.ClientCode = billClosure.ClientCode + StringTable.ReadString(217607);
                billClosure.ClientCode = billClosure.ClientCode + StringTable.ReadString(217706);
                billClosure.ClientCode = billClosure.ClientCode + StringTable.ReadString(217781);
                billClosure.ClientCode = billClosure.ClientCode + StringTable.ReadString(92375) + clientId;
                // A null or empty BranchList adds no branch clause. Otherwise separator text 18780
                // is replaced by 159463 before the list fills format 18757.
                if (!string.IsNullOrEmpty(BranchList))
                {
                    billClosure.ClientCode = billClosure.ClientCode + string.Format(StringTable.ReadString(18757), BranchList.Replace(StringTable.ReadString(18780), StringTable.ReadString(159463)));
                }
                billClosure.ClientCode = billClosure.ClientCode + string.Format(StringTable.ReadString(217824), startDate);
                billClosure.ClientCode = billClosure.ClientCode + string.Format(StringTable.ReadString(217897), endDate);

                // MethodName receives the query status, not a method name.
                dt_Company = ExecuteQuery(billClosure.ClientCode, ref MethodName);
                // If the leading segment does not match message 205, the call aborts with the
                // status appended to text 217970. A status shorter than the cut makes Substring
                // throw, and the catch below handles it.
                if (string.Compare(MethodName.Substring(EmbeddedResourceReader.ReadInt32(8984), EmbeddedResourceReader.ReadInt32(8988)), StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(8992) != 0) != 0)
                {
                    ClientGobalBill_ErrorMessage = StringTable.ReadString(217970) + MethodName + Environment.NewLine;
                    return DsClientGobalBill;
                }

                // No row ends the call with one message, and a row whose first date column is null
                // ends it with another. Otherwise startDate2 and endDate2 are read from the two
                // date columns.
                if (dt_Company.Rows.Count > 0)
                {
                    if (dt_Company.Rows[0].IsNull(StringTable.ReadString(218013)))
                    {
                        ClientGobalBill_ErrorMessage = string.Format(StringTable.ReadString(218032), Environment.NewLine);
                        return DsClientGobalBill;
                    }
                    // startDate2 and endDate2 set the window for the unbilled subquery, the detail
                    // report and the holdings as-of date.
                    startDate2 = Convert.ToDateTime(dt_Company.Rows[0][StringTable.ReadString(218013)]);
                    endDate2 = Convert.ToDateTime(dt_Company.Rows[0][StringTable.ReadString(218073)]);
                }
                else
                {
                    ClientGobalBill_ErrorMessage = string.Format(StringTable.ReadString(218088), Environment.NewLine);
                    return DsClientGobalBill;
                }
                // The company table is no longer needed once both dates are read.
                dt_Company.Dispose();
                // ClientCode is cleared so the selection SQL starts fresh; each branch below also
                // resets it.
                billClosure.ClientCode = string.Empty;

                // With UnBilledClient set, SubQuery is built from four blocks. Each block repeats
                // the firm number, the branch list and the optional client-code and UDSClientId
                // bounds. The result is later inserted into whichever selection branch runs. When
                // UnBilledClient is false, SubQuery stays empty and that insertion is skipped.
                if (UnBilledClient == true)
                {
                    SubQuery = SubQuery + StringTable.ReadString(237951);
                    SubQuery = SubQuery + StringTable.ReadString(238010);
                    SubQuery = SubQuery + StringTable.ReadString(238069);
                    SubQuery = SubQuery + StringTable.ReadString(152249) + clientId;
                    if (!string.IsNullOrEmpty(BranchList))
                    {
                        // Each block swaps the branch list separator for its own text, so the same
                        // BranchList renders differently in each block.
                        SubQuery = SubQuery + string.Format(StringTable.ReadString(18757), BranchList.Replace(StringTable.ReadString(18780), StringTable.ReadString(238126)));
                    }
                    // The first block bounds on endDate2 only, while the second uses the full
                    // company period startDate2 to endDate2.
                    SubQuery = SubQuery + string.Format(StringTable.ReadString(238173), endDate2);
                    // CheckForEmpty decides whether a bound applies. These values were already
                    // quote-doubled at the top.
                    if (!_CommonMethods.CheckForEmpty(FromClientCode))
                    {
                        SubQuery = SubQuery + string.Format(StringTable.ReadString(160238), FromClientCode);
                    }
                    if (!_CommonMethods.CheckForEmpty(ToClientCode))
                    {
                        SubQuery = SubQuery + string.Format(StringTable.ReadString(160291), ToClientCode);
                    }
                    if (!_CommonMethods.CheckForEmpty(UDSClientId))
                    {
                        SubQuery = SubQuery + string.Format(StringTable.ReadString(159885), UDSClientId);
                    }
                    SubQuery = SubQuery + StringTable.ReadString(238258);
                    SubQuery = SubQuery + StringTable.ReadString(238291);
                    SubQuery = SubQuery + StringTable.ReadString(238350);
                    SubQuery = SubQuery + StringTable.ReadString(152249) + clientId;
                    if (!string.IsNullOrEmpty(BranchList))
                    {
                        SubQuery = SubQuery + string.Format(StringTable.ReadString(18757), BranchList.Replace(StringTable.ReadString(18780), StringTable.ReadString(238411)));
                    }
                    SubQuery = SubQuery + string.Format(StringTable.ReadString(238462), startDate2);
                    SubQuery = SubQuery + string.Format(StringTable.ReadString(238543), endDate2);
                    if (!_CommonMethods.CheckForEmpty(FromClientCode))
                    {
                        SubQuery = SubQuery + string.Format(StringTable.ReadString(160238), FromClientCode);
                    }
                    if (!_CommonMethods.CheckForEmpty(ToClientCode))
                    {
                        SubQuery = SubQuery + string.Format(StringTable.ReadString(160291), ToClientCode);
                    }
                    if (!_CommonMethods.CheckForEmpty(UDSClientId))
                    {
                        SubQuery = SubQuery + string.Format(StringTable.ReadString(159885), UDSClientId);
                    }
                    SubQuery = SubQuery + StringTable.ReadString(238258);
                    SubQuery = SubQuery + StringTable.ReadString(238624);
                    SubQuery = SubQuery + StringTable.ReadString(238735);
                    SubQuery = SubQuery + StringTable.ReadString(238822);
                    SubQuery = SubQuery + StringTable.ReadString(238960);
                    SubQuery = SubQuery + StringTable.ReadString(239102);
                    SubQuery = SubQuery + StringTable.ReadString(239201) + clientId;
                    if (!string.IsNullOrEmpty(BranchList))
                    {
                        SubQuery = SubQuery + string.Format(StringTable.ReadString(18757), BranchList.Replace(StringTable.ReadString(18780), StringTable.ReadString(239284)));
                    }
                    // ClientName came from FinancialYear without escaping, so it is quote-doubled
                    // here, where it enters the SQL.
                    SubQuery = SubQuery + string.Format(StringTable.ReadString(239339), EscapeSqlLiteral(ClientName));
                    // The third block uses the requested bill dates startDate and endDate instead
                    // of the company period.
                    SubQuery = SubQuery + string.Format(StringTable.ReadString(239424), startDate);
                    SubQuery = SubQuery + string.Format(StringTable.ReadString(239529), endDate);
                    if (!_CommonMethods.CheckForEmpty(FromClientCode))
                    {
                        SubQuery = SubQuery + string.Format(StringTable.ReadString(239634), FromClientCode);
                    }
                    if (!_CommonMethods.CheckForEmpty(ToClientCode))
                    {
                        SubQuery = SubQuery + string.Format(StringTable.ReadString(239709), ToClientCode);
                    }
                    if (!_CommonMethods.CheckForEmpty(UDSClientId))
                    {
                        SubQuery = SubQuery + string.Format(StringTable.ReadString(237214), UDSClientId);
                    }
                    SubQuery = SubQuery + StringTable.ReadString(239784);
                    SubQuery = SubQuery + StringTable.ReadString(239871);
                    SubQuery = SubQuery + StringTable.ReadString(180279);
                    SubQuery = SubQuery + StringTable.ReadString(240035);
                    SubQuery = SubQuery + StringTable.ReadString(240050);
                    SubQuery = SubQuery + StringTable.ReadString(240113);
                    SubQuery = SubQuery + StringTable.ReadString(240182) + clientId;
                    SubQuery = SubQuery + StringTable.ReadString(240249);
                    if (!string.IsNullOrEmpty(BranchList))
                    {
                        SubQuery = SubQuery + string.Format(StringTable.ReadString(18757), BranchList.Replace(StringTable.ReadString(18780), StringTable.ReadString(239284)));
                    }
                    // The fourth block tests the company period twice, each time with a different
                    // pair of formats.
                    SubQuery = SubQuery + string.Format(StringTable.ReadString(240318), startDate2);
                    SubQuery = SubQuery + string.Format(StringTable.ReadString(240399), endDate2);
                    SubQuery = SubQuery + string.Format(StringTable.ReadString(240480), startDate2);
                    SubQuery = SubQuery + string.Format(StringTable.ReadString(240585), endDate2);
                    if (!_CommonMethods.CheckForEmpty(FromClientCode))
                    {
                        SubQuery = SubQuery + string.Format(StringTable.ReadString(160238), FromClientCode);
                    }
                    if (!_CommonMethods.CheckForEmpty(ToClientCode))
                    {
                        SubQuery = SubQuery + string.Format(StringTable.ReadString(160291), ToClientCode);
                    }
                    if (!_CommonMethods.CheckForEmpty(UDSClientId))
                    {
                        SubQuery = SubQuery + string.Format(StringTable.ReadString(159885), UDSClientId);
                    }
                    SubQuery = SubQuery + StringTable.ReadString(180279);
                }

                // Exactly one selection branch runs, tested in this order: IsBounce,
                // UnBilledClient, EntireClient false, then the rest. A bounce request therefore
                // ignores UnBilledClient here, though any SubQuery built above is still appended
                // at the end.
                if (IsBounce == true)
                {
                    billClosure.ClientCode = "";
                    billClosure.ClientCode = billClosure.ClientCode + StringTable.ReadString(218431);
                    billClosure.ClientCode = billClosure.ClientCode + StringTable.ReadString(218554);
                    billClosure.ClientCode = billClosure.ClientCode + StringTable.ReadString(218623);
                    billClosure.ClientCode = billClosure.ClientCode + StringTable.ReadString(218746);
                    billClosure.ClientCode = billClosure.ClientCode + StringTable.ReadString(218865) + clientId;
                    // The bounce query also filters by ClientName and appends fixed parts before
                    // the optional branch list.
                    billClosure.ClientCode = billClosure.ClientCode + string.Format(StringTable.ReadString(218924), EscapeSqlLiteral(ClientName));
                    billClosure.ClientCode = billClosure.ClientCode + StringTable.ReadString(219017);
                    billClosure.ClientCode = billClosure.ClientCode + StringTable.ReadString(219108);
                    if (!string.IsNullOrEmpty(BranchList))
                    {
                        // In this branch BranchList goes in without a separator swap, and the
                        // window is BounceDateFrom to BounceDateTo.
                        billClosure.ClientCode = billClosure.ClientCode + string.Format(StringTable.ReadString(18757), BranchList);
                    }
                    billClosure.ClientCode = billClosure.ClientCode + string.Format(StringTable.ReadString(219181), BounceDateFrom);
                    billClosure.ClientCode = billClosure.ClientCode + string.Format(StringTable.ReadString(219278), BounceDateTo);
                    // Each optional filter below adds its clause only when CheckForEmpty reports a
                    // value. The order of these appends is their order in the SQL.
                    if (!_CommonMethods.CheckForEmpty(BranchCode))
                    {
                        billClosure.ClientCode = billClosure.ClientCode + string.Format(StringTable.ReadString(83108), BranchCode);
                    }
                    if (!_CommonMethods.CheckForEmpty(FromFamilyCode))
                    {
                        billClosure.ClientCode = billClosure.ClientCode + string.Format(StringTable.ReadString(83179), FromFamilyCode);
                    }
                    if (!_CommonMethods.CheckForEmpty(ToFamilyCode))
                    {
                        billClosure.ClientCode = billClosure.ClientCode + string.Format(StringTable.ReadString(83252), ToFamilyCode);
                    }
                    if (!_CommonMethods.CheckForEmpty(GroupCode))
                    {
                        billClosure.ClientCode = billClosure.ClientCode + string.Format(StringTable.ReadString(83325), GroupCode);
                    }
                    if (!_CommonMethods.CheckForEmpty(UDSClientId))
                    {
                        billClosure.ClientCode = billClosure.ClientCode + string.Format(StringTable.ReadString(85170), UDSClientId);
                    }
                    if (!_CommonMethods.CheckForEmpty(FromClientName))
                    {
                        billClosure.ClientCode = billClosure.ClientCode + string.Format(StringTable.ReadString(83394), FromClientName);
                    }
                    if (!_CommonMethods.CheckForEmpty(ToClientName))
                    {
                        billClosure.ClientCode = billClosure.ClientCode + string.Format(StringTable.ReadString(83467), ToClientName);
                    }
                    if (!_CommonMethods.CheckForEmpty(FromClientCode))
                    {
                        billClosure.ClientCode = billClosure.ClientCode + string.Format(StringTable.ReadString(85243), FromClientCode);
                    }
                    if (!_CommonMethods.CheckForEmpty(ToClientCode))
                    {
                        billClosure.ClientCode = billClosure.ClientCode + string.Format(StringTable.ReadString(85316), ToClientCode);
                    }
                    // SubQuery goes in through format 85170, the same one used for UDSClientId, so
                    // this clause appears only when UnBilledClient built it.
                    if (!_CommonMethods.CheckForEmpty(SubQuery))
                    {
                        billClosure.ClientCode = billClosure.ClientCode + string.Format(StringTable.ReadString(85170), SubQuery);
                    }
                }
                else if (UnBilledClient == true)
                {
                    // The unbilled branch has no bill-date range and no IncludeDetails2 clause.
                    billClosure.ClientCode = "";
                    billClosure.ClientCode = billClosure.ClientCode + StringTable.ReadString(219375);
                    billClosure.ClientCode = billClosure.ClientCode + StringTable.ReadString(240686);
                    // FirmNumber, the argument, is formatted in directly; clientId was set from it
                    // at the top, so both hold the same value.
                    billClosure.ClientCode = billClosure.ClientCode + string.Format(StringTable.ReadString(219561), FirmNumber);
                    billClosure.ClientCode = billClosure.ClientCode + StringTable.ReadString(219630);
                    billClosure.ClientCode = billClosure.ClientCode + StringTable.ReadString(219753);
                    // IsIncludeClosedAccount picks clause 220102 when true and 240759 otherwise,
                    // and the same choice repeats in the two later branches.
                    if (IsIncludeClosedAccount == true)
                    {
                        billClosure.ClientCode = billClosure.ClientCode + StringTable.ReadString(220102);
                    }
                    else
                    {
                        billClosure.ClientCode = billClosure.ClientCode + StringTable.ReadString(240759);
                    }
                    if (!string.IsNullOrEmpty(BranchList))
                    {
                        billClosure.ClientCode = billClosure.ClientCode + string.Format(StringTable.ReadString(18757), BranchList);
                    }
                    // When FiredFrom matches text 631, ignoring case, all the ReportOption clauses
                    // are skipped.
                    if (string.Compare(FiredFrom, StringTable.ReadString(631), true) != 0)
                    {
                        // Of the three ReportOption values matched here, ignoring case, only the
                        // first adds a clause. For any other value, clause 220529 is added when
                        // the From and To name and code differ, as with codes A1 to A9. It is also
                        // added when they are equal and both From values are empty. Equal
                        // non-empty bounds, such as A1 to A1, add nothing.
                        if (string.Compare(ReportOption, StringTable.ReadString(220411), true) == 0 || string.Compare(ReportOption, StringTable.ReadString(220426), true) == 0 || string.Compare(ReportOption, StringTable.ReadString(220433), true) == 0)
                        {
                            if (string.Compare(ReportOption, StringTable.ReadString(220411), true) == 0)
                            {
                                billClosure.ClientCode = billClosure.ClientCode + StringTable.ReadString(220446);
                            }
                        }
                        else
                        {
                            // Equal From and To bounds for both name and code count as one
                            // request. The clause is added only if both From values are empty,
                            // meaning there is no bound at all.
                            if (FromClientName == ToClientName && FromClientCode == ToClientCode)
                            {
                                if (_CommonMethods.CheckForEmpty(FromClientName) && _CommonMethods.CheckForEmpty(FromClientCode))
                                {
                                    billClosure.ClientCode = billClosure.ClientCode + StringTable.ReadString(220529);
                                }
                            }
                            else
                            {
                                billClosure.ClientCode = billClosure.ClientCode + StringTable.ReadString(220529);
                            }
                        }
                    }
                    if (!_CommonMethods.CheckForEmpty(BranchCode))
                    {
                        billClosure.ClientCode = billClosure.ClientCode + string.Format(StringTable.ReadString(83108), BranchCode);
                    }
                    if (!_CommonMethods.CheckForEmpty(FromFamilyCode))
                    {
                        billClosure.ClientCode = billClosure.ClientCode + string.Format(StringTable.ReadString(83179), FromFamilyCode);
                    }
                    if (!_CommonMethods.CheckForEmpty(ToFamilyCode))
                    {
                        billClosure.ClientCode = billClosure.ClientCode + string.Format(StringTable.ReadString(83252), ToFamilyCode);
                    }
                    if (!_CommonMethods.CheckForEmpty(GroupCode))
                    {
                        billClosure.ClientCode = billClosure.ClientCode + string.Format(StringTable.ReadString(83325), GroupCode);
                    }
                    if (!_CommonMethods.CheckForEmpty(UDSClientId))
                    {
                        billClosure.ClientCode = billClosure.ClientCode + string.Format(StringTable.ReadString(85170), UDSClientId);
                    }
                    if (!_CommonMethods.CheckForEmpty(FromClientName))
                    {
                        billClosure.ClientCode = billClosure.ClientCode + string.Format(StringTable.ReadString(83394), FromClientName);
                    }
                    if (!_CommonMethods.CheckForEmpty(ToClientName))
                    {
                        billClosure.ClientCode = billClosure.ClientCode + string.Format(StringTable.ReadString(83467), ToClientName);
                    }
                    if (!_CommonMethods.CheckForEmpty(FromClientCode))
                    {
                        billClosure.ClientCode = billClosure.ClientCode + string.Format(StringTable.ReadString(85243), FromClientCode);
                    }
                    if (!_CommonMethods.CheckForEmpty(ToClientCode))
                    {
                        billClosure.ClientCode = billClosure.ClientCode + string.Format(StringTable.ReadString(85316), ToClientCode);
                    }
                    if (!_CommonMethods.CheckForEmpty(SubQuery))
                    {
                        billClosure.ClientCode = billClosure.ClientCode + string.Format(StringTable.ReadString(85170), SubQuery);
                    }
                }
                else if (EntireClient == false)
                {
                    // The branch for EntireClient false adds the requested bill range after the
                    // branch list.
                    billClosure.ClientCode = "";
                    billClosure.ClientCode = billClosure.ClientCode + StringTable.ReadString(219375);
                    billClosure.ClientCode = billClosure.ClientCode + StringTable.ReadString(219454);
                    billClosure.ClientCode = billClosure.ClientCode + string.Format(StringTable.ReadString(219561), FirmNumber);
                    billClosure.ClientCode = billClosure.ClientCode + StringTable.ReadString(219630);
                    billClosure.ClientCode = billClosure.ClientCode + StringTable.ReadString(219753);
                    billClosure.ClientCode = billClosure.ClientCode + StringTable.ReadString(219876);
                    billClosure.ClientCode = billClosure.ClientCode + StringTable.ReadString(219989);
                    if (IsIncludeClosedAccount == true)
                    {
                        billClosure.ClientCode = billClosure.ClientCode + StringTable.ReadString(220102);
                    }
                    else
                    {
                        billClosure.ClientCode = billClosure.ClientCode + StringTable.ReadString(240759);
                    }
                    if (!string.IsNullOrEmpty(BranchList))
                    {
                        billClosure.ClientCode = billClosure.ClientCode + string.Format(StringTable.ReadString(18757), BranchList);
                    }
                    billClosure.ClientCode = billClosure.ClientCode + string.Format(StringTable.ReadString(220201), startDate);
                    billClosure.ClientCode = billClosure.ClientCode + string.Format(StringTable.ReadString(220306), endDate);
                    // Clause 240882 is added when IncludeDetails2 is false, the same switch
                    // LoadSummaryReport applies with its own clause.
                    if (IncludeDetails2 == false)
                    {
                        billClosure.ClientCode = billClosure.ClientCode + StringTable.ReadString(240882);
                    }
                    // As in the unbilled branch, a FiredFrom matching 631 skips the ReportOption
                    // clauses.
                    if (string.Compare(FiredFrom, StringTable.ReadString(631), true) != 0)
                    {
                        if (string.Compare(ReportOption, StringTable.ReadString(220411), true) == 0 || string.Compare(ReportOption, StringTable.ReadString(220426), true) == 0 || string.Compare(ReportOption, StringTable.ReadString(220433), true) == 0)
                        {
                            if (string.Compare(ReportOption, StringTable.ReadString(220411), true) == 0)
                            {
                                billClosure.ClientCode = billClosure.ClientCode + StringTable.ReadString(220446);
                            }
                        }
                        else
                        {
                            if (FromClientName == ToClientName && FromClientCode == ToClientCode)
                            {
                                if (_CommonMethods.CheckForEmpty(FromClientName) && _CommonMethods.CheckForEmpty(FromClientCode))
                                {
                                    billClosure.ClientCode = billClosure.ClientCode + StringTable.ReadString(220529);
                                }
                            }
                            else
                            {
                                billClosure.ClientCode = billClosure.ClientCode + StringTable.ReadString(220529);
                            }
                        }
                    }
                    if (!_CommonMethods.CheckForEmpty(BranchCode))
                    {
                        billClosure.ClientCode = billClosure.ClientCode + string.Format(StringTable.ReadString(83108), BranchCode);
                    }
                    if (!_CommonMethods.CheckForEmpty(FromFamilyCode))
                    {
                        billClosure.ClientCode = billClosure.ClientCode + string.Format(StringTable.ReadString(83179), FromFamilyCode);
                    }
                    if (!_CommonMethods.CheckForEmpty(ToFamilyCode))
                    {
                        billClosure.ClientCode = billClosure.ClientCode + string.Format(StringTable.ReadString(83252), ToFamilyCode);
                    }
                    if (!_CommonMethods.CheckForEmpty(GroupCode))
                    {
                        billClosure.ClientCode = billClosure.ClientCode + string.Format(StringTable.ReadString(83325), GroupCode);
                    }
                    if (!_CommonMethods.CheckForEmpty(UDSClientId))
                    {
                        billClosure.ClientCode = billClosure.ClientCode + string.Format(StringTable.ReadString(85170), UDSClientId);
                    }
                    if (!_CommonMethods.CheckForEmpty(FromClientName))
                    {
                        billClosure.ClientCode = billClosure.ClientCode + string.Format(StringTable.ReadString(83394), FromClientName);
                    }
                    if (!_CommonMethods.CheckForEmpty(ToClientName))
                    {
                        billClosure.ClientCode = billClosure.ClientCode + string.Format(StringTable.ReadString(83467), ToClientName);
                    }
                    if (!_CommonMethods.CheckForEmpty(FromClientCode))
                    {
                        billClosure.ClientCode = billClosure.ClientCode + string.Format(StringTable.ReadString(85243), FromClientCode);
                    }
                    if (!_CommonMethods.CheckForEmpty(ToClientCode))
                    {
                        billClosure.ClientCode = billClosure.ClientCode + string.Format(StringTable.ReadString(85316), ToClientCode);
                    }
                    if (!_CommonMethods.CheckForEmpty(SubQuery))
                    {
                        billClosure.ClientCode = billClosure.ClientCode + string.Format(StringTable.ReadString(85170), SubQuery);
                    }
                }
                else
                {
                    // The entire-client branch applies the ReportOption rules whatever FiredFrom
                    // holds, and it places parts 219753 and 219630 in the opposite order. It adds
                    // no UDSClientId or From/To client name and code filters, though SubQuery
                    // still applies.
                    billClosure.ClientCode = "";
                    billClosure.ClientCode = billClosure.ClientCode + StringTable.ReadString(219375);
                    billClosure.ClientCode = billClosure.ClientCode + StringTable.ReadString(219454);
                    billClosure.ClientCode = billClosure.ClientCode + string.Format(StringTable.ReadString(219561), FirmNumber);
                    billClosure.ClientCode = billClosure.ClientCode + StringTable.ReadString(219753);
                    billClosure.ClientCode = billClosure.ClientCode + StringTable.ReadString(219630);
                    billClosure.ClientCode = billClosure.ClientCode + StringTable.ReadString(219876);
                    billClosure.ClientCode = billClosure.ClientCode + StringTable.ReadString(219989);
                    if (IsIncludeClosedAccount == true)
                    {
                        billClosure.ClientCode = billClosure.ClientCode + StringTable.ReadString(220102);
                    }
                    else
                    {
                        billClosure.ClientCode = billClosure.ClientCode + StringTable.ReadString(240759);
                    }
                    if (!string.IsNullOrEmpty(BranchList))
                    {
                        billClosure.ClientCode = billClosure.ClientCode + string.Format(StringTable.ReadString(18757), BranchList);
                    }
                    billClosure.ClientCode = billClosure.ClientCode + string.Format(StringTable.ReadString(220201), startDate);
                    billClosure.ClientCode = billClosure.ClientCode + string.Format(StringTable.ReadString(220306), endDate);
                    if (IncludeDetails2 == false)
                    {
                        billClosure.ClientCode = billClosure.ClientCode + StringTable.ReadString(240882);
                    }
                    if (string.Compare(ReportOption, StringTable.ReadString(220411), true) == 0 || string.Compare(ReportOption, StringTable.ReadString(220426), true) == 0 || string.Compare(ReportOption, StringTable.ReadString(220433), true) == 0)
                    {
                        if (string.Compare(ReportOption, StringTable.ReadString(220411), true) == 0)
                        {
                            billClosure.ClientCode = billClosure.ClientCode + StringTable.ReadString(220446);
                        }
                    }
                    else
                    {
                        if (FromClientName == ToClientName && FromClientCode == ToClientCode)
                        {
                            if (_CommonMethods.CheckForEmpty(FromClientName) && _CommonMethods.CheckForEmpty(FromClientCode))
                            {
                                billClosure.ClientCode = billClosure.ClientCode + StringTable.ReadString(220529);
                            }
                        }
                        else
                        {
                            billClosure.ClientCode = billClosure.ClientCode + StringTable.ReadString(220529);
                        }
                    }
                    if (!_CommonMethods.CheckForEmpty(BranchCode))
                    {
                        billClosure.ClientCode = billClosure.ClientCode + string.Format(StringTable.ReadString(83108), BranchCode);
                    }
                    if (!_CommonMethods.CheckForEmpty(FromFamilyCode))
                    {
                        billClosure.ClientCode = billClosure.ClientCode + string.Format(StringTable.ReadString(83179), FromFamilyCode);
                    }
                    if (!_CommonMethods.CheckForEmpty(ToFamilyCode))
                    {
                        billClosure.ClientCode = billClosure.ClientCode + string.Format(StringTable.ReadString(83252), ToFamilyCode);
                    }
                    if (!_CommonMethods.CheckForEmpty(GroupCode))
                    {
                        billClosure.ClientCode = billClosure.ClientCode + string.Format(StringTable.ReadString(83325), GroupCode);
                    }
                    // In this branch only SubQuery follows the group filter.
                    if (!_CommonMethods.CheckForEmpty(SubQuery))
                    {
                        billClosure.ClientCode = billClosure.ClientCode + string.Format(StringTable.ReadString(85170), SubQuery);
                    }
                }

                // With the SELVOTEC format, TransactionStatementAll is forced off, so thrd3 and
                // thrd4 never start alongside thrd5.
                if (SELVOTECFormatTransactionStatement == true)
                {
                    TransactionStatementAll = false;
                }
                // Delegates are created for every step whatever the flags are; only the thread
                // starts depend on them.
                thrddelegate1 = new ThreadStart(billClosure.RunStepOne);
                thrddelegate2 = new ThreadStart(billClosure.RunStepTwo);
                thrddelegate3 = new ThreadStart(billClosure.RunStepThree);
                thrddelegate4 = new ThreadStart(billClosure.RunStepFour);
                thrddelegate5 = new ThreadStart(billClosure.RunStepFive);
                thrddelegate6 = new ThreadStart(billClosure.RunHoldingsReport);
                thrddelegate7 = new ThreadStart(billClosure.RunDetailReport);
                thrddelegate8 = new ThreadStart(billClosure.RunSummaryReport);
                thrddelegate9 = new ThreadStart(RefreshTotals);
                thrddelegate10 = new ThreadStart(billClosure.RunStepSix);
                // IsGSTBill chooses which BillClosure method thrd runs.
                if (IsGSTBill == true)
                {
                    thrddelegate = new ThreadStart(billClosure.ExecuteFirst);
                }
                else
                {
                    thrddelegate = new ThreadStart(billClosure.ExecuteSecond);
                }
                // Thread numbers do not follow delegate numbers. thrd5 runs RunStepSix, thrd6 runs
                // RunStepFive, thrd7 the holdings report, thrd8 the detail report, thrd9 the
                // summary report and thrd10 the totals.
                thrd = new Thread(thrddelegate);
                thrd1 = new Thread(thrddelegate1);
                thrd2 = new Thread(thrddelegate2);
                thrd3 = new Thread(thrddelegate3);
                thrd4 = new Thread(thrddelegate4);
                thrd5 = new Thread(thrddelegate10);
                thrd6 = new Thread(thrddelegate5);
                thrd7 = new Thread(thrddelegate6);
                thrd8 = new Thread(thrddelegate7);
                thrd9 = new Thread(thrddelegate8);
                thrd10 = new Thread(thrddelegate9);
                // The names come from the string table and only label the threads.
                thrd.Name = StringTable.ReadString(220612);
                thrd1.Name = StringTable.ReadString(240985);
                thrd2.Name = StringTable.ReadString(241028);
                thrd3.Name = StringTable.ReadString(241083);
                thrd4.Name = StringTable.ReadString(241130);
                thrd5.Name = StringTable.ReadString(241181);
                thrd6.Name = StringTable.ReadString(241242);
                thrd7.Name = StringTable.ReadString(241279);
                thrd8.Name = StringTable.ReadString(220709);
                thrd9.Name = StringTable.ReadString(241312);
                thrd10.Name = StringTable.ReadString(220736);
                // The detail and totals threads always start, and thrd starts unless
                // UnBilledClient is set. The others start only when their flag is set, and the
                // summary thread also needs UnBilledClient false.
                thrd8.Start();
                if (!UnBilledClient)
                {
                    thrd.Start();
                }
                thrd10.Start();
                if (AccountingInformation == true)
                {
                    thrd1.Start();
                }
                if (TransactionStatementCharged == true)
                {
                    thrd2.Start();
                }
                if (TransactionStatementAll == true)
                {
                    thrd3.Start();
                    thrd4.Start();
                }
                if (SELVOTECFormatTransactionStatement == true)
                {
                    thrd5.Start();
                }
                if (FinancialStatement == true)
                {
                    thrd6.Start();
                }
                if (HoldingStatement == true)
                {
                    thrd7.Start();
                }
                if (BillSummary == true)
                {
                    if (!UnBilledClient)
                    {
                        thrd9.Start();
                    }
                }

                // Polls, sleeping 1 ms between passes, until each listed thread is Stopped or was
                // never started, or until any watched error field holds text. The & operator reads
                // every thread state on each pass. TotalsError is not among the fields watched.
                while (true)
                {
                    if ((thrd.ThreadState == System.Threading.ThreadState.Stopped || thrd.ThreadState == System.Threading.ThreadState.Unstarted)
                        & (thrd1.ThreadState == System.Threading.ThreadState.Stopped || thrd1.ThreadState == System.Threading.ThreadState.Unstarted)
                        & (thrd2.ThreadState == System.Threading.ThreadState.Stopped || thrd2.ThreadState == System.Threading.ThreadState.Unstarted)
                        & (thrd3.ThreadState == System.Threading.ThreadState.Stopped || thrd3.ThreadState == System.Threading.ThreadState.Unstarted)
                        & (thrd4.ThreadState == System.Threading.ThreadState.Stopped || thrd4.ThreadState == System.Threading.ThreadState.Unstarted)
                        & (thrd5.ThreadState == System.Threading.ThreadState.Stopped || thrd5.ThreadState == System.Threading.ThreadState.Unstarted)
                        & (thrd6.ThreadState == System.Threading.ThreadState.Stopped || thrd6.ThreadState == System.Threading.ThreadState.Unstarted)
                        & (thrd7.ThreadState == System.Threading.ThreadState.Stopped || thrd7.ThreadState == System.Threading.ThreadState.Unstarted)
                        & (thrd8.ThreadState == System.Threading.ThreadState.Stopped || thrd8.ThreadState == System.Threading.ThreadState.Unstarted)
                        & (thrd10.ThreadState == System.Threading.ThreadState.Stopped || thrd10.ThreadState == System.Threading.ThreadState.Unstarted)
                        & (thrd9.ThreadState == System.Threading.ThreadState.Stopped || thrd9.ThreadState == System.Threading.ThreadState.Unstarted))
                    {
                        break;
                    }
                    // Error text from any watched field ends the polling at once, and the Join
                    // calls below still wait for the threads.
                    if (!_CommonMethods.CheckForEmpty(DetailError)) break;
                    if (!_CommonMethods.CheckForEmpty(errorMessage)) break;
                    if (!_CommonMethods.CheckForEmpty(ErrorMessage)) break;
                    if (!_CommonMethods.CheckForEmpty(SummaryError)) break;
                    if (!_CommonMethods.CheckForEmpty(addressLine)) break;
                    if (!_CommonMethods.CheckForEmpty(HoldingsError)) break;
                    if (!_CommonMethods.CheckForEmpty(billErrorMessage)) break;
                    if (!_CommonMethods.CheckForEmpty(clientErrorMessage)) break;
                    if (!_CommonMethods.CheckForEmpty(branchName)) break;
                    Thread.Sleep(1);
                }

                // Each Join waits for its thread to end, so a joined worker is no longer writing
                // shared fields when they are read below.
                thrd.Join();
                thrd1.Join();
                thrd2.Join();
                thrd3.Join();
                thrd4.Join();
                thrd6.Join();
                thrd7.Join();
                thrd8.Join();
                thrd9.Join();
                thrd10.Join();

                // String concatenation treats a null field as empty, so the combined text holds
                // only the errors that were set, in this fixed order.
                ClientGobalBill_ErrorMessage = DetailError;
                ClientGobalBill_ErrorMessage = ClientGobalBill_ErrorMessage + errorMessage;
                ClientGobalBill_ErrorMessage = ClientGobalBill_ErrorMessage + ErrorMessage;
                ClientGobalBill_ErrorMessage = ClientGobalBill_ErrorMessage + SummaryError;
                // TotalsError is included here even though the polling loop does not watch it.
                ClientGobalBill_ErrorMessage = ClientGobalBill_ErrorMessage + TotalsError;
                ClientGobalBill_ErrorMessage = ClientGobalBill_ErrorMessage + addressLine;
                ClientGobalBill_ErrorMessage = ClientGobalBill_ErrorMessage + HoldingsError;
                ClientGobalBill_ErrorMessage = ClientGobalBill_ErrorMessage + billErrorMessage;
                ClientGobalBill_ErrorMessage = ClientGobalBill_ErrorMessage + clientErrorMessage;
                ClientGobalBill_ErrorMessage = ClientGobalBill_ErrorMessage + branchName;

                // Any error returns the empty DataSet, with text 5222 placed in front of the
                // combined errors.
                if (!_CommonMethods.CheckForEmpty(ClientGobalBill_ErrorMessage))
                {
                    ClientGobalBill_ErrorMessage = StringTable.ReadString(5222) + ClientGobalBill_ErrorMessage;
                    return DsClientGobalBill;
                }
                // A table left without a name gets a fixed name from the string table, so the
                // result's table names do not depend on what each worker set.
                if (_CommonMethods.CheckForEmpty(ReportTable.TableName) == true)
                {
                    ReportTable.TableName = StringTable.ReadString(220810);
                }
                if (_CommonMethods.CheckForEmpty(billTable.TableName) == true)
                {
                    billTable.TableName = StringTable.ReadString(241335);
                }
                if (_CommonMethods.CheckForEmpty(itemTable.TableName) == true)
                {
                    itemTable.TableName = StringTable.ReadString(241378);
                }
                if (_CommonMethods.CheckForEmpty(clientTable.TableName) == true)
                {
                    clientTable.TableName = StringTable.ReadString(241433);
                }
                if (_CommonMethods.CheckForEmpty(billingTable.TableName) == true)
                {
                    billingTable.TableName = StringTable.ReadString(241480);
                }
                if (_CommonMethods.CheckForEmpty(detailTable.TableName) == true)
                {
                    detailTable.TableName = StringTable.ReadString(241531);
                }
                if (_CommonMethods.CheckForEmpty(HoldingsTable.TableName) == true)
                {
                    HoldingsTable.TableName = StringTable.ReadString(241568);
                }
                if (_CommonMethods.CheckForEmpty(DetailTable.TableName) == true)
                {
                    DetailTable.TableName = StringTable.ReadString(220907);
                }
                if (_CommonMethods.CheckForEmpty(SummaryTable.TableName) == true)
                {
                    SummaryTable.TableName = StringTable.ReadString(241601);
                }
                if (_CommonMethods.CheckForEmpty(TotalsTable.TableName) == true)
                {
                    TotalsTable.TableName = StringTable.ReadString(220934);
                }

                // Each table is copied because a DataTable that already belongs to a DataSet
                // cannot be added to another. HoldingsTable, taken from the holding result, is
                // such a table. The copies are also independent of the fields that a later call
                // rewrites.
                DsClientGobalBill.Tables.Add(ReportTable.Copy());
                DsClientGobalBill.Tables.Add(billTable.Copy());
                DsClientGobalBill.Tables.Add(itemTable.Copy());
                DsClientGobalBill.Tables.Add(clientTable.Copy());
                DsClientGobalBill.Tables.Add(billingTable.Copy());
                DsClientGobalBill.Tables.Add(detailTable.Copy());
                DsClientGobalBill.Tables.Add(HoldingsTable.Copy());
                DsClientGobalBill.Tables.Add(DetailTable.Copy());
                DsClientGobalBill.Tables.Add(SummaryTable.Copy());
                DsClientGobalBill.Tables.Add(TotalsTable.Copy());
                // Message 205 is the success text the loaders compare their status against.
                ClientGobalBill_ErrorMessage = StringTable.ReadString(205);
                return DsClientGobalBill;
            }
            catch (Exception ex)
            {
                // Any exception returns a new empty DataSet. The error text holds the exception
                // message and the name of this method, ClientGobalBill.
                ClientGobalBill_ErrorMessage = StringTable.ReadString(6428) + ex.Message + Environment.NewLine + MethodBase.GetCurrentMethod().Name;
                return new DataSet();
            }
        }
    }
}

/*
 * Runs one report query per call. It checks the caller's credentials and calling source, then
 * picks one of seven fixed text templates by InstructionType. To that template it appends the firm
 * number, the date range and whichever branch filters were supplied, and passes the finished text
 * to the inherited ExecuteQuery. The query's return message is then checked against message 205: a
 * mismatch gives an empty table and a formatted message, and a match logs the table and returns it
 * with message 205 as the status. Every outcome is reported through the ref error-message
 * parameter, and any exception raised inside the try block becomes a formatted message instead of
 * propagating.
 */
using System;
using System.Data;
using Support;

namespace sydaRio.Class.Reports.MIS
{
    /// <summary>
    /// Sealed data-access class whose only real work is the query method. It relies on its base
    /// connection class for ExecuteQuery and for BranchList, which the query method reads but this
    /// class never declares.
    /// </summary>
    public sealed class DALDARA_HighValueTransactions : Class.Utility.DALDARA_Connection
    {
        /// <summary>
        /// Adds no setup of its own, so construction consists only of what the base connection
        /// class's parameterless constructor does.
        /// </summary>
        public DALDARA_HighValueTransactions()
        { }

        /// <summary>
        /// Doubles every single quote so a value can sit inside a quoted literal in the assembled
        /// text. For example, O'Neil becomes O''Neil and a string with no quotes comes back
        /// unchanged.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            // The null test keeps a null value null instead of calling Replace on it; an empty
            // string comes back empty.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// InstructionType must be 0 to 6 to choose a template, and any other value is rejected
        /// before a query runs. UserName, Password and DataString are only validated and never go
        /// into the query text. FirmNumber is used twice in every template. The ref parameter is
        /// the single status channel: message 205 on success, and on every failure path a different
        /// message or whatever Authenticate left in it.
        /// </summary>
        public DataTable HighValueTransactions(string UserName, string Password, string DataString, Int32 FirmNumber, DateTime FromDate, DateTime ToDate, Int32 InstructionType, string FromBranchName, string ToBranchName, string FromBranchCode, string ToBranchCode, string UDSBranchCode, string FiredFrom, ref string HighValueTransactions_ErrorMessage)
        {
            // Starts as a fresh empty table and is replaced only by the ExecuteQuery result, so
            // whatever it holds is what the default branch and the catch block hand back.
            DataTable HighValueTransactions_RecordSet = new DataTable();
            // Everything from validation to logging runs inside this try, so no exception from any
            // helper reaches the caller.
            try
            {
                // Each validator gets this instance plus one value. These calls have no return
                // value to test, so only an exception they raise can stop the method, and the
                // catch block below turns it into the error message.
                LoomHolder.ValidateUserName(this, UserName);
                DahliaHolder.ValidatePassword(this, Password);
                SingletonHolder087.ValidateDataString(this, DataString);
                // Authenticate receives the FiredFrom source and the same ref message. On false,
                // the method returns the shared DataTableHolder.Empty before any query text is
                // built, and the message stays as Authenticate produced it; this object is not the
                // local table.
                if (!InventoryLedger.Authenticate(this, FiredFrom, ref HighValueTransactions_ErrorMessage))
                    return DataTableHolder.Empty;

                // StoredProcedureName starts empty and each case grows it by concatenation, so the
                // order of the statements is the order of the segments in the final text.
                // ReturnMessage is filled by ExecuteQuery through ref and read only after that
                // call.
                string StoredProcedureName = string.Empty, ReturnMessage = string.Empty;

                // All seven cases share one skeleton: three header segments, a common block from
                // 449431 through 449853, three tail segments, and the firm number via
                // AppendFirmNumber. Then come segment 450307, a firm-number parameter, zero to two
                // fixed segments, both dates, and up to six optional filters. The cases differ
                // only in which message IDs fill these slots, so a change to a shared segment has
                // to be repeated in every case.
                switch (InstructionType)
                {
                    // Case 0 matches case 1 in every statement except the second fixed segment
                    // after the firm parameter: 450633 here, 451112 there.
                    case 0:
                        // Header for cases 0 and 1: 448904, then 449122 and 449225, which only
                        // these two cases use.
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(448904));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(449122));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(449225));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(449431));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(449621));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(107481));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(449678));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(107589));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(449733));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(107923));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(449790));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(107723));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(107766));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(107823));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(449853));
                        // Tail segments 449932, 450017 and 450151 belong only to cases 0 and 1;
                        // the other cases put their own three IDs in this slot.
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(449932));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(450017));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(450151));
                        // AppendFirmNumber returns a new string built from the text so far,
                        // message 96595 and FirmNumber. Its result replaces the variable, and
                        // segment 450307 goes on after it, so these two steps must stay in this
                        // order.
                        StoredProcedureName = NotificationHub.AppendFirmNumber(StoredProcedureName, StringTable.GetMessage(96595), FirmNumber);
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(450307));
                        // FormatParameter pairs a message-table key with a value. The firm number
                        // appears here a second time, under a key that varies by case: 450412 in
                        // cases 0 and 1, 451871 in 2 and 3, 452940 in 4, 454194 in 5 and 455510 in
                        // 6.
                        StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(450412), FirmNumber));
                        // Cases 0 and 1 are the only ones with two fixed segments between the firm
                        // parameter and the dates; 450584 is the shared first one.
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(450584));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(450633));
                        // FromDate and ToDate are always appended as DateTime values, and their
                        // formatting is left to FormatParameter. The method does not compare the
                        // two dates, so their order is left to the query.
                        StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(450706), FromDate));
                        StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(450795), ToDate));
                        // BranchList is the only filter that does not come from a parameter.
                        // Before it is formatted under key 18757, every occurrence of message
                        // 18780 in it is replaced with a case-specific text: 450884 for cases 0
                        // and 1, 452092 for 2 and 3, 453161 for 4, 454415 for 5 and 455682 for 6.
                        if (!string.IsNullOrEmpty(BranchList)) StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(18757), TextReplacer.Replace(BranchList, StringTable.GetMessage(18780), StringTable.GetMessage(450884))));
                        // Branch codes are added only when neither null nor empty, so a missing
                        // code adds no condition at all. A code of only spaces is not empty and is
                        // still appended, with its quotes doubled.
                        if (!string.IsNullOrEmpty(FromBranchCode)) StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(450941), EscapeSqlValue(FromBranchCode)));
                        if (!string.IsNullOrEmpty(ToBranchCode)) StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(451000), EscapeSqlValue(ToBranchCode)));
                        // Emptiness is tested before SharedInstanceHolder033.Trim runs, so a name
                        // of only spaces passes the check and is appended in whatever form Trim
                        // returns. Quotes are doubled after trimming.
                        if (!string.IsNullOrEmpty(FromBranchName)) StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(195914), EscapeSqlValue(SharedInstanceHolder033.Trim(FromBranchName))));
                        if (!string.IsNullOrEmpty(ToBranchName)) StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(196078), EscapeSqlValue(SharedInstanceHolder033.Trim(ToBranchName))));
                        // Unlike the four filters above, this one is gated by
                        // InstanceHolder103.IsBlank, so which UDSBranchCode values are accepted
                        // depends on that helper and not on string.IsNullOrEmpty.
                        if (!InstanceHolder103.IsBlank(UDSBranchCode)) StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(451059), EscapeSqlValue(UDSBranchCode)));
                        // Leaving the switch moves on to appending the closing segment and running
                        // the query, which every case needs.
                        break;

                    // Same statements as case 0, apart from the one segment noted there.
                    case 1:
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(448904));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(449122));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(449225));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(449431));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(449621));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(107481));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(449678));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(107589));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(449733));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(107923));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(449790));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(107723));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(107766));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(107823));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(449853));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(449932));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(450017));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(450151));
                        StoredProcedureName = NotificationHub.AppendFirmNumber(StoredProcedureName, StringTable.GetMessage(96595), FirmNumber);
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(450307));
                        StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(450412), FirmNumber));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(450584));
                        // This line is the only difference from case 0, which uses 450633 in this
                        // slot.
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(451112));
                        StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(450706), FromDate));
                        StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(450795), ToDate));
                        if (!string.IsNullOrEmpty(BranchList)) StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(18757), TextReplacer.Replace(BranchList, StringTable.GetMessage(18780), StringTable.GetMessage(450884))));
                        if (!string.IsNullOrEmpty(FromBranchCode)) StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(450941), EscapeSqlValue(FromBranchCode)));
                        if (!string.IsNullOrEmpty(ToBranchCode)) StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(451000), EscapeSqlValue(ToBranchCode)));
                        if (!string.IsNullOrEmpty(FromBranchName)) StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(195914), EscapeSqlValue(SharedInstanceHolder033.Trim(FromBranchName))));
                        if (!string.IsNullOrEmpty(ToBranchName)) StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(196078), EscapeSqlValue(SharedInstanceHolder033.Trim(ToBranchName))));
                        if (!InstanceHolder103.IsBlank(UDSBranchCode)) StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(451059), EscapeSqlValue(UDSBranchCode)));
                        break;

                    // Cases 2 and 3 swap the second and third header segments for 451197 and
                    // 451298. They also use tail 451502 to 451717, firm key 451871 and BranchList
                    // replacement 452092. The two cases differ from each other only in the segment
                    // after the firm parameter.
                    case 2:
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(448904));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(451197));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(451298));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(449431));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(449621));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(107481));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(449678));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(107589));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(449733));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(107923));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(449790));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(107723));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(107766));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(107823));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(449853));
                        // Tail segments 451502, 451585 and 451717 are shared by cases 2 and 3
                        // only.
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(451502));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(451585));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(451717));
                        StoredProcedureName = NotificationHub.AppendFirmNumber(StoredProcedureName, StringTable.GetMessage(96595), FirmNumber);
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(450307));
                        // The firm key here differs from cases 0 and 1, while both are still
                        // paired with the same FirmNumber.
                        StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(451871), FirmNumber));
                        // A single fixed segment follows the firm parameter in case 2 (452043;
                        // case 3 uses 452147), with no 450584 before it.
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(452043));
                        StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(450706), FromDate));
                        StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(450795), ToDate));
                        // Replacement text 452092 is shared with case 3 and differs from the
                        // 450884 used in cases 0 and 1.
                        if (!string.IsNullOrEmpty(BranchList)) StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(18757), TextReplacer.Replace(BranchList, StringTable.GetMessage(18780), StringTable.GetMessage(452092))));
                        if (!string.IsNullOrEmpty(FromBranchCode)) StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(450941), EscapeSqlValue(FromBranchCode)));
                        if (!string.IsNullOrEmpty(ToBranchCode)) StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(451000), EscapeSqlValue(ToBranchCode)));
                        if (!string.IsNullOrEmpty(FromBranchName)) StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(195914), EscapeSqlValue(SharedInstanceHolder033.Trim(FromBranchName))));
                        if (!string.IsNullOrEmpty(ToBranchName)) StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(196078), EscapeSqlValue(SharedInstanceHolder033.Trim(ToBranchName))));
                        if (!InstanceHolder103.IsBlank(UDSBranchCode)) StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(451059), EscapeSqlValue(UDSBranchCode)));
                        break;

                    // Same statements as case 2 except the segment after the firm parameter.
                    case 3:
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(448904));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(451197));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(451298));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(449431));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(449621));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(107481));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(449678));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(107589));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(449733));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(107923));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(449790));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(107723));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(107766));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(107823));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(449853));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(451502));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(451585));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(451717));
                        StoredProcedureName = NotificationHub.AppendFirmNumber(StoredProcedureName, StringTable.GetMessage(96595), FirmNumber);
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(450307));
                        StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(451871), FirmNumber));
                        // The one line where case 3 departs from case 2, which has 452043 here.
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(452147));
                        StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(450706), FromDate));
                        StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(450795), ToDate));
                        if (!string.IsNullOrEmpty(BranchList)) StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(18757), TextReplacer.Replace(BranchList, StringTable.GetMessage(18780), StringTable.GetMessage(452092))));
                        if (!string.IsNullOrEmpty(FromBranchCode)) StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(450941), EscapeSqlValue(FromBranchCode)));
                        if (!string.IsNullOrEmpty(ToBranchCode)) StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(451000), EscapeSqlValue(ToBranchCode)));
                        if (!string.IsNullOrEmpty(FromBranchName)) StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(195914), EscapeSqlValue(SharedInstanceHolder033.Trim(FromBranchName))));
                        if (!string.IsNullOrEmpty(ToBranchName)) StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(196078), EscapeSqlValue(SharedInstanceHolder033.Trim(ToBranchName))));
                        if (!InstanceHolder103.IsBlank(UDSBranchCode)) StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(451059), EscapeSqlValue(UDSBranchCode)));
                        break;

                    // Case 4 has its own header segments 452196 and 452311, tail 452529 to 452772,
                    // firm key 452940, segment 453112 and BranchList replacement 453161. The
                    // common middle block and the optional filters are unchanged.
                    case 4:
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(448904));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(452196));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(452311));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(449431));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(449621));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(107481));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(449678));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(107589));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(449733));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(107923));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(449790));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(107723));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(107766));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(107823));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(449853));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(452529));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(452626));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(452772));
                        StoredProcedureName = NotificationHub.AppendFirmNumber(StoredProcedureName, StringTable.GetMessage(96595), FirmNumber);
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(450307));
                        // Firm key 452940 is used only by case 4.
                        StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(452940), FirmNumber));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(453112));
                        StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(450706), FromDate));
                        StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(450795), ToDate));
                        // 453161 replaces message 18780 in BranchList only in this case.
                        if (!string.IsNullOrEmpty(BranchList)) StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(18757), TextReplacer.Replace(BranchList, StringTable.GetMessage(18780), StringTable.GetMessage(453161))));
                        if (!string.IsNullOrEmpty(FromBranchCode)) StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(450941), EscapeSqlValue(FromBranchCode)));
                        if (!string.IsNullOrEmpty(ToBranchCode)) StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(451000), EscapeSqlValue(ToBranchCode)));
                        if (!string.IsNullOrEmpty(FromBranchName)) StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(195914), EscapeSqlValue(SharedInstanceHolder033.Trim(FromBranchName))));
                        if (!string.IsNullOrEmpty(ToBranchName)) StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(196078), EscapeSqlValue(SharedInstanceHolder033.Trim(ToBranchName))));
                        if (!InstanceHolder103.IsBlank(UDSBranchCode)) StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(451059), EscapeSqlValue(UDSBranchCode)));
                        break;

                    // Case 5 is the only case whose first segment is not 448904; it starts with
                    // 453230. It is also the only case that uses different keys for the
                    // branch-name filters.
                    case 5:
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(453230));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(453490));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(453597));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(449431));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(449621));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(107481));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(449678));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(107589));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(449733));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(107923));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(449790));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(107723));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(107766));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(107823));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(449853));
                        // Tail segments 453807, 453896 and 454034 are specific to case 5.
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(453807));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(453896));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(454034));
                        StoredProcedureName = NotificationHub.AppendFirmNumber(StoredProcedureName, StringTable.GetMessage(96595), FirmNumber);
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(450307));
                        // Firm key 454194 followed by the single fixed segment 454366.
                        StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(454194), FirmNumber));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(454366));
                        StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(450706), FromDate));
                        StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(450795), ToDate));
                        if (!string.IsNullOrEmpty(BranchList)) StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(18757), TextReplacer.Replace(BranchList, StringTable.GetMessage(18780), StringTable.GetMessage(454415))));
                        if (!string.IsNullOrEmpty(FromBranchCode)) StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(450941), EscapeSqlValue(FromBranchCode)));
                        if (!string.IsNullOrEmpty(ToBranchCode)) StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(451000), EscapeSqlValue(ToBranchCode)));
                        // Branch names go under keys 454476 and 454646 here, where every other
                        // case uses 195914 and 196078. Trimming and quote doubling still apply.
                        if (!string.IsNullOrEmpty(FromBranchName)) StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(454476), EscapeSqlValue(SharedInstanceHolder033.Trim(FromBranchName))));
                        if (!string.IsNullOrEmpty(ToBranchName)) StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(454646), EscapeSqlValue(SharedInstanceHolder033.Trim(ToBranchName))));
                        if (!InstanceHolder103.IsBlank(UDSBranchCode)) StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(451059), EscapeSqlValue(UDSBranchCode)));
                        break;

                    // Case 6 has header segments 454816 and 454921, tail 455129 to 455352, and no
                    // fixed segment between the firm parameter and the dates. FromDate therefore
                    // follows the firm parameter directly.
                    case 6:
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(448904));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(454816));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(454921));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(449431));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(449621));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(107481));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(449678));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(107589));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(449733));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(107923));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(449790));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(107723));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(107766));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(107823));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(449853));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(455129));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(455216));
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(455352));
                        StoredProcedureName = NotificationHub.AppendFirmNumber(StoredProcedureName, StringTable.GetMessage(96595), FirmNumber);
                        StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(450307));
                        // Firm key 455510; the next statement is the FromDate parameter, with
                        // nothing in between.
                        StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(455510), FirmNumber));
                        StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(450706), FromDate));
                        StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(450795), ToDate));
                        // Replacement text 455682 is used only by case 6.
                        if (!string.IsNullOrEmpty(BranchList)) StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(18757), TextReplacer.Replace(BranchList, StringTable.GetMessage(18780), StringTable.GetMessage(455682))));
                        if (!string.IsNullOrEmpty(FromBranchCode)) StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(450941), EscapeSqlValue(FromBranchCode)));
                        if (!string.IsNullOrEmpty(ToBranchCode)) StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(451000), EscapeSqlValue(ToBranchCode)));
                        if (!string.IsNullOrEmpty(FromBranchName)) StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(195914), EscapeSqlValue(SharedInstanceHolder033.Trim(FromBranchName))));
                        if (!string.IsNullOrEmpty(ToBranchName)) StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(196078), EscapeSqlValue(SharedInstanceHolder033.Trim(ToBranchName))));
                        if (!InstanceHolder103.IsBlank(UDSBranchCode)) StoredProcedureName = string.Concat(StoredProcedureName, InstanceHolder142.FormatParameter(StringTable.GetMessage(451059), EscapeSqlValue(UDSBranchCode)));
                        break;

                    // Any InstructionType outside 0 to 6, for example 7 or -1, ends up here. The
                    // closing segment, the query and the logging are all skipped.
                    default:
                        // Message 455741 is the status the caller gets for an unknown
                        // InstructionType.
                        HighValueTransactions_ErrorMessage = StringTable.GetMessage(455741);
                        // Returns the still-empty local table, not the shared
                        // DataTableHolder.Empty that the authentication failure returns.
                        return HighValueTransactions_RecordSet;
                }
                // The closing segment is appended once, after whichever case ran, and no case adds
                // it itself, so it must stay after the switch.
                StoredProcedureName = string.Concat(StoredProcedureName, StringTable.GetMessage(455794));
                // ExecuteQuery, inherited from the base class, receives the whole assembled text
                // and fills ReturnMessage through ref. Its result replaces the empty local table.
                HighValueTransactions_RecordSet = ExecuteQuery(StoredProcedureName, ref ReturnMessage);
                /*""Validation While Returning SP Call*/
                if (BoolComparer.AreEqual(JunctionHolder.ExtractSegment(ReturnMessage, EmbeddedResourceReader.GetConstant(16112), EmbeddedResourceReader.GetConstant(16116)), StringTable.GetMessage(205), EmbeddedResourceReader.GetConstant(16120) != 0) != EmbeddedResourceReader.GetConstant(16124))
                {
                    // Reached when the part of ReturnMessage cut out between the positions given
                    // by constants 16112 and 16116 does not compare with message 205 as constant
                    // 16124 requires. The status is built from message 455833, the raw
                    // ReturnMessage and the current time, so the query's own reply reaches the
                    // caller.
                    HighValueTransactions_ErrorMessage = ShipmentTracker.FormatReconciliationMessage(StringTable.GetMessage(455833), ReturnMessage, SingletonHolder128.GetCurrentTime());
                    // Returns the shared empty table rather than the executed result, so no rows
                    // reach the caller when the return-message check fails.
                    return DataTableHolder.Empty;
                }
                // The table is logged under label message 455888, and only after the
                // return-message check has passed.
                DigestBuilder.LogInfo(HighValueTransactions_RecordSet, StringTable.GetMessage(455888));
                // The success status is message 205, the same text the return-message check looks
                // for. A caller can therefore detect success by comparing the ref parameter with
                // message 205.
                HighValueTransactions_ErrorMessage = StringTable.GetMessage(205);
                // The returned table is the ExecuteQuery result itself, with no extra filtering or
                // copying.
                return HighValueTransactions_RecordSet;
            }
            catch (Exception ex)
            {
                // The exception status combines message 6428, the detail from InstanceHolder049,
                // the current time and a stack string built from InstanceHolder0952.GetCallStack.
                HighValueTransactions_ErrorMessage = VoucherBook.FormatExceptionMessage(StringTable.GetMessage(6428), InstanceHolder049.GetExceptionDetail(ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
                // Returns whatever the local table held when the exception occurred: the empty
                // table if the failure came before ExecuteQuery, or the query's result if it came
                // during the return-message check or the logging.
                return HighValueTransactions_RecordSet;
            }
        }
    }
}

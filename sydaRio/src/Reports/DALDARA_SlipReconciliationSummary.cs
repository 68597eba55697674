/*
 * Builds and runs a slip reconciliation summary query from up to four text-assembled parts,
 * returning a DataTable and reporting status through a ref string. The one public method first
 * hands the credentials and connection string to helpers together with this instance, then checks
 * the caller through InventoryLedger.Authenticate. It then chooses a select fragment and an
 * optional joining condition from InstructionType. Each of the four parts is appended only when
 * its own InstructionType test comes out false, and each embeds the date range, firm number, one
 * prepared selector string and optional branch filters. The finished text goes to the inherited
 * ExecuteQuery, and the status text it returns decides whether the table or an empty one comes
 * back.
 */
using System;
using System.Data;
using System.Data.Common;
using sydaRio.Class.Utility;
using Support;

namespace sydaRio.Class.Reports
{
    /// <summary>
    /// This Class is used for getting Instruction Slip Reconciliation Summary
    /// </summary>
    public sealed class DALDARA_SlipReconciliationSummary : DALDARA_Connection
    {
        #region Constructor

        /// <summary>
        /// Constructor of the Class
        /// </summary>
        public DALDARA_SlipReconciliationSummary()
        {
        }

        #endregion

        #region Slip Reconciliation Summary

        /// <summary>
        /// This Function is used for getting Instruction Slip Reconciliation Summary
        /// </summary>
        /// <param name="UserName">Gets the Oracle User Name</param>
        /// <param name="Password">Gets the Oracle Password</param>
        /// <param name="DataString">Gets the Connection String from DALDARA</param>
        /// <param name="FirmNumber">Gets the Firm / DP Number</param>
        /// <param name="FromDate">Gets the From Date</param>
        /// <param name="ToDate">Gets the To Date</param>
        /// <param name="InstructionType">Gets the Instruction Type</param>
        /// <param name="BranchCode">Gets the Branch Code</param>
        /// <param name="FiredFrom">Gets the Message From Where Function Fired</param>
        /// <param name="SlipReconciliationSummary_ErrorMessage">Return the Error Message if Any</param>
        /// <returns>Returns DataTable. In case of Error Returns Blank DataTable or NULL.</returns>
        public System.Data.DataTable SlipReconciliationSummary(string UserName, string Password, string DataString, int FirmNumber, DateTime FromDate, DateTime ToDate, int InstructionType, string BranchCode, string FiredFrom, ref string SlipReconciliationSummary_ErrorMessage)
        {
            // dtblResult starts as the blank table from InstanceHolder145.CreateTable. The catch
            // block returns this table if an exception occurs before ExecuteQuery assigns a
            // result.
            DataTable dtblResult = InstanceHolder145.CreateTable();

            // Any exception in the validation, assembly, query or logging steps is caught below
            // and reported through the ref message instead of reaching the caller.
            try
            {
                //Assigning Oracle's User Name
                LoomHolder.ValidateUserName(this, UserName);

                //Assigning Oracle's Password
                DahliaHolder.ValidatePassword(this, Password);

                //Assigning Oracle's Connection String
                SingletonHolder087.ValidateDataString(this, DataString);

                //Checking From Where Function Fired
                bool bolResult = InventoryLedger.Authenticate(this, FiredFrom, ref SlipReconciliationSummary_ErrorMessage);
                // When the caller check fails the method stops before any query text is built.
                // Authenticate has already had the chance to write its own message into the ref
                // parameter, and the shared DataTableHolder.Empty is returned rather than
                // dtblResult.
                if (bolResult == false)
                    return DataTableHolder.Empty;

                //Declaring Local Variables
                string strWhere = string.Empty;
                // strQry is passed by ref to ExecuteQuery and comes back holding the status text
                // that is inspected after the query.
                string strQry = string.Empty;
                // strCondition stays empty unless the test before part one is false. It is then
                // placed in front of parts two, three and four.
                string strCondition = string.Empty;
                string strSelect = string.Empty;
                // strWhere1, strWhere2 and strWhere3 go into parts two, three and four
                // respectively, just as strSelect goes into part one.
                string strWhere1 = string.Empty;
                string strWhere2 = string.Empty;
                string strWhere3 = string.Empty;

                //Assigning Select String
                strSelect = StringTable.GetMessage(105265);

                //Assigning Select String as per Instruction Type
                bolResult = (InstructionType == EmbeddedResourceReader.GetConstant(18256) ? 1 : 0) == EmbeddedResourceReader.GetConstant(18260);
                // The comparison is turned into 1 or 0 and compared with a second configured
                // constant, so the outcome depends on both constants. For example, if
                // InstructionType equals the first constant the left side is 1, and bolResult is
                // true only when the second constant is also 1. When bolResult is false the select
                // fragment is replaced and the nested test is skipped.
                if (bolResult == false)
                    strSelect = StringTable.GetMessage(105280);
                else
                {
                    // This test is reached only when the first test was true. A false result here
                    // replaces the default select fragment with a third one, so at most one
                    // replacement happens.
                    bolResult = (InstructionType == EmbeddedResourceReader.GetConstant(18264) ? 1 : 0) == EmbeddedResourceReader.GetConstant(18268);
                    if (bolResult == false)
                        strSelect = StringTable.GetMessage(105287);
                }

                //Creating Where String
                strWhere1 = StringTable.GetMessage(105294);
                // These three selectors do not depend on InstructionType; they differ only in
                // which part they are inserted into.
                strWhere2 = StringTable.GetMessage(105301);
                strWhere3 = StringTable.GetMessage(105308);

                //Assigning Condition String
                bolResult = (InstructionType == EmbeddedResourceReader.GetConstant(18272) ? 1 : 0) == EmbeddedResourceReader.GetConstant(18276);
                // This uses the same 1-or-0 comparison pattern. When it is false, the condition
                // fragment that precedes the later parts is loaded; otherwise it stays empty and
                // the parts are concatenated directly.
                if (bolResult == false)
                    strCondition = StringTable.GetMessage(105315);

                //Appending First Query Part
                bolResult = ((InstructionType == EmbeddedResourceReader.GetConstant(18280) || InstructionType == EmbeddedResourceReader.GetConstant(18284)) ? EmbeddedResourceReader.GetConstant(18296) : ((InstructionType == EmbeddedResourceReader.GetConstant(18288) ? 1 : 0) == EmbeddedResourceReader.GetConstant(18292) ? 1 : 0)) != 0;
                // When InstructionType matches either of the first two constants, bolResult takes
                // a constant-derived value; otherwise it is the 1 or 0 from the nested comparison.
                // Part one is appended only when that value is zero. For example, if
                // InstructionType equals neither of the first two constants and the nested
                // comparison yields 0, bolResult is false and part one is built.
                if (bolResult == false)
                {
                    // All four parts share one skeleton. The first three fragments here, and
                    // several ids repeated between the part-specific ones, are identical in every
                    // part, so changing a shared message id changes all four parts. The
                    // interleaved ids belong to this part alone.
                    strWhere = strWhere + StringTable.GetMessage(574844);
                    strWhere = strWhere + StringTable.GetMessage(575052);
                    strWhere = strWhere + StringTable.GetMessage(575248);
                    strWhere = strWhere + StringTable.GetMessage(575412);
                    strWhere = strWhere + StringTable.GetMessage(575497);
                    strWhere = strWhere + StringTable.GetMessage(575669);
                    strWhere = strWhere + StringTable.GetMessage(575760);
                    // Id 440093 appears three times in every part, at the same positions,
                    // separating groups of part-specific fragments.
                    strWhere = strWhere + StringTable.GetMessage(440093);
                    strWhere = strWhere + StringTable.GetMessage(575940);
                    strWhere = strWhere + StringTable.GetMessage(445033);
                    strWhere = strWhere + StringTable.GetMessage(576065);
                    strWhere = strWhere + StringTable.GetMessage(444863);
                    strWhere = strWhere + StringTable.GetMessage(576190);
                    strWhere = strWhere + StringTable.GetMessage(446873);
                    strWhere = strWhere + StringTable.GetMessage(576315);
                    strWhere = strWhere + StringTable.GetMessage(446083);
                    strWhere = strWhere + StringTable.GetMessage(576440);
                    strWhere = strWhere + StringTable.GetMessage(576565);
                    strWhere = strWhere + StringTable.GetMessage(576638);
                    strWhere = strWhere + StringTable.GetMessage(440093);
                    strWhere = strWhere + StringTable.GetMessage(576707);
                    strWhere = strWhere + StringTable.GetMessage(576834);
                    strWhere = strWhere + StringTable.GetMessage(576909);
                    strWhere = strWhere + StringTable.GetMessage(577036);
                    strWhere = strWhere + StringTable.GetMessage(577115);
                    strWhere = strWhere + StringTable.GetMessage(577242);
                    strWhere = strWhere + StringTable.GetMessage(577311);
                    strWhere = strWhere + StringTable.GetMessage(440093);
                    strWhere = strWhere + StringTable.GetMessage(577489);
                    strWhere = strWhere + StringTable.GetMessage(577657);
                    strWhere = strWhere + StringTable.GetMessage(577817);
                    strWhere = strWhere + StringTable.GetMessage(577993);
                    // Ids 406535, 578120 and 578169 follow in the same order in each of the four
                    // parts.
                    strWhere = strWhere + StringTable.GetMessage(406535);
                    strWhere = strWhere + StringTable.GetMessage(578120);
                    strWhere = strWhere + StringTable.GetMessage(578169);
                    strWhere = strWhere + StringTable.GetMessage(578296);
                    strWhere = strWhere + StringTable.GetMessage(578387);
                    strWhere = strWhere + StringTable.GetMessage(578535);
                    strWhere = strWhere + StringTable.GetMessage(578675);
                    // Dates are inserted as text through string.Format. The result depends on the
                    // format item in the message and, when that item carries no format string, on
                    // the current culture's DateTime formatting.
                    strWhere = strWhere + string.Format(StringTable.GetMessage(578829), FromDate);
                    strWhere = strWhere + string.Format(StringTable.GetMessage(578963), ToDate);
                    // AppendFirmNumber receives the text built so far plus a part-specific
                    // fragment. Its return value replaces strWhere instead of being appended to
                    // it.
                    strWhere = NotificationHub.AppendFirmNumber(strWhere, StringTable.GetMessage(579097), FirmNumber);
                    // The select fragment chosen from InstructionType above is inserted here, and
                    // only in part one.
                    strWhere = strWhere + string.Format(StringTable.GetMessage(579190), strSelect);
                    // BranchList is not one of this method's parameters. When it has content,
                    // TextReplacer rewrites it with a replacement text specific to this part, and
                    // message 18757 wraps it, so each part receives its own form of the same list.
                    bolResult = InstanceHolder039.IsNullOrEmpty(BranchList);
                    if (bolResult == false)
                        strWhere = strWhere + string.Format(StringTable.GetMessage(18757), TextReplacer.Replace(BranchList, StringTable.GetMessage(18780), StringTable.GetMessage(452092)));
                    bolResult = InstanceHolder039.IsNullOrEmpty(BranchCode);
                    // Every single quote in BranchCode is doubled before formatting, so a code
                    // such as A'B is inserted as A''B and stays inside a quoted literal in the
                    // query text.
                    if (bolResult == false)
                        strWhere = strWhere + string.Format(StringTable.GetMessage(579293), BranchCode.Replace("'", "''"));
                    // These are the closing fragments of part one. The last two ids form the same
                    // ending used by every part.
                    strWhere = strWhere + StringTable.GetMessage(579398);
                    strWhere = strWhere + StringTable.GetMessage(579554);
                    strWhere = strWhere + StringTable.GetMessage(579710);
                    strWhere = strWhere + StringTable.GetMessage(579866);
                    strWhere = strWhere + StringTable.GetMessage(580056);
                    strWhere = strWhere + StringTable.GetMessage(580218);
                }

                //Appending Second Query Part
                strWhere = strWhere + strCondition;
                // strCondition was appended just above whether or not part one was added, so when
                // part one is skipped the text begins with it. Part two's test has the same shape:
                // a direct match yields a constant, and otherwise the nested 1-or-0 comparison
                // decides.
                bolResult = (InstructionType == EmbeddedResourceReader.GetConstant(18300) ? EmbeddedResourceReader.GetConstant(18312) : ((InstructionType == EmbeddedResourceReader.GetConstant(18304) ? 1 : 0) == EmbeddedResourceReader.GetConstant(18308) ? 1 : 0)) != 0;
                if (bolResult == false)
                {
                    // This part uses the same skeleton as part one, with its own fragments
                    // interleaved, strWhere1 in place of strSelect and its own replacement text
                    // for BranchList.
                    strWhere = strWhere + StringTable.GetMessage(574844);
                    strWhere = strWhere + StringTable.GetMessage(575052);
                    strWhere = strWhere + StringTable.GetMessage(575248);
                    strWhere = strWhere + StringTable.GetMessage(580372);
                    strWhere = strWhere + StringTable.GetMessage(580459);
                    strWhere = strWhere + StringTable.GetMessage(580633);
                    strWhere = strWhere + StringTable.GetMessage(580726);
                    strWhere = strWhere + StringTable.GetMessage(440093);
                    strWhere = strWhere + StringTable.GetMessage(580908);
                    strWhere = strWhere + StringTable.GetMessage(445033);
                    strWhere = strWhere + StringTable.GetMessage(581035);
                    strWhere = strWhere + StringTable.GetMessage(444863);
                    strWhere = strWhere + StringTable.GetMessage(581162);
                    strWhere = strWhere + StringTable.GetMessage(446873);
                    strWhere = strWhere + StringTable.GetMessage(581289);
                    strWhere = strWhere + StringTable.GetMessage(446083);
                    strWhere = strWhere + StringTable.GetMessage(581416);
                    strWhere = strWhere + StringTable.GetMessage(576565);
                    strWhere = strWhere + StringTable.GetMessage(576638);
                    strWhere = strWhere + StringTable.GetMessage(440093);
                    strWhere = strWhere + StringTable.GetMessage(581543);
                    strWhere = strWhere + StringTable.GetMessage(576834);
                    strWhere = strWhere + StringTable.GetMessage(581673);
                    strWhere = strWhere + StringTable.GetMessage(577036);
                    strWhere = strWhere + StringTable.GetMessage(581803);
                    strWhere = strWhere + StringTable.GetMessage(577242);
                    strWhere = strWhere + StringTable.GetMessage(581933);
                    strWhere = strWhere + StringTable.GetMessage(440093);
                    strWhere = strWhere + StringTable.GetMessage(582113);
                    strWhere = strWhere + StringTable.GetMessage(582283);
                    strWhere = strWhere + StringTable.GetMessage(582445);
                    strWhere = strWhere + StringTable.GetMessage(582623);
                    strWhere = strWhere + StringTable.GetMessage(406535);
                    strWhere = strWhere + StringTable.GetMessage(578120);
                    strWhere = strWhere + StringTable.GetMessage(578169);
                    strWhere = strWhere + StringTable.GetMessage(582753);
                    strWhere = strWhere + StringTable.GetMessage(582846);
                    strWhere = strWhere + StringTable.GetMessage(582996);
                    strWhere = strWhere + StringTable.GetMessage(583138);
                    // Each part carries its own copy of the date-range and firm filters, built
                    // from fragment ids unique to that part.
                    strWhere = strWhere + string.Format(StringTable.GetMessage(583294), FromDate);
                    strWhere = strWhere + string.Format(StringTable.GetMessage(583430), ToDate);
                    strWhere = NotificationHub.AppendFirmNumber(strWhere, StringTable.GetMessage(583566), FirmNumber);
                    // strWhere1 takes the position that strSelect holds in part one.
                    strWhere = strWhere + string.Format(StringTable.GetMessage(583661), strWhere1);
                    bolResult = InstanceHolder039.IsNullOrEmpty(BranchList);
                    if (bolResult == false)
                        strWhere = strWhere + string.Format(StringTable.GetMessage(18757), TextReplacer.Replace(BranchList, StringTable.GetMessage(18780), StringTable.GetMessage(450884)));
                    bolResult = InstanceHolder039.IsNullOrEmpty(BranchCode);
                    // Quotes in BranchCode are doubled again, this time inside part two's own
                    // branch fragment.
                    if (bolResult == false)
                        strWhere = strWhere + string.Format(StringTable.GetMessage(583766), BranchCode.Replace("'", "''"));
                    strWhere = strWhere + StringTable.GetMessage(583873);
                    strWhere = strWhere + StringTable.GetMessage(584033);
                    strWhere = strWhere + StringTable.GetMessage(584193);
                    strWhere = strWhere + StringTable.GetMessage(584353);
                    // This is the ending shared with the other three parts.
                    strWhere = strWhere + StringTable.GetMessage(580056);
                    strWhere = strWhere + StringTable.GetMessage(580218);
                }

                //Appending Third Query Part
                strWhere = strWhere + strCondition;
                // The same decision shape as part two, using its own set of constants. Part three
                // is appended only when the result is zero.
                bolResult = (InstructionType == EmbeddedResourceReader.GetConstant(18316) ? EmbeddedResourceReader.GetConstant(18328) : ((InstructionType == EmbeddedResourceReader.GetConstant(18320) ? 1 : 0) == EmbeddedResourceReader.GetConstant(18324) ? 1 : 0)) != 0;
                if (bolResult == false)
                {
                    // Part three follows the common skeleton, with strWhere2 as its selector and
                    // its own BranchList replacement text.
                    strWhere = strWhere + StringTable.GetMessage(574844);
                    strWhere = strWhere + StringTable.GetMessage(575052);
                    strWhere = strWhere + StringTable.GetMessage(575248);
                    strWhere = strWhere + StringTable.GetMessage(584545);
                    strWhere = strWhere + StringTable.GetMessage(584636);
                    strWhere = strWhere + StringTable.GetMessage(584814);
                    strWhere = strWhere + StringTable.GetMessage(584911);
                    strWhere = strWhere + StringTable.GetMessage(440093);
                    strWhere = strWhere + StringTable.GetMessage(585097);
                    strWhere = strWhere + StringTable.GetMessage(445033);
                    strWhere = strWhere + StringTable.GetMessage(585229);
                    strWhere = strWhere + StringTable.GetMessage(444863);
                    strWhere = strWhere + StringTable.GetMessage(585361);
                    strWhere = strWhere + StringTable.GetMessage(446873);
                    strWhere = strWhere + StringTable.GetMessage(585493);
                    strWhere = strWhere + StringTable.GetMessage(446083);
                    strWhere = strWhere + StringTable.GetMessage(585625);
                    strWhere = strWhere + StringTable.GetMessage(576565);
                    strWhere = strWhere + StringTable.GetMessage(576638);
                    strWhere = strWhere + StringTable.GetMessage(440093);
                    strWhere = strWhere + StringTable.GetMessage(585757);
                    strWhere = strWhere + StringTable.GetMessage(576834);
                    strWhere = strWhere + StringTable.GetMessage(585891);
                    strWhere = strWhere + StringTable.GetMessage(577036);
                    strWhere = strWhere + StringTable.GetMessage(586025);
                    strWhere = strWhere + StringTable.GetMessage(577242);
                    strWhere = strWhere + StringTable.GetMessage(586159);
                    strWhere = strWhere + StringTable.GetMessage(440093);
                    strWhere = strWhere + StringTable.GetMessage(586343);
                    strWhere = strWhere + StringTable.GetMessage(586517);
                    strWhere = strWhere + StringTable.GetMessage(586683);
                    strWhere = strWhere + StringTable.GetMessage(586865);
                    strWhere = strWhere + StringTable.GetMessage(406535);
                    strWhere = strWhere + StringTable.GetMessage(578120);
                    strWhere = strWhere + StringTable.GetMessage(578169);
                    strWhere = strWhere + StringTable.GetMessage(586999);
                    strWhere = strWhere + StringTable.GetMessage(587096);
                    strWhere = strWhere + StringTable.GetMessage(587250);
                    strWhere = strWhere + StringTable.GetMessage(587396);
                    strWhere = strWhere + string.Format(StringTable.GetMessage(587556), FromDate);
                    strWhere = strWhere + string.Format(StringTable.GetMessage(587696), ToDate);
                    strWhere = NotificationHub.AppendFirmNumber(strWhere, StringTable.GetMessage(587836), FirmNumber);
                    // strWhere2 is inserted at the selector position of part three.
                    strWhere = strWhere + string.Format(StringTable.GetMessage(587935), strWhere2);
                    bolResult = InstanceHolder039.IsNullOrEmpty(BranchList);
                    if (bolResult == false)
                        strWhere = strWhere + string.Format(StringTable.GetMessage(18757), TextReplacer.Replace(BranchList, StringTable.GetMessage(18780), StringTable.GetMessage(454415)));
                    bolResult = InstanceHolder039.IsNullOrEmpty(BranchCode);
                    if (bolResult == false)
                        strWhere = strWhere + string.Format(StringTable.GetMessage(588044), BranchCode.Replace("'", "''"));
                    strWhere = strWhere + StringTable.GetMessage(588155);
                    strWhere = strWhere + StringTable.GetMessage(588323);
                    strWhere = strWhere + StringTable.GetMessage(588491);
                    strWhere = strWhere + StringTable.GetMessage(588659);
                    strWhere = strWhere + StringTable.GetMessage(580056);
                    strWhere = strWhere + StringTable.GetMessage(580218);
                }

                //Appending Fourth Query Part
                strWhere = strWhere + strCondition;
                // Part four is decided the same way, with the last group of constants.
                bolResult = (InstructionType == EmbeddedResourceReader.GetConstant(18332) ? EmbeddedResourceReader.GetConstant(18344) : ((InstructionType == EmbeddedResourceReader.GetConstant(18336) ? 1 : 0) == EmbeddedResourceReader.GetConstant(18340) ? 1 : 0)) != 0;
                if (bolResult == false)
                {
                    // Part four follows the common skeleton, with strWhere3 as its selector and
                    // its own BranchList replacement text.
                    strWhere = strWhere + StringTable.GetMessage(574844);
                    strWhere = strWhere + StringTable.GetMessage(575052);
                    strWhere = strWhere + StringTable.GetMessage(575248);
                    strWhere = strWhere + StringTable.GetMessage(588855);
                    strWhere = strWhere + StringTable.GetMessage(588954);
                    strWhere = strWhere + StringTable.GetMessage(589140);
                    strWhere = strWhere + StringTable.GetMessage(589245);
                    strWhere = strWhere + StringTable.GetMessage(440093);
                    strWhere = strWhere + StringTable.GetMessage(589439);
                    strWhere = strWhere + StringTable.GetMessage(445033);
                    strWhere = strWhere + StringTable.GetMessage(589579);
                    strWhere = strWhere + StringTable.GetMessage(444863);
                    strWhere = strWhere + StringTable.GetMessage(589719);
                    strWhere = strWhere + StringTable.GetMessage(446873);
                    strWhere = strWhere + StringTable.GetMessage(589859);
                    strWhere = strWhere + StringTable.GetMessage(446083);
                    strWhere = strWhere + StringTable.GetMessage(589999);
                    strWhere = strWhere + StringTable.GetMessage(576565);
                    strWhere = strWhere + StringTable.GetMessage(576638);
                    strWhere = strWhere + StringTable.GetMessage(440093);
                    strWhere = strWhere + StringTable.GetMessage(590139);
                    strWhere = strWhere + StringTable.GetMessage(576834);
                    strWhere = strWhere + StringTable.GetMessage(590281);
                    strWhere = strWhere + StringTable.GetMessage(577036);
                    strWhere = strWhere + StringTable.GetMessage(590423);
                    strWhere = strWhere + StringTable.GetMessage(577242);
                    strWhere = strWhere + StringTable.GetMessage(590565);
                    strWhere = strWhere + StringTable.GetMessage(440093);
                    strWhere = strWhere + StringTable.GetMessage(590757);
                    strWhere = strWhere + StringTable.GetMessage(590939);
                    strWhere = strWhere + StringTable.GetMessage(591113);
                    strWhere = strWhere + StringTable.GetMessage(591303);
                    strWhere = strWhere + StringTable.GetMessage(406535);
                    strWhere = strWhere + StringTable.GetMessage(578120);
                    strWhere = strWhere + StringTable.GetMessage(578169);
                    strWhere = strWhere + StringTable.GetMessage(591445);
                    strWhere = strWhere + StringTable.GetMessage(591550);
                    strWhere = strWhere + StringTable.GetMessage(591712);
                    strWhere = strWhere + StringTable.GetMessage(591866);
                    strWhere = strWhere + string.Format(StringTable.GetMessage(592034), FromDate);
                    strWhere = strWhere + string.Format(StringTable.GetMessage(592182), ToDate);
                    strWhere = NotificationHub.AppendFirmNumber(strWhere, StringTable.GetMessage(592330), FirmNumber);
                    // strWhere3 is inserted at the selector position of part four.
                    strWhere = strWhere + string.Format(StringTable.GetMessage(592437), strWhere3);
                    bolResult = InstanceHolder039.IsNullOrEmpty(BranchList);
                    if (bolResult == false)
                        strWhere = strWhere + string.Format(StringTable.GetMessage(18757), TextReplacer.Replace(BranchList, StringTable.GetMessage(18780), StringTable.GetMessage(453161)));
                    bolResult = InstanceHolder039.IsNullOrEmpty(BranchCode);
                    if (bolResult == false)
                        strWhere = strWhere + string.Format(StringTable.GetMessage(592554), BranchCode.Replace("'", "''"));
                    strWhere = strWhere + StringTable.GetMessage(592673);
                    strWhere = strWhere + StringTable.GetMessage(592857);
                    strWhere = strWhere + StringTable.GetMessage(593041);
                    strWhere = strWhere + StringTable.GetMessage(593225);
                    strWhere = strWhere + StringTable.GetMessage(580056);
                    strWhere = strWhere + StringTable.GetMessage(580218);
                }

                //Checking Query is Blank
                bolResult = (InstanceHolder039.IsNullOrEmpty(strWhere) ? 1 : 0) == EmbeddedResourceReader.GetConstant(18348);
                // The emptiness result becomes 1 or 0 and is compared with a configured constant.
                // When that comparison is false, the method reports an error naming
                // InstructionType and returns without querying. For instance, when no part was
                // appended and strCondition is empty, strWhere is empty and the left side is 1.
                if (bolResult == false)
                {
                    SlipReconciliationSummary_ErrorMessage = InstanceHolder1462.FormatErrorMessage(StringTable.GetMessage(132064), InstructionType);
                    // As with the caller-check exit, this returns the shared empty table rather
                    // than dtblResult.
                    return DataTableHolder.Empty;
                }

                //Getting Data
                dtblResult = ExecuteQuery(strWhere, ref strQry);
                // The status text in strQry is cut to a segment whose positions come from two
                // configured constants. That segment is compared with message 205, the same text
                // this method writes into the ref message on success. A third constant supplies
                // the comparison flag, and the outcome is matched against a fourth. A false result
                // treats the query as failed, even though dtblResult may already hold a table.
                bolResult = BoolComparer.AreEqual(JunctionHolder.ExtractSegment(strQry, EmbeddedResourceReader.GetConstant(18352), EmbeddedResourceReader.GetConstant(18356)), StringTable.GetMessage(205), EmbeddedResourceReader.GetConstant(18360) != 0) == EmbeddedResourceReader.GetConstant(18364);
                if (bolResult == false)
                {
                    // The failure message combines the full status text and the current time. The
                    // empty table is returned instead of whatever ExecuteQuery produced.
                    SlipReconciliationSummary_ErrorMessage = ShipmentTracker.FormatReconciliationMessage(StringTable.GetMessage(132119), strQry, SingletonHolder128.GetCurrentTime());
                    return DataTableHolder.Empty;
                }
                // Logging runs before the success message is set. If it throws, the catch block
                // returns dtblResult, which by then holds the query result, together with an
                // exception message.
                DigestBuilder.LogInfo(dtblResult, StringTable.GetMessage(132168));
                // Message 205 serves as the success marker, the same text the status check above
                // compares against, so callers can test the ref message for it.
                SlipReconciliationSummary_ErrorMessage = StringTable.GetMessage(205);
                return dtblResult;
            }
            catch (Exception Ex)
            {
                // The error message combines the exception detail, the current time and the
                // formatted call stack.
                SlipReconciliationSummary_ErrorMessage = VoucherBook.FormatExceptionMessage(StringTable.GetMessage(6428), InstanceHolder049.GetExceptionDetail(Ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
                // dtblResult is the blank starting table when the failure happened before the
                // query. Otherwise it is the table the query produced.
                return dtblResult;
            }
        }

        #endregion
    }
}

/*
 * Builds one long text from StringTable pieces, the caller's source string, the client id and the
 * start and end dates, runs it through ExecuteQuery, and stores the returned table in ReportTable.
 * IncludeDetails picks one of two layouts, each with six repeated blocks and a closing section,
 * and IncludeDetails2 adds or leaves out optional pieces inside them. After the query, a segment
 * of the string ExecuteQuery fills through its ref argument is compared with a fixed text; a
 * mismatch or any exception sets ErrorMessage, and otherwise the table is passed to
 * DigestBuilder.LogInfo. The fields clientId, startDate, endDate, IncludeDetails and
 * IncludeDetails2 are only read here, so they must be set before the call.
 */
namespace sydaRio.Class.Reports
{
    using sydaRio.Class.Utility;
    using Support;
    using System;

    public sealed partial class DALDARA_ClientGobalBill : DALDARA_Connection
    {
        /// <summary>
        /// Has no return value; its results are ReportTable and, on failure, ErrorMessage. The
        /// method never clears ErrorMessage, so a successful run leaves any earlier value in place,
        /// and callers that reuse the instance must reset it themselves.
        /// </summary>
        private void BuildBillReport(string source)
        {
            // Starts empty and is passed by ref to ExecuteQuery, which fills it; only after that
            // call does the check below read it.
            string str = string.Empty;
            // Accumulates the whole text; every step hands the current value to a helper and keeps
            // the result, so the order of the calls below is the order of the pieces.
            string message = string.Empty;
            try
            {
                // These leading pieces, including the caller's source, are added before the layout
                // is chosen, so both layouts begin with the same prefix.
                message = InstanceHolder073.Append(message, StringTable.GetMessage(241624));
                message = InstanceHolder073.Append(message, StringTable.GetMessage(241677));
                // The source argument goes in unchanged between two fixed pieces; an empty source
                // adds nothing between them.
                message = InstanceHolder073.Append(message, source);
                message = InstanceHolder073.Append(message, StringTable.GetMessage(241686));
                // The bool is turned into 0 or 1 and compared with the constant read for 9444, so
                // flag is true only when that number matches; a true flag picks the else layout, a
                // false one picks the layout right below.
                bool flag = (this.IncludeDetails ? 1 : 0) == EmbeddedResourceReader.GetConstant(9444);
                if (!flag)
                {
                    // First of six blocks in this layout; each opens with the text for 241693,
                    // adds two or three pieces of its own, then the shared tail that follows.
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(241693));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(241792));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(242016));
                    // The shared tail, repeated in every block of both layouts: the text for
                    // 242216, the client id joined through AppendFirmNumber, the text for 242299,
                    // then the start date and the end date, each formatted into its own text.
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(242216));
                    // clientId is boxed to object and handed over with the text for 11213; the
                    // same pair is used in every block of both layouts.
                    message = NotificationHub.AppendFirmNumber(message, StringTable.GetMessage(11213), (object) this.clientId);
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(242299));
                    // startDate and endDate are formatted into the texts for 242426 and 242513
                    // separately, so each date is inserted once per block and seven times per
                    // layout.
                    message = InstanceHolder073.Append(message, InstanceHolder142.FormatParameter(StringTable.GetMessage(242426), (object) this.startDate));
                    message = InstanceHolder073.Append(message, InstanceHolder142.FormatParameter(StringTable.GetMessage(242513), (object) this.endDate));
                    // The text for 242600 closes the date part; only this layout adds it, and the
                    // else layout goes straight from the end date to its optional piece.
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(242600));
                    // flag is reused here to hold IncludeDetails2; when it is false the block
                    // gains one extra piece, and the piece differs from block to block in this
                    // layout.
                    flag = this.IncludeDetails2;
                    if (!flag)
                        message = InstanceHolder073.Append(message, StringTable.GetMessage(242699));
                    // Every block ends with the text for 105315, which separates it from the next
                    // block.
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(105315));
                    // Second block: the same shape as the first, with its own two pieces and its
                    // own optional piece for 243202.
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(241693));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(242754));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(242966));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(242216));
                    message = NotificationHub.AppendFirmNumber(message, StringTable.GetMessage(11213), (object) this.clientId);
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(242299));
                    message = InstanceHolder073.Append(message, InstanceHolder142.FormatParameter(StringTable.GetMessage(242426), (object) this.startDate));
                    message = InstanceHolder073.Append(message, InstanceHolder142.FormatParameter(StringTable.GetMessage(242513), (object) this.endDate));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(242600));
                    flag = this.IncludeDetails2;
                    if (!flag)
                        message = InstanceHolder073.Append(message, StringTable.GetMessage(243202));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(105315));
                    // Third block, this one with three pieces of its own; the text for 243261 also
                    // opens the third block of the else layout.
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(241693));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(243261));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(243421));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(243645));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(242216));
                    message = NotificationHub.AppendFirmNumber(message, StringTable.GetMessage(11213), (object) this.clientId);
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(242299));
                    message = InstanceHolder073.Append(message, InstanceHolder142.FormatParameter(StringTable.GetMessage(242426), (object) this.startDate));
                    message = InstanceHolder073.Append(message, InstanceHolder142.FormatParameter(StringTable.GetMessage(242513), (object) this.endDate));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(242600));
                    flag = this.IncludeDetails2;
                    if (!flag)
                        message = InstanceHolder073.Append(message, StringTable.GetMessage(243744));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(105315));
                    // Fourth block, three pieces of its own; it starts with the text for 243805,
                    // which the fourth block of the else layout also uses.
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(241693));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(243805));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(243943));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(244173));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(242216));
                    message = NotificationHub.AppendFirmNumber(message, StringTable.GetMessage(11213), (object) this.clientId);
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(242299));
                    message = InstanceHolder073.Append(message, InstanceHolder142.FormatParameter(StringTable.GetMessage(242426), (object) this.startDate));
                    message = InstanceHolder073.Append(message, InstanceHolder142.FormatParameter(StringTable.GetMessage(242513), (object) this.endDate));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(242600));
                    flag = this.IncludeDetails2;
                    if (!flag)
                        message = InstanceHolder073.Append(message, StringTable.GetMessage(244272));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(105315));
                    // Fifth block, three pieces of its own; it shares its first piece, the text
                    // for 244339, with the fifth block of the else layout.
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(241693));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(244339));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(244477));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(244707));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(242216));
                    message = NotificationHub.AppendFirmNumber(message, StringTable.GetMessage(11213), (object) this.clientId);
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(242299));
                    message = InstanceHolder073.Append(message, InstanceHolder142.FormatParameter(StringTable.GetMessage(242426), (object) this.startDate));
                    message = InstanceHolder073.Append(message, InstanceHolder142.FormatParameter(StringTable.GetMessage(242513), (object) this.endDate));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(242600));
                    flag = this.IncludeDetails2;
                    if (!flag)
                        message = InstanceHolder073.Append(message, StringTable.GetMessage(244806));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(105315));
                    // Sixth and last repeated block, two pieces of its own, with 245297 as its
                    // optional piece.
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(241693));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(244873));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(245097));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(242216));
                    message = NotificationHub.AppendFirmNumber(message, StringTable.GetMessage(11213), (object) this.clientId);
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(242299));
                    message = InstanceHolder073.Append(message, InstanceHolder142.FormatParameter(StringTable.GetMessage(242426), (object) this.startDate));
                    message = InstanceHolder073.Append(message, InstanceHolder142.FormatParameter(StringTable.GetMessage(242513), (object) this.endDate));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(242600));
                    flag = this.IncludeDetails2;
                    if (!flag)
                        message = InstanceHolder073.Append(message, StringTable.GetMessage(245297));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(105315));
                    // The closing section starts here; its opening pieces run in the same sequence
                    // in both layouts except for the two texts 246075 and 246215, which the else
                    // layout replaces with 250136 and 250308.
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(245360));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(245485));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(245659));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(245694));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(245824));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(245929));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(245972));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(246075));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(246215));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(246377));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(246517));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(246630));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(246766));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(246902));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(247038));
                    // Only this section pairs the client id with the text for 247196 rather than
                    // 11213, and it follows it with 247277 rather than 242299.
                    message = NotificationHub.AppendFirmNumber(message, StringTable.GetMessage(247196), (object) this.clientId);
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(247277));
                    message = InstanceHolder073.Append(message, InstanceHolder142.FormatParameter(StringTable.GetMessage(242426), (object) this.startDate));
                    message = InstanceHolder073.Append(message, InstanceHolder142.FormatParameter(StringTable.GetMessage(242513), (object) this.endDate));
                    // In this layout the text for 247419 comes after both dates; the else layout
                    // puts it before them, so the two sequences differ in order here as well.
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(247419));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(247587));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(247785));
                    // With IncludeDetails2 false, seven more pieces go in here. Together with the
                    // six single optional pieces in the blocks, that makes 13 pieces this layout
                    // adds only when IncludeDetails2 is false.
                    flag = this.IncludeDetails2;
                    if (!flag)
                    {
                        message = InstanceHolder073.Append(message, StringTable.GetMessage(247856));
                        message = InstanceHolder073.Append(message, StringTable.GetMessage(247875));
                        message = InstanceHolder073.Append(message, StringTable.GetMessage(247898));
                        message = InstanceHolder073.Append(message, StringTable.GetMessage(247997));
                        message = InstanceHolder073.Append(message, StringTable.GetMessage(248070));
                        message = InstanceHolder073.Append(message, StringTable.GetMessage(248083));
                        message = InstanceHolder073.Append(message, StringTable.GetMessage(248154));
                    }
                    // The text for 248177 is the last piece of this layout and is added whatever
                    // IncludeDetails2 holds.
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(248177));
                }
                else
                {
                    // The else layout, taken when the IncludeDetails comparison matched; it also
                    // has six blocks that open with the text for 241693, followed by a closing
                    // section.
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(241693));
                    // The first block's own pieces; the client id, the dates and the closing
                    // 105315 follow exactly as in the other layout, except that 242600 is not
                    // added.
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(248210));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(248414));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(242216));
                    message = NotificationHub.AppendFirmNumber(message, StringTable.GetMessage(11213), (object) this.clientId);
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(242299));
                    message = InstanceHolder073.Append(message, InstanceHolder142.FormatParameter(StringTable.GetMessage(242426), (object) this.startDate));
                    message = InstanceHolder073.Append(message, InstanceHolder142.FormatParameter(StringTable.GetMessage(242513), (object) this.endDate));
                    // Here every block's optional piece is the same text, 248566, where the other
                    // layout used a different one for each block.
                    flag = this.IncludeDetails2;
                    if (!flag)
                        message = InstanceHolder073.Append(message, StringTable.GetMessage(248566));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(105315));
                    // Second block of this layout, two pieces of its own.
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(241693));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(248623));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(248825));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(242216));
                    message = NotificationHub.AppendFirmNumber(message, StringTable.GetMessage(11213), (object) this.clientId);
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(242299));
                    message = InstanceHolder073.Append(message, InstanceHolder142.FormatParameter(StringTable.GetMessage(242426), (object) this.startDate));
                    message = InstanceHolder073.Append(message, InstanceHolder142.FormatParameter(StringTable.GetMessage(242513), (object) this.endDate));
                    flag = this.IncludeDetails2;
                    if (!flag)
                        message = InstanceHolder073.Append(message, StringTable.GetMessage(248566));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(105315));
                    // Third block; its first own piece, the text for 243261, is the same one the
                    // third block of the other layout opens with, and two pieces specific to this
                    // layout follow.
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(241693));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(243261));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(249003));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(249175));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(242216));
                    message = NotificationHub.AppendFirmNumber(message, StringTable.GetMessage(11213), (object) this.clientId);
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(242299));
                    message = InstanceHolder073.Append(message, InstanceHolder142.FormatParameter(StringTable.GetMessage(242426), (object) this.startDate));
                    message = InstanceHolder073.Append(message, InstanceHolder142.FormatParameter(StringTable.GetMessage(242513), (object) this.endDate));
                    flag = this.IncludeDetails2;
                    if (!flag)
                        message = InstanceHolder073.Append(message, StringTable.GetMessage(248566));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(105315));
                    // Fourth block, with the shared text for 243805 and two pieces of its own.
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(241693));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(243805));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(249258));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(249436));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(242216));
                    message = NotificationHub.AppendFirmNumber(message, StringTable.GetMessage(11213), (object) this.clientId);
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(242299));
                    message = InstanceHolder073.Append(message, InstanceHolder142.FormatParameter(StringTable.GetMessage(242426), (object) this.startDate));
                    message = InstanceHolder073.Append(message, InstanceHolder142.FormatParameter(StringTable.GetMessage(242513), (object) this.endDate));
                    flag = this.IncludeDetails2;
                    if (!flag)
                        message = InstanceHolder073.Append(message, StringTable.GetMessage(248566));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(105315));
                    // Fifth block, with the shared text for 244339 and two pieces of its own.
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(241693));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(244339));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(249519));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(249697));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(242216));
                    message = NotificationHub.AppendFirmNumber(message, StringTable.GetMessage(11213), (object) this.clientId);
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(242299));
                    message = InstanceHolder073.Append(message, InstanceHolder142.FormatParameter(StringTable.GetMessage(242426), (object) this.startDate));
                    message = InstanceHolder073.Append(message, InstanceHolder142.FormatParameter(StringTable.GetMessage(242513), (object) this.endDate));
                    flag = this.IncludeDetails2;
                    if (!flag)
                        message = InstanceHolder073.Append(message, StringTable.GetMessage(248566));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(105315));
                    // Sixth block, two pieces of its own; after it comes the closing section.
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(241693));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(249780));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(249984));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(242216));
                    message = NotificationHub.AppendFirmNumber(message, StringTable.GetMessage(11213), (object) this.clientId);
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(242299));
                    message = InstanceHolder073.Append(message, InstanceHolder142.FormatParameter(StringTable.GetMessage(242426), (object) this.startDate));
                    message = InstanceHolder073.Append(message, InstanceHolder142.FormatParameter(StringTable.GetMessage(242513), (object) this.endDate));
                    flag = this.IncludeDetails2;
                    if (!flag)
                        message = InstanceHolder073.Append(message, StringTable.GetMessage(248566));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(105315));
                    // The closing section matches the other layout's sequence up to the text for
                    // 245972.
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(245360));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(245485));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(245659));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(245694));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(245824));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(245929));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(245972));
                    // These two texts take the place of 246075 and 246215 used at the same spot in
                    // the other layout; the pieces after them match again.
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(250136));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(250308));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(246377));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(246517));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(246630));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(246766));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(246902));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(247038));
                    // The client id goes in with the text for 247196, as in the other layout's
                    // closing section.
                    message = NotificationHub.AppendFirmNumber(message, StringTable.GetMessage(247196), (object) this.clientId);
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(247277));
                    // The text for 247419 comes before the dates here. Counting the optional piece
                    // below, this layout adds 248566 seven times when IncludeDetails2 is false:
                    // once per block plus once here.
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(247419));
                    message = InstanceHolder073.Append(message, InstanceHolder142.FormatParameter(StringTable.GetMessage(242426), (object) this.startDate));
                    message = InstanceHolder073.Append(message, InstanceHolder142.FormatParameter(StringTable.GetMessage(242513), (object) this.endDate));
                    // Only one optional piece follows in this closing section, against seven in
                    // the other layout.
                    flag = this.IncludeDetails2;
                    if (!flag)
                        message = InstanceHolder073.Append(message, StringTable.GetMessage(248566));
                    // These last four pieces end the else layout; no piece in this section depends
                    // on IncludeDetails2.
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(247587));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(250498));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(250678));
                    message = InstanceHolder073.Append(message, StringTable.GetMessage(250848));
                }
                // ReportTable is replaced before the check below, so even when that check fails
                // and sets ErrorMessage, callers see the new table and not the one from an earlier
                // run.
                this.ReportTable = this.ExecuteQuery(message, ref str);
                // A segment of str, picked by the constants read for 9448 and 9452, is compared
                // with the text for 205 through BoolComparer.AreEqual; the third argument is true
                // only when the constant for 9456 is nonzero. The result is then compared with the
                // constant for 9460, and flag is true only when they match.
                flag = BoolComparer.AreEqual(JunctionHolder.ExtractSegment(str, EmbeddedResourceReader.GetConstant(9448), EmbeddedResourceReader.GetConstant(9452)), StringTable.GetMessage(205), EmbeddedResourceReader.GetConstant(9456) != 0) == EmbeddedResourceReader.GetConstant(9460);
                // A false flag means the segment check failed; the method then writes ErrorMessage
                // and returns without logging the table.
                if (!flag)
                {
                    // The message combines the text for 226315, the whole of str and the current
                    // time from SingletonHolder128, so the string ExecuteQuery returned is kept in
                    // ErrorMessage.
                    this.ErrorMessage = ShipmentTracker.FormatReconciliationMessage(StringTable.GetMessage(226315), str, SingletonHolder128.GetCurrentTime());
                    return;
                }
                // Reached only when the check passed; the table goes to DigestBuilder.LogInfo
                // together with the text for 220810.
                DigestBuilder.LogInfo(this.ReportTable, StringTable.GetMessage(220810));
            }
            catch (Exception exception)
            {
                // Catches an exception from any step above: string building, the query, the check
                // or the logging. ErrorMessage then holds the text for 135028, the exception
                // detail from InstanceHolder049, the current time and a formatted call stack;
                // ReportTable keeps whatever value it held when the exception was thrown, which is
                // the new table only if ExecuteQuery had already returned.
                this.ErrorMessage = VoucherBook.FormatExceptionMessage(StringTable.GetMessage(135028), InstanceHolder049.GetExceptionDetail(exception), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
            }
        }
    }
}

/*
 * Builds and runs three filtered queries for one client, each storing its rows in a table field
 * and its outcome in a message field of this partial class. Every method assembles a statement
 * from numbered string-table pieces, then adds the ClientId firm-number piece, the optional Email,
 * Notes and Status conditions and, except in LoadDetailTable, the Filter condition, followed by an
 * optional date block. All three read the same input fields (ClientId, Email, Notes, Status,
 * Filter, FilterField, FilterOperator, StartDate, EndDate), so those must be set before any of
 * them is called. None of the methods rethrows; failures surface only through the message field.
 */
using System;
using System.Linq;
using sydaRio;
using sydaRio.Class.Utility;
using System.Data.Common;
using Support;

namespace sydaRio.Class.Masters
{
    public sealed partial class DALDARA_ClientMaster : DALDARA_Connection
    {
        #region Private Method
        /// <summary>
        /// Fills DocumentTable and HistoryMessage. On success HistoryMessage ends as an empty
        /// string, on a failed check it holds a formatted failure text, and on an exception it
        /// holds the error prefix plus the exception text.
        /// </summary>
        private void LoadHistoryTable()
        {
            try
            {
                // The statement starts empty and each Append returns the grown string, so the
                // order of the calls below is the order of the pieces in the final text.
                string ls_Statement = string.Empty;
                ls_Statement = InstanceHolder073.Append(ls_Statement, StringTable.GetMessage(5315));
                ls_Statement = InstanceHolder073.Append(ls_Statement, StringTable.GetMessage(36808));
                // The firm-number piece is added before any optional condition, so ClientId is
                // part of every statement whether or not the other filters are set.
                ls_Statement = NotificationHub.AppendFirmNumber(ls_Statement, StringTable.GetMessage(11213), ClientId);
                // Each optional condition is added only when its field is not blank, and its value
                // passes through EscapeSqlLiteral before it is placed in the text. For example,
                // with Email set and Notes, Status and Filter blank, exactly one condition follows
                // the firm-number piece.
                if (!InstanceHolder103.IsBlank(Email))
                    ls_Statement = InstanceHolder073.Append(ls_Statement, InstanceHolder142.FormatParameter(StringTable.GetMessage(31719), EscapeSqlLiteral(Email)));
                if (!InstanceHolder103.IsBlank(Notes))
                    ls_Statement = InstanceHolder073.Append(ls_Statement, InstanceHolder142.FormatParameter(StringTable.GetMessage(31920), EscapeSqlLiteral(Notes)));
                if (!InstanceHolder103.IsBlank(Status))
                    ls_Statement = InstanceHolder073.Append(ls_Statement, InstanceHolder142.FormatParameter(StringTable.GetMessage(31979), EscapeSqlLiteral(Status)));
                // The Filter condition combines FilterField, Filter and the escaped FilterOperator
                // in one formatted piece.
                if (!InstanceHolder103.IsBlank(Filter))
                    ls_Statement = InstanceHolder073.Append(ls_Statement, VoucherBook.FormatExceptionMessage(StringTable.GetMessage(19204), FilterField, Filter, EscapeSqlLiteral(FilterOperator)));

                // StartDate is checked first. When it has a value, the stored constant alone
                // decides whether the date block is left out; only when it has none is the
                // presence of EndDate, as 1 or 0, compared with a second constant.
                bool lb_SkipDates = InstanceHolder100.HasValue(ref StartDate)
                    ? EmbeddedResourceReader.GetConstant(4764) != 0
                    : (InstanceHolder100.HasValue(ref EndDate) ? 1 : 0) == EmbeddedResourceReader.GetConstant(4760);
                if (!lb_SkipDates)
                {
                    // The date block opens with its own piece and repeats the ClientId firm-number
                    // piece inside it.
                    ls_Statement = InstanceHolder073.Append(ls_Statement, StringTable.GetMessage(32560));
                    ls_Statement = NotificationHub.AppendFirmNumber(ls_Statement, StringTable.GetMessage(32683), ClientId);
                    // Each date bound is added separately, so a block may carry a start bound, an
                    // end bound, both or neither, depending on HasValue and the constants.
                    if ((InstanceHolder100.HasValue(ref StartDate) ? 1 : 0) != EmbeddedResourceReader.GetConstant(4768))
                        ls_Statement = InstanceHolder073.Append(ls_Statement, InstanceHolder142.FormatParameter(StringTable.GetMessage(32038), StartDate));
                    if ((InstanceHolder100.HasValue(ref EndDate) ? 1 : 0) != EmbeddedResourceReader.GetConstant(4772))
                        ls_Statement = InstanceHolder073.Append(ls_Statement, InstanceHolder142.FormatParameter(StringTable.GetMessage(32137), EndDate));
                    // The closing piece is appended on every path through the block, after
                    // whichever bounds were added.
                    ls_Statement = InstanceHolder073.Append(ls_Statement, StringTable.GetMessage(32730));
                }

                // ExecuteQuery returns the rows and writes its status text into HistoryMessage
                // through the ref argument; the check below reads that status.
                DocumentTable = ExecuteQuery(ls_Statement, ref HistoryMessage);
                // A segment of the status text, with bounds taken from constants, is compared with
                // string-table entry 205. When the comparison result differs from the stored
                // constant, the query is treated as failed.
                if (BoolComparer.AreEqual(JunctionHolder.ExtractSegment(HistoryMessage, EmbeddedResourceReader.GetConstant(4776), EmbeddedResourceReader.GetConstant(4780)), StringTable.GetMessage(205), EmbeddedResourceReader.GetConstant(4784) != 0) != EmbeddedResourceReader.GetConstant(4788))
                {
                    // The failure text wraps the original status with a prefix and the current
                    // time. The early return skips both clearing the message and logging the
                    // table.
                    HistoryMessage = ShipmentTracker.FormatReconciliationMessage(StringTable.GetMessage(36879), HistoryMessage, SingletonHolder128.GetCurrentTime());
                    return;
                }
                HistoryMessage = string.Empty;
                // The table is logged only on the success path.
                DigestBuilder.LogInfo(DocumentTable, StringTable.GetMessage(21767));
            }
            catch (Exception ldexcep)
            {
                // An exception anywhere above lands here. DocumentTable keeps its earlier value if
                // ExecuteQuery was not reached or threw.
                HistoryMessage = InstanceHolder073.Append(StringTable.GetMessage(12359), InstanceHolder075.GetErrorText(ldexcep));
            }
        }

        /// <summary>
        /// Fills ContactTable and ResultMessage by the same steps as LoadHistoryTable, but with a
        /// longer fixed prefix and its own constants. On success ResultMessage is set to
        /// string-table entry 205 rather than cleared.
        /// </summary>
        private void LoadResultTable()
        {
            try
            {
                string ls_Statement = string.Empty;
                // Ten fixed pieces form the opening of the statement before the firm-number piece
                // is added.
                ls_Statement = InstanceHolder073.Append(ls_Statement, StringTable.GetMessage(34559));
                ls_Statement = InstanceHolder073.Append(ls_Statement, StringTable.GetMessage(34705));
                ls_Statement = InstanceHolder073.Append(ls_Statement, StringTable.GetMessage(34830));
                ls_Statement = InstanceHolder073.Append(ls_Statement, StringTable.GetMessage(34964));
                ls_Statement = InstanceHolder073.Append(ls_Statement, StringTable.GetMessage(35176));
                ls_Statement = InstanceHolder073.Append(ls_Statement, StringTable.GetMessage(35426));
                ls_Statement = InstanceHolder073.Append(ls_Statement, StringTable.GetMessage(35566));
                ls_Statement = InstanceHolder073.Append(ls_Statement, StringTable.GetMessage(35637));
                ls_Statement = InstanceHolder073.Append(ls_Statement, StringTable.GetMessage(35736));
                ls_Statement = InstanceHolder073.Append(ls_Statement, StringTable.GetMessage(35813));
                ls_Statement = NotificationHub.AppendFirmNumber(ls_Statement, StringTable.GetMessage(10702), ClientId);
                if (!InstanceHolder103.IsBlank(Email))
                    ls_Statement = InstanceHolder073.Append(ls_Statement, InstanceHolder142.FormatParameter(StringTable.GetMessage(31719), EscapeSqlLiteral(Email)));
                if (!InstanceHolder103.IsBlank(Notes))
                    ls_Statement = InstanceHolder073.Append(ls_Statement, InstanceHolder142.FormatParameter(StringTable.GetMessage(31920), EscapeSqlLiteral(Notes)));
                if (!InstanceHolder103.IsBlank(Status))
                    ls_Statement = InstanceHolder073.Append(ls_Statement, InstanceHolder142.FormatParameter(StringTable.GetMessage(31979), EscapeSqlLiteral(Status)));
                if (!InstanceHolder103.IsBlank(Filter))
                    ls_Statement = InstanceHolder073.Append(ls_Statement, VoucherBook.FormatExceptionMessage(StringTable.GetMessage(19204), FilterField, Filter, EscapeSqlLiteral(FilterOperator)));

                // The decision matches the one in LoadHistoryTable but reads this method's own
                // constants, so the two methods can differ in when dates are applied.
                bool lb_SkipDates = InstanceHolder100.HasValue(ref StartDate)
                    ? EmbeddedResourceReader.GetConstant(4700) != 0
                    : (InstanceHolder100.HasValue(ref EndDate) ? 1 : 0) == EmbeddedResourceReader.GetConstant(4696);
                if (!lb_SkipDates)
                {
                    ls_Statement = InstanceHolder073.Append(ls_Statement, StringTable.GetMessage(32560));
                    ls_Statement = NotificationHub.AppendFirmNumber(ls_Statement, StringTable.GetMessage(32683), ClientId);
                    if ((InstanceHolder100.HasValue(ref StartDate) ? 1 : 0) != EmbeddedResourceReader.GetConstant(4704))
                        ls_Statement = InstanceHolder073.Append(ls_Statement, InstanceHolder142.FormatParameter(StringTable.GetMessage(32038), StartDate));
                    if ((InstanceHolder100.HasValue(ref EndDate) ? 1 : 0) != EmbeddedResourceReader.GetConstant(4708))
                        ls_Statement = InstanceHolder073.Append(ls_Statement, InstanceHolder142.FormatParameter(StringTable.GetMessage(32137), EndDate));
                    ls_Statement = InstanceHolder073.Append(ls_Statement, StringTable.GetMessage(32730));
                }

                // ExecuteQuery fills ResultMessage, which is then overwritten by one of the three
                // outcomes below.
                ContactTable = ExecuteQuery(ls_Statement, ref ResultMessage);
                // This is the same status check as in LoadHistoryTable, with segment bounds,
                // comparison flag and expected result read from this method's constants.
                if (BoolComparer.AreEqual(JunctionHolder.ExtractSegment(ResultMessage, EmbeddedResourceReader.GetConstant(4712), EmbeddedResourceReader.GetConstant(4716)), StringTable.GetMessage(205), EmbeddedResourceReader.GetConstant(4720) != 0) != EmbeddedResourceReader.GetConstant(4724))
                {
                    // On failure the status is wrapped with a prefix and the current time, and the
                    // return skips logging.
                    ResultMessage = ShipmentTracker.FormatReconciliationMessage(StringTable.GetMessage(35908), ResultMessage, SingletonHolder128.GetCurrentTime());
                    return;
                }
                // On success the message is set to the same entry the status segment was compared
                // with.
                ResultMessage = StringTable.GetMessage(205);
                DigestBuilder.LogInfo(ContactTable, StringTable.GetMessage(21713));
            }
            catch (Exception ex)
            {
                // An exception replaces ResultMessage with the error prefix plus the exception
                // text; ContactTable keeps its earlier value if the query did not complete.
                ResultMessage = InstanceHolder073.Append(StringTable.GetMessage(12359), InstanceHolder075.GetErrorText(ex));
            }
        }

        /// <summary>
        /// Fills DetailTable and DetailMessage. Unlike the other two methods, it has no Filter
        /// condition, so Filter, FilterField and FilterOperator do not affect this query.
        /// </summary>
        private void LoadDetailTable()
        {
            try
            {
                string ls_Statement = string.Empty;
                ls_Statement = InstanceHolder073.Append(ls_Statement, StringTable.GetMessage(35941));
                ls_Statement = InstanceHolder073.Append(ls_Statement, StringTable.GetMessage(36095));
                ls_Statement = InstanceHolder073.Append(ls_Statement, StringTable.GetMessage(36233));
                // Here the firm-number piece sits between fixed pieces, and three more fixed
                // pieces follow it before the optional conditions are appended.
                ls_Statement = NotificationHub.AppendFirmNumber(ls_Statement, StringTable.GetMessage(36332), ClientId);
                ls_Statement = InstanceHolder073.Append(ls_Statement, StringTable.GetMessage(36397));
                ls_Statement = InstanceHolder073.Append(ls_Statement, StringTable.GetMessage(36506));
                ls_Statement = InstanceHolder073.Append(ls_Statement, StringTable.GetMessage(36627));
                if (!InstanceHolder103.IsBlank(Email))
                    ls_Statement = InstanceHolder073.Append(ls_Statement, InstanceHolder142.FormatParameter(StringTable.GetMessage(31719), EscapeSqlLiteral(Email)));
                if (!InstanceHolder103.IsBlank(Notes))
                    ls_Statement = InstanceHolder073.Append(ls_Statement, InstanceHolder142.FormatParameter(StringTable.GetMessage(31920), EscapeSqlLiteral(Notes)));
                if (!InstanceHolder103.IsBlank(Status))
                    ls_Statement = InstanceHolder073.Append(ls_Statement, InstanceHolder142.FormatParameter(StringTable.GetMessage(31979), EscapeSqlLiteral(Status)));

                // The date decision uses this method's own constants, read the same way as in the
                // other two methods.
                bool lb_SkipDates = InstanceHolder100.HasValue(ref StartDate)
                    ? EmbeddedResourceReader.GetConstant(4732) != 0
                    : (InstanceHolder100.HasValue(ref EndDate) ? 1 : 0) == EmbeddedResourceReader.GetConstant(4728);
                if (!lb_SkipDates)
                {
                    ls_Statement = InstanceHolder073.Append(ls_Statement, StringTable.GetMessage(32560));
                    ls_Statement = NotificationHub.AppendFirmNumber(ls_Statement, StringTable.GetMessage(32683), ClientId);
                    if ((InstanceHolder100.HasValue(ref StartDate) ? 1 : 0) != EmbeddedResourceReader.GetConstant(4736))
                        ls_Statement = InstanceHolder073.Append(ls_Statement, InstanceHolder142.FormatParameter(StringTable.GetMessage(32038), StartDate));
                    if ((InstanceHolder100.HasValue(ref EndDate) ? 1 : 0) != EmbeddedResourceReader.GetConstant(4740))
                        ls_Statement = InstanceHolder073.Append(ls_Statement, InstanceHolder142.FormatParameter(StringTable.GetMessage(32137), EndDate));
                    ls_Statement = InstanceHolder073.Append(ls_Statement, StringTable.GetMessage(32730));
                }

                // ExecuteQuery writes its status into DetailMessage through the ref argument
                // before the check reads it.
                DetailTable = ExecuteQuery(ls_Statement, ref DetailMessage);
                // The failure test compares the status segment with entry 205 and checks the
                // result against this method's stored constant.
                if (BoolComparer.AreEqual(JunctionHolder.ExtractSegment(DetailMessage, EmbeddedResourceReader.GetConstant(4744), EmbeddedResourceReader.GetConstant(4748)), StringTable.GetMessage(205), EmbeddedResourceReader.GetConstant(4752) != 0) != EmbeddedResourceReader.GetConstant(4756))
                {
                    // The failure text keeps the original status together with the current time,
                    // and the return skips logging.
                    DetailMessage = ShipmentTracker.FormatReconciliationMessage(StringTable.GetMessage(36763), DetailMessage, SingletonHolder128.GetCurrentTime());
                    return;
                }
                // On success DetailMessage becomes entry 205 and the rows are logged.
                DetailMessage = StringTable.GetMessage(205);
                DigestBuilder.LogInfo(DetailTable, StringTable.GetMessage(21734));
            }
            catch (Exception ex)
            {
                // An exception leaves DetailTable unchanged if the query did not complete, and
                // only DetailMessage reports it.
                DetailMessage = InstanceHolder073.Append(StringTable.GetMessage(12359), InstanceHolder075.GetErrorText(ex));
            }
        }
        #endregion
    }
}

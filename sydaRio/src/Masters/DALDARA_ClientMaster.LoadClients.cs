/*
 * Runs three more filtered queries for the client, storing rows in FamilyTable, BranchTable and
 * GroupTable and outcomes in clientError, contactError and addressError. Each builds its statement
 * the same way: fixed string-table pieces, the ClientId firm-number piece, optional escaped Email,
 * Notes, Status and Filter conditions, then an optional date block whose use and bounds are
 * decided by StartDate, EndDate and stored constants. After ExecuteQuery, a segment of the status
 * text is checked against string-table entry 205, and the error field becomes either a formatted
 * failure text or that entry. The table is logged on both paths. Exceptions are caught and turned
 * into an error text instead of being rethrown.
 */
using System;
using sydaRio.Class.Utility;
using Support;

namespace sydaRio.Class.Masters
{
    public sealed partial class DALDARA_ClientMaster : DALDARA_Connection
    {
        /// <summary>
        /// Loads the client list for the current filter settings.
        /// </summary>
        private void LoadClients()
        {
            try
            {
                // Each Append returns the grown string, so the text grows in call order: fixed
                // prefix, firm-number piece, conditions, then the date block.
                string vSql = string.Empty;
                vSql = InstanceHolder073.Append(vSql, StringTable.ReadString(32403));
                vSql = InstanceHolder073.Append(vSql, StringTable.ReadString(32474));
                // The ClientId firm-number piece is added before any optional condition, so every
                // statement carries it.
                vSql = NotificationHub.AppendFirmNumber(vSql, StringTable.ReadString(32515), ClientId);
                // Each condition is skipped when its field is null or empty. When set, the value
                // is escaped before it is placed in the text; with only Status set, one condition
                // follows the firm-number piece.
                if (!InstanceHolder103.IsNullOrEmpty(Email))
                {
                    vSql = InstanceHolder073.Append(vSql, InstanceHolder142.FormatParameter(StringTable.ReadString(31719), EscapeSqlLiteral(Email)));
                }
                if (!InstanceHolder103.IsNullOrEmpty(Notes))
                {
                    vSql = InstanceHolder073.Append(vSql, InstanceHolder142.FormatParameter(StringTable.ReadString(31920), EscapeSqlLiteral(Notes)));
                }
                if (!InstanceHolder103.IsNullOrEmpty(Status))
                {
                    vSql = InstanceHolder073.Append(vSql, InstanceHolder142.FormatParameter(StringTable.ReadString(31979), EscapeSqlLiteral(Status)));
                }
                // The Filter piece combines FilterField, Filter and the escaped FilterOperator.
                if (!InstanceHolder103.IsNullOrEmpty(Filter))
                {
                    vSql = InstanceHolder073.Append(vSql, VoucherBook.FormatExceptionMessage(StringTable.ReadString(19204), FilterField, Filter, EscapeSqlLiteral(FilterOperator)));
                }

                // When StartDate has a value, the stored constant alone decides whether dates are
                // skipped. Otherwise the presence of EndDate, as 1 or 0, is compared with a second
                // constant.
                bool skipDates = InstanceHolder100.HasValue(ref StartDate)
                    ? EmbeddedResourceReader.ReadInt32(4604) != 0
                    : (InstanceHolder100.HasValue(ref EndDate) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(4600);
                if (!skipDates)
                {
                    // The date block opens with its own piece and repeats the ClientId firm-number
                    // piece.
                    vSql = InstanceHolder073.Append(vSql, StringTable.ReadString(32560));
                    vSql = NotificationHub.AppendFirmNumber(vSql, StringTable.ReadString(32683), ClientId);
                    // The start and end bounds are tested independently, so either, both or
                    // neither may be added before the closing piece.
                    if ((InstanceHolder100.HasValue(ref StartDate) ? 1 : 0) != EmbeddedResourceReader.ReadInt32(4608))
                    {
                        vSql = InstanceHolder073.Append(vSql, InstanceHolder142.FormatParameter(StringTable.ReadString(32038), StartDate));
                    }
                    if ((InstanceHolder100.HasValue(ref EndDate) ? 1 : 0) != EmbeddedResourceReader.ReadInt32(4612))
                    {
                        vSql = InstanceHolder073.Append(vSql, InstanceHolder142.FormatParameter(StringTable.ReadString(32137), EndDate));
                    }
                    vSql = InstanceHolder073.Append(vSql, StringTable.ReadString(32730));
                }

                // ExecuteQuery writes its status text into clientError through the ref argument,
                // and the check below reads that status.
                FamilyTable = ExecuteQuery(vSql, ref clientError);

                // noError is true when the comparison of the status segment with entry 205 matches
                // the stored constant. The segment bounds and the comparison flag also come from
                // constants.
                bool noError = BoolComparer.AreEqual(
                    JunctionHolder.ExtractSegment(clientError, EmbeddedResourceReader.ReadInt32(4616), EmbeddedResourceReader.ReadInt32(4620)),
                    StringTable.ReadString(205),
                    EmbeddedResourceReader.ReadInt32(4624) != 0) == EmbeddedResourceReader.ReadInt32(4628);
                if (!noError)
                {
                    // A failure keeps the original status text inside the formatted message,
                    // together with the current time.
                    clientError = ShipmentTracker.FormatReconciliationMessage(StringTable.ReadString(32739), clientError, SingletonHolder128.GetCurrentTime());
                }
                else
                {
                    // On success clientError is set to the same entry the segment was compared
                    // with.
                    clientError = StringTable.ReadString(205);
                }
                // Logging runs after either branch, so FamilyTable is logged even when the check
                // reports a failure.
                DigestBuilder.LogInfo(FamilyTable, StringTable.ReadString(21620));
            }
            catch (Exception e)
            {
                // An exception replaces clientError with the error prefix plus the exception
                // message. FamilyTable keeps its earlier value if the query never completed.
                clientError = InstanceHolder073.Append(StringTable.ReadString(12359), InstanceHolder075.GetMessage(e));
            }
        }

        /// <summary>
        /// Loads the contacts of the clients for the current filter settings.
        /// </summary>
        private void LoadContacts()
        {
            // Fills BranchTable and contactError. Unlike LoadClients, it uses its own pieces for
            // the Email, Notes and Status conditions and for the opening of the date block, and it
            // appends one more fixed piece after the date block.
            try
            {
                string vSql = string.Empty;
                vSql = InstanceHolder073.Append(vSql, StringTable.ReadString(32776));
                vSql = InstanceHolder073.Append(vSql, StringTable.ReadString(32956));
                vSql = InstanceHolder073.Append(vSql, StringTable.ReadString(33154));
                vSql = InstanceHolder073.Append(vSql, StringTable.ReadString(33215));
                vSql = InstanceHolder073.Append(vSql, StringTable.ReadString(33326));
                // Five fixed pieces come before the firm-number piece.
                vSql = NotificationHub.AppendFirmNumber(vSql, StringTable.ReadString(33445), ClientId);
                if (!InstanceHolder103.IsNullOrEmpty(Email))
                {
                    // The Email, Notes and Status conditions use different string-table entries
                    // from the other loaders, though each value is still escaped first.
                    vSql = InstanceHolder073.Append(vSql, InstanceHolder142.FormatParameter(StringTable.ReadString(33512), EscapeSqlLiteral(Email)));
                }
                if (!InstanceHolder103.IsNullOrEmpty(Notes))
                {
                    vSql = InstanceHolder073.Append(vSql, InstanceHolder142.FormatParameter(StringTable.ReadString(33593), EscapeSqlLiteral(Notes)));
                }
                if (!InstanceHolder103.IsNullOrEmpty(Status))
                {
                    vSql = InstanceHolder073.Append(vSql, InstanceHolder142.FormatParameter(StringTable.ReadString(33674), EscapeSqlLiteral(Status)));
                }
                if (!InstanceHolder103.IsNullOrEmpty(Filter))
                {
                    vSql = InstanceHolder073.Append(vSql, VoucherBook.FormatExceptionMessage(StringTable.ReadString(19204), FilterField, Filter, EscapeSqlLiteral(FilterOperator)));
                }

                // The skip decision reads this method's own constants in the same pattern as
                // LoadClients.
                bool skipDates = InstanceHolder100.HasValue(ref StartDate)
                    ? EmbeddedResourceReader.ReadInt32(4636) != 0
                    : (InstanceHolder100.HasValue(ref EndDate) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(4632);
                if (!skipDates)
                {
                    // The date block opens with a piece of its own but reuses the shared
                    // firm-number, bound and closing entries.
                    vSql = InstanceHolder073.Append(vSql, StringTable.ReadString(33755));
                    vSql = NotificationHub.AppendFirmNumber(vSql, StringTable.ReadString(32683), ClientId);
                    if ((InstanceHolder100.HasValue(ref StartDate) ? 1 : 0) != EmbeddedResourceReader.ReadInt32(4640))
                    {
                        vSql = InstanceHolder073.Append(vSql, InstanceHolder142.FormatParameter(StringTable.ReadString(32038), StartDate));
                    }
                    if ((InstanceHolder100.HasValue(ref EndDate) ? 1 : 0) != EmbeddedResourceReader.ReadInt32(4644))
                    {
                        vSql = InstanceHolder073.Append(vSql, InstanceHolder142.FormatParameter(StringTable.ReadString(32137), EndDate));
                    }
                    vSql = InstanceHolder073.Append(vSql, StringTable.ReadString(32730));
                }
                // This trailing piece is appended whether or not the date block was added, so it
                // always ends the statement.
                vSql = InstanceHolder073.Append(vSql, StringTable.ReadString(33901));

                // ExecuteQuery fills contactError through the ref argument before the status
                // check.
                BranchTable = ExecuteQuery(vSql, ref contactError);

                // The status check uses this method's own bounds, flag and expected constant.
                bool noError = BoolComparer.AreEqual(
                    JunctionHolder.ExtractSegment(contactError, EmbeddedResourceReader.ReadInt32(4648), EmbeddedResourceReader.ReadInt32(4652)),
                    StringTable.ReadString(205),
                    EmbeddedResourceReader.ReadInt32(4656) != 0) == EmbeddedResourceReader.ReadInt32(4660);
                if (!noError)
                {
                    // On failure the original status and the current time go into the formatted
                    // text.
                    contactError = ShipmentTracker.FormatReconciliationMessage(StringTable.ReadString(34055), contactError, SingletonHolder128.GetCurrentTime());
                }
                else
                {
                    contactError = StringTable.ReadString(205);
                }
                // BranchTable is logged after either outcome of the check.
                DigestBuilder.LogInfo(BranchTable, StringTable.ReadString(21657));
            }
            catch (Exception e)
            {
                // Only contactError reports an exception; BranchTable is not reset.
                contactError = InstanceHolder073.Append(StringTable.ReadString(12359), InstanceHolder075.GetMessage(e));
            }
        }

        /// <summary>
        /// Loads the addresses of the clients for the current filter settings.
        /// </summary>
        private void LoadAddresses()
        {
            // Fills GroupTable and addressError by the same steps as LoadClients, with a
            // five-piece prefix and its own constants for the date and status decisions.
            try
            {
                string vSql = string.Empty;
                vSql = InstanceHolder073.Append(vSql, StringTable.ReadString(34088));
                vSql = InstanceHolder073.Append(vSql, StringTable.ReadString(34185));
                vSql = InstanceHolder073.Append(vSql, StringTable.ReadString(34242));
                vSql = InstanceHolder073.Append(vSql, StringTable.ReadString(34289));
                vSql = InstanceHolder073.Append(vSql, StringTable.ReadString(34344));
                // The firm-number piece follows the five fixed pieces and comes before any
                // optional condition.
                vSql = NotificationHub.AppendFirmNumber(vSql, StringTable.ReadString(34463), ClientId);
                if (!InstanceHolder103.IsNullOrEmpty(Email))
                {
                    vSql = InstanceHolder073.Append(vSql, InstanceHolder142.FormatParameter(StringTable.ReadString(31719), EscapeSqlLiteral(Email)));
                }
                if (!InstanceHolder103.IsNullOrEmpty(Notes))
                {
                    vSql = InstanceHolder073.Append(vSql, InstanceHolder142.FormatParameter(StringTable.ReadString(31920), EscapeSqlLiteral(Notes)));
                }
                if (!InstanceHolder103.IsNullOrEmpty(Status))
                {
                    vSql = InstanceHolder073.Append(vSql, InstanceHolder142.FormatParameter(StringTable.ReadString(31979), EscapeSqlLiteral(Status)));
                }
                // The Filter piece is built as in LoadClients, from FilterField, Filter and the
                // escaped FilterOperator.
                if (!InstanceHolder103.IsNullOrEmpty(Filter))
                {
                    vSql = InstanceHolder073.Append(vSql, VoucherBook.FormatExceptionMessage(StringTable.ReadString(19204), FilterField, Filter, EscapeSqlLiteral(FilterOperator)));
                }

                // This method reads its own constants for the skip decision, so its date handling
                // can differ from the other loaders.
                bool skipDates = InstanceHolder100.HasValue(ref StartDate)
                    ? EmbeddedResourceReader.ReadInt32(4668) != 0
                    : (InstanceHolder100.HasValue(ref EndDate) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(4664);
                if (!skipDates)
                {
                    vSql = InstanceHolder073.Append(vSql, StringTable.ReadString(32560));
                    vSql = NotificationHub.AppendFirmNumber(vSql, StringTable.ReadString(32683), ClientId);
                    if ((InstanceHolder100.HasValue(ref StartDate) ? 1 : 0) != EmbeddedResourceReader.ReadInt32(4672))
                    {
                        vSql = InstanceHolder073.Append(vSql, InstanceHolder142.FormatParameter(StringTable.ReadString(32038), StartDate));
                    }
                    if ((InstanceHolder100.HasValue(ref EndDate) ? 1 : 0) != EmbeddedResourceReader.ReadInt32(4676))
                    {
                        vSql = InstanceHolder073.Append(vSql, InstanceHolder142.FormatParameter(StringTable.ReadString(32137), EndDate));
                    }
                    vSql = InstanceHolder073.Append(vSql, StringTable.ReadString(32730));
                }

                // ExecuteQuery writes its status into addressError through the ref argument.
                GroupTable = ExecuteQuery(vSql, ref addressError);

                // The status segment is compared with entry 205, and the result is checked against
                // this method's stored constant.
                bool noError = BoolComparer.AreEqual(
                    JunctionHolder.ExtractSegment(addressError, EmbeddedResourceReader.ReadInt32(4680), EmbeddedResourceReader.ReadInt32(4684)),
                    StringTable.ReadString(205),
                    EmbeddedResourceReader.ReadInt32(4688) != 0) == EmbeddedResourceReader.ReadInt32(4692);
                if (!noError)
                {
                    // A failed check wraps the original status with a prefix and the current time.
                    addressError = ShipmentTracker.FormatReconciliationMessage(StringTable.ReadString(34526), addressError, SingletonHolder128.GetCurrentTime());
                }
                else
                {
                    addressError = StringTable.ReadString(205);
                }
                // GroupTable is logged on both paths of the check.
                DigestBuilder.LogInfo(GroupTable, StringTable.ReadString(21692));
            }
            catch (Exception e)
            {
                // An exception sets addressError to the error prefix plus the message. GroupTable
                // keeps its earlier value if the query did not complete.
                addressError = InstanceHolder073.Append(StringTable.ReadString(12359), InstanceHolder075.GetMessage(e));
            }
        }
    }
}

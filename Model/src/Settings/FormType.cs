/*
 * Twenty-six form kinds numbered 0 to 25 in declared order, so Pledge is the default; inserting a
 * member shifts every later value.
 */
namespace Model.Settings
{
    public enum FormType
    {
        Pledge,
        UnPledge,
        Invocation,
        JournalVoucher,
        CreditDebitNotes,
        /// <summary>
        /// Demat, Remat and Repurchase each have Verify, UnVerify and Reject members; Remat and
        /// Repurchase also have Entry.
        /// </summary>
        DematVerify,
        DematUnVerify,
        DematReject,
        RematEntry,
        RematVerify,
        RematUnVerify,
        RematReject,
        RepurchaseEntry,
        RepurchaseVerify,
        RepurchaseUnVerify,
        RepurchaseReject,
        TrialBalance,
        GroupwiseTrialBalance,
        ChequebookInventoryControl,
        ChequebookPendingSummary,
        IsinWiseHolding,
        IsinWiseTransaction,
        ScanSign,
        ScanInstruction,
        DISScannedInstruction,
        ODINHolding

    }
}

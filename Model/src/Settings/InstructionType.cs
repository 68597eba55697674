/*
 * Thirty-two instruction kinds numbered 0 to 31 by declared order; inserting a member renumbers
 * every later one.
 */
namespace Model.Settings
{
    public enum InstructionType
    {
        /// <summary>
        /// None is 0 and the default; All, at 1, is a separate member.
        /// </summary>
        None,
        All,
        OnMarket,
        OffMarket,
        InterSettlement,
        InterDepository,
        PooltoPool,
        PayIn,
        PayOut,
        CMDelivery,
        CMReceipt,
        AccountTransfer,
        POA,
        Earlypayin,
        Others,
        ClientInstruction,
        CMPoolToCMPool,
        AccountClosure,
        AccountTransmission,
        /// <summary>
        /// The Pledge members pair a Request with a Confirmation for the plain, Closure and
        /// Invocation forms.
        /// </summary>
        PledgeRequest,
        PledgeConfirmation,
        PledgeClosureRequest,
        PledgeClosureConfirmation,
        PledgeInvocationRequest,
        PledgeInvocationConfirmation,
        Demat,
        Remat,
        ClientCombine,
        Repurchase,
        Freeze,
        Unfreeze,
        SpicePOARegister
    }
}

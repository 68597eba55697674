/*
 * Twenty-four lookup categories numbered 0 to 23 in declared order; MarketType, at 0, is the value
 * an unset field reads as.
 */
namespace Model.Settings
{
    public enum Lookuptype
    {
        MarketType,
        TypeOfDocument,
        CourierPODStatus,
        ISINSecurityType,
        InstructionTransferReasonCode,
        DISBookStopReasonCode,
        /// <summary>
        /// ClientStatusCreation and ClientSubStatusCreation sit next to each other, with values 6
        /// and 7.
        /// </summary>
        ClientStatusCreation,
        ClientSubStatusCreation,
        AMCExclude,
        RiskCategory,
        AnnualIncome,
        FreezeLevel,
        FreezeReason,
        InterestDividendtoInvestorClass,
        DividendInterestSubType,
        DividendInterestType,
        DematRejectionCode,
        AadhaarNonUpdationReason,
        ChangeOfKartaReason,
        ClientNameChangeReasonCode,
        ClModificationReasonCode,
        DisBlockReasonCodeLookup,
        DisModificationReasonCode,
        ModeOfPayment


    }
}

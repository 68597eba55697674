/*
 * Lists 49 named values numbered implicitly in declaration order, from Cash = 0 through 48. No
 * member has an explicit value, so inserting or reordering members shifts every later number and
 * changes any stored or cast integer. Appending at the end keeps the existing numbers.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    public enum FormTypeName
    {
        Cash,
        CP,
        Fno,
        DeliveryPosition,
        ContractNote,
        PenaltyPositionReport,
        DelMktAndDelTransfer_DelvReceiptProcessed,
        LetterForm_GenerateLetterFile,
        Debitnote,
        grdrptAllSettlements,
        grdrptCurrentSettlement,
        Client,
        Broker,
        /// <summary>
        /// Value 13; default(FormTypeName) is Cash, 0, not this member.
        /// </summary>
        enmNone,
        enmSaudaFinalityBook,
        enmCashFinalityWise,
        enmCashSaudaWise,
        frmWAPDetails,
        Notional,
        Frm_Rpt_ClientSegments,
        TransactionRegisterPortrait,
        TransactionRegisterLandscape,
        Physical,
        MarketRate,
        Owner,
        ShareIO,
        DPDRBTRN,
        Scrip,
        Equity,
        Commodity,
        Economy,
        NotionalProfitLossformDetail,
        FundsAvailableDetailed,
        NotionalDateWise,
        ActualIgnoreSquareOff,
        Clientwise,
        ClientwiseSec,
        ClientwiseCommulative,
        ALL,
        ForEPCA,
        ForHSIC,
        Demat,
        MinutesInStage,
        UltimateStatusCommon,
        IxretoUltimateStatus,
        UltimateFinalStatus,
        Derivative,
        DerivativeChequeSlip,
        /// <summary>
        /// Value 48, the highest.
        /// </summary>
        DelSharesDelivery
    }
}

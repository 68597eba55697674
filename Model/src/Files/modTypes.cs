using System.Security.Policy;
using System.ServiceModel.Security;

namespace Model.Files
{
    public class modTypes
    {
        /// <summary>
        /// Members are numbered implicitly from 0 in declaration order. Inserting or reordering
        /// shifts every later value, which matters wherever the number rather than the name is
        /// stored or compared.
        /// </summary>
        public enum ImportTypes
        {
            BPMaster,
            SettlementMaster,
            ISINMaster,
            ACAMaster,
            POAMasterCorporate,
            POAMasterIndividual,
            ClientWiseHolding,
            ClientMaster,

            ClosingRates,

            /// <summary>
            /// The date part of the file names below is month, day, then two-digit year.
            /// </summary>
            BoResponse,   // of the format BORESPONSE_MMDDYY.DAT      
            InstructionResponse, // of the format INSTRESPONSE_MMDDYY.DAT   
            GlobalInstructionResponse, // of the format GLOBALINSTRESPONSE_MMDDYY.DAT  
            ClientModification,   // of the format CLIENTMODREPT_MMDDYY.DAT  
            FeesCodeChange, //of the format FEECODECHG_MMDDYY.DAT.
            RTAMaster,
            CorporateMaster,

            #region New Release Demat Details
            BannedDematDetails,
            PoorDematDetails,
            HodlingTransaction,
            #endregion

            #region DPL SPICE Import
            Transaction,  //i.e. RPT802.txt
            StatementofTransaction,  //i.e. RPT831.txt
            TransactionPayInInstruction,  //i.e. RPT198.txt
            TransactionPayOutInstruction,  //i.e. SPICE_PI_PO.TXT
            TransactionInterSettlement,  //i.e.  RPT752.txt
            TransactionInterDepository, //i.e. RPT852.txt
            /// <summary>
            /// Unlike its neighbours, this member has no file name noted.
            /// </summary>
            TransactionPOAInstructions, 
            TransactionPoolCM, //i.e. RPT030.txt
            TransactionPoolTransfer,  //i.e. RPT130.txt           
            Instruction,  //i.e. RPT014.txt
            ChangedOrderOftheDayWeb,  //i.e. ChangedOrderOftheDay_Web_MMDDYY.DAT 
            ChangedOrderOftheDay,  //i.e. ChangedOrderOftheDay_MMDDYY.DAT 
            BankStatement,
            POASignature,
            ClientSignature,
            POAMapping,
            BannedEntity,
            SlipBookIssue,
            ExportDemat,
            ExportRemat,

            RePurchase,
            PledgeInstruction,
            ReceiptInstruction,
            #endregion

            // Common import ==============
            CommonImport,

            BankMaster,

            ClientSignatureReImport,

            PledgeStatus,

            DisScanImage,

            POATargetClientMapping,
            BSDAClientValuation,
            DividendAndInterestDetails
        }
    }
}

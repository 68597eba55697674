/*
 * A single bag of selections: Package holds one boolean switch per named area (client, branch,
 * family, status and other masters, holdings, transactions, fees, demat and remat, vouchers and
 * more) plus one CashBank value, CashBankType. The switches are independent of each other; nothing
 * in the class enforces that any combination is valid or that CashBankType is used only when the
 * CashBank switch is on. Every setter stores the value in its backing field through the inherited
 * SetValue, passing the property name as a string. A fresh instance has every switch false.
 */
using Model.Settings;
using System.ComponentModel.DataAnnotations;



namespace Model
{
    public class Package : modBase<Package>
    {
        /// <summary>
        /// The field list runs in a different order from the properties below, e.g. _OnlyClient is
        /// first here but its property sits after Remat, and _Transaction precedes _CashBank here
        /// but follows it below; match fields to properties by name, not position.
        /// </summary>
        private bool _OnlyClient;
        private bool _Client;
        private bool _Branch;
        private bool _Family;
        private bool _ClientStatus;
        private bool _CustomerStatus;
        private bool _FeeMaster;
        private bool _GroupMaster;
        private bool _CustomerSubStatus;
        private bool _CustomerCategory;
        private bool _CustomerOccupation;
        private bool _BankAccountType;
        private bool _BillingFrequency;
        private bool _SMSDetails;
        private bool _Remissier;
        private bool _POA;
        private bool _Holding;
        private bool _Transaction;
        private bool _Financial;
        private bool _Instruction;
        private bool _Fees;
        private bool _Demat;
        private bool _Remat;
        private bool _CashBank;
        /// <summary>
        /// The only non-bool field: it holds a CashBank value beside the CashBank switch, and a new
        /// Package starts with that type's default.
        /// </summary>
        private CashBank _CashBankType;
        private bool _Courier;
        private bool _Voucher;
        private bool _GeneralAccount;
        private bool _ISIN;
        private bool _Document;
        private bool _Dispatch;
        private bool _RiskCategory;
        private bool _AnnualIncome;
        private bool _StateMaster;
        private bool _BankMaster;
        private bool _CoparcenerMaster;
        private bool _AadhaarNonUpdationReasonMaster;


        /// <summary>
        /// Display names from Client through SMSDetails are all-lowercase forms of the property
        /// names, so anything reading them through DisplayAttribute sees, for example, client
        /// rather than Client and smsdetails rather than SMSDetails.
        /// </summary>
        [Display(Name = "client")]
        public bool Client
        {
            get { return _Client; }
            set { SetValue(ref _Client, value, "Client"); }
        }

        [Display(Name = "branch")]
        public bool Branch
        {
            get { return _Branch; }
            set { SetValue(ref _Branch, value, "Branch"); }
        }

        [Display(Name = "family")]
        public bool Family
        {
            get { return _Family; }
            set { SetValue(ref _Family, value, "Family"); }
        }

        [Display(Name = "clientstatus")]
        public bool ClientStatus
        {
            get { return _ClientStatus; }
            set { SetValue(ref _ClientStatus, value, "ClientStatus"); }
        }

        [Display(Name = "customerstatus")]
        public bool CustomerStatus
        {
            get { return _CustomerStatus; }
            set { SetValue(ref _CustomerStatus, value, "CustomerStatus"); }
        }

        [Display(Name = "feemaster")]
        public bool FeeMaster
        {
            get { return _FeeMaster; }
            set { SetValue(ref _FeeMaster, value, "FeeMaster"); }
        }

        [Display(Name = "groupmaster")]
        public bool GroupMaster
        {
            get { return _GroupMaster; }
            set { SetValue(ref _GroupMaster, value, "GroupMaster"); }
        }

        [Display(Name = "customersubstatus")]
        public bool CustomerSubStatus
        {
            get { return _CustomerSubStatus; }
            set { SetValue(ref _CustomerSubStatus, value, "CustomerSubStatus"); }
        }

        [Display(Name = "customercategory")]
        public bool CustomerCategory
        {
            get { return _CustomerCategory; }
            set { SetValue(ref _CustomerCategory, value, "CustomerCategory"); }
        }

        [Display(Name = "customeroccupation")]
        public bool CustomerOccupation
        {
            get { return _CustomerOccupation; }
            set { SetValue(ref _CustomerOccupation, value, "CustomerOccupation"); }
        }

        [Display(Name = "bankaccounttype")]
        public bool BankAccountType
        {
            get { return _BankAccountType; }
            set { SetValue(ref _BankAccountType, value, "BankAccountType"); }
        }

        [Display(Name = "billingfrequency")]
        public bool BillingFrequency
        {
            get { return _BillingFrequency; }
            set { SetValue(ref _BillingFrequency, value, "BillingFrequency"); }
        }

        [Display(Name = "smsdetails")]
        public bool SMSDetails
        {
            get { return _SMSDetails; }
            set { SetValue(ref _SMSDetails, value, "SMSDetails"); }
        }

        /// <summary>
        /// The Display name adds a suffix, Remissierdetails, so it no longer matches the property
        /// name Remissier.
        /// </summary>
        [Display(Name = "Remissierdetails")]
        public bool Remissier
        {
            get { return _Remissier; }
            set { SetValue(ref _Remissier, value, "Remissier"); }
        }

        /// <summary>
        /// Likewise POAdetails for POA.
        /// </summary>
        [Display(Name = "POAdetails")]
        public bool POA
        {
            get { return _POA; }
            set { SetValue(ref _POA, value, "POA"); }
        }

        /// <summary>
        /// From here on the Display names keep the property's own casing, e.g. Holding and
        /// CashBank.
        /// </summary>
        [Display(Name = "Holding")]
        public bool Holding
        {
            get { return _Holding; }
            set { SetValue(ref _Holding, value, "Holding"); }
        }

        [Display(Name = "CashBank")]
        public bool CashBank
        {
            get { return _CashBank; }
            set { SetValue(ref _CashBank, value, "CashBank"); }
        }

        [Display(Name = "Courier")]
        public bool Courier
        {
            get { return _Courier; }
            set { SetValue(ref _Courier, value, "Courier"); }
        }

        /// <summary>
        /// Voucher, GeneralAccount and CashBankType carry no Display attribute, so DisplayAttribute
        /// lookups return nothing for them, unlike the CashBank switch just above.
        /// </summary>
        public bool Voucher
        {
            get { return _Voucher; }
            set { SetValue(ref _Voucher, value, "Voucher"); }
        }

        public bool GeneralAccount
        {
            get { return _GeneralAccount; }
            set { SetValue(ref _GeneralAccount, value, "GeneralAccount"); }
        }

        /// <summary>
        /// Holds which CashBank value applies; it is set on its own and is neither cleared nor
        /// checked when the CashBank switch is false.
        /// </summary>
        public CashBank CashBankType
        {
            get { return _CashBankType; }
            set { SetValue(ref _CashBankType, value, "CashBankType"); }
        }

        [Display(Name = "Transaction")]
        public bool Transaction
        {
            get { return _Transaction; }
            set { SetValue(ref _Transaction, value, "Transaction"); }
        }

        [Display(Name = "Financial")]
        public bool Financial
        {
            get { return _Financial; }
            set { SetValue(ref _Financial, value, "Financial"); }
        }

        [Display(Name = "Instruction")]
        public bool Instruction
        {
            get { return _Instruction; }
            set { SetValue(ref _Instruction, value, "Instruction"); }
        }

        [Display(Name = "Fees")]
        public bool Fees
        {
            get { return _Fees; }
            set { SetValue(ref _Fees, value, "Fees"); }
        }

        [Display(Name = "Demat")]
        public bool Demat
        {
            get { return _Demat; }
            set { SetValue(ref _Demat, value, "Demat"); }
        }

        [Display(Name = "Remat")]
        public bool Remat
        {
            get { return _Remat; }
            set { SetValue(ref _Remat, value, "Remat"); }
        }

        /// <summary>
        /// OnlyClient has no Display attribute and is independent of Client; setting one leaves the
        /// other unchanged.
        /// </summary>
        public bool OnlyClient
        {
            get { return _OnlyClient; }
            set { SetValue(ref _OnlyClient, value, "OnlyClient"); }
        }

        /// <summary>
        /// ISIN is the last member with a Display attribute; every member after it has none.
        /// </summary>
        [Display(Name = "ISIN")]
        public bool ISIN
        {
            get { return _ISIN; }
            set { SetValue(ref _ISIN, value, "ISIN"); }
        }

        
        /// <summary>
        /// Document through AadhaarNonUpdationReasonMaster are plain switches of the same shape,
        /// each false until set and each passing its full property name to SetValue.
        /// </summary>
        public bool Document
        {
            get { return _Document; }
            set { SetValue(ref _Document, value, "Document"); }
        }

        public bool Dispatch
        {
            get { return _Dispatch; }
            set { SetValue(ref _Dispatch, value, "Dispatch"); }
        }

        public bool RiskCategory
        {
            get { return _RiskCategory; }
            set { SetValue(ref _RiskCategory, value, "RiskCategory"); }
        }

        public bool AnnualIncome
        {
            get { return _AnnualIncome; }
            set { SetValue(ref _AnnualIncome, value, "AnnualIncome"); }
        }

        public bool StateMaster
        {
            get { return _StateMaster; }
            set { SetValue(ref _StateMaster, value, "StateMaster"); }
        }

        public bool BankMaster
        {
            get { return _BankMaster; }
            set { SetValue(ref _BankMaster, value, "BankMaster"); }
        }

        public bool CoparcenerMaster
        {
            get { return _CoparcenerMaster; }
            set { SetValue(ref _CoparcenerMaster, value, "CoparcenerMaster"); }
        }

        public bool AadhaarNonUpdationReasonMaster
        {
            get { return _AadhaarNonUpdationReasonMaster; }
            set { SetValue(ref _AadhaarNonUpdationReasonMaster, value, "AadhaarNonUpdationReasonMaster"); }
        }
    }
}

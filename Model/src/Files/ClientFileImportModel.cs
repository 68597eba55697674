/*
 * Holds the data used when files are imported: one object describing a single import request, one
 * record of a past import or export run, and several row types for imported master data. The types
 * hold state only, with no logic beyond property accessors apart from FileType's call to SetValue
 * in modRecentImportFile, and they share no fields with one another. modImportFiles can carry a
 * list of modImportBankStatement rows next to its bank fields, and its Required attributes let
 * DataAnnotations validation reject a request with no bank name, selection, format or account
 * number. Most row types begin with Result and Reason strings, which nothing here sets or checks.
 */
using Model;
using Model.Files;
using Model.Settings;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Model.Files
{
    /// <summary>
    /// Each property wraps its own field with no checks, so until a caller assigns them, unset
    /// strings stay null, ints stay 0, bools stay false and icfiletime stays DateTime.MinValue.
    /// </summary>
    public class modImportFiles
    {
        /// <summary>
        /// _CCLIENTROLE backs the CCLIENTROLE property further down; it sits here, away from that
        /// property, but behaves like every other backing field.
        /// </summary>
        private string _CCLIENTROLE;

		private string m_oresult;
        public string oresult
        {
            get { return m_oresult; }
            set { m_oresult = value; }
        }

        private string m_imuact;
        public string imuact
        {
            get { return m_imuact; }
            set { m_imuact = value; }
        }

		private bool m_ChequeInward;
		public bool ChequeInward
		{
			get { return m_ChequeInward; }
			set { m_ChequeInward = value; }
		}


		private string m_icoption;
        public string icoption
        {
            get { return m_icoption; }
            set { m_icoption = value; }
        }

        private string m_icfilename;
        public string icfilename
        {
            get { return m_icfilename; }
            set { m_icfilename = value; }
        }

        private string m_icfiledirectory;
        public string icfiledirectory
        {
            get { return m_icfiledirectory; }
            set { m_icfiledirectory = value; }
        }

        private string m_icsrcfile;
        public string icsrcfile
        {
            get { return m_icsrcfile; }
            set { m_icsrcfile = value; }
        }

        private string m_icusername;
        public string icusername
        {
            get { return m_icusername; }
            set { m_icusername = value; }
        }

        /// <summary>
        /// As a non-nullable DateTime, icfiletime cannot use null to mean "not set"; an unassigned
        /// value reads as DateTime.MinValue, so a caller that needs to detect absence has to
        /// compare against that value.
        /// </summary>
        private DateTime m_icfiletime;
        public DateTime icfiletime
        {
            get { return m_icfiletime; }
            set { m_icfiletime = value; }
        }

        private string m_icoutfile;
        public string icoutfile
        {
            get { return m_icoutfile; }
            set { m_icoutfile = value; }
        }

        private string m_iServerOutPutLocation;
        public string iServerOutPutLocation
        {
            get { return m_iServerOutPutLocation; }
            set { m_iServerOutPutLocation = value; }
        }

        private string m_iServerDownloadLocation;
        public string iServerDownloadLocation
        {
            get { return m_iServerDownloadLocation; }
            set { m_iServerDownloadLocation = value; }
        }

        private string m_iImportOptionType;
        public string iImportOptionType
        {
            get { return m_iImportOptionType; }
            set { m_iImportOptionType = value; }
        }

        private string m_iImportFormat;
        public string iImportFormat
        {
            get { return m_iImportFormat; }
            set { m_iImportFormat = value; }
        }

        private bool m_IsSpeede;
        public bool IsSpeede
        {
            get { return m_IsSpeede; }
            set { m_IsSpeede = value; }
        }

        /// <summary>
        /// nFormat and iPayOutType are plain ints with no range check; an unassigned value reads as
        /// 0, which cannot be told apart from a zero that was set on purpose.
        /// </summary>
        private int m_nFormat;
        public int nFormat
        {
            get { return m_nFormat; }
            set { m_nFormat = value; }
        }

        private int m_iPayOutType;
        public int iPayOutType
        {
            get { return m_iPayOutType; }
            set { m_iPayOutType = value; }
        }

        /// <summary>
        /// This FileType uses the modTypes.ImportTypes enum, whereas FileType on
        /// modRecentImportFile is a string; nothing here converts one into the other.
        /// </summary>
        private modTypes.ImportTypes m_FileType;
        public modTypes.ImportTypes FileType
        {
            get { return m_FileType; }
            set { m_FileType = value; }
        }

        private string _DPID;
        public string DPID
        {
            get { return _DPID; }
            set { _DPID = value; }
        }

        public string CCLIENTROLE 
        {
            get { return _CCLIENTROLE; }
            set { _CCLIENTROLE = value; }
        }

        private string m_iImportBankName;
        /// <summary>
        /// Required makes DataAnnotations validation fail on null, empty or whitespace-only text
        /// because AllowEmptyStrings stays false; iImportBankName and iImportBankSelection carry
        /// the same message text, so the message alone does not show which of the two failed.
        /// </summary>
        [Required(ErrorMessage = "Please Select Bank Name.")]
        public string iImportBankName
        {
            get { return m_iImportBankName; }
            set { m_iImportBankName = value; }
        }

        private string m_iImportBankSelection;
        [Required(ErrorMessage = "Please Select Bank Name.")]
        public string iImportBankSelection
        {
            get { return m_iImportBankSelection; }
            set { m_iImportBankSelection = value; }
        }

        private string m_iImportBankFormat;
        /// <summary>
        /// Validated the same way as the bank name; the format text is not checked against any list
        /// here, so any non-blank value passes.
        /// </summary>
        [Required(ErrorMessage = "Please select Bank File Format")]
        public string iImportBankFormat
        {
            get { return m_iImportBankFormat; }
            set { m_iImportBankFormat = value; }
        }

        private string m_iImportAccNo;
        /// <summary>
        /// Only presence is checked: Required accepts any non-blank text, with no rule on length or
        /// digits.
        /// </summary>
        [Required(ErrorMessage = "Please Enter Account No.")]
        public string iImportAccNo
        {
            get { return m_iImportAccNo; }
            set { m_iImportAccNo = value; }
        }

        /// <summary>
        /// iImportBankID has no Required attribute, so a request passes validation with it null
        /// even though bank name and selection are mandatory.
        /// </summary>
        private string m_iImportBankID;
        public string iImportBankID
        {
            get { return m_iImportBankID; }
            set { m_iImportBankID = value; }
        }

        /// <summary>
        /// The list starts as null, not empty, so readers must test for null before iterating; the
        /// setter stores the reference it is given, so later changes to that list show through this
        /// property.
        /// </summary>
        private List<modImportBankStatement> m_listBankStatement;
        public List<modImportBankStatement> listBankStatement
        {
            get { return m_listBankStatement; }
            set { m_listBankStatement = value; }
        }
    }

	/// <summary>
	/// Derives from modBase with itself as the type argument; FileType is the only property that
	/// calls the base SetValue, and every other setter writes its field directly.
	/// </summary>
	public class modRecentImportFile : Model.Settings.modBase<modRecentImportFile>
	{
		private string _FileType;
		public string FileType
		{
			get { return _FileType; }
			// The field is assigned before SetValue runs, so SetValue receives the field by
			// reference already holding value; any comparison of old and new value inside SetValue
			// would find them equal.
			set { _FileType = value; SetValue(ref _FileType, value, "FileType"); }
		}

		private string m_FileName;
		public string FileName
		{
			get { return m_FileName; }
			set { m_FileName = value; }
		}

		/// <summary>
		/// Nullable, so an unknown date can be stored as null; the time of day is kept apart as
		/// text in FileTime, so a reader who needs a full timestamp must combine and parse the two.
		/// </summary>
		private DateTime? m_FileDate;
		public DateTime? FileDate
		{
			get { return m_FileDate; }
			set { m_FileDate = value; }
		}

		private string m_FileTime;
		public string FileTime
		{
			get { return m_FileTime; }
			set { m_FileTime = value; }
		}

		private string m_UserName;
		public string UserName
		{
			get { return m_UserName; }
			set { m_UserName = value; }
		}

		/// <summary>
		/// Only this start value is a DateTime?; ImpExpStartTime and ImpExpEndDate are strings, so
		/// they cannot be compared as dates without parsing.
		/// </summary>
		private DateTime? m_ImpExpDate;
		public DateTime? ImpExpDate
		{
			get { return m_ImpExpDate; }
			set { m_ImpExpDate = value; }
		}

		private string m_ImpExpStartTime;
		public string ImpExpStartTime
		{
			get { return m_ImpExpStartTime; }
			set { m_ImpExpStartTime = value; }
		}

		private string m_ImpExpEndDate;
		public string ImpExpEndDate
		{
			get { return m_ImpExpEndDate; }
			set { m_ImpExpEndDate = value; }
		}

		/// <summary>
		/// The three counters are independent ints, and nothing here keeps TotalNoOfRecords equal
		/// to SuccessRecords plus FailureRecords; for example, 10 total with 7 succeeded and 3
		/// failed only holds if the writer sets all three to match.
		/// </summary>
		private int m_TotalNoOfRecords;
		public int TotalNoOfRecords
		{
			get { return m_TotalNoOfRecords; }
			set { m_TotalNoOfRecords = value; }
		}

		private int m_SuccessRecords;
		public int SuccessRecords
		{
			get { return m_SuccessRecords; }
			set { m_SuccessRecords = value; }
		}

		private int m_FailureRecords;
		public int FailureRecords
		{
			get { return m_FailureRecords; }
			set { m_FailureRecords = value; }
		}

		private string m_ImpExpStatus;
		public string ImpExpStatus
		{
			get { return m_ImpExpStatus; }
			set { m_ImpExpStatus = value; }
		}

		private string m_SuccessFailureStatus;
		public string SuccessFailureStatus
		{
			get { return m_SuccessFailureStatus; }
			set { m_SuccessFailureStatus = value; }
		}

		private string m_FailureReason;
		public string FailureReason
		{
			get { return m_FailureReason; }
			set { m_FailureReason = value; }
		}

		/// <summary>
		/// StartDate and EndDate are nullable and unchecked, so an EndDate earlier than StartDate
		/// is accepted as given.
		/// </summary>
		private DateTime? m_StartDate;
		public DateTime? StartDate
		{
			get { return m_StartDate; }
			set { m_StartDate = value; }
		}

		private DateTime? m_EndDate;
		public DateTime? EndDate
		{
			get { return m_EndDate; }
			set { m_EndDate = value; }
		}

		private string m_FolderName;
		public string FolderName
		{
			get { return m_FolderName; }
			set { m_FolderName = value; }
		}

		private string m_ImportFor;
		public string ImportFor
		{
			get { return m_ImportFor; }
			set { m_ImportFor = value; }
		}

		/// <summary>
		/// ImportSequence defaults to 0 and is never incremented here; its value comes entirely
		/// from whoever fills the record.
		/// </summary>
		private int m_ImportSequence;
		public int ImportSequence
		{
			get { return m_ImportSequence; }
			set { m_ImportSequence = value; }
		}
	}

	/// <summary>
	/// Row for one imported party record with address and contact fields plus Result and Reason;
	/// every field is unvalidated text, so Pincode and PhoneNo keep leading zeros exactly as they
	/// were entered.
	/// </summary>
	public class modImportList
    {
        private string m_Result;
        public string Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }

        private string m_Reason;
        public string Reason
        {
            get { return m_Reason; }
            set { m_Reason = value; }
        }

        private string m_BPID;
        public string BPID
        {
            get { return m_BPID; }
            set { m_BPID = value; }
        }

        private string m_BPName;
        public string BPName
        {
            get { return m_BPName; }
            set { m_BPName = value; }
        }

        private string m_BPAddress1;
        public string BPAddress1
        {
            get { return m_BPAddress1; }
            set { m_BPAddress1 = value; }
        }

        private string m_BPAddress2;
        public string BPAddress2
        {
            get { return m_BPAddress2; }
            set { m_BPAddress2 = value; }
        }

        private string m_BPAddress3;
        public string BPAddress3
        {
            get { return m_BPAddress3; }
            set { m_BPAddress3 = value; }
        }

        private string m_BPAddress4;
        public string BPAddress4
        {
            get { return m_BPAddress4; }
            set { m_BPAddress4 = value; }
        }

        private string m_Pincode;
        public string Pincode
        {
            get { return m_Pincode; }
            set { m_Pincode = value; }
        }

        private string m_PhoneNo;
        public string PhoneNo
        {
            get { return m_PhoneNo; }
            set { m_PhoneNo = value; }
        }

        private string m_FaxNo;
        public string FaxNo
        {
            get { return m_FaxNo; }
            set { m_FaxNo = value; }
        }
    }

    /// <summary>
    /// Row for bank master data; unlike the other row types it has a Status field and no Reason,
    /// and Result comes last.
    /// </summary>
    public class modImportBankMaster
    {
        private string m_BankId;
        public string BankId
        {
            get { return m_BankId; }
            set { m_BankId = value; }
        }

        private string m_BankName;
        public string BankName
        {
            get { return m_BankName; }
            set { m_BankName = value; }
        }

        /// <summary>
        /// The field is named m_Branch but exposed as BranchName, so anything that binds by name
        /// must use BranchName.
        /// </summary>
        private string m_Branch;
        public string BranchName
        {
            get { return m_Branch; }
            set { m_Branch = value; }
        }

        private string m_BankIFSC;
        public string BankIFSC
        {
            get { return m_BankIFSC; }
            set { m_BankIFSC = value; }
        }

        private string m_BankMICR;
        public string BankMICR
        {
            get { return m_BankMICR; }
            set { m_BankMICR = value; }
        }

        private string m_Address1;
        public string Address1
        {
            get { return m_Address1; }
            set { m_Address1 = value; }
        }

        private string m_Address2;
        public string Address2
        {
            get { return m_Address2; }
            set { m_Address2 = value; }
        }

        private string m_Address3;
        public string Address3
        {
            get { return m_Address3; }
            set { m_Address3 = value; }
        }

        private string m_Address4;
        public string Address4
        {
            get { return m_Address4; }
            set { m_Address4 = value; }
        }

        private string m_Pincode;
        public string Pincode
        {
            get { return m_Pincode; }
            set { m_Pincode = value; }
        }

        private string m_Status;
        public string Status
        {
            get { return m_Status; }
            set { m_Status = value; }
        }

        private string m_Result;
        /// <summary>
        /// Result is the only property in this class with SearchGrid, set here with Visible false;
        /// the other properties carry no such attribute.
        /// </summary>
        [SearchGrid(Header = "Result", Visible = false)]
        public string Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }
    }

    /// <summary>
    /// Row for one settlement period; its five DateTime fields default to DateTime.MinValue when
    /// left unset, and DeadLineTime holds the deadline's time as text separate from DeadLineDate.
    /// </summary>
    public class modImportSettlementMaster
    {
        private string m_Result;
        public string Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }

        private string m_Reason;
        public string Reason
        {
            get { return m_Reason; }
            set { m_Reason = value; }
        }

        private string m_CCID;
        public string CCID
        {
            get { return m_CCID; }
            set { m_CCID = value; }
        }

        private string m_Market;
        public string Market
        {
            get { return m_Market; }
            set { m_Market = value; }
        }

        private string m_SettleNo;
        public string SettleNo
        {
            get { return m_SettleNo; }
            set { m_SettleNo = value; }
        }

        private DateTime m_StartTrdDate;
        public DateTime StartTrdDate
        {
            get { return m_StartTrdDate; }
            set { m_StartTrdDate = value; }
        }

        private DateTime m_EndTrdDate;
        public DateTime EndTrdDate
        {
            get { return m_EndTrdDate; }
            set { m_EndTrdDate = value; }
        }

        private DateTime m_DeadLineDate;
        public DateTime DeadLineDate
        {
            get { return m_DeadLineDate; }
            set { m_DeadLineDate = value; }
        }

        private string m_DeadLineTime;
        public string DeadLineTime
        {
            get { return m_DeadLineTime; }
            set { m_DeadLineTime = value; }
        }

        private DateTime m_PayInDate;
        public DateTime PayInDate
        {
            get { return m_PayInDate; }
            set { m_PayInDate = value; }
        }

        private DateTime m_PayOutDate;
        public DateTime PayOutDate
        {
            get { return m_PayOutDate; }
            set { m_PayOutDate = value; }
        }
    }

    /// <summary>
    /// All seven properties are unchecked strings, so codes such as ISINCode keep exactly the text
    /// they were given, including case and padding.
    /// </summary>
    public class modImportISINMaster
    {
        private string m_Result;
        public string Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }

        private string m_Reason;
        public string Reason
        {
            get { return m_Reason; }
            set { m_Reason = value; }
        }

        private string m_ISINCode;
        public string ISINCode
        {
            get { return m_ISINCode; }
            set { m_ISINCode = value; }
        }

        private string m_ShortName;
        public string ShortName
        {
            get { return m_ShortName; }
            set { m_ShortName = value; }
        }

        private string m_CompanyCode;
        public string CompanyCode
        {
            get { return m_CompanyCode; }
            set { m_CompanyCode = value; }
        }

        private string m_CompanyName;
        public string CompanyName
        {
            get { return m_CompanyName; }
            set { m_CompanyName = value; }
        }

        private string m_SecurityType;
        public string SecurityType
        {
            get { return m_SecurityType; }
            set { m_SecurityType = value; }
        }
    }

    /// <summary>
    /// Row for one ACA entry; BaseISIN, DebitISIN and CreditISIN are separate strings, and nothing
    /// here requires them to differ or to be non-empty.
    /// </summary>
    public class modImportACAMaster
    {
        private string m_Result;
        public string Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }

        private string m_Reason;
        public string Reason
        {
            get { return m_Reason; }
            set { m_Reason = value; }
        }

        private string m_DMTranNo;
        /// <summary>
        /// Display sets the label that DataAnnotations-aware UI shows in place of the name
        /// DMTranNo; it has no effect on validation.
        /// </summary>
        [Display(Name = "DM TRAN NO")]
        public string DMTranNo
        {
            get { return m_DMTranNo; }
            set { m_DMTranNo = value; }
        }

        private string m_BaseISIN;
        public string BaseISIN
        {
            get { return m_BaseISIN; }
            set { m_BaseISIN = value; }
        }

        private string m_DebitISIN;
        public string DebitISIN
        {
            get { return m_DebitISIN; }
            set { m_DebitISIN = value; }
        }

        private string m_CreditISIN;
        public string CreditISIN
        {
            get { return m_CreditISIN; }
            set { m_CreditISIN = value; }
        }

        private string m_ACADescription;
        public string ACADescription
        {
            get { return m_ACADescription; }
            set { m_ACADescription = value; }
        }
    }

    /// <summary>
    /// Row for one closing rate; Date and ClosingRate are strings, so a value such as 12.50 is kept
    /// as typed and is not parsed as a number or date in this class.
    /// </summary>
    public class modImportClosingRateMaster
    {
        private string m_Result;
        public string Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }

        private string m_Reason;
        public string Reason
        {
            get { return m_Reason; }
            set { m_Reason = value; }
        }

        private string m_Date;
        public string Date
        {
            get { return m_Date; }
            set { m_Date = value; }
        }

        private string m_ISINCode;
        public string ISINCode
        {
            get { return m_ISINCode; }
            set { m_ISINCode = value; }
        }

        private string m_CompanyName;
        public string CompanyName
        {
            get { return m_CompanyName; }
            set { m_CompanyName = value; }
        }

        private string m_ClosingRate;
        public string ClosingRate
        {
            get { return m_ClosingRate; }
            set { m_ClosingRate = value; }
        }

        private string m_ErrorMessage;
        /// <summary>
        /// AutoGenerateField = false tells components that build fields from DataAnnotations
        /// metadata to leave ErrorMessage out; the value is still stored and readable in code,
        /// separate from Reason.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string ErrorMessage
        {
            get { return m_ErrorMessage; }
            set { m_ErrorMessage = value; }
        }
    }
}

/*
 * Holds one pledge instruction row as plain get/set properties over private fields. It carries the
 * instruction's identifiers, dates, security code and quantity together with acceptance, rejection
 * and error fields. Nothing is validated on assignment, and no property is computed from another.
 */
using System.ComponentModel.DataAnnotations;

namespace Model.Files
{
    public class modPledgeInstruction
    {
        /// <summary>
        /// Line and serial numbers are strings, so this class enforces no ordering or uniqueness
        /// among rows.
        /// </summary>
        private string _lineNumber;
        private string _serialNo;
        private string _transactionType;
        /// <summary>
        /// Every date in this class, including the pledge, release and lock-in dates, is a raw
        /// string, so any parsing or format check has to happen outside it.
        /// </summary>
        private string _transactionDate;
        private string _pledgorBOID;
        private string _pledgorDPID;
        private string _pledgeeClientID;
        private string _pledgeeDPID;
        private string _dateOfPledgee;
        private string _pledgeeReleaseDate;
        private string _isinCode;
        /// <summary>
        /// Quantity is the only numeric field. As a long it defaults to 0 when unset and can hold
        /// values well beyond the int range.
        /// </summary>
        private long _quantity;
        private string _agreementNo;
        private string _lockInCode;
        private string _lockInDate;
        private string _transactionNo;
        /// <summary>
        /// AccRejFlag is a free-form string, and this class does not constrain which values count
        /// as accepted or rejected.
        /// </summary>
        private string _accRejFlag;
        private string _closureType;
        /// <summary>
        /// There are exactly four rejection code slots. A fifth code has no place in this object,
        /// and any slot left unused stays null.
        /// </summary>
        private string _rejReasonCode1;
        private string _rejReasonCode2;
        private string _rejReasonCode3;
        private string _rejReasonCode4;
        private string _errorMessage;

        public string LineNumber
		{
		    set { _lineNumber = value; }
		    get { return _lineNumber; }
		}
        public string SerialNo
		{
		    set { _serialNo = value; }
		    get { return _serialNo; }
		}
        public string TransactionType
		{
		    set { _transactionType = value; }
		    get { return _transactionType; }
		}
        public string TransactionDate
		{
		    set { _transactionDate = value; }
		    get { return _transactionDate; }
		}
        public string PledgorBOID
		{
		    set { _pledgorBOID = value; }
		    get { return _pledgorBOID; }
		}
        public string PledgorDPID
		{
		    set { _pledgorDPID = value; }
		    get { return _pledgorDPID; }
		}
        public string PledgeeClientID
		{
		    set { _pledgeeClientID = value; }
		    get { return _pledgeeClientID; }
		}
        public string PledgeeDPID
		{
		    set { _pledgeeDPID = value; }
		    get { return _pledgeeDPID; }
		}
        public string DateOfPledgee
		{
		    set { _dateOfPledgee = value; }
		    get { return _dateOfPledgee; }
		}
        public string PledgeeReleaseDate
		{
		    set { _pledgeeReleaseDate = value; }
		    get { return _pledgeeReleaseDate; }
		}
        public string ISINCode
		{
		    set { _isinCode = value; }
		    get { return _isinCode; }
		}
        public long Quantity
		{
		    set { _quantity = value; }
		    get { return _quantity; }
		}
        public string AgreementNo
		{
		    set { _agreementNo = value; }
		    get { return _agreementNo; }
		}
        public string LockInCode
		{
		    set { _lockInCode = value; }
		    get { return _lockInCode; }
		}
        public string LockInDate
		{
		    set { _lockInDate = value; }
		    get { return _lockInDate; }
		}
        public string TransactionNo
		{
		    set { _transactionNo = value; }
		    get { return _transactionNo; }
		}
        [Display(Name = "Accepted Flag/Rejected Flag")]
        public string AccRejFlag
		{
		    set { _accRejFlag = value; }
		    get { return _accRejFlag; }
		}
        public string ClosureType
		{
		    set { _closureType = value; }
		    get { return _closureType; }
		}
        [Display(Name = "Rejection Reason Code 1")]
        public string RejReasonCode1
		{
		    set { _rejReasonCode1 = value; }
		    get { return _rejReasonCode1; }
		}
        [Display(Name = "Rejection Reason Code 2")]
        public string RejReasonCode2
		{
		    set { _rejReasonCode2 = value; }
		    get { return _rejReasonCode2; }
		}
        [Display(Name = "Rejection Reason Code 3")]
        public string RejReasonCode3
		{
		    set { _rejReasonCode3 = value; }
		    get { return _rejReasonCode3; }
		}
        [Display(Name = "Rejection Reason Code 4")]
        public string RejReasonCode4
		{
		    set { _rejReasonCode4 = value; }
		    get { return _rejReasonCode4; }
		}
        /// <summary>
        /// AutoGenerateField = false keeps ErrorMessage out of the columns or fields that a
        /// data-annotation-aware UI generates automatically, while code can still read and set it.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string ErrorMessage 
        {
            set { _errorMessage = value; }
            get { return _errorMessage; }
        }
    }
}

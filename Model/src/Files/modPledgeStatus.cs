/*
 * Holds one pledge status row as plain get/set properties over private fields. It covers pledgor
 * and pledgee identifiers and names, the security, and pledged, closed and invoked quantities,
 * each with a separate MF counterpart. It also holds dates, reasons and references. Nothing is
 * validated or derived on assignment, and most properties carry Display names used as UI labels.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Model.Files
{
    public class modPledgeStatus
    {
        private string _pledgorDPID;
        private string _pledgorDPName;
        private string _pledgeeClientID;
        private string _pledgeeClientName;
        private string _pledgorClientID;
        private string _pledgorClientName;
        /// <summary>
        /// The instruction number is stored as a long, unlike the string identifiers around it, so
        /// an unset value reads back as 0.
        /// </summary>
        private long _pledgeeInstrctionNo;
        private string _isinCode;
        /// <summary>
        /// Each quantity has a separately held MF counterpart. No sum or relation among the
        /// pledged, closed and invoked amounts is enforced, so a closed quantity larger than the
        /// pledged one is stored exactly as given.
        /// </summary>
        private long _pledgedQuantity;
        private long _mfPledgeQuantity;
        private string _status;
        /// <summary>
        /// The three dates are non-nullable DateTime, so an unset date reads back as
        /// DateTime.MinValue rather than null. A caller that needs to tell a missing date from a
        /// real one has to test for that value.
        /// </summary>
        private DateTime _lockInReleaseDate;
        private string _pledgeType;
        private string _isinDescription;
        private long _closedQuantity;
        private long _mfClosedQuantity;
        private string _rejReason;
        private string _lockInReason;
        private DateTime _executionDate;
        private DateTime _closureDate;
        private string _agreementNo;
        private long _mfInvokedQuantity;
        private long _invokedQuantity;
        private string _internalRef;
        private string _errorMessage;
        
        [Display(Name = "Pledgor DP ID")]
        public string PledgorDPID
		{
		    set { _pledgorDPID = value; }
		    get { return _pledgorDPID; }
		}
        [Display(Name = "Pledgor DP Name")]
        public string PledgorDPName
		{
		    set { _pledgorDPName = value; }
		    get { return _pledgorDPName; }
		}
        /// <summary>
        /// This label reads Pledgee Client without "ID", while the pledgor counterpart below reads
        /// Pledgor Client ID. The UI shows whatever text the Display Name holds, not the property
        /// name.
        /// </summary>
        [Display(Name = "Pledgee Client")]
        public string PledgeeClientID
		{
		    set { _pledgeeClientID = value; }
		    get { return _pledgeeClientID; }
		}
        [Display(Name = "Pledgee Client Name")]
        public string PledgeeClientName
		{
		    set { _pledgeeClientName = value; }
		    get { return _pledgeeClientName; }
		}
        [Display(Name = "Pledgor Client ID")]
        public string PledgorClientID
		{
		    set { _pledgorClientID = value; }
		    get { return _pledgorClientID; }
		}
        [Display(Name = "Pledgor Client Name")]
        public string PledgorClientName
		{
		    set { _pledgorClientName = value; }
		    get { return _pledgorClientName; }
		}
        /// <summary>
        /// The label reads Pledge Instruction No although the property is named
        /// PledgeeInstrctionNo. Code refers to the property by its name, and the UI shows the
        /// label.
        /// </summary>
        [Display(Name = "Pledge Instruction No")]
        public long PledgeeInstrctionNo
		{
		    set { _pledgeeInstrctionNo = value; }
		    get { return _pledgeeInstrctionNo; }
		}
        [Display(Name = "ISIN Code")]
        public string ISINCode
		{
		    set { _isinCode = value; }
		    get { return _isinCode; }
		}
        [Display(Name = "Pledge Quantity")]
        public long PledgedQuantity
		{
		    set { _pledgedQuantity = value; }
		    get { return _pledgedQuantity; }
		}
        /// <summary>
        /// MFPledgeQuantity and Status carry no Display attribute, so the UI falls back to their
        /// property names as labels.
        /// </summary>
        public long MFPledgeQuantity
		{
		    set { _mfPledgeQuantity = value; }
		    get { return _mfPledgeQuantity; }
		}
        public string Status
		{
		    set { _status = value; }
		    get { return _status; }
		}
        [Display(Name = "Lock-In Release Date")]
        public DateTime LockInReleaseDate
		{
		    set { _lockInReleaseDate = value; }
		    get { return _lockInReleaseDate; }
		}
        [Display(Name = "Pledge Type")]
        public string PledgeType
		{
		    set { _pledgeType = value; }
		    get { return _pledgeType; }
		}
        [Display(Name = "ISIN Description")]
        public string ISINDescription
		{
		    set { _isinDescription = value; }
		    get { return _isinDescription; }
		}
        [Display(Name = "Closed Quantity")]
        public long ClosedQuantity
		{
		    set { _closedQuantity = value; }
		    get { return _closedQuantity; }
		}
        [Display(Name = "MF Closed Quantity")]
        public long MFClosedQuantity
		{
		    set { _mfClosedQuantity = value; }
		    get { return _mfClosedQuantity; }
		}
        [Display(Name = "Rejection Reason")]
        public string RejReason
		{
		    set { _rejReason = value; }
		    get { return _rejReason; }
		}
        [Display(Name = "Lock-In Reason")]
        public string LockInReason
		{
		    set { _lockInReason = value; }
		    get { return _lockInReason; }
		}
        [Display(Name = "Execution Date")]
        public DateTime ExecutionDate
		{
		    set { _executionDate = value; }
		    get { return _executionDate; }
		}
        [Display(Name = "Closure Date")]
        public DateTime ClosureDate
		{
		    set { _closureDate = value; }
		    get { return _closureDate; }
		}
        [Display(Name = "Agreement No")]
        public string AgreementNo
		{
		    set { _agreementNo = value; }
		    get { return _agreementNo; }
		}
        [Display(Name = "MF Invoked Quantity")]
        public long MFInvokedQuantity
		{
		    set { _mfInvokedQuantity = value; }
		    get { return _mfInvokedQuantity; }
		}
        [Display(Name = "Invoked Quantity")]
        public long InvokedQuantity
		{
		    set { _invokedQuantity = value; }
		    get { return _invokedQuantity; }
		}
        [Display(Name = "Internal Reference No")]
        public string InternalRef
		{
		    set { _internalRef = value; }
		    get { return _internalRef; }
		}
        /// <summary>
        /// AutoGenerateField = false hides this property from automatically generated UI fields,
        /// yet code can still set and read it like the other properties.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string ErrorMessage
        {
            set { _errorMessage = value; }
            get { return _errorMessage; }
        }
    }
}

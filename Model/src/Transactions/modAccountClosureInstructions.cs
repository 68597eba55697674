/*
 * Carries the input of one account closure instruction as bindable properties. These cover slip
 * number parts, dates, client and other-DP identifiers, an InstructionType, holder and slip flags,
 * a transfer reason, and balance figures. The class defines no methods, and every setter hands its
 * value and its property name to the inherited SetValue. No validation or computed value is
 * defined in this class.
 */
using System;
using Model.Settings;

namespace Model.Transactions
{
    /// <summary>
    /// Passes itself as the type argument of modBase, from which SetValue is inherited.
    /// </summary>
    public class modAccountClosureInstructions : modBase<modAccountClosureInstructions>
    {
        /// <summary>
        /// The slip number is split across two types: Slipno1 is text, while Slipno2 is a nullable
        /// double that stays null until it is set.
        /// </summary>
        private string _Slipno1;
        private double? _Slipno2;
        /// <summary>
        /// IssueDate and ExecDate are nullable, so a new instance holds null for them instead of
        /// DateTime.MinValue.
        /// </summary>
        private DateTime? _IssueDate;
        private DateTime? _ExecDate;
        /// <summary>
        /// Unlike the other two dates, this one is non-nullable and starts at DefaultValue.Date
        /// rather than the DateTime default.
        /// </summary>
        private DateTime _DDocumentReceivedDate = DefaultValue.Date;
        private string _CCLIENTBOID;
        private string _OtherDPID;
        private string _OtherClientID;
        /// <summary>
        /// Holds InstructionType's default value until it is set.
        /// </summary>
        private InstructionType _InstructionType;
        /// <summary>
        /// All five flags start false on a new instance.
        /// </summary>
        private bool _InitialClosure;
        private bool _IsLoosSlip;
        private bool _FirstHolder;
        private bool _SecondHolder;
        private bool _ThirdHolder;
        private string _TransferReason;
        private string _IMUACT;
        /// <summary>
        /// A plain int, so it reads 0 until it is assigned.
        /// </summary>
        private int _TransactionNO;
        /// <summary>
        /// The two FINANCIALBALANCE fields are text, while LDFINANCE, DPFINANCE and HOLDINGVALUE
        /// are nullable doubles, where null stays distinct from a real 0.
        /// </summary>
        private string _FINANCIALBALANCEDP;
        private string _FINANCIALBALANCELD;
        private double? _LDFINANCE;
        private double? _DPFINANCE;
        private double? _HOLDINGVALUE;
        private string _CLDCONNECTION;

        public string Slipno1
        {
            get { return _Slipno1; }
            set { SetValue(ref _Slipno1, value, nameof(Slipno1)); }
        }

        public double? Slipno2
        {
            get { return _Slipno2; }
            set { SetValue(ref _Slipno2, value, nameof(Slipno2)); }
        }

        public DateTime? IssueDate
        {
            get { return _IssueDate; }
            set { SetValue(ref _IssueDate, value, nameof(IssueDate)); }
        }

        public DateTime? ExecDate
        {
            get { return _ExecDate; }
            set { SetValue(ref _ExecDate, value, nameof(ExecDate)); }
        }

        /// <summary>
        /// Because the backing field is initialised, this getter never returns the DateTime default
        /// unless DefaultValue.Date is that value or a caller sets it.
        /// </summary>
        public DateTime DDocumentReceivedDate
        {
            get { return _DDocumentReceivedDate; }
            set { SetValue(ref _DDocumentReceivedDate, value, nameof(DDocumentReceivedDate)); }
        }

        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, nameof(CCLIENTBOID)); }
        }

        public string OtherDPID
        {
            get { return _OtherDPID; }
            set { SetValue(ref _OtherDPID, value, nameof(OtherDPID)); }
        }

        public string OtherClientID
        {
            get { return _OtherClientID; }
            set { SetValue(ref _OtherClientID, value, nameof(OtherClientID)); }
        }

        public InstructionType InstructionType
        {
            get { return _InstructionType; }
            set { SetValue(ref _InstructionType, value, nameof(InstructionType)); }
        }

        public bool InitialClosure
        {
            get { return _InitialClosure; }
            set { SetValue(ref _InitialClosure, value, nameof(InitialClosure)); }
        }

        public bool IsLoosSlip
        {
            get { return _IsLoosSlip; }
            set { SetValue(ref _IsLoosSlip, value, nameof(IsLoosSlip)); }
        }

        public bool FirstHolder
        {
            get { return _FirstHolder; }
            set { SetValue(ref _FirstHolder, value, nameof(FirstHolder)); }
        }

        public bool SecondHolder
        {
            get { return _SecondHolder; }
            set { SetValue(ref _SecondHolder, value, nameof(SecondHolder)); }
        }

        public bool ThirdHolder
        {
            get { return _ThirdHolder; }
            set { SetValue(ref _ThirdHolder, value, nameof(ThirdHolder)); }
        }

        public string TransferReason
        {
            get { return _TransferReason; }
            set { SetValue(ref _TransferReason, value, nameof(TransferReason)); }
        }

        public string IMUACT
        {
            get { return _IMUACT; }
            set { SetValue(ref _IMUACT, value, nameof(IMUACT)); }
        }

        public int TransactionNO
        {
            get { return _TransactionNO; }
            set { SetValue(ref _TransactionNO, value, nameof(TransactionNO)); }
        }

        public string FINANCIALBALANCEDP
        {
            get { return _FINANCIALBALANCEDP; }
            set { SetValue(ref _FINANCIALBALANCEDP, value, nameof(FINANCIALBALANCEDP)); }
        }

        public string FINANCIALBALANCELD
        {
            get { return _FINANCIALBALANCELD; }
            set { SetValue(ref _FINANCIALBALANCELD, value, nameof(FINANCIALBALANCELD)); }
        }

        public double? LDFINANCE
        {
            get { return _LDFINANCE; }
            set { SetValue(ref _LDFINANCE, value, nameof(LDFINANCE)); }
        }

        public double? DPFINANCE
        {
            get { return _DPFINANCE; }
            set { SetValue(ref _DPFINANCE, value, nameof(DPFINANCE)); }
        }

        public double? HOLDINGVALUE
        {
            get { return _HOLDINGVALUE; }
            set { SetValue(ref _HOLDINGVALUE, value, nameof(HOLDINGVALUE)); }
        }

        /// <summary>
        /// Held as a plain string; nothing in this class reads or interprets it.
        /// </summary>
        public string CLDCONNECTION
        {
            get { return _CLDCONNECTION; }
            set { SetValue(ref _CLDCONNECTION, value, nameof(CLDCONNECTION)); }
        }
    }
}

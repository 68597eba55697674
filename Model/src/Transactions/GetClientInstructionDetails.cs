using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Transactions
{
    /// <summary>
    /// One inter-depository instruction row. The same type also serves as the summary object
    /// returned by CountRecords, where only TotalRecords and SelectedRecords are filled.
    /// </summary>
    public class VInstructionInterDepository : modBase<VInstructionInterDepository>
    {

        /// <summary>
        /// Count of rows in the list passed to CountRecords. It is hidden from generated columns
        /// and set through SetValue so the base class sees the change.
        /// </summary>
        private int _TotalRecords;
        [Display(AutoGenerateField = false)]
        public int TotalRecords
        {
            get { return this._TotalRecords; }
            set { this.SetValue(ref this._TotalRecords, value, "TotalRecords"); }
        }

        /// <summary>
        /// Count of rows whose Metadata flag is true, as computed by CountRecords.
        /// </summary>
        private int _SelectedRecords;
        [Display(AutoGenerateField = false)]
        public int SelectedRecords
        {
            get { return this._SelectedRecords; }
            set { this.SetValue(ref this._SelectedRecords, value, "SelectedRecords"); }
        }

        private string _Nserialno;
        /// <summary>
        /// Visible columns here are ordered 2 through 19; no property in this class uses Order 1.
        /// </summary>
        [Display(Name = "Sr.No", Order = 2)]
        public string Nserialno
        {
            get { return this._Nserialno; }
            set { this._Nserialno = value; }
        }

        private string _AcSerialNo;
        [Display(Name = "A/c Cl.Sr.No.", Order = 3)]
        public string AcSerialNo
        {
            get { return this._AcSerialNo; }
            set { this._AcSerialNo = value; }
        }

        private string _Cclientboid;
        [Display(Name = "Client BoId", Order = 4)]
        public string Cclientboid
        {
            get { return this._Cclientboid; }
            set { this._Cclientboid = value; }
        }

        /// <summary>
        /// This column has a caption but no Order, so its position is not fixed within the 2–19
        /// sequence the other columns use.
        /// </summary>
        private string _cTransferReason;
        [Display(Name = "TransferReason")]
        public string cTransferReason
        {
            get { return this._cTransferReason; }
            set { this._cTransferReason = value; }
        }

        private string _Cclientname;
        /// <summary>
        /// The client name is kept on the row but hidden from generated columns.
        /// </summary>
        [Display(Name = "Client Name", AutoGenerateField = false)]
        public string Cclientname
        {
            get { return this._Cclientname; }
            set { this._Cclientname = value; }
        }

        /// <summary>
        /// This is a non-nullable DateTime, so a row whose date was never set holds
        /// DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _Dexecutiondate;
        [Display(Name = "Execution Date", Order = 5)]
        public DateTime Dexecutiondate
        {
            get { return this._Dexecutiondate; }
            set { this._Dexecutiondate = value; }
        }

        private string _Cisincode;
        [Display(Name = "ISIN Code", Order = 6)]
        public string Cisincode
        {
            get { return this._Cisincode; }
            set { this._Cisincode = value; }
        }

        private string _Ccompanyname;
        [Display(Name = "ISIN Name", Order = 7)]
        public string Ccompanyname
        {
            get { return this._Ccompanyname; }
            set { this._Ccompanyname = value; }
        }

        /// <summary>
        /// The quantity is stored as text, so sorting or arithmetic on it needs parsing first; the
        /// text "100" sorts before "20".
        /// </summary>
        private string _Nquantity;
        [Display(Name = "Quantity", Order = 8)]
        public string Nquantity
        {
            get { return this._Nquantity; }
            set { this._Nquantity = value; }
        }

        private string _Cmarkettypedesc;
        [Display(Name = "Market Type Desc", Order = 9)]
        public string Cmarkettypedesc
        {
            get { return this._Cmarkettypedesc; }
            set { this._Cmarkettypedesc = value; }
        }

        private string _Csettlementno;
        [Display(Name = "Settlement No", Order = 10)]
        public string Csettlementno
        {
            get { return this._Csettlementno; }
            set { this._Csettlementno = value; }
        }

        private string _Ctargetclientid;
        [Display(Name = "Target Client", Order = 11)]
        public string Ctargetclientid
        {
            get { return this._Ctargetclientid; }
            set { this._Ctargetclientid = value; }
        }

        private string _Cothersettlement;
        [Display(Name = "Target Settlement No", Order = 12)]
        public string Cothersettlement
        {
            get { return this._Cothersettlement; }
            set { this._Cothersettlement = value; }
        }

        /// <summary>
        /// The consideration amount is a double, unlike the text-typed quantity.
        /// </summary>
        private double _Nconsideration;
        [Display(Name = "Consideration Amt", Order = 13)]
        public double Nconsideration
        {
            get { return this._Nconsideration; }
            set { this._Nconsideration = value; }
        }

        /// <summary>
        /// The mode of payment is a nullable int whose codes are not interpreted in this class;
        /// null means no mode is recorded.
        /// </summary>
        private int? _NMODEOFPAYMENT;
        [Display(Name = "Mode Of Payment", Order = 14)]
        public int? NMODEOFPAYMENT
        {
            get { return this._NMODEOFPAYMENT; }
            set { this._NMODEOFPAYMENT = value; }
        }

        /// <summary>
        /// This nullable date renders as day/month/year (for example 05/03/2024) wherever
        /// DataFormatString is honoured; a null value has nothing to format.
        /// </summary>
        private DateTime? _DPAYMENTINSTRUMENTDATE;
        [Display(Name = "Payment Instrument Date", Order = 15)]
        [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "dd/MM/yyyy")]
        public DateTime? DPAYMENTINSTRUMENTDATE
        {
            get
            {
                return this._DPAYMENTINSTRUMENTDATE;
            }

            set
            {
                this._DPAYMENTINSTRUMENTDATE = value;
            }
        }

        private string _CBUYERSNAMES;
        [Display(Name = "Buyer's Name", Order = 16)]
        public string CBUYERSNAMES
        {
            get { return this._CBUYERSNAMES; }
            set { this._CBUYERSNAMES = value; }
        }

        private string _CBUYERSBANKNAME;
        [Display(Name = "Buyer's Bank Name", Order = 17)]
        public string CBUYERSBANKNAME
        {
            get { return this._CBUYERSBANKNAME; }
            set { this._CBUYERSBANKNAME = value; }
        }

        private string _CBUYERSBANKACCOUNTNUMBER;
        [Display(Name = "Buyer's Account Number", Order = 18)]
        public string CBUYERSBANKACCOUNTNUMBER
        {
            get { return this._CBUYERSBANKACCOUNTNUMBER; }
            set { this._CBUYERSBANKACCOUNTNUMBER = value; }
        }

        private string _CPAYMENTTRANSACTIONREFNO;
        [Display(Name = "Payment Trans Ref No", Order = 19)]
        public string CPAYMENTTRANSACTIONREFNO
        {
            get { return this._CPAYMENTTRANSACTIONREFNO; }
            set { this._CPAYMENTTRANSACTIONREFNO = value; }
        }

        /// <summary>
        /// Verify is hidden from generated columns and, unlike most row fields, is assigned through
        /// SetValue.
        /// </summary>
        private string _Verify;
        [Display(Name = "Verify", AutoGenerateField = false)]
        public string Verify
        {
            get { return this._Verify; }
            set
            {
                _Verify = value;
                this.SetValue(ref this._Verify, value, "Verify");
            }
        }

        private string _Cmaker;
        [Display(Name = "Maker")]
        public string Cmaker
        {
            get { return this._Cmaker; }
            set { this._Cmaker = value; }
        }

        /// <summary>
        /// Transaction, sub-transaction, ledger balance, checker and re-verify values travel with
        /// the row but stay hidden; they are plain assignments with no SetValue call.
        /// </summary>
        private string _Ntransaction;
        [Display(Name = "Transaction", AutoGenerateField = false)]
        public string Ntransaction
        {
            get { return this._Ntransaction; }
            set { this._Ntransaction = value; }
        }

        private string _Nsubtransaction;
        [Display(Name = "Sub Transaction", AutoGenerateField = false)]
        public string Nsubtransaction
        {
            get { return this._Nsubtransaction; }
            set { this._Nsubtransaction = value; }
        }

        private string _LedgerBal;
        [Display(AutoGenerateField = false)]
        public string LedgerBal
        {
            get { return this._LedgerBal; }
            set { this._LedgerBal = value; }
        }

        private string _cchecker;
        [Display(AutoGenerateField = false)]
        public string cchecker
        {
            get { return this._cchecker; }
            set { this._cchecker = value; }
        }

        private string _creverify;
        [Display(AutoGenerateField = false)]
        public string creverify
        {
            get { return this._creverify; }
            set { this._creverify = value; }
        }

        /// <summary>
        /// SlipBookTag is the only hidden text field in this class whose setter goes solely through
        /// SetValue.
        /// </summary>
        private string _SlipBookTag;
        [Display(AutoGenerateField = false)]
        public string SlipBookTag
        {
            get
            {
                return this._SlipBookTag;
            }
            set
            {
                this.SetValue(ref this._SlipBookTag, value, "SlipBookTag");
            }
        }

        /// <summary>
        /// Builds a new summary instance instead of changing any list element. For a null list it
        /// returns the instance with both counts left at 0. Otherwise TotalRecords is the element
        /// count and SelectedRecords counts the elements whose Metadata casts to true. For example,
        /// five rows with two flagged give TotalRecords 5 and SelectedRecords 2.
        /// </summary>
        public static VInstructionInterDepository CountRecords(List<VInstructionInterDepository> list)
        {
            VInstructionInterDepository o = new VInstructionInterDepository();
            if (list == null) return o;
            o.TotalRecords = list.Count();
            // The cast requires every element's Metadata to convert to bool, and it fails on any
            // element where it does not.
            o.SelectedRecords = list.Where(p => (bool)p.Metadata).Count();
            return o;
        }

    }

    /// <summary>
    /// One pool instruction row, with the same summary role for TotalRecords and SelectedRecords as
    /// the inter-depository row.
    /// </summary>
    public class VInstructionPool : modBase<VInstructionPool>
    {
        private int _SelectedRecords;
        [Display(AutoGenerateField = false)]
        public int SelectedRecords
        {
            get { return this._SelectedRecords; }
            set { this.SetValue(ref this._SelectedRecords, value, "SelectedRecords"); }
        }


        private int _TotalRecords;
        [Display(AutoGenerateField = false)]                
        public int TotalRecords
        {
            get { return this._TotalRecords; }
            set { this.SetValue(ref this._TotalRecords, value, "TotalRecords"); }
        }

        /// <summary>
        /// Visible columns run from Order 2 to 13. Maker is declared before Other Market and Other
        /// Settlement, yet with Order 13 it appears after them (11 and 12).
        /// </summary>
        private string _Nserialno;  
        [Display(Name = "Sr.No", Order = 2)]
        public string Nserialno
        {
            get { return this._Nserialno; }
            set { this._Nserialno = value; }
        }

        private string _Cclientboid;
        [Display(Name = "Client BoID", Order = 3)]
        public string Cclientboid
        {
            get { return this._Cclientboid; }
            set { this._Cclientboid = value; }
        }

        private DateTime _Dexecutiondate;
        [Display(Name = "Execution Date", Order = 4)]
        public DateTime Dexecutiondate
        {
            get { return this._Dexecutiondate; }
            set { this._Dexecutiondate = value; }
        }


        private string _Cisincode;
        [Display(Name = "ISIN Code", Order = 5)]
        public string Cisincode
        {
            get { return this._Cisincode; }
            set { this._Cisincode = value; }
        }

        private string _Ccompanyname;
        [Display(Name = "ISIN Name", Order = 6)]
        public string Ccompanyname
        {
            get { return this._Ccompanyname; }
            set { this._Ccompanyname = value; }
        }

        private string _Nquantity;
        [Display(Name = "Quantity", Order = 7)]
        public string Nquantity
        {
            get { return this._Nquantity; }
            set { this._Nquantity = value; }
        }

        private string _Cmarkettypedesc;
        [Display(Name = "Market Type Desc", Order = 8)]
        public string Cmarkettypedesc
        {
            get { return this._Cmarkettypedesc; }
            set { this._Cmarkettypedesc = value; }
        }

        private string _Csettlementno;
        [Display(Name = "Settlement No", Order = 9)]
        public string Csettlementno
        {
            get { return this._Csettlementno; }
            set { this._Csettlementno = value; }
        }

        /// <summary>
        /// Caption "CC-CM ID" at column position 10, directly after the settlement number.
        /// </summary>
        private string _CCMID;
        [Display(Name = "CC-CM ID", Order = 10)]
        public string CCMID
        {
            get { return this._CCMID; }
            set { this._CCMID = value; }
        }

        private string _Cmaker;
        [Display(Name = "Maker", Order = 13)]
        public string Cmaker
        {
            get { return this._Cmaker; }
            set { this._Cmaker = value; }
        }

        private string _cothermarketcode;
        [Display(Name = "Other Market", Order = 11)]
        public string cothermarketcode
        {
            get { return _cothermarketcode; }
            set { _cothermarketcode = value; }
        }

        private string _cothersettlementno;
        [Display(Name = "Other Settlement", Order = 12)]
        public string cothersettlementno
        {
            get { return _cothersettlementno; }
            set { _cothersettlementno = value; }
        }

        /// <summary>
        /// The client name is carried on the row but hidden, as in the inter-depository row.
        /// </summary>
        private string _Cclientname;
        [Display(Name = "Client Name", AutoGenerateField = false)]
        public string Cclientname
        {
            get { return this._Cclientname; }
            set { this._Cclientname = value; }
        }

        /// <summary>
        /// The Display attribute on this private field is separate from the one on the Verify
        /// property below. The property attribute is the one on a public member.
        /// </summary>
        [Display(Name = "Verify", AutoGenerateField = false)]
        private string _Verify;
        [Display(AutoGenerateField = false)]
        public string Verify
        {
            get { return this._Verify; }
            set
            {
                _Verify = value;
                this.SetValue(ref this._Verify, value, "Verify");
            }
        }

        /// <summary>
        /// Ledger balance and the transaction codes below are plain assignments and do not call
        /// SetValue.
        /// </summary>
        private string _LedgerBal;
        [Display(AutoGenerateField = false)]
        public string LedgerBal
        {
            get { return _LedgerBal; }
            set { _LedgerBal = value; }
        }

        private string _Ntransaction;
        [Display(AutoGenerateField = false)]
        public string Ntransaction
        {
            get { return _Ntransaction; }
            set { _Ntransaction = value; }
        }

        private string _Nsubtransaction;
        [Display(AutoGenerateField = false)]
        public string Nsubtransaction
        {
            get { return _Nsubtransaction; }
            set { _Nsubtransaction = value; }
        }

        /// <summary>
        /// Here cchecker is set through SetValue, while the inter-depository row's cchecker only
        /// assigns its field.
        /// </summary>
        [Display(AutoGenerateField = false)]
        private string _cchecker;
        [Display(AutoGenerateField = false)]
        public string cchecker
        {
            get { return this._cchecker; }
            set
            {
                this.SetValue(ref this._cchecker, value, "cchecker");
            }
        }

        private string _creverify;
        [Display(AutoGenerateField = false)]
        public string creverify
        {
            get { return _creverify; }
            set { _creverify = value; }
        }

        /// <summary>
        /// Blank is a hidden text property with a plain setter; nothing in this class reads or
        /// fills it.
        /// </summary>
        private string _Blank;
        [Display(AutoGenerateField = false)]
        public string Blank
        {
            get { return _Blank; }
            set { _Blank = value; }
        }

        /// <summary>
        /// Same counting rule as the inter-depository version: null gives zero counts, and
        /// otherwise the total and the Metadata-true count fill a new instance. Two selected rows
        /// out of three give TotalRecords 3 and SelectedRecords 2.
        /// </summary>
        public static VInstructionPool CountRecords(List<VInstructionPool> list)
        {
            VInstructionPool o = new VInstructionPool();
            if (list == null) return o;
            o.TotalRecords = list.Count();
            o.SelectedRecords = list.Where(p => (bool)p.Metadata).Count();
            return o;
        }   
    }

    /// <summary>
    /// Holding row built from auto-properties, so none of its setters call SetValue. The holding is
    /// text while Balance is a double.
    /// </summary>
    public class modHolding : modBase<modHolding>
    {
        public string isincode { get; set; }
        public string srcipname { get; set; }
        public string holding { get; set; }
        public double Balance { get; set; }
    }

    /// <summary>
    /// Pairs an instruction image's raw bytes with a serial number, and both setters go through
    /// SetValue.
    /// </summary>
    public class InstructionScan : modBase<InstructionScan>
    {

        private byte[] _InstructionImage;
        public byte[] InstructionImage
        {
            get
            {
                return _InstructionImage;
            }
            set
            {
                this.SetValue(ref this._InstructionImage, value, "InstructionImage");
            }
        }
        private string _SerialNo;
        public string SerialNo
        {
            get
            {
                return _SerialNo;
            }
            set
            {
                this.SetValue(ref this._SerialNo, value, "SerialNo");
            }
        }
    }

    /// <summary>
    /// A plain lookup entry that does not derive from modBase. Header is the caption, Content the
    /// InstructionType value, and Identity a numeric code.
    /// </summary>
    public class ClientInstructionType
    {
        private string _Header;
        public string Header
        {
            get
            {
                return _Header;
            }
            set
            {
                _Header = value;
            }
        }

        private InstructionType _Content;
        public InstructionType Content
        {
            get
            {
                return _Content;
            }
            set
            {
                _Content = value;
            }
        }

        /// <summary>
        /// Identity defaults to 0 for entries built without it, which is the case for the On Market
        /// and Pool to Pool entries below.
        /// </summary>
        private int _Identity;
        public int Identity
        {
            get
            {
                return _Identity;
            }
            set
            {
                _Identity = value;
            }
        }

        /// <summary>
        /// Each call returns a new list of seven entries, so callers may change it without
        /// affecting later calls. Several headers end in a space ("Inter Settlement ", "Inter
        /// Depository ", "Account Closure ", "Account Transmission "), so exact string comparisons
        /// on Header must include that trailing space.
        /// </summary>
        public static List<ClientInstructionType> getInstructionCollection()
        {
            return new List<ClientInstructionType>() { new ClientInstructionType() { Header = "On Market", Content = InstructionType.OnMarket }, new ClientInstructionType() { Header = "Off Market", Content = InstructionType.OffMarket, Identity = 904 }, new ClientInstructionType() { Header = "Inter Settlement ", Content = InstructionType.InterSettlement, Identity = 907 }, new ClientInstructionType() { Header = "Inter Depository ", Content = InstructionType.InterDepository, Identity = 925 }, new ClientInstructionType() { Header = "Pool to Pool", Content = InstructionType.PooltoPool}, new ClientInstructionType() { Header = "Account Closure ", Content = InstructionType.AccountClosure, Identity = 941 }, new ClientInstructionType() { Header = "Account Transmission ", Content = InstructionType.AccountTransmission, Identity = 940 } }; 
        }

        /// <summary>
        /// Returns two entries, Pay In with Identity 906 and Early payin with Identity 912, in a
        /// new list on every call.
        /// </summary>
        public static List<ClientInstructionType> getOnMarket()
        {
            return new List<ClientInstructionType>() { new ClientInstructionType() { Header = "Pay In", Content = InstructionType.PayIn, Identity = 906 }, new ClientInstructionType() { Header = "Early payin", Content = InstructionType.Earlypayin, Identity = 912 } };
        }

        /// <summary>
        /// Returns three entries with identities 934, 935 and 801. The second header ends in two
        /// spaces, which matters for any exact Header comparison.
        /// </summary>
        public static List<ClientInstructionType> getPoolCollection()
        {
            return new List<ClientInstructionType>() { new ClientInstructionType() { Header = "CM Delivery", Content = InstructionType.CMDelivery, Identity = 934 }, new ClientInstructionType() { Header = "CM Recipt  ", Content = InstructionType.CMReceipt, Identity = 935 }, new ClientInstructionType() { Header = "Account Transfer", Content = InstructionType.AccountTransfer, Identity = 801 } };
        }
    }
}

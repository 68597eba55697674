/*
 * Holds rows for billing and holding statements, client detail records, bill notes, and the
 * options for a holding report. Every property except Mode and IsPrintClientList stores its value
 * in a backing field and passes each new value to the inherited SetValue together with the
 * property's name. Mode is computed from LVOUCHERNUMBER each time it is read. IsPrintClientList
 * compares and raises OnPropertyChanged itself. No type here calls another, and nothing in these
 * classes checks values across fields. For example, Total is not tied to DEBIT and CREDIT, and the
 * from-date is not tied to the to-date.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.MainReports
{
    /// <summary>
    /// One ledger line in a financial statement: account, date, cheque number, voucher number,
    /// narration, and debit and credit amounts. Mode classifies the line by the prefix of its
    /// voucher number.
    /// </summary>
    public class modGlobalBillFinancialStatement : modBase<modGlobalBillFinancialStatement>
    {
     
        private Double _Total;
        private string _CACCOUNTCODE;
        private string _CACCOUNTNAME;
        private DateTime _LDATE;
        private string _CBANKCHEQUENO;
        private string _LVOUCHERNUMBER;
        private string _LNARRATION;
        private double _DEBIT;
        private double _CREDIT;
        /// <summary>
        /// Backing field for Mode. The Mode getter overwrites it on every read, so it only holds
        /// the most recently computed result.
        /// </summary>
        private string _Mode;

        /// <summary>
        /// Computed from LVOUCHERNUMBER at each read rather than returned as stored. Changing
        /// LVOUCHERNUMBER therefore changes what Mode returns, although only the name
        /// LVOUCHERNUMBER is passed to SetValue for that change.
        /// </summary>
        public string Mode {
            get { 
                // A null, empty or all-whitespace voucher number gives String.Empty instead of a
                // classification, so a row with no voucher is never counted as "Bill".
                if(!String.IsNullOrWhiteSpace(LVOUCHERNUMBER))
                {
                    // The check is a case-sensitive prefix match, and the first match wins.
                    // "PY0012" gives "PY", "OPNG-1" gives "OPNG", and "jv001" or "B123" falls
                    // through to "Bill". None of the four prefixes starts another, so the order of
                    // the tests does not change any result.
                    if(LVOUCHERNUMBER.StartsWith("JV"))_Mode="JV";
                    else if(LVOUCHERNUMBER.StartsWith("PY"))_Mode="PY";
                    else if(LVOUCHERNUMBER.StartsWith("RE"))_Mode="RE";
                    else if(LVOUCHERNUMBER.StartsWith("OPNG"))_Mode="OPNG";
                    else _Mode="Bill";
                }
                else _Mode=String.Empty;
                
                return _Mode; }
            // A value assigned here goes through SetValue, but the next read of Mode replaces it
            // with the value derived from LVOUCHERNUMBER.
            set { SetValue(ref _Mode, value,"Mode"); }
        }

        /// <summary>
        /// DisplayAttribute.Name is the lowercase form of the property name. Anything that reads
        /// display names through DataAnnotations sees "caccountcode" rather than the property
        /// identifier.
        /// </summary>
        [Display(Name = "caccountcode")]
        public string CACCOUNTCODE
        {
            get { return _CACCOUNTCODE; }
            set { SetValue(ref _CACCOUNTCODE, value, "CACCOUNTCODE"); }
        }

        [Display(Name = "caccountname")]
        public string CACCOUNTNAME
        {
            get { return _CACCOUNTNAME; }
            set { SetValue(ref _CACCOUNTNAME, value, "CACCOUNTNAME"); }
        }

        /// <summary>
        /// LDATE is a non-nullable DateTime, so a row that is never assigned a date reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        [Display(Name = "ldate")]
        public DateTime LDATE
        {
            get { return _LDATE; }
            set { SetValue(ref _LDATE, value, "LDATE"); }
        }

        [Display(Name = "cbankchequeno")]
        public string CBANKCHEQUENO
        {
            get { return _CBANKCHEQUENO; }
            set { SetValue(ref _CBANKCHEQUENO, value, "CBANKCHEQUENO"); }
        }

        [Display(Name = "lvouchernumber")]
        public string LVOUCHERNUMBER
        {
            get { return _LVOUCHERNUMBER; }
            set { SetValue(ref _LVOUCHERNUMBER, value, "LVOUCHERNUMBER"); }
        }

        [Display(Name = "lnarration")]
        public string LNARRATION
        {
            get { return _LNARRATION; }
            set { SetValue(ref _LNARRATION, value, "LNARRATION"); }
        }

        /// <summary>
        /// DEBIT and CREDIT are separate doubles. Nothing in this class makes them exclusive, so a
        /// row may carry both or neither.
        /// </summary>
        [Display(Name = "debit")]
        public double DEBIT
        {
            get { return _DEBIT; }
            set { SetValue(ref _DEBIT, value, "DEBIT"); }
        }

        [Display(Name = "credit")]
        public double CREDIT
        {
            get { return _CREDIT; }
            set { SetValue(ref _CREDIT, value, "CREDIT"); }
        }

        /// <summary>
        /// Stored exactly as assigned. It is not computed from DEBIT and CREDIT here, and it has no
        /// Display attribute, unlike the ledger fields above.
        /// </summary>
        public Double Total  
        {
            get { return _Total; }
            set { SetValue(ref _Total, value, "Total"); }
        }

    }

    /// <summary>
    /// One holding line: a client identifier, instrument codes, a description, and quantity, rate
    /// and value as doubles.
    /// </summary>
    public class modGlobalBillHoldingStatement : modBase<modGlobalBillHoldingStatement>
    {
     
        private string _CCLIENTBOID;
        private string _CISINCODE;
        private double _QTY;
        private string _ISIN;
        private string _HOLDINGDES;
        private double _RATE;
        private double _VALUE;

        [Display(Name = "cclientboid")]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        [Display(Name = "cisincode")]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        [Display(Name = "qty")]
        public double QTY
        {
            get { return _QTY; }
            set { SetValue(ref _QTY, value, "QTY"); }
        }

        [Display(Name = "isin")]
        public string ISIN
        {
            get { return _ISIN; }
            set { SetValue(ref _ISIN, value, "ISIN"); }
        }

        [Display(Name = "holdingdes")]
        public string HOLDINGDES
        {
            get { return _HOLDINGDES; }
            set { SetValue(ref _HOLDINGDES, value, "HOLDINGDES"); }
        }

        [Display(Name = "rate")]
        public double RATE
        {
            get { return _RATE; }
            set { SetValue(ref _RATE, value, "RATE"); }
        }

        /// <summary>
        /// VALUE is assigned independently. The class does not compute it from QTY and RATE, so a
        /// row where it differs from QTY times RATE is accepted as is.
        /// </summary>
        [Display(Name = "value")]
        public double VALUE
        {
            get { return _VALUE; }
            set { SetValue(ref _VALUE, value, "VALUE"); }
        }

    }

    /// <summary>
    /// One bill header for a client: bill number, bill date, the transaction period's start and end
    /// dates, and the bill value. All three dates are non-nullable and default to DateTime.MinValue
    /// when unassigned.
    /// </summary>
    public class modGlobalBillSummary : modBase<modGlobalBillSummary>
    {

        private string _CCLIENTBOID;
        private string _NBILLNUMBER;
        private DateTime _DBILLDATE;
        private DateTime _DSTARTTRANSACTIONDATE;
        private DateTime _DENDTRANSACTIONDATE;
        private double _NBILLVALUE;

        [Display(Name = "cclientboid")]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        [Display(Name = "nbillnumber")]
        public string NBILLNUMBER
        {
            get { return _NBILLNUMBER; }
            set { SetValue(ref _NBILLNUMBER, value, "NBILLNUMBER"); }
        }

        [Display(Name = "dbilldate")]
        public DateTime DBILLDATE
        {
            get { return _DBILLDATE; }
            set { SetValue(ref _DBILLDATE, value, "DBILLDATE"); }
        }

        /// <summary>
        /// Start and end dates are independent fields. Nothing here requires the start to fall on
        /// or before the end.
        /// </summary>
        [Display(Name = "dstarttransactiondate")]
        public DateTime DSTARTTRANSACTIONDATE
        {
            get { return _DSTARTTRANSACTIONDATE; }
            set { SetValue(ref _DSTARTTRANSACTIONDATE, value, "DSTARTTRANSACTIONDATE"); }
        }

        [Display(Name = "dendtransactiondate")]
        public DateTime DENDTRANSACTIONDATE
        {
            get { return _DENDTRANSACTIONDATE; }
            set { SetValue(ref _DENDTRANSACTIONDATE, value, "DENDTRANSACTIONDATE"); }
        }

        [Display(Name = "nbillvalue")]
        public double NBILLVALUE
        {
            get { return _NBILLVALUE; }
            set { SetValue(ref _NBILLVALUE, value, "NBILLVALUE"); }
        }

    }

    /// <summary>
    /// A client's contact, status, tax-number and branch details as flat strings, plus an optional
    /// date of birth.
    /// </summary>
    public class modGlobalClientDetails : modBase<modGlobalClientDetails>
    {

        private string _CCLIENTBOID;
        private string _CCLIENTNAME;
        private string _CCLIENTADDRESS1;
        private string _CCLIENTADDRESS2;
        private string _CCLIENTADDRESS3;
        private string _CCLIENTADDRESS4;
        private string _CCLIENTPINCODE;
        private string _CCLIENTTELEPHONENO;
        private string _CCUSTOMERCATEGORY;
        private string _CDPSTATUSDESCRIPTION;
        private string _CBRANCHNAME;
        private string _CFAMILYNAME;
        private string _CCLIENTFAXNO;
        private string _CITPANNUMBER;
        private string _CUSTOMERSUBSTATUS;
        private string _CCUSTOMERSTATUS;
        private string _CEMAILADDRESS;
        private DateTime? _DDATEOFBIRTH;
        private string _CGSTNUMBER;
        private string _CPLACEOFSERVICE;
        private string _CCLIENTGSTNO;
        private string _CCORPERSERVICESTATE;

        /// <summary>
        /// This property, CCLIENTGSTNO, CGSTNUMBER and CPLACEOFSERVICE carry no Display attribute.
        /// Unlike the other fields of this class, they have no lowercase display name.
        /// </summary>
        public string CCORPERSERVICESTATE
        {
            get { return _CCORPERSERVICESTATE; }
            set { SetValue(ref _CCORPERSERVICESTATE, value, "CCORPERSERVICESTATE"); }
        }

        
        public string CCLIENTGSTNO
        {
            get { return _CCLIENTGSTNO; }
            set { SetValue(ref _CCLIENTGSTNO, value, "CCLIENTGSTNO"); }
        }

        [Display(Name = "cclientboid")]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        [Display(Name = "cclientname")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        [Display(Name = "cclientaddress1")]
        public string CCLIENTADDRESS1
        {
            get { return _CCLIENTADDRESS1; }
            set { SetValue(ref _CCLIENTADDRESS1, value, "CCLIENTADDRESS1"); }
        }

        [Display(Name = "cclientaddress2")]
        public string CCLIENTADDRESS2
        {
            get { return _CCLIENTADDRESS2; }
            set { SetValue(ref _CCLIENTADDRESS2, value, "CCLIENTADDRESS2"); }
        }

        [Display(Name = "cclientaddress3")]
        public string CCLIENTADDRESS3
        {
            get { return _CCLIENTADDRESS3; }
            set { SetValue(ref _CCLIENTADDRESS3, value, "CCLIENTADDRESS3"); }
        }

        [Display(Name = "cclientaddress4")]
        public string CCLIENTADDRESS4
        {
            get { return _CCLIENTADDRESS4; }
            set { SetValue(ref _CCLIENTADDRESS4, value, "CCLIENTADDRESS4"); }
        }

        [Display(Name = "cclientpincode")]
        public string CCLIENTPINCODE
        {
            get { return _CCLIENTPINCODE; }
            set { SetValue(ref _CCLIENTPINCODE, value, "CCLIENTPINCODE"); }
        }

        [Display(Name = "cclienttelephoneno")]
        public string CCLIENTTELEPHONENO
        {
            get { return _CCLIENTTELEPHONENO; }
            set { SetValue(ref _CCLIENTTELEPHONENO, value, "CCLIENTTELEPHONENO"); }
        }

        [Display(Name = "ccustomercategory")]
        public string CCUSTOMERCATEGORY
        {
            get { return _CCUSTOMERCATEGORY; }
            set { SetValue(ref _CCUSTOMERCATEGORY, value, "CCUSTOMERCATEGORY"); }
        }

        [Display(Name = "cdpstatusdescription")]
        public string CDPSTATUSDESCRIPTION
        {
            get { return _CDPSTATUSDESCRIPTION; }
            set { SetValue(ref _CDPSTATUSDESCRIPTION, value, "CDPSTATUSDESCRIPTION"); }
        }

        [Display(Name = "cbranchname")]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }

        [Display(Name = "cfamilyname")]
        public string CFAMILYNAME
        {
            get { return _CFAMILYNAME; }
            set { SetValue(ref _CFAMILYNAME, value, "CFAMILYNAME"); }
        }

        [Display(Name = "cclientfaxno")]
        public string CCLIENTFAXNO
        {
            get { return _CCLIENTFAXNO; }
            set { SetValue(ref _CCLIENTFAXNO, value, "CCLIENTFAXNO"); }
        }

        [Display(Name = "citpannumber")]
        public string CITPANNUMBER
        {
            get { return _CITPANNUMBER; }
            set { SetValue(ref _CITPANNUMBER, value, "CITPANNUMBER"); }
        }

        [Display(Name = "customersubstatus")]
        public string CUSTOMERSUBSTATUS
        {
            get { return _CUSTOMERSUBSTATUS; }
            set { SetValue(ref _CUSTOMERSUBSTATUS, value, "CUSTOMERSUBSTATUS"); }
        }

        [Display(Name = "ccustomerstatus")]
        public string CCUSTOMERSTATUS
        {
            get { return _CCUSTOMERSTATUS; }
            set { SetValue(ref _CCUSTOMERSTATUS, value, "CCUSTOMERSTATUS"); }
        }

        [Display(Name = "cemailaddress")]
        public string CEMAILADDRESS
        {
            get { return _CEMAILADDRESS; }
            set { SetValue(ref _CEMAILADDRESS, value, "CEMAILADDRESS"); }
        }

        /// <summary>
        /// Nullable, so a missing date of birth is held as null rather than DateTime.MinValue,
        /// unlike the non-nullable dates in the classes above.
        /// </summary>
        [Display(Name = "ddateofbirth")]
        public DateTime? DDATEOFBIRTH
        {
            get { return _DDATEOFBIRTH; }
            set { SetValue(ref _DDATEOFBIRTH, value, "DDATEOFBIRTH"); }
        }

        public string CGSTNUMBER
        {
            get { return _CGSTNUMBER; }
            set { SetValue(ref _CGSTNUMBER, value, "CGSTNUMBER"); }
        }

        public string CPLACEOFSERVICE
        {
            get { return _CPLACEOFSERVICE; }
            set { SetValue(ref _CPLACEOFSERVICE, value, "CPLACEOFSERVICE"); }
        }

    }

    /// <summary>
    /// Pairs a block of note text with the ReportName value it belongs to.
    /// </summary>
    public class modGlobalBillNotes : modBase<modGlobalBillNotes>
    {
      
        private string _Notes;
        private ReportName _GlobalReportType;

        public string Notes 
        {
            get { return _Notes; }
            set { SetValue(ref _Notes, value, "Notes"); }
        }

        public ReportName GlobalReportType 
        {
            get { return _GlobalReportType; }
            set { SetValue(ref _GlobalReportType, value, "GlobalReportType"); }
        }

    }

    /// <summary>
    /// Option set for a holding report, built on ReportBase. It holds several independent flags, an
    /// optional group code and financial year, a byte array, and nullable dates.
    /// </summary>
    public class HoldingReportParam : ReportBase
    {
        #region Properties
        /// <summary>
        /// All the flags are independent bools. Nothing here stops combinations such as NoHolding
        /// and IsHolding both being true.
        /// </summary>
        bool _IsMultipleTable;
        public bool IsMultipleTable
        {
            get { return _IsMultipleTable; }
            set { SetValue(ref _IsMultipleTable, value, "IsMultipleTable"); }
        }

        bool _IsIncludeDigital;
        public bool IsIncludeDigital
        {
            get { return _IsIncludeDigital; }
            set { SetValue(ref _IsIncludeDigital, value, "IsIncludeDigital"); }
        }


        /// <summary>
        /// Kept as free text. No format or range is checked when it is set.
        /// </summary>
        string _FinancialYear;
        public string FinancialYear
        {
            get { return _FinancialYear; }
            set { SetValue(ref _FinancialYear, value, "FinancialYear"); }
        }

        bool _IsLadgerBal;
        public bool IsLadgerBal
        {
            get { return _IsLadgerBal; }
            set { SetValue(ref _IsLadgerBal, value, "IsLadgerBal"); }
        }
        bool _NoHolding;
        public bool NoHolding
        {
            get { return _NoHolding; }
            set { SetValue(ref _NoHolding, value, "NoHolding"); }
        }

        bool _NoHoldingNoTrans;
        public bool NoHoldingNoTrans
        {
            get { return _NoHoldingNoTrans; }
            set { SetValue(ref _NoHoldingNoTrans, value, "NoHoldingNoTrans"); }
        }

        bool _IsHolding;
        public bool IsHolding
        {
            get { return _IsHolding; }
            set { SetValue(ref _IsHolding, value, "IsHolding"); }
        }
        string _GroupCode;
        public string GroupCode
        {
            get { return _GroupCode; }
            set { SetValue(ref _GroupCode, value, "GroupCode"); }
        }

        bool _IsShowValue;
        public bool IsShowValue
        {
            get { return _IsShowValue; }
            set { SetValue(ref _IsShowValue, value, "IsShowValue"); }
        }
        bool _PrePrintedHeader;
        public bool PrePrintedHeader
        {
            get { return _PrePrintedHeader; }
            set { SetValue(ref _PrePrintedHeader, value, "PrePrintedHeader"); }
        }

        bool _IsPrintClientList;
        public bool IsPrintClientList
        {
            get { return _IsPrintClientList; }
            // Unlike the other properties, this setter does its own comparison and notification
            // instead of calling SetValue.
            set
            {
                // Assigning the current value returns early, so OnPropertyChanged is raised only
                // when the flag actually flips. For example, setting true twice in a row raises it
                // once.
                if (_IsPrintClientList == value)
                    return;
                _IsPrintClientList = value;
                OnPropertyChanged("IsPrintClientList");
            }
        }

        /// <summary>
        /// The array is assigned by reference. Later changes to the array's contents do not pass
        /// through this setter.
        /// </summary>
        byte[] _HoldingsList;
        public byte[] HoldingsList
        {
            get { return _HoldingsList; }
            set { SetValue(ref _HoldingsList, value, "HoldingsList"); }
        }

        /// <summary>
        /// Nullable, so null marks a holding date that has not been chosen. The same applies to
        /// ClosingRateDate and both transaction dates.
        /// </summary>
        DateTime? _HoldingDate;
        public DateTime? HoldingDate
        {
            get { return _HoldingDate; }
            set { SetValue(ref _HoldingDate, value, "HoldingDate"); }
        }

        DateTime? _ClosingRateDate;
        public DateTime? ClosingRateDate
        {
            get { return _ClosingRateDate; }
            set { SetValue(ref _ClosingRateDate, value, "ClosingRateDate"); }
        }

        /// <summary>
        /// DTRANSFROMDATE and DTRANSTODATE are accepted in any combination, including a from-date
        /// after the to-date or only one of the two being set.
        /// </summary>
        DateTime? _DTRANSFROMDATE;
        public DateTime? DTRANSFROMDATE
        {
            get { return _DTRANSFROMDATE; }
            set { SetValue(ref _DTRANSFROMDATE, value, "DTRANSFROMDATE"); }
        }
        DateTime? _DTRANSTODATE;
        public DateTime? DTRANSTODATE
        {
            get { return _DTRANSTODATE; }
            set { SetValue(ref _DTRANSTODATE, value, "DTRANSTODATE"); }
        }

        #endregion
    }
}

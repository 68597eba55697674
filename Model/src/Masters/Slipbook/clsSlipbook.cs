/*
 * Defines four plain record types for slip rows. Each row carries an instrument code and name, a
 * quantity and dates, plus counterpart or settlement identifiers, maker, checker and re-checker
 * names, a time stamp and a status. Every property reads and writes its own private field with no
 * validation, conversion or cross-field rule, so callers read back exactly what they assigned.
 * Instances come from the implicit parameterless constructor: unset strings read null, an unset
 * long or decimal reads zero, and the nullable quantity reads null. The types share no state and
 * call nothing, so properties may be set in any order.
 */
using System;

namespace Model.Masters.Slipbook
{
    /// <summary>
    /// Row shape with a single market code and settlement number plus a second depository and
    /// account pair. Every string, including the dates, is kept verbatim, so callers that sort or
    /// compare dates must parse them themselves.
    /// </summary>
    public class modClientCombinedSlips
    {
        /// <summary>
        /// Backing fields for the properties below. Each property touches only its own field, so
        /// the fields never drift apart and no hidden state is kept.
        /// </summary>
        private long serialNo;
        private string dateOfIssue;
        private string executionDate;
        private string isinCode;
        private string isinName;
        /// <summary>
        /// Nullable so that "no quantity supplied" (null) stays distinct from a real zero; a double
        /// also keeps fractional quantities, though large whole numbers beyond 2^53 lose exactness.
        /// </summary>
        private double? quantity;
        private string marketCode;
        private string settlementNo;
        private string otherDpId;
        private string otherClientBoId;
        /// <summary>
        /// A plain decimal, not nullable, so an unset amount reads 0m and cannot be told apart from
        /// a real zero amount.
        /// </summary>
        private decimal considerationAmt;
        private string transferReason;
        private string interNo;
        private string boInstructionRef;
        private string maker;
        private string checker;
        private string reChecker;
        /// <summary>
        /// Kept as text like the other dates here; nothing checks that it holds a date or time, so
        /// an empty or free-form string is stored as given.
        /// </summary>
        private string instDateTime;
        private string status;

        /// <summary>
        /// The Display attribute only attaches a label for code that reads DataAnnotations
        /// metadata, such as a view building headers; it has no effect on the stored value. The
        /// serial number defaults to 0 until assigned.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = ("Serial No"))]
        public long NSERIALNO
        {
            get
            {
                return this.serialNo;
            }
            set
            {
                this.serialNo = value;
            }
        }

        [System.ComponentModel.DataAnnotations.Display(Name = ("Issue Date"))]
        public string DDATEOFISSUE
        {
            get
            {
                return this.dateOfIssue;
            }
            set
            {
                this.dateOfIssue = value;
            }
        }

        [System.ComponentModel.DataAnnotations.Display(Name = ("Ex. Date"))]
        public string DEXECUTIONDATE
        {
            get
            {
                return this.executionDate;
            }
            set
            {
                this.executionDate = value;
            }
        }

        [System.ComponentModel.DataAnnotations.Display(Name = ("ISIN Code"))]
        public string CISINCODE
        {
            get
            {
                return this.isinCode;
            }
            set
            {
                this.isinCode = value;
            }
        }

        [System.ComponentModel.DataAnnotations.Display(Name = ("ISIN Name"))]
        public string CISINNAME
        {
            get
            {
                return this.isinName;
            }
            set
            {
                this.isinName = value;
            }
        }

        /// <summary>
        /// A null assigned here is stored and returned as null. Readers that need a number must
        /// handle that case, for example with GetValueOrDefault(), which would yield 0.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = ("Quantity"))]
        public Nullable<double> NQUANTITY
        {
            get
            {
                return this.quantity;
            }
            set
            {
                this.quantity = value;
            }
        }

        [System.ComponentModel.DataAnnotations.Display(Name = ("Market Type"))]
        public string CMARKETCODE
        {
            get
            {
                return this.marketCode;
            }
            set
            {
                this.marketCode = value;
            }
        }

        [System.ComponentModel.DataAnnotations.Display(Name = ("Settlement No"))]
        public string CSETTLEMENTNO
        {
            get
            {
                return this.settlementNo;
            }
            set
            {
                this.settlementNo = value;
            }
        }

        [System.ComponentModel.DataAnnotations.Display(Name = ("Other DP ID"))]
        public string COTHERDPID
        {
            get
            {
                return this.otherDpId;
            }
            set
            {
                this.otherDpId = value;
            }
        }

        [System.ComponentModel.DataAnnotations.Display(Name = ("Other Client BO ID"))]
        public string COTHERCLIENTBOID
        {
            get
            {
                return this.otherClientBoId;
            }
            set
            {
                this.otherClientBoId = value;
            }
        }

        /// <summary>
        /// The setter accepts any decimal, including negatives; no range or scale is enforced, so
        /// rounding is left to whoever fills or displays the row.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = ("Consideration Amount"))]
        public decimal NCONSIDERATIONAMT
        {
            get
            {
                return this.considerationAmt;
            }
            set
            {
                this.considerationAmt = value;
            }
        }

        [System.ComponentModel.DataAnnotations.Display(Name = ("Transfer Reason"))]
        public string CTRANSFERREASON
        {
            get
            {
                return this.transferReason;
            }
            set
            {
                this.transferReason = value;
            }
        }

        [System.ComponentModel.DataAnnotations.Display(Name = ("Internal No"))]
        public string CINTERNO
        {
            get
            {
                return this.interNo;
            }
            set
            {
                this.interNo = value;
            }
        }

        [System.ComponentModel.DataAnnotations.Display(Name = ("Ref. No"))]
        public string CBOINSTRUCTIONREF
        {
            get
            {
                return this.boInstructionRef;
            }
            set
            {
                this.boInstructionRef = value;
            }
        }

        /// <summary>
        /// Maker, checker and re-checker are three independent strings. The class keeps no rule
        /// between them, so it does not require them to differ or to be filled in a given order.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = ("Maker"))]
        public string CMAKER
        {
            get
            {
                return this.maker;
            }
            set
            {
                this.maker = value;
            }
        }

        [System.ComponentModel.DataAnnotations.Display(Name = ("Checker"))]
        public string CCHECKER
        {
            get
            {
                return this.checker;
            }
            set
            {
                this.checker = value;
            }
        }

        [System.ComponentModel.DataAnnotations.Display(Name = ("Re Checker"))]
        public string CRECHECKER
        {
            get
            {
                return this.reChecker;
            }
            set
            {
                this.reChecker = value;
            }
        }

        /// <summary>
        /// Of the date-like properties in these four classes, only this one carries a
        /// DisplayFormat. The value stays a string, and any formatting applies only where display
        /// code honours DataAnnotations.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "{0:dd/MM/yyyy}")]
        [System.ComponentModel.DataAnnotations.Display(Name = ("Date Time"))]
        public string DINSTDATETIME
        {
            get
            {
                return this.instDateTime;
            }
            set
            {
                this.instDateTime = value;
            }
        }

        /// <summary>
        /// Status is free text; no set of allowed values is defined here, so any comparison against
        /// status codes must match the exact strings that callers store.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = ("Inst. Status"))]
        public string CSTATUS
        {
            get
            {
                return this.status;
            }
            set
            {
                this.status = value;
            }
        }
    }

    /// <summary>
    /// Row shape for pledge slips. In place of market and settlement fields it has an agreement
    /// number and pledgee depository and client identifiers. It is the only class here with a real
    /// DateTime property; every other date is a string.
    /// </summary>
    public class modPledgeInstructSlips
    {
        private long serialNo;
        private string transactionDate;
        private string dateOfPledge;
        private string isinCode;
        private string isinName;
        private double? quantity;
        /// <summary>
        /// Unlike the string dates beside it, this is a non-nullable DateTime. A row that never
        /// sets it holds DateTime.MinValue (1 January of year 1) rather than null, so "no release
        /// date" has to be detected by comparing against that value.
        /// </summary>
        private System.DateTime pledgeReleaseDate;
        private string agreementNo;
        private string pledgeeDpId;
        private string pledgeeClientId;
        private string boInstructionRef;
        private string maker;
        private string checker;
        private string reChecker;
        private string instDateTime;
        private string status;

        
        /// <summary>
        /// Behaves like the serial number in the other three classes: a long that defaults to 0
        /// until assigned.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = ("Serial No"))]
        public long NSERIALNO
        {
            get
            {
                return this.serialNo;
            }
            set
            {
                this.serialNo = value;
            }
        }
    
        /// <summary>
        /// Both this and the pledge date below are strings, so they can hold any text and are not
        /// checked against the release date.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = ("Transaction Date"))]
        public string DTRANSACTIONDATE
        {
            get
            {
                return this.transactionDate;
            }
            set
            {
                this.transactionDate = value;
            }
        }
    
        [System.ComponentModel.DataAnnotations.Display(Name = ("Pledge Date"))]
        public string DDATEOFPLEDGE
        {
            get
            {
                return this.dateOfPledge;
            }
            set
            {
                this.dateOfPledge = value;
            }
        }
    
        [System.ComponentModel.DataAnnotations.Display(Name = ("ISIN Code"))]
        public string CISINCODE
        {
            get
            {
                return this.isinCode;
            }
            set
            {
                this.isinCode = value;
            }
        }
    
        [System.ComponentModel.DataAnnotations.Display(Name = ("ISIN Name"))]
        public string CISINNAME
        {
            get
            {
                return this.isinName;
            }
            set
            {
                this.isinName = value;
            }
        }
    
        /// <summary>
        /// Same nullable double as in the other slip classes, so null and zero remain distinct here
        /// too.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = ("Quantity"))]
        public Nullable<double> NQUANTITY
        {
            get
            {
                return this.quantity;
            }
            set
            {
                this.quantity = value;
            }
        }
    
        /// <summary>
        /// Assigning a DateTime stores its Kind and time-of-day unchanged; nothing here truncates
        /// to a date or converts time zones.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = ("Release Date"))]
        public System.DateTime DPLEDGERELEASEDATE
        {
            get
            {
                return this.pledgeReleaseDate;
            }
            set
            {
                this.pledgeReleaseDate = value;
            }
        }
    
        [System.ComponentModel.DataAnnotations.Display(Name = ("Agreement No"))]
        public string CAGREEMENTNO
        {
            get
            {
                return this.agreementNo;
            }
            set
            {
                this.agreementNo = value;
            }
        }
    
        [System.ComponentModel.DataAnnotations.Display(Name = ("Pledgee DP ID"))]
        public string CPLEDGEEDPID
        {
            get
            {
                return this.pledgeeDpId;
            }
            set
            {
                this.pledgeeDpId = value;
            }
        }
    
        /// <summary>
        /// The label reads just "Client ID" while the property and field refer to the pledgee.
        /// Display code shows the label text, and code that binds by name uses the property name.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = ("Client ID"))]
        public string CPLEDGEECLIENTID
        {
            get
            {
                return this.pledgeeClientId;
            }
            set
            {
                this.pledgeeClientId = value;
            }
        }
    
        /// <summary>
        /// Reference number is a plain string. No uniqueness or format is enforced here.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = ("Ref No"))]
        public string CBOINSTRUCTIONREF
        {
            get
            {
                return this.boInstructionRef;
            }
            set
            {
                this.boInstructionRef = value;
            }
        }
    
        [System.ComponentModel.DataAnnotations.Display(Name = ("Maker"))]
        public string CMAKER
        {
            get
            {
                return this.maker;
            }
            set
            {
                this.maker = value;
            }
        }
    
        [System.ComponentModel.DataAnnotations.Display(Name = ("Checker"))]
        public string CCHECKER
        {
            get
            {
                return this.checker;
            }
            set
            {
                this.checker = value;
            }
        }
    
        [System.ComponentModel.DataAnnotations.Display(Name = ("Re Checker"))]
        public string CRECHECKER
        {
            get
            {
                return this.reChecker;
            }
            set
            {
                this.reChecker = value;
            }
        }
    
        /// <summary>
        /// This class's instruction date-time has no DisplayFormat, so display code that honours
        /// DataAnnotations shows the stored string as it is.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = ("Date Time"))]
        public string DINSTDATETIME
        {
            get
            {
                return this.instDateTime;
            }
            set
            {
                this.instDateTime = value;
            }
        }
    
        [System.ComponentModel.DataAnnotations.Display(Name = ("Inst. Status"))]
        public string CSTATUS
        {
            get
            {
                return this.status;
            }
            set
            {
                this.status = value;
            }
        }
    }

    /// <summary>
    /// Row shape for moves between two settlements. Instead of one market and settlement pair it
    /// has a separate "from" pair and "to" pair, each with its own field.
    /// </summary>
    public class modInterSettlementSlips
    {
        private long serialNo;
        private string dateOfIssue;
        private string executionDate;
        private string isinCode;
        private string isinName;
        private double? quantity;
        /// <summary>
        /// Four independent fields. Setting a "from" value never updates its "to" counterpart, so a
        /// caller must set both pairs to describe a move fully.
        /// </summary>
        private string fromMarketCode;
        private string fromSettlementNo;
        private string toMarketCode;
        private string toSettlementNo;
        private string interNo;
        private string boInstructionRef;
        private string maker;
        private string checker;
        private string reChecker;
        private string instDateTime;
        private string status;


        /// <summary>
        /// The serial number again defaults to 0 until assigned; the label text differs slightly
        /// from the other classes, but the stored value is the same kind of long.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = ("Serialno"))]
        public long NSERIALNO
        {
            get
            {
                return this.serialNo;
            }
            set
            {
                this.serialNo = value;
            }
        }
    
        [System.ComponentModel.DataAnnotations.Display(Name = ("Issue Date"))]
        public string DDATEOFISSUE
        {
            get
            {
                return this.dateOfIssue;
            }
            set
            {
                this.dateOfIssue = value;
            }
        }
    
        [System.ComponentModel.DataAnnotations.Display(Name = ("Ex. Date"))]
        public string DEXECUTIONDATE
        {
            get
            {
                return this.executionDate;
            }
            set
            {
                this.executionDate = value;
            }
        }
    
        [System.ComponentModel.DataAnnotations.Display(Name = ("ISIN Code"))]
        public string CISINCODE
        {
            get
            {
                return this.isinCode;
            }
            set
            {
                this.isinCode = value;
            }
        }
    
        [System.ComponentModel.DataAnnotations.Display(Name = ("ISIN Name"))]
        public string CISINNAME
        {
            get
            {
                return this.isinName;
            }
            set
            {
                this.isinName = value;
            }
        }
    
        /// <summary>
        /// A nullable double like the other quantities, so null means no quantity was supplied.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = ("Quantity"))]
        public Nullable<double> NQUANTITY
        {
            get
            {
                return this.quantity;
            }
            set
            {
                this.quantity = value;
            }
        }
    
        /// <summary>
        /// Displayed labels come from the Display attribute alone. For this pair and the next,
        /// check the label text against the property name before relying on either in a view.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = ("To Market Type"))]
        public string CFROMMARKETCODE
        {
            get
            {
                return this.fromMarketCode;
            }
            set
            {
                this.fromMarketCode = value;
            }
        }
    
        [System.ComponentModel.DataAnnotations.Display(Name = ("To Settle no"))]
        public string CFROMSETTLEMENTNO
        {
            get
            {
                return this.fromSettlementNo;
            }
            set
            {
                this.fromSettlementNo = value;
            }
        }
    
        /// <summary>
        /// Stored separately from CFROMMARKETCODE; the two may hold equal or different codes, since
        /// no comparison is made.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = ("Market Type"))]
        public string CTOMARKETCODE
        {
            get
            {
                return this.toMarketCode;
            }
            set
            {
                this.toMarketCode = value;
            }
        }
    
        [System.ComponentModel.DataAnnotations.Display(Name = ("Settlement No"))]
        public string CTOSETTLEMENTNO
        {
            get
            {
                return this.toSettlementNo;
            }
            set
            {
                this.toSettlementNo = value;
            }
        }
    
        /// <summary>
        /// Internal number is a plain string, as in the combined slip class, with no format or
        /// uniqueness check.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = ("Internal No"))]
        public string CINTERNO
        {
            get
            {
                return this.interNo;
            }
            set
            {
                this.interNo = value;
            }
        }
    
        [System.ComponentModel.DataAnnotations.Display(Name = ("Ref. No"))]
        public string CBOINSTRUCTIONREF
        {
            get
            {
                return this.boInstructionRef;
            }
            set
            {
                this.boInstructionRef = value;
            }
        }
    
        [System.ComponentModel.DataAnnotations.Display(Name = ("Maker"))]
        public string CMAKER
        {
            get
            {
                return this.maker;
            }
            set
            {
                this.maker = value;
            }
        }
    
        [System.ComponentModel.DataAnnotations.Display(Name = ("Checker"))]
        public string CCHECKER
        {
            get
            {
                return this.checker;
            }
            set
            {
                this.checker = value;
            }
        }
    
        [System.ComponentModel.DataAnnotations.Display(Name = ("Re Checker"))]
        public string CRECHECKER
        {
            get
            {
                return this.reChecker;
            }
            set
            {
                this.reChecker = value;
            }
        }
    
        [System.ComponentModel.DataAnnotations.Display(Name = ("Date Time"))]
        public string DINSTDATETIME
        {
            get
            {
                return this.instDateTime;
            }
            set
            {
                this.instDateTime = value;
            }
        }
    
        /// <summary>
        /// Status is stored verbatim; any workflow that moves a row between states must live
        /// outside this class.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = ("Inst. Status"))]
        public string CSTATUS
        {
            get
            {
                return this.status;
            }
            set
            {
                this.status = value;
            }
        }
    }

    /// <summary>
    /// Row shape for delivery-out slips. It has one market code and settlement number and a single
    /// CBMP identifier in place of the other classes' counterpart account fields. The class name is
    /// used as it stands wherever it is referenced, so renaming it would break those references.
    /// </summary>
    public class modCMDeiverylOutSlips
    {
        private long serialNo;
        private string dateOfIssue;
        private string executionDate;
        private string isinCode;
        private string isinName;
        private double? quantity;
        private string marketCode;
        private string settlementNo;
        /// <summary>
        /// Backing field for CCBMPID; like every string here it starts null and takes any text.
        /// </summary>
        private string cbmpId;
        private string interNo;
        private string boInstructionRef;
        private string maker;
        private string checker;
        private string reChecker;
        private string instDateTime;
        private string status;


        [System.ComponentModel.DataAnnotations.Display(Name = ("Serial No"))]
        public long NSERIALNO
        {
            get
            {
                return this.serialNo;
            }
            set
            {
                this.serialNo = value;
            }
        }
    
        /// <summary>
        /// Issue and execution dates are strings. Comparing them as text orders them correctly only
        /// if every caller writes them in one consistent, sortable layout.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = ("Issue Date"))]
        public string DDATEOFISSUE
        {
            get
            {
                return this.dateOfIssue;
            }
            set
            {
                this.dateOfIssue = value;
            }
        }
    
        [System.ComponentModel.DataAnnotations.Display(Name = ("Ex. Date"))]
        public string DEXECUTIONDATE
        {
            get
            {
                return this.executionDate;
            }
            set
            {
                this.executionDate = value;
            }
        }
    
        [System.ComponentModel.DataAnnotations.Display(Name = ("ISIN Code"))]
        public string CISINCODE
        {
            get
            {
                return this.isinCode;
            }
            set
            {
                this.isinCode = value;
            }
        }
    
        [System.ComponentModel.DataAnnotations.Display(Name = ("ISIN Name"))]
        public string CISINNAME
        {
            get
            {
                return this.isinName;
            }
            set
            {
                this.isinName = value;
            }
        }
    
        /// <summary>
        /// Same nullable double quantity as the other three classes; null and zero stay distinct.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = ("Quantity"))]
        public Nullable<double> NQUANTITY
        {
            get
            {
                return this.quantity;
            }
            set
            {
                this.quantity = value;
            }
        }
    
        [System.ComponentModel.DataAnnotations.Display(Name = ("Market Type"))]
        public string CMARKETCODE
        {
            get
            {
                return this.marketCode;
            }
            set
            {
                this.marketCode = value;
            }
        }
    
        [System.ComponentModel.DataAnnotations.Display(Name = ("Settlement No"))]
        public string CSETTLEMENTNO
        {
            get
            {
                return this.settlementNo;
            }
            set
            {
                this.settlementNo = value;
            }
        }
    
        /// <summary>
        /// A label-only attribute, as elsewhere. The identifier itself is not validated or
        /// normalised.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = ("CBMP ID"))]
        public string CCBMPID
        {
            get
            {
                return this.cbmpId;
            }
            set
            {
                this.cbmpId = value;
            }
        }
    
        [System.ComponentModel.DataAnnotations.Display(Name = ("Internal No"))]
        public string CINTERNO
        {
            get
            {
                return this.interNo;
            }
            set
            {
                this.interNo = value;
            }
        }
    
        [System.ComponentModel.DataAnnotations.Display(Name = ("Ref No"))]
        public string CBOINSTRUCTIONREF
        {
            get
            {
                return this.boInstructionRef;
            }
            set
            {
                this.boInstructionRef = value;
            }
        }
    
        /// <summary>
        /// As in the other classes, maker, checker and re-checker are separate strings with no rule
        /// linking them.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = ("Maker"))]
        public string CMAKER
        {
            get
            {
                return this.maker;
            }
            set
            {
                this.maker = value;
            }
        }
    
        [System.ComponentModel.DataAnnotations.Display(Name = ("Checker"))]
        public string CCHECKER
        {
            get
            {
                return this.checker;
            }
            set
            {
                this.checker = value;
            }
        }
    
        [System.ComponentModel.DataAnnotations.Display(Name = ("Re Checker"))]
        public string CRECHECKER
        {
            get
            {
                return this.reChecker;
            }
            set
            {
                this.reChecker = value;
            }
        }
    
        /// <summary>
        /// No DisplayFormat here, so this class shows the stored string unchanged.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = ("Date Time"))]
        public string DINSTDATETIME
        {
            get
            {
                return this.instDateTime;
            }
            set
            {
                this.instDateTime = value;
            }
        }
    
        /// <summary>
        /// Final property. Like the other three status fields it is free text with no allowed-value
        /// list, so exact string matching is up to callers.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = ("Inst. Status"))]
        public string CSTATUS
        {
            get
            {
                return this.status;
            }
            set
            {
                this.status = value;
            }
        }
    }
}

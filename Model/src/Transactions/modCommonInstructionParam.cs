/*
 * Holds data models for transaction instructions and courier records. Each class derives from
 * modBase<T>, and most property setters hand the new value to the base SetValue along with the
 * property's own name as a string. modCommonInstructionParam gathers the fields of one
 * instruction: slip and client identifiers, dates, transfer reasons, amounts, buyer details,
 * market and settlement codes, and result text. A few of its getters rewrite their backing field
 * when read, turning a DateTime.MinValue date into null or a blank file name into a fixed default.
 * The courier classes carry search, lot and status fields. Of these, only modCourierDetails adds
 * its own validation messages, through GetPropertyError.
 */
#region USING STATEMENTS

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Model.Settings;
using System.ServiceModel;
using Model.Helper;

#endregion

namespace Model.Transactions
{
    #region CLASS "modCommonInstructionParam "
    /// <summary>
    /// Carries the values of one instruction as independent properties. No property reads or
    /// updates another, so the caller decides which fields a given instruction fills and keeps
    /// related fields consistent itself.
    /// </summary>
    public class modCommonInstructionParam : modBase<modCommonInstructionParam>
    {

        /// <summary>
        /// Plain string with no default, so it stays null until a caller sets it.
        /// </summary>
        private string _CISFREEZE;
       
        public string CISFREEZE
        {
            get
            {
                return _CISFREEZE;
            }
            set
            {
                SetValue(ref _CISFREEZE, value, "CISFREEZE");
            }
        }

        /// <summary>
        /// Plain int, separate from SELECTEDINSTRUCTIONTYPE further down. Nothing in this class
        /// copies one into the other, so a caller that changes one and later reads the other must
        /// set both.
        /// </summary>
        private int _INSTRUCTIONTYPE;
       
        public int INSTRUCTIONTYPE
        {
            get
            {
                return _INSTRUCTIONTYPE;
            }
            set
            {
                SetValue(ref _INSTRUCTIONTYPE, value, "INSTRUCTIONTYPE");
            }
        }


        /// <summary>
        /// Stored apart from NSLIPNO below; this class never joins the two into one value.
        /// </summary>
        private string _CSERIALNOPFX;
       
        public string CSERIALNOPFX
        {
            get
            {
                return _CSERIALNOPFX;
            }
            set
            {
                SetValue(ref _CSERIALNOPFX, value, "CSERIALNOPFX");
            }
        }


        /// <summary>
        /// Nullable, so an unset slip number stays null and is distinct from 0.
        /// </summary>
        private long? _NSLIPNO;
       
        public long? NSLIPNO
        {
            get
            {
                return _NSLIPNO;
            }
            set
            {
                SetValue(ref _NSLIPNO, value, "NSLIPNO");
            }
        }


        /// <summary>
        /// Starts at 1 rather than the int default of 0, so a new instance already carries 1 before
        /// any setter runs. The initializer writes the field directly, so SetValue is not called
        /// for this starting value.
        /// </summary>
        private int _INSTRUCTIONMODEID = 1;
        
        public int INSTRUCTIONMODEID
        {
            get
            {
                return _INSTRUCTIONMODEID;
            }
            set
            {
                SetValue(ref _INSTRUCTIONMODEID, value, "INSTRUCTIONMODEID");
            }
        }

        /// <summary>
        /// Initialized from DefaultValue.Date rather than default(DateTime), so a fresh instance
        /// holds that shared value. DEXECUTIONDATE below starts the same way, and neither date can
        /// be null.
        /// </summary>
        private DateTime _DISSUEDATE = DefaultValue.Date;
        
        public DateTime DISSUEDATE
        {
            get
            {
                return _DISSUEDATE;
            }
            set
            {
               SetValue(ref _DISSUEDATE,value,"DISSUEDATE");
            }
        }

        private DateTime _DEXECUTIONDATE = DefaultValue.Date;
       
        public DateTime DEXECUTIONDATE
        {
            get
            {
                return _DEXECUTIONDATE;
            }
            set
            {
                SetValue(ref _DEXECUTIONDATE, value, "DEXECUTIONDATE");
            }
        }

        private string _CCLIENTBOID;
        
        public string CCLIENTBOID
        {
            get
            {
                return _CCLIENTBOID;
            }
            set
            {
                SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID");
            }
        }

        private string _CCLIENTNAME;
        
        public string CCLIENTNAME
        {
            get
            {
                return _CCLIENTNAME;
            }
            set
            {
                SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME");
            }
        }

        /// <summary>
        /// Single file name with no default, kept apart from the three per-category file names
        /// further down, which do supply defaults on read.
        /// </summary>
        private string _CFILENAME;
        
        public string CFILENAME
        {
            get
            {
                return _CFILENAME;
            }
            set
            {                
                SetValue(ref _CFILENAME, value, "CFILENAME");
            }
        }




        /// <summary>
        /// The reason text and NTRANSFERREASONCODE below are stored independently. Setting the code
        /// does not look up or change the text, so a caller that needs both must assign both.
        /// </summary>
        private string _CTRANSFERREASON;
        
        public string CTRANSFERREASON
        {
            get
            {
                return _CTRANSFERREASON;
            }
            set
            {
                SetValue(ref _CTRANSFERREASON, value, "CTRANSFERREASON");
            }
        }


        private int _NTRANSFERREASONCODE;
       
        public int NTRANSFERREASONCODE
        {
            get
            {
                return _NTRANSFERREASONCODE;
            }
            set
            {
                SetValue(ref _NTRANSFERREASONCODE, value, "NTRANSFERREASONCODE");
            }
        }

        /// <summary>
        /// The code/text pairs with prefixes N/C, NOFF/COFF and NID/CID follow the same pattern.
        /// Each member is its own field, with no lookup between them.
        /// </summary>
        private string _CONTRANSFERREASON;

        public string CONTRANSFERREASON
        {
            get
            {
                return _CONTRANSFERREASON;
            }
            set
            {
                SetValue(ref _CONTRANSFERREASON, value, "CONTRANSFERREASON");
            }
        }

        private int _NOFFTRANSFERREASONCODE;
        
        public int NOFFTRANSFERREASONCODE
        {
            get
            {
                return _NOFFTRANSFERREASONCODE;
            }
            set
            {
                SetValue(ref _NOFFTRANSFERREASONCODE, value, "NOFFTRANSFERREASONCODE");
            }
        }

        private string _COFFTRANSFERREASON;
        
        public string COFFTRANSFERREASON
        {
            get
            {
                return _COFFTRANSFERREASON;
            }
            set
            {
                SetValue(ref _COFFTRANSFERREASON, value, "COFFTRANSFERREASON");
            }
        }

        /// <summary>
        /// Stored as double, so amounts carry binary floating-point rounding: 0.1 plus 0.2 reads
        /// back as 0.30000000000000004. This matters if the value is compared for equality or added
        /// up.
        /// </summary>
        private double _OFFCONSIDARATIONAMOUNT;
       
        public double OFFCONSIDARATIONAMOUNT
        {
            get
            {
                return _OFFCONSIDARATIONAMOUNT;
            }
            set
            {
                SetValue(ref _OFFCONSIDARATIONAMOUNT, value, "OFFCONSIDARATIONAMOUNT");
            }
        }

        /// <summary>
        /// The setter of this property assigns the field directly instead of calling SetValue.
        /// Whatever SetValue does for the other properties therefore does not happen when this
        /// reference is replaced; modbuyersdetailsOff and modbuyersdetailsInter behave the same
        /// way.
        /// </summary>
        private modBuyersDetails _modbuyersdetailsOn;
        public modBuyersDetails modbuyersdetailsOn
        {
            get
            {
                return _modbuyersdetailsOn;
            }
            set
            {
                _modbuyersdetailsOn = value;
            }
        }

        private int _NIDTRANSFERREASONCODE;
        
        public int NIDTRANSFERREASONCODE
        {
            get
            {
                return _NIDTRANSFERREASONCODE;
            }
            set
            {
                SetValue(ref _NIDTRANSFERREASONCODE, value, "NIDTRANSFERREASONCODE");
            }
        }

        private string _CIDTRANSFERREASON;
        
        public string CIDTRANSFERREASON
        {
            get
            {
                return _CIDTRANSFERREASON;
            }
            set
            {
                SetValue(ref _CIDTRANSFERREASON, value, "CIDTRANSFERREASON");
            }
        }

        /// <summary>
        /// Another independent double amount, with the same rounding behaviour as
        /// OFFCONSIDARATIONAMOUNT.
        /// </summary>
        private double _IDCONSIDARATIONAMOUNT;
        
        public double IDCONSIDARATIONAMOUNT
        {
            get
            {
                return _IDCONSIDARATIONAMOUNT;
            }
            set
            {
                SetValue(ref _IDCONSIDARATIONAMOUNT, value, "IDCONSIDARATIONAMOUNT");
            }
        }

        private modBuyersDetails _modbuyersdetailsOff;
        public modBuyersDetails modbuyersdetailsOff
        {
            get
            {
                return _modbuyersdetailsOff;
            }
            set
            {
                _modbuyersdetailsOff = value;
            }
        }

        private int _NONTRANSFERREASONCODE;
        
        public int NONTRANSFERREASONCODE
        {
            get
            {
                return _NONTRANSFERREASONCODE;
            }
            set
            {
                SetValue(ref _NONTRANSFERREASONCODE, value, "NONTRANSFERREASONCODE");
            }
        }

        private double _ONCONSIDARATIONAMOUNT;
        
        public double ONCONSIDARATIONAMOUNT
        {
            get
            {
                return _ONCONSIDARATIONAMOUNT;
            }
            set
            {
                SetValue(ref _ONCONSIDARATIONAMOUNT, value, "ONCONSIDARATIONAMOUNT");
            }
        }

        private modBuyersDetails _modbuyersdetailsInter;
        public modBuyersDetails modbuyersdetailsInter
        {
            get
            {
                return _modbuyersdetailsInter;
            }
            set
            {
                _modbuyersdetailsInter = value;
            }
        }

        private string _CLDCONNECTION;
        
        public string CLDCONNECTION
        {
            get
            {
                return _CLDCONNECTION;
            }
            set
            {
                SetValue(ref _CLDCONNECTION, value, "CLDCONNECTION");
            }
        }

        /// <summary>
        /// The backing field is named _cSlipBookTag, while the name passed to SetValue is
        /// "CSLIPBOOKTAG". SetValue receives only that string argument, so renaming the field alone
        /// does not change it.
        /// </summary>
        private string _cSlipBookTag;
        
        public string CSLIPBOOKTAG
        {
            get
            {
                return _cSlipBookTag;
            }
            set
            {
                SetValue(ref _cSlipBookTag, value, "CSLIPBOOKTAG");

            }
        }

        /// <summary>
        /// Typed as Settings.Action, unlike the cAction of the courier classes below, which is a
        /// plain string.
        /// </summary>
        private Settings.Action _cAction;
       
        public Settings.Action CACTION
        {
            get
            {
                return _cAction;
            }
            set
            {
                SetValue(ref _cAction, value, "CACTION");

            }
        }

        private int _NTRANCTIONNOEDIT;
       
        public int NTRANCTIONNOEDIT
        {
            get
            {
                return _NTRANCTIONNOEDIT;
            }
            set
            {
                SetValue(ref _NTRANCTIONNOEDIT, value, "NTRANCTIONNOEDIT");
            }
        }

        /// <summary>
        /// Status code kept as text, with no link to the int CLIENTSTATUSCODE further down.
        /// </summary>
        private string _CSTATUSCODE;
        public string CSTATUSCODE
        {
            get
            {
                return _CSTATUSCODE;
            }
            set
            {
                SetValue(ref _CSTATUSCODE, value, "CSTATUSCODE");
            }
        }

        /// <summary>
        /// Nullable date whose getter also normalizes the stored value; see the comment on the
        /// getter line.
        /// </summary>
        private DateTime? _LASTTRAN;
        public DateTime? LASTTRAN
        {
            get
            {
                // Reading normalizes the field. If it holds default(DateTime), which is
                // DateTime.MinValue, the getter writes null straight into _LASTTRAN (bypassing
                // SetValue) and returns null; any other value, including null, is written back
                // unchanged and returned. For example, after LASTTRAN is set to DateTime.MinValue,
                // the first read returns null and leaves the field null from then on.
                return _LASTTRAN = _LASTTRAN == default(DateTime) ? null as DateTime? : _LASTTRAN;
            }
            set
            {
                SetValue(ref _LASTTRAN, value, "LASTTRAN");
            }
        }

        private DateTime? _LASTBILL;
        public DateTime? LASTBILL
        {
            get
            {
                // Same read-time normalization as LASTTRAN: a stored DateTime.MinValue reads back
                // as null, and the field is overwritten with null without going through SetValue.
                return _LASTBILL = _LASTBILL == default(DateTime) ? null as DateTime? : _LASTBILL;
            }
            set
            {
                SetValue(ref _LASTBILL, value, "LASTBILL");
            }
        }
        /// <summary>
        /// Held separately from the int INSTRUCTIONTYPE above; neither property updates the other.
        /// </summary>
        private InstructionType _SELECTEDINSTRUCTIONTYPE;
        public InstructionType SELECTEDINSTRUCTIONTYPE
        {
            get
            {
                return _SELECTEDINSTRUCTIONTYPE;
            }
            set
            {
                SetValue(ref _SELECTEDINSTRUCTIONTYPE, value, "SELECTEDINSTRUCTIONTYPE");
            }
        }
        /// <summary>
        /// No member of this class writes this value, so it holds only what a caller assigns.
        /// </summary>
        private string _RESULTMESSAGE;

        public string RESULTMESSAGE
        {
            get
            {
                return _RESULTMESSAGE;
            }
            set
            {
                SetValue(ref _RESULTMESSAGE, value, "RESULTMESSAGE");
            }
        }

        private string _CDORMANT;
     
        public string CDORMANT
        {
            get
            {
                return _CDORMANT;
            }
            set
            {
                SetValue(ref _CDORMANT, value, "CDORMANT");
            }
        }


        /// <summary>
        /// CLIENTSTATUS text and CLIENTSTATUSCODE below are independent fields, like the reason
        /// code/text pairs above.
        /// </summary>
        private string _CLIENTSTATUS;
       
        public string CLIENTSTATUS
        {
            get
            {
                return _CLIENTSTATUS;
            }
            set
            {
                SetValue(ref _CLIENTSTATUS, value, "CLIENTSTATUS");
            }
        }


        private int _CLIENTSTATUSCODE;
       
        public int CLIENTSTATUSCODE
        {
            get
            {
                return _CLIENTSTATUSCODE;
            }
            set
            {
                SetValue(ref _CLIENTSTATUSCODE, value, "CLIENTSTATUSCODE");
            }
        }

        /// <summary>
        /// Nullable, but unlike LASTTRAN it is not normalized, so a stored DateTime.MinValue is
        /// returned unchanged.
        /// </summary>
        private DateTime? _DENTRYDATE;
        
        public DateTime? DENTRYDATE
        {
            get
            {
                return _DENTRYDATE;
            }
            set
            {
                SetValue(ref _DENTRYDATE, value, "DENTRYDATE");
            }
        }

        private string _CONMARKETFILENAME;
        public string CONMARKETFILENAME
        {
            get
            {
                // A null, empty or whitespace-only field is replaced on read: the getter assigns
                // "ClientOnMarket" straight into the field, bypassing SetValue, and returns it.
                // For example, after the property is set to "  ", the next read returns
                // "ClientOnMarket" and the field keeps that value. As a result, the getter never
                // returns null or blank text.
                return string.IsNullOrWhiteSpace(_CONMARKETFILENAME) ? _CONMARKETFILENAME = "ClientOnMarket" : _CONMARKETFILENAME;                
            }
            set
            {
                SetValue(ref _CONMARKETFILENAME, value, "CONMARKETFILENAME");
            }
        }

        private string _COFFMARKETFILENAME;
        public string COFFMARKETFILENAME
        {
            get
            {
                // Same read-time default as CONMARKETFILENAME, using "ClientOffMarket".
                return string.IsNullOrWhiteSpace(_COFFMARKETFILENAME) ? _COFFMARKETFILENAME = "ClientOffMarket" : _COFFMARKETFILENAME;                
            }
            set
            {
                SetValue(ref _COFFMARKETFILENAME, value, "COFFMARKETFILENAME");
            }
        }

        private string _CINTERDEPOSITORYFILENAME;
        public string CINTERDEPOSITORYFILENAME
        {
            get
            {
                // Same read-time default as CONMARKETFILENAME, using "ClientInterdepository".
                return string.IsNullOrWhiteSpace(_CINTERDEPOSITORYFILENAME) ? _CINTERDEPOSITORYFILENAME = "ClientInterdepository" : _CINTERDEPOSITORYFILENAME;                
            }
            set
            {
                SetValue(ref _CINTERDEPOSITORYFILENAME, value, "CINTERDEPOSITORYFILENAME");
            }
        }

        /// <summary>
        /// The from and to market types, codes and settlement numbers below are plain strings with
        /// no cross-check. Nothing here requires a from value to differ from its to value, or both
        /// to be present.
        /// </summary>
        private string _CFROMMARKETTYPE;

        public string CFROMMARKETTYPE
        {
            get
            {
                return _CFROMMARKETTYPE;
            }
            set
            {
                SetValue(ref _CFROMMARKETTYPE, value, "CFROMMARKETTYPE");
            }
        }

        private string _CFROMMARKETCODE;
        public string CFROMMARKETCODE
        {
            get
            {
                return _CFROMMARKETCODE;
            }
            set
            {
                SetValue(ref _CFROMMARKETCODE, value, "CFROMMARKETCODE");
            }
        }

        private string _CTOMARKETTYPE;
        public string CTOMARKETTYPE
        {
            get
            {
                return _CTOMARKETTYPE;
            }
            set
            {
                SetValue(ref _CTOMARKETTYPE, value, "CTOMARKETTYPE");
            }
        }

        private string _CTOMARKETCODE;
        public string CTOMARKETCODE
        {
            get
            {
                return _CTOMARKETCODE;
            }
            set
            {
                SetValue(ref _CTOMARKETCODE, value, "CTOMARKETCODE");
            }
        }

        private string _CFROMSETTLEMENTNO;
        public string CFROMSETTLEMENTNO
        {
            get
            {
                return _CFROMSETTLEMENTNO;
            }
            set
            {
                SetValue(ref _CFROMSETTLEMENTNO, value, "CFROMSETTLEMENTNO");
            }
        }

        private string _CTOSETTLEMENTNO;
        public string CTOSETTLEMENTNO
        {
            get
            {
                return _CTOSETTLEMENTNO;
            }
            set
            {
                SetValue(ref _CTOSETTLEMENTNO, value, "CTOSETTLEMENTNO");
            }
        }
    }
    #endregion


    #region  CLASS "modCourierDetailsParam "
    /// <summary>
    /// Holds courier filter and search values. Each property in the PROPERTIES region carries a
    /// DataAnnotations Display name, which is metadata for whatever reads the attribute and does
    /// not change how the value is stored.
    /// </summary>
    public class modCourierDetailsParam : modBase<modCourierDetailsParam>
    {
        #region PROPERTIES

        private string _cCourierCode;
        [Display(Name = "ccouriercode")]
        public string cCourierCode
        {
            get
            {
                return _cCourierCode;
            }
            set
            {
                SetValue(ref _cCourierCode, value, "cCourierCode");
            }
        }

        private string _cCourierName;
        [Display(Name = "ccouriername")]
        public string cCourierName
        {
            get
            {
                return _cCourierName;
            }
            set
            {
                SetValue(ref _cCourierName, value, "cCourierName");
            }
        }

        /// <summary>
        /// Non-nullable with no initializer, so an instance that never sets this holds
        /// DateTime.MinValue, the language default, rather than null.
        /// </summary>
        private DateTime _dEntryDate;
        [Display(Name = "dentrydate")]
        public DateTime dEntryDate
        {
            get
            {
                return _dEntryDate;
            }

            set
            {
                SetValue(ref _dEntryDate, value, "dEntryDate");
            }
        }

        /// <summary>
        /// A plain string here, whereas modCommonInstructionParam.CACTION is typed Settings.Action.
        /// </summary>
        private string _cAction;
        [Display(Name = "caction")]
        public string cAction
        {
            get
            {
                return _cAction;
            }
            set
            {
                SetValue(ref _cAction, value, "cAction");
            }
        }

        private string _cFileName;
        [Display(Name = "cfilename")]
        public string cFileName
        {
            get
            {
                return _cFileName;
            }
            set
            {
                SetValue(ref _cFileName, value, "cFileName");
            }
        }

        /// <summary>
        /// Int with no initializer, so it reads 0 until set.
        /// </summary>
        private int _nLotNo;
        [Display(Name = "nLotNo")]
        public int nLotNo
        {
            get
            {
                return _nLotNo;
            }
            set
            {
                SetValue(ref _nLotNo, value, "nLotNo");
            }
        }

        /// <summary>
        /// Paired in name with cSearchKey below, but nothing in this class checks that a value
        /// comes with a key.
        /// </summary>
        private string _cSearchValue;
        [Display(Name = "cSearchValue")]
        public string cSearchValue
        {
            get
            {
                return _cSearchValue;
            }
            set
            {
                SetValue(ref _cSearchValue, value, "cSearchValue");
            }
        }

        private string _cSearchKey;
        [Display(Name = "cSearchKey")]
        public string cSearchKey
        {
            get
            {
                return _cSearchKey;
            }
            set
            {
                SetValue(ref _cSearchKey, value, "cSearchKey");
            }
        }
        #endregion

        /// <summary>
        /// Declared outside the PROPERTIES region and without a Display attribute, unlike the
        /// members above. Its setter still goes through SetValue.
        /// </summary>
        private string _Cdocumenttype;
        public string Cdocumenttype
        {
            get
            {
                return _Cdocumenttype;
            }
            set
            {
                SetValue(ref _Cdocumenttype, value, "Cdocumenttype");
            }
        }
    }
    #endregion

    #region CLASS "modCourierDetails "
    /// <summary>
    /// A courier record that also reports validation per property. It implements IDataErrorInfo and
    /// overrides GetPropertyError, so this class adds messages only for the four property names
    /// listed there; every other property gets only what the base class reports.
    /// </summary>
    public class modCourierDetails : modBase<modCourierDetails>, IDataErrorInfo
    {
        #region PROPERTIES

        private string _cCourierCode;
        [Display(Name = "ccouriercode")]
        public string cCourierCode
        {
            get
            {
                return _cCourierCode;
            }
            set
            {
                SetValue(ref _cCourierCode, value, "cCourierCode");
            }
        }

        /// <summary>
        /// As in modCourierDetailsParam, an unset value reads as DateTime.MinValue, not null.
        /// </summary>
        private DateTime _dEntryDate;
        [Display(Name = "dentrydate")]
        public DateTime dEntryDate
        {
            get
            {
                return _dEntryDate;
            }

            set
            {
                SetValue(ref _dEntryDate, value, "dEntryDate");
            }
        }

        private int _nLotNo;
        [Display(Name = "nLotNo")]
        public int nLotNo
        {
            get
            {
                return _nLotNo;
            }
            set
            {
                SetValue(ref _nLotNo, value, "nLotNo");
            }
        }



        private string _cType;
        [Display(Name = "ctype")]
        public string cType
        {
            get { return _cType; }
            set { SetValue(ref _cType, value, "cType"); }
        }

        /// <summary>
        /// List of FillAllComboBox entries that shares the Display name "ctype" with cType above,
        /// so a consumer keyed on display names sees the same name on both. The list is stored by
        /// reference, so later edits to its contents pass through no setter.
        /// </summary>
        private List<FillAllComboBox> _FilterType;
        [Display(Name = "ctype")]
        public List<FillAllComboBox> FilterType
        {
            get { return _FilterType; }
            set { SetValue(ref _FilterType, value, "FilterType"); }
        }

        private string _cTypeID;
        [Display(Name = "ctypeid")]
        public string cTypeID
        {
            get { return _cTypeID; }
            set { SetValue(ref _cTypeID, value, "cTypeID"); }
        }

        /// <summary>
        /// Named with a c prefix but typed int, so it starts at 0. modCourierReportDetails declares
        /// a cDocType of type string instead.
        /// </summary>
        private int _cDocType;
        [Display(Name = "cdoctype")]
        public int cDocType
        {
            get { return _cDocType; }
            set { SetValue(ref _cDocType, value, "cDocType"); }
        }

        private string _cSearchKey;
       
        [Display(Name = "csearchkey")]
        public string cSearchKey
        {
            get
            {
                return _cSearchKey;
            }
            set
            {
                SetValue(ref _cSearchKey, value, "cSearchKey");
            }
        }

        private string _cRemark;
        [Display(Name = "cremark")]
        public string cRemark
        {
            get
            {
                return _cRemark;
            }
            set
            {
                SetValue(ref _cRemark, value, "cRemark");
            }
        }


        private string _cPODCode;
        [Display(Name = "cPODCode")]
        public string cPODCode
        {
            get
            {
                return _cPODCode;
            }
            set
            {
                SetValue(ref _cPODCode, value, "cPODCode");
            }
        }

        /// <summary>
        /// Nullable, unlike dEntryDate, so an unset value stays null. The same applies to
        /// dStatusDate.
        /// </summary>
        private DateTime? _dPODDate;
        [Display(Name = "dpoddate")]
        public DateTime? dPODDate
        {
            get
            {
                return _dPODDate;
            }
            set
            {
                SetValue(ref _dPODDate, value, "dPODDate");
            }
        }

        private string _cStatus;
        [Display(Name = "cstatus")]
        public string cStatus
        {
            get
            {
                return _cStatus;
            }
            set
            {
                SetValue(ref _cStatus, value, "cStatus");
            }
        }

        private DateTime? _dStatusDate;
        [Display(Name = "dstatusdate")]
        public DateTime? dStatusDate
        {
            get
            {
                return _dStatusDate;
            }
            set
            {
                SetValue(ref _dStatusDate, value, "dStatusDate");
            }
        }

        private string _cStatusRemark;
        [Display(Name = "cstatusremark")]
        public string cStatusRemark
        {
            get
            {
                return _cStatusRemark;
            }
            set
            {
                SetValue(ref _cStatusRemark, value, "cStatusRemark");
            }
        }

        private string _cDummyPODCode;
        [Display(Name = "cDummyPODCode")]
        public string cDummyPODCode
        {
            get
            {
                return _cDummyPODCode;
            }
            set
            {
                SetValue(ref _cDummyPODCode, value, "cDummyPODCode");
            }
        }


        private string _Cdocumenttype;
        public string Cdocumenttype
        {
            get
            {
                return _Cdocumenttype;
            }
            set
            {
                SetValue(ref _Cdocumenttype, value, "Cdocumenttype");
            }
        }

        /// <summary>
        /// Lower bound of a date range that starts at DateTime.MinValue. Nothing here checks that
        /// dtFrDate is not later than dtToDate.
        /// </summary>
        private DateTime _dtFrDate;
        public DateTime dtFrDate
        {
            get
            {
                return _dtFrDate;
            }
            set
            {
                SetValue(ref _dtFrDate, value, "dtFrDate");
            }
        }

        private DateTime _dtToDate;
        public DateTime dtToDate
        {
            get
            {
                return _dtToDate;
            }
            set
            {
                SetValue(ref _dtToDate, value, "dtToDate");
            }
        }

        /// <summary>
        /// Description text with no validation in GetPropertyError, as with cPODStatusDesc below.
        /// </summary>
        private string _cDocumentDesc;
            public string cDocumentDesc
            {
                get
                {
                    return _cDocumentDesc;
                }
                set
                {
                    SetValue(ref _cDocumentDesc, value, "cDocumentDesc");
                }
            }

     

            private string _cPODStatusDesc;
            public string cPODStatusDesc
            {
                get
                {
                    return _cPODStatusDesc;
                }
                set
                {
                    SetValue(ref _cPODStatusDesc, value, "cPODStatusDesc");
                }
            }

        #endregion
        #region IDataErrorInfo Methods

        /// <summary>
        /// Adds this class's messages on top of the base checks. The switch matches property names
        /// by ordinal, case-sensitive comparison, so "ctype" falls through and gets only the base
        /// result. For example, with cType set to " ", a lookup for "cType" reaches the first case
        /// and passes "Please Provide Search Type" to SetErrorInfo.
        /// </summary>
        public override void GetPropertyError(string vPropertyName, ErrorInfo vErrorInfo)
        {
            // Runs before the switch, so whatever the base writes into vErrorInfo is already in
            // place when SetErrorInfo is called below.
            base.GetPropertyError(vPropertyName, vErrorInfo);

            switch (vPropertyName)
            {
                case "cType":

                    // IsNullOrWhiteSpace covers null, an empty string and whitespace-only text
                    // alike, so each of these produces the message.
                    if (string.IsNullOrWhiteSpace(cType))
                        SetErrorInfo(vErrorInfo, "Please Provide Search Type");
                    break;
                case "cTypeID":

                    if (string.IsNullOrWhiteSpace(cTypeID))
                        SetErrorInfo(vErrorInfo, "Please Provide Search ID");
                    break;
                case "cDocType":

                    if (string.IsNullOrWhiteSpace(Convert.ToString(cDocType)))
                        SetErrorInfo(vErrorInfo, "Please Provide Document Type");
                    break;
                case "cSearchKey":

                    // This check applies only through this method. The cSearchKey of
                    // modCourierDetailsParam has no such validation.
                    if (string.IsNullOrWhiteSpace(cSearchKey))
                        SetErrorInfo(vErrorInfo, "Please Provide Search Key.");
                    break;
            }
        }

        #endregion
    }
    #endregion


     /// <summary>
     /// Holds report filter values plus Header and Content text. It has no GetPropertyError
     /// override, so no property here gets messages beyond those from the base class.
     /// </summary>
     public class modCourierReportDetails : modBase<modCourierReportDetails>
    {
        #region PROPERTIES

        /// <summary>
        /// A string here, whereas modCourierDetails.cDocType is an int, so values moved between the
        /// two classes must be converted.
        /// </summary>
        private string _cDocType;
            public string cDocType
            {
                get
                {
                    return _cDocType;
                }
                set
                {
                    SetValue(ref _cDocType, value, "cDocType");
                }
            }

            private string _cCourierCode;
            public string cCourierCode
            {
                get
                {
                    return _cCourierCode;
                }
                set
                {
                    SetValue(ref _cCourierCode, value, "cCourierCode");
                }
            }

            private string _Cdocumenttype;
            public string Cdocumenttype
            {
                get
                {
                    return _Cdocumenttype;
                }
                set
                {
                    SetValue(ref _Cdocumenttype, value, "Cdocumenttype");
                }
            }

            /// <summary>
            /// Same unchecked range as in modCourierDetails: both bounds start at DateTime.MinValue
            /// and their order is not enforced.
            /// </summary>
            private DateTime _dtFrDate;
            public DateTime dtFrDate
            {
                get
                {
                    return _dtFrDate;
                }
                set
                {
                    SetValue(ref _dtFrDate, value, "dtFrDate");
                }
            }

            private DateTime _dtToDate;
            public DateTime dtToDate
            {
                get
                {
                    return _dtToDate;
                }
                set
                {
                    SetValue(ref _dtToDate, value, "dtToDate");
                }
            }

            private string _cStatus;
            public string cStatus
            {
                get
                {
                    return _cStatus;
                }
                set
                {
                    SetValue(ref _cStatus, value, "cStatus");
                }
            }
            private string _cType;
            public string cType
            {
                get
                {
                    return _cType;
                }
                set
                {
                    SetValue(ref _cType, value, "cType");
                }
            }

            /// <summary>
            /// The setter assigns the field directly without calling SetValue, as Content below
            /// does. Changes to these two properties therefore skip whatever SetValue does for the
            /// others.
            /// </summary>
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

            private string _Content;
            public string Content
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

        #endregion
            
    }
}

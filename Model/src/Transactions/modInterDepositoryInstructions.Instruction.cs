/*
 * Holds one inter-depository instruction and the client context around it as properties on a
 * modBase-derived model. Every property setter stores through the inherited SetValue. Each call
 * passes the backing field by reference, the new value and a lambda naming the property; the
 * quantity array passes a literal name instead. Most getters return their field unchanged. The
 * execution and issue dates read as today when unset and otherwise lose their time of day. The
 * last-transaction, last-bill and slip-number getters report a default or zero value as null.
 * Display attributes give most properties a label name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;
using Model.Helper;

namespace Model.Transactions
{
    /// <summary>
    /// Derives from modBase parameterised on itself. The SetValue used by every setter comes from
    /// that base, since this class does not declare it.
    /// </summary>
    public class modInterDepositoryInstructions : modBase<modInterDepositoryInstructions>
    {
        #region Member Variables
        private string _CISFREEZE;

        private string _CTRANSFERREASON;

        private string _CSERIALNOPFX;

        private string _CDISFORMAT;
        /// <summary>
        /// Starts at 1 rather than the int default of 0, so an instance whose setter is never
        /// called reports 1.
        /// </summary>
        private int _NTRANSFERREASONCODE = 1;
        private string _CLDCONNECTION;
        private string _CFILENAME;
        private string _CACTION;
        private long _NTRANCTIONNOEDIT;
        /// <summary>
        /// Also starts at 1, so a fresh instance reports 1 without any assignment.
        /// </summary>
        private int _INSTRUCTIONMODEID = 1;
        private string _RESULTMESSAGE;

        private string _FINANCIALBALANCEDP;
        private string _FINANCIALBALANCELD;
        private int _CLIENTSTATUSCODE = 0;
        private string[] _totalqty;
        private string _INSTRUCTIONMODE;
        private int? _NOOFINSTRUCTION;
        private double? _TOTALQUANTITY;
        /// <summary>
        /// default(DateTime) means "not set" here. The EXECUTIONDATE getter tests for exactly this
        /// value and substitutes today.
        /// </summary>
        private DateTime _EXECUTIONDATE = default(DateTime);
        private int _NFIRMNUMBER;
        private string _CCLIENTBOID;
        private string _CCLIENTNAME;
        private string _STATUSCODE;
        private string _DORMANT;
        private string _CLIENTSTATUS;
        /// <summary>
        /// Nullable, yet the LASTTRAN getter also treats a stored default DateTime as absent.
        /// </summary>
        private DateTime? _LASTTRAN;
        private DateTime? _LASTBILL;
        /// <summary>
        /// Same "not set" marker as _EXECUTIONDATE, read the same way by the ISSUEDATE getter.
        /// </summary>
        private DateTime _ISSUEDATE = default(DateTime);
        /// <summary>
        /// A stored 0 is reported as null by the SLIPNO getter, although the field itself keeps the
        /// 0.
        /// </summary>
        private long? _SLIPNO;
        private double? _LDFINANCE;
        private double? _DPFINANCE;

        private double _CONSIDARATIONAMOUNT = 0;

        private string _CCDSLCLIENTID;
        #endregion

        /// <summary>
        /// Public field rather than a property, so assigning it never goes through SetValue. It
        /// starts out null.
        /// </summary>
        public byte[] ScannedImage = null;
        #region Properties Region

        /// <summary>
        /// Has no Display attribute, unlike most properties here, so it carries no label name. The
        /// same holds for CLIENTSTATUSCODE and CCDSLCLIENTID.
        /// </summary>
        public string CISFREEZE
        {
            get
            {
                return _CISFREEZE;
            }
            set
            {
                // The field is passed by reference so SetValue can store into it, and the lambda
                // identifies the property. Every setter below repeats this shape.
                SetValue(ref _CISFREEZE, value, () => CISFREEZE);
            }
        }
        [Display(Name = "ctransferreason")]
        public string CTRANSFERREASON
        {
            get
            {
                return _CTRANSFERREASON;
            }
            set
            {
                SetValue(ref _CTRANSFERREASON, value, () => CTRANSFERREASON);
            }
        }
        [Display(Name = "cserialnopfx")]
        public string CSERIALNOPFX
        {
            get
            {
                return _CSERIALNOPFX;
            }
            set
            {
                SetValue(ref _CSERIALNOPFX, value, () => CSERIALNOPFX);
            }
        }
        [Display(Name = "CDISFORMAT")]
        public string CDISFORMAT
        {
            get
            {
                return _CDISFORMAT;
            }
            set
            {
                SetValue(ref _CDISFORMAT, value, () => CDISFORMAT);
            }
        }



        [Display(Name = "ntransferreasoncode")]
        public int NTRANSFERREASONCODE
        {
            get
            {
                return _NTRANSFERREASONCODE;
            }
            set
            {
                SetValue(ref _NTRANSFERREASONCODE, value, () => NTRANSFERREASONCODE);
            }
        }

        [Display(Name = "cldconnection")]
        public string CLDCONNECTION
        {
            get
            {
                return _CLDCONNECTION;
            }
            set
            {
                SetValue(ref _CLDCONNECTION, value, () => CLDCONNECTION);
            }
        }

        [Display(Name = "cfilename")]

        public string CFILENAME
        {
            get
            {
                return _CFILENAME;
            }
            set
            {
                SetValue(ref _CFILENAME, value, () => CFILENAME);
            }
        }

        [Display(Name = "caction")]
        public string CACTION
        {
            get
            {
                return _CACTION;
            }
            set
            {
                SetValue(ref _CACTION, value, () => CACTION);
            }
        }

        [Display(Name = "ntranctionnoedit")]
        public long NTRANCTIONNOEDIT
        {
            get
            {
                return _NTRANCTIONNOEDIT;
            }
            set
            {
                SetValue(ref _NTRANCTIONNOEDIT, value, () => NTRANCTIONNOEDIT);
            }
        }

        [Display(Name = "INSTRUCTIONMODEID")]
        public int INSTRUCTIONMODEID
        {
            get
            {
                return _INSTRUCTIONMODEID;
            }
            set
            {
                SetValue(ref _INSTRUCTIONMODEID, value, () => INSTRUCTIONMODEID);
            }
        }


        [Display(Name = "RESULTMESSAGE")]
        public string RESULTMESSAGE
        {
            get
            {
                return _RESULTMESSAGE;
            }
            set
            {
                SetValue(ref _RESULTMESSAGE, value, () => RESULTMESSAGE);
            }
        }
        [Display(Name = "FINANCIALBALANCEDP")]
        public string FINANCIALBALANCEDP
        {
            get
            {
                return _FINANCIALBALANCEDP;
            }
            set
            {
                SetValue(ref _FINANCIALBALANCEDP, value, () => FINANCIALBALANCEDP);
            }
        }
        [Display(Name = "FINANCIALBALANCELD")]
        public string FINANCIALBALANCELD
        {
            get
            {
                return _FINANCIALBALANCELD;
            }
            set
            {
                SetValue(ref _FINANCIALBALANCELD, value, () => FINANCIALBALANCELD);
            }
        }
        public int CLIENTSTATUSCODE
        {
            get
            {
                return _CLIENTSTATUSCODE;
            }
            set
            {
                SetValue(ref _CLIENTSTATUSCODE, value, () => CLIENTSTATUSCODE);
            }
        }
        [Display(Name = "totalqty")]
        public string[] TOTALQTYINSTRUCTION
        {
            get { return new string[] { }; }
            set
            {
                // Names the property with the literal "totalqty" instead of a lambda. That literal
                // matches the Display name rather than the property name, so renaming the property
                // will not change what SetValue receives.
                SetValue(ref _totalqty, value, "totalqty");
            }
        }
        [Display(Name = "INSTRUCTIONMODE")]
        public string INSTRUCTIONMODE
        {
            get
            {
                return _INSTRUCTIONMODE;
            }
            set
            {
                SetValue(ref _INSTRUCTIONMODE, value, () => INSTRUCTIONMODE);
            }
        }
        [Display(Name = "noofinstruction")]
        public int? NOOFINSTRUCTION
        {
            get
            {
                return _NOOFINSTRUCTION;
            }
            set
            {
                SetValue(ref _NOOFINSTRUCTION, value, () => NOOFINSTRUCTION);
            }
        }
        [Display(Name = "totalquantity")]
        public double? TOTALQUANTITY
        {
            get
            {
                return _TOTALQUANTITY;
            }
            set
            {
                SetValue(ref _TOTALQUANTITY, value, () => TOTALQUANTITY);
            }
        }

        [Display(Name = "entrydate")]
        public DateTime EXECUTIONDATE
        {
            get
            {
                // An unset field reads as DateTime.Today. Any other value is cut back to midnight,
                // so a stored 15:30 reads back as 00:00 of the same day.
                return _EXECUTIONDATE == default(DateTime) ? DateTime.Today : _EXECUTIONDATE.Date;
            }
            set
            {
                // Stores the value with its time of day intact. Truncation to the date happens
                // only when the value is read.
                SetValue(ref _EXECUTIONDATE, value, () => EXECUTIONDATE);
            }
        }

        [Display(Name = "nfirmnumber")]
        public int NFIRMNUMBER
        {
            get
            {
                return _NFIRMNUMBER;
            }
            set
            {
                SetValue(ref _NFIRMNUMBER, value, () => NFIRMNUMBER);
            }
        }

        [Display(Name = "cclientboid")]
        public string CCLIENTBOID
        {
            get
            {
                return _CCLIENTBOID;
            }
            set
            {
                SetValue(ref _CCLIENTBOID, value, () => CCLIENTBOID);
            }
        }

        [Display(Name = "cclientname")]

        public string CCLIENTNAME
        {
            get
            {
                return _CCLIENTNAME;
            }
            set
            {
                SetValue(ref _CCLIENTNAME, value, () => CCLIENTNAME);
            }
        }
        [Display(Name = "statuscode")]
        public string STATUSCODE
        {
            get
            {
                return _STATUSCODE;
            }
            set
            {
                SetValue(ref _STATUSCODE, value, () => STATUSCODE);
            }
        }
        [Display(Name = "DORMANT")]
        public string DORMANT
        {
            get
            {
                return _DORMANT;
            }
            set
            {
                SetValue(ref _DORMANT, value, () => DORMANT);
            }
        }

        [Display(Name = "clientstatus")]
        public string CLIENTSTATUS
        {
            get
            {
                return _CLIENTSTATUS;
            }
            set
            {
                SetValue(ref _CLIENTSTATUS, value, () => CLIENTSTATUS);
            }
        }

        [Display(Name = "lasttran")]
        public DateTime? LASTTRAN
        {
            // Compares the field with new DateTime(), the default value, and assigns the result
            // back to the field. A stored default therefore becomes null in place on first read,
            // without going through SetValue. A stored null stays null, because null never equals
            // a DateTime.
            get { return _LASTTRAN = _LASTTRAN == new DateTime() ? null : _LASTTRAN; }
            set
            {
                SetValue(ref _LASTTRAN, value, () => LASTTRAN);
            }
        }

        [Display(Name = "lastbill")]
        public DateTime? LASTBILL
        {
            // Same in-place rule as LASTTRAN: reading replaces a default DateTime in the field
            // with null and returns it.
            get { return _LASTBILL = _LASTBILL == new DateTime() ? null : _LASTBILL; }
            set
            {
                SetValue(ref _LASTBILL, value, () => LASTBILL);
            }
        }

        [Display(Name = "issuedate")]
        public DateTime ISSUEDATE
        {
            get
            {
                // Same rule as EXECUTIONDATE. An unset field reads as today, and a set one reads
                // with its time removed.
                return _ISSUEDATE == default(DateTime) ? DateTime.Today : _ISSUEDATE.Date;
            }
            set
            {
                SetValue(ref _ISSUEDATE, value, () => ISSUEDATE);
            }
        }

        [Display(Name = "slipno")]
        public long? SLIPNO
        {
            // 0 reads as null while the field still holds 0. A null field reads as null because
            // null does not compare equal to 0. Any other number is returned as stored.
            get { return _SLIPNO == 0 ? null : _SLIPNO; }
            set
            {
                SetValue(ref _SLIPNO, value, () => SLIPNO);
            }
        }

        [Display(Name = "ldfinance")]
        public double? LDFINANCE
        {
            get
            {
                return _LDFINANCE;
            }
            set
            {
                SetValue(ref _LDFINANCE, value, () => LDFINANCE);
            }
        }

        [Display(Name = "dpfinance")]
        public double? DPFINANCE
        {
            get
            {
                return _DPFINANCE;
            }
            set
            {
                SetValue(ref _DPFINANCE, value, () => DPFINANCE);
            }
        }
        [Display(Name = "considarationamount")]
        public double CONSIDARATIONAMOUNT
        {
            get
            {
                return _CONSIDARATIONAMOUNT;
            }
            set
            {
                SetValue(ref _CONSIDARATIONAMOUNT, value, () => CONSIDARATIONAMOUNT);
            }
        }

        public string CCDSLCLIENTID
        {
            get
            {
                return _CCDSLCLIENTID;
            }
            set
            {
                SetValue(ref _CCDSLCLIENTID, value, () => CCDSLCLIENTID);
            }
        }
        #endregion
    }
}

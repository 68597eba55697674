/*
 * Holds one internally rejected instruction as modBase properties. These include the client,
 * prefix and serial number, execution date, instruction type, ISIN, names, quantity, reason and
 * remarks. Display Order values 1 to 13 fix the sequence of the labelled columns, running from
 * Client ID to Remarks. AutoGenerateField = false keeps seven properties out of generated fields:
 * CBOOKTYPE, BookType, Action, UACT, CROWID, CINSTRUCTIONTYPE and SerialnoWithPreFix. Every
 * property stores through SetValue, but _Action is also a public field that callers can assign
 * directly.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;
using Model.Helper;

namespace Model.Transactions
{
    public class modInternalRejection : modBase<modInternalRejection>
    {
        #region Member Variables
        private string _UACT;
        private long? _NSERIALNO;
        private int _NINSTRUCTIONTYPE;
        private string _CCLIENTBOID;
        private string _CISINCODE;
        private double? _NQUANTITY;
        private string _CREASONCODE;
        private DateTime? _DEXECUTIONDATE;
        private string _CSLIPBOOKTAG;
        private string _CREMARKS;
        private string _CCOMPANYNAME;
        private string _CCLIENTNAME;
        private FillAllComboBox _BookType;
        /// <summary>
        /// Public, unlike the other backing fields, so code can assign it directly and skip the
        /// SetValue call made by the Action property.
        /// </summary>
        public Model.Settings.Action _Action;
        private string _CBOOKTYPE;
        private string _CREASONDES;
        private string _CPREFIX;
        private string _CROWID;
        private string _COTHERCOMPANYNAME;
        private string _CINSTRUCTIONTYPE;
        private string _COPERATOR;
        private string _SerialnoWithPreFix;
        #endregion

        #region Properties Region

        /// <summary>
        /// The Order values on the Display attributes below run 1 to 13 without gaps, setting
        /// column sequence. A new visible column needs its own Order value to take a defined place.
        /// </summary>
        [Display(Name = "Client ID", Order = 1)]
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

        [Display(Name = "Prefix", Order = 2)]
        public string CPREFIX
        {
            get
            {
                return _CPREFIX;
            }
            set
            {
                SetValue(ref _CPREFIX, value, () => CPREFIX);
            }
        }

        /// <summary>
        /// Nullable, and kept apart from CPREFIX and SerialnoWithPreFix. None of the three is
        /// derived from the others in this class.
        /// </summary>
        [Display(Name = "Serial No.", Order = 3)]
        public long? NSERIALNO
        {
            get
            {
                return _NSERIALNO;
            }
            set
            {
                SetValue(ref _NSERIALNO, value, () => NSERIALNO);
            }
        }
        /// <summary>
        /// Nullable and returned exactly as stored. Unlike the instruction model's dates, it has no
        /// fallback to today and no time truncation.
        /// </summary>
        [Display(Name = "Exec.Date", Order = 4)]
        public DateTime? DEXECUTIONDATE
        {
            get
            {
                return _DEXECUTIONDATE;
            }
            set
            {
                SetValue(ref _DEXECUTIONDATE, value, () => DEXECUTIONDATE);
            }
        }


        /// <summary>
        /// Numeric instruction type shown as Inst.Type. CINSTRUCTIONTYPE is a separate string
        /// property, hidden from generated fields, and is not kept in step with this one here.
        /// </summary>
        [Display(Name = "Inst.Type", Order = 5)]
        public int NINSTRUCTIONTYPE
        {
            get
            {
                return _NINSTRUCTIONTYPE;
            }
            set
            {
                SetValue(ref _NINSTRUCTIONTYPE, value, () => NINSTRUCTIONTYPE);
            }
        }

        [Display(Name = "ISIN Code", Order = 6)]
        public string CISINCODE
        {
            get
            {
                return _CISINCODE;
            }
            set
            {
                SetValue(ref _CISINCODE, value, () => CISINCODE);
            }
        }

        /// <summary>
        /// Has no Display attribute, so it has no label and no Order. COTHERCOMPANYNAME below is
        /// the same.
        /// </summary>
        public string COPERATOR
        {
            get { return _COPERATOR; }
            set { SetValue(ref _COPERATOR, value, () => COPERATOR); }
        }

        [Display(Name = "Client Name", Order = 7)]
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

        [Display(Name = "Company Name", Order = 8)]
        public string CCOMPANYNAME
        {
            get
            {
                return _CCOMPANYNAME;
            }
            set
            {
                SetValue(ref _CCOMPANYNAME, value, () => CCOMPANYNAME);
            }
        }

        [Display(Name = "Quantity", Order = 9)]
        public double? NQUANTITY
        {
            get
            {
                return _NQUANTITY;
            }
            set
            {
                SetValue(ref _NQUANTITY, value, () => NQUANTITY);
            }
        }

        [Display(Name = "Reason Code", Order = 10)]
        public string CREASONCODE
        {
            get
            {
                return _CREASONCODE;
            }
            set
            {
                SetValue(ref _CREASONCODE, value, () => CREASONCODE);
            }
        }

        [Display(Name = "Reason Desc.", Order = 11)]
        public string CREASONDES
        {
            get
            {
                return _CREASONDES;
            }
            set
            {
                SetValue(ref _CREASONDES, value, () => CREASONDES);
            }
        }

        [Display(Name = "Slipbook Tag", Order = 12)]
        public string CSLIPBOOKTAG
        {
            get
            {
                return _CSLIPBOOKTAG;
            }
            set
            {
                SetValue(ref _CSLIPBOOKTAG, value, () => CSLIPBOOKTAG);
            }
        }

        [Display(Name = "Remarks", Order = 13)]
        public string CREMARKS
        {
            get
            {
                return _CREMARKS;
            }
            set
            {
                SetValue(ref _CREMARKS, value, () => CREMARKS);
            }
        }

        /// <summary>
        /// CBOOKTYPE and BookType share the Display name "cbooktype" and are both hidden. Nothing
        /// here keeps the string and the FillAllComboBox object in step.
        /// </summary>
        [Display(Name = "cbooktype", AutoGenerateField = false)]
        public string CBOOKTYPE
        {
            get
            {
                return _CBOOKTYPE;
            }
            set
            {
                SetValue(ref _CBOOKTYPE, value, () => CBOOKTYPE);
            }
        }

        [Display(Name = "cbooktype", AutoGenerateField = false)]
        public FillAllComboBox BookType
        {
            get
            {
                return _BookType;
            }
            set
            {
                SetValue(ref _BookType, value, () => BookType);
            }
        }

        /// <summary>
        /// Fully qualified as Model.Settings.Action because the using System directive also brings
        /// in System.Action, which would make a bare Action ambiguous.
        /// </summary>
        [Display(Name = "action", AutoGenerateField = false)]
        public Model.Settings.Action Action
        {
            get
            {
                return _Action;
            }
            set
            {
                SetValue(ref _Action, value, () => Action);
            }
        }

        [Display(Name = "uact", AutoGenerateField = false)]
        public string UACT
        {
            get
            {
                return _UACT;
            }
            set
            {
                SetValue(ref _UACT, value, () => UACT);
            }
        }

        [Display(Name = "Row ID", AutoGenerateField = false)]
        public string CROWID
        {
            get
            {
                return _CROWID;
            }
            set
            {
                SetValue(ref _CROWID, value, () => CROWID);
            }
        }

        public string COTHERCOMPANYNAME
        {
            get { return _COTHERCOMPANYNAME; }
            set { SetValue(ref _COTHERCOMPANYNAME, value, () => COTHERCOMPANYNAME); }
        }

        [Display(Name = "Instruction Type", AutoGenerateField = false)]
        public string CINSTRUCTIONTYPE
        {
            get { return _CINSTRUCTIONTYPE; }
            set { SetValue(ref _CINSTRUCTIONTYPE, value, () => CINSTRUCTIONTYPE); }
        }

        /// <summary>
        /// Stored independently of CPREFIX and NSERIALNO, so setting either of those does not
        /// update this string.
        /// </summary>
        [Display(Name = "SerialnoWithPreFix", AutoGenerateField = false)]
        public string SerialnoWithPreFix
        {
            get
            {
                return _SerialnoWithPreFix;
            }
            set
            {
                SetValue(ref _SerialnoWithPreFix, value, () => SerialnoWithPreFix);
            }
        }
        #endregion
    }
}

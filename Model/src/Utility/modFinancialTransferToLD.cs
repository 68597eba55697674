/*
 * Holds the values for a financial transfer between a source account and an LD account. The
 * unprefixed group (account, series code, last series number, JVDATE, NARRATION, JVDESCRIPTION)
 * describes the source side. The LD-prefixed group repeats account, series and description and
 * adds a firm number, an exchange code and four narration lines. CREDIT, CCREDITTRANSFER,
 * DBALDATE, FinancialTransferType and CCLOSEDACCOUNTS are further options. Every property is a
 * plain field behind SetValue, and no setter changes another, so keeping the two sides consistent
 * is up to whoever fills the object.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Utility
{
    public class modFinancialTransferToLD : modBase<modFinancialTransferToLD>
    {
        #region "Private Variables"

        private string _CACCOUNTCODE;
        private string _CACCOUNTNAME;

        private string _CSERIESCODE;
        /// <summary>
        /// NLASTSERIESNO starts at 0 on a new instance. No setter here advances it; it changes only
        /// when assigned.
        /// </summary>
        private int _NLASTSERIESNO;
        /// <summary>
        /// JVDATE and DBALDATE are nullable, so an unset date is null rather than
        /// DateTime.MinValue. Check HasValue before reading Value.
        /// </summary>
        private DateTime? _JVDATE;
        private string _NARRATION;

        private string _JVDESCRIPTION;

        private string _LDCACCOUNTCODE;
        private string _LDCACCOUNTNAME;
        private string _LDFIRMNUMBER;

        private string _LDSERIESCODE;
        /// <summary>
        /// Starts at 0 like NLASTSERIESNO and is kept separately from it, so each side carries its
        /// own series number.
        /// </summary>
        private int _LDLASTSERIESNO;
        private string _LDJVDESCRIPTION;

        private string _CLDEXCHANGECODE;

        /// <summary>
        /// The LD side has four narration lines, against the single NARRATION on the source side.
        /// </summary>
        private string _LDNARRATION1;
        private string _LDNARRATION2;
        private string _LDNARRATION3;
        private string _LDNARRATION4;

        /// <summary>
        /// The explicit false matches the bool default, so a new instance has CREDIT off.
        /// </summary>
        private bool _CREDIT = false;
        /// <summary>
        /// CCREDITTRANSFER is a string kept apart from the CREDIT flag. No setter keeps the two in
        /// step.
        /// </summary>
        private string _CCREDITTRANSFER;

        private DateTime? _DBALDATE;

        // For Closed Accounts Options

        private FinancialTransferType _FinancialTransferType;
        /// <summary>
        /// Defaults to false, so the closed-accounts option is off on a new instance.
        /// </summary>
        private bool _CCLOSEDACCOUNTS;

        #endregion "Private Variables"

        #region "Properties"
        public bool CCLOSEDACCOUNTS
        {
            get
            {
                return _CCLOSEDACCOUNTS;
            }
            set
            {
                SetValue(ref _CCLOSEDACCOUNTS, value, "CCLOSEDACCOUNTS");
            }
        }

        public string CACCOUNTCODE
        {
            get
            {
                return _CACCOUNTCODE;
            }
            set
            {
                SetValue(ref _CACCOUNTCODE, value, "CACCOUNTCODE");
            }
        }

        public string CACCOUNTNAME
        {
            get
            {
                return _CACCOUNTNAME;
            }
            set
            {
                SetValue(ref _CACCOUNTNAME, value, "CACCOUNTNAME");
            }
        }

        /// <summary>
        /// Only some properties carry Display attributes. Those without one, such as CACCOUNTCODE,
        /// JVDESCRIPTION and CCREDITTRANSFER, fall back to their property names in generated UI.
        /// </summary>
        [Display(Name = "CSERIESCODE")]
        public string CSERIESCODE
        {
            get
            {
                return _CSERIESCODE;
            }
            set
            {
                SetValue(ref _CSERIESCODE, value, "CSERIESCODE");
            }
        }

        [Display(Name = "NLASTSERIESNO")]
        public int NLASTSERIESNO
        {
            get
            {
                return _NLASTSERIESNO;
            }
            set
            {
                SetValue(ref _NLASTSERIESNO, value, "NLASTSERIESNO");
            }
        }

        [Display(Name = "JVDATE")]
        public DateTime? JVDATE
        {
            get
            {
                return _JVDATE;
            }
            set
            {
                SetValue(ref _JVDATE, value, "JVDATE");
            }
        }

        [Display(Name = "NARRATION")]
        public string NARRATION
        {
            get
            {
                return _NARRATION;
            }
            set
            {
                SetValue(ref _NARRATION, value, "NARRATION");
            }
        }

        public string JVDESCRIPTION
        {
            get
            {
                return _JVDESCRIPTION;
            }
            set
            {
                SetValue(ref _JVDESCRIPTION, value, "JVDESCRIPTION");
            }
        }

        public string CCREDITTRANSFER
        {
            get { return _CCREDITTRANSFER; }
            set { SetValue(ref _CCREDITTRANSFER, value, "CCREDITTRANSFER"); }
        }

        /// <summary>
        /// Holds an enum value. On a new instance it is that enum's zero value, whichever member
        /// that is.
        /// </summary>
        public FinancialTransferType FinancialTransferType
        {
            get { return _FinancialTransferType; }
            set { SetValue(ref _FinancialTransferType, value, "FinancialTransferType"); }
        }

        [Display(Name = "LDCACCOUNTCODE")]
        public string LDCACCOUNTCODE
        {
            get
            {
                return _LDCACCOUNTCODE;
            }
            set
            {
                SetValue(ref _LDCACCOUNTCODE, value, "LDCACCOUNTCODE");
            }
        }

        [Display(Name = "LDCACCOUNTNAME")]
        public string LDCACCOUNTNAME
        {
            get
            {
                return _LDCACCOUNTNAME;
            }
            set
            {
                SetValue(ref _LDCACCOUNTNAME, value, "LDCACCOUNTNAME");
            }
        }

        [Display(Name = "LDFIRMNUMBER")]
        public string LDFIRMNUMBER
        {
            get
            {
                return _LDFIRMNUMBER;
            }
            set
            {
                SetValue(ref _LDFIRMNUMBER, value, "LDFIRMNUMBER");
            }
        }

        [Display(Name = "LDSERIESCODE")]
        public string LDSERIESCODE
        {
            get
            {
                return _LDSERIESCODE;
            }
            set
            {
                SetValue(ref _LDSERIESCODE, value, "LDSERIESCODE");
            }
        }

        [Display(Name = "LDLASTSERIESNO")]
        public int LDLASTSERIESNO
        {
            get
            {
                return _LDLASTSERIESNO;
            }
            set
            {
                SetValue(ref _LDLASTSERIESNO, value, "LDLASTSERIESNO");
            }
        }

        public string LDJVDESCRIPTION
        {
            get
            {
                return _LDJVDESCRIPTION;
            }
            set
            {
                SetValue(ref _LDJVDESCRIPTION, value, "LDJVDESCRIPTION");
            }
        }

        public string CLDEXCHANGECODE
        {
            get
            {
                return _CLDEXCHANGECODE;
            }
            set
            {
                SetValue(ref _CLDEXCHANGECODE, value, "CLDEXCHANGECODE");
            }
        }

        [Display(Name = "LDNARRATION1")]
        public string LDNARRATION1
        {
            get
            {
                return _LDNARRATION1;
            }
            set
            {
                SetValue(ref _LDNARRATION1, value, "LDNARRATION1");
            }
        }

        [Display(Name = "LDNARRATION2")]
        public string LDNARRATION2
        {
            get
            {
                return _LDNARRATION2;
            }
            set
            {
                SetValue(ref _LDNARRATION2, value, "LDNARRATION2");
            }
        }

        [Display(Name = "LDNARRATION3")]
        public string LDNARRATION3
        {
            get
            {
                return _LDNARRATION3;
            }
            set
            {
                SetValue(ref _LDNARRATION3, value, "LDNARRATION3");
            }
        }

        [Display(Name = "LDNARRATION4")]
        public string LDNARRATION4
        {
            get
            {
                return _LDNARRATION4;
            }
            set
            {
                SetValue(ref _LDNARRATION4, value, "LDNARRATION4");
            }
        }

        public DateTime? DBALDATE
        {
            get { return _DBALDATE; }
            set { SetValue(ref _DBALDATE, value, "DBALDATE"); }
        }

        public bool CREDIT
        {
            get { return _CREDIT; }
            set { SetValue(ref _CREDIT, value, "CREDIT"); }
        }
        #endregion "Properties"
    }
}

/*
 * Holds one row of a holding report as a plain record of settable values. Each private field backs
 * one public property, and every setter passes the field by reference, the incoming value and the
 * property's name as a string to SetValue, which comes from ReportBase. The setters never write
 * their fields directly, so whether and how a field changes is left to SetValue. No property reads
 * or changes another, so totals and amounts are stored exactly as supplied. Properties can be set
 * in any order after construction.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Model.MainReports
{
    /// <summary>
    /// Every property setter here depends on SetValue&lt;T&gt;(ref T, T, string) from ReportBase.
    /// The class adds only a constructor and properties, with no methods, validation or derived
    /// values of its own.
    /// </summary>
    public class modGlobalHolding : ReportBase
    {
        #region Variables

        /// <summary>
        /// Both dates are nullable, so a row can exist without either one. Null is distinct from
        /// every real DateTime, including DateTime.MinValue, so code that reads these must check
        /// HasValue rather than compare against a sentinel date.
        /// </summary>
        private System.Nullable<System.DateTime> _HoldingDate;
        private System.Nullable<System.DateTime> _ClosingRateDate;
        /// <summary>
        /// All string fields start as null after construction, not as empty strings. Code that
        /// calls string methods on the matching properties must handle null first.
        /// </summary>
        private string _CBRANCHCODE;
        private string _CBRANCHNAME;
        private string _CCLIENTBOID;
        private string _CCLIENTNAME;
        private string _CISINCODE;
        private string _CISINNAME;
        private string _CFAMILYCODE;
        private string _CFAMILYNAME;
        private string _CGROUPCODE;
        private string _CLDCLIENTCODE;
        private string _CLIENTSTATUS;
        private string _CLIENTCATEGORY;
        private string _CITPANNUMBER;
        private string _CRGESS;
        /// <summary>
        /// Every count-style field from here on is int?, which holds whole numbers from
        /// -2,147,483,648 to 2,147,483,647, or null. A fractional source value needs an explicit
        /// cast, which truncates: 12.7 cast to int becomes 12.
        /// </summary>
        private System.Nullable<int> _NLEDBAL;
        private string _CPOACLIENT;
        private System.Nullable<int> _HOLDING;
        private System.Nullable<int> _PHYSICAL_TO_DEMAT_SHARES;
        private System.Nullable<int> _REMAT;
        private System.Nullable<int> _PLEDGE;
        private System.Nullable<int> _EMPLOYEE_QUOTA;
        private System.Nullable<int> _DIRECTOR_RELATIVE_QUOTA;
        private System.Nullable<int> _PREFERENTIAL_QUOTA;
        private System.Nullable<int> _PROMOTERS_QUOTA;
        private System.Nullable<int> _UNDERWRITERS_QUOTA;
        private System.Nullable<int> _A_CAPITAL_GAINS;
        private System.Nullable<int> _B_CAPITAL_GAINS;
        private System.Nullable<int> _TAX_SAVINGS_SCHEME;
        private System.Nullable<int> _PRE_IPO_SHARES;
        private System.Nullable<int> _C_CAPITAL_GAINS;
        /// <summary>
        /// Despite the DATE in its name, this field is int?, not DateTime. It can only hold an
        /// integer, and a DateTime cannot be assigned to it without conversion.
        /// </summary>
        private System.Nullable<int> _POSTALCERTIFICATEMATURITYDATE;
        private System.Nullable<int> _PLEDGE_EMPLOYEE_QUOTA;
        private System.Nullable<int> _PLEDGE_DIRECTOR_RELATIVE_QUOTA;
        private System.Nullable<int> _PLEDGE_PREFERENTIAL_QUOTA;
        private System.Nullable<int> _PLEDGE_PROMOTERS_QUOTA;
        private System.Nullable<int> _PLEDGE_UNDERWRITERS_QUOTA;
        private System.Nullable<int> _PLEDGE_54EA_CAPITAL_GAINS;
        private System.Nullable<int> _PLEDGE_54EB_CAPITAL_GAINS;
        private System.Nullable<int> _PLEDGE_TAX_SAVINGS_SCHEME;
        private System.Nullable<int> _PLEDGE_PRE_IPO_SHARES;
        private System.Nullable<int> _PLEDGE_54EC_CAPITAL_GAINS;
        private System.Nullable<int> _PLEDGE_POSTCERTMATURITYDATE;
        private System.Nullable<int> _INTER_TRANSFER_DELIVERY;
        private System.Nullable<int> _BLOCKED_BY_NSDLFUTURE_USE;
        private System.Nullable<int> _POOL_TO_POOL_TRANSFER;
        private System.Nullable<int> _SELVOTEC_TRANSFER_INITIAL;
        private System.Nullable<int> _SLB_TRANSFER_INITIAL;
        private System.Nullable<int> _DELIVERY_OUT_INITIAL;
        private System.Nullable<int> _INTER_SETTLEMENT_INITIAL;
        private System.Nullable<int> _INTER_DEPOSITORY_TRANSFER;
        private System.Nullable<int> _CM_POOL_TO_CM_POOL_TRANSFER;
        private System.Nullable<int> _DEFFERED_DELIVERY_ORDER;
        private System.Nullable<int> _ACCOUNT_FREEZING;
        /// <summary>
        /// TOTAL_HOLDING is its own stored field. Nothing in this class adds up HOLDING, PLEDGE or
        /// the other counts into it, so it keeps whatever value was last set.
        /// </summary>
        private System.Nullable<int> _TOTAL_HOLDING;
        /// <summary>
        /// The rate and value use double, so they carry binary floating-point rounding: 0.1 + 0.2
        /// gives 0.30000000000000004. These two are the only non-integer numbers in the class.
        /// </summary>
        private System.Nullable<Double> _MARKET_RATE;
        private System.Nullable<Double> _MARKET_VALUE;

        #endregion

        #region Constructors

        /// <summary>
        /// The parameterless constructor has an empty body, so every field keeps its language
        /// default: null for each string and each nullable. A fresh instance reports no values
        /// until its setters run.
        /// </summary>
        public modGlobalHolding()
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Display(Name) from DataAnnotations supplies the label read by consumers that use that
        /// attribute. Here the label repeats the property name, so renaming the property leaves the
        /// label unchanged unless this string is edited too.
        /// </summary>
        [Display(Name = "CBRANCHCODE")]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set
            {
                // The third argument is a string literal, not nameof, so the compiler does not
                // check it against the property. In every setter in this class it matches the
                // property name, and a rename must update it by hand to keep that match.
                this.SetValue<string>(ref _CBRANCHCODE, value, "CBRANCHCODE");
            }
        }

        /// <summary>
        /// Unlike CBRANCHCODE, this property has no Display attribute. A consumer that looks up
        /// DisplayAttribute finds none here.
        /// </summary>
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set
            {
                // This setter, like every setter in this class, hands the field to SetValue by ref
                // and never assigns it directly.
                this.SetValue<string>(ref _CBRANCHNAME, value, "CBRANCHNAME");
            }
        }

        /// <summary>
        /// Code property with a Display label; it follows the same attribute-plus-SetValue pattern
        /// as CBRANCHCODE.
        /// </summary>
        [Display(Name = "CCLIENTBOID")]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set
            {
                this.SetValue<string>(ref _CCLIENTBOID, value, "CCLIENTBOID");
            }
        }

        /// <summary>
        /// This is another undecorated string property, with no Display attribute, like
        /// CBRANCHNAME.
        /// </summary>
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set
            {
                this.SetValue<string>(ref _CCLIENTNAME, value, "CCLIENTNAME");
            }
        }

        /// <summary>
        /// This string code is stored as given: the setter does no trimming, case change or length
        /// check before calling SetValue.
        /// </summary>
        [Display(Name = "CISINCODE")]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set
            {
                this.SetValue<string>(ref _CISINCODE, value, "CISINCODE");
            }
        }

        /// <summary>
        /// Undecorated, like the other NAME properties; only the matching code property carries a
        /// Display label.
        /// </summary>
        public string CISINNAME
        {
            get { return _CISINNAME; }
            set
            {
                this.SetValue<string>(ref _CISINNAME, value, "CISINNAME");
            }
        }

        /// <summary>
        /// Same decorated string pattern as the other code properties; null is accepted and passed
        /// on to SetValue.
        /// </summary>
        [Display(Name = "CFAMILYCODE")]
        public string CFAMILYCODE
        {
            get { return _CFAMILYCODE; }
            set
            {
                this.SetValue<string>(ref _CFAMILYCODE, value, "CFAMILYCODE");
            }
        }

        /// <summary>
        /// Undecorated name property; the CBRANCHNAME note on a missing Display attribute applies
        /// here too.
        /// </summary>
        public string CFAMILYNAME
        {
            get { return _CFAMILYNAME; }
            set
            {
                this.SetValue<string>(ref _CFAMILYNAME, value, "CFAMILYNAME");
            }
        }

        /// <summary>
        /// CGROUPCODE has no NAME counterpart in this class; it is a single decorated string.
        /// </summary>
        [Display(Name = "CGROUPCODE")]
        public string CGROUPCODE
        {
            get { return _CGROUPCODE; }
            set
            {
                this.SetValue<string>(ref _CGROUPCODE, value, "CGROUPCODE");
            }
        }

        [Display(Name = "CLDCLIENTCODE")]
        public string CLDCLIENTCODE
        {
            get { return _CLDCLIENTCODE; }
            set
            {
                this.SetValue<string>(ref _CLDCLIENTCODE, value, "CLDCLIENTCODE");
            }
        }

        [Display(Name = "CLIENTSTATUS")]
        public string CLIENTSTATUS
        {
            get { return _CLIENTSTATUS; }
            set
            {
                this.SetValue<string>(ref _CLIENTSTATUS, value, "CLIENTSTATUS");
            }
        }

        [Display(Name = "CLIENTCATEGORY")]
        public string CLIENTCATEGORY
        {
            get { return _CLIENTCATEGORY; }
            set
            {
                this.SetValue<string>(ref _CLIENTCATEGORY, value, "CLIENTCATEGORY");
            }
        }

        /// <summary>
        /// Because this is a string, leading zeros and letters are kept exactly as supplied. The
        /// setter does no format check of its own.
        /// </summary>
        [Display(Name = "CITPANNUMBER")]
        public string CITPANNUMBER
        {
            get { return _CITPANNUMBER; }
            set
            {
                this.SetValue<string>(ref _CITPANNUMBER, value, "CITPANNUMBER");
            }
        }

        [Display(Name = "CRGESS")]
        public string CRGESS
        {
            get { return _CRGESS; }
            set
            {
                this.SetValue<string>(ref _CRGESS, value, "CRGESS");
            }
        }

        /// <summary>
        /// NLEDBAL is int?, like the quantity fields, so it cannot hold a fraction. The truncation
        /// noted at its field applies to any non-integer value assigned through a cast.
        /// </summary>
        [Display(Name = "NLEDBAL")]
        public System.Nullable<int> NLEDBAL
        {
            get { return _NLEDBAL; }
            set
            {
                this.SetValue<System.Nullable<int>>(ref _NLEDBAL, value, "NLEDBAL");
            }
        }

        /// <summary>
        /// Plain decorated string; the setter does not restrict it to any set of values.
        /// </summary>
        [Display(Name = "CPOACLIENT")]
        public string CPOACLIENT
        {
            get { return _CPOACLIENT; }
            set
            {
                this.SetValue<string>(ref _CPOACLIENT, value, "CPOACLIENT");
            }
        }

        /// <summary>
        /// Null here means no value was supplied, which is different from 0. In C#, adding null to
        /// an int? gives null, so 5 + null is null; any sum over these properties must decide how
        /// to treat null.
        /// </summary>
        [Display(Name = "HOLDING")]
        public System.Nullable<int> HOLDING
        {
            get { return _HOLDING; }
            set
            {
                this.SetValue<System.Nullable<int>>(ref _HOLDING, value, "HOLDING");
            }
        }

        [Display(Name = "PHYSICAL_TO_DEMAT_SHARES")]
        public System.Nullable<int> PHYSICAL_TO_DEMAT_SHARES
        {
            get { return _PHYSICAL_TO_DEMAT_SHARES; }
            set
            {
                this.SetValue<System.Nullable<int>>(ref _PHYSICAL_TO_DEMAT_SHARES, value, "PHYSICAL_TO_DEMAT_SHARES");
            }
        }

        [Display(Name = "REMAT")]
        public System.Nullable<int> REMAT
        {
            get { return _REMAT; }
            set
            {
                this.SetValue<System.Nullable<int>>(ref _REMAT, value, "REMAT");
            }
        }

        /// <summary>
        /// PLEDGE is independent of the PLEDGE_* properties below. Setting one does not change or
        /// check the others.
        /// </summary>
        [Display(Name = "PLEDGE")]
        public System.Nullable<int> PLEDGE
        {
            get { return _PLEDGE; }
            set
            {
                this.SetValue<System.Nullable<int>>(ref _PLEDGE, value, "PLEDGE");
            }
        }

        [Display(Name = "EMPLOYEE_QUOTA")]
        public System.Nullable<int> EMPLOYEE_QUOTA
        {
            get { return _EMPLOYEE_QUOTA; }
            set
            {
                this.SetValue<System.Nullable<int>>(ref _EMPLOYEE_QUOTA, value, "EMPLOYEE_QUOTA");
            }
        }

        [Display(Name = "DIRECTOR_RELATIVE_QUOTA")]
        public System.Nullable<int> DIRECTOR_RELATIVE_QUOTA
        {
            get { return _DIRECTOR_RELATIVE_QUOTA; }
            set
            {
                this.SetValue<System.Nullable<int>>(ref _DIRECTOR_RELATIVE_QUOTA, value, "DIRECTOR_RELATIVE_QUOTA");
            }
        }

        [Display(Name = "PREFERENTIAL_QUOTA")]
        public System.Nullable<int> PREFERENTIAL_QUOTA
        {
            get { return _PREFERENTIAL_QUOTA; }
            set
            {
                this.SetValue<System.Nullable<int>>(ref _PREFERENTIAL_QUOTA, value, "PREFERENTIAL_QUOTA");
            }
        }

        [Display(Name = "PROMOTERS_QUOTA")]
        public System.Nullable<int> PROMOTERS_QUOTA
        {
            get { return _PROMOTERS_QUOTA; }
            set
            {
                this.SetValue<System.Nullable<int>>(ref _PROMOTERS_QUOTA, value, "PROMOTERS_QUOTA");
            }
        }

        [Display(Name = "UNDERWRITERS_QUOTA")]
        public System.Nullable<int> UNDERWRITERS_QUOTA
        {
            get { return _UNDERWRITERS_QUOTA; }
            set
            {
                this.SetValue<System.Nullable<int>>(ref _UNDERWRITERS_QUOTA, value, "UNDERWRITERS_QUOTA");
            }
        }

        /// <summary>
        /// The A_, B_ and C_ prefixed properties are independent int? values; their names are used
        /// as they stand in both the Display attribute and the SetValue string.
        /// </summary>
        [Display(Name = "A_CAPITAL_GAINS")]
        public System.Nullable<int> A_CAPITAL_GAINS
        {
            get { return _A_CAPITAL_GAINS; }
            set
            {
                this.SetValue<System.Nullable<int>>(ref _A_CAPITAL_GAINS, value, "A_CAPITAL_GAINS");
            }
        }

        [Display(Name = "B_CAPITAL_GAINS")]
        public System.Nullable<int> B_CAPITAL_GAINS
        {
            get { return _B_CAPITAL_GAINS; }
            set
            {
                this.SetValue<System.Nullable<int>>(ref _B_CAPITAL_GAINS, value, "B_CAPITAL_GAINS");
            }
        }

        [Display(Name = "TAX_SAVINGS_SCHEME")]
        public System.Nullable<int> TAX_SAVINGS_SCHEME
        {
            get { return _TAX_SAVINGS_SCHEME; }
            set
            {
                this.SetValue<System.Nullable<int>>(ref _TAX_SAVINGS_SCHEME, value, "TAX_SAVINGS_SCHEME");
            }
        }

        [Display(Name = "PRE_IPO_SHARES")]
        public System.Nullable<int> PRE_IPO_SHARES
        {
            get { return _PRE_IPO_SHARES; }
            set
            {
                this.SetValue<System.Nullable<int>>(ref _PRE_IPO_SHARES, value, "PRE_IPO_SHARES");
            }
        }

        [Display(Name = "C_CAPITAL_GAINS")]
        public System.Nullable<int> C_CAPITAL_GAINS
        {
            get { return _C_CAPITAL_GAINS; }
            set
            {
                this.SetValue<System.Nullable<int>>(ref _C_CAPITAL_GAINS, value, "C_CAPITAL_GAINS");
            }
        }

        /// <summary>
        /// The property keeps the int? type of its field. A consumer expecting a date receives an
        /// integer or null.
        /// </summary>
        [Display(Name = "POSTALCERTIFICATEMATURITYDATE")]
        public System.Nullable<int> POSTALCERTIFICATEMATURITYDATE
        {
            get { return _POSTALCERTIFICATEMATURITYDATE; }
            set
            {
                this.SetValue<System.Nullable<int>>(ref _POSTALCERTIFICATEMATURITYDATE, value, "POSTALCERTIFICATEMATURITYDATE");
            }
        }

        [Display(Name = "PLEDGE_EMPLOYEE_QUOTA")]
        public System.Nullable<int> PLEDGE_EMPLOYEE_QUOTA
        {
            get { return _PLEDGE_EMPLOYEE_QUOTA; }
            set
            {
                this.SetValue<System.Nullable<int>>(ref _PLEDGE_EMPLOYEE_QUOTA, value, "PLEDGE_EMPLOYEE_QUOTA");
            }
        }

        [Display(Name = "PLEDGE_DIRECTOR_RELATIVE_QUOTA")]
        public System.Nullable<int> PLEDGE_DIRECTOR_RELATIVE_QUOTA
        {
            get { return _PLEDGE_DIRECTOR_RELATIVE_QUOTA; }
            set
            {
                this.SetValue<System.Nullable<int>>(ref _PLEDGE_DIRECTOR_RELATIVE_QUOTA, value, "PLEDGE_DIRECTOR_RELATIVE_QUOTA");
            }
        }

        [Display(Name = "PLEDGE_PREFERENTIAL_QUOTA")]
        public System.Nullable<int> PLEDGE_PREFERENTIAL_QUOTA
        {
            get { return _PLEDGE_PREFERENTIAL_QUOTA; }
            set
            {
                this.SetValue<System.Nullable<int>>(ref _PLEDGE_PREFERENTIAL_QUOTA, value, "PLEDGE_PREFERENTIAL_QUOTA");
            }
        }

        [Display(Name = "PLEDGE_PROMOTERS_QUOTA")]
        public System.Nullable<int> PLEDGE_PROMOTERS_QUOTA
        {
            get { return _PLEDGE_PROMOTERS_QUOTA; }
            set
            {
                this.SetValue<System.Nullable<int>>(ref _PLEDGE_PROMOTERS_QUOTA, value, "PLEDGE_PROMOTERS_QUOTA");
            }
        }

        [Display(Name = "PLEDGE_UNDERWRITERS_QUOTA")]
        public System.Nullable<int> PLEDGE_UNDERWRITERS_QUOTA
        {
            get { return _PLEDGE_UNDERWRITERS_QUOTA; }
            set
            {
                this.SetValue<System.Nullable<int>>(ref _PLEDGE_UNDERWRITERS_QUOTA, value, "PLEDGE_UNDERWRITERS_QUOTA");
            }
        }

        /// <summary>
        /// Each PLEDGE_* property below has its own field and setter, and none is derived from the
        /// matching non-pledge property.
        /// </summary>
        [Display(Name = "PLEDGE_54EA_CAPITAL_GAINS")]
        public System.Nullable<int> PLEDGE_54EA_CAPITAL_GAINS
        {
            get { return _PLEDGE_54EA_CAPITAL_GAINS; }
            set
            {
                this.SetValue<System.Nullable<int>>(ref _PLEDGE_54EA_CAPITAL_GAINS, value, "PLEDGE_54EA_CAPITAL_GAINS");
            }
        }

        [Display(Name = "PLEDGE_54EB_CAPITAL_GAINS")]
        public System.Nullable<int> PLEDGE_54EB_CAPITAL_GAINS
        {
            get { return _PLEDGE_54EB_CAPITAL_GAINS; }
            set
            {
                this.SetValue<System.Nullable<int>>(ref _PLEDGE_54EB_CAPITAL_GAINS, value, "PLEDGE_54EB_CAPITAL_GAINS");
            }
        }

        [Display(Name = "PLEDGE_TAX_SAVINGS_SCHEME")]
        public System.Nullable<int> PLEDGE_TAX_SAVINGS_SCHEME
        {
            get { return _PLEDGE_TAX_SAVINGS_SCHEME; }
            set
            {
                this.SetValue<System.Nullable<int>>(ref _PLEDGE_TAX_SAVINGS_SCHEME, value, "PLEDGE_TAX_SAVINGS_SCHEME");
            }
        }

        [Display(Name = "PLEDGE_PRE_IPO_SHARES")]
        public System.Nullable<int> PLEDGE_PRE_IPO_SHARES
        {
            get { return _PLEDGE_PRE_IPO_SHARES; }
            set
            {
                this.SetValue<System.Nullable<int>>(ref _PLEDGE_PRE_IPO_SHARES, value, "PLEDGE_PRE_IPO_SHARES");
            }
        }

        [Display(Name = "PLEDGE_54EC_CAPITAL_GAINS")]
        public System.Nullable<int> PLEDGE_54EC_CAPITAL_GAINS
        {
            get { return _PLEDGE_54EC_CAPITAL_GAINS; }
            set
            {
                this.SetValue<System.Nullable<int>>(ref _PLEDGE_54EC_CAPITAL_GAINS, value, "PLEDGE_54EC_CAPITAL_GAINS");
            }
        }

        /// <summary>
        /// Like POSTALCERTIFICATEMATURITYDATE, this is int?, not a date, whatever its name
        /// suggests.
        /// </summary>
        [Display(Name = "PLEDGE_POSTCERTMATURITYDATE")]
        public System.Nullable<int> PLEDGE_POSTCERTMATURITYDATE
        {
            get { return _PLEDGE_POSTCERTMATURITYDATE; }
            set
            {
                this.SetValue<System.Nullable<int>>(ref _PLEDGE_POSTCERTMATURITYDATE, value, "PLEDGE_POSTCERTMATURITYDATE");
            }
        }

        [Display(Name = "INTER_TRANSFER_DELIVERY")]
        public System.Nullable<int> INTER_TRANSFER_DELIVERY
        {
            get { return _INTER_TRANSFER_DELIVERY; }
            set
            {
                this.SetValue<System.Nullable<int>>(ref _INTER_TRANSFER_DELIVERY, value, "INTER_TRANSFER_DELIVERY");
            }
        }

        /// <summary>
        /// The name is used as it stands in three places: the field, the Display attribute and the
        /// SetValue string.
        /// </summary>
        [Display(Name = "BLOCKED_BY_NSDLFUTURE_USE")]
        public System.Nullable<int> BLOCKED_BY_NSDLFUTURE_USE
        {
            get { return _BLOCKED_BY_NSDLFUTURE_USE; }
            set
            {
                this.SetValue<System.Nullable<int>>(ref _BLOCKED_BY_NSDLFUTURE_USE, value, "BLOCKED_BY_NSDLFUTURE_USE");
            }
        }

        [Display(Name = "POOL_TO_POOL_TRANSFER")]
        public System.Nullable<int> POOL_TO_POOL_TRANSFER
        {
            get { return _POOL_TO_POOL_TRANSFER; }
            set
            {
                this.SetValue<System.Nullable<int>>(ref _POOL_TO_POOL_TRANSFER, value, "POOL_TO_POOL_TRANSFER");
            }
        }

        /// <summary>
        /// The *_INITIAL properties follow the same int? pattern. Null and 0 stay distinct, and no
        /// range check exists in the setter.
        /// </summary>
        [Display(Name = "SELVOTEC_TRANSFER_INITIAL")]
        public System.Nullable<int> SELVOTEC_TRANSFER_INITIAL
        {
            get { return _SELVOTEC_TRANSFER_INITIAL; }
            set
            {
                this.SetValue<System.Nullable<int>>(ref _SELVOTEC_TRANSFER_INITIAL, value, "SELVOTEC_TRANSFER_INITIAL");
            }
        }

        [Display(Name = "SLB_TRANSFER_INITIAL")]
        public System.Nullable<int> SLB_TRANSFER_INITIAL
        {
            get { return _SLB_TRANSFER_INITIAL; }
            set
            {
                this.SetValue<System.Nullable<int>>(ref _SLB_TRANSFER_INITIAL, value, "SLB_TRANSFER_INITIAL");
            }
        }

        [Display(Name = "DELIVERY_OUT_INITIAL")]
        public System.Nullable<int> DELIVERY_OUT_INITIAL
        {
            get { return _DELIVERY_OUT_INITIAL; }
            set
            {
                this.SetValue<System.Nullable<int>>(ref _DELIVERY_OUT_INITIAL, value, "DELIVERY_OUT_INITIAL");
            }
        }

        [Display(Name = "INTER_SETTLEMENT_INITIAL")]
        public System.Nullable<int> INTER_SETTLEMENT_INITIAL
        {
            get { return _INTER_SETTLEMENT_INITIAL; }
            set
            {
                this.SetValue<System.Nullable<int>>(ref _INTER_SETTLEMENT_INITIAL, value, "INTER_SETTLEMENT_INITIAL");
            }
        }

        [Display(Name = "INTER_DEPOSITORY_TRANSFER")]
        public System.Nullable<int> INTER_DEPOSITORY_TRANSFER
        {
            get { return _INTER_DEPOSITORY_TRANSFER; }
            set
            {
                this.SetValue<System.Nullable<int>>(ref _INTER_DEPOSITORY_TRANSFER, value, "INTER_DEPOSITORY_TRANSFER");
            }
        }

        [Display(Name = "CM_POOL_TO_CM_POOL_TRANSFER")]
        public System.Nullable<int> CM_POOL_TO_CM_POOL_TRANSFER
        {
            get { return _CM_POOL_TO_CM_POOL_TRANSFER; }
            set
            {
                this.SetValue<System.Nullable<int>>(ref _CM_POOL_TO_CM_POOL_TRANSFER, value, "CM_POOL_TO_CM_POOL_TRANSFER");
            }
        }

        /// <summary>
        /// The spelling DEFFERED appears in the field, the property, the Display name and the
        /// SetValue string. Changing it means editing all four together, or the label and the
        /// setter string will disagree with the property.
        /// </summary>
        [Display(Name = "DEFFERED_DELIVERY_ORDER")]
        public System.Nullable<int> DEFFERED_DELIVERY_ORDER
        {
            get { return _DEFFERED_DELIVERY_ORDER; }
            set
            {
                this.SetValue<System.Nullable<int>>(ref _DEFFERED_DELIVERY_ORDER, value, "DEFFERED_DELIVERY_ORDER");
            }
        }

        /// <summary>
        /// ACCOUNT_FREEZING is an int? like the other counts, not a bool. It holds whatever integer
        /// or null the caller assigns.
        /// </summary>
        [Display(Name = "ACCOUNT_FREEZING")]
        public System.Nullable<int> ACCOUNT_FREEZING
        {
            get { return _ACCOUNT_FREEZING; }
            set
            {
                this.SetValue<System.Nullable<int>>(ref _ACCOUNT_FREEZING, value, "ACCOUNT_FREEZING");
            }
        }

        /// <summary>
        /// Setting this does not check it against the component counts. With HOLDING 100 and PLEDGE
        /// 20, TOTAL_HOLDING can still be set to any value, or left null.
        /// </summary>
        [Display(Name = "TOTAL_HOLDING")]
        public System.Nullable<int> TOTAL_HOLDING
        {
            get { return _TOTAL_HOLDING; }
            set
            {
                // Like every setter, this one passes the property name as a literal. SetValue
                // receives "TOTAL_HOLDING" exactly as written here.
                this.SetValue<System.Nullable<int>>(ref _TOTAL_HOLDING, value, "TOTAL_HOLDING");
            }
        }

        /// <summary>
        /// Stored as double?; null means no rate was supplied, which is distinct from a rate of
        /// 0.0.
        /// </summary>
        [Display(Name = "MARKET_RATE")]
        public System.Nullable<Double> MARKET_RATE
        {
            get { return _MARKET_RATE; }
            set
            {
                this.SetValue<System.Nullable<Double>>(ref _MARKET_RATE, value, "MARKET_RATE");
            }
        }

        /// <summary>
        /// MARKET_VALUE is not computed from MARKET_RATE and TOTAL_HOLDING. A rate of 10.5 and a
        /// total of 100 do not set it to 1050; the caller must assign that value.
        /// </summary>
        [Display(Name = "MARKET_VALUE")]
        public System.Nullable<Double> MARKET_VALUE
        {
            get { return _MARKET_VALUE; }
            set
            {
                this.SetValue<System.Nullable<Double>>(ref _MARKET_VALUE, value, "MARKET_VALUE");
            }
        }

        /// <summary>
        /// Has no Display attribute, like the NAME properties. With lifted comparisons, a null
        /// HoldingDate compared by &lt; or &gt; to any date gives false, while null == null gives
        /// true.
        /// </summary>
        public System.Nullable<System.DateTime> HoldingDate
        {
            get { return _HoldingDate; }
            set
            {
                this.SetValue<System.Nullable<System.DateTime>>(ref _HoldingDate, value, "HoldingDate");
            }
        }

        /// <summary>
        /// ClosingRateDate is set independently of HoldingDate. Nothing here requires either date
        /// to be set, or one to be on or before the other.
        /// </summary>
        public System.Nullable<System.DateTime> ClosingRateDate
        {
            get { return _ClosingRateDate; }
            set
            {
                // The name string passed here is "ClosingRateDate", matching this property. A
                // rename must update it by hand, as with every other setter.
                this.SetValue<System.Nullable<System.DateTime>>(ref _ClosingRateDate, value, "ClosingRateDate");
            }
        }
        #endregion
    }
}

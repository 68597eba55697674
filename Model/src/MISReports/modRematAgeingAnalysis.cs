/*
 * Defines the result row and the input of a remat ageing report. modRematAgeingAnalysis is one
 * row: the long numbers NDRNNO and NDRFNO, client identity with four address lines and a pin code,
 * ISIN and RTA codes and names, a branch, a reference, a setup date and an optional close date,
 * three optional quantities, a rejection reason and a status. modRematAgeingAnalysisParam extends
 * ReportBase with a request type, a day count and a RematRegisterType value. Both classes store
 * every value through the inherited SetValue, passing the property name as a string.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;
using Model.MainReports;

namespace Model.MISReports
{
    /// <summary>
    /// Each Display name repeats its property name exactly in upper case, unlike the lower-case
    /// labels used by most other rows in this namespace.
    /// </summary>
    public class modRematAgeingAnalysis : modBase<modRematAgeingAnalysis>
    {
        #region Fields
        /// <summary>
        /// These numbers are long rather than int, so values above 2,147,483,647 fit.
        /// </summary>
        private long _NDRNNO;
        private long _NDRFNO;
        private string _CBOID;
        private string _CCLIENTNAME;
        private string _CISINCODE;
        private string _CISINNAME;
        private string _CRTACODE;
        private string _CRTANAME;
        /// <summary>
        /// The address is split over four separate strings plus a pin code string, and a string
        /// keeps any leading zeros in the pin code.
        /// </summary>
        private string _CCLIENTADDRESS1;
        private string _CCLIENTADDRESS2;
        private string _CCLIENTADDRESS3;
        private string _CCLIENTADDRESS4;
        private string _CCLIENTPINCODE;
        private string _CBRANCHNAME;
        private string _CREFNO;
        /// <summary>
        /// DSETUPDATE is non-nullable and reads as DateTime.MinValue if never set. DCLOSEDATE is
        /// nullable, so a row can carry no close date at all, and callers should check HasValue
        /// before using it.
        /// </summary>
        private DateTime _DSETUPDATE;
        private DateTime? _DCLOSEDATE ;
        /// <summary>
        /// The three quantities are nullable, and null is not the same as 0. Lifted arithmetic
        /// yields null if any operand is null: with NACCEPTEDQUANTITY 100 and NREJECTEDQUANTITY
        /// null, their sum is null, not 100, so totals need coalescing, for example (a ?? 0) + (b
        /// ?? 0).
        /// </summary>
        private double? _NREQUESTEDQUANTITY;
        private double? _NACCEPTEDQUANTITY;
        private double? _NREJECTEDQUANTITY;
        /// <summary>
        /// CREJECTIONREASON and CSTATUS are free strings. This class does not tie CSTATUS to
        /// whether the quantities or the close date are set.
        /// </summary>
        private string _CREJECTIONREASON;
        private string _CSTATUS;
        #endregion

        #region Properties
        [Display(Name = "NDRNNO")]
        public long NDRNNO
        {
            get { return _NDRNNO; }
            set
            {
                SetValue(ref _NDRNNO, value, "NDRNNO");
            }
        }
        [Display(Name = "NDRFNO")]
        public long NDRFNO
        {
            get { return _NDRFNO; }
            set
            {
                SetValue(ref _NDRFNO, value, "NDRFNO");
            }
        }
        [Display(Name = "CBOID")]
        public string CBOID
        {
            get { return _CBOID; }
            set
            {
                SetValue(ref _CBOID, value, "CBOID");
            }
        }
        [Display(Name = "CCLIENTNAME")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set
            {
                SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME");
            }
        }
        [Display(Name = "CISINCODE")]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set
            {
                SetValue(ref _CISINCODE, value, "CISINCODE");
            }
        }
        [Display(Name = "CISINNAME")]
        public string CISINNAME
        {
            get { return _CISINNAME; }
            set
            {
                SetValue(ref _CISINNAME, value, "CISINNAME");
            }
        }
        [Display(Name = "CRTACODE")]
        public string CRTACODE
        {
            get { return _CRTACODE; }
            set
            {
                SetValue(ref _CRTACODE, value, "CRTACODE");
            }
        }
        [Display(Name = "CRTANAME")]
        public string CRTANAME
        {
            get { return _CRTANAME; }
            set
            {
                SetValue(ref _CRTANAME, value, "CRTANAME");
            }
        }
        [Display(Name = "CCLIENTADDRESS1")]
        public string CCLIENTADDRESS1
        {
            get { return _CCLIENTADDRESS1; }
            set
            {
                SetValue(ref _CCLIENTADDRESS1, value, "CCLIENTADDRESS1");
            }
        }
        [Display(Name = "CCLIENTADDRESS2")]
        public string CCLIENTADDRESS2
        {
            get { return _CCLIENTADDRESS2; }
            set
            {
                SetValue(ref _CCLIENTADDRESS2, value, "CCLIENTADDRESS2");
            }
        }
        [Display(Name = "CCLIENTADDRESS3")]
        public string CCLIENTADDRESS3
        {
            get { return _CCLIENTADDRESS3; }
            set
            {
                SetValue(ref _CCLIENTADDRESS3, value, "CCLIENTADDRESS3");
            }
        }
        [Display(Name = "CCLIENTADDRESS4")]
        public string CCLIENTADDRESS4
        {
            get { return _CCLIENTADDRESS4; }
            set
            {
                SetValue(ref _CCLIENTADDRESS4, value, "CCLIENTADDRESS4");
            }
        }
        [Display(Name = "CCLIENTPINCODE")]
        public string CCLIENTPINCODE
        {
            get { return _CCLIENTPINCODE; }
            set
            {
                SetValue(ref _CCLIENTPINCODE, value, "CCLIENTPINCODE");
            }
        }
        [Display(Name = "CBRANCHNAME")]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set
            {
                SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME");
            }
        }
        [Display(Name = "CREFNO")]
        public string CREFNO
        {
            get { return _CREFNO; }
            set
            {
                SetValue(ref _CREFNO, value, "CREFNO");
            }
        }
        [Display(Name = "DSETUPDATE")]
        public DateTime DSETUPDATE
        {
            get { return _DSETUPDATE; }
            set
            {
                SetValue(ref _DSETUPDATE, value, "DSETUPDATE");
            }
        }
        [Display(Name = "DCLOSEDATE")]
        public DateTime? DCLOSEDATE
        {
            get { return _DCLOSEDATE; }
            set
            {
                SetValue(ref _DCLOSEDATE, value, "DCLOSEDATE");
            }
        }
        [Display(Name = "NREQUESTEDQUANTITY")]
        public double? NREQUESTEDQUANTITY
        {
            get { return _NREQUESTEDQUANTITY; }
            set
            {
                SetValue(ref _NREQUESTEDQUANTITY, value, "NREQUESTEDQUANTITY");
            }
        }
        [Display(Name = "NACCEPTEDQUANTITY")]
        public double? NACCEPTEDQUANTITY
        {
            get { return _NACCEPTEDQUANTITY; }
            set
            {
                SetValue(ref _NACCEPTEDQUANTITY, value, "NACCEPTEDQUANTITY");
            }
        }
        [Display(Name = "NREJECTEDQUANTITY")]
        public double? NREJECTEDQUANTITY
        {
            get { return _NREJECTEDQUANTITY; }
            set
            {
                SetValue(ref _NREJECTEDQUANTITY, value, "NREJECTEDQUANTITY");
            }
        }
        [Display(Name = "CREJECTIONREASON")]
        public string CREJECTIONREASON
        {
            get { return _CREJECTIONREASON; }
            set
            {
                SetValue(ref _CREJECTIONREASON, value, "CREJECTIONREASON");
            }
        }
        [Display(Name = "CSTATUS")]
        public string CSTATUS
        {
            get { return _CSTATUS; }
            set
            {
                SetValue(ref _CSTATUS, value, "CSTATUS");
            }
        }
        #endregion
    }

    /// <summary>
    /// Holds the report's filter choices rather than a row. Like modSubBrokerTrackerCriteria and
    /// TransactionBreakupParam, it derives from ReportBase instead of modBase and carries no
    /// Display attributes.
    /// </summary>
    public class modRematAgeingAnalysisParam: ReportBase
    {
        #region Fields
        /// <summary>
        /// CREQUESTTYPE is an unrestricted string, and this class does not limit which values it
        /// may take.
        /// </summary>
        private string _CREQUESTTYPE;
        /// <summary>
        /// IPREVIOUSDAYS accepts any int, including 0 and negatives, and defaults to 0. Callers
        /// that need a range must check it themselves.
        /// </summary>
        private int _IPREVIOUSDAYS;
        private RematRegisterType _RematRegisterType;
        #endregion

        #region Properties
        public string CREQUESTTYPE
        {
            get { return _CREQUESTTYPE; }
            set { SetValue(ref _CREQUESTTYPE, value, "CREQUESTTYPE"); }
        }
        public int IPREVIOUSDAYS
        {
            get { return _IPREVIOUSDAYS; }
            set { SetValue(ref _IPREVIOUSDAYS, value, "IPREVIOUSDAYS"); }
        }
        /// <summary>
        /// The property has the same name as its type. C# resolves RematRegisterType.X inside this
        /// class to a member of the type or of the property value, whichever the context requires.
        /// </summary>
        public RematRegisterType RematRegisterType
        {
            get { return _RematRegisterType; }
            set { SetValue(ref _RematRegisterType, value, "RematRegisterType"); }
        }
        #endregion
    }
}

/*
 * Describes one row of a demat ageing listing and a parameter type that sits on ReportBase. The
 * row holds two long numbers, string fields for identity, names, address lines, branch and
 * reference, two dates, three nullable quantities, a rejection reason and a status. The parameter
 * type holds a request-type string, an int day count and a DematRegisterType value. Every property
 * writes through SetValue with its own name, and each row property carries a Display name equal to
 * that name.
 */
using Model.MainReports;
using Model.Settings;
using System;
using System.ComponentModel.DataAnnotations;

namespace Model.MISReports
{
    /// <summary>
    /// Each Display name repeats its property name exactly, so any label drawn from this metadata
    /// is the raw upper-case column name.
    /// </summary>
    public class modDematAgeingAnalysis : modBase<modDematAgeingAnalysis>
    {
        /// <summary>
        /// Both numbers are long rather than int, so values past int.MaxValue fit, and an unset row
        /// holds 0 in each.
        /// </summary>
        long _NDRNNO;
        [Display(Name = "NDRNNO")]
        public long NDRNNO
        {
            get
            {
                return _NDRNNO;
            }
            set
            {
                SetValue(ref _NDRNNO, value, "NDRNNO");
            }
        }
        long _NDRFNO;
        [Display(Name = "NDRFNO")]
        public long NDRFNO
        {
            get
            {
                return _NDRFNO;
            }
            set
            {
                SetValue(ref _NDRFNO, value, "NDRFNO");
            }
        }
        /// <summary>
        /// Identity strings such as this one stay null, not empty, until they are assigned.
        /// </summary>
        string _CBOID;
        [Display(Name = "CBOID")]
        public string CBOID
        {
            get
            {
                return _CBOID;
            }
            set
            {
                SetValue(ref _CBOID, value, "CBOID");
            }
        }
        string _CCLIENTNAME;
        [Display(Name = "CCLIENTNAME")]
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
        string _CISINCODE;
        [Display(Name = "CISINCODE")]
        public string CISINCODE
        {
            get
            {
                return _CISINCODE;
            }
            set
            {
                SetValue(ref _CISINCODE, value, "CISINCODE");
            }
        }
        string _CISINNAME;
        [Display(Name = "CISINNAME")]
        public string CISINNAME
        {
            get
            {
                return _CISINNAME;
            }
            set
            {
                SetValue(ref _CISINNAME, value, "CISINNAME");
            }
        }
        /// <summary>
        /// The code and the name are two independent strings, and setting one does not update the
        /// other.
        /// </summary>
        string _CRTACODE;
        [Display(Name = "CRTACODE")]
        public string CRTACODE
        {
            get
            {
                return _CRTACODE;
            }
            set
            {
                SetValue(ref _CRTACODE, value, "CRTACODE");
            }
        }
        string _CRTANAME;
        [Display(Name = "CRTANAME")]
        public string CRTANAME
        {
            get
            {
                return _CRTANAME;
            }
            set
            {
                SetValue(ref _CRTANAME, value, "CRTANAME");
            }
        }
        /// <summary>
        /// The address is split across four separate string properties plus CCLIENTPINCODE, each
        /// set and stored on its own; nothing in this class joins them.
        /// </summary>
        string _CCLIENTADDRESS1;
        [Display(Name = "CCLIENTADDRESS1")]
        public string CCLIENTADDRESS1
        {
            get
            {
                return _CCLIENTADDRESS1;
            }
            set
            {
                SetValue(ref _CCLIENTADDRESS1, value, "CCLIENTADDRESS1");
            }
        }
        string _CCLIENTADDRESS2;
        [Display(Name = "CCLIENTADDRESS2")]
        public string CCLIENTADDRESS2
        {
            get
            {
                return _CCLIENTADDRESS2;
            }
            set
            {
                SetValue(ref _CCLIENTADDRESS2, value, "CCLIENTADDRESS2");
            }
        }
        string _CCLIENTADDRESS3;
        [Display(Name = "CCLIENTADDRESS3")]
        public string CCLIENTADDRESS3
        {
            get
            {
                return _CCLIENTADDRESS3;
            }
            set
            {
                SetValue(ref _CCLIENTADDRESS3, value, "CCLIENTADDRESS3");
            }
        }
        string _CCLIENTADDRESS4;
        [Display(Name = "CCLIENTADDRESS4")]
        public string CCLIENTADDRESS4
        {
            get
            {
                return _CCLIENTADDRESS4;
            }
            set
            {
                SetValue(ref _CCLIENTADDRESS4, value, "CCLIENTADDRESS4");
            }
        }
        /// <summary>
        /// Kept as a string, so leading zeros and non-digit characters are held exactly as given.
        /// </summary>
        string _CCLIENTPINCODE;
        [Display(Name = "CCLIENTPINCODE")]
        public string CCLIENTPINCODE
        {
            get
            {
                return _CCLIENTPINCODE;
            }
            set
            {
                SetValue(ref _CCLIENTPINCODE, value, "CCLIENTPINCODE");
            }
        }
        string _CBRANCHNAME;
        [Display(Name = "CBRANCHNAME")]
        public string CBRANCHNAME
        {
            get
            {
                return _CBRANCHNAME;
            }
            set
            {
                SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME");
            }
        }
        string _CREFNO;
        [Display(Name = "CREFNO")]
        public string CREFNO
        {
            get
            {
                return _CREFNO;
            }
            set
            {
                SetValue(ref _CREFNO, value, "CREFNO");
            }
        }
        /// <summary>
        /// Both dates are non-nullable DateTime, so an unset value reads as DateTime.MinValue. Code
        /// that tests for a missing close date has to compare with that value, since null is
        /// impossible here.
        /// </summary>
        DateTime _DSETUPDATE;
        [Display(Name = "DSETUPDATE")]
        public DateTime DSETUPDATE
        {
            get
            {
                return _DSETUPDATE;
            }
            set
            {
                SetValue(ref _DSETUPDATE, value, "DSETUPDATE");
            }
        }
        DateTime _DCLOSEDATE;
        [Display(Name = "DCLOSEDATE")]
        public DateTime DCLOSEDATE
        {
            get
            {
                return _DCLOSEDATE;
            }
            set
            {
                SetValue(ref _DCLOSEDATE, value, "DCLOSEDATE");
            }
        }
        /// <summary>
        /// The three quantities are double?, so null stays distinct from 0. Under C# lifted
        /// operators, arithmetic with a null operand gives null: 100 accepted plus a null rejected
        /// yields null, not 100.
        /// </summary>
        double? _NREQUESTEDQUANTITY;
        [Display(Name = "NREQUESTEDQUANTITY")]
        public double? NREQUESTEDQUANTITY
        {
            get
            {
                return _NREQUESTEDQUANTITY;
            }
            set
            {
                SetValue(ref _NREQUESTEDQUANTITY, value, "NREQUESTEDQUANTITY");
            }
        }
        double? _NACCEPTEDQUANTITY;
        [Display(Name = "NACCEPTEDQUANTITY")]
        public double? NACCEPTEDQUANTITY
        {
            get
            {
                return _NACCEPTEDQUANTITY;
            }
            set
            {
                SetValue(ref _NACCEPTEDQUANTITY, value, "NACCEPTEDQUANTITY");
            }
        }
        double? _NREJECTEDQUANTITY;
        [Display(Name = "NREJECTEDQUANTITY")]
        public double? NREJECTEDQUANTITY
        {
            get
            {
                return _NREJECTEDQUANTITY;
            }
            set
            {
                SetValue(ref _NREJECTEDQUANTITY, value, "NREJECTEDQUANTITY");
            }
        }
        /// <summary>
        /// Free-text string; nothing in this class links it to NREJECTEDQUANTITY being non-zero.
        /// </summary>
        string _CREJECTIONREASON;
        [Display(Name = "CREJECTIONREASON")]
        public string CREJECTIONREASON
        {
            get
            {
                return _CREJECTIONREASON;
            }
            set
            {
                SetValue(ref _CREJECTIONREASON, value, "CREJECTIONREASON");
            }
        }
        /// <summary>
        /// The setter takes any string; this class enforces no set of allowed statuses.
        /// </summary>
        string _CSTATUS;
        [Display(Name = "CSTATUS")]
        public string CSTATUS
        {
            get
            {
                return _CSTATUS;
            }
            set
            {
                SetValue(ref _CSTATUS, value, "CSTATUS");
            }
        }
       
    }

    /// <summary>
    /// Its three properties sit alongside whatever ReportBase provides. Each starts at its type's
    /// default (null, 0 and default(DematRegisterType)) until set.
    /// </summary>
    public class modDematAgeingAnalysisParam : ReportBase
    {
        string _CREQUESTTYPE;
        public string CREQUESTTYPE
        {
            get
            {
                return _CREQUESTTYPE;
            }
            set
            {
               SetValue(ref _CREQUESTTYPE, value, "CREQUESTTYPE");
            }
        }
        /// <summary>
        /// The setter has no range check, so negative or zero values are stored unchanged.
        /// </summary>
        int _IPREVIOUSDAYS;
        public int IPREVIOUSDAYS
        {
            get
            {
                return _IPREVIOUSDAYS;
            }
            set
            {
                SetValue(ref _IPREVIOUSDAYS, value, "IPREVIOUSDAYS");
            }
        }
        /// <summary>
        /// The property shares its type's name, which C# allows; inside this class the bare name
        /// resolves to the member or to the type depending on context.
        /// </summary>
        DematRegisterType _DematRegisterType;
        public DematRegisterType DematRegisterType
        {
            get
            {
                return _DematRegisterType;
            }
            set
            {
                SetValue(ref _DematRegisterType, value, "DematRegisterType");
            }
        }
    }


}

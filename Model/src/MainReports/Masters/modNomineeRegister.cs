/*
 * Holds one row of the nominee register report. A row carries a client, identified by CCLIENTBOID
 * and CCLIENTNAME, and a status description. It also carries three parallel groups of nominee
 * details: an unprefixed group, an SH group and a TH group, each with a name, four address lines,
 * a pincode, a nullable date and a minor flag. Each getter returns its private backing field, and
 * each setter passes that field by reference, the new value and the property's own name to
 * SetValue, which is inherited from modBase<modNomineeRegister>. No property reads or depends on
 * another, so they can be assigned in any order.
 */
#region Using Directives

using System;
using System.ComponentModel.DataAnnotations;

using Model.Settings;

#endregion

namespace Model.MainReports.Masters
{
    /// <summary>
    /// Passing the class itself as the type argument to modBase lets the inherited SetValue work on
    /// this type's fields. The constructor does nothing, so every backing field starts as null
    /// until its setter runs.
    /// </summary>
    public class modNomineeRegister : modBase<modNomineeRegister>
    {

        #region Fields

        /// <summary>
        /// Backing fields are written only through the matching property setters. Assigning a field
        /// directly would skip whatever SetValue does with the change.
        /// </summary>
        private string _CCLIENTBOID;

        private string _CCLIENTNAME;

        private string _CNOMINEENAME;

        private string _CNOMINEEADDRESS1;

        private string _CNOMINEEADDRESS2;

        private string _CNOMINEEADDRESS3;

        private string _CNOMINEEADDRESS4;

        /// <summary>
        /// The pincode is held as text, so any leading zeros in the value are kept rather than
        /// dropped as they would be in a numeric type.
        /// </summary>
        private string _CNOMINEEPINCODE;

        /// <summary>
        /// Nullable, so a row with no date holds null instead of DateTime.MinValue. Unlike the SH
        /// and TH dates, this name contains MINOR, so any code that maps the three groups by a
        /// shared naming pattern must treat this field as a special case.
        /// </summary>
        private DateTime? _DNOMINEEMINORDOB;

        /// <summary>
        /// The minor flag is stored as a free string. This class does not check its value against
        /// the date field or against any fixed set of values.
        /// </summary>
        private string _CNOMINEEMINOR;

        private string _CDPSTATUSDESCRIPTION;

        /// <summary>
        /// The SH group begins here and mirrors _CNOMINEENAME through _CNOMINEEMINOR one for one: a
        /// name, four address lines, a pincode, a nullable date and a minor flag.
        /// </summary>
        private string _CSHNOMINEENAME;

        private string _CSHNOMINEEADDRESS1;

        private string _CSHNOMINEEADDRESS2;

        private string _CSHNOMINEEADDRESS3;

        private string _CSHNOMINEEADDRESS4;

        private string _CSHNOMINEEPINCODE;

        private DateTime? _DSHNOMINEEDOB;

        private string _CSHNOMINEEMINOR;

        /// <summary>
        /// The TH group repeats the same seven-field layout as the SH group, with a TH prefix.
        /// </summary>
        private string _CTHNOMINEENAME;

        private string _CTHNOMINEEADDRESS1;

        private string _CTHNOMINEEADDRESS2;

        private string _CTHNOMINEEADDRESS3;

        private string _CTHNOMINEEADDRESS4;

        private string _CTHNOMINEEPINCODE;

        private DateTime? _DTHNOMINEEDOB;

        private string _CTHNOMINEEMINOR;

        #endregion

        #region Properties

        /// <summary>
        /// In the first block, the Display names are lower-case copies of the property names.
        /// DataAnnotations-aware consumers read these as labels.
        /// </summary>
        [Display(Name = "cclientboid")]
        public string CCLIENTBOID
        {
            get
            {
                return _CCLIENTBOID;
            }
            set
            {
                // The string literal ties this call to the property's name. If the property is
                // renamed, this string must change with it, because nothing checks the two against
                // each other.
                SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID");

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
                SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME");

            }
        }

        [Display(Name = "cnomineename")]
        public string CNOMINEENAME
        {
            get
            {
                return _CNOMINEENAME;
            }
            set
            {
                SetValue(ref _CNOMINEENAME, value, "CNOMINEENAME");

            }
        }

        [Display(Name = "cnomineeaddress1")]
        public string CNOMINEEADDRESS1
        {
            get
            {
                return _CNOMINEEADDRESS1;
            }
            set
            {
                SetValue(ref _CNOMINEEADDRESS1, value, "CNOMINEEADDRESS1");

            }
        }

        [Display(Name = "cnomineeaddress2")]
        public string CNOMINEEADDRESS2
        {
            get
            {
                return _CNOMINEEADDRESS2;
            }
            set
            {
                SetValue(ref _CNOMINEEADDRESS2, value, "CNOMINEEADDRESS2");

            }
        }

        [Display(Name = "cnomineeaddress3")]
        public string CNOMINEEADDRESS3
        {
            get
            {
                return _CNOMINEEADDRESS3;
            }
            set
            {
                SetValue(ref _CNOMINEEADDRESS3, value, "CNOMINEEADDRESS3");

            }
        }

        [Display(Name = "cnomineeaddress4")]
        public string CNOMINEEADDRESS4
        {
            get
            {
                return _CNOMINEEADDRESS4;
            }
            set
            {
                SetValue(ref _CNOMINEEADDRESS4, value, "CNOMINEEADDRESS4");

            }
        }

        [Display(Name = "cnomineepincode")]
        public string CNOMINEEPINCODE
        {
            get
            {
                return _CNOMINEEPINCODE;
            }
            set
            {
                SetValue(ref _CNOMINEEPINCODE, value, "CNOMINEEPINCODE");

            }
        }

        /// <summary>
        /// The label keeps the field's odd name as it is, so the first group's date shows as
        /// dnomineeminordob, not in the SH/TH pattern.
        /// </summary>
        [Display(Name = "dnomineeminordob")]
        public DateTime? DNOMINEEMINORDOB
        {
            get
            {
                return _DNOMINEEMINORDOB;
            }
            set
            {
                // SetValue receives the nullable date as-is, so assigning null clears a previously
                // stored date.
                SetValue(ref _DNOMINEEMINORDOB, value, "DNOMINEEMINORDOB");

            }
        }

        [Display(Name = "cnomineeminor")]
        public string CNOMINEEMINOR
        {
            get
            {
                return _CNOMINEEMINOR;
            }
            set
            {
                SetValue(ref _CNOMINEEMINOR, value, "CNOMINEEMINOR");

            }
        }

        [Display(Name = "cdpstatusdescription")]
        public string CDPSTATUSDESCRIPTION
        {
            get
            {
                return _CDPSTATUSDESCRIPTION;
            }
            set
            {
                SetValue(ref _CDPSTATUSDESCRIPTION, value, "CDPSTATUSDESCRIPTION");

            }
        }

        /// <summary>
        /// From here on, the Display names are upper-case and match the property names exactly,
        /// while the first block used lower-case. Any lookup by display name must use the matching
        /// case for each group.
        /// </summary>
        [Display(Name = "CSHNOMINEENAME")]
        public string CSHNOMINEENAME
        {
            get
            {
                return _CSHNOMINEENAME;
            }
            set
            {
                SetValue(ref _CSHNOMINEENAME, value, "CSHNOMINEENAME");

            }
        }

        [Display(Name = "CSHNOMINEEADDRESS1")]
        public string CSHNOMINEEADDRESS1
        {
            get
            {
                return _CSHNOMINEEADDRESS1;
            }
            set
            {
                SetValue(ref _CSHNOMINEEADDRESS1, value, "CSHNOMINEEADDRESS1");

            }
        }

        [Display(Name = "CSHNOMINEEADDRESS2")]
        public string CSHNOMINEEADDRESS2
        {
            get
            {
                return _CSHNOMINEEADDRESS2;
            }
            set
            {
                SetValue(ref _CSHNOMINEEADDRESS2, value, "CSHNOMINEEADDRESS2");

            }
        }

        [Display(Name = "CSHNOMINEEADDRESS3")]
        public string CSHNOMINEEADDRESS3
        {
            get
            {
                return _CSHNOMINEEADDRESS3;
            }
            set
            {
                SetValue(ref _CSHNOMINEEADDRESS3, value, "CSHNOMINEEADDRESS3");

            }
        }

        [Display(Name = "CSHNOMINEEADDRESS4")]
        public string CSHNOMINEEADDRESS4
        {
            get
            {
                return _CSHNOMINEEADDRESS4;
            }
            set
            {
                SetValue(ref _CSHNOMINEEADDRESS4, value, "CSHNOMINEEADDRESS4");

            }
        }

        [Display(Name = "CSHNOMINEEPINCODE")]
        public string CSHNOMINEEPINCODE
        {
            get
            {
                return _CSHNOMINEEPINCODE;
            }
            set
            {
                SetValue(ref _CSHNOMINEEPINCODE, value, "CSHNOMINEEPINCODE");

            }
        }

        /// <summary>
        /// A null here means the SH group has no date. Readers of this property must handle
        /// HasValue being false.
        /// </summary>
        [Display(Name = "DSHNOMINEEDOB")]
        public DateTime? DSHNOMINEEDOB
        {
            get
            {
                return _DSHNOMINEEDOB;
            }
            set
            {
                SetValue(ref _DSHNOMINEEDOB, value, "DSHNOMINEEDOB");

            }
        }

        [Display(Name = "CSHNOMINEEMINOR")]
        public string CSHNOMINEEMINOR
        {
            get
            {
                return _CSHNOMINEEMINOR;
            }
            set
            {
                SetValue(ref _CSHNOMINEEMINOR, value, "CSHNOMINEEMINOR");

            }
        }

        /// <summary>
        /// The TH group's properties follow the same get/SetValue shape as the SH group, with
        /// upper-case Display names.
        /// </summary>
        [Display(Name = "CTHNOMINEENAME")]
        public string CTHNOMINEENAME
        {
            get
            {
                return _CTHNOMINEENAME;
            }
            set
            {
                SetValue(ref _CTHNOMINEENAME, value, "CTHNOMINEENAME");

            }
        }

        [Display(Name = "CTHNOMINEEADDRESS1")]
        public string CTHNOMINEEADDRESS1
        {
            get
            {
                return _CTHNOMINEEADDRESS1;
            }
            set
            {
                SetValue(ref _CTHNOMINEEADDRESS1, value, "CTHNOMINEEADDRESS1");

            }
        }

        [Display(Name = "CTHNOMINEEADDRESS2")]
        public string CTHNOMINEEADDRESS2
        {
            get
            {
                return _CTHNOMINEEADDRESS2;
            }
            set
            {
                SetValue(ref _CTHNOMINEEADDRESS2, value, "CTHNOMINEEADDRESS2");

            }
        }

        [Display(Name = "CTHNOMINEEADDRESS3")]
        public string CTHNOMINEEADDRESS3
        {
            get
            {
                return _CTHNOMINEEADDRESS3;
            }
            set
            {
                SetValue(ref _CTHNOMINEEADDRESS3, value, "CTHNOMINEEADDRESS3");

            }
        }

        [Display(Name = "CTHNOMINEEADDRESS4")]
        public string CTHNOMINEEADDRESS4
        {
            get
            {
                return _CTHNOMINEEADDRESS4;
            }
            set
            {
                SetValue(ref _CTHNOMINEEADDRESS4, value, "CTHNOMINEEADDRESS4");

            }
        }

        [Display(Name = "CTHNOMINEEPINCODE")]
        public string CTHNOMINEEPINCODE
        {
            get
            {
                return _CTHNOMINEEPINCODE;
            }
            set
            {
                SetValue(ref _CTHNOMINEEPINCODE, value, "CTHNOMINEEPINCODE");

            }
        }

        /// <summary>
        /// This date is nullable like the other two dates, so an unfilled TH group can leave it
        /// null.
        /// </summary>
        [Display(Name = "DTHNOMINEEDOB")]
        public DateTime? DTHNOMINEEDOB
        {
            get
            {
                return _DTHNOMINEEDOB;
            }
            set
            {
                SetValue(ref _DTHNOMINEEDOB, value, "DTHNOMINEEDOB");

            }
        }

        [Display(Name = "CTHNOMINEEMINOR")]
        public string CTHNOMINEEMINOR
        {
            get
            {
                return _CTHNOMINEEMINOR;
            }
            set
            {
                SetValue(ref _CTHNOMINEEMINOR, value, "CTHNOMINEEMINOR");

            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// The parameterless constructor allows creation with no arguments before properties are
        /// filled one by one. No defaults are set here.
        /// </summary>
        public modNomineeRegister()
        {

        }
        #endregion
    }
}

using System;
using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace Model.MISReports
{
    /// <summary>
    /// Row of the report listing clients whose minor nominees become major.
    /// </summary>
    public class modClientNomineeMinortoMajor : modBase<modClientNomineeMinortoMajor>
    {
        /// <summary>
        /// Backing store for <see cref="CCLIENTBOID"/>
        /// </summary>
        string _CCLIENTBOID;
        /// <summary>
        /// Property backing <see cref="_CCLIENTBOID"/>
        /// </summary>
        [Display(Name = "CCLIENTBOID")]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            // The third argument to SetValue is this property's own name. Keep it in step with the
            // property name if either is renamed. The same pattern repeats for every property in
            // this file.
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        /// <summary>
        /// Backing store for <see cref="CCLIENTNAME"/>
        /// </summary>
        string _CCLIENTNAME;
        /// <summary>
        /// Property backing <see cref="_CCLIENTNAME"/>
        /// </summary>
        [Display(Name = "CCLIENTNAME")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        /// <summary>
        /// Backing store for <see cref="CBRANCHCODE"/>
        /// </summary>
        string _CBRANCHCODE;
        /// <summary>
        /// Property backing <see cref="_CBRANCHCODE"/>
        /// </summary>
        [Display(Name = "CBRANCHCODE")]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        /// <summary>
        /// Backing store for <see cref="CFAMILYCODE"/>
        /// </summary>
        string _CFAMILYCODE;
        /// <summary>
        /// Property backing <see cref="_CFAMILYCODE"/>
        /// </summary>
        [Display(Name = "CFAMILYCODE")]
        public string CFAMILYCODE
        {
            get { return _CFAMILYCODE; }
            set { SetValue(ref _CFAMILYCODE, value, "CFAMILYCODE"); }
        }

        /// <summary>
        /// Backing store for <see cref="CGROUPCODE"/>
        /// </summary>
        string _CGROUPCODE;
        /// <summary>
        /// Property backing <see cref="_CGROUPCODE"/>
        /// </summary>
        [Display(Name = "CGROUPCODE")]
        public string CGROUPCODE
        {
            get { return _CGROUPCODE; }
            set { SetValue(ref _CGROUPCODE, value, "CGROUPCODE"); }
        }

        /// <summary>
        /// Backing store for <see cref="CLDCLIENTCODE"/>
        /// </summary>
        string _CLDCLIENTCODE;
        /// <summary>
        /// Property backing <see cref="_CLDCLIENTCODE"/>
        /// </summary>
        [Display(Name = "CLDCLIENTCODE")]
        public string CLDCLIENTCODE
        {
            get { return _CLDCLIENTCODE; }
            set { SetValue(ref _CLDCLIENTCODE, value, "CLDCLIENTCODE"); }
        }

        /// <summary>
        /// Backing store for <see cref="DACCOUNTOPENINGDATE"/>
        /// </summary>
        DateTime? _DACCOUNTOPENINGDATE;
        /// <summary>
        /// Property backing <see cref="_DACCOUNTOPENINGDATE"/>
        /// </summary>
        [Display(Name = "DACCOUNTOPENINGDATE")]
        public DateTime? DACCOUNTOPENINGDATE
        {
            // Nullable, so a row with no recorded opening date carries null rather than
            // DateTime.MinValue.
            get { return _DACCOUNTOPENINGDATE; }
            set { SetValue(ref _DACCOUNTOPENINGDATE, value, "DACCOUNTOPENINGDATE"); }
        }

        /// <summary>
        /// Backing store for <see cref="DNOMINEEMINORDOB"/>
        /// </summary>
        DateTime? _DNOMINEEMINORDOB;
        /// <summary>
        /// Property backing <see cref="_DNOMINEEMINORDOB"/>
        /// </summary>
        [Display(Name = "DNOMINEEMINORDOB")]
        public DateTime? DNOMINEEMINORDOB
        {
            // Nullable; a missing date of birth stays null instead of taking a default date.
            get { return _DNOMINEEMINORDOB; }
            set { SetValue(ref _DNOMINEEMINORDOB, value, "DNOMINEEMINORDOB"); }
        }

        /// <summary>
        /// Backing store for <see cref="DMAJORDATE"/>
        /// </summary>
        DateTime? _DMAJORDATE;
        /// <summary>
        /// Property backing <see cref="_DMAJORDATE"/>
        /// </summary>
        [Display(Name = "DMAJORDATE")]
        public DateTime? DMAJORDATE
        {
            // Nullable, like the other dates here; null means no major date is present for the
            // row.
            get { return _DMAJORDATE; }
            set { SetValue(ref _DMAJORDATE, value, "DMAJORDATE"); }
        }


        /// <summary>
        /// Backing store for <see cref="CNOMINEENAME"/>
        /// </summary>
        string _CNOMINEENAME;
        /// <summary>
        /// Property backing <see cref="_CNOMINEENAME"/>
        /// </summary>
        [Display(Name = "CNOMINEENAME")]
        public string CNOMINEENAME
        {
            // The nominee fields without an ordinal carry no 1ST prefix, unlike the telephone and
            // mobile fields that follow. Keep these names exactly as they stand if columns are
            // bound by name.
            get { return _CNOMINEENAME; }
            set { SetValue(ref _CNOMINEENAME, value, "CNOMINEENAME"); }
        }

        /// <summary>
        /// Backing store for <see cref="CNOMINEEADDRESS1"/>
        /// </summary>
        string _CNOMINEEADDRESS1;
        /// <summary>
        /// Property backing <see cref="_CNOMINEEADDRESS1"/>
        /// </summary>
        [Display(Name = "CNOMINEEADDRESS1")]
        public string CNOMINEEADDRESS1
        {
            get { return _CNOMINEEADDRESS1; }
            set { SetValue(ref _CNOMINEEADDRESS1, value, "CNOMINEEADDRESS1"); }
        }

        /// <summary>
        /// Backing store for <see cref="CNOMINEEADDRESS2"/>
        /// </summary>
        string _CNOMINEEADDRESS2;
        /// <summary>
        /// Property backing <see cref="_CNOMINEEADDRESS2"/>
        /// </summary>
        [Display(Name = "CNOMINEEADDRESS2")]
        public string CNOMINEEADDRESS2
        {
            get { return _CNOMINEEADDRESS2; }
            set { SetValue(ref _CNOMINEEADDRESS2, value, "CNOMINEEADDRESS2"); }
        }

        /// <summary>
        /// Backing store for <see cref="CNOMINEEADDRESS3"/>
        /// </summary>
        string _CNOMINEEADDRESS3;
        /// <summary>
        /// Property backing <see cref="_CNOMINEEADDRESS3"/>
        /// </summary>
        [Display(Name = "CNOMINEEADDRESS3")]
        public string CNOMINEEADDRESS3
        {
            get { return _CNOMINEEADDRESS3; }
            set { SetValue(ref _CNOMINEEADDRESS3, value, "CNOMINEEADDRESS3"); }
        }

        /// <summary>
        /// Backing store for <see cref="CNOMINEEADDRESS4"/>
        /// </summary>
        string _CNOMINEEADDRESS4;
        /// <summary>
        /// Property backing <see cref="_CNOMINEEADDRESS4"/>
        /// </summary>
        [Display(Name = "CNOMINEEADDRESS4")]
        public string CNOMINEEADDRESS4
        {
            get { return _CNOMINEEADDRESS4; }
            set { SetValue(ref _CNOMINEEADDRESS4, value, "CNOMINEEADDRESS4"); }
        }

        /// <summary>
        /// Backing store for <see cref="CNOMINEEPINCODE"/>
        /// </summary>
        string _CNOMINEEPINCODE;
        /// <summary>
        /// Property backing <see cref="_CNOMINEEPINCODE"/>
        /// </summary>
        [Display(Name = "CNOMINEEPINCODE")]
        public string CNOMINEEPINCODE
        {
            get { return _CNOMINEEPINCODE; }
            set { SetValue(ref _CNOMINEEPINCODE, value, "CNOMINEEPINCODE"); }
        }

        /// <summary>
        /// Backing store for <see cref="C1STNOMINEENTELNO"/>
        /// </summary>
        string _C1STNOMINEENTELNO;
        /// <summary>
        /// Property backing <see cref="_C1STNOMINEENTELNO"/>
        /// </summary>
        [Display(Name = "C1STNOMINEENTELNO")]
        public string C1STNOMINEENTELNO
        {
            // This telephone field uses a C prefix, while the mobile field just below uses an N
            // prefix. Both are still strings, so leading zeros or symbols in a number are kept as
            // entered.
            get { return _C1STNOMINEENTELNO; }
            set { SetValue(ref _C1STNOMINEENTELNO, value, "C1STNOMINEENTELNO"); }
        }

        /// <summary>
        /// Backing store for <see cref="N1STNOMINEENMOBILENO"/>
        /// </summary>
        string _N1STNOMINEENMOBILENO;
        /// <summary>
        /// Property backing <see cref="_N1STNOMINEENMOBILENO"/>
        /// </summary>
        [Display(Name = "N1STNOMINEENMOBILENO")]
        public string N1STNOMINEENMOBILENO
        {
            // Declared as a string despite the N prefix, so the value is not parsed as a number.
            get { return _N1STNOMINEENMOBILENO; }
            set { SetValue(ref _N1STNOMINEENMOBILENO, value, "N1STNOMINEENMOBILENO"); }
        }

        /// <summary>
        /// Backing store for <see cref="C2NDNOMINEENAME"/>
        /// </summary>
        string _C2NDNOMINEENAME;
        /// <summary>
        /// Property backing <see cref="_C2NDNOMINEENAME"/>
        /// </summary>
        [Display(Name = "C2NDNOMINEENAME")]
        public string C2NDNOMINEENAME
        {
            // The second nominee's fields follow the same name, four-line address, pin code,
            // telephone and mobile layout as the first.
            get { return _C2NDNOMINEENAME; }
            set { SetValue(ref _C2NDNOMINEENAME, value, "C2NDNOMINEENAME"); }
        }

        /// <summary>
        /// Backing store for <see cref="C2NDNOMINEEADDRESS1"/>
        /// </summary>
        string _C2NDNOMINEEADDRESS1;
        /// <summary>
        /// Property backing <see cref="_C2NDNOMINEEADDRESS1"/>
        /// </summary>
        [Display(Name = "C2NDNOMINEEADDRESS1")]
        public string C2NDNOMINEEADDRESS1
        {
            get { return _C2NDNOMINEEADDRESS1; }
            set { SetValue(ref _C2NDNOMINEEADDRESS1, value, "C2NDNOMINEEADDRESS1"); }
        }

        /// <summary>
        /// Backing store for <see cref="C2NDNOMINEEADDRESS2"/>
        /// </summary>
        string _C2NDNOMINEEADDRESS2;
        /// <summary>
        /// Property backing <see cref="_C2NDNOMINEEADDRESS2"/>
        /// </summary>
        [Display(Name = "C2NDNOMINEEADDRESS2")]
        public string C2NDNOMINEEADDRESS2
        {
            get { return _C2NDNOMINEEADDRESS2; }
            set { SetValue(ref _C2NDNOMINEEADDRESS2, value, "C2NDNOMINEEADDRESS2"); }
        }

        /// <summary>
        /// Backing store for <see cref="C2NDNOMINEEADDRESS3"/>
        /// </summary>
        string _C2NDNOMINEEADDRESS3;
        /// <summary>
        /// Property backing <see cref="_C2NDNOMINEEADDRESS3"/>
        /// </summary>
        [Display(Name = "C2NDNOMINEEADDRESS3")]
        public string C2NDNOMINEEADDRESS3
        {
            get { return _C2NDNOMINEEADDRESS3; }
            set { SetValue(ref _C2NDNOMINEEADDRESS3, value, "C2NDNOMINEEADDRESS3"); }
        }

        /// <summary>
        /// Backing store for <see cref="C2NDNOMINEEADDRESS4"/>
        /// </summary>
        string _C2NDNOMINEEADDRESS4;
        /// <summary>
        /// Property backing <see cref="_C2NDNOMINEEADDRESS4"/>
        /// </summary>
        [Display(Name = "C2NDNOMINEEADDRESS4")]
        public string C2NDNOMINEEADDRESS4
        {
            get { return _C2NDNOMINEEADDRESS4; }
            set { SetValue(ref _C2NDNOMINEEADDRESS4, value, "C2NDNOMINEEADDRESS4"); }
        }

        /// <summary>
        /// Backing store for <see cref="C2NDNOMINEEPINCODE"/>
        /// </summary>
        string _C2NDNOMINEEPINCODE;
        /// <summary>
        /// Property backing <see cref="_C2NDNOMINEEPINCODE"/>
        /// </summary>
        [Display(Name = "C2NDNOMINEEPINCODE")]
        public string C2NDNOMINEEPINCODE
        {
            get { return _C2NDNOMINEEPINCODE; }
            set { SetValue(ref _C2NDNOMINEEPINCODE, value, "C2NDNOMINEEPINCODE"); }
        }

        /// <summary>
        /// Backing store for <see cref="C2NDNOMINEENTELNO"/>
        /// </summary>
        string _C2NDNOMINEENTELNO;
        /// <summary>
        /// Property backing <see cref="_C2NDNOMINEENTELNO"/>
        /// </summary>
        [Display(Name = "C2NDNOMINEENTELNO")]
        public string C2NDNOMINEENTELNO
        {
            get { return _C2NDNOMINEENTELNO; }
            set { SetValue(ref _C2NDNOMINEENTELNO, value, "C2NDNOMINEENTELNO"); }
        }


        /// <summary>
        /// Backing store for <see cref="N2NDNOMINEENMOBILENO"/>
        /// </summary>
        string _N2NDNOMINEENMOBILENO;
        /// <summary>
        /// Property backing <see cref="_N2NDNOMINEENMOBILENO"/>
        /// </summary>
        [Display(Name = "N2NDNOMINEENMOBILENO")]
        public string N2NDNOMINEENMOBILENO
        {
            // Like the first nominee's mobile field, this is a string despite the N prefix.
            get { return _N2NDNOMINEENMOBILENO; }
            set { SetValue(ref _N2NDNOMINEENMOBILENO, value, "N2NDNOMINEENMOBILENO"); }
        }

        /// <summary>
        /// Backing store for <see cref="C3RDNOMINEENAME"/>
        /// </summary>
        string _C3RDNOMINEENAME;
        /// <summary>
        /// Property backing <see cref="_C3RDNOMINEENAME"/>
        /// </summary>
        [Display(Name = "C3RDNOMINEENAME")]
        public string C3RDNOMINEENAME
        {
            // The third nominee's block mirrors the second; the row holds at most three nominees'
            // contact details.
            get { return _C3RDNOMINEENAME; }
            set { SetValue(ref _C3RDNOMINEENAME, value, "C3RDNOMINEENAME"); }
        }

        /// <summary>
        /// Backing store for <see cref="C3RDNOMINEEADDRESS1"/>
        /// </summary>
        string _C3RDNOMINEEADDRESS1;
        /// <summary>
        /// Property backing <see cref="_C3RDNOMINEEADDRESS1"/>
        /// </summary>
        [Display(Name = "C3RDNOMINEEADDRESS1")]
        public string C3RDNOMINEEADDRESS1
        {
            get { return _C3RDNOMINEEADDRESS1; }
            set { SetValue(ref _C3RDNOMINEEADDRESS1, value, "C3RDNOMINEEADDRESS1"); }
        }

        /// <summary>
        /// Backing store for <see cref="C3RDNOMINEEADDRESS2"/>
        /// </summary>
        string _C3RDNOMINEEADDRESS2;
        /// <summary>
        /// Property backing <see cref="_C3RDNOMINEEADDRESS2"/>
        /// </summary>
        [Display(Name = "C3RDNOMINEEADDRESS2")]
        public string C3RDNOMINEEADDRESS2
        {
            get { return _C3RDNOMINEEADDRESS2; }
            set { SetValue(ref _C3RDNOMINEEADDRESS2, value, "C3RDNOMINEEADDRESS2"); }
        }

        /// <summary>
        /// Backing store for <see cref="C3RDNOMINEEADDRESS3"/>
        /// </summary>
        string _C3RDNOMINEEADDRESS3;
        /// <summary>
        /// Property backing <see cref="_C3RDNOMINEEADDRESS3"/>
        /// </summary>
        [Display(Name = "C3RDNOMINEEADDRESS3")]
        public string C3RDNOMINEEADDRESS3
        {
            get { return _C3RDNOMINEEADDRESS3; }
            set { SetValue(ref _C3RDNOMINEEADDRESS3, value, "C3RDNOMINEEADDRESS3"); }
        }

        /// <summary>
        /// Backing store for <see cref="C3RDNOMINEEADDRESS4"/>
        /// </summary>
        string _C3RDNOMINEEADDRESS4;
        /// <summary>
        /// Property backing <see cref="_C3RDNOMINEEADDRESS4"/>
        /// </summary>
        [Display(Name = "C3RDNOMINEEADDRESS4")]
        public string C3RDNOMINEEADDRESS4
        {
            get { return _C3RDNOMINEEADDRESS4; }
            set { SetValue(ref _C3RDNOMINEEADDRESS4, value, "C3RDNOMINEEADDRESS4"); }
        }

        /// <summary>
        /// Backing store for <see cref="C3RDNOMINEEPINCODE"/>
        /// </summary>
        string _C3RDNOMINEEPINCODE;
        /// <summary>
        /// Property backing <see cref="_C3RDNOMINEEPINCODE"/>
        /// </summary>
        [Display(Name = "C3RDNOMINEEPINCODE")]
        public string C3RDNOMINEEPINCODE
        {
            get { return _C3RDNOMINEEPINCODE; }
            set { SetValue(ref _C3RDNOMINEEPINCODE, value, "C3RDNOMINEEPINCODE"); }
        }

        /// <summary>
        /// Backing store for <see cref="C3RDNOMINEENTELNO"/>
        /// </summary>
        string _C3RDNOMINEENTELNO;
        /// <summary>
        /// Property backing <see cref="_C3RDNOMINEENTELNO"/>
        /// </summary>
        [Display(Name = "C3RDNOMINEENTELNO")]
        public string C3RDNOMINEENTELNO
        {
            get { return _C3RDNOMINEENTELNO; }
            set { SetValue(ref _C3RDNOMINEENTELNO, value, "C3RDNOMINEENTELNO"); }
        }


        /// <summary>
        /// Backing store for <see cref="N3RDNOMINEENMOBILENO"/>
        /// </summary>
        string _N3RDNOMINEENMOBILENO;
        /// <summary>
        /// Property backing <see cref="_N3RDNOMINEENMOBILENO"/>
        /// </summary>
        [Display(Name = "N3RDNOMINEENMOBILENO")]
        public string N3RDNOMINEENMOBILENO
        {
            // Stored as a string, matching the other two mobile fields.
            get { return _N3RDNOMINEENMOBILENO; }
            set { SetValue(ref _N3RDNOMINEENMOBILENO, value, "N3RDNOMINEENMOBILENO"); }
        }

        /// <summary>
        /// Backing store for <see cref="CGUARDIANNAME"/>
        /// </summary>
         string _CGUARDIANNAME;
        /// <summary>
        /// Property backing <see cref="_CGUARDIANNAME"/>
        /// </summary>
        [Display(Name = "CGUARDIANNAME")]
        public string CGUARDIANNAME
        {
            // Only one guardian name is held per row, not one per nominee.
            get { return _CGUARDIANNAME; }
            set { SetValue(ref _CGUARDIANNAME, value, "CGUARDIANNAME"); }
        }
    }
}

/*
 * Record that ties an operator and branch code to a firm number, login flags, network identity
 * (IP, DNS, MAC, computer name) and machine hardware details such as BIOS, mainboard, memory and
 * drives. Every setter goes through the inherited SetValue with the property name as key, but
 * several getters change what they return: most numeric hardware getters turn a stored 0 into null
 * and write that null back into the field, and the BIOS date getter hides DateTime.MinValue as
 * null without writing back. Three string fields start with non-null defaults; all others start
 * null.
 */
using System;

using System.ComponentModel.DataAnnotations;
using Model.Settings;
using Model.MainReports;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Model.Utility
{
    public class modUserBranchSecurity : modBase<modUserBranchSecurity>
    {
        #region Variables
        /// <summary>
        /// Starts as "N" rather than null, so a new object already reports a value here.
        /// </summary>
        private string _CSHOWSIGNATURE = "N";

        private int? _NFIRMNUMBER;
        private string _COPERATOR;
        private string _CBRANCHCODE;
        /// <summary>
        /// Starts from the shared DefaultValue.BooleanString constant, as does _CVPNLOGIN; other
        /// flag-like strings such as _CIPCHECK start null.
        /// </summary>
        private string _CALLOWDPLOGIN = DefaultValue.BooleanString;
        private string _CIPCHECK;
        private string _CIPADDRESS;
        private string _CACCOUNTCODEPREFIX;
        private string _CFILEEXTENSION;
        private string _CCOMPUTERNAME;
        private string _CDNSSERVERIPADDRESS;
        private string _CMACADDRESS;
        private string _CVPNLOGIN = DefaultValue.BooleanString;
        private string _CLOGINCREATEDBY;
        /// <summary>
        /// Every nullable int field from here down, except _NSUBHO, is read through getNullInt, so
        /// a stored 0 comes back as null.
        /// </summary>
        private int? _NPROCESSID;
        private string _CFLOPPYDRIVENO;
        private int? _NPROCESSORSPEED;
        private string _CNETWORKCARDDESCRIPTION;
        private int? _NLARGEDISKSPACE;
        private int? _NMEMORYSIZE;
        private int? _NOSTYPE;
        private int? _NOSVERSION;
        private int? _NOSBUILD;
        private int? _NSUBHO;
        private int? _NDRIVECAPACITY;
        private int? _NLOGICALDRIVECAPACITY;
        private int? _NCDROMPRESENT;
        private string _CBIOSVERSION;
        private string _CBIOSVENDOR;
        /// <summary>
        /// Read through a MinValue check in DBIOSDATE, so DateTime.MinValue stored here is returned
        /// as null.
        /// </summary>
        private DateTime? _DBIOSDATE;
        private string _CMOTHERBOARDMANUFACTURER;
        private string _CMAINBOARDNAME;
        private string _CMAINBOARDVERSION;
        private string _CMAINBOARDSERIALNO;
        private string _CFINANCIALYEAR;

        /// <summary>
        /// Method to set Nullable Null if value 0
        /// </summary>
        /// <param name="fieldName">Fieldname passed to check for null</param>
        /// <returns>Value set as Null if value is 0</returns>
        private int? getNullInt(int? fieldName)
        {
            // The comparison is lifted: null != 0 is true, so null passes through unchanged, 0
            // gives null and 5 gives 5. The method only returns a value; the calling getters
            // assign it back to their fields.
            return fieldName != 0 ? fieldName : null;
        }


        #endregion

        #region Field Methods

        /// <summary>
        /// The Display name drops the leading c of the property name; every other property here
        /// keeps its full name.
        /// </summary>
        [Display(Name = "showsignature")]
        public string CSHOWSIGNATURE
        {
            get { return _CSHOWSIGNATURE; }
            set { SetValue<string>(ref _CSHOWSIGNATURE, value, "CSHOWSIGNATURE"); }
        }

        /// <summary>
        /// Returned as stored: a firm number of 0 stays 0, unlike the hardware counters whose
        /// getters turn 0 into null.
        /// </summary>
        [Display(Name = "nfirmnumber")]
        public int? NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue<int?>(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        [Display(Name = "coperator")]
        public string COPERATOR
        {
            get { return _COPERATOR; }
            set { SetValue<string>(ref _COPERATOR, value, "COPERATOR"); }
        }

        [Display(Name = "cbranchcode")]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue<string>(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        [Display(Name = "callowdplogin")]
        public string CALLOWDPLOGIN
        {
            get { return _CALLOWDPLOGIN; }
            set { SetValue<string>(ref _CALLOWDPLOGIN, value, "CALLOWDPLOGIN"); }
        }

        [Display(Name = "cipcheck")]
        public string CIPCHECK
        {
            get { return _CIPCHECK; }
            set { SetValue<string>(ref _CIPCHECK, value, "CIPCHECK"); }
        }

        [Display(Name = "cipaddress")]
        public string CIPADDRESS
        {
            get { return _CIPADDRESS; }
            set { SetValue<string>(ref _CIPADDRESS, value, "CIPADDRESS"); }
        }

        [Display(Name = "caccountcodeprefix")]
        public string CACCOUNTCODEPREFIX
        {
            get { return _CACCOUNTCODEPREFIX; }
            set { SetValue<string>(ref _CACCOUNTCODEPREFIX, value, "CACCOUNTCODEPREFIX"); }
        }

        [Display(Name = "cfileextension")]
        public string CFILEEXTENSION
        {
            get { return _CFILEEXTENSION; }
            set { SetValue<string>(ref _CFILEEXTENSION, value, "CFILEEXTENSION"); }
        }

        [Display(Name = "ccomputername")]
        public string CCOMPUTERNAME
        {
            get { return _CCOMPUTERNAME; }
            set { SetValue<string>(ref _CCOMPUTERNAME, value, "CCOMPUTERNAME"); }
        }

        [Display(Name = "cdnsserveripaddress")]
        public string CDNSSERVERIPADDRESS
        {
            get { return _CDNSSERVERIPADDRESS; }
            set { SetValue<string>(ref _CDNSSERVERIPADDRESS, value, "CDNSSERVERIPADDRESS"); }
        }

        [Display(Name = "cmacaddress")]
        public string CMACADDRESS
        {
            get { return _CMACADDRESS; }
            set { SetValue<string>(ref _CMACADDRESS, value, "CMACADDRESS"); }
        }

        [Display(Name = "cvpnlogin")]
        public string CVPNLOGIN
        {
            get { return _CVPNLOGIN; }
            set { SetValue<string>(ref _CVPNLOGIN, value, "CVPNLOGIN"); }
        }

        [Display(Name = "clogincreatedby")]
        public string CLOGINCREATEDBY
        {
            get { return _CLOGINCREATEDBY; }
            set { SetValue<string>(ref _CLOGINCREATEDBY, value, "CLOGINCREATEDBY"); }
        }

        [Display(Name = "nprocessid")]
        public int? NPROCESSID
        {
            // Reading has a side effect: the getter stores getNullInt's result straight into the
            // field, bypassing SetValue, so a stored 0 becomes null on first read and stays null.
            // Example: set 0, a read gives null, and the field now holds null too.
            get { return _NPROCESSID = getNullInt(_NPROCESSID); }
            // Setters never normalize: SetValue receives 0 as 0, and the change to null happens
            // only when a getter reads.
            set { SetValue<int?>(ref _NPROCESSID, value, "NPROCESSID"); }
        }

        [Display(Name = "cfloppydriveno")]
        public string CFLOPPYDRIVENO
        {
            get { return _CFLOPPYDRIVENO; }
            set { SetValue<string>(ref _CFLOPPYDRIVENO, value, "CFLOPPYDRIVENO"); }
        }

        [Display(Name = "nprocessorspeed")]
        public int? NPROCESSORSPEED
        {
            // Same read-time rewrite as NPROCESSID: 0 is replaced by null in the field itself,
            // without SetValue.
            get { return _NPROCESSORSPEED = getNullInt(_NPROCESSORSPEED); }
            set { SetValue<int?>(ref _NPROCESSORSPEED, value, "NPROCESSORSPEED"); }
        }

        [Display(Name = "cnetworkcarddescription")]
        public string CNETWORKCARDDESCRIPTION
        {
            get { return _CNETWORKCARDDESCRIPTION; }
            set { SetValue<string>(ref _CNETWORKCARDDESCRIPTION, value, "CNETWORKCARDDESCRIPTION"); }
        }

        [Display(Name = "nlargediskspace")]
        public int? NLARGEDISKSPACE
        {
            // A disk space of 0 reads as null and is overwritten with null during the read.
            get { return _NLARGEDISKSPACE = getNullInt(_NLARGEDISKSPACE); }
            set { SetValue<int?>(ref _NLARGEDISKSPACE, value, "NLARGEDISKSPACE"); }
        }

        [Display(Name = "nmemorysize")]
        public int? NMEMORYSIZE
        {
            get
            {
                // A memory size of 0 reads as null, and the field is overwritten with null during
                // the read.
                return _NMEMORYSIZE = getNullInt(_NMEMORYSIZE);
            }
            set
            {
                SetValue<int?>(ref _NMEMORYSIZE, value, "NMEMORYSIZE");
            }
        }
        
        [Display(Name = "nostype")]
        public int? NOSTYPE
        {
            get
            {
                // OS type, version and build each turn 0 into null on read, so a value of 0 cannot
                // be told apart from one that was never set.
                return _NOSTYPE = getNullInt(_NOSTYPE);
            }
            set
            {
                SetValue<int?>(ref _NOSTYPE, value, "NOSTYPE");
            }
        }

        [Display(Name = "nosversion")]
        public int? NOSVERSION
        {
            get
            {
                // Same 0-to-null rewrite on read as NOSTYPE.
                return _NOSVERSION = getNullInt(_NOSVERSION);
            }
            set
            {
                SetValue<int?>(ref _NOSVERSION, value, "NOSVERSION");
            }
        }

        [Display(Name = "nosbuild")]
        public int? NOSBUILD
        {
            get
            {
                // Same 0-to-null rewrite on read as NOSTYPE.
                return _NOSBUILD = getNullInt(_NOSBUILD);
            }
            set
            {
                SetValue<int?>(ref _NOSBUILD, value, "NOSBUILD");
            }
        }

        [Display(Name = "nsubho")]
        public int? NSUBHO {
            // No getNullInt here: NSUBHO returns 0 as 0, so 0 and null stay distinct.
            get { return _NSUBHO; }
            set { SetValue<int?>(ref _NSUBHO, value, "NSUBHO"); }
        }

        [Display(Name = "ndrivecapacity")]
        public int? NDRIVECAPACITY
        {
            get
            {
                // A drive capacity of 0 reads as null, and the field is rewritten during the read
                // without SetValue.
                return _NDRIVECAPACITY = getNullInt(_NDRIVECAPACITY);
            }
            set
            {
                SetValue<int?>(ref _NDRIVECAPACITY, value, "NDRIVECAPACITY");
            }
        }

        [Display(Name = "nlogicaldrivecapacity")]
        public int? NLOGICALDRIVECAPACITY
        {
            get
            {
                // A logical drive capacity of 0 is rewritten to null the same way on read.
                return _NLOGICALDRIVECAPACITY = getNullInt(_NLOGICALDRIVECAPACITY);
            }
            set
            {
                SetValue<int?>(ref _NLOGICALDRIVECAPACITY, value, "NLOGICALDRIVECAPACITY");
            }
        }

        [Display(Name = "ncdrompresent")]
        public int? NCDROMPRESENT
        {
            get
            {
                // A stored 0 reads as null, the same as never set, so only non-zero values ever
                // come back as numbers from this getter.
                return _NCDROMPRESENT = getNullInt(_NCDROMPRESENT);
            }
            set
            {
                SetValue<int?>(ref _NCDROMPRESENT, value, "NCDROMPRESENT");
            }
        }

        [Display(Name = "cbiosversion")]
        public string CBIOSVERSION
        {
            get { return _CBIOSVERSION; }
            set { SetValue<string>(ref _CBIOSVERSION, value, "CBIOSVERSION"); }
        }

        [Display(Name = "cbiosvendor")]
        public string CBIOSVENDOR
        {
            get { return _CBIOSVENDOR; }
            set { SetValue<string>(ref _CBIOSVENDOR, value, "CBIOSVENDOR"); }
        }

        [Display(Name = "dbiosdate")]
        public DateTime? DBIOSDATE
        {
            // Unlike the int getters, this one does not write back: MinValue stays in the field
            // and only the returned value becomes null; null stays null because null != MinValue
            // is true.
            get { return _DBIOSDATE != DateTime.MinValue ? _DBIOSDATE : null; }
            set { SetValue<DateTime?>(ref _DBIOSDATE, value, "DBIOSDATE"); }
        }

        [Display(Name = "cmotherboardmanufacturer")]
        public string CMOTHERBOARDMANUFACTURER
        {
            get { return _CMOTHERBOARDMANUFACTURER; }
            set { SetValue<string>(ref _CMOTHERBOARDMANUFACTURER, value, "CMOTHERBOARDMANUFACTURER"); }
        }

        [Display(Name = "cmainboardname")]
        public string CMAINBOARDNAME
        {
            get { return _CMAINBOARDNAME; }
            set { SetValue<string>(ref _CMAINBOARDNAME, value, "CMAINBOARDNAME"); }
        }

        [Display(Name = "cmainboardversion")]
        public string CMAINBOARDVERSION
        {
            get { return _CMAINBOARDVERSION; }
            set { SetValue<string>(ref _CMAINBOARDVERSION, value, "CMAINBOARDVERSION"); }
        }

        [Display(Name = "cmainboardserialno")]
        public string CMAINBOARDSERIALNO
        {
            get { return _CMAINBOARDSERIALNO; }
            set { SetValue<string>(ref _CMAINBOARDSERIALNO, value, "CMAINBOARDSERIALNO"); }
        }

        [Display(Name = "cfinancialyear")]
        public string CFINANCIALYEAR
        {
            get { return _CFINANCIALYEAR; }
            set { SetValue<string>(ref _CFINANCIALYEAR, value, "CFINANCIALYEAR"); }
        }

        /// <summary>
        /// This backing field sits in the Field Methods region beside its property and starts null;
        /// its Display name keeps the mixed-case property name.
        /// </summary>
        private string _cFileName;
        [Display(Name = "cFileName")]
        public string cFileName
        {
            get { return _cFileName; }
            set { SetValue<string>(ref _cFileName, value, "cFileName"); }
        }
        #endregion
    }
}

/*
 * Holds a user's session data: login name and password with validation attributes, firm and branch
 * details, database and FTP values, download URLs, digital-signature settings, expiry days and an
 * SMTPSettings object. Unlike the modBase-derived models in these files, it has no base class and
 * its setters just store the value, so nothing is raised or checked on assignment. The
 * DataAnnotations attributes take effect only where a validator or view reads them.
 */
#region Imports
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;
using System.Collections.Generic;
#endregion

namespace Model.User
{
    public class modUsers
    {
        string _LoginName;
        string _Password;
        DateTime _LoginTime;
        String _Name;
        Boolean _IsAuthenticated;
        string _DataString;
        string _DBFileDirectory;
        string _DPID;
        int _FirmNumber;
        bool _IsFTPUpload;
        string _FiredFrom;
        string _DBServerUserName;
        string _DBServerPassword;
        string _DigitalSignaturePath;
        DigitalSignatureType _DigitalSignatureType;
        bool _IsBranchLogin;
        /// <summary>
        /// The class has no constructor that creates objects, so _UserBranchList, _SMTPSettings and
        /// every string field start as null. Callers must assign them before using their members.
        /// </summary>
        List<string> _UserBranchList;
        bool _IsViewBranchLogin;

        string _CLDCONNECTIONSTRING;
        string _COUTPUTFOLDERPATH;

        string _CDOWNLOADURL;
        string _CBRANCHDOWNLOADURL;
        string _CDOMAINNAME;
        int _NExpiryDays;
        string _CDigitalSignType;
        modSMTPSettings _SMTPSettings;

        bool _IsDisableMask;

        string _CISAUTOSERIES;

        public string CFTPDBUSERNAME
        {
            get { return _CFTPDBUSERNAME; }
            set { _CFTPDBUSERNAME = value; }
        }

        public string CFTPDBPASSWORD
        {
            get { return _CFTPDBPASSWORD; }
            set { _CFTPDBPASSWORD = value; }
        }

        string _CFTPDBUSERNAME;
        string _CFTPDBPASSWORD;

        [Display(Name = "GST Prefix")]
        public string GSTPREFIX
        {
            get { return _GSTPREFIX; }
            set { _GSTPREFIX = value; }
        }

        string _GSTPREFIX;

        [Display(Name = "Is Auto Series")]
        public string CISAUTOSERIES
        {
            get { return _CISAUTOSERIES; }
            set { _CISAUTOSERIES = value; }
        }
        public bool IsDisableMask
        {
            get { return _IsDisableMask; }
            set { _IsDisableMask = value; }
        }

        public string CDigitalSignType
        {
            get { return _CDigitalSignType; }
            set { _CDigitalSignType = value; }
        }

        public modSMTPSettings SMTPSettings
        {
            get { return _SMTPSettings; }
            set { _SMTPSettings = value; }
        }
        

        public int NEXPIRYDAYS {
            get { return _NExpiryDays; }
            set { _NExpiryDays = value;}
        }
        public string CDOMAINNAME {
            get { return _CDOMAINNAME; }
            set { _CDOMAINNAME = value; }
        }
        public string CBRANCHDOWNLOADURL
        {
            get { return _CBRANCHDOWNLOADURL; }
            set { _CBRANCHDOWNLOADURL = value;}
        }
        public string CDOWNLOADURL
        {
            get { return _CDOWNLOADURL; }
            set { _CDOWNLOADURL = value;}
        }

        /// <summary>
        /// By default, Required fails for null, empty or whitespace-only strings and reports the
        /// ErrorMessage text.
        /// </summary>
        [Required(ErrorMessage = "Please enter your USERNAME")]
        public String LoginName
        {
            get { return _LoginName; }
            set { _LoginName = value; }
        }

        /// <summary>
        /// DataType.Password is a display and editing hint only. It does not change how the value
        /// is stored in _Password.
        /// </summary>
        [DataType(DataType.Password)]
        [Required(ErrorMessage = "Please enter your PASSWORD")]
        public String Password
        {
            get { return _Password; }
            set { _Password = value; }
        }

        /// <summary>
        /// LoginTime is a non-nullable DateTime, so an unset value reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        [DataType(DataType.DateTime)]
        public DateTime LoginTime
        {
            get { return _LoginTime; }
            set { _LoginTime = value; }
        }

        public String Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public Boolean IsAuthenticated
        {
            get { return _IsAuthenticated; }
            set { _IsAuthenticated = value; }
        }

        public string DataString
        {
            get { return _DataString; }
            set { _DataString = value; }
        }

        public string DBFileDirectory
        {
            get { return _DBFileDirectory; }
            set { _DBFileDirectory = value; }
        }

        public string DPID
        {
            get { return _DPID; }
            set { _DPID = value; }
        }

        public int FirmNumber
        {
            get { return _FirmNumber; }
            set { _FirmNumber = value; }
        }

        /// <summary>
        /// The property name starts with a lowercase "is" while its field is _IsFTPUpload. Bindings
        /// and callers must use isFTPUpload.
        /// </summary>
        public bool isFTPUpload
        {
            get { return _IsFTPUpload; }
            set { _IsFTPUpload = value; }
        }

        public string FiredFrom
        {
            get { return "ASP"; }
            set { _FiredFrom = value; }
        }

        public string DBServerUserName
        {
            get { return _DBServerUserName; }
            set { _DBServerUserName = value; }
        }

        public string DBServerPassword
        {
            get { return _DBServerPassword; }
            set { _DBServerPassword = value; }
        }

        public string DigitalSignaturePath
        {
            get { return _DigitalSignaturePath; }
            set { _DigitalSignaturePath = value; }
        }

        public DigitalSignatureType DigitalSignatureType
        {
            get { return _DigitalSignatureType; }
            set { _DigitalSignatureType = value; }
        }

        /// <summary>
        /// This is an auto-property with no field declared above, and it reads null until set.
        /// </summary>
        public string FinancialYear { get; set; }

        public bool IsBranchLogin
        {
            get { return _IsBranchLogin; }
            set { _IsBranchLogin = value; }
        }

        public bool IsViewBranchLogin
        {
            get { return _IsViewBranchLogin; }
            set { _IsViewBranchLogin = value; }
        }

        /// <summary>
        /// The getter returns the stored list itself, not a copy. A caller that adds or removes
        /// items changes this user's list directly.
        /// </summary>
        public List<string> UserBranchList
        {
            get
            {
                return _UserBranchList;
            }
            set
            {
                _UserBranchList = value;
            }
        }

        public string CLDCONNECTIONSTRING
        {
            get { return _CLDCONNECTIONSTRING; }
            set
            {
                _CLDCONNECTIONSTRING = value;
            }
        }

        public string COUTPUTFOLDERPATH
        {
            get { return _COUTPUTFOLDERPATH; }
            set
            {
                _COUTPUTFOLDERPATH = value;
            }
        }
    }
}

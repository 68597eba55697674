/*
 * Stores the settings of one SMS provider: an integer provider number, a link string, several
 * strings whose names end in CAPTION alongside same-named value strings, and sender, option and
 * feed id strings. Each property writes its private field through the inherited SetValue. Display
 * names repeat the property names in upper case, and COPTION and CFEEDID have none. Nothing is
 * computed or checked; the class only holds what callers assign.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Masters.GeneralMaster
{
    public class modSMSProvider : modBase<modSMSProvider>
    {
        /// <summary>
        /// Plain int, so an unset provider number reads as 0.
        /// </summary>
        int _NSMSPROVIDER;
        string _CSMSPROVIDERLINK;
        string _CSMSUSERIDCAPTION;
        string _CSMSUSERID;
        string _CSMSUSERPWDCAPTION;
        string _CSMSUSERPWD;
        /// <summary>
        /// CPHONENOCAPTION and CTEXTCAPTION have no same-named value property in this class, unlike
        /// the CSMSUSERID, CSMSUSERPWD and CFLASHSMS captions.
        /// </summary>
        string _CPHONENOCAPTION;
        string _CTEXTCAPTION;
        string _CFLASHSMSCAPTION;
        string _CFLASHSMS;
        string _CMESSAGESENDER;
        string _COPTION;
        string _CFEEDID;

        [Display(Name = "NSMSPROVIDER")]
        public int NSMSPROVIDER
        {
            get { return _NSMSPROVIDER; }
            set { SetValue(ref _NSMSPROVIDER, value, "NSMSPROVIDER"); }
        }

        /// <summary>
        /// No format check is made on this or any other string here; each value passes to SetValue
        /// exactly as given, including null or empty.
        /// </summary>
        [Display(Name = "CSMSPROVIDERLINK")]
        public string CSMSPROVIDERLINK
        {
            get { return _CSMSPROVIDERLINK; }
            set { SetValue(ref _CSMSPROVIDERLINK, value, "CSMSPROVIDERLINK"); }
        }

        [Display(Name = "CSMSUSERIDCAPTION")]
        public string CSMSUSERIDCAPTION
        {
            get { return _CSMSUSERIDCAPTION; }
            set { SetValue(ref _CSMSUSERIDCAPTION, value, "CSMSUSERIDCAPTION"); }
        }

        [Display(Name = "CSMSUSERID")]
        public string CSMSUSERID
        {
            get { return _CSMSUSERID; }
            set { SetValue(ref _CSMSUSERID, value, "CSMSUSERID"); }
        }

        [Display(Name = "CSMSUSERPWDCAPTION")]
        public string CSMSUSERPWDCAPTION
        {
            get { return _CSMSUSERPWDCAPTION; }
            set { SetValue(ref _CSMSUSERPWDCAPTION, value, "CSMSUSERPWDCAPTION"); }
        }

        [Display(Name = "CSMSUSERPWD")]
        public string CSMSUSERPWD
        {
            get { return _CSMSUSERPWD; }
            set { SetValue(ref _CSMSUSERPWD, value, "CSMSUSERPWD"); }
        }

        [Display(Name = "CPHONENOCAPTION")]
        public string CPHONENOCAPTION
        {
            get { return _CPHONENOCAPTION; }
            set { SetValue(ref _CPHONENOCAPTION, value, "CPHONENOCAPTION"); }
        }

        [Display(Name = "CTEXTCAPTION")]
        public string CTEXTCAPTION
        {
            get { return _CTEXTCAPTION; }
            set { SetValue(ref _CTEXTCAPTION, value, "CTEXTCAPTION"); }
        }

        [Display(Name = "CFLASHSMSCAPTION")]
        public string CFLASHSMSCAPTION
        {
            get { return _CFLASHSMSCAPTION; }
            set { SetValue(ref _CFLASHSMSCAPTION, value, "CFLASHSMSCAPTION"); }
        }

        [Display(Name = "CFLASHSMS")]
        public string CFLASHSMS
        {
            get { return _CFLASHSMS; }
            set { SetValue(ref _CFLASHSMS, value, "CFLASHSMS"); }
        }

        [Display(Name = "CMESSAGESENDER")]
        public string CMESSAGESENDER
        {
            get { return _CMESSAGESENDER; }
            set { SetValue(ref _CMESSAGESENDER, value, "CMESSAGESENDER"); }
        }
        /// <summary>
        /// COPTION and CFEEDID lack Display attributes, so they carry no display name.
        /// </summary>
        public string COPTION
        {
            get { return _COPTION; }
            set { SetValue(ref _COPTION, value, "COPTION"); }
        }
        public string CFEEDID
        {
            get { return _CFEEDID; }
            set { SetValue(ref _CFEEDID, value, "CFEEDID"); }
        }

    }
}

/*
 * Sub-family master row linking a sub-family code and name to a family code and name. It also
 * holds an address made of three lines, country, state, city and PIN. Every value is a string set
 * through SetValue with its property name.
 */
namespace Model.Masters
{
    public class modSubFamilyMaster : Settings.modBase<modSubFamilyMaster>
    {
        /// <summary>
        /// The backing fields are public, so a direct write such as to _CCITY changes the value
        /// without passing through SetValue; only writes through the properties reach it.
        /// </summary>
        public string _CSUBFAMILYCODE;
        public string CSUBFAMILYCODE
        {
            get { return _CSUBFAMILYCODE; }
            set { SetValue(ref _CSUBFAMILYCODE, value, "CSUBFAMILYCODE"); }
        }

        public string _CSUBFAMILYNAME;
        public string CSUBFAMILYNAME
        {
            get { return _CSUBFAMILYNAME; }
            set { SetValue(ref _CSUBFAMILYNAME, value, "CSUBFAMILYNAME"); }
        }

        public string _CFAMILYCODE;
        public string CFAMILYCODE
        {
            get { return _CFAMILYCODE; }
            set { SetValue(ref _CFAMILYCODE, value, "CFAMILYCODE"); }
        }

        public string _CFAMILYNAME;
        public string CFAMILYNAME
        {
            get { return _CFAMILYNAME; }
            set { SetValue(ref _CFAMILYNAME, value, "CFAMILYNAME"); }
        }

        public string _CADDRESS1;
        public string CADDRESS1
        {
            get { return _CADDRESS1; }
            set { SetValue(ref _CADDRESS1, value, "CADDRESS1"); }
        }

        public string _CADDRESS2;
        public string CADDRESS2
        {
            get { return _CADDRESS2; }
            set { SetValue(ref _CADDRESS2, value, "CADDRESS2"); }
        }

        public string _CADDRESS3;
        public string CADDRESS3
        {
            get { return _CADDRESS3; }
            set { SetValue(ref _CADDRESS3, value, "CADDRESS3"); }
        }

        public string _CCOUNTRY;
        public string CCOUNTRY
        {
            get { return _CCOUNTRY; }
            set { SetValue(ref _CCOUNTRY, value, "CCOUNTRY"); }
        }

        public string _CSTATE;
        public string CSTATE
        {
            get { return _CSTATE; }
            set { SetValue(ref _CSTATE, value, "CSTATE"); }
        }

        public string _CCITY;
        public string CCITY
        {
            get { return _CCITY; }
            set { SetValue(ref _CCITY, value, "CCITY"); }
        }

        /// <summary>
        /// CPIN is a string, so leading zeros and any non-digit text are kept exactly as given.
        /// </summary>
        public string _CPIN;
        public string CPIN
        {
            get { return _CPIN; }
            set { SetValue(ref _CPIN, value, "CPIN"); }
        }
    }
}

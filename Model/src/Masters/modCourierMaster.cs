/*
 * Courier contact record made entirely of string properties. Each property is backed by a public
 * field and set through the inherited SetValue, which receives the field by reference and the
 * property's own name. None of these properties carries a Display or SearchGrid attribute, so no
 * label or grid column is declared for them here. Because the backing fields are public, code can
 * assign them directly and skip SetValue.
 */
using System.ComponentModel.DataAnnotations;
using Model.Utility;
using Model.Settings;

namespace Model.Masters
{
    public class modCourierMaster:modBase<modCourierMaster>
    {
        /// <summary>
        /// Writing _CCOURIERCODE directly changes the stored value without going through SetValue.
        /// Whatever SetValue does for "CCOURIERCODE" is then skipped.
        /// </summary>
        public string _CCOURIERCODE;
        public string CCOURIERCODE
        {
            get { return _CCOURIERCODE; }
            set
            {
                // The name literal equals the property name, as in every setter of this class.
                SetValue(ref _CCOURIERCODE, value, "CCOURIERCODE");
            }
        }
        public string _CCOURIERNAME;
        public string CCOURIERNAME
        {
            get { return _CCOURIERNAME; }
            set
            {
                SetValue(ref _CCOURIERNAME, value, "CCOURIERNAME");
            }
        }
        /// <summary>
        /// The address is split across three independent strings. No ordering rule and no non-empty
        /// rule for these lines is enforced in this class.
        /// </summary>
        public string _CCOURIERADDRESS1;
        public string CCOURIERADDRESS1
        {
            get { return _CCOURIERADDRESS1; }
            set
            {
                SetValue(ref _CCOURIERADDRESS1, value, "CCOURIERADDRESS1");
            }
        }
        public string _CCOURIERADDRESS2;
        public string CCOURIERADDRESS2
        {
            get { return _CCOURIERADDRESS2; }
            set
            {
                SetValue(ref _CCOURIERADDRESS2, value, "CCOURIERADDRESS2");
            }
        }
        public string _CCOURIERADDRESS3;
        public string CCOURIERADDRESS3
        {
            get { return _CCOURIERADDRESS3; }
            set
            {
                SetValue(ref _CCOURIERADDRESS3, value, "CCOURIERADDRESS3");
            }
        }
        /// <summary>
        /// City, state and country are free text. Nothing here checks one against another.
        /// </summary>
        public string _CCOURIERCITY;
        public string CCOURIERCITY
        {
            get { return _CCOURIERCITY; }
            set
            {
                SetValue(ref _CCOURIERCITY, value, "CCOURIERCITY");
            }
        }
        public string _CCOURIERSTATE;
        public string CCOURIERSTATE
        {
            get { return _CCOURIERSTATE; }
            set
            {
                SetValue(ref _CCOURIERSTATE, value, "CCOURIERSTATE");
            }
        }
        public string _CCOURIERCOUNTRY;
        public string CCOURIERCOUNTRY
        {
            get { return _CCOURIERCOUNTRY; }
            set
            {
                SetValue(ref _CCOURIERCOUNTRY, value, "CCOURIERCOUNTRY");
            }
        }
        /// <summary>
        /// The zip is kept as a string, so leading zeros survive and no numeric check happens here.
        /// </summary>
        public string _CCOURIERZIP;
        public string CCOURIERZIP
        {
            get { return _CCOURIERZIP; }
            set
            {
                SetValue(ref _CCOURIERZIP, value, "CCOURIERZIP");
            }
        }
        /// <summary>
        /// Two separate phone strings with no format check. Either may be left null.
        /// </summary>
        public string _CCOURIERPHONE1;
        public string CCOURIERPHONE1
        {
            get { return _CCOURIERPHONE1; }
            set
            {
                SetValue(ref _CCOURIERPHONE1, value, "CCOURIERPHONE1");
            }
        }
        public string _CCOURIERPHONE2;
        public string CCOURIERPHONE2
        {
            get { return _CCOURIERPHONE2; }
            set
            {
                SetValue(ref _CCOURIERPHONE2, value, "CCOURIERPHONE2");
            }
        }
        /// <summary>
        /// The fax number is stored as given, with no format rule in this class.
        /// </summary>
        public string _CCOURIERFAX;
        public string CCOURIERFAX
        {
            get { return _CCOURIERFAX; }
            set
            {
                SetValue(ref _CCOURIERFAX, value, "CCOURIERFAX");
            }
        }
        /// <summary>
        /// The email address is stored as given. No format check is made here.
        /// </summary>
        public string _CCOURIEREMAIL;
        public string CCOURIEREMAIL
        {
            get { return _CCOURIEREMAIL; }
            set
            {
                SetValue(ref _CCOURIEREMAIL, value, "CCOURIEREMAIL");
            }
        }
        /// <summary>
        /// The contact person's name and designation are separate properties, each set on its own.
        /// </summary>
        public string _CCOURIERCONTACTPERSONNAME;
        public string CCOURIERCONTACTPERSONNAME
        {
            get { return _CCOURIERCONTACTPERSONNAME; }
            set
            {
                SetValue(ref _CCOURIERCONTACTPERSONNAME, value, "CCOURIERCONTACTPERSONNAME");
            }
        }
        public string _CCOURIERCONTACTPERSONDESG;
        public string CCOURIERCONTACTPERSONDESG
        {
            get { return _CCOURIERCONTACTPERSONDESG; }
            set
            {
                SetValue(ref _CCOURIERCONTACTPERSONDESG, value, "CCOURIERCONTACTPERSONDESG");
            }
        }
    }
}

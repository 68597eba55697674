/*
 * Holds one reason row as three string properties: a type, a code and a description. Each setter
 * hands its backing field by reference, the new value and a lambda naming the property to the base
 * class's SetValue.
 */
using Model.Settings;

namespace Model.Masters
{
    public class modAadhaarNonUpdationReasonMaster : modBase<modAadhaarNonUpdationReasonMaster>
    {
        private string _CAADHAARTYPE;
        private string _CCODE;
        private string _CDESCRIPTION;

        public string CAADHAARTYPE
        {
            get { return _CAADHAARTYPE; }
            set { SetValue(ref _CAADHAARTYPE, value, () => CAADHAARTYPE); }
        }

        public string CCODE
        {
            get { return _CCODE; }
            set { SetValue(ref _CCODE, value, () => CCODE); }
        }

        public string CDESCRIPTION
        {
            get { return _CDESCRIPTION; }
            set { SetValue(ref _CDESCRIPTION, value, () => CDESCRIPTION); }
        }
    }
}

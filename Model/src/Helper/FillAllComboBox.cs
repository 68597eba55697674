/*
 * Item for a combo box list: display text paired with an integer value and a string value, so the
 * same type can serve lists keyed by number or by text. Each setter goes through SetValue, and
 * unset values stay 0 or null.
 */
using Model.Settings;

namespace Model.Helper
{
    public class FillAllComboBox : modBase<FillAllComboBox>
    {
        #region Fields

        private string _StringValueMember;
        private string _DISPLAYMEMBER;
        private int _VALUEMEMBER;

        #endregion Fields

        #region Public Properties
         
        public string DISPLAYMEMBER
        {
            get { return _DISPLAYMEMBER; }
            set { SetValue(ref _DISPLAYMEMBER, value, "DISPLAYMEMBER"); }
        }

        public int VALUEMEMBER
        {
            get { return _VALUEMEMBER; }
            set { SetValue(ref _VALUEMEMBER, value, "VALUEMEMBER"); }
        }

        public string StringValueMember
        {
            get { return _StringValueMember; }
            set { SetValue(ref _StringValueMember, value, "StringValueMember"); }
        }

        #endregion Public Properties
    }
}

/*
 * Holds an ISIN code and a banned flag as two strings stored through SetValue. CIsBanned is text,
 * not a bool, so the meaning of its values lies with the code that fills and reads it.
 */
using Model.Settings;

namespace Model.Masters.ViewDetails
{
    public class modBannedPoorDetails : modBase<modBannedPoorDetails>
    {
        #region ---Variable Declaration---

        private string _CISINCode;
        private string _CIsBanned;

        #endregion ---Variable Declaration---

        #region ---Model Property---

        public string CISINCode
        {
            get { return _CISINCode; }
            set
            {
                SetValue(ref _CISINCode, value, "CISINCode");
            }
        }

        public string CIsBanned
        {
            get { return _CIsBanned; }
            set
            {
                SetValue(ref _CIsBanned, value, "CIsBanned");
            }
        }

        #endregion ---Model Property---
    }
}

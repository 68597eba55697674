/*
 * Holds one ISIN master row as a bindable model: the code, the name, the security status and its
 * description. Each value is stored through modBase.SetValue, so bound views are notified when it
 * changes.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Files
{
    /// <summary>
    /// No property has a Display name, so modBase validation messages for this type read "This is
    /// Required" and similar.
    /// </summary>
    public class modCDSLISINMaster : modBase<modCDSLISINMaster>
    {

        #region Member
        private string _CISINCODE;
        private string _CISINNAME;
        private string _CSECURITYSTATUS;
        private string _CSECURITYSTATUSDESC;

        public string CISINCODE
        {
            get
            {
                return _CISINCODE;
            }
            set
            {
                SetValue(ref _CISINCODE, value, "CISINCODE");
            }
        }
        public string CISINNAME
        {
            get
            {
                return _CISINNAME;
            }
            set
            {
                SetValue(ref _CISINNAME, value, "CISINNAME");
            }
        }
        /// <summary>
        /// The status and its description are set separately, and nothing here keeps them
        /// consistent with each other.
        /// </summary>
        public string CSECURITYSTATUS
        {
            get
            {
                return _CSECURITYSTATUS;
            }
            set
            {
                SetValue(ref _CSECURITYSTATUS, value, "CSECURITYSTATUS");
            }
        }
        public string CSECURITYSTATUSDESC
        {
            get
            {
                return _CSECURITYSTATUSDESC;
            }
            set
            {
                SetValue(ref _CSECURITYSTATUSDESC, value, "CSECURITYSTATUSDESC");
            }
        }

        #endregion

    }
}

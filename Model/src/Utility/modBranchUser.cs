/*
 * Model with a single COPERATOR string whose setter routes through the inherited SetValue.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Utility
{
    public class modBranchUser : modBase<modBranchUser>
    {
        #region Variables

        private string _COPERATOR;
        #endregion

        #region Field Methods

        /// <summary>
        /// The Display name is lower case, while SetValue receives the upper-case COPERATOR.
        /// </summary>
        [Display(Name = "coperator")]
        public string COPERATOR
        {
            get { return _COPERATOR; }
            set { SetValue<string>(ref _COPERATOR, value, "COPERATOR"); }
        }
        #endregion
    }
}

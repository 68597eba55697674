/*
 * Holds one client's move from an old branch and family code to a new pair, plus a result text, as
 * properties stored through the base class's SetValue under their own names. Its one validation
 * rule is that once a new branch code is filled in, the new family code must be filled in too.
 * GetError checks that rule for the object as a whole, and GetPropertyError checks it only when
 * asked about CNEWFAMILYCODE. Both write the message and icon through SetErrorInfo.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Model.Settings;


namespace Model.Utility
{
    #region ======= modBranchFamilyChange =======
    public class modBranchFamilyChange : modBase<modBranchFamilyChange>,IDataErrorInfo
    {
        private string _CCLIENTCODE;
        [Display(Name = "cclientcode")]
        public string CCLIENTCODE
        {
            get { return _CCLIENTCODE; }
            set { SetValue(ref _CCLIENTCODE, value, "CCLIENTCODE"); }
        }

        private string _CCLIENTNAME;
        [Display(Name = "cclientname")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _COLDBRANCHCODE;
        [Display(Name = "coldbranchcode")]
        public string COLDBRANCHCODE
        {
            get { return _COLDBRANCHCODE; }
            set { SetValue(ref _COLDBRANCHCODE, value, "COLDBRANCHCODE"); }
        }

        private string _COLDFAMILYCODE;
        [Display(Name = "coldfamilycode")]
        public string COLDFAMILYCODE
        {
            get { return _COLDFAMILYCODE; }
            set { SetValue(ref _COLDFAMILYCODE, value, "COLDFAMILYCODE"); }
        }

        private string _CNEWBRANCHCODE;
        [Display(Name = "cnewbranchcode")]
        public string CNEWBRANCHCODE
        {
            get { return _CNEWBRANCHCODE; }
            set { SetValue(ref _CNEWBRANCHCODE, value, "CNEWBRANCHCODE"); }
        }

        private string _CNEWFAMILYCODE;
        [Display(Name = "cnewfamilycode")]
        public string CNEWFAMILYCODE
        {
            get { return _CNEWFAMILYCODE; }
            set { SetValue(ref _CNEWFAMILYCODE, value, "CNEWFAMILYCODE"); }
        }

        private string _CRESULT;
        [Display(Name = "cresult")]
        public string CRESULT
        {
            get { return _CRESULT; }
            set { SetValue(ref _CRESULT, value, "CRESULT"); }
        }

        public void GetError(ErrorInfo info)
        {
            // Whitespace-only text counts as empty for both codes. For example, CNEWBRANCHCODE
            // "B01" with CNEWFAMILYCODE "  " raises the critical error, while both blank raises
            // nothing, so leaving the branch unchanged needs no family.
            if (!string.IsNullOrWhiteSpace(CNEWBRANCHCODE) && string.IsNullOrWhiteSpace(CNEWFAMILYCODE))
                SetErrorInfo(info, "New Family Code Should Not Be Empty", ErrorIcon.Critical);
        }

        public override void GetPropertyError(string propertyName, ErrorInfo info)
        {
            // Only the family field carries the error. A query for CNEWBRANCHCODE returns info
            // untouched even when the pair breaks the rule.
            if (propertyName==@"CNEWFAMILYCODE")
            {
                if (!string.IsNullOrWhiteSpace(CNEWBRANCHCODE) && string.IsNullOrWhiteSpace(CNEWFAMILYCODE))
                    SetErrorInfo(info, "New Family Code Should Not Be Empty", ErrorIcon.Critical);
            }
        }

        /// <summary>
        /// Overwrites both the text and the icon on the passed info. When the rule passes, the
        /// callers never reach here and leave info as they received it.
        /// </summary>
        private void SetErrorInfo(ErrorInfo info, string errorText, ErrorIcon errorType)
        {
            info.ErrorText = errorText;
            info.ErrorIcon = errorType;
        }



 
    }
    #endregion
}

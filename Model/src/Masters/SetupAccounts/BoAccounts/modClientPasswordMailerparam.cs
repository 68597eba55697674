/*
 * Carries seven yes/no options for the client password mailer report, built on ReportBase rather
 * than on modBase like the row models. Every flag starts false, the default for bool, until a
 * caller sets it. Each setter passes the write to SetValue along with the property's name as a
 * literal. Nothing here checks combinations, so a caller may set all of the flags or none.
 */
using Model.MainReports;
using System.ServiceModel;
using Model.Masters.SetupAccounts.BoAccounts;

namespace Model.Masters.SetupAccounts.BoAccounts
{
    public class modClientPasswordMailerparam : ReportBase
    {
        #region Private Fields
        /// <summary>
        /// These fields have no access modifier, so C# makes them private by default.
        /// </summary>
        bool _CLCode;
        bool _DPIntRefNo;
        bool _CLPANNo;
        bool _LowerCaseAlpha;
        bool _NumericChars;
        bool _UpperCaseAlpha;
        bool _ResetPass;
        #endregion

        #region Public Properties
        public bool CLCode
        {
            get { return _CLCode; }
            set { SetValue(ref _CLCode, value, "CLCode"); }
        }
        public bool DPIntRefNo
        {
            get { return _DPIntRefNo; }
            set { SetValue(ref _DPIntRefNo, value, "DPIntRefNo"); }
        }
        public bool CLPANNo
        {
            get { return _CLPANNo; }
            set { SetValue(ref _CLPANNo, value, "CLPANNo"); }
        }

        public bool LowerCaseAlpha
        {
            get { return _LowerCaseAlpha; }
            set { SetValue(ref _LowerCaseAlpha, value, "LowerCaseAlpha"); }
        }
        public bool NumericChars
        {
            get { return _NumericChars; }
            set { SetValue(ref _NumericChars, value, "NumericChars"); }
        }
        public bool UpperCaseAlpha
        {
            get { return _UpperCaseAlpha; }
            set { SetValue(ref _UpperCaseAlpha, value, "UpperCaseAlpha"); }
        }
        public bool ResetPass
        {
            get { return _ResetPass; }
            set { SetValue(ref _ResetPass, value, "ResetPass"); }
        }
        #endregion
    }
}

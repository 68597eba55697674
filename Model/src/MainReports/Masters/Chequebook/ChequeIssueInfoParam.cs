/*
 * Parameter type derived from ReportBase that adds two flags, IsCalledFromCombine and
 * IsMultipleDIS. Both are plain bools, so they read false until set, and each setter passes its
 * field and a literal name to the inherited SetValue.
 */
using Model.Helper;
using System.ComponentModel.DataAnnotations;
using Model.Settings;
using System.Security.Cryptography;
namespace Model.MainReports.Masters.Chequebook
{
    public class ChequeIssueInfoParam : ReportBase
    {
        #region Private Member
        private bool _IsCalledFromCombine;
        private bool _IsMultipleDIS;
        #endregion
        #region Property Declarations
        public bool IsCalledFromCombine
        {
            get
            {
                return _IsCalledFromCombine;
            }
            set
            {
                SetValue(ref _IsCalledFromCombine, value, "IsCalledFromCombine");
            }
        }

        public bool IsMultipleDIS
        {
            get
            {
                return _IsMultipleDIS;
            }
            set
            {
                SetValue(ref _IsMultipleDIS, value, "IsMultipleDIS");
            }
        }
        #endregion Property Declarations
    }
}

/*
 * Declares modDematCombine, which adds no members of its own to modBase<modDematCombine>. Also
 * declares DematCombineParam, which adds a request type, a combine flag, a register type and a
 * valuation switch to ReportBase. Each of its setters writes through SetValue with its own name.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;
using Model.Masters;

namespace Model.MainReports.Letters
{
    public class modDematCombine : modBase<modDematCombine>
    {

    }

    public class DematCombineParam : ReportBase
    {
        private string _cRequestType;

        [Display(Name = "crequesttype")]
        public string cRequestType
        {
            get { return _cRequestType; }
            set { SetValue(ref _cRequestType, value, "cRequestType"); }
        }
        private bool _IsCalledFromCombine;

        public bool IsCalledFromCombine
        {
            get { return _IsCalledFromCombine; }
            set { SetValue(ref _IsCalledFromCombine, value, "IsCalledFromCombine"); }
        }
        private DematRegisterType _DematRegisterType;

        /// <summary>
        /// The property has the same name as its type. Inside this class, C# resolves
        /// DematRegisterType to the type or the property depending on context.
        /// </summary>
        public DematRegisterType DematRegisterType
        {
            get { return _DematRegisterType; }
            set { SetValue(ref _DematRegisterType, value, "DematRegisterType"); }
        }

        /// <summary>
        /// Explicitly initialised to false, which matches bool's default; the switch stays off
        /// until a caller sets it.
        /// </summary>
        private bool _CHKVALUATION = false;

        public bool CHKVALUATION
        {
            get { return _CHKVALUATION; }
            set { SetValue(ref _CHKVALUATION, value, "CHKVALUATION"); }
        }
    }
}

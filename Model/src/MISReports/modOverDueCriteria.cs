/*
 * Report criteria that add one integer instruction type to the inherited ReportBase settings,
 * stored through SetValue under the name InstructionType.
 */
namespace Model.MISReports
{
    public class modOverDueCriteria : MainReports.ReportBase
    {
        #region declaration

        private int _InstructionType;

        #endregion declaration

        #region Propertys
        public int InstructionType
        {
            get { return _InstructionType; }
            set { SetValue<int>(ref _InstructionType, value, "InstructionType"); }
        }

        #endregion Propertys
    }
}

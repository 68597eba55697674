/*
 * Holds two int settings, nMode and nInstruction, on top of ReportBase, matching
 * SlipReconciliationDetailParam member for member.
 */
using Model.Settings;

namespace Model.MainReports.SlipReconciliation
{
    public class SlipReconciliationSummaryParam : ReportBase
    {
        /// <summary>
        /// Both ints default to zero when a caller does not set them, so zero is what gets read
        /// back.
        /// </summary>
        private int _nMode;
        private int _nInstruction;

        public int nMode
        {
            get
            {
                return _nMode;
            }
            set
            {
                SetValue<int>(ref _nMode, value, "nMode");
            }
        }
        public int nInstruction
        {
            get
            {
                return _nInstruction;
            }
            set
            {
                SetValue<int>(ref _nInstruction, value, "nInstruction");
            }
        }
    }
}

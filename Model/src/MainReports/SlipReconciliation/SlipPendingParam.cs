/*
 * Carries two values on top of ReportBase, an int nInstruction and a bool IsRetriveZoom, each
 * written through the inherited SetValue.
 */
using Model.Settings;

namespace Model.MainReports.SlipReconciliation
{
    public class SlipPendingParam : ReportBase
    {
        private int _nInstruction;
        /// <summary>
        /// Defaults to false until set; the string passed to SetValue keeps the same spelling as
        /// the property.
        /// </summary>
        private bool _IsRetriveZoom;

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
        public bool IsRetriveZoom
        {
            get
            {
                return _IsRetriveZoom;
            }
            set
            {
                SetValue<bool>(ref _IsRetriveZoom, value, "IsRetriveZoom");
            }
        }
    }
}

/*
 * Criteria object that extends ReportBase with one instruction type number; the int field and the
 * SetValue<Int32> call agree because int is C#'s alias for Int32.
 */
using System;

using Model.Settings;
using System.ComponentModel.DataAnnotations;
using Model.MainReports;

namespace Model.MISReports
{
    public class modHighValueTxnCriteria : ReportBase
    {
        int _InstructionType;
        public int InstructionType
        {
            get { return _InstructionType; }
            set { SetValue<Int32>(ref _InstructionType, value, "InstructionType"); }
        }
    }
}

/*
 * Report parameters whose CNSDLImplementation choice also sets the numeric OnLineOffLine code; the
 * other properties only store their values through SetValue.
 */
using System.ComponentModel.DataAnnotations;

namespace Model.MISReports
{
    public class modSELVOTECImplementationParam : MainReports.ReportBase
    {
        #region Declarations
        private int _InstructionType;
        private string _CSTATUS;
        private int _OnLineOffLine;
        private Settings.SELVOTECInstruction _CNSDLImplementation;
        private bool _LOCKCONTROL;
        #endregion Declarations

        #region Property Declarations
        public int OnLineOffLine
        {
            get { return _OnLineOffLine; }
            set { SetValue<int>(ref _OnLineOffLine, value, "OnLineOffLine"); }
        }
        /// <summary>
        /// Backed by _InstructionType despite the different casing; the SetValue string follows the
        /// property name, INSTRUCTIONTYPE.
        /// </summary>
        public int INSTRUCTIONTYPE
        {
            get { return _InstructionType; }
            set { SetValue<int>(ref _InstructionType, value, "INSTRUCTIONTYPE"); }
        }
        public string CSTATUS
        {
            get { return _CSTATUS; }
            set { SetValue<string>(ref _CSTATUS, value, "CSTATUS"); }
        }

        public Settings.SELVOTECInstruction  CNSDLImplementation
        {
            get { return _CNSDLImplementation; }
            set 
            { 
                // The enum is stored first and the code is set afterwards, so once this setter
                // returns OnLineOffLine reads -1 for Both, 1 for Offline and 0 for Online.
                SetValue<Settings.SELVOTECInstruction>(ref _CNSDLImplementation, value, "CNSDLImplementation");

                // Any other enum value leaves OnLineOffLine unchanged, and setting OnLineOffLine
                // directly never updates CNSDLImplementation, so the two can fall out of step.
                if (value == Settings.SELVOTECInstruction.Both)
                    OnLineOffLine = -1;
                else if (value == Settings.SELVOTECInstruction.Offline)
                    OnLineOffLine = 1;
                else if (value == Settings.SELVOTECInstruction.Online)
                    OnLineOffLine = 0;
            }
        }
        public bool LOCKCONTROL
        {
            get { return _LOCKCONTROL; }
            set { SetValue<bool>(ref _LOCKCONTROL, value, "LOCKCONTROL"); }
        }
        #endregion Property Declarations


    }

}

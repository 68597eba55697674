/*
 * Wraps a list of modInstructionsScan records in a ReportBase-derived object, so a whole batch of
 * them travels as one value.
 */
using System.Collections.Generic;
using Model.MainReports;

namespace Model.Transactions
{
    public class InstructionsScanParam : ReportBase
    {
        private List<modInstructionsScan> _INSTRUCTIONLIST;

        public List<modInstructionsScan> INSTRUCTIONLIST
        {
            get
            {
                return this._INSTRUCTIONLIST;
            }
            set
            {
                // Only assigning a new list passes through here; adding to or removing from the
                // current list does not.
                this.SetValue<List<modInstructionsScan>>(ref _INSTRUCTIONLIST, value, "INSTRUCTIONLIST");
            }
        }
    }
}

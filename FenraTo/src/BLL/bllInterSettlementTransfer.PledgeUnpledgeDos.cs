using System;
using Model;

namespace BLL
{
    /// <summary>Unpledge instructions (type UNPLEDGE, see bllBase.DpInstructionList) and the DOS print-outs of pledge / unpledge lists an
    /// earlier step saved (header: company, DP and DP id, execution day). Written from the callers (MyService.PledgeDormantVolumes); the action shows nothing
    /// more and is not used.</summary>
    public partial class bllInterSettlementTransfer
    {
        public clsZipFile UnPledgeInstruction(int tnEntireserial, int tnStartserialno, int tnEndserialno, DateTime tdExecutiondate)
        {
            return DpInstructionList("UNPLEDGE", tdExecutiondate, tnEntireserial, tnStartserialno, tnEndserialno);
        }

        public clsZipFile getPledgeeInstructionDosFile(string Depositor, string DPID, string FileName, DateTime ExecutionDate, string cOutputFileName, int tnNoOfCopies, string tcCompnayName, string tcAction)
        {
            return DosFromList(FileName, cOutputFileName, tnNoOfCopies, false, tcCompnayName, Depositor + " " + DPID, ExecutionDate.ToString(datefmt));
        }

        public clsZipFile getUnPledgeeInstructionDosFile(string Depositor, string DPID, string FileName, DateTime ExecutionDate, string cOutputFileName, int tnNoOfCopies, string tcCompnayName, string tcAction)
        {
            return DosFromList(FileName, cOutputFileName, tnNoOfCopies, false, tcCompnayName, Depositor + " " + DPID, ExecutionDate.ToString(datefmt));
        }
    }
}

using System;
using Model;

namespace BLL
{
    /// <summary>CTCL terminal master DOS list: the CTCL terminal list of bllCTCLterminal (the branches with their CTCL branch, dealer and address). Written from its caller (MyService.PayoutMastersDos): the copies, company name and action show nothing more and are not used.</summary>
    public partial class bllCtclTerminalMaster : bllBase
    {
        public bllCtclTerminalMaster(modUser toUser) : base(toUser) { }

        public clsZipFile getCTCLDosFile(string tcOutputFileName, string tcAction, int tnNoOfCopies, string tcCompnayName)
        {
            string p_OutputType;
            return new bllCTCLterminal(moUser).GetDosCTCLTerminal(tcOutputFileName, tnNoOfCopies, 0, tcCompnayName, out p_OutputType);
        }
    }
}

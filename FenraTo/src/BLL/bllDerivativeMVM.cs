using System;
using Model;

namespace BLL
{
    /// <summary>Derivative MVM DOS list: the derivative instruments of the firm with their market values (the list of bllDerivativesMarket: strike, option type, previous close, high, low). Written from its caller (MyService.PayoutMastersDos): the copies, company name and action show nothing more and are not used.</summary>
    public partial class bllDerivativeMVM : bllBase
    {
        public bllDerivativeMVM(modUser toUser) : base(toUser) { }

        public clsZipFile getMVMDosFile(string tcOutputFileName, string tcAction, int tnNoOfCopies, string tcCompnayName)
        {
            return new bllDerivativesMarket(moUser).getbllDerivativeDosFile(tcOutputFileName, "", tnNoOfCopies, tcCompnayName, "", 0);
        }
    }
}

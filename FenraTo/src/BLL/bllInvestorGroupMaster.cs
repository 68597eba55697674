using System;
using Model;

namespace BLL
{
    /// <summary>Investor group master DOS list: the investor groups of the firm (ldinvestorgroup: code, name). Written from its caller (MyService.PayoutMastersDos): the copies, company name and action show nothing more and are not used.</summary>
    public partial class bllInvestorGroupMaster : bllBase
    {
        public bllInvestorGroupMaster(modUser toUser) : base(toUser) { }

        public clsZipFile getInvestorDosFile(string tcOutputFileName, int tnNoOfCopies, string tcCompnayName, string tcAction)
        {
            return DosMaster("SELECT cgroupcode, cgroupname FROM ldinvestorgroup WHERE firmnumber = :firm ORDER BY cgroupcode", tcOutputFileName);
        }
    }
}

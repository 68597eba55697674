using System;
using Model;

namespace BLL
{
    /// <summary>Risk profile master DOS list: the risk profiles of the firm (ldriskprofile: code, description). Written from its caller (MyService.PayoutMastersDos): the copies, company name and action show nothing more and are not used.</summary>
    public partial class bllRiskProfileMaster : bllBase
    {
        public bllRiskProfileMaster(modUser toUser) : base(toUser) { }

        public clsZipFile getRiskProfileDosFile(string tcOutputFileName, string tcAction, int tnNoOfCopies, string tcCompnayName)
        {
            return DosMaster("SELECT cprofilecode, cdescription FROM ldriskprofile WHERE firmnumber = :firm ORDER BY cprofilecode", tcOutputFileName);
        }
    }
}

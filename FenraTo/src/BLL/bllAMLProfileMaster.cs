using System;
using Model;

namespace BLL
{
    /// <summary>AML profile master DOS list: the AML profiles of the firm (ldamlprofile: code, description, risk). Written from its caller (MyService.PayoutMastersDos): the copies, company name and action show nothing more and are not used.</summary>
    public partial class bllAMLProfileMaster : bllBase
    {
        public bllAMLProfileMaster(modUser toUser) : base(toUser) { }

        public clsZipFile getAMLDosFile(string tcOutputFileName, string tcAction, int tnNoOfCopies, string tcCompnayName)
        {
            return DosMaster("SELECT cprofilecode, cdescription, crisk FROM ldamlprofile WHERE firmnumber = :firm ORDER BY cprofilecode", tcOutputFileName);
        }
    }
}

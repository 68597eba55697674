using System;
using Model;

namespace BLL
{
    /// <summary>DP master DOS list: the depositories of the firm (lddpmaster: the columns of DpMasterSC); the main string (a SQL fragment of the screen) shows nothing more either. Written from its caller (MyService.PayoutMastersDos): the copies, company name and action show nothing more and are not used.</summary>
    public partial class bllDpMaster : bllBase
    {
        public bllDpMaster(modUser toUser) : base(toUser) { }

        public clsZipFile getDpDetails(string tcMainString, string tcOutputFileName, int tnNoOfCopies, string tcCompnayName, string tcAction)
        {
            return DosMaster("SELECT depository AS Depository, depositoryname AS DepositoryName, address1 AS Address1, address2 AS Address2, address3 AS Address3, city AS City, state AS State, pincode AS PinCode"
                + " FROM lddpmaster WHERE firmnumber = :firm ORDER BY depository", tcOutputFileName);
        }
    }
}

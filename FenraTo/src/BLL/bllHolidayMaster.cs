using System;
using Model;

namespace BLL
{
    /// <summary>Holiday master DOS list: the holidays of the firm (ldholiday: date, description) in date order; the option name shows nothing more either. Written from its caller (MyService.PayoutMastersDos): the copies, company name and action show nothing more and are not used.</summary>
    public partial class bllHolidayMaster : bllBase
    {
        public bllHolidayMaster(modUser toUser) : base(toUser) { }

        public clsZipFile getHolidayDosFile(string tcOutputFileName, string tcAction, int tnNoOfCopies, string tcCompnayName, string OptionName)
        {
            return DosMaster("SELECT dholiday, cdescription FROM ldholiday WHERE firmnumber = :firm ORDER BY dholiday", tcOutputFileName);
        }
    }
}

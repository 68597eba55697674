using System;
using System.Collections.Generic;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Dealer master DOS list: the dealers of the firm (dealermaster); no caller reads a column.</summary>
    public partial class bllDealerMaster : bllBase
    {
        public bllDealerMaster(modUser toUser) : base(toUser) { }

        public clsZipFile GetDosDealerMaster(string lcMainString, string tcfilename, int tncopies, int tnFileType, string tcFirmname, ref string p_OutputType)
        {
            return WriteDatFile(getDataTable("SELECT dealercode, dealername, subbrokercode, isdisabled FROM dealermaster WHERE firmnumber = :firm ORDER BY dealercode", ":firm", moUser.FirmNumber), DosFileName(tcfilename));
        }
    }
}

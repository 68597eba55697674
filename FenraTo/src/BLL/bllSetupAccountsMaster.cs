using System;
using System.Collections.Generic;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Setup accounts master DOS list: the accounts of the firm (ldfibs); no caller reads a column.</summary>
    public partial class bllSetupAccountsMaster : bllBase
    {
        public bllSetupAccountsMaster(modUser toUser) : base(toUser) { }

        public clsZipFile GetDosSetupAccountsMaster(string lcMainString, string tcfilename, int tncopies, int tnFileType, string tcFirmname, ref string p_OutputType)
        {
            return WriteDatFile(getDataTable("SELECT oowncode, fibsacct, family, subfamily, brcode FROM ldfibs WHERE firmnumber = :firm ORDER BY oowncode", ":firm", moUser.FirmNumber), DosFileName(tcfilename));
        }
    }
}

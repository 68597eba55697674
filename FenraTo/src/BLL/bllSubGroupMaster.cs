using System;
using System.Collections.Generic;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Sub family master DOS list: the sub families of the firm (subfamily: code, name); no caller reads a column.</summary>
    public partial class bllSubGroupMaster : bllBase
    {
        public bllSubGroupMaster(modUser toUser) : base(toUser) { }

        public clsZipFile GetDosSubFamilyMaster(string lcMainString, string lcSubString, string tcfilename, int tncopies, int tnFileType, string tcFirmname, ref string p_OutputType)
        {
            return WriteDatFile(getDataTable("SELECT oowncode, fibsacct FROM subfamily WHERE firmnumber = :firm ORDER BY oowncode", ":firm", moUser.FirmNumber), DosFileName(tcfilename));
        }
    }
}

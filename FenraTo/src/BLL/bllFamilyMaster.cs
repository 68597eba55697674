using System;
using System.Collections.Generic;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Family master DOS list: the families of the firm (family: code, name); no caller reads a column.</summary>
    public partial class bllFamilyMaster : bllBase
    {
        public bllFamilyMaster(modUser toUser) : base(toUser) { }

        public clsZipFile GetDosFamilyMaster(string lcMainString, string tcfilename, int tncopies, int tnFileType, string tcFirmname, ref string p_OutputType)
        {
            return WriteDatFile(getDataTable("SELECT oowncode, fibsacct FROM family WHERE firmnumber = :firm ORDER BY oowncode", ":firm", moUser.FirmNumber), DosFileName(tcfilename));
        }
    }
}

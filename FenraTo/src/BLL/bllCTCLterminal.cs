using System;
using System.Collections.Generic;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>CTCL terminal DOS list: the branches of the firm with their CTCL branch, dealer and address (branch); no caller reads a column.</summary>
    public partial class bllCTCLterminal : bllBase
    {
        public bllCTCLterminal(modUser toUser) : base(toUser) { }

        public clsZipFile GetDosCTCLTerminal(string tcfilename, int tncopies, int tnFileType, string tcFirmname, out string p_OutputType)
        {
            p_OutputType = string.Empty;
            return WriteDatFile(getDataTable("SELECT branchcode, branchname, ctclbranchcode, ctcldealercode, cctclipaddress FROM branch WHERE firmnumber = :firm ORDER BY branchcode", ":firm", moUser.FirmNumber), DosFileName(tcfilename));
        }
    }
}

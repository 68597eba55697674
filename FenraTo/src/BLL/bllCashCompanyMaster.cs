using System;
using System.Collections.Generic;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Cash / company master DOS list: the accounts of the firm (ldfibs) with codes lcStartCode..lcEndCode and names lcStartName..lcEndName (each all when blank); no caller reads a column.</summary>
    public partial class bllCashCompanyMaster : bllBase
    {
        public bllCashCompanyMaster(modUser toUser) : base(toUser) { }

        public clsZipFile GetDosCashCompanyMaster(string lcMainString, string tcfilename, int tncopies, int tnFileType, string tcFirmname, string tcOrderBy, string lcStartCode, string lcEndCode, string lcStartName, string lcEndName, ref string p_OutputType)
        {
            return WriteDatFile(getDataTable("SELECT oowncode, fibsacct, brcode FROM ldfibs WHERE firmnumber = :firm AND (COALESCE(CAST(:cfrom AS varchar), '') = '' OR oowncode BETWEEN :cfrom AND :cto)"
                + " AND (COALESCE(CAST(:nfrom AS varchar), '') = '' OR fibsacct BETWEEN :nfrom AND :nto) ORDER BY oowncode", ":firm", moUser.FirmNumber, ":cfrom", lcStartCode ?? "", ":cto", lcEndCode ?? "",
                ":nfrom", lcStartName ?? "", ":nto", lcEndName ?? ""), DosFileName(tcfilename));
        }
    }
}

using System;
using System.Collections.Generic;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>E-mail / fax automation list: the accounts of the firm (ldfibs) with their e-mail and mobile, codes ctxtAlphaSelFrom..ctxtAlphaSelTo and names ctxtCompNamFrom..ctxtCompNamTo (each all when blank); as a DOS file when DosReport, else compressed. No caller reads a column.</summary>
    public partial class bllEmailFaxAutomate : bllBase
    {
        public bllEmailFaxAutomate(modUser toUser) : base(toUser) { }

        public clsZipFile getEmailFaxAutomateGrid(string tcMainstring, bool DosReport, string tcfilename, string ctxtAlphaSelFrom, string ctxtAlphaSelTo, string ctxtCompNamFrom, string ctxtCompNamTo,
            string UDSstr, int tncopies, int tnFileType, int redAlpha, int redRange, int redUds, int chkEntAcc, int chkAlphaSel, string tcFirmname, out string p_OutputType)
        {
            DataTable loTable = getDataTable("SELECT oowncode, fibsacct, emailid, cmobile FROM ldfibs WHERE firmnumber = :firm AND (COALESCE(CAST(:cfrom AS varchar), '') = '' OR oowncode BETWEEN :cfrom AND :cto)"
                + " AND (COALESCE(CAST(:nfrom AS varchar), '') = '' OR fibsacct BETWEEN :nfrom AND :nto) ORDER BY oowncode", ":firm", moUser.FirmNumber, ":cfrom", ctxtAlphaSelFrom ?? "", ":cto", ctxtAlphaSelTo ?? "",
                ":nfrom", ctxtCompNamFrom ?? "", ":nto", ctxtCompNamTo ?? "");
            p_OutputType = string.Empty;
            return DosReport ? WriteDatFile(loTable, DosFileName(tcfilename)) : bllRowMapper.ZipTable(loTable, "EmailFaxAutomate", out p_OutputType);
        }
    }
}

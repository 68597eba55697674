/*
 * Writes the ISIN master as a DOS dat file: one query reads code, short name and status from
 * tblisin, optionally narrowed by a code range and a name range and sorted by code, and
 * WriteDatFile stores the rows under DosFileName's form of tcfilename.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>ISIN master DOS list: the ISINs (tblisin), codes ctxtAlphaSelFrom..ctxtAlphaSelTo and names ctxtCompNamFrom..ctxtCompNamTo (each all when blank); no caller reads a column.</summary>
    public partial class bllISINMaster : bllBase
    {
        public bllISINMaster(modUser toUser) : base(toUser) { }

        public clsZipFile GetDosISINMaster(string tcfilename, string ctxtAlphaSelFrom, string ctxtAlphaSelTo, string ctxtCompNamFrom, string ctxtCompNamTo, string UDSstr, int tncopies, int tnFileType,
            int redAlpha, int redRange, int redUds, int chkEntAcc, int chkAlphaSel, string tcFirmname, out string p_OutputType)
        {
            p_OutputType = string.Empty;
            // A null or blank from-value switches its range off, since ?? turns null into "" and
            // the COALESCE test then passes; e.g. cfrom "" keeps every code, while cfrom "A" with
            // cto "C" keeps codes A through C inclusive.
            return WriteDatFile(getDataTable("SELECT cisincode, cisinshortname, cisinstatusdesc FROM tblisin WHERE (COALESCE(CAST(:cfrom AS varchar), '') = '' OR cisincode BETWEEN :cfrom AND :cto)"
                + " AND (COALESCE(CAST(:nfrom AS varchar), '') = '' OR cisinshortname BETWEEN :nfrom AND :nto) ORDER BY cisincode", ":cfrom", ctxtAlphaSelFrom ?? "", ":cto", ctxtAlphaSelTo ?? "",
                ":nfrom", ctxtCompNamFrom ?? "", ":nto", ctxtCompNamTo ?? ""), DosFileName(tcfilename));
        }
    }
}

using System;
using System.Collections.Generic;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Margin declaration DOS file: the margin required and available (ldclientmargin) of the clients tcStartCode..tcEndCode (all when blank) on the transaction date; no caller reads a column, the format flags show nothing more.</summary>
    public partial class bllMarginStatus : bllBase
    {
        public bllMarginStatus(modUser toUser) : base(toUser) { }

        public clsZipFile GetMarginDosDeclaration(string tcDatasetFilenm, string tcMainstring, string tcfilename, int tncopies, int tnFileType, string tcStartCode, string tcEndCode,
            DateTime tdTransactionDate, int tnCustomFormat, int tnHairCutApply, int tnPOA_Value, int tnPPOA_Value, int tnExposureMargin_Value, int tnMasterAsAddition,
            string tcOutputFormat, int tnSortingOrder, string tcSpecialMessage, int tnLatestCircular, ref string p_OutputType)
        {
            return WriteDatFile(getDataTable("SELECT oowncode, dtoftran, nmarginrequired, nmarginavailable FROM ldclientmargin WHERE firmnumber = :firm AND dtoftran = :dt"
                + " AND (COALESCE(CAST(:cfrom AS varchar), '') = '' OR oowncode BETWEEN :cfrom AND :cto) ORDER BY oowncode", ":firm", moUser.FirmNumber, ":dt", tdTransactionDate.Date,
                ":cfrom", tcStartCode ?? "", ":cto", string.IsNullOrEmpty(tcEndCode) ? tcStartCode ?? "" : tcEndCode), DosFileName(tcfilename));
        }
    }
}

using System;
using System.Collections.Generic;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Bank reconciliation DOS file: the ledger entries of the bank account tcBankcode up to tdOpendate with their clearing date, tnRecomade 1 the cleared ones, else the uncleared ones; no caller reads a column.</summary>
    public partial class bllBankRecoStatement : bllBase
    {
        public bllBankRecoStatement(modUser toUser) : base(toUser) { }

        public clsZipFile getDosBankreco(string tcBankcode, string tcBankName, DateTime tdOpendate, int tnRecomade, string tcfilename, int tncopies, int tnFileType, string tcFirmname, bool gcSetupDate,
            bool gcSetupTime, string PreFinancialYear, out string p_OutputType)
        {
            p_OutputType = string.Empty;
            return WriteDatFile(getDataTable("SELECT voucher, dtoftran, cnarration, damount, camount, dclearingdate FROM ledger WHERE firmnumber = :firm AND oowncode = :bank AND dtoftran < :dto"
                + " AND ((:made = 1) = (dclearingdate IS NOT NULL)) ORDER BY dtoftran, voucher", ":firm", moUser.FirmNumber, ":bank", tcBankcode ?? "", ":dto", tdOpendate.Date.AddDays(1), ":made", tnRecomade), DosFileName(tcfilename));
        }
    }
}

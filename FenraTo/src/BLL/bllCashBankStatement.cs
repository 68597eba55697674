using System;
using System.Collections.Generic;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Cash/bank statement DOS file: the ledger entries of the cash/bank account tcCashbankcode between the dates with the running balance from tnOpeningbalance; no caller reads a column.</summary>
    public partial class bllCashBankStatement : bllBase
    {
        public bllCashBankStatement(modUser toUser) : base(toUser) { }

        public clsZipFile getDosCBankStatement(string tcCashbankcode, DateTime tdStartdate, DateTime tdEnddate, double tnOpeningbalance, string tcBankName, string OptionTyp, int tnFileType, int tncopies,
            string tcFirmname, string tcfilename, string PreFinancialYear, out string p_OutputType)
        {
            p_OutputType = string.Empty;
            return WriteDatFile(getDataTable("SELECT voucher, dtoftran, cnarration, damount, camount, :open + SUM(COALESCE(damount, 0) - COALESCE(camount, 0)) OVER (ORDER BY dtoftran, voucher) AS balance"
                + " FROM ledger WHERE firmnumber = :firm AND oowncode = :bank AND dtoftran >= :dfrom AND dtoftran < :dto ORDER BY dtoftran, voucher", ":open", (decimal)tnOpeningbalance, ":firm", moUser.FirmNumber,
                ":bank", tcCashbankcode ?? "", ":dfrom", tdStartdate.Date, ":dto", tdEnddate.Date.AddDays(1)), DosFileName(tcfilename));
        }
    }
}

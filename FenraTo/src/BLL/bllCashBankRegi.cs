using System;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Cash / bank register: the ledger entries (ledger) of the cash or bank book tcCashbankcode in the period
    /// with the running balance (receipts = credit), and the day-wise summary. Exchange, branch, product, zone and region
    /// choices and the file options of the callers show nothing more of what is computed and are not used.</summary>
    public partial class bllCashBankRegi : bllBase
    {
        public bllCashBankRegi(modUser toUser) : base(toUser) { }

        public clsZipFile getcashbankdetails(string tcCashbankcode, DateTime tdStartdate, DateTime tdEnddate, int tnParticularexchange, string tcExchangecode, int tnEntirebranch,
            string tcBranchcode, int tnProductcode, int tnEntireZone, string tcZonefilter, int tnEntireregion, string tcRegionfilter, out string p_OutputType, string p_XmlFileName,
            string lcDosFileName, int tnCopies, string ctxtFileName, int tncopgReportoutput, string tcPreFinYear)
        {
            return bllRowMapper.ZipTable(getDataTable("SELECT dtoftran AS TranDate, voucher AS Voucher, cnarration AS Narration, coalesce(camount, 0) AS Receipt, coalesce(damount, 0) AS Payment,"
                + " sum(coalesce(camount, 0) - coalesce(damount, 0)) OVER (ORDER BY dtoftran, voucher) AS Balance FROM ledger"
                + " WHERE firmnumber = :firm AND oowncode = :book AND dtoftran >= :dfrom AND dtoftran < :dto ORDER BY dtoftran, voucher",
                ":firm", moUser.FirmNumber, ":book", (tcCashbankcode ?? "").Trim(), ":dfrom", tdStartdate.Date, ":dto", tdEnddate.Date.AddDays(1)), "CashBankDetails", out p_OutputType);
        }

        public clsZipFile getCashBankSummary(string tcCashbankcode, DateTime tdStartdate, DateTime tdEnddate, int tnParticularexchange, string tcExchangecode, int tnEntirebranch,
            string tcBranchcode, int tnProductcode, string tcOption, int tnEntireZone, string tcZonefilter, int tnEntireregion, string tcRegionfilter, string PreFinancialYear, out string p_OutputType)
        {
            return bllRowMapper.ZipTable(getDataTable("SELECT CAST(dtoftran AS date) AS TranDate, sum(coalesce(camount, 0)) AS Receipt, sum(coalesce(damount, 0)) AS Payment FROM ledger"
                + " WHERE firmnumber = :firm AND oowncode = :book AND dtoftran >= :dfrom AND dtoftran < :dto GROUP BY CAST(dtoftran AS date) ORDER BY 1",
                ":firm", moUser.FirmNumber, ":book", (tcCashbankcode ?? "").Trim(), ":dfrom", tdStartdate.Date, ":dto", tdEnddate.Date.AddDays(1)), "CashBankSummary", out p_OutputType);
        }
    }
}

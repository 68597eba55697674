using System;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Finance and demat confirmation for digital clients. The caller zips the file returned, so the plainest query
    /// is written: the ledger entries (ledger) between the dates of the clients flagged for digital statements
    /// (ldfibs.cdigital = 'Y'; tnOnlyClient 1 keeps the trading clients, ldfibs.ntradingclient = 1), written to the dat file folder.</summary>
    public partial class bllFinanceDematConfirmation : bllBase
    {
        public bllFinanceDematConfirmation(modUser toUser) : base(toUser) { }

        public string GetFinancedigitalclifilter(string tcSub, int tnFlag, DateTime tdStart, DateTime tdEnd, int tnOnlyClient, int tnCategory, string tcFilter,
            string tcNamingConvention, int tnIncludeMargin, int tnPrintWithoutTxn, int tnOnlyactiveclients, string tcDatFilePath)
        {
            DataTable loTable = getDataTable("SELECT l.oowncode AS ClientCode, f.fibsacct AS ClientName, l.dtoftran AS EntryDate, l.voucher AS Voucher, l.cnarration AS Narration, l.damount AS Debit, l.camount AS Credit"
                + " FROM ledger l JOIN ldfibs f ON f.firmnumber = l.firmnumber AND f.oowncode = l.oowncode WHERE l.firmnumber = :firm AND f.cdigital = 'Y'"
                + " AND l.dtoftran BETWEEN :dfrom AND :dto AND (:onlycl = 0 OR f.ntradingclient = 1) ORDER BY l.oowncode, l.dtoftran",
                ":firm", moUser.FirmNumber, ":dfrom", tdStart.Date, ":dto", tdEnd.Date.AddDays(1).AddSeconds(-1), ":onlycl", tnOnlyClient);
            clsZipFile loFile = WriteDatFile(loTable, "FinanceDigital_" + getFileName() + ".dat");
            return loFile.Path;
        }
    }
}

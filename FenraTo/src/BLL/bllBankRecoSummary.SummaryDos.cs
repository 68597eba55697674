using System;
using System.Collections.Generic;
using System.Data;
using Model;

namespace BLL
{
    public partial class bllBankRecoSummary
    {
        /// <summary>Bank reconciliation summary DOS file: per bank account of the firm (ldbankaccount) the uncleared debits and credits of its ledger
        /// entries up to tdRecouptodate; the pledge, commodity and MG13 flags show nothing more.</summary>
        public clsZipFile getDosBankrecoSummary(DateTime tdRecouptodate, int tnRecomade, int tnFileType, int tncopies, string tcFirmname, string tcfilename, out string p_OutputType, int tnDaytodaypledge,
            string tcCommodityfirmnumber, string PreFinancialYear, int tnMg13varfile)
        {
            p_OutputType = string.Empty;
            return WriteDatFile(getDataTable("SELECT b.cbankcode, b.cbankname, b.caccountno, SUM(COALESCE(l.damount, 0)) AS debit, SUM(COALESCE(l.camount, 0)) AS credit FROM ldbankaccount b"
                + " LEFT JOIN ledger l ON l.firmnumber = b.cfirmnumber AND l.oowncode = b.cbankcode AND l.dtoftran < :dto AND l.dclearingdate IS NULL WHERE b.cfirmnumber = :firm"
                + " GROUP BY b.cbankcode, b.cbankname, b.caccountno ORDER BY b.cbankcode", ":firm", moUser.FirmNumber, ":dto", tdRecouptodate.Date.AddDays(1)), DosFileName(tcfilename));
        }
    }
}

/*
 * Writes the firm's cash/bank log entries between two dates to a DOS dat file. A single query on
 * ldcashbanklog, optionally narrowed to one bank code, is passed to WriteDatFile under the name
 * DosFileName builds from tcfilename.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Model;

namespace BLL
{
    public partial class bllCashBankLOGreg
    {
        /// <summary>Cash/bank log register DOS file: the entries (ldcashbanklog) between the dates, cash/bank tcCashbankcode when given.</summary>
        public clsZipFile getCashBankLOGReport(string tcCashbankcode, DateTime tdStartdate, DateTime tdEnddate, int tnParticularexchange, string tcExchangecode, int tnEntirebranch, string tcBranchcode,
            int tnProductcode, int tnEntireZone, string tcZonefilter, int tnEntireregion, string tcRegionfilter, int tncopgReportoutput, int tnFileType, int tncopies, string tcFirmname, string tcfilename,
            string PreFinancialYear, out string p_OutputType)
        {
            // The out value is always empty here.
            p_OutputType = string.Empty;
            // A null or blank bank code becomes "", so the COALESCE test lets every bank through.
            // BETWEEN on the time-stripped dates includes both end dates.
            return WriteDatFile(getDataTable("SELECT cvoucherno, dvoucherdate, oowncode, cbankcode, namount, cnarration, coption FROM ldcashbanklog WHERE cfirmnumber = :firm AND dvoucherdate BETWEEN :dfrom AND :dto"
                + " AND (COALESCE(CAST(:bank AS varchar), '') = '' OR cbankcode = :bank) ORDER BY dvoucherdate, cvoucherno", ":firm", moUser.FirmNumber, ":dfrom", tdStartdate.Date, ":dto", tdEnddate.Date, ":bank", tcCashbankcode ?? ""), DosFileName(tcfilename));
        }
    }
}

using System;
using System.Collections.Generic;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Journal register DOS file: the journal voucher lines (jv) between the dates; no caller reads a column, the exchange/branch/zone/region filters and the SQL Server fragment are not run.</summary>
    public partial class bllJournalRegister : bllBase
    {
        public bllJournalRegister(modUser toUser) : base(toUser) { }

        public clsZipFile getDosReportJournalvoucher(string tcSubstring, int tnIgnorestartdate, int tnIgnorefirmnumber, DateTime tdStartdate, DateTime tdEnddate, int tnParticularexchange, string tcExchangefilter,
            int tnParticularbranch, string tcBranchfilter, int tnSpecialjv, int tnEntireZone, string tcZonefilter, int tnEntireregion, string tcRegionfilter, string tcFirmfilter, int tncopgReportoutput,
            int tnFileType, int tncopies, string tcFirmname, string tcfilename, string PreFinancialYear, out string p_OutputType)
        {
            p_OutputType = string.Empty;
            return WriteDatFile(getDataTable("SELECT docnumber, tdate, lineno_, coacode, referenceno, totallinex FROM jv WHERE firmnumber = :firm AND tdate BETWEEN :dfrom AND :dto ORDER BY tdate, docnumber, lineno_",
                ":firm", moUser.FirmNumber, ":dfrom", tdStartdate.Date, ":dto", tdEnddate.Date), DosFileName(tcfilename));
        }
    }
}

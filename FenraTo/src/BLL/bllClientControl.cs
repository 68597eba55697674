using System;
using System.Collections.Generic;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Client control DOS file: per client the ledger balance (debits - credits, table ledger) up to the end date; no caller reads a column. The SQL Server fragments, exchange/branch/zone/region and the flags the caller passes are not run.</summary>
    public partial class bllClientControl : bllBase
    {
        public bllClientControl(modUser toUser) : base(toUser) { }

        public clsZipFile GetDosClientControl(DateTime tdStartdate, DateTime tdEnddate, int tnAngleselection, int tnDatasessionid, string tcBackend, string tcDbfalias, string tcMainstring, string tcSubstring,
            int tnIgnorefirmnumber, int tnIgnoresubbroker, DateTime tdSpandate, int tnApplycredit, int tnIncludebenbalance, DateTime tdPoadate, string tcFirmfilter, int tnEntireZone, string tcZoneFilter,
            int tnEntireRegion, string tcRegionfilter, int tnEntirebranch, string tcBranchfilter, string tcFirstExch, string tcSecondExch, string tcThirdExch, string tcFourthExch, string tnOrderBy,
            int tnAscending, string tcFilterBy, string tcfilename, int tncopies, int tnFileType, string tcFirmname, string tcFamilyfilter, string tcSubgroupfilter, string tcTeamleaderfilter,
            string tcIntroducerfilter, string tcRelmanagerfilter, string tcDealerfilter, DateTime tdMarketdate, int tnUptodate, string PreFinancialYear, out string p_OutputType, int tnApprovedscrips,
            int tnIgnoreCuspastocks, int tnIncludecashmargin, int tnCompletemaster)
        {
            p_OutputType = string.Empty;
            return WriteDatFile(getDataTable("SELECT oowncode, SUM(COALESCE(damount, 0) - COALESCE(camount, 0)) AS balance FROM ledger WHERE firmnumber = :firm AND dtoftran < :dto GROUP BY oowncode ORDER BY oowncode",
                ":firm", moUser.FirmNumber, ":dto", tdEnddate.Date.AddDays(1)), DosFileName(tcfilename));
        }
    }
}

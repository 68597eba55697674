using System;
using System.Collections.Generic;
using System.Data;
using Model;

namespace BLL
{
    public partial class bllBrokTally
    {
        /// <summary>Exchange obligation DOS file: per exchange and trade date the buy and sell values of the trades (sauda) between the dates, exchanges
        /// in loExchange (all when none); the segment, operation and custodian filters show nothing more.</summary>
        public clsZipFile GetDosExchangeObligation(List<string> loExchange, List<string> loSegmentPermitted, List<string> loExchangeOperation, DateTime tdStartDate, DateTime tdEndDate,
            string tcfilename, int tncopies, int tnFileType, int tnIncludeCustodian, out string p_OutputType, int tnTransactiontype, List<string> WapOperation)
        {
            p_OutputType = string.Empty;
            return WriteDatFile(getDataTable("SELECT exchcode, dtoftran, SUM(CASE WHEN buysell = 'B' THEN quantity * final_rat1 ELSE 0 END) AS buyvalue, SUM(CASE WHEN buysell = 'S' THEN quantity * final_rat1 ELSE 0 END) AS sellvalue"
                + " FROM sauda WHERE firmnumber = :firm AND dtoftran BETWEEN :dfrom AND :dto AND (COALESCE(CAST(:exch AS varchar), '') = '' OR exchcode = ANY(string_to_array(:exch, ','))) GROUP BY exchcode, dtoftran ORDER BY 1, 2",
                ":firm", moUser.FirmNumber, ":dfrom", tdStartDate.Date, ":dto", tdEndDate.Date, ":exch", string.Join(",", loExchange ?? new List<string>())), DosFileName(tcfilename));
        }
    }
}

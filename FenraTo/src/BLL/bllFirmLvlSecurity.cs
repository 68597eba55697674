using System;
using Model;

namespace BLL
{
    /// <summary>Internet trading volume (MyService.getDosInternetTradingvolume), written from its caller: per exchange and trade date the
    /// turnover (quantity x rate) of the trades (sauda) in the period (all dates when tnEntiredates is 1), exchange tcExchangefilter when given,
    /// as a DOS file named in p_OutputType. The strike price + premium option chooses nothing more.</summary>
    public partial class bllFirmLvlSecurity : bllBase
    {
        public bllFirmLvlSecurity(modUser toUser) : base(toUser) { }

        public clsZipFile getDosInternetTradingvolume(int tnEntiredates, DateTime tdStartdate, DateTime tdEnddate, string tcExchangefilter, int tnFileType, int tncopies, string tcfilename,
            int tnStrikepriceplusprem, out string p_OutputType)
        {
            p_OutputType = DosFileName(tcfilename);
            return WriteDatFile(getDataTable("SELECT exchcode, dtoftran, SUM(quantity * final_rat1) AS turnover FROM sauda WHERE firmnumber = :firm"
                + " AND (:alldates = 1 OR dtoftran BETWEEN :dfrom AND :dto) AND (COALESCE(CAST(:exch AS varchar), '') = '' OR exchcode = :exch) GROUP BY exchcode, dtoftran ORDER BY exchcode, dtoftran",
                ":firm", moUser.FirmNumber, ":alldates", tnEntiredates, ":dfrom", tdStartdate.Date, ":dto", tdEnddate.Date, ":exch", tcExchangefilter ?? ""), p_OutputType);
        }
    }
}

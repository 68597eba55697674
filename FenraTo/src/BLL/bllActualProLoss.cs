using System;
using Model;

namespace BLL
{
    /// <summary>Actual profit and loss (MyService.getDosActualProfitLoss), written from its caller: per client and scrip the trades (sauda)
    /// from tdStartdate to tdEnddate, of one exchange or all (tnEntireexchange), the quantity and average rate bought and sold and the
    /// profit realised on the quantity both bought and sold (that quantity times sold less bought average rate), as the DOS file
    /// tcfilename. The book type, settlement, client and firm filters, the market date and the output choice show nothing more.</summary>
    public partial class bllActualProLoss : bllBase
    {
        public bllActualProLoss(modUser toUser) : base(toUser) { }

        public clsZipFile getDosActualProfitLoss(int tnAngleselection, int tnEntireexchange, string tcExchangecode, int tnEntirebooktype, string tcBooktypecode, int tnStartsettlement,
            int tnEndsettlement, DateTime tdStartdate, DateTime tdEnddate, string tcClientfilter, int tnFirmselection, string tcFirmfilter, int tnFileType, int tncopies, string tcfilename,
            string OptionType, string tcReportOutput, DateTime tdMarketdate, out string p_OutputType)
        {
            p_OutputType = string.Empty;
            return WriteDatFile(getDataTable("SELECT CCLIENTCODE, CSCRIPCODE, NBUYQTY, ROUND(NBUYVALUE / NULLIF(NBUYQTY, 0), 4) AS NBUYRATE, NSELLQTY, ROUND(NSELLVALUE / NULLIF(NSELLQTY, 0), 4) AS NSELLRATE,"
                + " ROUND(LEAST(NBUYQTY, NSELLQTY) * (NSELLVALUE / NULLIF(NSELLQTY, 0) - NBUYVALUE / NULLIF(NBUYQTY, 0)), 2) AS NREALISED FROM (SELECT oowncode AS CCLIENTCODE, compcode AS CSCRIPCODE,"
                + " SUM(CASE WHEN buysell = 'B' THEN quantity ELSE 0 END) AS NBUYQTY, SUM(CASE WHEN buysell = 'B' THEN quantity * final_rat1 ELSE 0 END) AS NBUYVALUE,"
                + " SUM(CASE WHEN buysell = 'S' THEN quantity ELSE 0 END) AS NSELLQTY, SUM(CASE WHEN buysell = 'S' THEN quantity * final_rat1 ELSE 0 END) AS NSELLVALUE"
                + " FROM sauda WHERE firmnumber = :firm AND dtoftran BETWEEN :dfrom AND :dto AND (:entire = 1 OR exchcode = :exch) GROUP BY oowncode, compcode) t ORDER BY 1, 2",
                ":firm", moUser.FirmNumber, ":dfrom", tdStartdate.Date, ":dto", tdEnddate.Date, ":entire", tnEntireexchange, ":exch", tcExchangecode ?? ""), DosFileName(tcfilename));
        }
    }
}

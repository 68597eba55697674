using System;
using Model;

namespace BLL
{
    public partial class bllArbitrageSummary
    {
        /// <summary>Arbitrage summary (MyService.getDosArbitrageSmry), written from its caller: per client and scrip traded on more than one
        /// exchange from tdStartdate to tdEnddate (sauda) the quantity and value bought and sold and the difference (sold less bought
        /// value), as the DOS file tcfilename. The profit period, market dates and angle show nothing more.</summary>
        public clsZipFile getDosArbitrageSmry(DateTime tdStartdate, DateTime tdEnddate, DateTime tdMarketdate, DateTime tdProfitStartdate, DateTime tdProfitEnddate, DateTime tdProfitmarketdate,
            int tnAngleselection, int tnFileType, int tncopies, string tcfilename, string OptionType, out string p_OutputType)
        {
            p_OutputType = string.Empty;
            return WriteDatFile(getDataTable("SELECT oowncode AS CCLIENTCODE, compcode AS CSCRIPCODE, SUM(CASE WHEN buysell = 'B' THEN quantity ELSE 0 END) AS NBUYQTY,"
                + " SUM(CASE WHEN buysell = 'B' THEN quantity * final_rat1 ELSE 0 END) AS NBUYVALUE, SUM(CASE WHEN buysell = 'S' THEN quantity ELSE 0 END) AS NSELLQTY,"
                + " SUM(CASE WHEN buysell = 'S' THEN quantity * final_rat1 ELSE 0 END) AS NSELLVALUE, SUM(CASE WHEN buysell = 'S' THEN quantity * final_rat1 ELSE -quantity * final_rat1 END) AS NDIFFERENCE"
                + " FROM sauda WHERE firmnumber = :firm AND dtoftran BETWEEN :dfrom AND :dto GROUP BY oowncode, compcode HAVING COUNT(DISTINCT exchcode) > 1 ORDER BY 1, 2",
                ":firm", moUser.FirmNumber, ":dfrom", tdStartdate.Date, ":dto", tdEnddate.Date), DosFileName(tcfilename));
        }
    }
}

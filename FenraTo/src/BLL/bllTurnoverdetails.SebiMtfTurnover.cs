using System.Data;
using Model;

namespace BLL
{
    public partial class bllTurnoverdetails
    {
        /// <summary>SEBI MTF files (MyService.SebiMTFDatFiles), written from its caller: per client the turnover (quantity x rate) of the
        /// trades (sauda) in tdStartdate..tdEnddate, exchange tcExchangecode and codes tcStartclientcode..tcEndclientcode when given, as a DOS file.</summary>
        public clsZipFile SebiMTFDatFiles(ModTurnoverSC toParam)
        {
            return WriteDatFile(getDataTable("SELECT oowncode, SUM(quantity * final_rat1) AS turnover FROM sauda WHERE firmnumber = :firm AND dtoftran BETWEEN :dfrom AND :dto"
                + " AND (COALESCE(CAST(:exch AS varchar), '') = '' OR exchcode = :exch) AND (COALESCE(CAST(:cfrom AS varchar), '') = '' OR oowncode BETWEEN :cfrom AND :cto)"
                + " GROUP BY oowncode ORDER BY oowncode", ":firm", moUser.FirmNumber, ":dfrom", toParam.tdStartdate.Date, ":dto", toParam.tdEnddate.Date, ":exch", toParam.tcExchangecode ?? "",
                ":cfrom", toParam.tcStartclientcode ?? "", ":cto", string.IsNullOrEmpty(toParam.tcEndclientcode) ? toParam.tcStartclientcode ?? "" : toParam.tcEndclientcode), DosFileName(""));
        }
    }
}

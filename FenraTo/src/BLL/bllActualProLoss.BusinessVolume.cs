using System;
using Model;

namespace BLL
{
    /// <summary>Business volume (MyService.DosBusinessVolume), written from its caller: per exchange the turnover (quantity x rate) and
    /// brokerage of the trades (sauda) in the period (all dates when tnEntrireDate is 1), exchange tcExchangecode unless entire, as a DOS file
    /// named in p_OutputType. The product choice has no column in sauda and chooses nothing more.</summary>
    public partial class bllActualProLoss
    {
        public clsZipFile DosBusinessVolume(int tnEntireexchange, int tnEntireProduct, string tcProductCode, string tcProdDesc, string tcExchangecode, int tnEntrireDate, DateTime tdStartdate,
            DateTime tdEnddate, int tnFileType, int tncopies, string tcfilename, string OptionType, string tcReportOutput, out string p_OutputType)
        {
            p_OutputType = DosFileName(tcfilename);
            return WriteDatFile(getDataTable("SELECT exchcode, SUM(quantity * final_rat1) AS turnover, SUM(COALESCE(nbrokerage, 0)) AS brokerage FROM sauda WHERE firmnumber = :firm"
                + " AND (:alldates = 1 OR dtoftran BETWEEN :dfrom AND :dto) AND (COALESCE(CAST(:exch AS varchar), '') = '' OR exchcode = :exch) GROUP BY exchcode ORDER BY exchcode",
                ":firm", moUser.FirmNumber, ":alldates", tnEntrireDate, ":dfrom", tdStartdate.Date, ":dto", tdEnddate.Date, ":exch", tnEntireexchange == 1 ? "" : tcExchangecode ?? ""), p_OutputType);
        }
    }
}

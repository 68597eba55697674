using System;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Internet trading turnover summary (MyService.getITTurnoverSumm), written from its caller: per terminal code of the client
    /// (ldfibs.ctermcode) the turnover (quantity x rate) and brokerage of the trades (sauda) in the period, as a DOS file; tcOutput names it.</summary>
    public partial class BLLCTCLTerminalBrok : bllBase
    {
        public BLLCTCLTerminalBrok(modUser toUser) : base(toUser) { }

        public clsZipFile DosITTurnover(DateTime tdStartdate, DateTime tdEnddate, int tnFileType, int tncopies, string tcfilename, string tcOptionType, string tcReportOutput, out string tcOutput)
        {
            tcOutput = DosFileName(tcfilename);
            return WriteDatFile(getDataTable("SELECT COALESCE(f.ctermcode, '') AS ctermcode, SUM(s.quantity * s.final_rat1) AS turnover, SUM(COALESCE(s.nbrokerage, 0)) AS brokerage"
                + " FROM sauda s LEFT JOIN ldfibs f ON f.firmnumber = s.firmnumber AND f.oowncode = s.oowncode WHERE s.firmnumber = :firm AND s.dtoftran BETWEEN :dfrom AND :dto"
                + " GROUP BY COALESCE(f.ctermcode, '') ORDER BY 1", ":firm", moUser.FirmNumber, ":dfrom", tdStartdate.Date, ":dto", tdEnddate.Date), tcOutput);
        }
    }
}

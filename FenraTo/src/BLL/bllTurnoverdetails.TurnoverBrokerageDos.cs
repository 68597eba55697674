using System.Collections.Generic;
using Model;

namespace BLL
{
    public partial class bllTurnoverdetails
    {
        /// <summary>Client turnover plus brokerage (MyService.getDosClientTurnplusbrok; MyService.GlobalReport calls it too). No caller reads a column,
        /// so the plainest query the name implies is written: per client the turnover (quantity x rate) and brokerage of the trades (sauda)
        /// from tdStartdate to tdEnddate, client tcStartclientcode..tcEndclientcode when given, as one DOS file tcfilename. The SQL
        /// fragments of the criteria, the option and the copies are not run.</summary>
        public List<clsZipFile> getDosClientTurnplusbrok(ModTurnoverSC _Turnover, string tcfilename, int tncopies, int tnFileType, string OptionTyp, out string p_OutputType, int tnAccessFrom)
        {
            p_OutputType = string.Empty;
            return new List<clsZipFile> { WriteDatFile(getDataTable("SELECT oowncode AS CCLIENTCODE, SUM(quantity * final_rat1) AS NTURNOVER, SUM(COALESCE(nbrokerage, 0)) AS NBROKERAGE"
                + " FROM sauda WHERE firmnumber = :firm AND dtoftran BETWEEN :dfrom AND :dto AND (COALESCE(CAST(:cfrom AS varchar), '') = '' OR oowncode BETWEEN :cfrom AND :cto)"
                + " GROUP BY oowncode ORDER BY oowncode",
                ":firm", moUser.FirmNumber, ":dfrom", _Turnover.tdStartdate.Date, ":dto", _Turnover.tdEnddate.Date, ":cfrom", _Turnover.tcStartclientcode ?? "",
                ":cto", string.IsNullOrEmpty(_Turnover.tcEndclientcode) ? _Turnover.tcStartclientcode ?? "" : _Turnover.tcEndclientcode), DosFileName(tcfilename)) };
        }
    }
}

using System;
using Model;

namespace BLL
{
    /// <summary>Commodity turnover DOS file: per client (codes from start to end) and exchange the traded value (quantity x rate)
    /// of the firm's commodity trades (sauda of the commodity exchanges MCX, NCDEX), in client order. The SQL Server fragment
    /// (main string), copies and file type show nothing more and are not used.</summary>
    public partial class bllCommodityTurnOver : bllBase
    {
        public bllCommodityTurnOver(modUser toUser) : base(toUser) { }

        public clsZipFile GetDosCommodityTurnOver(string tcMainstring, string tcfilename, int tncopies, int tnFileType, string tcStartCode, string tcEndCode, ref string p_OutputType)
        {
            p_OutputType = string.Empty;
            return WriteDatFile(getDataTable("SELECT oowncode AS ClientCode, exchcode AS Exchange, sum(quantity * final_rat1) AS Turnover FROM sauda WHERE firmnumber = :firm"
                + " AND exchcode IN ('MCX', 'NCDEX') AND oowncode BETWEEN :startcode AND :endcode GROUP BY oowncode, exchcode ORDER BY oowncode, exchcode",
                ":firm", moUser.FirmNumber ?? "", ":startcode", tcStartCode ?? "", ":endcode", tcEndCode ?? ""),
                System.IO.Path.GetFileName(string.IsNullOrWhiteSpace(tcfilename) ? getFileName() + ".txt" : tcfilename));
        }
    }
}

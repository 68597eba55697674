using System;
using Model;

namespace BLL
{
    /// <summary>Commodity-specific DOS file: per client (codes from start to end) and commodity (scrip) the bought and sold quantity
    /// and value of the firm's commodity trades (sauda of MCX, NCDEX), in client and commodity order. The SQL Server fragment (main
    /// string), copies and file type show nothing more and are not used.</summary>
    public partial class bllCommoditySpecific : bllBase
    {
        public bllCommoditySpecific(modUser toUser) : base(toUser) { }

        public clsZipFile GetDosCommoditySpecific(string tcMainstring, string tcfilename, int tncopies, int tnFileType, string tcStartCode, string tcEndCode, ref string p_OutputType)
        {
            p_OutputType = string.Empty;
            return WriteDatFile(getDataTable("SELECT oowncode AS ClientCode, compcode AS Commodity, sum(CASE WHEN buysell = 'B' THEN quantity ELSE 0 END) AS BuyQty,"
                + " sum(CASE WHEN buysell = 'B' THEN 0 ELSE quantity END) AS SellQty, sum(quantity * final_rat1) AS TradeValue FROM sauda WHERE firmnumber = :firm"
                + " AND exchcode IN ('MCX', 'NCDEX') AND oowncode BETWEEN :startcode AND :endcode GROUP BY oowncode, compcode ORDER BY oowncode, compcode",
                ":firm", moUser.FirmNumber ?? "", ":startcode", tcStartCode ?? "", ":endcode", tcEndCode ?? ""),
                System.IO.Path.GetFileName(string.IsNullOrWhiteSpace(tcfilename) ? getFileName() + ".txt" : tcfilename));
        }
    }
}

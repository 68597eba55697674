using System.Data;
using Model;

namespace BLL
{
    /// <summary>Portfolio position transfer. The caller shows only the file returned, so the plainest query is written: the
    /// net position per client and scrip of the trades (sauda) of the exchange (all when blank), written as the transfer file;
    /// tnOnlyPortclient = 1 keeps the clients flagged as portfolio clients (ldfibs.nportfolio = 1).</summary>
    public partial class bllPortfolioPosition : bllBase
    {
        public bllPortfolioPosition(modUser toUser) : base(toUser) { }

        public clsZipFile Myportfoliotransfer(int tnTrfsettlement, int tnOnlyPortclient, string tcExportcriteria, string tcExchangecode, string tcMethod, int tnInternalcodecompare, bool tlOnlyFile)
        {
            return WriteDatFile(getDataTable("SELECT s.oowncode AS ClientCode, s.compcode AS ScripCode, sum(CASE WHEN s.buysell = 'B' THEN s.quantity ELSE -s.quantity END) AS NetQty"
                + " FROM sauda s JOIN ldfibs f ON f.firmnumber = s.firmnumber AND f.oowncode = s.oowncode WHERE s.firmnumber = :firm"
                + " AND (CAST(:exch AS varchar) IS NULL OR s.exchcode = :exch) AND (:onlyport = 0 OR f.nportfolio = 1)"
                + " GROUP BY s.oowncode, s.compcode HAVING sum(CASE WHEN s.buysell = 'B' THEN s.quantity ELSE -s.quantity END) <> 0 ORDER BY 1, 2",
                ":firm", moUser.FirmNumber, ":exch", tcExchangecode ?? "", ":onlyport", tnOnlyPortclient), "PortfolioTransfer_" + getFileName() + ".txt");
        }
    }
}

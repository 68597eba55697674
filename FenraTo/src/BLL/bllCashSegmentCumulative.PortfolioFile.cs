using System;
using System.Data;
using Model;

namespace BLL
{
    public partial class bllCashSegmentCumulative
    {
        /// <summary>Portfolio of the clients (MyService.getPortfolioDosFile; its PDF reads the file back), written from its callers: per
        /// client and scrip the net quantity and cost of the trades (sauda) in the period, the last closing rate up to the market date and
        /// the market value; written as "p_OutputType.xml" (with schema) in the download folder. The other choices choose nothing more.</summary>
        public clsZipFile getPortfolioDosFile(DateTime tdStartdate, DateTime tdEnddate, int tnIgnorefirmnumber, int tnAngleselection, string tcBackend, string tcMainstring, string tcSubstring,
            string tcClientfilter, int tnMarkethistory, DateTime tdMarketdate, string tcFirmfilter, int tnFileType, int tncopies, string tcfilename, string tcOptionType, string tcCriteria, out string p_OutputType)
        {
            DataTable loTable = getDataTable("SELECT x.*, x.NSTOCKQUANTITY * x.NMARKETRATE AS NMARKETVALUE FROM (SELECT s.oowncode AS CCLIENTCODE, s.compcode AS CSCRIPCODE,"
                + " sum(CASE WHEN s.buysell = 'B' THEN s.quantity ELSE -s.quantity END) AS NSTOCKQUANTITY,"
                + " sum(CASE WHEN s.buysell = 'B' THEN s.quantity * s.final_rat1 ELSE -s.quantity * s.final_rat1 END) AS Cost,"
                + " coalesce((SELECT r.nrate FROM ldclosingrate r WHERE r.firmnumber = s.firmnumber AND r.compcode = s.compcode AND r.drate <= :dmarket"
                + " ORDER BY r.drate DESC LIMIT 1), 0) AS NMARKETRATE FROM sauda s WHERE s.firmnumber = :firm AND s.dtoftran BETWEEN :dfrom AND :dto"
                + " GROUP BY s.firmnumber, s.oowncode, s.compcode) x ORDER BY x.CCLIENTCODE, x.CSCRIPCODE",
                ":firm", moUser.FirmNumber, ":dfrom", tdStartdate.Date, ":dto", tdEnddate.Date, ":dmarket", tdMarketdate.Date);
            loTable.TableName = "Portfolio";
            p_OutputType = getFileNameWithoutExt();
            loTable.WriteXml(getDownloadPath("", false) + p_OutputType + ".xml", XmlWriteMode.WriteSchema);
            string lcOutputType;
            return bllRowMapper.ZipTable(loTable, "Portfolio", out lcOutputType);
        }
    }
}

using System;
using System.Data;
using System.IO;
using Model;

namespace BLL
{
    /// <summary>Bulk deals (MyService.getBulkdealdetails / getBulkdealdetailsDosFile): per client and scrip the quantity the client traded
    /// (sauda) and its share of the scrip's whole traded quantity, kept where the share reaches lnBulkPerc percent; also written as XML
    /// (download folder, the name in ZipName) that the DOS file reads back. The callers read no columns: the plainest query the name
    /// implies; the settlement filter and main/sub strings are SQL fragments that are not run.</summary>
    public partial class BLLBulkDeal : bllBase
    {
        public BLLBulkDeal(modUser toUser) : base(toUser) { }

        public clsZipFile getBulkdealdetails(string lcCashSettleFilter, double lnBulkPerc, string lcMainString, string lcSubstring)
        {
            DataTable loTable = getDataTable("SELECT * FROM (SELECT s.oowncode AS CCLIENTCODE, s.compcode AS CSCRIPCODE, sum(s.quantity) AS NQTY,"
                + " round(100 * sum(s.quantity) / (SELECT sum(t.quantity) FROM sauda t WHERE t.firmnumber = s.firmnumber AND t.compcode = s.compcode), 4) AS NPERC"
                + " FROM sauda s WHERE s.firmnumber = :firm GROUP BY s.firmnumber, s.oowncode, s.compcode) b WHERE b.NPERC >= :perc ORDER BY b.CSCRIPCODE, b.CCLIENTCODE",
                ":firm", moUser.FirmNumber, ":perc", lnBulkPerc);
            loTable.TableName = "BulkDeal";
            string lcXml = "BulkDeal_" + getFileName() + ".xml";
            loTable.WriteXml(getDownloadPath("") + lcXml, XmlWriteMode.WriteSchema);
            clsZipFile loZip = Compressor.Execute(loTable);
            loZip.ZipName = lcXml;
            return loZip;
        }

        /// <summary>The bulk deals of getBulkdealdetails (its XML FileName in the download folder) as the DOS file cOutputFileName.</summary>
        public clsZipFile getBulkdealdetailsDosFile(string FileName, DateTime TransactionDate, string cOutputFileName, int tnNoOfCopies, string Settlement, string tcAction, string BulkTrades, bool RunDate, bool RunTime)
        {
            DataTable loTable = new DataTable();
            loTable.ReadXml(getDownloadPath("") + Path.GetFileName(FileName));
            return WriteDatFile(loTable, Path.GetFileName(string.IsNullOrWhiteSpace(cOutputFileName) ? "BulkDeal_" + getFileName() + ".txt" : cOutputFileName));
        }
    }
}

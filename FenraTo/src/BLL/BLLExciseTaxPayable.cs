using System;
using System.Data;
using System.IO;
using Model;

namespace BLL
{
    /// <summary>Service tax / GST payable (MyService.getExciseTaxPayable, getExciseFile, getGSTTaxPayable, getGSTTaxExport), written
    /// from its callers: per client the brokerage (sauda.nbrokerage) and the tax charged on the trades (sauda.nservicetax) of the
    /// period, of one exchange or all (lnEntireExchange). The GST run also writes, as XML files, the client details, the income per
    /// exchange (for the journal) and the tax per state (B2C); the export prints the client details file as a "|" separated file.
    /// The SQL fragments (lcMainstring, lcSubstring), the zone, branch and region filters and the finance posting show nothing more.</summary>
    public partial class BLLExciseTaxPayable : bllBase
    {
        public BLLExciseTaxPayable(modUser toUser) : base(toUser) { }

        public clsZipFile getExciseTaxPayable(int tnAngleSelection, DateTime ldStartDate, DateTime ldEndDate, int lnEntireExchange, string lcExchange, string lcMainstring,
            string lcSubstring, int lnEntireZone, string lcZone, int lnEntireBranch, string lcBranch, int lnEntireRegion, string lcRegion)
        {
            return SavedTable(getTaxPayable(ldStartDate, ldEndDate, lnEntireExchange, lcExchange), "ExciseTaxPayable");
        }

        public clsZipFile getExciseFile(string cOutputFileName, string DateTime, int tnNoOfCopies, string Companyname, string tcAction, string FileName, DateTime StartDate, DateTime EndDate)
        {
            return DosOfSaved(FileName, cOutputFileName);
        }

        public clsZipFile getGSTTaxPayable(int tnAngleSelection, DateTime ldStartDate, DateTime ldEndDate, int lnEntireExchange, string lcExchange, string lcMainstring,
            string lcSubstring, int lnEntireZone, string lcZone, int lnEntireBranch, string lcBranch, int lnEntireRegion, string lcRegion, int tnFinancePosting, string CsvFileName,
            out string lcClientDtlXML, out string lcJvIncomeXML, out string lcB2cXml)
        {
            DataTable ldtClient = getTaxPayable(ldStartDate, ldEndDate, lnEntireExchange, lcExchange);
            XmlTable(getDataTable("SELECT exchcode AS CEXCHCODE, SUM(COALESCE(nbrokerage, 0)) AS NBROKERAGE, SUM(COALESCE(nservicetax, 0)) AS NTAX FROM sauda"
                + " WHERE firmnumber = :firm AND dtoftran BETWEEN :dfrom AND :dto AND (:entire = 1 OR exchcode = :exch) GROUP BY exchcode ORDER BY 1",
                ":firm", moUser.FirmNumber, ":dfrom", ldStartDate.Date, ":dto", ldEndDate.Date, ":entire", lnEntireExchange, ":exch", lcExchange ?? ""), "GSTJvIncome", out lcJvIncomeXML);
            XmlTable(getDataTable("SELECT COALESCE(f.cstate, '') AS CSTATE, SUM(COALESCE(s.nservicetax, 0)) AS NTAX FROM sauda s LEFT JOIN ldfibs f ON f.firmnumber = s.firmnumber AND f.oowncode = s.oowncode"
                + " WHERE s.firmnumber = :firm AND s.dtoftran BETWEEN :dfrom AND :dto AND (:entire = 1 OR s.exchcode = :exch) GROUP BY COALESCE(f.cstate, '') ORDER BY 1",
                ":firm", moUser.FirmNumber, ":dfrom", ldStartDate.Date, ":dto", ldEndDate.Date, ":entire", lnEntireExchange, ":exch", lcExchange ?? ""), "GSTB2c", out lcB2cXml);
            return XmlTable(ldtClient, "GSTClientDetails", out lcClientDtlXML);
        }

        public clsZipFile getGSTTaxExport(int tnAngleSelection, string tcXMLFileName, out string lcOutFileName, string tcJvXmlfile, string tcB2cxmlfile)
        {
            DataTable ldtClient = new DataTable();
            ldtClient.ReadXml(getDownloadPath("") + Path.GetFileName(tcXMLFileName));
            lcOutFileName = getFileName() + ".csv";
            return WriteDatFile(ldtClient, lcOutFileName);
        }

        private DataTable getTaxPayable(DateTime ldStartDate, DateTime ldEndDate, int lnEntireExchange, string lcExchange)
        {
            return getDataTable("SELECT oowncode AS CCLIENTCODE, SUM(COALESCE(nbrokerage, 0)) AS NBROKERAGE, SUM(COALESCE(nservicetax, 0)) AS NTAX FROM sauda"
                + " WHERE firmnumber = :firm AND dtoftran BETWEEN :dfrom AND :dto AND (:entire = 1 OR exchcode = :exch) GROUP BY oowncode ORDER BY 1",
                ":firm", moUser.FirmNumber, ":dfrom", ldStartDate.Date, ":dto", ldEndDate.Date, ":entire", lnEntireExchange, ":exch", lcExchange ?? "");
        }
    }
}

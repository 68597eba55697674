/*
 * Schedule, balance sheet and profit and loss each make one ledger query and differ only in the
 * table name they pass to getBalances. getBalances names the table, writes it as an XML file in
 * the download folder, hands that file name back through the out parameter and then zips the same
 * rows. getDosProfitloss skips the XML step and writes the rows straight to a flat file. Every
 * entry point reads the firm from moUser, so the constructor's user decides which firm's ledger is
 * read.
 */
using System;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Schedule, balance sheet and profit and loss of the period: per ledger account (ledger.oowncode) the debits, credits
    /// and balance (debit - credit) of the firm's entries between the dates, in account order; the XML file (download folder) holds
    /// the same rows. The SQL Server fragments (main/sub strings) and the branch/zone/region/exchange filters the callers pass show
    /// nothing more and are not run; the previous-year comparison is not drawn.</summary>
    public partial class BLLPLPeriodicalBalance : bllBase
    {
        public BLLPLPeriodicalBalance(modUser toUser) : base(toUser) { }

        public clsZipFile getSchedule(int tnAngleselection, int tnDatasessionid, string tcMainstring, string tcSubstring, DateTime tdStartdate, DateTime tdEnddate, string tcFirmFilter, string tcProductFilter, int tnEntireBranch, string tcBranchfilter, int tnEntireZone, string tcZoneFilter, int tnEntireRegion, string tcRegionFilter, int tnEntireExchange, string tcExchangeCode, int tnPreviousyearComparision, out string tcXMLFileName)
        {
            // The name given here becomes the XML root table name and the zip's report name, so
            // the three reports tell their output apart only by this string.
            return getBalances("Schedule", tdStartdate, tdEnddate, out tcXMLFileName);
        }

        public clsZipFile getBalanceSheet(int tnAngleselection, int tnDatasessionid, string tcMainstring, string tcSubstring, DateTime tdStartdate, DateTime tdEnddate, string tcFirmFilter, string tcProductFilter, int tnEntireBranch, string tcBranchfilter, int tnEntireZone, string tcZoneFilter, int tnEntireRegion, string tcRegionFilter, int tnEntireExchange, string tcExchangeCode, int tnPreviousyearComparision, string PreFinancialYear, out string tcXMLFileName)
        {
            return getBalances("BalanceSheet", tdStartdate, tdEnddate, out tcXMLFileName);
        }

        public clsZipFile getProfitloss(int tnAngleselection, int tnDatasessionid, string tcMainstring, string tcSubstring, DateTime tdStartdate, DateTime tdEnddate, string tcFirmFilter, string tcProductFilter, int tnEntireBranch, string tcBranchfilter, int tnEntireZone, string tcZoneFilter, int tnEntireRegion, string tcRegionFilter, int tnEntireExchange, string tcExchangeCode, int tnPreviousyearComparision, string PreFinancialYear, out string tcXMLFileName)
        {
            return getBalances("ProfitLoss", tdStartdate, tdEnddate, out tcXMLFileName);
        }

        public clsZipFile getDosProfitloss(int tnAngleselection, int tnDatasessionid, string tcOptionType, string tcMainstring, string tcSubstring, DateTime tdStartdate, DateTime tdEnddate, string tcFirmFilter, string tcProductFilter, int tnEntireBranch, string tcBranchfilter, int tnEntireZone, string tcZoneFilter, int tnEntireRegion, string tcRegionFilter, int tnEntireExchange, string tcExchangeCode, int tnPreviousyearComparision, string tcfilename, int tncopies, int tnFileType, string PreFinancialYear, out string p_OutputType)
        {
            // The output type is always empty here; only the flat file carries the result.
            p_OutputType = string.Empty;
            // A blank or whitespace name becomes a fresh getFileName() plus ".txt". Any given name
            // is cut to its file part, so "C:\out\pl.txt" is written as "pl.txt".
            return WriteDatFile(getBalanceTable(tdStartdate, tdEnddate), System.IO.Path.GetFileName(string.IsNullOrWhiteSpace(tcfilename) ? getFileName() + ".txt" : tcfilename));
        }

        private DataTable getBalanceTable(DateTime tdStartdate, DateTime tdEnddate)
        {
            // The ::date cast compares days only, so an entry stamped late on the end date still
            // falls inside the inclusive BETWEEN. coalesce counts missing amounts as zero. For
            // example, damount 500 and camount 200 give Debit 500, Credit 200 and Balance 300. A
            // null firm is bound as an empty string, not as null.
            return getDataTable("SELECT oowncode AS AccountCode, sum(coalesce(damount, 0)) AS Debit, sum(coalesce(camount, 0)) AS Credit, sum(coalesce(damount, 0) - coalesce(camount, 0)) AS Balance"
                + " FROM ledger WHERE firmnumber = :firm AND dtoftran::date BETWEEN :fromdate AND :todate GROUP BY oowncode ORDER BY oowncode",
                ":firm", moUser.FirmNumber ?? "", ":fromdate", tdStartdate.Date, ":todate", tdEnddate.Date);
        }

        private clsZipFile getBalances(string tcName, DateTime tdStartdate, DateTime tdEnddate, out string tcXMLFileName)
        {
            DataTable ldt = getBalanceTable(tdStartdate, tdEnddate);
            // DataTable.WriteXml needs a table name, and the name also becomes the element name in
            // the XML file.
            ldt.TableName = tcName;
            // The name is set before the file exists, and the caller uses it to find the file in
            // the download folder.
            tcXMLFileName = getFileName() + ".xml";
            // WriteSchema keeps the column types with the data, so reading the file back yields
            // numeric columns, not strings.
            ldt.WriteXml(getDownloadPath("") + tcXMLFileName, XmlWriteMode.WriteSchema);
            string lcOutputType;
            // The output type ZipTable reports is not passed on.
            return bllRowMapper.ZipTable(ldt, tcName, out lcOutputType);
        }
    }
}

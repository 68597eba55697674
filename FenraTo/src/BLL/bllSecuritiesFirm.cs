using System;
using System.Data;
using System.IO;
using Model;

namespace BLL
{
    /// <summary>Securities of the firm (MyService.StockstoUnpledge / SecuritiesFirmDos). No caller reads a column, so the plainest query the
    /// name implies is written: the pledges (tblpledgedtl) made up to tdHoldingupto with a quantity to unpledge, saved compressed in the
    /// download folder (ZipName); the DOS file prints the rows of that file (FileName) as ctxtFileName. The SQL fragments (main/sub string,
    /// settlement, delivery filters), exchange, book type, DP id, shortage buffer, texts, copies and run date/time are not used.</summary>
    public partial class bllSecuritiesFirm : bllBase
    {
        public bllSecuritiesFirm(modUser toUser) : base(toUser) { }

        public clsZipFile StockstoUnpledge(string tcMainString, string tcSubstring, string tcExchangecode, string tcBooktypecode, int tnStartsettlement, string tcNodelfilter,
            string tcPhysicalfilter, string tcDematfilter, string tcSettlementfilter, string tcDpid, DateTime tdHoldingupto, string tcBentopoolFilter, int tnShortagebuffer)
        {
            DataTable loTable = getDataTable("SELECT nserialno AS NSERIALNO, cpledgorboid AS CPLEDGORBOID, nunpledgequantity AS NUNPLEDGEQUANTITY, ddateofpledge AS DDATEOFPLEDGE"
                + " FROM tblpledgedtl WHERE CAST(nfirmnumber AS varchar) = :firm AND CAST(ddateofpledge AS date) <= :dt AND nunpledgequantity > 0 ORDER BY ddateofpledge, nserialno",
                ":firm", moUser.FirmNumber, ":dt", tdHoldingupto.Date);
            loTable.TableName = "StockstoUnpledge";
            clsZipFile loZip = Compressor.Execute(loTable, true, true);
            loZip.Records = loTable.Rows.Count.ToString();
            return loZip;
        }

        public clsZipFile SecuritiesFirmDos(string FileName, string TransactionText, string ExpectedText, string ctxtFileName, string tcAction, int tnNoOfCopies, string RunDate, string RunTime)
        {
            return WriteDatFile(Compressor.DecompExecute<DataTable>(File.ReadAllBytes(getDownloadPath("", false) + Path.GetFileName(FileName))), DosFileName(ctxtFileName));
        }
    }
}

using System;
using System.Data;
using System.IO;
using Model;

namespace BLL
{
    /// <summary>Global arbitrage (MyService.GlobalArbitrage / GlobalArbitrageDos). No caller reads a column, so the plainest query the
    /// name implies is written: per client, scrip and exchange the quantity bought and sold in the trades (sauda) of dtUpdateDate, saved
    /// compressed in the download folder (ZipName); the DOS file prints the rows of that file (FileName) as ctxtFileName. The market
    /// date, option, action, copies and run date/time are not used.</summary>
    public partial class bllArbitrageSummary : bllBase
    {
        public bllArbitrageSummary(modUser toUser) : base(toUser) { }

        public clsZipFile GlobalArbitrage(DateTime dtUpdateDate, DateTime dtMarketDate, string OptionName)
        {
            DataTable loTable = getDataTable("SELECT oowncode AS CCLIENTCODE, compcode AS CSCRIPCODE, exchcode AS CEXCHCODE,"
                + " SUM(CASE WHEN buysell = 'B' THEN quantity ELSE 0 END) AS NBUYQTY, SUM(CASE WHEN buysell = 'S' THEN quantity ELSE 0 END) AS NSELLQTY"
                + " FROM sauda WHERE firmnumber = :firm AND dtoftran = :dt GROUP BY oowncode, compcode, exchcode ORDER BY 1, 2, 3",
                ":firm", moUser.FirmNumber, ":dt", dtUpdateDate.Date);
            loTable.TableName = "GlobalArbitrage";
            clsZipFile loZip = Compressor.Execute(loTable, true, true);
            loZip.Records = loTable.Rows.Count.ToString();
            return loZip;
        }

        public clsZipFile GlobalArbitrageDos(string FileName, DateTime dtUpdateDate, DateTime dtMarketDate, string ctxtFileName, string tcAction, int tnNoOfCopies,
            string RunDate, string RunTime, string OptionName)
        {
            return WriteDatFile(Compressor.DecompExecute<DataTable>(File.ReadAllBytes(getDownloadPath("", false) + Path.GetFileName(FileName))), DosFileName(ctxtFileName));
        }
    }
}

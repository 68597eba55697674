using System;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Percentage of exchange turnover (MyService.getPercOfExchTurn, getDOSPercOfExch), written from its callers: per exchange
    /// and client the turnover of the trades (sauda) of the period and its share in percent of the exchange's turnover. The DOS file
    /// reads the period again (the file name the service hands over is not read); the option shows nothing more.</summary>
    public partial class BLLPercOfExchTurn : bllBase
    {
        public BLLPercOfExchTurn(modUser toUser) : base(toUser) { }

        public clsZipFile getPercOfExchTurn(DateTime ldStartDate, DateTime ldEndDate, String OptionName)
        {
            string lcOutputType;
            return bllRowMapper.ZipTable(getPercTable(ldStartDate, ldEndDate), "PercOfExchTurn", out lcOutputType);
        }

        public clsZipFile getDOSPercOfExch(string tcOutputFileName, int noOfCopies, string tcAction, string lcFileName, DateTime ldStartDate, DateTime ldEndDate, String OptionName)
        {
            return WriteDatFile(getPercTable(ldStartDate, ldEndDate), DosFileName(tcOutputFileName));
        }

        private DataTable getPercTable(DateTime ldStartDate, DateTime ldEndDate)
        {
            return getDataTable("SELECT exchcode AS CEXCHCODE, oowncode AS CCLIENTCODE, SUM(quantity * final_rat1) AS NTURNOVER,"
                + " ROUND(100 * SUM(quantity * final_rat1) / NULLIF(SUM(SUM(quantity * final_rat1)) OVER (PARTITION BY exchcode), 0), 2) AS NPERCENT"
                + " FROM sauda WHERE firmnumber = :firm AND dtoftran BETWEEN :dfrom AND :dto GROUP BY exchcode, oowncode ORDER BY 1, 2",
                ":firm", moUser.FirmNumber, ":dfrom", ldStartDate.Date, ":dto", ldEndDate.Date);
        }
    }
}

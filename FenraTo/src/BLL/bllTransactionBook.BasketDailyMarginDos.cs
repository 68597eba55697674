using System;
using System.Data;
using Model;

namespace BLL
{
    public partial class bllTransactionBook
    {
        /// <summary>Basket of the date (MyService.getDosBasket): the firm's trades of tdTransactiondate (sauda) per client, scrip and side,
        /// quantity and value summed, as the DOS file tcfilename. The callers show nothing more: the basket file tcFilename, the option
        /// and the copies are not used.</summary>
        public clsZipFile getDosBasket(string tcFilename, DateTime tdTransactiondate, int tnFileType, int tncopies, string tcfilename, string OptionType, out string p_OutputType)
        {
            p_OutputType = string.Empty;
            return WriteDatFile(getDataTable("SELECT oowncode AS CCLIENTCODE, compcode AS CSCRIPCODE, buysell AS CBUYSELL, SUM(quantity) AS NQTY, SUM(quantity * final_rat1) AS NVALUE"
                + " FROM sauda WHERE firmnumber = :firm AND dtoftran = :dt GROUP BY oowncode, compcode, buysell ORDER BY 1, 2, 3",
                ":firm", moUser.FirmNumber, ":dt", tdTransactiondate.Date), DosFileName(tcfilename));
        }

        /// <summary>Daily transactions (MyService.getDailyTransactionDos): the firm's trades (sauda) from DtStartDate to DtEndDate, one line
        /// each, as the DOS file tcfilename. The settlement / book type filters (SQL fragments), the option and the copies are not run.</summary>
        public clsZipFile getDosDailyTransaction(int tnAngleselection, string tcCashsettlementfilter, string tcFosettlementfilter, DateTime tdTransactiondate, string tcExchBooktyp,
            string tcTrnsactionType, int tnFileType, int tncopies, string tcfilename, string OptionType, out string p_OutputType, DateTime DtStartDate, DateTime DtEndDate)
        {
            p_OutputType = string.Empty;
            return WriteDatFile(getDataTable("SELECT dtoftran AS DTRANDATE, oowncode AS CCLIENTCODE, exchcode AS CEXCHCODE, compcode AS CSCRIPCODE, buysell AS CBUYSELL, quantity AS NQTY, final_rat1 AS NRATE"
                + " FROM sauda WHERE firmnumber = :firm AND dtoftran BETWEEN :dfrom AND :dto ORDER BY dtoftran, oowncode, compcode",
                ":firm", moUser.FirmNumber, ":dfrom", DtStartDate.Date, ":dto", DtEndDate.Date), DosFileName(tcfilename));
        }

        /// <summary>Margin (MyService.getDosMargin): the clients' margin required and available (ldclientmargin) from tdStartdate to tdEnddate,
        /// as the DOS file tcfilename; the option and the copies are not used.</summary>
        public clsZipFile getDosMargin(DateTime tdStartdate, DateTime tdEnddate, int tnFileType, int tncopies, string tcfilename, string OptionType, out string p_OutputType)
        {
            p_OutputType = string.Empty;
            return WriteDatFile(getDataTable("SELECT dtoftran AS DTRANDATE, oowncode AS CCLIENTCODE, nmarginrequired AS NMARGINREQUIRED, nmarginavailable AS NMARGINAVAILABLE"
                + " FROM ldclientmargin WHERE firmnumber = :firm AND dtoftran BETWEEN :dfrom AND :dto ORDER BY dtoftran, oowncode",
                ":firm", moUser.FirmNumber, ":dfrom", tdStartdate.Date, ":dto", tdEnddate.Date), DosFileName(tcfilename));
        }
    }
}

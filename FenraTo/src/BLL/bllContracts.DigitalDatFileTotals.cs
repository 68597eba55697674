using System;
using System.Data;
using Model;

namespace BLL
{
    public partial class bllContracts
    {
        /// <summary>The digital-contract clients of the date (as Globaldigitalclientfilter: ldfibs.cdigital = 'Y' with a trade in
        /// sauda) written as the contract dat file (in tcDownloadDir when given); the invoice/segment selections are SQL Server
        /// fragments that are not run.</summary>
        public clsZipFile Contdigitalclifilter(DateTime tdDate, int tnCategory, int tnSubCategory, string tcName, string tcClient, string tcClientType, int tnSubBrokerCode,
            int tnInvestorCode, string tcSelect, string tcSelect1, double tnFromSegment, double tnToSegment, int tnMerged, int tnDigital, double tnAttach, int tnOption,
            string tcSelect5, int tnFlag, string tcDownloadDir, int tnOpt1 = 0, int tnOpt2 = 0, int tnOpt3 = 0, int tnOpt4 = 0)
        {
            DataTable loTable = base.getDataTable("SELECT DISTINCT f.oowncode AS CCLIENTCODE, f.fibsacct AS CCLIENTNAME, f.emailid AS CEMAIL FROM ldfibs f JOIN sauda s ON s.firmnumber = f.firmnumber AND s.oowncode = f.oowncode"
                + " WHERE f.firmnumber = :firm AND f.cdigital = 'Y' AND s.dtoftran = :dt ORDER BY 1", ":firm", moUser.FirmNumber, ":dt", tdDate.Date);
            clsZipFile loFile = WriteDatFile(loTable, "ContractDigital_" + getFileName() + ".dat");
            if (string.IsNullOrWhiteSpace(tcDownloadDir) || !System.IO.Directory.Exists(tcDownloadDir)) return loFile;
            System.IO.File.Copy(loFile.Path, System.IO.Path.Combine(tcDownloadDir, loFile.ZipName), true);
            return loFile;
        }

        /// <summary>Contract totals of the date per client (sauda: buy and sell value, brokerage) of the exchange tcExchange
        /// (all when blank), for the contract generation of LDMirorelService.AutoContractGeneration.</summary>
        public DataTable getContractBillData(DateTime tdDate, string tcExchange)
        {
            return base.getDataTable("SELECT s.oowncode AS CCLIENTCODE, MAX(f.fibsacct) AS CCLIENTNAME, MAX(f.emailid) AS CEMAIL, MAX(s.exchcode) AS CEXCH,"
                + " SUM(CASE WHEN s.buysell = 'B' THEN s.quantity * s.final_rat1 ELSE 0 END) AS NBUYVALUE, SUM(CASE WHEN s.buysell = 'S' THEN s.quantity * s.final_rat1 ELSE 0 END) AS NSELLVALUE,"
                + " SUM(COALESCE(s.nbrokerage, 0)) AS NBROKERAGE"
                + " FROM sauda s LEFT JOIN ldfibs f ON f.firmnumber = s.firmnumber AND f.oowncode = s.oowncode WHERE s.firmnumber = :firm AND s.dtoftran = :dt"
                + " AND (COALESCE(CAST(:exch AS varchar), '') = '' OR s.exchcode = :exch) GROUP BY s.oowncode ORDER BY 1", ":firm", moUser.FirmNumber, ":dt", tdDate.Date, ":exch", tcExchange ?? "");
        }
    }
}

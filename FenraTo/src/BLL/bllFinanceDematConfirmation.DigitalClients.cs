using System;
using System.Data;
using Model;

namespace BLL
{
    public partial class bllFinanceDematConfirmation
    {
        /// <summary>The clients of the finance + demat statement (LDMirorelService.AutoFinanceDemat names each one's PDF from
        /// cLedgerName): the clients with ledger entries between the dates (tnOnlyClient 1 keeps trading clients); the other
        /// filters show no use at the caller.</summary>
        public DataTable getClientFDInfo(string tcSub, int tnFlag, DateTime tdStart, DateTime tdEnd, int tnOnlyClient, int tnOptCode, int tnParticularExchange,
            string tcExchangeName, object toFilter, int tnPrintWithoutTxn, int tnEconfirmFlag, int tnOnlyactiveclients)
        {
            return getDataTable("SELECT DISTINCT f.oowncode AS cLedgerName, f.fibsacct AS cClientName FROM ledger l JOIN ldfibs f ON f.firmnumber = l.firmnumber AND f.oowncode = l.oowncode"
                + " WHERE l.firmnumber = :firm AND l.dtoftran BETWEEN :dfrom AND :dto AND (:onlycl = 0 OR f.ntradingclient = 1) ORDER BY 1",
                ":firm", moUser.FirmNumber, ":dfrom", tdStart.Date, ":dto", tdEnd.Date.AddDays(1).AddSeconds(-1), ":onlycl", tnOnlyClient);
        }

        /// <summary>The digital clients' dat file of GetFinancedigitalclifilter, as the zip record the caller reads the name of.</summary>
        public clsZipFile Financedigitalclifilter(string tcSub, int tnFlag, DateTime tdStart, DateTime tdEnd, int tnOnlyClient, int tnCategory, string tcFilter,
            string tcNamingConvention, int tnIncludeMargin, int tnPrintWithoutTxn, int tnOnlyactiveclients, string tcDatFilePath)
        {
            string lcPath = GetFinancedigitalclifilter(tcSub, tnFlag, tdStart, tdEnd, tnOnlyClient, tnCategory, tcFilter, tcNamingConvention, tnIncludeMargin, tnPrintWithoutTxn, tnOnlyactiveclients, tcDatFilePath);
            return new clsZipFile { Path = lcPath, ZipName = System.IO.Path.GetFileName(lcPath) };
        }
    }
}

using System;
using System.Collections.Generic;
using System.Data;
using Model;

namespace BLL
{
    public partial class BLLDebitCreditNote
    {
        /// <summary>Client AGTS (MyService.getClientAGTSReport; getClientATGSEntirePDF reads the file back), written from its callers: the
        /// clients (ldfibs) with trades (sauda) in the period, exchange tcExchangecode unless entire, codes tcStartclientcode..tcEndclientcode
        /// when given; the list compressed into a file of the download folder named in tcXMLFileName. The other filters choose nothing more.</summary>
        public clsZipFile getClientAGTSReport(int tnEntireexchange, string tcExchangecode, int tnEntirebooktype, string tcBooktypecode, int tnStartsettlement, int tnEndSettlement,
            DateTime tdStartdate, DateTime tdEnddate, int tnIgnorefirmnumber, int tnAngleSelection, string tcMainString, string tcSubString, int tnIgnoreexchange, string tcHavingfilter,
            string tcTransactiontype, bool tlIgnorebroughtforward, string tcClientfilter, int tnIgnoreExtra, int tnMarkethistory, DateTime tdMarketdate, string tcProductfilter,
            string tcScripfilter, out string tcXMLFileName, int tnNonemailclientonly, string tcStartclientcode, string tcEndclientcode, string tcStartclientname, string tcEndclientname)
        {
            List<ClientAGTSReportSC> loList = bllRowMapper.Fill<ClientAGTSReportSC>(getDataTable("SELECT f.oowncode AS cclientcode, f.oowncode AS clientcode, f.fibsacct AS cclientname,"
                + " f.caddress1, f.caddress2, f.caddress3 FROM ldfibs f WHERE f.firmnumber = :firm AND f.oowncode IN (SELECT s.oowncode FROM sauda s WHERE s.firmnumber = :firm"
                + " AND s.dtoftran BETWEEN :dfrom AND :dto AND (COALESCE(CAST(:exch AS varchar), '') = '' OR s.exchcode = :exch))"
                + " AND (COALESCE(CAST(:cfrom AS varchar), '') = '' OR f.oowncode BETWEEN :cfrom AND :cto) ORDER BY f.oowncode",
                ":firm", moUser.FirmNumber, ":dfrom", tdStartdate.Date, ":dto", tdEnddate.Date, ":exch", tnEntireexchange == 1 ? "" : tcExchangecode ?? "",
                ":cfrom", tcStartclientcode ?? "", ":cto", string.IsNullOrEmpty(tcEndclientcode) ? tcStartclientcode ?? "" : tcEndclientcode));
            clsZipFile loZip = Compressor.Execute(loList, true, true);
            tcXMLFileName = loZip.ZipName;
            loZip.Records = loList.Count.ToString();
            return loZip;
        }

        /// <summary>NBFC ledger and stock (MyService.getNBFCLedgerStock), written from its caller: per client the ledger balance (debit -
        /// credit) up to the transaction date (tdTransaction, dd/MM/yyyy; all when blank), as an XML file named in tcXMLFileName.</summary>
        public clsZipFile getNBFCLedgerStock(ModBankSumParamSC toParam, out string tcXMLFileName)
        {
            DateTime ldTo;
            if (!System.DateTime.TryParseExact(toParam.tdTransaction, datefmt, null, System.Globalization.DateTimeStyles.None, out ldTo)) ldTo = System.DateTime.MaxValue.Date;
            return XmlTable(getDataTable("SELECT oowncode, SUM(COALESCE(damount, 0) - COALESCE(camount, 0)) AS nbalance FROM ledger WHERE firmnumber = :firm AND dtoftran <= :dto"
                + " GROUP BY oowncode ORDER BY oowncode", ":firm", moUser.FirmNumber, ":dto", ldTo), "NBFCLedgerStock", out tcXMLFileName);
        }
    }
}

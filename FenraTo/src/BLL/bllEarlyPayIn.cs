using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Model;

namespace BLL
{
    /// <summary>Early pay-in instructions (MyService.GetEarlyDpDetails, GetEarlypayIn, getEarlypayinDosFile), written from the callers:
    /// the DPs of the firm's demat movements; the clients' sales (sauda, buysell S) of the exchange up to the transaction date, per client,
    /// scrip and settlement; the DOS file of the instructions the caller hands over (DP name, DP ID, market type, settlement and
    /// execution date first, then one line per instruction). lstNotional (instructions beyond the actual deliveries) stays empty: no rule
    /// for it stands in the repository. The serial range, ordering and settlement filters choose nothing more.</summary>
    public partial class bllEarlyPayIn : bllBase
    {
        public bllEarlyPayIn(modUser toUser) : base(toUser) { }

        public clsZipFile GetDpName()
        {
            string lcOutputType;
            return bllRowMapper.ZipTable(getDataTable("SELECT DISTINCT dpcode, dpid FROM demat WHERE firmnumber = :firm ORDER BY dpcode, dpid", ":firm", moUser.FirmNumber), "DpName", out lcOutputType);
        }

        public clsZipFile GetEarlypayIn(int tnLastserialno, string tcDpid, string tcDepository, int tnOptionselected, string tcExchangecode, DateTime tdExecutiondate, int tnEntireserialno,
            int tnStartserial, int tnEndserial, string tcCashsettlementfilter, string tcExcashsettlementfilter, string tcOperation, int tnReinitialize, int tnClubisin, string tcOrderby,
            string tcDematsettlementfilter, bool tlPrincipaltoearlypayin, DateTime tdTransactiondate)
        {
            string lcOutputType;
            return bllRowMapper.ZipTable(getDataTable("SELECT oowncode, compcode, exchcode AS cexchcode, market AS cmarkettype, vallan, SUM(quantity) AS nquantity FROM sauda"
                + " WHERE firmnumber = :firm AND buysell = 'S' AND (COALESCE(CAST(:exch AS varchar), '') = '' OR exchcode = :exch) AND dtoftran <= :dto"
                + " GROUP BY oowncode, compcode, exchcode, market, vallan ORDER BY oowncode, compcode",
                ":firm", moUser.FirmNumber, ":exch", tcExchangecode ?? "", ":dto", tdTransactiondate.Date), "EarlyPayIn", out lcOutputType);
        }

        public clsZipFile getEarlypayinDosFile(string DpName, string tcAction, string Address, string DpId, string MarketType, string Vallan, DateTime Executiondate, string SerialNo,
            int tnNoOfCopies, int lnExtraBlankLine, string tcFilenName, List<EarlyPayinSC> lstEarlypayin, int tnActualDeliveries, out List<EarlyPayinSC> lstNotional)
        {
            lstNotional = new List<EarlyPayinSC>();
            string lcPath = getDownloadPath("") + DosFileName(tcFilenName);
            List<string> laLines = new List<string> { DpName + "|" + DpId + "|" + MarketType + "|" + Vallan + "|" + Executiondate.ToString(datefmt) };
            laLines.AddRange((lstEarlypayin ?? new List<EarlyPayinSC>()).Select(x => x.CEXCHCODE + "|" + x.CMARKETTYPE + "|" + x.CMAINMEMBER + "|" + x.CCMPOOLACCTID));
            File.WriteAllLines(lcPath, laLines);
            return new clsZipFile { Path = lcPath, ZipName = Path.GetFileName(lcPath), Records = (laLines.Count - 1).ToString() };
        }
    }
}

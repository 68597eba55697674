using System;
using Model;

namespace BLL
{
    /// <summary>Actual demat data of the DP: the DP instructions of type ACTUALDEMAT executed on the day (see bllBase.DpInstructionList),
    /// and their DOS print-out (header: company, DP and DP id, CM client id and market type, execution day). Written from its callers
    /// (MyService.PayoutMastersDos): the slip book, parent broker, club/order/market-value choices, "for last" and the action show nothing more and are not used.</summary>
    public partial class bllActualDematData : bllBase
    {
        public bllActualDematData(modUser toUser) : base(toUser) { }

        public clsZipFile GetActualDematData(long tnLastserialno, string tcSlipbookxmlfile, string tcDpid, string tcDepository, int tnOptionselected, string tcExchangecode, DateTime tdExecutiondate, int tnEntireserialno, long tnStartserial, long tnEndserial, string tcParentbroker, string tcOperation, int tnReinitialize, int tnClubisin, string tcOrderby, double tnMarketvalue)
        {
            return DpInstructionList("ACTUALDEMAT", tdExecutiondate, tnEntireserialno, tnStartserial, tnEndserial);
        }

        public clsZipFile getActualDematDataDosFile(string _listFileName, string Depositor, string DPID, string CMCLIENTID, string MarketType, DateTime ExecutionDate, string ForLast, string cOutputFileName, int tnNoOfCopies, string tcCompnayName, string tcAction, bool ExtraBlankLine)
        {
            return DosFromList(_listFileName, cOutputFileName, tnNoOfCopies, ExtraBlankLine, tcCompnayName, Depositor + " " + DPID, CMCLIENTID + " " + MarketType, ExecutionDate.ToString(datefmt));
        }
    }
}

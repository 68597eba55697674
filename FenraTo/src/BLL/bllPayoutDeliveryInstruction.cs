using System;
using System.Collections.Generic;
using Model;

namespace BLL
{
    /// <summary>Payout delivery instructions of the DP: the DP instructions of type PAYOUT executed on the day (see bllBase.DpInstructionList),
    /// and their DOS print-out (header: DP name when asked, DP id, execution day). Written from its callers (MyService.PayoutMastersDos): the slip book,
    /// parent broker, club/order/market-value/client-type choices, the action and user state show nothing more and are not used.</summary>
    public partial class bllPayoutDeliveryInstruction : bllBase
    {
        public bllPayoutDeliveryInstruction(modUser toUser) : base(toUser) { }

        public clsZipFile GetPayoutInstruction(long tnLastserialno, string tcSlipbookxmlfile, string tcDpid, string tcDepository, int tnOptionselected, string tcExchangecode, DateTime tdExecutiondate, int tnEntireserialno, long tnStartserial, long tnEndserial, string tcParentbroker, string tcOperation, int tnReinitialize, int tnClubisin, string tcOrderby, double tnMarketvalue, int tnClienttype)
        {
            return DpInstructionList("PAYOUT", tdExecutiondate, tnEntireserialno, tnStartserial, tnEndserial);
        }

        public List<clsZipFile> getPayoutInstructionDosFile(string _listFileName, string Depositor, string DPID, DateTime ExecutionDate, string cOutputFileName, int tnNoOfCopies, string tcAction, string vUserState, bool ExtraBlankLine, bool DpName)
        {
            return new List<clsZipFile> { DosFromList(_listFileName, cOutputFileName, tnNoOfCopies, ExtraBlankLine, (DpName ? Depositor + " " : "") + DPID, ExecutionDate.ToString(datefmt)) };
        }
    }
}

using System;
using Model;

namespace BLL
{
    /// <summary>Inter-settlement transfers: the DP instructions of type INTERSETTLEMENT executed on the day (see bllBase.DpInstructionList),
    /// and their DOS print-out (header: company, DP and DP id, execution day). Written from the callers (MyService.PayoutMastersDos): the slip book, parent
    /// broker, club/order/market-value choices and the action show nothing more and are not used.</summary>
    public partial class bllInterSettlementTransfer
    {
        public clsZipFile GetInterSettlementTransfer(long tnLastserialno, string tcSlipbookxmlfile, string tcDpid, string tcDepository, int tnOptionselected, string tcExchangecode, DateTime tdExecutiondate, int tnEntireserialno, long tnStartserial, long tnEndserial, string tcParentbroker, string tcOperation, int tnReinitialize, int tnClubisin, string tcOrderby, double tnMarketvalue)
        {
            return DpInstructionList("INTERSETTLEMENT", tdExecutiondate, tnEntireserialno, tnStartserial, tnEndserial);
        }

        public clsZipFile getInterSettlementDosFile(string Depositor, string DPID, string FileName, DateTime ExecutionDate, string cOutputFileName, int tnNoOfCopies, string tcCompnayName, string tcAction)
        {
            return DosFromList(FileName, cOutputFileName, tnNoOfCopies, false, tcCompnayName, Depositor + " " + DPID, ExecutionDate.ToString(datefmt));
        }
    }
}

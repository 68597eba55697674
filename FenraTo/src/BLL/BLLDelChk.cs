using System;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Delivery brokerage check (MyService.getDeliverybrokeragecheck, DosDelBrokChkFileCreation), written from its callers (no
    /// caller reads a column): the trades (sauda) of the firm with their value (quantity x rate), brokerage and brokerage as a percentage
    /// of the value, in client, date and scrip order; the DOS file takes the trades of the transaction date. The settlement filter is an
    /// SQL fragment and is not run.</summary>
    public partial class BLLDelChk : bllBase
    {
        public BLLDelChk(modUser toUser) : base(toUser) { }

        public clsZipFile getDeliverybrokeragecheck(String tcSettlementfilter)
        {
            string lcOutput;
            return bllRowMapper.ZipTable(Trades(0, System.DateTime.Today), "DeliveryBrokerageCheck", out lcOutput);
        }

        public clsZipFile DosDelChkFileCreation(String cZipFileName, String calledFor, int tnCopies, String CompName, String tcOutputFilename, DateTime tcTransactionDate)
        {
            return WriteDatFile(Trades(1, tcTransactionDate), DosFileName(tcOutputFilename));
        }

        private DataTable Trades(int tnOneDate, DateTime tdDate)
        {
            return getDataTable("SELECT s.oowncode AS Oowncode, s.dtoftran AS TradeDate, s.compcode AS Compcode, s.buysell AS BuySell, s.quantity AS Quantity, s.final_rat1 AS Rate,"
                + " s.quantity * s.final_rat1 AS TradeValue, coalesce(s.nbrokerage, 0) AS Brokerage, round(100 * coalesce(s.nbrokerage, 0) / nullif(s.quantity * s.final_rat1, 0), 4) AS BrokeragePercent"
                + " FROM sauda s WHERE s.firmnumber = :firm AND (:onedate = 0 OR s.dtoftran = :dt) ORDER BY s.oowncode, s.dtoftran, s.compcode",
                ":firm", moUser.FirmNumber, ":onedate", tnOneDate, ":dt", tdDate.Date);
        }
    }
}

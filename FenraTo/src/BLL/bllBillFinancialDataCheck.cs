using System;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Checks before the bill-plus-finance file (LDMirorelService.getBillFinancialFile answers "Bill Generation Should be
    /// Completed" when rows come back). Nothing shows the check, so the plainest one its caller implies: the clients traded
    /// (sauda) on the date that have no bill (ldclientbill) of that date.</summary>
    public partial class bllBillFinancialDataCheck : bllBase
    {
        public bllBillFinancialDataCheck(modUser toUser) : base(toUser) { }

        public DataTable billplusfinance(DateTime tdTransactiondate)
        {
            return getDataTable("SELECT DISTINCT s.oowncode FROM sauda s WHERE s.firmnumber = :firm AND s.dtoftran = :dt AND NOT EXISTS"
                + " (SELECT 1 FROM ldclientbill b WHERE b.firmnumber = s.firmnumber AND b.oowncode = s.oowncode AND b.dbilldate = :dt) ORDER BY 1",
                ":firm", moUser.FirmNumber, ":dt", tdTransactiondate.Date);
        }
    }
}

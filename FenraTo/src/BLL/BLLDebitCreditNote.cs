using System;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Debit / credit notes of the clients' ledger (ledger, narration in cnarration).</summary>
    public partial class BLLDebitCreditNote : bllBase
    {
        public BLLDebitCreditNote(modUser toUser) : base(toUser) { }

        /// <summary>Ledger entries of the vouchers tcFromVoucher..tcToVoucher (all when blank) of the period and client
        /// (all when blank): tnOption 1 the debit notes (debit entries), 2 the credit notes (credit entries), else both.
        /// tcMessage gets "No Record Found!" when nothing matches.</summary>
        public DataTable getVoucherdetailsRPT(int tnOption, string tcClientName, string tcSpParameter, DateTime tdStartDate, DateTime tdEndDate, int tnType, string tcFromVoucher, string tcToVoucher, string tcClientCode,
            string tcFilter1, string tcFilter2, string tcFilter3, string tcFilter4, string tcFilter5, out string tcMessage)
        {
            DataTable loTable = getDataTable("SELECT l.voucher AS VoucherNo, l.dtoftran AS VoucherDate, l.oowncode AS ClientCode, f.fibsacct AS ClientName, l.cnarration AS Narration, l.damount AS Debit, l.camount AS Credit"
                + " FROM ledger l LEFT JOIN ldfibs f ON f.firmnumber = l.firmnumber AND f.oowncode = l.oowncode WHERE l.firmnumber = :firm AND l.dtoftran BETWEEN :dfrom AND :dto"
                + " AND (COALESCE(CAST(:vfrom AS varchar), '') = '' OR l.voucher BETWEEN :vfrom AND :vto) AND (COALESCE(CAST(:code AS varchar), '') = '' OR l.oowncode = :code)"
                + " AND (:opt NOT IN (1, 2) OR (:opt = 1 AND coalesce(l.damount, 0) > 0) OR (:opt = 2 AND coalesce(l.camount, 0) > 0)) ORDER BY l.voucher, l.dtoftran",
                ":firm", moUser.FirmNumber, ":dfrom", tdStartDate.Date, ":dto", tdEndDate.Date.AddDays(1).AddSeconds(-1), ":vfrom", tcFromVoucher ?? "", ":vto", string.IsNullOrEmpty(tcToVoucher) ? tcFromVoucher ?? "" : tcToVoucher,
                ":code", tcClientCode ?? "", ":opt", tnOption);
            tcMessage = loTable.Rows.Count > 0 ? "" : "No Record Found!";
            return loTable;
        }
    }
}

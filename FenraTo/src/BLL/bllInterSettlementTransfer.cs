using System;
using Model;

namespace BLL
{
    /// <summary>Pledge instructions: the firm's DP instructions of type PLEDGE executed on the day, within the serial (slip) range
    /// unless the entire range is asked, in slip order. The market date shows nothing more and is not used.</summary>
    public partial class bllInterSettlementTransfer : bllBase
    {
        public bllInterSettlementTransfer(modUser toUser) : base(toUser) { }

        public clsZipFile PledgeInstruction(int tnEntireserial, int tnStartserialno, int tnEndserialno, DateTime tdExecutiondate, DateTime tdMarketdate)
        {
            string p;
            return bllRowMapper.ZipTable(getDataTable("SELECT cslipno, cclientboid, ccounterboid, cisincode, nqty FROM tbldpinstruction WHERE nfirmnumber::text = :firm AND ctrantype = 'PLEDGE'"
                + " AND dexecutiondate::date = :exec AND (:entire = 1 OR cslipno::numeric BETWEEN :startno AND :endno) ORDER BY cslipno",
                ":firm", moUser.FirmNumber ?? "", ":exec", tdExecutiondate.Date, ":entire", tnEntireserial, ":startno", tnStartserialno, ":endno", tnEndserialno), "PledgeInstruction", out p);
        }
    }
}

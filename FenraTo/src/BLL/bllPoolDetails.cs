using Model;

namespace BLL
{
    /// <summary>Pool details (MyService.getPoolDetailsRpt), written from its caller: the holdings of the firm's beneficiary / pool accounts
    /// (ldbenholding) on their latest holding date, per account and ISIN (the parameter object carries no filter).</summary>
    public partial class bllPoolDetails : bllBase
    {
        public bllPoolDetails(modUser toUser) : base(toUser) { }

        public clsZipFile getPoolDetails(PoolDetailsparam toParam)
        {
            string lcOutputType;
            return bllRowMapper.ZipTable(getDataTable("SELECT h.cbenaccount, h.cdepository, h.cisincode, h.nquantity FROM ldbenholding h WHERE h.cfirmnumber = :firm"
                + " AND h.dholdingdate = (SELECT MAX(x.dholdingdate) FROM ldbenholding x WHERE x.cfirmnumber = h.cfirmnumber AND x.cbenaccount = h.cbenaccount)"
                + " ORDER BY h.cbenaccount, h.cisincode", ":firm", moUser.FirmNumber), "PoolDetails", out lcOutputType);
        }
    }
}

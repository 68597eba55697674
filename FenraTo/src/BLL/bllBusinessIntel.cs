using System;
using Model;

namespace BLL
{
    /// <summary>Pledge holding (MyService.getPledgeHolding), written from its caller: the pledges (tblpledgedtl) of the firm made up to
    /// tdHoldingupto, one line each. The pledge, branch, region and zone filters and the market date show nothing more.</summary>
    public partial class bllBusinessIntel : bllBase
    {
        public bllBusinessIntel(modUser toUser) : base(toUser) { }

        public clsZipFile GetPledgeDetails(DateTime tdHoldingupto, DateTime tdMarketdate, string tcPledgefilter, int tnEntirebranch, string tcBranchfilter, int tnEntireregion,
            string tcRegionfilter, int tnEntirezone, string tcZonefilter)
        {
            string lcOutputType;
            return bllRowMapper.ZipTable(getDataTable("SELECT nserialno, cpledgorboid, nunpledgequantity, ddateofpledge FROM tblpledgedtl WHERE nfirmnumber::text = :firm"
                + " AND ddateofpledge::date <= :upto ORDER BY ddateofpledge, nserialno", ":firm", moUser.FirmNumber ?? "", ":upto", tdHoldingupto.Date), "PledgeHolding", out lcOutputType);
        }
    }
}

using System;
using Model;

namespace BLL
{
    public partial class bllBeneficiaryHolding
    {
        /// <summary>Beneficiary holding (MyService.getBeneficiaryholding), written from its caller: per beneficiary account and ISIN the
        /// holding on tdTransactiondate (ldbenholding) of the firm's depository accounts, or of the chosen depository (tnEntireexchange 0).
        /// The beneficiary, branch, region and zone filters, the market date and the option show nothing more.</summary>
        public clsZipFile getBenHolding(int tnEntireexchange, string tcExchange, DateTime tdTransactiondate, string tcBeneficiaryfilter, int tnEntirebranch, string tcBranchfilter,
            int tnEntireregion, string tcRegionfilter, int tnEntirezone, string tcZonefilter, DateTime tdMarketdate, string tcopt)
        {
            string lcOutputType;
            return bllRowMapper.ZipTable(getDataTable("SELECT cdepository, cbenaccount, oowncode, cisincode, nquantity FROM ldbenholding WHERE cfirmnumber = :firm AND dholdingdate = :holding"
                + " AND (:entire = 1 OR cdepository = :exchange) ORDER BY cbenaccount, cisincode",
                ":firm", moUser.FirmNumber ?? "", ":holding", tdTransactiondate.Date, ":entire", tnEntireexchange, ":exchange", tcExchange ?? ""), "BenHolding", out lcOutputType);
        }
    }
}

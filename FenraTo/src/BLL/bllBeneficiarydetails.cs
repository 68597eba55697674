using System;
using Model;

namespace BLL
{
    /// <summary>Beneficiary transaction statement (MyService.getBenTransactionstmt), written from its caller: the depository transactions
    /// (tbldptransaction) of the firm from tdStartdate to tdEnddate, of one transaction type (tcUploadTrantype) or all when blank.
    /// The exchange, beneficiary, scrip, client, branch, region and zone filters, the direct pay-out and notional choices and the
    /// market date show nothing more.</summary>
    public partial class bllBeneficiarydetails : bllBase
    {
        public bllBeneficiarydetails(modUser toUser) : base(toUser) { }

        public clsZipFile GetBeneficiarydet(int tnEntireexchange, string tcExchange, DateTime tdStartdate, DateTime tdEnddate, string tcBeneficiaryfilter, int tnInclDirectpayout,
            string tcUploadTrantype, string tcScripfilter, string tcClientfilter, int tnEntirebranch, string tcBranchfilter, int tnEntireregion, string tcRegionfilter,
            int tnEntirezone, string tcZonefilter, string tcOptionType, DateTime tdMarketdate, int tnIncludenotionalentries)
        {
            string lcOutputType;
            return bllRowMapper.ZipTable(getDataTable("SELECT cclientboid, dtransactiondate, ctransno, cisincode, ctrantype, cnarration, ncreditqty, ndebitqty FROM tbldptransaction"
                + " WHERE nfirmnumber::text = :firm AND dtransactiondate::date BETWEEN :dfrom AND :dto AND (COALESCE(CAST(:trantype AS varchar), '') = '' OR ctrantype = :trantype)"
                + " ORDER BY cclientboid, dtransactiondate, ctransno", ":firm", moUser.FirmNumber ?? "", ":dfrom", tdStartdate.Date, ":dto", tdEnddate.Date, ":trantype", tcUploadTrantype ?? ""),
                "BenTransaction", out lcOutputType);
        }
    }
}

namespace Model.MainReport
{
    // Members of the contract rows CommonContractSingleCORPN reads: the row's exchange, clearing book
    // type and sort order (ONE633/spread pages), the corporation's names, belly, grade and planting flag (summary split), rate,
    // service-tax amount and rate type, info3 (DP or NONDP), status and id proof, company code, and the
    // page count a rendered contract takes.
    public partial class CpmmonContractEntity
    {
        public string ExchangeCode { get; set; }
        public string CCLEARBOOKTYPECODE { get; set; }
        public string NSORTORDER { get; set; }
        public string CorporationChName { get; set; }
        public string CorporationEnName { get; set; }
        public string Belly { get; set; }
        public string Grade { get; set; }
        public string IsPlantings { get; set; }
        public double Exchangerate { get; set; }
        public double STAmt { get; set; }
        public int CRPType { get; set; }
        public string info3 { get; set; }
        public string Status { get; set; }
        public string IdProofNo { get; set; }
        public string CMP_CODE { get; set; }
        public int PageCount { get; set; }
    }
}

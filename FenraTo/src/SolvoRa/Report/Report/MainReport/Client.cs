namespace SolvoRa.Report.Report.MainReport
{
    // One client's name, address, code and page range in a contract-note batch: the rows the contract-note variants
    // (CommonContractLordaVex, CommonContractLanrorexCORPN) split their pages by and hand to InlandLetter. Written from
    // those callers (it stands nowhere else).
    public class Client
    {
        public string ClientName { get; set; }
        public string ClientAddress { get; set; }
        public string Code { get; set; }
        public bool pbIsInLand { get; set; }
        public int StartIndex { get; set; }
    }
}

using Model.MainReport;

namespace SolvoRa.Report.Report.MainReport
{
    /// <summary>
    /// One contract of a rendered batch and its page range (written from its callers in
    /// CommonContractSingleCORPN.BeforePrint and InlandLetter): the client's code, name and address,
    /// and whether it is checked (it carries a code).
    /// </summary>
    public class COOL_Contract
    {
        public COOL_Contract(CpmmonContractEntity toRow, int tnStartIndex, int tnEndIndex)
        {
            Code = toRow.Code;
            ClientName = toRow.ClientName;
            ClientAddress = toRow.ClientAddress ?? "";
            StartIndex = tnStartIndex;
            EndIndex = tnEndIndex;
            IsCheck = !string.IsNullOrEmpty(toRow.Code);
        }

        public string Code { get; set; }
        public string ClientName { get; set; }
        public string ClientAddress { get; set; }
        public int StartIndex { get; set; }
        public int EndIndex { get; set; }
        public bool IsCheck { get; set; }
    }
}

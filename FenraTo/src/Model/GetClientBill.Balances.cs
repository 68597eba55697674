using System;

namespace Model
{
    /// <summary>Members the client bill reports (ClientBillDerivatives) read from a bill line.</summary>
    public partial class GetClientBill
    {
        public string ExchangeName { get; set; }
        public string CParty { get; set; }
        public string CompanyId { get; set; }
        public string BalanceType { get; set; }
        public string TransType { get; set; }
        public double? OriginalAmount { get; set; }
        public double? CurrentBalance { get; set; }
    }
}

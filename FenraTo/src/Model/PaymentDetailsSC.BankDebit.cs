using System;

namespace Model
{
    /// <summary>The payment rows the fund transfer letter prints: account, bank and debit amount.</summary>
    public partial class PaymentDetailsSC
    {
        public string CACCOUNTNAME { get; set; }
        public string BankAcNumber { get; set; }
        public string BankCity { get; set; }
        public string FIBSACCT { get; set; }
        public double NDEBITAMOUNT { get; set; }
    }
}

namespace Model.MainReport
{
    // The settlement (exchange) and settlement date a summary line of the contract-note variants stands for
    // (CommonContractBritevan, CommonContractLanrorex*).
    public partial class SummaryHelper
    {
        public string SettlementDet { get; set; }
        public System.DateTime SettleDate { get; set; }
    }
}

namespace Model.MainReport
{
    // Members of the contract rows the contract-note variants read (CommonContractCommodity: the GST kind
    // of a row, "INTERSTATE" or other; CommonContractBritevan: the order number a note is grouped on, and
    // ContractNo, its name for the row's contract number CONTRACTNO).
    public partial class CpmmonContractEntity
    {
        public string GSTType { get; set; }
        public string ORDERNO { get; set; }
        public string ContractNo { get { return CONTRACTNO; } set { CONTRACTNO = value; } }
    }
}

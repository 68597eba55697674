namespace Model.MainReport
{
    // Members of the contract rows the contract-note variants read (CommonContractCommodity: the GST kind
    // of a row, "INTERSTATE" or other).
    public partial class CpmmonContractEntity
    {
        public string GSTType { get; set; }
    }
}

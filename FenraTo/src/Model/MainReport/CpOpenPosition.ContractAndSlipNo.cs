namespace Model.MainReport
{
    // Members of an open (carried-forward) position the contract-note variants read (CommonContractBritevan:
    // the contract number, stripped of its prefix, matched against the slip/order number of the note).
    public partial class CpOpenPosition
    {
        public string CONTRACTNO { get; set; }
        public string SLIP_NO { get; set; }
    }
}

namespace Model
{
    // The columns BillForTheYear groups its bill lines on and binds (saved bill table of the bill for the year).
    public partial class GetClientBill
    {
        public string CTRADING_ACCOUNT_NO { get; set; }
        public string FULLNAME { get; set; }
        public string CSEG_CODE { get; set; }
        public string CBILLNO { get; set; }
        public string CFROM { get; set; }
        public string CYBillNumber { get; set; }
    }
}

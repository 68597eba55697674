namespace BLL
{
    // Amount format of the payment reports (MarginDeclStatus_GALVINIA): the callers put the sign after the
    // amount themselves (" " or "-"), so the format prints the magnitude only.
    public partial class clsIndocPayment
    {
        public const string formatNum = "{0:#,0.00;#,0.00}";
    }
}

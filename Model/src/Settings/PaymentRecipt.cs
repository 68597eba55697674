/*
 * Two directions, Payment as 0 and the default, Recipt as 1.
 */
namespace Model.Settings
{
    public enum PaymentRecipt
    {
        Payment,
        Recipt
    }
}

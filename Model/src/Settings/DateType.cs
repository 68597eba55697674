/*
 * Date roles From, To, Order and PaymentDueDate, valued 0 through 3.
 */
namespace Model.Settings
{
    public enum DateType
    {
        From,
        To,
        Order,
        PaymentDueDate
    }
}

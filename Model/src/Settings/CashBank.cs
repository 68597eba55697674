/*
 * Cash and bank filter; All is 0, so an unset value reads as All.
 */
namespace Model.Settings
{
    public enum CashBank
    {
        All,
        Cash,
        Bank
    }
}

/*
 * Register filter; All is 0 and the default, then Accepted, Pending, Rejected.
 */
namespace Model.Settings
{
    public enum DematRegisterType
    {
        All,
        Accepted,
        Pending,
        Rejected
    }
}

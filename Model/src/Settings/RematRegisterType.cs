/*
 * Remat register filter; All is 0, then Accepted, Pending, Rejected.
 */
namespace Model.Settings
{
    public enum RematRegisterType
    {
        All,
        Accepted,
        Pending,
        Rejected
    }
}

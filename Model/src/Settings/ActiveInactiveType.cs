/*
 * Two states, InActive as 0 and the default, Partial_InActive as 1.
 */
namespace Model.Settings
{
    public enum ActiveInactiveType
    {
        InActive,
        Partial_InActive
    }
}

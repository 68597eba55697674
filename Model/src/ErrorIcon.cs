/*
 * Icon choices None through Critical; None is 0, the default value.
 */
namespace Model
{
    public enum ErrorIcon
    {
        None,
        Default,
        Information,
        Warning,
        Critical
    }
}

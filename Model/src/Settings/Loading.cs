/*
 * Indicator toggle: Show is 0 and the default, Hide is 1.
 */
namespace Model.Settings
{
    public enum Loading
    {
        Show,
        Hide
    }
}

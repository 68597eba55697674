/*
 * Declares a class with no members in Model.Settings.
 */
namespace Model.Settings
{
    public class myEnum
    {
    }
}

/*
 * User setting categories, numbered from Theme at 0 to ExcelSettings at 4.
 */
namespace Model.Settings
{
    public enum UserConfigType
    {
        Theme,
        Font,
        Transition,
        ScrollBar,
        ExcelSettings
    }
}

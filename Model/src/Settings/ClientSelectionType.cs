/*
 * The numbering is reversed from bool: True converts to 0 and False to 1.
 */
namespace Model.Settings
{
    public enum ClientSelectionType
    {
        True,
        False
    }
}

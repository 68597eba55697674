/*
 * Two actions, Update as 0 and the default, Delete as 1.
 */
namespace Model.Settings
{
    public enum LdDematType
    {
        Update,
        Delete
    }
}

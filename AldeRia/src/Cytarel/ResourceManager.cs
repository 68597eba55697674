using System.Globalization;

namespace Cytarel
{
    /// <summary>
    /// Accessor of the Cytarel lookups' message and SQL resource, which is not in the repository.
    /// Its text stays hidden: every key returns an empty string, so the lookups that build their SQL
    /// from it (Cytarel/ldclasslibrary.GroupsAndDpMasters.cs) have no statement to run.
    /// </summary>
    internal static class ResourceManager
    {
        internal static string GetString(string tcName, CultureInfo toCulture)
        {
            return "";
        }
    }
}

/*
 * Report sort choice: Alphabetical is 0 and the default, Codewise is 1.
 */
namespace Model.Settings
{
    public enum ReportSortOrder
    {
        Alphabetical,
        Codewise
    }
}

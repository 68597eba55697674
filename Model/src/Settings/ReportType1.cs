/*
 * Screen through Digital and Word carry the same numbers here as in ReportType.
 */
namespace Model.Settings
{
    public enum ReportType1
    {
        Screen,
        File,
        Report,
        Digital,
        Email,
        Word,
        Detailed,
        MainData
    }
}

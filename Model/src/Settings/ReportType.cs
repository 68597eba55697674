/*
 * Nine report output targets; Screen is 0 and the default, Consolidated is 8.
 */
namespace Model.Settings
{
    public enum ReportType
    {
        Screen,
        File,
        Report,
        Digital,
        PDF,
        Word,
        Mail,
        Client,
        Consolidated
    }
}

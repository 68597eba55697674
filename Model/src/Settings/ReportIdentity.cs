/*
 * Report sections ReportDetails, ClientList and Notes, valued 0, 1 and 2.
 */
namespace Model.Settings
{
    public enum ReportIdentity
    {
        ReportDetails,
        ClientList,
        Notes
    }
}

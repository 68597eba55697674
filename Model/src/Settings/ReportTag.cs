/*
 * Report tags ClientDetails, BillDetails and Holding, valued 0, 1 and 2.
 */
namespace Model.Settings
{
    public enum ReportTag
    {
        ClientDetails,
        BillDetails,
        Holding
    }
}

/*
 * Report parameter type that adds no members to the ReportBase it extends.
 */
namespace Model.MISReports
{
    public class modPMLAIncomeValueTranParam : MainReports.ReportBase
    {
    }
}

/*
 * Declares a report parameter type that adds nothing to ReportBase.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.MainReports.HoldingStatment
{
    public class HoldingStatementParam : ReportBase
    {

    }
}

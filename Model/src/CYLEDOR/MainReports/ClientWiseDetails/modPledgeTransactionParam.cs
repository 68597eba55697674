/*
 * Parameter type with no members of its own, so it carries only what ReportBase supplies.
 */
using Model.Settings;
using System.ComponentModel.DataAnnotations;
using Model.MainReports;

namespace CYLEDOR.MainReports.ClientWiseDetails
{
    public class modPledgeTransactionParam : ReportBase
    {

    }
}

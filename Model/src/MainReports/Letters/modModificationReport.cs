/*
 * Derives from ReportBase with no members of its own.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.MainReports.Letters
{
    public class modModificationReport : ReportBase
    {
    }
}

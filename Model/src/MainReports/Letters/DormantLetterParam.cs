/*
 * Derives from ReportBase and declares no members of its own, so it carries only what ReportBase
 * defines.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.MainReports.Letters
{
    public class DormantLetterParam : ReportBase
    {
       
    }
}

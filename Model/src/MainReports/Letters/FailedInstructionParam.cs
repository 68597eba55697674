/*
 * Extends ReportBase with two integer bounds, NMINBALANCE and NMAXBALANCE. Each is held in a
 * private backing field and written through the inherited SetValue, which is passed the property's
 * own name.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.MainReports.Letters
{
    public class FailedInstructionParam : ReportBase
    {
           private int _NMINBALANCE;
           private int _NMAXBALANCE;

           /// <summary>
           /// Both setters accept any int. Nothing in this class keeps NMINBALANCE at or below
           /// NMAXBALANCE.
           /// </summary>
           [Display(Name = "nminbalance")]
           public int NMINBALANCE
           {
               get { return _NMINBALANCE; }
               set { SetValue(ref _NMINBALANCE, value, "NMINBALANCE"); }
           }

           [Display(Name = "nmaxbalance")]
           public int NMAXBALANCE
           {
               get { return _NMAXBALANCE; }
               set { SetValue(ref _NMAXBALANCE, value, "NMAXBALANCE"); }
           }
    }
}

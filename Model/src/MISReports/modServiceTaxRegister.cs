/*
 * Holds one row of a service tax register: a client BOID and name, a transaction date range, a
 * bill number and a set of amounts covering taxable and non-taxable values, bill totals, three
 * service tax figures, two cesses and CGST, SGST, UGST and IGST values. Every member is either a
 * string or a nullable value type, so any column can be absent. Each setter passes its backing
 * field and property name to the inherited SetValue.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;
namespace Model.MISReports
{
  public  class modServiceTaxRegister:modBase<modServiceTaxRegister>
    {
      private string _CCLIENTBOID;
      private string _CCLIENTNAME;
      /// <summary>
      /// Either date may be null on its own, and the class does not relate the start date to the
      /// end date.
      /// </summary>
      private DateTime? _DSTARTTRANSACTIONDATE;
      private DateTime? _DENDTRANSACTIONDATE;
      /// <summary>
      /// NBILLNUMBER is a nullable double, which stores whole numbers exactly only up to 2^53
      /// (9,007,199,254,740,992).
      /// </summary>
      private double? _NBILLNUMBER;

      /// <summary>
      /// Because the amounts are double?, a + b with b null gives null. Totals across rows must
      /// therefore coalesce, so that 10, null and 5 become (10 ?? 0) + (null ?? 0) + (5 ?? 0) = 15.
      /// </summary>
      private double? _NTAXABLE;
      private double? _NWITHOUTTAXABLE;
      private double? _NBILLAMT;
      private double? _NSMRYBILLAMT;
      private double? _NSERVICETAX;
      private double? _NSERVICETAXII;
      private double? _NSERVICETAXIII;
      private double? _SWACHABHARATCESS;
      private double? _NKRISHIKALYANCESS;
      private double? _CGSTVALUE;
      private double? _SGSTVALUE;
      private double? _UGSTVALUE;
      private double? _IGSTVALUE;

      /// <summary>
      /// NKRISHIKALYANCESS and CCLIENTNAME carry no Display attribute, so code that reads Display
      /// metadata finds no label for them and must fall back to their C# names.
      /// </summary>
      public double? NKRISHIKALYANCESS
      {
          get { return _NKRISHIKALYANCESS; }
          set { SetValue(ref _NKRISHIKALYANCESS, value, "NKRISHIKALYANCESS"); }
      }
      
      

      [Display(Name = "cclientboid")]
      public string CCLIENTBOID
      {
          get { return _CCLIENTBOID; }
          set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
      }
      public string CCLIENTNAME
      {
          get { return _CCLIENTNAME; }
          set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
      }

      [Display(Name = "dstarttransactiondate")]
      public DateTime? DSTARTTRANSACTIONDATE
      {
          get { return _DSTARTTRANSACTIONDATE; }
          set { SetValue(ref _DSTARTTRANSACTIONDATE, value, "DSTARTTRANSACTIONDATE"); }
      }
      [Display(Name = "dendtransactiondate")]
      public DateTime? DENDTRANSACTIONDATE
      {
          get { return _DENDTRANSACTIONDATE; }
          set { SetValue(ref _DENDTRANSACTIONDATE, value, "DENDTRANSACTIONDATE"); }
      }
      [Display(Name = "nbillnumber")]
      public double? NBILLNUMBER
      {
          get { return _NBILLNUMBER; }
          set { SetValue(ref _NBILLNUMBER, value, "NBILLNUMBER"); }
      }

      [Display(Name = "ntaxable")]
      public double? NTAXABLE
      {
          get { return _NTAXABLE; }
          set { SetValue(ref _NTAXABLE, value, "NTAXABLE"); }
      }
      [Display(Name = "nwithouttaxable")]
      public double? NWITHOUTTAXABLE
      {
          get { return _NWITHOUTTAXABLE; }
          set { SetValue(ref _NWITHOUTTAXABLE, value, "NWITHOUTTAXABLE"); }
      }
      [Display(Name = "nbillamt")]
      public double? NBILLAMT
      {
          get { return _NBILLAMT; }
          set { SetValue(ref _NBILLAMT, value, "NBILLAMT"); }
      }

      [Display(Name = "nsmrybillamt")]
      public double? NSMRYBILLAMT
      {
          get { return _NSMRYBILLAMT; }
          set { SetValue(ref _NSMRYBILLAMT, value, "NSMRYBILLAMT"); }
      }
      [Display(Name = "nservicetax")]
      public double? NSERVICETAX
      {
          get { return _NSERVICETAX; }
          set { SetValue(ref _NSERVICETAX, value, "NSERVICETAX"); }
      }
      [Display(Name = "nservicetaxii")]
      public double? NSERVICETAXII
      {
          get { return _NSERVICETAXII; }
          set { SetValue(ref _NSERVICETAXII, value, "NSERVICETAXII"); }
      }
      [Display(Name = "nservicetaxiii")]
      public double? NSERVICETAXIII
      {
          get { return _NSERVICETAXIII; }
          set { SetValue(ref _NSERVICETAXIII, value, "NSERVICETAXIII"); }
      }
      [Display(Name = "swachabharatcess")]
      public double? SWACHABHARATCESS
      {
          get { return _SWACHABHARATCESS; }
          set { SetValue(ref _SWACHABHARATCESS, value, "SWACHABHARATCESS"); }
      }
      /// <summary>
      /// The four GST values use upper-case Display names that match their property names, while
      /// the tax fields above use lower-case ones.
      /// </summary>
      [Display(Name = "CGSTVALUE")]
      public double? CGSTVALUE
      {
          get { return _CGSTVALUE; }
          set { SetValue(ref _CGSTVALUE, value, "CGSTVALUE"); }
      }

      [Display(Name = "SGSTVALUE")]
      public double? SGSTVALUE
      {
          get { return _SGSTVALUE; }
          set { SetValue(ref _SGSTVALUE, value, "SGSTVALUE"); }
      }

      [Display(Name = "UGSTVALUE")]
      public double? UGSTVALUE
      {
          get { return _UGSTVALUE; }
          set { SetValue(ref _UGSTVALUE, value, "UGSTVALUE"); }
      }


      [Display(Name = "IGSTVALUE")]
      public double? IGSTVALUE
      {
          get { return _IGSTVALUE; }
          set { SetValue(ref _IGSTVALUE, value, "IGSTVALUE"); }
      }
    }
}

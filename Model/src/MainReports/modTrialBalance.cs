/*
 * Describes one trial-balance line: an account code and name plus six amounts, NOPDEBIT,
 * NOPCREDIT, NCURDRAMT, NCURCRAMT, NCLDEBIT and NCLCREDIT. The amounts are nullable doubles.
 * Setters store any value through SetValue, but getters return null for a stored zero.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;
using Model.Utility;

namespace Model.MainReports
{
  public class modTrialBalance : modBase<modTrialBalance>
    { 
       
  
   string _CACCOUNTCODE;
   [Display(Name = "caccountcode")]
   public string CACCOUNTCODE 
  {
    get
    {
      return _CACCOUNTCODE;
    }
    set
    {
       SetValue(ref _CACCOUNTCODE, value, () => CACCOUNTCODE);
    }
  }

   string _CACCOUNTNAME;
   [Display(Name = "caccountname")]
   public string CACCOUNTNAME
   {
       get
       {
           return _CACCOUNTNAME;
       }
       set
       {
           SetValue(ref _CACCOUNTNAME, value, () => CACCOUNTNAME);
       }
   }
  

   double? _NOPDEBIT;
   [Display(Name = "nopdebit")]
   public double? NOPDEBIT 
  {
      get
      {
          // Setting 0 or -0.0 reads back null, setting 125.5 reads back 125.5, and null stays
          // null. A stored zero therefore never round-trips as zero.
          return _NOPDEBIT == 0 ? null : _NOPDEBIT; 
      }
    set
    {
       SetValue(ref _NOPDEBIT, value, () => NOPDEBIT);
    }
  }

   double? _NOPCREDIT;
   [Display(Name = "nopcredit")]
   public double? NOPCREDIT 
  {
      get
      {
          // Follows the same zero-to-null rule. The comparison is exact, so a rounding residue
          // such as 1e-16 is still returned as a value.
          return _NOPCREDIT == 0 ? null : _NOPCREDIT;
      }
    set
    {
       SetValue(ref _NOPCREDIT, value, () => NOPCREDIT);
    }
  }

   double? _NCURDRAMT;
   [Display(Name = "ncurdramt")]
   public double? NCURDRAMT 
  {
      get
      {
          return _NCURDRAMT == 0 ? null : _NCURDRAMT;
      }
    set
    {
       SetValue(ref _NCURDRAMT, value, () => NCURDRAMT);
    }
  }

   double? _NCURCRAMT;
   [Display(Name = "ncurcramt")]
   public double? NCURCRAMT 
  {
      get
      {
          return _NCURCRAMT == 0 ? null : _NCURCRAMT;
      }
    set
    {
       SetValue(ref _NCURCRAMT, value, () => NCURCRAMT);
    }
  }

   double? _NCLDEBIT;
   [Display(Name = "ncldebit")]
   public double? NCLDEBIT 
  {
      get
      {
          return _NCLDEBIT == 0 ? null : _NCLDEBIT;
      }
    set
    {
       SetValue(ref _NCLDEBIT, value, () => NCLDEBIT);
    }
  }

   double? _NCLCREDIT;
   [Display(Name = "nclcredit")]
   public double? NCLCREDIT
  {
      get
      {
          return _NCLCREDIT == 0 ? null : _NCLCREDIT;
      }
    set
    {
       SetValue(ref _NCLCREDIT, value, () => NCLCREDIT);
    }
  }
}
}

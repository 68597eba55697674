/*
 * Holds one row of a sub-broker tracker: a client BOID and name with two int counts, NDR and NCR.
 * Each setter passes its backing field and property name to SetValue from modBase.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;
namespace Model.MISReports
{
  public  class modSubBrokerTracker:modBase<modSubBrokerTracker>
    {
      private string _CCLIENTBOID;
      private string _CCLIENTNAME;
      /// <summary>
      /// The counts are non-nullable ints, so an unset count reads 0 rather than null.
      /// </summary>
      private int _NDR;
      private int _NCR;

      [Display(Name = "cclientboid")]
      public string CCLIENTBOID
      {
          get { return _CCLIENTBOID; }
          set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
      }
      [Display(Name = "cclientname")]
      public string CCLIENTNAME
      {
          get { return _CCLIENTNAME; }
          set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
      }
      [Display(Name = "ndr")]
      public int NDR
      {
          get { return _NDR; }
          set { SetValue(ref _NDR, value, "NDR"); }
      }
      [Display(Name = "ncr")]
      public int NCR
      {
          get { return _NCR; }
          set { SetValue(ref _NCR, value, "NCR"); }
      }
    }
}

using System;

namespace Model.Masters
{
 public class modFeesDetails : Model.Settings.modBase<modFeesDetails>
    {

     private int _NFEESCODE;
     public int NFEESCODE
     {
         get { return _NFEESCODE; }
         set { _NFEESCODE = value; }
     }

     private string _CFEESDESCRIPTION;
     public string CFEESDESCRIPTION
     {
         get { return _CFEESDESCRIPTION; }
         set { _CFEESDESCRIPTION = value; }
     }
        
     /// <summary>
     /// Amounts use nullable double, so an absent value stays null instead of collapsing to 0, and
     /// a caller can tell it apart from a real zero charge.
     /// </summary>
     private Nullable<double> _NFIXEDAMOUNT;
     public Nullable<double> NFIXEDAMOUNT
     {
         get { return _NFIXEDAMOUNT; }
         set { _NFIXEDAMOUNT = value; }
     }

     private Nullable<double> _NMINIMUM;
     public Nullable<double> NMINIMUM
     {
         get { return _NMINIMUM; }
         set { _NMINIMUM = value; }
     }

     private Nullable<double> _NMAXIMUM;
     public Nullable<double> NMAXIMUM
     {
         get { return _NMAXIMUM; }
         set { _NMAXIMUM = value; }
     }

     private Nullable<double> _NPERCENTAGE;
     public Nullable<double> NPERCENTAGE
     {
         get { return _NPERCENTAGE; }
         set { _NPERCENTAGE = value; }
     }

     private Nullable<int> _NPERCERTIFICATE;
     public Nullable<int> NPERCERTIFICATE
     {
         get { return _NPERCERTIFICATE; }
         set { _NPERCERTIFICATE = value; }
     }

     /// <summary>
     /// Held as a string, unlike the neighbouring integer fields, so nothing here parses or
     /// range-checks it.
     /// </summary>
     private string _CCERTQTY;
     public string CCERTQTY
     {
         get { return _CCERTQTY; }
         set { _CCERTQTY = value; }
     }

     private Nullable<int> _NMULTIPLEOFF;
     public Nullable<int> NMULTIPLEOFF
     {
         get { return _NMULTIPLEOFF; }
         set { _NMULTIPLEOFF = value; }
     }

     /// <summary>
     /// Both dates in this pair are non-nullable, so unset ones read as DateTime.MinValue.
     /// </summary>
     private DateTime _DCHARGESTARTDATE;
     public DateTime DCHARGESTARTDATE
     {
         get { return _DCHARGESTARTDATE; }
         set { _DCHARGESTARTDATE = value; }
     }

     private DateTime _DCHARGESEND;
     public DateTime DCHARGESEND
     {
         get { return _DCHARGESEND; }
         set { _DCHARGESEND = value; }
     }
    }
}

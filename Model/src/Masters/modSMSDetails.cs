/*
 * Describes one SMS output type: an integer type number, its description and a to-be-sent string.
 * Each setter passes the backing field by reference, the new value and a lambda naming the
 * property to the base SetValue, and no validation is defined.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Masters
{
   public class modSMSDetails :modBase<modSMSDetails>
    {
       private int _NSMSOUTPUTTYPE;
       private string _CSMSOUTPUTDESC;
       private string _CSMSTOBESEND;

       [Display(Name = "SMS Output Type")]
       public int NSMSOUTPUTTYPE
       {
           get { return _NSMSOUTPUTTYPE; }
           set { SetValue(ref _NSMSOUTPUTTYPE, value, () => NSMSOUTPUTTYPE); }
       }


       [Display(Name = "SMS Description")]
       public string CSMSOUTPUTDESC
       {
           get { return _CSMSOUTPUTDESC; }
           set { SetValue(ref _CSMSOUTPUTDESC, value, () => CSMSOUTPUTDESC); }
       }

       [Display(Name = "To Be Send")]
       public string CSMSTOBESEND
       {
           get { return _CSMSTOBESEND; }
           set { SetValue(ref _CSMSTOBESEND, value, () => CSMSTOBESEND); }
       }

    }
}

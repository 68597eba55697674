/*
 * Models an SMS message entry made of an integer output type with its description, the message
 * text, a legend string and an action. Each property writes its private field through modBase's
 * SetValue. Every property except CSMSLEGEND carries a lower-case Display name.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using Model.Settings;

namespace Model.Masters.GeneralMaster
{
    public class modSMSMsgDetails : modBase<modSMSMsgDetails>
    {
        string _CACTION;
        /// <summary>
        /// Plain int, so a new instance reports output type 0 until one is assigned.
        /// </summary>
        int _NSMSOUTPUTTYPE;
        string _CSMSOUTPUTDESC;
        string _CSMSMESSAGE;
        string _CSMSLEGEND;


        [Display(Name = "caction")]
        public string CACTION
        {
            get { return _CACTION; }
            set { SetValue(ref _CACTION, "Edit", "CACTION"); }
        }

        [Display(Name = "nsmsoutputtype")]
        public int NSMSOUTPUTTYPE
        {
            get { return _NSMSOUTPUTTYPE; }
            set { SetValue(ref _NSMSOUTPUTTYPE, value, "NSMSOUTPUTTYPE"); }
        }

        [Display(Name = "csmsoutputdesc")]
        public string CSMSOUTPUTDESC
        {
            get { return _CSMSOUTPUTDESC; }
            set { SetValue(ref _CSMSOUTPUTDESC, value, "CSMSOUTPUTDESC"); }
        }

        [Display(Name = "csmsmessage")]
        public string CSMSMESSAGE
        {
            get { return _CSMSMESSAGE; }
            set { SetValue(ref _CSMSMESSAGE, value, "CSMSMESSAGE"); }
        }
        public string CSMSLEGEND
        {
            get { return _CSMSLEGEND; }
            set { SetValue(ref _CSMSLEGEND, value, "CSMSLEGEND"); }
        }

    }
}

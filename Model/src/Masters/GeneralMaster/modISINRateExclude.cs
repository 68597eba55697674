/*
 * Carries one row made of a transaction number, an ISIN code and name, a start and end date and a
 * status string. Each property writes its private field through the inherited SetValue. CISINNAME
 * alone has no Display attribute.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using Model.Settings;

namespace Model.Masters.GeneralMaster
{
    public class modISINRateExclude : modBase<modSMSMsgDetails>
    {
        int _NTRANNO;
        string _CISINCODE;
        DateTime _DSTARTDATE;
        DateTime _DENDDATE;
        string _CSTATUS;
        string _CISINNAME;


        [Display(Name = "ntranno")]
        public int NTRANNO
        {
            get { return _NTRANNO; }
            set { SetValue(ref _NTRANNO, value, "NTRANNO"); }
        }

        [Display(Name = "cisincode")]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        /// <summary>
        /// DateTime is not nullable, so an unset date reads as DateTime.MinValue. No ordering
        /// between the start and end dates is enforced here.
        /// </summary>
        [Display(Name = "dstartdate")]
        public DateTime DSTARTDATE
        {
            get { return _DSTARTDATE; }
            set { SetValue(ref _DSTARTDATE, value, "DSTARTDATE"); }
        }

        [Display(Name = "denddate")]
        public DateTime DENDDATE
        {
            get { return _DENDDATE; }
            set { SetValue(ref _DENDDATE, value, "DENDDATE"); }
        }
        [Display(Name = "cstatus")]
        public string CSTATUS
        {
            get { return _CSTATUS; }
            set { SetValue(ref _CSTATUS, value, "CSTATUS"); }
        }
        public string CISINNAME
        {
            get { return _CISINNAME; }
            set { SetValue(ref _CISINNAME, value, "CISINNAME"); }
        }

    }
}

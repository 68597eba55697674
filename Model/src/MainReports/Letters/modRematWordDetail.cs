/*
 * Flat row with eight values: CDRNNO, CDRFNO, CBOID, CCLIENTNAME, DSETUPDATE, NREQUESTEDQUANTITY,
 * CSTATUS and CRTACODE. These use the same property names and Display names as on
 * modRematRejection, but the row has no child lists and no address, contact or remark fields. Each
 * getter returns its field, and each setter passes the field by reference and its name to the
 * inherited SetValue.
 */
using System;
using Model.Helper;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.MainReports.Letters
{
    public class modRematWordDetail : modBase<modRematWordDetail>
    {
        private string _CDRNNO;
        private string _CDRFNO;
        private string _CBOID;
        private string _CCLIENTNAME;
        /// <summary>
        /// DSETUPDATE stays nullable, so a row with no setup date keeps null rather than
        /// DateTime.MinValue.
        /// </summary>
        private DateTime? _DSETUPDATE;
        /// <summary>
        /// On modRematRejection this quantity is int?, but here it is a plain int. A null source
        /// value has to be turned into a number before it is assigned, and an unset row reads 0.
        /// </summary>
        private int _NREQUESTEDQUANTITY;
        private string _CSTATUS;
        private string _CRTACODE;

        [Display(Name = "cdrnno")]
        public string CDRNNO
        {
            get
            {
                return _CDRNNO;
            }
            set
            {
                SetValue(ref _CDRNNO, value, "CDRNNO");
            }
        }

        [Display(Name = "cdrfno")]
        public string CDRFNO
        {
            get
            {
                return _CDRFNO;
            }
            set
            {
                SetValue(ref _CDRFNO, value, "CDRFNO");
            }
        }
        [Display(Name = "cboid")]
        public string CBOID
        {
            get
            {
                return _CBOID;
            }
            set
            {
                SetValue(ref _CBOID, value, "CBOID");
            }
        }

        [Display(Name = "cclientname")]
        public string CCLIENTNAME
        {
            get
            {
                return _CCLIENTNAME;
            }
            set
            {
                SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME");
            }
        }
        [Display(Name = "dsetupdate")]
        public DateTime? DSETUPDATE
        {
            get
            {
                return _DSETUPDATE;
            }
            set
            {
                SetValue(ref _DSETUPDATE, value, "DSETUPDATE");
            }
        }
        [Display(Name = "nrequestedquantity")]
        public int NREQUESTEDQUANTITY
        {
            get
            {
                return _NREQUESTEDQUANTITY;
            }
            set
            {
                SetValue(ref _NREQUESTEDQUANTITY, value, "NREQUESTEDQUANTITY");
            }
        }

        [Display(Name = "cstatus")]
        public string CSTATUS
        {
            get
            {
                return _CSTATUS;
            }
            set
            {
                SetValue(ref _CSTATUS, value, "CSTATUS");
            }
        }
        [Display(Name = "crtacode")]
        public string CRTACODE
        {
            get
            {
                return _CRTACODE;
            }
            set
            {
                SetValue(ref _CRTACODE, value, "CRTACODE");
            }
        }


    }
}

/*
 * Links a fees code to a client over a from and to date range, with a default-marker string. Its
 * one rule lives in GetPropertyError: after the base checks, a request for DTODATE fails unless
 * the to date is strictly later than the from date.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Masters
{
    public class modFeesClientDetails : modBase<modFeesClientDetails>
    {
        private string _CFEESMAINCODE;
        private DateTime _DFROMDATE;
        private DateTime _DTODATE;
        private string _CSETASDEFAULT;
               

        [Display(Name = "Fees Code")]
        public string CFEESMAINCODE
        {
            get { return _CFEESMAINCODE; }
            set { SetValue(ref _CFEESMAINCODE, value, () => CFEESMAINCODE); }
        }

        [Display(Name = "From Date")]
        public DateTime DFROMDATE
        {
            get { return _DFROMDATE; }
            set { SetValue(ref _DFROMDATE, value, () => DFROMDATE); }
        }

        [Display(Name = "To Date")]
        public DateTime DTODATE
        {
            get { return _DTODATE; }
            set { SetValue(ref _DTODATE, value, () => DTODATE); }
        }

        [Display(Name = "Default Date")]
        public string CSETASDEFAULT
        {
            get { return _CSETASDEFAULT; }
            set { SetValue(ref _CSETASDEFAULT, value, () => CSETASDEFAULT); }
        }



        /// <summary>
        /// The rule fires only when DTODATE itself is validated, so changing DFROMDATE alone does
        /// not re-run it here. Equal dates fail, so a range that starts and ends on the same day is
        /// rejected. Two unset DateTime values are both DateTime.MinValue, so they fail too.
        /// </summary>
        public override void GetPropertyError(string vPropertyName, ErrorInfo vErrorInfo)
        {
            base.GetPropertyError(vPropertyName, vErrorInfo);

            switch (vPropertyName)
            {
                case "DTODATE":
                    if (DTODATE <= DFROMDATE)
                    {
                        this.SetErrorInfo(vErrorInfo, "To Date Should be Greater than From Date");
                    }
                    break;                    
            }
        }


    }
}

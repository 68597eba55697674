/*
 * Carries a fee code and a from-date. modChangeFeesCode.ChargesMaster reads both when a master is
 * assigned, copying them into COLDCHRAGECODE and CSTARTDATE.
 */
namespace Model.Masters.SetupAccounts
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using Model.Settings;

    public class modChargesMaster : modBase<modChargesMaster>
    {
        private string _CFEESMAINCODE;
        private DateTime _DFROMDATE;

        [Display(Name="cfeesmaincode")]
        public string CFEESMAINCODE
        {
            get
            {
                return this._CFEESMAINCODE;
            }
            set
            {
                base.SetValue<string>(ref this._CFEESMAINCODE, value, "CFEESMAINCODE");
            }
        }

        /// <summary>
        /// Has no Display attribute, unlike CFEESMAINCODE. As a DateTime it reads DateTime.MinValue
        /// until set.
        /// </summary>
        public DateTime DFROMDATE
        {
            get
            {
                return this._DFROMDATE;
            }
            set
            {
                base.SetValue<DateTime>(ref this._DFROMDATE, value, "DFROMDATE");
            }
        }
    }
}

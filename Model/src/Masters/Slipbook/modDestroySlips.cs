/*
 * Holds CSLIPBOOKTAG, CSLIPBOOK, a file name, CMODIFYBY and DMODIFYON as five settable properties
 * over modBase. Each setter passes its field and property name to SetValue, and no property checks
 * or derives another.
 */
namespace Model.Masters.Slipbook
{
    using Model.Settings;
    using System;
    using System.ComponentModel.DataAnnotations;

    public class modDestroySlips : modBase<modDestroySlips>
    {
        /// <summary>
        /// Shares its name with the modSlipBase property, but this class does not derive from
        /// modSlipBase, so the two are unrelated values.
        /// </summary>
        private string _CSLIPBOOKTAG;
        private string _CSLIPBOOK;
        private string _CMODIFYBY;
        /// <summary>
        /// DateTime is a value type, so DMODIFYON reads DateTime.MinValue until set; the string
        /// properties read null.
        /// </summary>
        private DateTime _DMODIFYON;
        private string _CFILENAME;

        /// <summary>
        /// The only property in this class without a Display attribute.
        /// </summary>
        public string CFILENAME
        {
            get
            {
                return this._CFILENAME;
            }
            set
            {
                base.SetValue<string>(ref this._CFILENAME, value, "CFILENAME");
            }
        }

        [Display(Name="cslipbooktag")]
        public string CSLIPBOOKTAG
        {
            get
            {
                return this._CSLIPBOOKTAG;
            }
            set
            {
                base.SetValue<string>(ref this._CSLIPBOOKTAG, value, "CSLIPBOOKTAG");
            }
        }

        [Display(Name="cslipbook")]
        public string CSLIPBOOK
        {
            get
            {
                return this._CSLIPBOOK;
            }
            set
            {
                base.SetValue<string>(ref this._CSLIPBOOK, value, "CSLIPBOOK");
            }
        }

        [Display(Name="cmodifyby")]
        public string CMODIFYBY
        {
            get
            {
                return this._CMODIFYBY;
            }
            set
            {
                base.SetValue<string>(ref this._CMODIFYBY, value, "CMODIFYBY");
            }
        }

        [Display(Name="dmodifyon")]
        public DateTime DMODIFYON
        {
            get
            {
                return this._DMODIFYON;
            }
            set
            {
                base.SetValue<DateTime>(ref this._DMODIFYON, value, "DMODIFYON");
            }
        }
    }
}

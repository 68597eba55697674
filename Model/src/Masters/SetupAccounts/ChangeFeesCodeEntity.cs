/*
 * Holds thirteen values in settable properties: ENTIRE flags and codes for branch, family and
 * client, a start date, an old and a new code, a file name and an action string. Every setter
 * hands its backing field by reference to SetValue from modBase, together with the property name
 * as a literal string. The same thirteen names appear on modChangeFeesCode, but nothing here
 * copies values between the two classes. No property validates its input or reads another field.
 */
namespace Model.Masters.SetupAccounts
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using Model.Settings;

    /// <summary>
    /// Passes itself as the type argument of modBase, the same pattern modChargesMaster and the
    /// slip classes follow.
    /// </summary>
    public class ChangeFeesCodeEntity : modBase<ChangeFeesCodeEntity>
    {
        /// <summary>
        /// Declared first but exposed last. CACTION is the only property in this class without a
        /// Display attribute.
        /// </summary>
        private string _CACTION;
        private string _CENTIREBRANCH;
        private string _CBRANCHCODE;
        /// <summary>
        /// The ENTIRE values are strings, not bools, so whatever text a caller writes is stored
        /// unchanged. No setter here reads or clears any other field when one is set.
        /// </summary>
        private string _CENTIREFAMILY;
        private string _CFFAMILY;
        private string _CTFAMILY;
        private string _CENTIRECLIENT;
        private string _CFCLIENT;
        private string _CTCLIENT;
        /// <summary>
        /// DateTime is a value type, so an entity whose CSTARTDATE was never set holds
        /// DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _CSTARTDATE;
        private string _COLDCHRAGECODE;
        private string _CNEWCHRAGECODE;
        private string _CFILENAME;

        /// <summary>
        /// DisplayAttribute.Name supplies the label for this property. Every label in this class is
        /// the property name in lower case.
        /// </summary>
        [Display(Name="centirebranch")]
        public string CENTIREBRANCH
        {
            get
            {
                return this._CENTIREBRANCH;
            }
            set
            {
                // The third argument must match the property name exactly. Renaming the property
                // without changing this string leaves SetValue working with the old name.
                base.SetValue<string>(ref this._CENTIREBRANCH, value, "CENTIREBRANCH");
            }
        }

        [Display(Name="cbranchcode")]
        public string CBRANCHCODE
        {
            get
            {
                return this._CBRANCHCODE;
            }
            set
            {
                base.SetValue<string>(ref this._CBRANCHCODE, value, "CBRANCHCODE");
            }
        }

        [Display(Name="centirefamily")]
        public string CENTIREFAMILY
        {
            get
            {
                return this._CENTIREFAMILY;
            }
            set
            {
                base.SetValue<string>(ref this._CENTIREFAMILY, value, "CENTIREFAMILY");
            }
        }

        [Display(Name="cffamily")]
        public string CFFAMILY
        {
            get
            {
                return this._CFFAMILY;
            }
            set
            {
                base.SetValue<string>(ref this._CFFAMILY, value, "CFFAMILY");
            }
        }

        [Display(Name="ctfamily")]
        public string CTFAMILY
        {
            get
            {
                return this._CTFAMILY;
            }
            set
            {
                base.SetValue<string>(ref this._CTFAMILY, value, "CTFAMILY");
            }
        }

        [Display(Name="centireclient")]
        public string CENTIRECLIENT
        {
            get
            {
                return this._CENTIRECLIENT;
            }
            set
            {
                base.SetValue<string>(ref this._CENTIRECLIENT, value, "CENTIRECLIENT");
            }
        }

        [Display(Name="cfclient")]
        public string CFCLIENT
        {
            get
            {
                return this._CFCLIENT;
            }
            set
            {
                base.SetValue<string>(ref this._CFCLIENT, value, "CFCLIENT");
            }
        }

        [Display(Name="ctclient")]
        public string CTCLIENT
        {
            get
            {
                return this._CTCLIENT;
            }
            set
            {
                base.SetValue<string>(ref this._CTCLIENT, value, "CTCLIENT");
            }
        }

        [Display(Name="cstartdate")]
        public DateTime CSTARTDATE
        {
            get
            {
                return this._CSTARTDATE;
            }
            set
            {
                base.SetValue<DateTime>(ref this._CSTARTDATE, value, "CSTARTDATE");
            }
        }

        [Display(Name="coldchragecode")]
        public string COLDCHRAGECODE
        {
            get
            {
                return this._COLDCHRAGECODE;
            }
            set
            {
                // The spelling COLDCHRAGECODE is used both in the property and in the string
                // passed to SetValue, so the two must be changed together.
                base.SetValue<string>(ref this._COLDCHRAGECODE, value, "COLDCHRAGECODE");
            }
        }

        [Display(Name="cnewchragecode")]
        public string CNEWCHRAGECODE
        {
            get
            {
                return this._CNEWCHRAGECODE;
            }
            set
            {
                base.SetValue<string>(ref this._CNEWCHRAGECODE, value, "CNEWCHRAGECODE");
            }
        }

        [Display(Name="cfilename")]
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

        /// <summary>
        /// Accepts any string. The values it may take are decided by callers.
        /// </summary>
        public string CACTION
        {
            get
            {
                return this._CACTION;
            }
            set
            {
                base.SetValue<string>(ref this._CACTION, value, "CACTION");
            }
        }
    }
}

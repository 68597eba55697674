/*
 * Holds the same thirteen values as ChangeFeesCodeEntity plus a selected modChargesMaster, built
 * on ReportBase rather than modBase. The one piece of logic is the ChargesMaster setter. Assigning
 * a non-null master first writes its DFROMDATE into CSTARTDATE and its CFEESMAINCODE into
 * COLDCHRAGECODE through their own setters, then stores the master. After that the copies are
 * independent, so this class does not carry later edits from either side to the other. All other
 * setters only pass their field and property name to SetValue.
 */
namespace Model.Masters.SetupAccounts
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using Model.MainReports;

    public class modChangeFeesCode : ReportBase
    {
        /// <summary>
        /// Unlike ChangeFeesCodeEntity, CACTION here carries a Display attribute.
        /// </summary>
        private string _CACTION;
        private string _CENTIREBRANCH;
        private string _CBRANCHCODE;
        private string _CENTIREFAMILY;
        private string _CFFAMILY;
        private string _CTFAMILY;
        private string _CENTIRECLIENT;
        private string _CFCLIENT;
        private string _CTCLIENT;
        /// <summary>
        /// Non-nullable, so it is DateTime.MinValue until set directly or copied from a master.
        /// </summary>
        private DateTime _CSTARTDATE;
        private string _COLDCHRAGECODE;
        private string _CNEWCHRAGECODE;
        private string _CFILENAME;
        /// <summary>
        /// Holds the last master assigned. It is the source of the start date and old code only at
        /// the moment of assignment.
        /// </summary>
        private modChargesMaster _modChargesMaster;

        public modChargesMaster ChargesMaster
        {
            get
            {
                return this._modChargesMaster;
            }
            set
            {
                // A null assignment skips the copy, so CSTARTDATE and COLDCHRAGECODE keep whatever
                // values they held before; only the reference is cleared.
                if (value != null)
                {
                    // Example: assigning a master whose CFEESMAINCODE is "A1" sets COLDCHRAGECODE
                    // to "A1" and CSTARTDATE to that master's DFROMDATE. Assigning the same master
                    // again repeats the copy and overwrites any values entered since.
                    this.CSTARTDATE = value.DFROMDATE;
                    this.COLDCHRAGECODE = value.CFEESMAINCODE;
                }
                // Runs after the two copies, so the dependent properties are already updated when
                // the master itself is stored.
                base.SetValue<modChargesMaster>(ref this._modChargesMaster, value, "ChargesMaster");
            }
        }

        [Display(Name="caction")]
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

        [Display(Name="centirebranch")]
        public string CENTIREBRANCH
        {
            get
            {
                return this._CENTIREBRANCH;
            }
            set
            {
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

        /// <summary>
        /// Also written by the ChargesMaster setter. A later direct set replaces the copied code
        /// without touching ChargesMaster.
        /// </summary>
        [Display(Name="coldchragecode")]
        public string COLDCHRAGECODE
        {
            get
            {
                return this._COLDCHRAGECODE;
            }
            set
            {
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
    }
}

/*
 * Holds a book number, a slip range in both long and string form, CDESTROYEDBY and DMODIFIEDDATE.
 * Each setter passes its field to SetValue from modBase along with the property name, and nothing
 * here relates one field to another.
 */
namespace Model.Masters.Slipbook
{
    using Model.Settings;
    using System;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Derives from modBase directly, not from modSlipBase, so it has none of that class's members
    /// or its inward-date starting value.
    /// </summary>
    public class modBeforeDestroySlips : modBase<modBeforeDestroySlips>
    {
        /// <summary>
        /// The long fields are not nullable, so unset numbers read 0, and DMODIFIEDDATE reads
        /// DateTime.MinValue.
        /// </summary>
        private long _NBOOKNUMBER;
        private long _NSTARTSLIPNO;
        private long _NENDSLIPNO;
        /// <summary>
        /// The string slip numbers sit beside NSTARTSLIPNO and NENDSLIPNO with no code converting
        /// between them. A caller setting one form must set the other itself.
        /// </summary>
        private string _CSTARTSLIPNO;
        private string _CENDSLIPNO;
        private string _CDESTROYEDBY;
        private DateTime _DMODIFIEDDATE;

        [Display(Name="nbooknumber")]
        public long NBOOKNUMBER
        {
            get
            {
                return this._NBOOKNUMBER;
            }
            set
            {
                base.SetValue<long>(ref this._NBOOKNUMBER, value, "NBOOKNUMBER");
            }
        }

        [Display(Name="nstartslipno")]
        public long NSTARTSLIPNO
        {
            get
            {
                return this._NSTARTSLIPNO;
            }
            set
            {
                base.SetValue<long>(ref this._NSTARTSLIPNO, value, "NSTARTSLIPNO");
            }
        }

        [Display(Name="nendslipno")]
        public long NENDSLIPNO
        {
            get
            {
                return this._NENDSLIPNO;
            }
            set
            {
                base.SetValue<long>(ref this._NENDSLIPNO, value, "NENDSLIPNO");
            }
        }

        /// <summary>
        /// CSTARTSLIPNO and CENDSLIPNO have no Display attribute, unlike the numeric range.
        /// </summary>
        public string CSTARTSLIPNO
        {
            get
            {
                return this._CSTARTSLIPNO;
            }
            set
            {
                base.SetValue<string>(ref this._CSTARTSLIPNO, value, "CSTARTSLIPNO");
            }
        }

        public string CENDSLIPNO
        {
            get
            {
                return this._CENDSLIPNO;
            }
            set
            {
                base.SetValue<string>(ref this._CENDSLIPNO, value, "CENDSLIPNO");
            }
        }

        [Display(Name="cdestroyedby")]
        public string CDESTROYEDBY
        {
            get
            {
                return this._CDESTROYEDBY;
            }
            set
            {
                base.SetValue<string>(ref this._CDESTROYEDBY, value, "CDESTROYEDBY");
            }
        }

        [Display(Name="dmodifieddate")]
        public DateTime DMODIFIEDDATE
        {
            get
            {
                return this._DMODIFIEDDATE;
            }
            set
            {
                base.SetValue<DateTime>(ref this._DMODIFIEDDATE, value, "DMODIFIEDDATE");
            }
        }
    }
}

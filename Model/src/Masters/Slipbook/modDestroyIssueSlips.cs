/*
 * Holds an inward date, a book number, a slip range in long and string form, and a slips-per-book
 * count, all non-nullable except the strings. Several property names also appear on
 * modBeforeDestroySlips and modSlipBase, but this class derives from neither, so these types
 * cannot stand in for one another. Each setter only passes its field and property name to
 * SetValue.
 */
namespace Model.Masters.Slipbook
{
    using Model.Settings;
    using System;
    using System.ComponentModel.DataAnnotations;

    public class modDestroyIssueSlips : modBase<modDestroyIssueSlips>
    {
        /// <summary>
        /// A plain DateTime here, so a new instance reads DateTime.MinValue. modSlipBase's nullable
        /// field starts at DefaultValue.Date instead.
        /// </summary>
        private DateTime _DINWARDDATE;
        private long _NBOOKNUMBER;
        private long _NSTARTSLIPNO;
        private long _NENDSLIPNO;
        private string _CSTARTSLIPNO;
        private string _CENDSLIPNO;
        /// <summary>
        /// int rather than the int? used in modSlipBase, so a missing count cannot be told apart
        /// from 0.
        /// </summary>
        private int _NNOOFSLIPSPERBOOK;

        [Display(Name="dinwarddate")]
        public DateTime DINWARDDATE
        {
            get
            {
                return this._DINWARDDATE;
            }
            set
            {
                base.SetValue<DateTime>(ref this._DINWARDDATE, value, "DINWARDDATE");
            }
        }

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
        /// The string range is set independently of NSTARTSLIPNO and NENDSLIPNO; nothing here
        /// converts one form into the other.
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

        [Display(Name="nendslipno")]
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

        [Display(Name="nnoofslipsperbook")]
        public int NNOOFSLIPSPERBOOK
        {
            get
            {
                return this._NNOOFSLIPSPERBOOK;
            }
            set
            {
                base.SetValue<int>(ref this._NNOOFSLIPSPERBOOK, value, "NNOOFSLIPSPERBOOK");
            }
        }
    }
}

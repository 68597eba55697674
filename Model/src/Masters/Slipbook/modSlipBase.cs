/*
 * Holds the slip-book values shared by subclasses such as modAssignSlip: a transaction number, a
 * tag, an inward date, slip and book number ranges, a slips-per-book count and a serial prefix.
 * Every numeric and date field is nullable, so unset values read null, except DINWARDDATE, which
 * starts at DefaultValue.Date. The DisplayAttribute settings steer generated views: three
 * properties are hidden with AutoGenerateField=false, and four get an Order from 1 to 4. Each
 * setter passes its field and property name to SetValue from modBase.
 */
namespace Model.Masters.Slipbook
{
    using Model.Settings;
    using System;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Passes itself, not a derived type, to modBase, so modAssignSlip and any other subclass share
    /// modBase&lt;modSlipBase&gt;.
    /// </summary>
    public class modSlipBase : modBase<modSlipBase>
    {
        private long? _NTRANSACTIONNO;
        private string _CSLIPBOOKTAG;
        /// <summary>
        /// The field initializer runs for every new instance, including derived ones. Assigning
        /// null later is still allowed, since the type is DateTime?.
        /// </summary>
        private DateTime? _DINWARDDATE = new DateTime?(DefaultValue.Date);
        private long? _NSTARTSLIPNO;
        private long? _NENDSLIPNO;
        private long? _NSTARTBOOKNO;
        private int? _NNOOFSLIPSPERBOOK;
        private long? _NENDBOOKNO;
        private string _CSTARTSLIPNO;
        private string _CENDSLIPNO;
        private string _CSERIALNOPFX;


        /// <summary>
        /// AutoGenerateField=false stops auto-generating forms and grids from creating a field for
        /// this property. CSLIPBOOKTAG and NNOOFSLIPSPERBOOK are hidden the same way.
        /// </summary>
        [Display(Name="NTRANSACTIONNO", AutoGenerateField=false)]
        public long? NTRANSACTIONNO
        {
            get
            {
                return this._NTRANSACTIONNO;
            }
            set
            {
                base.SetValue<long?>(ref this._NTRANSACTIONNO, value, "NTRANSACTIONNO");
            }
        }

        [Display(Name="CSLIPBOOKTAG", AutoGenerateField=false)]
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

        [Display(Name="Inward Date")]
        public DateTime? DINWARDDATE
        {
            get
            {
                return this._DINWARDDATE;
            }
            set
            {
                base.SetValue<DateTime?>(ref this._DINWARDDATE, value, "DINWARDDATE");
            }
        }

        /// <summary>
        /// The Order values place the ordered columns as Start Book No, Slip Prefix, Start Slip No,
        /// End Slip No.
        /// </summary>
        [Display(Name="Start Slip No", Order=3)]
        public long? NSTARTSLIPNO
        {
            get
            {
                return this._NSTARTSLIPNO;
            }
            set
            {
                base.SetValue<long?>(ref this._NSTARTSLIPNO, value, "NSTARTSLIPNO");
            }
        }

        [Display(Name="End Slip No", Order=4)]
        public long? NENDSLIPNO
        {
            get
            {
                return this._NENDSLIPNO;
            }
            set
            {
                base.SetValue<long?>(ref this._NENDSLIPNO, value, "NENDSLIPNO");
            }
        }

        [Display(Name="Start Book No", Order=1)]
        public long? NSTARTBOOKNO
        {
            get
            {
                return this._NSTARTBOOKNO;
            }
            set
            {
                base.SetValue<long?>(ref this._NSTARTBOOKNO, value, "NSTARTBOOKNO");
            }
        }

        [Display(Name="NNOOFSLIPSPERBOOK", AutoGenerateField=false)]
        public int? NNOOFSLIPSPERBOOK
        {
            get
            {
                return this._NNOOFSLIPSPERBOOK;
            }
            set
            {
                base.SetValue<int?>(ref this._NNOOFSLIPSPERBOOK, value, "NNOOFSLIPSPERBOOK");
            }
        }

        /// <summary>
        /// Its label reads End Slip No, the same text as NENDSLIPNO and CENDSLIPNO, so labels alone
        /// do not tell these apart; bind by property name.
        /// </summary>
        [Display(Name="End Slip No")]
        public long? NENDBOOKNO
        {
            get
            {
                return this._NENDBOOKNO;
            }
            set
            {
                base.SetValue<long?>(ref this._NENDBOOKNO, value, "NENDBOOKNO");
            }
        }

        /// <summary>
        /// The string range sits beside the long range with no conversion between them, so callers
        /// set each form themselves.
        /// </summary>
        [Display(Name="Start Slip No")]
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

        [Display(Name="End Slip No")]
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

        /// <summary>
        /// modAssignSlip declares its own CSERIALNOPFX, which hides this one. On such an instance
        /// the two properties hold separate values.
        /// </summary>
        [Display(Name="Slip Prefix", Order=2)]
        public string CSERIALNOPFX
        {
            get
            {
                return this._CSERIALNOPFX;
            }
            set
            {
                base.SetValue<string>(ref this._CSERIALNOPFX, value, "CSERIALNOPFX");
            }
        }
    }
}

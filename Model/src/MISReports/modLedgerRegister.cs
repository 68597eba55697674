/*
 * Represents one line of a ledger register: a ledger date, a voucher number, an amount, a separate
 * date-time stamp and a branch code and name. Each property stores into its private field through
 * modBase's SetValue, passing the property name.
 */
using System;

using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace Model.MISReports
{
    public class modLedgerRegister : modBase<modLedgerRegister>
    {
        DateTime _DLEDGERDATE;
        [Display(Name = "dledgerdate")]
        public DateTime DLEDGERDATE
        {
            get { return _DLEDGERDATE; }
            set { SetValue<DateTime>(ref _DLEDGERDATE, value, "DLEDGERDATE"); }
        }
        string _CLEDGERVOUCHERNUMBER;
        [Display(Name = "cledgervouchernumber")]
        public string CLEDGERVOUCHERNUMBER
        {
            get { return _CLEDGERVOUCHERNUMBER; }
            set { SetValue<string>(ref _CLEDGERVOUCHERNUMBER, value, "CLEDGERVOUCHERNUMBER"); }
        }
        /// <summary>
        /// The amount is a non-nullable double, so a missing amount reads as 0 and binary rounding
        /// applies: adding 0.1 ten times gives 0.9999999999999999.
        /// </summary>
        double _NAMOUNT;
        [Display(Name = "namount")]
        public double NAMOUNT
        {
            get { return _NAMOUNT; }
            set { SetValue<double>(ref _NAMOUNT, value, "NAMOUNT"); }
        }
        /// <summary>
        /// Kept apart from DLEDGERDATE; nothing here derives one from the other, so whatever fills
        /// the row sets both.
        /// </summary>
        DateTime _DTLEDGERDATETIME;
        [Display(Name = "dtledgerdatetime")]
        public DateTime DTLEDGERDATETIME
        {
            get { return _DTLEDGERDATETIME; }
            set { SetValue<DateTime>(ref _DTLEDGERDATETIME, value, "DTLEDGERDATETIME"); }
        }
        string _CBRANCHCODE;
        [Display(Name = "cbranchcode")]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue<string>(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }
        string _CBRANCHNAME;
        [Display(Name = "cbranchname")]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue<string>(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }

    }
}

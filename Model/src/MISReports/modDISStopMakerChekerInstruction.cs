/*
 * Holds one stopped slip record for a maker-checker report: stop date, serial range, client, maker
 * and slip-book tag. Each property stores its value through the inherited SetValue under its
 * property name and has a Display label. Compared with the issue record, it has no book number and
 * no checker field.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Model.MISReports
{
    public class modDISStopMakerChekerInstruction : Settings.modBase<modDISStopMakerChekerInstruction>
    {
        #region Constructor
        /// <summary>
        /// Adds no setup of its own, so each field starts at its type's default.
        /// </summary>
        public modDISStopMakerChekerInstruction()
        {

        }
        #endregion Constructor

        #region Declarations

        /// <summary>
        /// Non-nullable, so a row with no stop date reads as DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _DSTOPDATE;
        /// <summary>
        /// Serials are text, so comparing "100" with "99" compares characters, not numbers.
        /// </summary>
        private string _CSTARTCHEQUENO;
        private string _CENDCHEQUENO;
        private string _CCLIENTBOID;
        private string _CCLIENTNAME;
        private string _CMAKER;
        private string _CSLIPBOOKTAG;
        #endregion Declarations

        #region Property Declarations

        [Display(Name = "Stop date")]
        public DateTime DSTOPDATE
        {
            get { return _DSTOPDATE; }
            set { SetValue<DateTime>(ref _DSTOPDATE, value, "DSTOPDATE"); }
        }
        [Display(Name = "Start serial No.")]
        public string CSTARTCHEQUENO
        {
            get { return _CSTARTCHEQUENO; }
            set { SetValue<string>(ref _CSTARTCHEQUENO, value, "CSTARTCHEQUENO"); }
        }
        [Display(Name = "End serial No.")]
        public string CENDCHEQUENO
        {
            get { return _CENDCHEQUENO; }
            set { SetValue<string>(ref _CENDCHEQUENO, value, "CENDCHEQUENO"); }
        }
        [Display(Name = "Client Boid")]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue<string>(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }
        [Display(Name = "Client Name")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue<string>(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }
        [Display(Name = "Maker")]
        public string CMAKER
        {
            get { return _CMAKER; }
            set { SetValue<string>(ref _CMAKER, value, "CMAKER"); }
        }
        /// <summary>
        /// Uses the same "Slipbook tag" label as the issue record, so the two classes name this
        /// column the same way.
        /// </summary>
        [Display(Name = "Slipbook tag")]
        public string CSLIPBOOKTAG
        {
            get { return _CSLIPBOOKTAG; }
            set { SetValue<string>(ref _CSLIPBOOKTAG, value, "CSLIPBOOKTAG"); }
        }
        #endregion Property Declarations
    }
}

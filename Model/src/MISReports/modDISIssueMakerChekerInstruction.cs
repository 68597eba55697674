/*
 * Holds one issued slip-book record for a maker-checker report: issue date, serial range, client,
 * book number, maker and checker. Every property stores its value through the inherited SetValue
 * under its own name, and each carries a Display attribute whose Name gives a readable label for
 * that column in place of the raw upper-case property name.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Model.MISReports
{
    public class modDISIssueMakerChekerInstruction : Settings.modBase<modDISIssueMakerChekerInstruction>
    {
        #region Constructor
        /// <summary>
        /// Adds no setup of its own, so every field keeps its type's default until it is set.
        /// </summary>
        public modDISIssueMakerChekerInstruction()
        {

        }
        #endregion Constructor

        #region Declarations

        private DateTime _DISSUEDON;
        /// <summary>
        /// The start and end serials are strings, so any range check or ordering done on them is
        /// textual: "100" sorts before "99".
        /// </summary>
        private string _CSTARTCHEQUENO;
        private string _CENDCHEQUENO;
        private string _CCLIENTBOID;
        private string _CCLIENTNAME;
        /// <summary>
        /// A long that reads as 0 when no book number has been set.
        /// </summary>
        private long _NBOOKNUMBER;
        private string _CMAKER;
        private string _CHECKER;
        private string _CSLIPBOOKTAG;
        #endregion Declarations

        #region Property Declarations

        [Display(Name = "Date Of Issue")]
        public DateTime DISSUEDON
        {
            get { return _DISSUEDON; }
            set { SetValue<DateTime>(ref _DISSUEDON, value, "DISSUEDON"); }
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
        [Display(Name = "Book Number")]
        public long NBOOKNUMBER
        {
            get { return _NBOOKNUMBER; }
            set { SetValue<long>(ref _NBOOKNUMBER, value, "NBOOKNUMBER"); }
        }
        [Display(Name = "Maker")]
        public string CMAKER
        {
            get { return _CMAKER; }
            set { SetValue<string>(ref _CMAKER, value, "CMAKER"); }
        }
        /// <summary>
        /// Unlike the other properties, this one has no leading C in its name; the SetValue string
        /// and the Display label follow it as written.
        /// </summary>
        [Display(Name = "Checker")]
        public string CHECKER
        {
            get { return _CHECKER; }
            set { SetValue<string>(ref _CHECKER, value, "CHECKER"); }
        }
        [Display(Name = "Slipbook tag")]
        public string CSLIPBOOKTAG
        {
            get { return _CSLIPBOOKTAG; }
            set { SetValue<string>(ref _CSLIPBOOKTAG, value, "CSLIPBOOKTAG"); }
        }
        #endregion Property Declarations
    }
}

/*
 * Parameter set for maker-checker reports: a from/to date range, a status, an instruction type, a
 * closing date and a ReportName value. Each property stores through modBase's SetValue, which
 * receives the backing field by reference and the property name.
 */
using System;

using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace Model.MISReports
{
    public class modMakerChekerReportParam : modBase<modMakerChekerReportParam>
    {
        /// <summary>
        /// The dates are non-nullable, so an unset one reads as DateTime.MinValue; no ordering
        /// between DFROMDATE and DTODATE is checked here.
        /// </summary>
        DateTime _DFROMDATE;
        [Display(Name = "DFROMDATE")]
        public DateTime DFROMDATE
        {
            get { return this._DFROMDATE; }
            set { SetValue<DateTime>(ref _DFROMDATE, value, "DFROMDATE"); }
        }
        DateTime _DTODATE;
        [Display(Name = "DTODATE")]
        public DateTime DTODATE
        {
            get { return this._DTODATE; }
            set { SetValue<DateTime>(ref _DTODATE, value, "DTODATE"); }
        }
        string _CSTATUS;
        [Display(Name = "CSTATUS")]
        public string CSTATUS
        {
            get { return this._CSTATUS; }
            set { SetValue<string>(ref _CSTATUS, value, "CSTATUS"); }
        }
        string _CINSTRUCTIONTYPE;
        [Display(Name = "CINSTRUCTIONTYPE")]
        public string CINSTRUCTIONTYPE
        {
            get { return this._CINSTRUCTIONTYPE; }
            set { SetValue<string>(ref _CINSTRUCTIONTYPE, value, "CINSTRUCTIONTYPE"); }
        }
        /// <summary>
        /// DCLOSINGDATE is a value separate from the range and is not derived from DTODATE.
        /// </summary>
        DateTime _DCLOSINGDATE;
        [Display(Name = "DCLOSINGDATE")]
        public DateTime DCLOSINGDATE
        {
            get { return this._DCLOSINGDATE; }
            set { SetValue<DateTime>(ref _DCLOSINGDATE, value, "DCLOSINGDATE"); }
        }

        /// <summary>
        /// The property has the same name as its type, ReportName, which C# allows; inside this
        /// class, ReportName resolves to the type or the property depending on where it is used.
        /// </summary>
        ReportName _ReportName;

        public ReportName ReportName
        {
            get { return _ReportName; }
            set { SetValue<ReportName>(ref _ReportName, value, "ReportName"); }
        }
    }
}

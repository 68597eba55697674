/*
 * Describes one file import or export run: its date, the files and file name involved, status,
 * user, start and end times, record count and a success or failure text. Each property pairs a
 * private field with a setter that calls modBase's SetValue by reference. Each Display name
 * repeats the property name in capitals.
 */
using System;

using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace Model.MISReports
{
    public class modFileImportExport : modBase<modFileImportExport>
    {
        DateTime _DIMPEXPDATE;
        [Display(Name = "DIMPEXPDATE")]
        public DateTime DIMPEXPDATE
        {
            get { return this._DIMPEXPDATE; }
            set { SetValue<DateTime>(ref _DIMPEXPDATE, value, "DIMPEXPDATE"); }
        }

        string _CIMPEXPFILES;
        [Display(Name = "CIMPEXPFILES")]
        public string CIMPEXPFILES
        {
            get { return this._CIMPEXPFILES; }
            set { SetValue<string>(ref _CIMPEXPFILES, value, "CIMPEXPFILES"); }
        }

        string _CFILENAME;
        [Display(Name = "CFILENAME")]
        public string CFILENAME
        {
            get { return this._CFILENAME; }
            set { SetValue<string>(ref _CFILENAME, value, "CFILENAME"); }
        }

        string _CSTATUS;
        [Display(Name = "CSTATUS")]
        public string CSTATUS
        {
            get { return this._CSTATUS; }
            set { SetValue<string>(ref _CSTATUS, value, "CSTATUS"); }
        }

        /// <summary>
        /// The file date-time is stored as text, not as a DateTime, so no parsing or validation
        /// happens here; whatever string is assigned, including null, is kept as it is.
        /// </summary>
        string _CFILEDATETINE;
        [Display(Name = "CFILEDATETINE")]
        public string CFILEDATETINE
        {
            get { return this._CFILEDATETINE; }
            set { SetValue<string>(ref _CFILEDATETINE, value, "CFILEDATETINE"); }
        }

        string _CUSERNAME;
        [Display(Name = "CUSERNAME")]
        public string CUSERNAME
        {
            get { return this._CUSERNAME; }
            set { SetValue<string>(ref _CUSERNAME, value, "CUSERNAME"); }
        }

        /// <summary>
        /// The start and end times are also plain strings; working out a run's duration needs both
        /// parsed first, since this class offers no DateTime view of them.
        /// </summary>
        string _CTIMPEXPSTARTTIME;
        [Display(Name = "CTIMPEXPSTARTTIME")]
        public string CTIMPEXPSTARTTIME
        {
            get { return this._CTIMPEXPSTARTTIME; }
            set { SetValue<string>(ref _CTIMPEXPSTARTTIME, value, "CTIMPEXPSTARTTIME"); }
        }

        string _CTIMPEXPENDTIME;
        [Display(Name = "CTIMPEXPENDTIME")]
        public string CTIMPEXPENDTIME
        {
            get { return this._CTIMPEXPENDTIME; }
            set { SetValue<string>(ref _CTIMPEXPENDTIME, value, "CTIMPEXPENDTIME"); }
        }

        /// <summary>
        /// Int32 caps the record count at 2,147,483,647, lower than the Int64 count in
        /// modExportInstructionSummary; the count is 0 until it is assigned.
        /// </summary>
        Int32 _NNOOFRECORDS;
        [Display(Name = "NNOOFRECORDS")]
        public Int32 NNOOFRECORDS
        {
            get { return this._NNOOFRECORDS; }
            set { SetValue<Int32>(ref _NNOOFRECORDS, value, "NNOOFRECORDS"); }
        }

        /// <summary>
        /// Kept apart from CSTATUS; nothing in this class ties the two values together.
        /// </summary>
        string _CSUCCESSFAILURESTATUS;
        [Display(Name = "CSUCCESSFAILURESTATUS")]
        public string CSUCCESSFAILURESTATUS
        {
            get { return this._CSUCCESSFAILURESTATUS; }
            set { SetValue<string>(ref _CSUCCESSFAILURESTATUS, value, "CSUCCESSFAILURESTATUS"); }
        }
    }
}

/*
 * Holds the fields for a file import/export report: a file name, a status, a file type and a
 * from/to date range. Each setter goes through modBase's SetValue with the backing field by
 * reference and the property name.
 */
using System;

using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace Model.MISReports
{
    public class modFileImportExportReport : modBase<modFileImportExportReport>
    {
        string _CIMPORTFILE;
        [Display(Name = "CIMPORTFILE")]
        public string CIMPORTFILE
        {
            get { return this._CIMPORTFILE; }
            set { SetValue<string>(ref _CIMPORTFILE, value, "CIMPORTFILE"); }
        }
        string _CSTATUS;
        [Display(Name = "CSTATUS")]
        public string CSTATUS
        {
            get { return this._CSTATUS; }
            set { SetValue<string>(ref _CSTATUS, value, "CSTATUS"); }
        }

        string _FileType;
        [Display(Name = "FileType")]
        public string FileType
        {
            get { return this._FileType; }
            set { SetValue<string>(ref _FileType, value, "FileType"); }
        }

        /// <summary>
        /// Both dates are non-nullable, so an unset one reads as DateTime.MinValue (1 January 0001)
        /// rather than null; nothing here checks that DFROMDATE falls on or before DTODATE.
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

    }
}

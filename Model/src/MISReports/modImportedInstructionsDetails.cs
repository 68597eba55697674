/*
 * Holds both search criteria and result columns for imported instruction details. The criteria are
 * an optional date range and an instruction type filter. The result columns are issue and
 * execution dates, a total, an import batch number, a status, a type and a maker. Every property
 * routes assignments through modBase's SetValue, passing the backing field by reference and the
 * property name.
 */
using System;

using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace Model.MISReports
{
    public class modImportedInstructionsDetails : modBase<modImportedInstructionsDetails>
    {
        /// <summary>
        /// FromDate and ToDate are nullable and carry no Display attribute, so an open end of the
        /// range is expressed as null instead of a sentinel date.
        /// </summary>
        DateTime? _FromDate;
        public DateTime? FromDate
        {
            get { return this._FromDate; }
            set { SetValue<DateTime?>(ref _FromDate, value, "FromDate"); }
        }
        DateTime? _ToDate;
        public DateTime? ToDate
        {
            get { return this._ToDate; }
            set { SetValue<DateTime?>(ref _ToDate, value, "ToDate"); }
        }

        /// <summary>
        /// The InstructionType filter is a string and is separate from CTYPE below, which is the
        /// row's own type column; setting one does not change the other.
        /// </summary>
        string _instructionType;
        public string InstructionType
        {
            get { return this._instructionType; }
            set { SetValue<string>(ref _instructionType, value, "InstructionType"); }
        }
        /// <summary>
        /// The result dates are non-nullable, so a row without them reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        DateTime _DDATEOFISSUE;
        [Display(Name = "DDATEOFISSUE")]
        public DateTime DDATEOFISSUE
        {
            get { return this._DDATEOFISSUE; }
            set { SetValue<DateTime>(ref _DDATEOFISSUE, value, "DDATEOFISSUE"); }
        }
        DateTime _DEXECUTIONDATE;
        [Display(Name = "DEXECUTIONDATE")]
        public DateTime DEXECUTIONDATE
        {
            get { return this._DEXECUTIONDATE; }
            set { SetValue<DateTime>(ref _DEXECUTIONDATE, value, "DEXECUTIONDATE"); }
        }
        /// <summary>
        /// NTOTAL and NIMPBATCHNO are Int32, which limits them to 2,147,483,647, and both read 0
        /// until set.
        /// </summary>
        Int32 _NTOTAL;
        [Display(Name = "NTOTAL")]
        public Int32 NTOTAL
        {
            get { return this._NTOTAL; }
            set { SetValue<Int32>(ref _NTOTAL, value, "NTOTAL"); }
        }
        Int32 _NIMPBATCHNO;
        [Display(Name = "NIMPBATCHNO")]
        public Int32 NIMPBATCHNO
        {
            get { return this._NIMPBATCHNO; }
            set { SetValue<Int32>(ref _NIMPBATCHNO, value, "NIMPBATCHNO"); }
        }
        string _CSTATUS;
        [Display(Name = "CSTATUS")]
        public string CSTATUS
        {
            get { return this._CSTATUS; }
            set { SetValue<string>(ref _CSTATUS, value, "CSTATUS"); }
        }
        string _CTYPE;
        [Display(Name = "CTYPE")]
        public string CTYPE
        {
            get { return this._CTYPE; }
            set { SetValue<string>(ref _CTYPE, value, "CTYPE"); }
        }
        string _CMAKER;
        [Display(Name = "CMAKER")]
        public string CMAKER
        {
            get { return this._CMAKER; }
            set { SetValue<string>(ref _CMAKER, value, "CMAKER"); }
        }
    }
}

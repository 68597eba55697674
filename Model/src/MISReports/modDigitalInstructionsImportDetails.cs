/*
 * Holds three properties without Display attributes, FromDate and ToDate as nullable dates plus an
 * InstructionType string, next to six Display-marked properties whose labels equal their names.
 * Every setter stores through SetValue with the property's name as a string.
 */
using Model.Settings;
using System;
using System.ComponentModel.DataAnnotations;

namespace Model.MISReports
{
   public class modDigitalInstructionsImportDetails : modBase<modDigitalInstructionsImportDetails>
    {
        /// <summary>
        /// Nullable, so either date can be left null, and the setter doesn't check FromDate against
        /// ToDate.
        /// </summary>
        DateTime? _FromDate;
        public DateTime? FromDate
        {
            get
            {
                return _FromDate;
            }
            set
            {
                SetValue(ref _FromDate, value, "FromDate");
            }
        }

        DateTime? _ToDate;
        public DateTime? ToDate
        {
            get
            {
                return _ToDate;
            }
            set
            {
                SetValue(ref _ToDate, value, "ToDate");
            }
        }

        /// <summary>
        /// Any string is accepted; this class enforces no list of valid values.
        /// </summary>
        string _InstructionType;
        public string InstructionType
        {
            get
            {
                return _InstructionType;
            }
            set
            {
                SetValue(ref _InstructionType, value, "InstructionType");
            }
        }

        /// <summary>
        /// Non-nullable, unlike FromDate and ToDate, so an unset value reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        DateTime _DIMPORTDATE;
        [Display(Name = "DIMPORTDATE")]
        public DateTime DIMPORTDATE
        {
            get
            {
                return _DIMPORTDATE;
            }
            set
            {
                SetValue(ref _DIMPORTDATE, value, "DIMPORTDATE");
            }
        }
        string _CFILETYPE;
        [Display(Name = "CFILETYPE")]
        public string CFILETYPE
        {
            get
            {
                return _CFILETYPE;
            }
            set
            {
                SetValue(ref _CFILETYPE, value, "CFILETYPE");
            }
        }
        /// <summary>
        /// The two file names are separate strings; nothing here requires one when the other is
        /// set.
        /// </summary>
        string _CIMPORTFILENAME;
        [Display(Name = "CIMPORTFILENAME")]
        public string CIMPORTFILENAME
        {
            get
            {
                return _CIMPORTFILENAME;
            }
            set
            {
                SetValue(ref _CIMPORTFILENAME, value, "CIMPORTFILENAME");
            }
        }
        string _CSIGNFILENAME;
        [Display(Name = "CSIGNFILENAME")]
        public string CSIGNFILENAME
        {
            get
            {
                return _CSIGNFILENAME;
            }
            set
            {
                SetValue(ref _CSIGNFILENAME, value, "CSIGNFILENAME");
            }
        }
        string _COPERATOR;
        [Display(Name = "COPERATOR")]
        public string COPERATOR
        {
            get
            {
                return _COPERATOR;
            }
            set
            {
                SetValue(ref _COPERATOR, value, "COPERATOR");
            }
        }
        /// <summary>
        /// Free text, stored exactly as given.
        /// </summary>
        string _CSTATUS;
        [Display(Name = "CSTATUS")]
        public string CSTATUS
        {
            get
            {
                return _CSTATUS;
            }
            set
            {
                SetValue(ref _CSTATUS, value, "CSTATUS");
            }
        }
       
    
    }
}

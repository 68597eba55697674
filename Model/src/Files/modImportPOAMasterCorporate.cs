/*
 * Holds one row of a corporate POA master import as plain get/set properties over private fields,
 * with no validation on assignment. Result and Reason are plain strings stored next to the row's
 * imported values.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Model.Files
{
    public class modImportPOAMasterCorporate
    {
        private string _result;
        private string _reason;
        private string _poaID;
        private string _shortName;
        private string _description;
        /// <summary>
        /// Both signatory counts are strings, so this class applies no numeric range and does not
        /// check that the minimum stays within the total.
        /// </summary>
        private string _minAuthSign;
        private string _noOfAuthSign;
        private string _status;
        /// <summary>
        /// These dates are nullable, so an absent activation or closure date reads back as null
        /// rather than the default DateTime value.
        /// </summary>
        private DateTime? _activationDt;
        private DateTime? _closureDt;
        private string _remarks;

        public string Result
		{
		    set { _result = value; }
		    get { return _result; }
		}
        public string Reason
		{
		    set { _reason = value; }
		    get { return _reason; }
		}
        /// <summary>
        /// Display Name supplies the label that data-annotation-aware UI shows in place of the
        /// property name. Properties without the attribute fall back to their own names.
        /// </summary>
        [Display(Name = "POA ID")]
        public string POAID
		{
		    set { _poaID = value; }
		    get { return _poaID; }
		}
        public string ShortName
		{
		    set { _shortName = value; }
		    get { return _shortName; }
		}
        public string Description
		{
		    set { _description = value; }
		    get { return _description; }
		}
        public string MinAuthSign
		{
		    set { _minAuthSign = value; }
		    get { return _minAuthSign; }
		}
        public string NoOfAuthSign
		{
		    set { _noOfAuthSign = value; }
		    get { return _noOfAuthSign; }
		}
        public string Status
		{
		    set { _status = value; }
		    get { return _status; }
		}
        [Display(Name = "Activation Date")]
        public DateTime? ActivationDt
		{
		    set { _activationDt = value; }
		    get { return _activationDt; }
		}
        [Display(Name = "Closure Date")]
        public DateTime? ClosureDt
		{
		    set { _closureDt = value; }
		    get { return _closureDt; }
		}
        public string Remarks
		{
		    set { _remarks = value; }
		    get { return _remarks; }
		}
    }
}

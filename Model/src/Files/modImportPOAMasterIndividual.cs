/*
 * Holds one row of an individual POA master import as plain get/set properties over private
 * fields. String Result and Reason fields sit next to the imported values, and nothing is
 * validated on assignment.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Model.Files
{
    public class modImportPOAMasterIndividual
    {
        private string _result;
        private string _reason;
        private string _poaID;
        private string _poaName;
        private string _shortName;
        private string _status;
        /// <summary>
        /// Both dates are nullable, so a row with no activation or closure date keeps null instead
        /// of the default DateTime value.
        /// </summary>
        private DateTime? _activationDt;
        private DateTime? _closureDt;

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
        [Display(Name = "POA ID")]
        public string POAID
		{
		    set { _poaID = value; }
		    get { return _poaID; }
		}
        /// <summary>
        /// The Display names give UI labels with spaces. Renaming a property leaves its label
        /// unchanged, and editing a label leaves the property name unchanged.
        /// </summary>
        [Display(Name = "POA Name")]
        public string POAName
		{
		    set { _poaName = value; }
		    get { return _poaName; }
		}
        public string ShortName
		{
		    set { _shortName = value; }
		    get { return _shortName; }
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
    }
}

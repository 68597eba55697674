/*
 * Holds one corporate signatory mapping record: its line number, record status, client id,
 * signatory count, signatory id and activation and deactivation dates, each tagged with a Display
 * label. Every property reads its backing field and writes through modBase's SetValue under its
 * own name. The two dates are plain strings, so nothing here parses them, checks their format or
 * orders activation before deactivation.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Files
{
    /// <summary>
    /// Passes its own type as modBase's generic argument, the same self-referencing pattern
    /// ReportBase follows.
    /// </summary>
    public class modCorpSignMapping : modBase<modCorpSignMapping>
    {
        #region setter getter
        int _nLineNumber;
        [Display(Name = "Line Number")]
        public int nLineNumber
        {
            get { return _nLineNumber; }
            // The name handed to SetValue is a string literal, so renaming a property here means
            // updating that literal as well.
            set { SetValue(ref _nLineNumber, value, "nLineNumber"); }
        }
        
        string _cRecordStatus;
        [Display(Name = "Record Status")]
        public string cRecordStatus
        {
            get { return _cRecordStatus; }
            set { SetValue(ref _cRecordStatus, value, "cRecordStatus"); }
        }

        string _cClientid;
        [Display(Name = "Client id")]
        public string cClientid
        {
            get { return _cClientid; }
            set { SetValue(ref _cClientid, value, "cClientid"); }
        }
        
        int _nSignatoryCount;
        [Display(Name = "Signatory Count")]
        public int nSignatoryCount
        {
            get { return _nSignatoryCount; }
            set { SetValue(ref _nSignatoryCount, value, "nSignatoryCount"); }
        }

        string _cCorpSignId;
        [Display(Name = "Corporate Signatory Id")]
        public string cCorpSignId
        {
            get { return _cCorpSignId; }
            set { SetValue(ref _cCorpSignId, value, "cCorpSignId"); }
        }

        string _dActivationDate;
        [Display(Name = "Activation Date")]
        public string dActivationDate
        {
            get { return _dActivationDate; }
            set { SetValue(ref _dActivationDate, value, "dActivationDate"); }
        }

        string _dDeactivationDate;
        [Display(Name = "Deactivation Date")]
        public string dDeactivationDate
        {
            get { return _dDeactivationDate; }
            set { SetValue(ref _dDeactivationDate, value, "dDeactivationDate"); }
        }
        #endregion setter getter
    }
}

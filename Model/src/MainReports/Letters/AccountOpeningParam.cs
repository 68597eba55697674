using System.ComponentModel.DataAnnotations;

namespace Model.MainReports.Letters
{
    /// <summary>
    /// Options for the account opening kit report; each bool selects one document or format to
    /// include, and all are false until set.
    /// </summary>
    public class AccountOpeningParam : ReportBase
    {
        /// <summary>
        /// FILENAME carries no Display attribute, unlike the sort order and financial year, so it
        /// has no display label.
        /// </summary>
        public string FILENAME
        {
            get { return _FILENAME; }
            set
            {
                SetValue<string>(ref _FILENAME, value, "FILENAME"); //To check property change event.
            }
        }
        [Display(Name = "reportsortorder")]
        public string ReportSortOrder
        {
            // A null or whitespace-only sort order is read back as an empty string, so callers
            // never receive null, but the stored field keeps what was set.
            get { return string.IsNullOrWhiteSpace(_ReportSortOrder) ? string.Empty : _ReportSortOrder; }
            set
            {
                // The raw value is stored unchanged, so "  " is kept in the field while the getter
                // reports string.Empty.
                SetValue<string>(ref _ReportSortOrder, value, "ReportSortOrder"); //To check property change event.
            }
        }
        [Display(Name = "FinancialYear")]
        public string FinancialYear
        {
            get { return _FinancialYear; }
            set
            {
                SetValue<string>(ref _FinancialYear, value, "FinancialYear"); //To check property change event.
            }
        }
        /// <summary>
        /// The flags below are independent; the code enforces no rule between them, so any mix,
        /// including none, can be set.
        /// </summary>
        public bool AnnexureFormat
        {
            get { return _AnnexureFormat; }
            set
            {
                SetValue<bool>(ref _AnnexureFormat, value, "AnnexureFormat"); //To check property change event.
            }
        }
        public bool LabelPrint
        {
            get { return _LabelPrint; }
            set
            {
                SetValue<bool>(ref _LabelPrint, value, "LabelPrint"); //To check property change event.
            }
        }
        public bool DematScrips
        {
            get { return _DematScrips; }
            set
            {
                SetValue<bool>(ref _DematScrips, value, "DematScrips"); //To check property change event.
            }
        }
        public bool OffMarketSlip
        {
            get { return _OffMarketSlip; }
            set
            {
                SetValue<bool>(ref _OffMarketSlip, value, "OffMarketSlip"); //To check property change event.
            }
        }
        public bool GeneralInstruction
        {
            get { return _GeneralInstruction; }
            set
            {
                SetValue<bool>(ref _GeneralInstruction, value, "GeneralInstruction"); //To check property change event.
            }
        }
        public bool DematRequestForm
        {
            get { return _DematRequestForm; }
            set
            {
                SetValue<bool>(ref _DematRequestForm, value, "DematRequestForm"); //To check property change event.
            }
        }
        public bool AgreementCopy
        {
            get { return _AgreementCopy; }
            set
            {
                SetValue<bool>(ref _AgreementCopy, value, "AgreementCopy"); //To check property change event.
            }
        }
        public bool OnMarketSlip
        {
            get { return _OnMarketSlip; }
            set
            {
                SetValue<bool>(ref _OnMarketSlip, value, "OnMarketSlip"); //To check property change event.
            }
        }
        public bool IntrDepInstSlip
        {
            get { return _IntrDepInstSlip; }
            set
            {
                SetValue<bool>(ref _IntrDepInstSlip, value, "IntrDepInstSlip"); //To check property change event.
            }
        }
        public bool CoveringLetter
        {
            get { return _CoveringLetter; }
            set
            {
                SetValue<bool>(ref _CoveringLetter, value, "CoveringLetter"); //To check property change event.
            }
        }
        public bool ShowFeesCode
        {
            get { return _ShowFeesCode; }
            set
            {
                SetValue<bool>(ref _ShowFeesCode, value, "ShowFeesCode"); //To check property change event.
            }
        }


        private string _FILENAME;
        private string _ReportSortOrder;
        private bool _AnnexureFormat;
        private bool _LabelPrint;
        private bool _DematScrips;
        private bool _OffMarketSlip;
        private bool _GeneralInstruction;
        private bool _DematRequestForm;
        private bool _AgreementCopy;
        private bool _OnMarketSlip;
        private bool _IntrDepInstSlip;
        private bool _CoveringLetter;
        /// <summary>
        /// The financial year is free text; no format is checked here.
        /// </summary>
        private string _FinancialYear;
        private bool _ShowFeesCode;
    }
}

/*
 * Represents one client account row for a selectable search grid: a bool Select column followed by
 * BOID, name, status, branch, family, reference, LD client code and PAN columns, each given a
 * header, width and position by a SearchGrid attribute. GROUPCODE and the omit-statement,
 * omit-bill and request fields carry no SearchGrid attribute, only Display names. Validation has a
 * single rule, that CCLIENTBOID must be given. GetError applies it to the whole row, and
 * GetPropertyError applies it when that property is asked about; both write through SetErrorInfo.
 */
using System.ComponentModel;
using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace Model.Masters
{
    public class modCustomerBOID:modBase<modCustomerBOID>,IDataErrorInfo
    {        

        /// <summary>
        /// Backs the Select column at Order 1; it has no Display name and no validation rule.
        /// </summary>
        private bool _Select;
        private string _CLDCLIENTCODE;
        private string _CITPANNUMBER;
        private string _CCLIENTBOID;
        private string _CCLIENTNAME;
        private string _GROUPCODE;
        private string _CBRANCHCODE;
        private string _CFAMILYCODE;
        private string _CDPINTERNALREFERENCENO;
        private string _CCLIENTSTATUS;
        private string _COMITTRANSACTIONSTATEMENT;
        private string _COMITBOHOLDINGSTATEMENT;
        private string _COMITBILL;
        private string _CREFERENCENO;

        /// <summary>
        /// Order values across this class run 1 to 9 with no repeats; a new grid column needs an
        /// Order that fits into that sequence.
        /// </summary>
        [SearchGrid(Header="Select",Width=50,Order=1)]
        public bool Select
        {
            get { return _Select; }
            set { SetValue(ref _Select, value, () => Select); }
        }

        /// <summary>
        /// The only grid column with no Header in its SearchGrid attribute; its Display name is
        /// Code.
        /// </summary>
        [Display(Name = "Code")]
        [SearchGrid( Width = 120, Order = 2)]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, () => CCLIENTBOID); }
        }

        [SearchGrid(Header = "Name",Width = 250,Order = 3)]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, () => CCLIENTNAME); }
        }

        [SearchGrid( Header = "Client Status",Width = 80,Order = 4)]
        [Display(Name = "Client Status")]
        public string CCLIENTSTATUS
        {
            get { return _CCLIENTSTATUS; }
            set { SetValue(ref _CCLIENTSTATUS, value, () => CCLIENTSTATUS); }
        }

        [SearchGrid( Header = "Branch Code",Width = 100,Order = 5)]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, () => CBRANCHCODE); }
        }

        [SearchGrid( Header = "Family Code",Width = 120,Order = 6)]
        public string CFAMILYCODE
        {
            get { return _CFAMILYCODE; }
            set { SetValue(ref _CFAMILYCODE , value, () => CFAMILYCODE); }
        }

        /// <summary>
        /// The only property with AutoGenerateField set, and it carries no SearchGrid attribute, so
        /// it sits outside the numbered grid columns.
        /// </summary>
        [Display(Name="Group Code",AutoGenerateField=true)]
        public string GROUPCODE
        {
            get { return _GROUPCODE; }
            set { SetValue(ref _GROUPCODE, value, () => GROUPCODE); }
        }

        [SearchGrid( Header = "LD Client Code",Width = 120,Order = 8)]
        [Display(Name = "LD Client Code")]
        public string CLDCLIENTCODE
        {
            get { return _CLDCLIENTCODE; }
            set { SetValue(ref _CLDCLIENTCODE, value, () => CLDCLIENTCODE); }
        }

        [SearchGrid( Header = "PAN Number",Width = 120,Order = 9)]
        [Display(Name = "PAN Number")]
        public string CITPANNUMBER
        {
            get { return _CITPANNUMBER; }
            set { SetValue(ref _CITPANNUMBER, value, () => CITPANNUMBER); }
        }

        /// <summary>
        /// Order 7 places this column between Family Code at 6 and LD Client Code at 8, although it
        /// is declared after PAN Number at 9.
        /// </summary>
        [SearchGrid( Header = "DPInternal RefNo",Width = 120,Order = 7)]
        [Display(Name = "DPInternal RefNo")]
        public string CDPINTERNALREFERENCENO
        {
            get { return _CDPINTERNALREFERENCENO; }
            set { SetValue(ref _CDPINTERNALREFERENCENO, value, () => CDPINTERNALREFERENCENO); }
        }

        /// <summary>
        /// The three omit fields are strings rather than bools, and nothing in this class restricts
        /// their values.
        /// </summary>
        [Display(Name = "Omit Transaction Statement")]
        public string COMITTRANSACTIONSTATEMENT
        {
            get { return _COMITTRANSACTIONSTATEMENT; }
            set { SetValue(ref _COMITTRANSACTIONSTATEMENT, value, () => COMITTRANSACTIONSTATEMENT); }
        }        

        [Display(Name = "Omit BoHolding Statement")]
        public string COMITBOHOLDINGSTATEMENT
        {
            get { return _COMITBOHOLDINGSTATEMENT; }
            set { SetValue(ref _COMITBOHOLDINGSTATEMENT, value, () => COMITBOHOLDINGSTATEMENT); }
        }        

        [Display(Name = "Omit Bill")]
        public string COMITBILL
        {
            get { return _COMITBILL; }
            set { SetValue(ref _COMITBILL, value, () => COMITBILL); }
        }        

        [Display(Name = "Request No")]
        public string CREFERENCENO
        {
            get { return _CREFERENCENO; }
            set { SetValue(ref _CREFERENCENO, value, () => CREFERENCENO); }
        }

        /// <summary>
        /// Whole-row check: a BOID that is null, empty or only spaces sets the critical message; a
        /// filled BOID leaves info as it was passed in.
        /// </summary>
        public void GetError(ErrorInfo info)
        {
            if (string.IsNullOrWhiteSpace(CCLIENTBOID)) SetErrorInfo(info, "Please Provide BOID", ErrorIcon.Critical);
        }

        /// <summary>
        /// Checks only CCLIENTBOID; every other name drops to the default branch and leaves info
        /// unchanged. No base GetPropertyError is called here, so only this one rule applies.
        /// </summary>
        public void GetPropertyError(string propertyName, ErrorInfo info)
        {
            switch (propertyName)
            {
                case nameof(CCLIENTBOID):
                    if (string.IsNullOrWhiteSpace(CCLIENTBOID)) SetErrorInfo(info, "Please Provide BOID", ErrorIcon.Critical);
                    break;
                default:
                    break;
            }
        }

       
        
        /// <summary>
        /// Sets both text and icon together, replacing any earlier message in info.
        /// </summary>
        private void SetErrorInfo(ErrorInfo info, string errorText, ErrorIcon errorType)
        {
            info.ErrorText = errorText;
            info.ErrorIcon = errorType;
        }
    }
}

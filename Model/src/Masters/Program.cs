/*
 * Holds one selectable search-grid row pairing an RTA with an ISIN: a checkbox column, then DRN,
 * RTA and ISIN codes and the RTA name. Each property keeps a private backing field and writes it
 * through the base class SetValue, passing the field by reference with the property's own name.
 * The only validation rule is a non-blank ISIN code. GetError checks the whole row,
 * GetPropertyError checks one named column, and both report through SetErrorInfo.
 */
using Model.Masters.ViewDetails;
using Model.Settings;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Model.Masters
{
    public class modRTAMasterUDS : modBase<modRTAMasterUDS>, IDataErrorInfo
    {
        #region ---VARIABLE DECLARATION---
        private bool _Select;
        private string _CDRNCODE;
        private string _CRTACODE;
        private string _CISINCODE;
        private string _CISINNAME;
        private string _CRTANAME;
        #endregion ---VARIABLE DECLARATION---

        #region ---MODEL PROPERTY---
        [SearchGrid(Header = "Select", Width = 50, Order = 1)]
        public bool Select
		{
			get { return _Select; }
			set
			{
				SetValue(ref _Select, value, "Select");
			}
		}

        [SearchGrid(Header = "DRN Code", Width = 120, Order = 2)]
        public string CDRNCODE
        {
            get { return _CDRNCODE; }
            set
            {
                SetValue(ref _CDRNCODE, value, "CDRNCODE");
            }
        }

        [SearchGrid(Header = "RTA Code", Width = 120, Order = 2)]
        public string CRTACODE
        {
            get { return _CRTACODE; }
            set
            {
                SetValue(ref _CRTACODE, value, "CRTACODE");
            }
        }

        [SearchGrid(Header = "ISIN Code", Width = 100, Order = 3)]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set
            {
                SetValue(ref _CISINCODE, value, "CISINCODE");
            }
        }

        [SearchGrid(Header = "RTA Name", Width = 250, Order = 4)]
        public string CRTANAME
        {
            get { return _CRTANAME; }
            set
            {
                SetValue(ref _CRTANAME, value, "CRTANAME");
            }
        }

        /// <summary>
        /// Unlike the other columns, this one carries Display rather than SearchGrid.
        /// AutoGenerateField = false keeps it from being generated as a field automatically.
        /// </summary>
        [Display(Name = "ISIN Name", AutoGenerateField = false, Order = 5)]
        public string CISINNAME
        {
            get { return _CISINNAME; }
            set
            {
                SetValue(ref _CISINNAME, value, "CISINNAME");
            }
        }
        #endregion ---MODEL PROPERTY---

        public void GetError(ErrorInfo info)
        {
            // Whitespace counts as missing, so a code of three spaces fails just like null or an
            // empty string. When a code is present, the info is left untouched.
            if (String.IsNullOrWhiteSpace(this.CISINCODE))
                SetErrorInfo(info, "Please Provide ISIN Code", ErrorIcon.Critical);            
        }

        public void GetPropertyError(string propertyName, ErrorInfo info)
        {
            switch (propertyName)
            {               
                // The match is on the exact, case-sensitive property name. Any other name,
                // including CRTACODE or CDRNCODE, falls through with no error set.
                case "CISINCODE":
                    if (String.IsNullOrWhiteSpace(this.CISINCODE))
                        SetErrorInfo(info, "Please Provide ISIN Code", ErrorIcon.Critical);
                    break;               
            }
        }

        /// <summary>
        /// Overwrites both the text and the icon on the passed info, so an earlier message on the
        /// same object is replaced.
        /// </summary>
        private void SetErrorInfo(ErrorInfo info, string errorText, ErrorIcon errorType)
        {
            info.ErrorText = errorText;
            info.ErrorIcon = errorType;
        }               
    }
}

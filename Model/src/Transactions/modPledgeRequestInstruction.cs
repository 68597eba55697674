/*
 * Holds one instruction line of a pledge request (ISIN code, ISIN name and quantity) and validates
 * it. The class implements IDataErrorInfo, with its checks in GetError for the whole line and the
 * override GetPropertyError for one named property, both applying the same rules. Every failure is
 * reported through SetErrorInfo, which overwrites the text and icon on the ErrorInfo passed in.
 */
#region Namespace Directives
using System;
using System.ComponentModel;
using Model.Settings;
#endregion

namespace Model.Transactions
{
    /// <summary>
    /// Pledge request instruction.
    /// </summary>
    public class modPledgeRequestInstruction : modBase<modPledgeRequestInstruction>, IDataErrorInfo
    {
        #region Instance Variables

        private string _CISINCODE;

        
        /// <summary>
        /// Gets or sets Instruction ISIN Code.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "cisincode")]
        public string CISINCODE
        {
            get
            {
                return this._CISINCODE;
            }
            set
            {
                SetValue(ref this._CISINCODE, value, "CISINCODE");
            }
        }

        /// <summary>
        /// Backs CCOMPANYNAME. The field and display name say ISIN name, the property says company
        /// name, and the setter passes CCOMPANYNAME.
        /// </summary>
        private string _CISINNAME;


        /// <summary>
        /// Gets or sets Instruction ISIN Name.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "cisinname")]
        public string CCOMPANYNAME
        {
            get
            {
                return this._CISINNAME;
            }
            set
            {
                SetValue(ref this._CISINNAME, value, "CCOMPANYNAME");
            }
        }

        /// <summary>
        /// Quantity is kept as the raw entered text, so it may be empty or non-numeric; validation
        /// parses it with double.TryParse.
        /// </summary>
        private string _NQUANTITY;

        /// <summary>
        /// Gets or sets Instruction Quantity.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "nquantity")]
        public string NQUANTITY
        {
            get
            {
                return this._NQUANTITY;
            }
            set
            {
                SetValue(ref this._NQUANTITY, value, "NQUANTITY");
            }
        }

       
        public void GetError(ErrorInfo info)
        {
            // Fails unless the code is non-blank and exactly 12 characters long, so an
            // 11-character code and a blank one get the same message.
            if (string.IsNullOrWhiteSpace(this.CISINCODE) || (!string.IsNullOrWhiteSpace(this.CISINCODE) && this.CISINCODE.Length != 12))
                    this.SetErrorInfo(info, "Please Provide ISIN Code", ErrorIcon.Critical);

            if (string.IsNullOrWhiteSpace(this.CCOMPANYNAME))
                this.SetErrorInfo(info, "Please Provide ISIN Name", ErrorIcon.Critical);
             
            // Whitespace-only text counts as empty. Otherwise a parsed zero, written as 0 or 0.0,
            // is rejected, and any other number passes.
            if (!string.IsNullOrWhiteSpace(NQUANTITY))
            {

                double quantity;
                if (!double.TryParse(NQUANTITY, out quantity))
                    this.SetErrorInfo(info, "Please Provide a valid Quantity", ErrorIcon.Critical);
                else if (quantity == 0)
                    this.SetErrorInfo(info, "Quantity can't be zero", ErrorIcon.Critical);
            }
            else
                this.SetErrorInfo(info, "Quantity can't be Empty", ErrorIcon.Critical);

            
        }
        public override void GetPropertyError(string propertyName, ErrorInfo info)
        {
            // Handles only the three named properties; any other name falls through the switch and
            // leaves info untouched.
            switch (propertyName)
            {
            

                case "CISINCODE":
                    if (string.IsNullOrWhiteSpace(this.CISINCODE)||( !string.IsNullOrWhiteSpace(this.CISINCODE) && this.CISINCODE.Length != 12))
                    this.SetErrorInfo(info, "Please Provide ISIN Code", ErrorIcon.Critical);
                    break;

                case "CCOMPANYNAME":
                 if (string.IsNullOrWhiteSpace(this.CCOMPANYNAME))
                this.SetErrorInfo(info, "Please Provide ISIN Name", ErrorIcon.Critical);
                    break;
                case "NQUANTITY":
                    if (!string.IsNullOrWhiteSpace(NQUANTITY))
            {

                // Non-numeric text sets an error instead of a zero check.
                double quantity;
                if (!double.TryParse(NQUANTITY, out quantity))
                    this.SetErrorInfo(info, "Please Provide a valid Quantity", ErrorIcon.Critical);
                else if (quantity == 0)
                    this.SetErrorInfo(info, "Quantity can't be zero", ErrorIcon.Critical);
            }
            else
                this.SetErrorInfo(info, "Quantity can't be Empty", ErrorIcon.Critical);
                    break;
            }
            



        }

        private void SetErrorInfo(ErrorInfo info, string errorText, ErrorIcon errorType)
        {
            // Each call replaces the previous text and icon, so when GetError finds several
            // problems only the last survives. For example, a blank ISIN code plus an empty
            // quantity leaves the message for the empty quantity.
            info.ErrorText = errorText;
            info.ErrorIcon = errorType;


        }
        #endregion
    }
}

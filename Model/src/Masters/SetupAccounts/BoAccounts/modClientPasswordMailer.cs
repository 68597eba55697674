/*
 * Holds one client's record for the password mailer as nine string properties: an identifier, a
 * name, four address lines, a pincode, a telephone number and a password. Each field is private
 * and is reached only through its property. Each setter hands the write to SetValue from modBase,
 * together with the property's name. The Display attributes give each property a label that
 * DataAnnotations-aware consumers, such as grids or forms, can show instead of the raw upper-case
 * name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using Model.Settings;

namespace Model.Masters.SetupAccounts.BoAccounts
{
    public class modClientPasswordMailer : modBase<modClientPasswordMailer>
    {
        #region Private Fields

        private String _CCLIENTBOID;

        private String _CCLIENTNAME;
        
        private String _CCLIENTADDRESS1;
                
        private String _CCLIENTADDRESS2;
               
        private String _CCLIENTADDRESS3;
            
        private String _CCLIENTADDRESS4;
        
        private String _CCLIENTPINCODE;
        
        private String _CCLIENTTELEPHONENO;
        
        /// <summary>
        /// This is a plain string like the other fields, and nothing in this class masks or
        /// transforms it.
        /// </summary>
        private String _CPASSWORD;

        #endregion

        #region Public Properties

        [Display(Name = "Client BOID")]
        public String CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            // The name is a string literal, so renaming the property does not update it. Keep it
            // in step by hand here and in every setter below.
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        [Display(Name = "Client Name")]
        public String CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        [Display(Name = "Client Address1")]
        public String CCLIENTADDRESS1
        {
            get { return _CCLIENTADDRESS1; }
            set { SetValue(ref _CCLIENTADDRESS1, value, "CCLIENTADDRESS1"); }
        }

        [Display(Name = "Client Address2")]
        public String CCLIENTADDRESS2
        {
            get { return _CCLIENTADDRESS2; }
            set { SetValue(ref _CCLIENTADDRESS2, value, "CCLIENTADDRESS2"); }
        }

        [Display(Name = "Client Address3")]
        public String CCLIENTADDRESS3
        {
            get { return _CCLIENTADDRESS3; }
            set { SetValue(ref _CCLIENTADDRESS3, value, "CCLIENTADDRESS3"); }
        }

        [Display(Name = "Client Address4")]
        public String CCLIENTADDRESS4
        {
            get { return _CCLIENTADDRESS4; }
            set { SetValue(ref _CCLIENTADDRESS4, value, "CCLIENTADDRESS4"); }
        }

        [Display(Name = "Client Pincode")]
        public String CCLIENTPINCODE
        {
            get { return _CCLIENTPINCODE; }
            set { SetValue(ref _CCLIENTPINCODE, value, "CCLIENTPINCODE"); }
        }

        [Display(Name = "Client Telephoneno")]
        public String CCLIENTTELEPHONENO
        {
            get { return _CCLIENTTELEPHONENO; }
            set { SetValue(ref _CCLIENTTELEPHONENO, value, "CCLIENTTELEPHONENO"); }
        }

        /// <summary>
        /// The label reads Cpassword exactly as written. Changing it changes what consumers of the
        /// Display attribute show.
        /// </summary>
        [Display(Name = "Cpassword")]
        public String CPASSWORD
        {
            get { return _CPASSWORD; }
            set { SetValue(ref _CPASSWORD, value, "CPASSWORD"); }
        }

        #endregion
    }
}

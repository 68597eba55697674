/*
 * Holds one additional charge for a client: fee code and description, client code and name,
 * branch, an optional manual rate, a transaction date, a row id and two deletion flags. Each
 * setter stores its value through the inherited SetValue under the property's own name, and
 * GetPropertyError uses that same name to choose which rule to apply. Validation is asked for one
 * property at a time, and only four properties carry rules of their own; the rest rely on the base
 * checks.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Transactions.BillDataGeneration
{
    /// <summary>
    /// A manual charge against one client, checked field by field through GetPropertyError.
    /// </summary>
    public class modAdditionalCharges : modBase<modAdditionalCharges>
    {
        private string _CFEESDESCRIPTION;
        /// <summary>
        /// Left at the int default of 0 until set, which the NFEESCODE rule reports as missing.
        /// </summary>
        private int _NFEESCODE;
        private string _CCLIENTBOID;
        private string _CBRANCHCODE;
        private string _CNSDLDESCRIPTION;
        /// <summary>
        /// Nullable, so an unset rate stays null rather than 0. There is no validation case for it
        /// below.
        /// </summary>
        private Nullable<double> _NMANUALRATE;
        private string _CROWID;
        private string _CCLIENTNAME;
        /// <summary>
        /// Non-nullable, so an unset date reads DateTime.MinValue, and no validation case catches
        /// that.
        /// </summary>
        private DateTime _DTRANSACTIONDATE;

        /// <summary>
        /// Each Display name repeats the property name, so any label drawn from it shows the raw
        /// field name.
        /// </summary>
        [Display(Name = "CFEESDESCRIPTION")]
        public string CFEESDESCRIPTION
        {
            get
            {
                return _CFEESDESCRIPTION;
            }
            set
            {
                SetValue(ref _CFEESDESCRIPTION, value, "CFEESDESCRIPTION");
            }
        }
        
        [Display(Name = "NFEESCODE")]
        public int NFEESCODE
        {
            get
            {
                return _NFEESCODE;
            }
            set
            {
                SetValue(ref _NFEESCODE, value, "NFEESCODE");
            }
        }
        [Display(Name = "CCLIENTBOID")]
        public string CCLIENTBOID
        {
            get
            {
                return _CCLIENTBOID;
            }
            set
            {
                SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID");
            }
        }
        [Display(Name = "CBRANCHCODE")]
        public string CBRANCHCODE
        {
            get
            {
                return _CBRANCHCODE;
            }
            set
            {
                SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE");
            }
        }
        [Display(Name = "CNSDLDESCRIPTION")]
        public string CNSDLDESCRIPTION
        {
            get
            {
                return _CNSDLDESCRIPTION;
            }
            set
            {
                SetValue(ref _CNSDLDESCRIPTION, value, "CNSDLDESCRIPTION");
            }
        }
       
       [Display(Name = "NMANUALRATE")]
        public Nullable<double> NMANUALRATE
        {
            get
            {
                return _NMANUALRATE;
            }
            set
            {
                // Reading .Value before a rate is set throws InvalidOperationException; check
                // HasValue first.
                SetValue(ref _NMANUALRATE, value, "NMANUALRATE");
            }
        }
        /// <summary>
        /// New rows start as "N". Both deletion flags default the same way.
        /// </summary>
        private string _CDELETED="N";
        [Display(Name = "CDELETED")]
        public string CDELETED
        {
            get
            {
                return _CDELETED;
            }
            set
            {
                SetValue(ref _CDELETED, value, "CDELETED");
            }

        }
        /// <summary>
        /// Has no Display attribute, unlike CDELETED.
        /// </summary>
        private string _NDELETED="N";
        /// <summary>
        /// The two deletion flags are separate fields; setting one leaves the other unchanged.
        /// </summary>
        public string NDELETED
        {
            get
            {
                return _NDELETED;
            }
            set
            {

                SetValue(ref _NDELETED, value, "NDELETED");
            }

        }
        /// <summary>
        /// No validation case here, so only the base checks apply to it.
        /// </summary>
        [Display(Name = "CROWID")]
        public string CROWID
        {
            get
            {
                return _CROWID;
            }
            set
            {
                SetValue(ref _CROWID, value, "CROWID");
            }
        }

        [Display(Name = "CCLIENTNAME")]
        public string CCLIENTNAME
        {
            get
            {
                return _CCLIENTNAME;
            }
            set
            {
                SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME");
            }
        }
        [Display(Name = "DTRANSACTIONDATE")]
        public DateTime DTRANSACTIONDATE
        {
            get
            {
                return _DTRANSACTIONDATE;
            }
            set
            {
                SetValue(ref _DTRANSACTIONDATE, value, "DTRANSACTIONDATE");
            }
        }
        #region Validation

        /// <summary>
        /// Runs the base checks first, then adds the rules for this class. Properties with no case
        /// here get only the base checks.
        /// </summary>
        public override void GetPropertyError(string vPropertyName, ErrorInfo vErrorInfo)
        {
            base.GetPropertyError(vPropertyName, vErrorInfo);
            // The match is exact and case-sensitive; a name such as "cclientboid" hits no case and
            // gets only the base checks.
            switch (vPropertyName)
            {
                case "CCLIENTBOID":
                    // Fails for null, whitespace, or any length other than exactly 8 characters.
                    // For example, "1234567" fails and "12345678" passes.
                    if (!((!string.IsNullOrWhiteSpace(_CCLIENTBOID)) && _CCLIENTBOID.Length == 8))
                    {
                        // The same message covers a missing code and a code of the wrong length,
                        // such as ten characters.
                        SetErrorInfo(vErrorInfo, "client Code required.");
                    }
                    // Every case returns right after its check, so one call applies at most one
                    // rule of this class.
                    return;
                case "CNSDLDESCRIPTION":
                    // IsNullOrWhiteSpace treats null, "" and "   " alike, so a description made
                    // only of spaces is rejected.
                    if (string.IsNullOrWhiteSpace(_CNSDLDESCRIPTION))
                    {
                        SetErrorInfo(vErrorInfo, "Description required.");
                    }
                    return;
                case "CCLIENTNAME":
                    // Same test as the description, so a name made only of spaces fails.
                    if (string.IsNullOrWhiteSpace(_CCLIENTNAME))
                    {
                        SetErrorInfo(vErrorInfo, "Client Name required.");
                    }
                    return;


                // The int default of 0 means no fee code was chosen, so 0 is rejected.
                case "NFEESCODE":
                    // Only 0 is tested, so a negative code such as -1 passes this check.
                    if (_NFEESCODE == 0)
                    {
                        SetErrorInfo(vErrorInfo, "FeesCode required.");
                    }
                    return;

            }
        }

        #endregion Validation
    }
}

/*
 * Holds one coparcener or member row: name, gender, birth date, relation with karta, an id and an
 * addition/deletion marker, plus the karta fields that become required once CAPPOINTASKARTA is
 * set. All validation in this class hangs on that flag: while it is false no rule here fires, and
 * while it is true the change reason, father or husband name, PAN and Aadhaar must all be filled.
 * GetError checks the whole row at once, and GetPropertyError checks one named property after the
 * base checks run. Both write into the caller's ErrorInfo through SetErrorInfo.
 */
using System;
using System.ComponentModel;
using Model.Settings;

namespace Model.Masters
{
    public class modCoparcenerMaster : modBase<modCoparcenerMaster> ,IDataErrorInfo
    {
        private string _NGENDER;
        private System.Nullable<System.DateTime> _DDATEOFBIRTH;
        private string _CCOPARCENERORMEMBERNAME;
        private string _CRELATIONWITHKARTA;
        private string _NCOPARCENERORMEMBER;
        private int _NCOPARCENERMEMBERID;
        private string _CADDITIONDELETION;
        private string _CFATHERSNAMEOFKARTA;
        private string _CPANOFKARTA;
        /// <summary>
        /// Nullable long; validation tests only HasValue, so any stored number, 0 included, passes.
        /// </summary>
        private Nullable<long> _NAADHAAROFKARTA;
        /// <summary>
        /// When true, turns on every required-field rule in both validation methods; when false the
        /// four karta fields may stay empty without any message from this class.
        /// </summary>
        private bool _CAPPOINTASKARTA;
        /// <summary>
        /// Nullable so that no reason chosen is distinct from any number; the rules test HasValue,
        /// so a reason of 0 counts as given.
        /// </summary>
        private Nullable<int> _CCHANGEOFKARTAREASON;

        public modCoparcenerMaster() { }  
        
        public string NGENDER
        {
            get { return _NGENDER; }
            set { SetValue(ref _NGENDER, value, () => NGENDER); }
        }

        public Nullable<System.DateTime> DDATEOFBIRTH
        {
            get { return _DDATEOFBIRTH; }
            set { SetValue(ref _DDATEOFBIRTH, value, () => DDATEOFBIRTH); }
        }

        public  string CCOPARCENERORMEMBERNAME
        {
            get { return _CCOPARCENERORMEMBERNAME; }
            set { SetValue(ref _CCOPARCENERORMEMBERNAME, value, () => CCOPARCENERORMEMBERNAME); }
        }

        public string CRELATIONWITHKARTA
        {
            get { return _CRELATIONWITHKARTA; }
            set { SetValue(ref _CRELATIONWITHKARTA, value, () => CRELATIONWITHKARTA); }
        }

        public string NCOPARCENERORMEMBER
        {
            get { return _NCOPARCENERORMEMBER; }
            set { SetValue(ref _NCOPARCENERORMEMBER, value, () => NCOPARCENERORMEMBER); }
        }

        public int NCOPARCENERMEMBERID
        {
            get { return _NCOPARCENERMEMBERID; }
            set { SetValue(ref _NCOPARCENERMEMBERID, value, () => NCOPARCENERMEMBERID); }
        }

        public string CADDITIONDELETION
        {
            get { return _CADDITIONDELETION; }
            set { SetValue(ref _CADDITIONDELETION, value, () => CADDITIONDELETION); }
        }

        public string CFATHERSNAMEOFKARTA
        {
            get { return _CFATHERSNAMEOFKARTA; }
            set { SetValue(ref _CFATHERSNAMEOFKARTA, value, () => CFATHERSNAMEOFKARTA); }
        }

        public string CPANOFKARTA
        {
            get { return _CPANOFKARTA; }
            set { SetValue(ref _CPANOFKARTA, value, () => CPANOFKARTA); }
        }

        public Nullable<long> NAADHAAROFKARTA
        {
            get { return _NAADHAAROFKARTA; }
            set { SetValue(ref _NAADHAAROFKARTA, value, () => NAADHAAROFKARTA); }
        }

        public bool CAPPOINTASKARTA
        {
            get { return _CAPPOINTASKARTA; }
            set { SetValue(ref _CAPPOINTASKARTA, value, () => CAPPOINTASKARTA); }
        }

        public Nullable<int> CCHANGEOFKARTAREASON
        {
            get { return _CCHANGEOFKARTAREASON; }
            set { SetValue(ref _CCHANGEOFKARTAREASON, value, () => CCHANGEOFKARTAREASON); }
        }



        /// <summary>
        /// Checks the whole row and reports through info. The four checks run in order, and each
        /// failure overwrites the text and icon left by the one before, so only the last failing
        /// rule survives. With CAPPOINTASKARTA true and all four fields empty, info ends with the
        /// Aadhaar message.
        /// </summary>
        public void GetError(ErrorInfo info)
        {
            if (!CCHANGEOFKARTAREASON.HasValue && CAPPOINTASKARTA) SetErrorInfo(info, "Reason Can Not Be Empty", ErrorIcon.Critical);
            
            // IsNullOrWhiteSpace means a name made only of spaces fails the same as null or empty.
            if (CAPPOINTASKARTA && string.IsNullOrWhiteSpace(CFATHERSNAMEOFKARTA)) SetErrorInfo(info, "Father/Husband Name Can Not Be Empty", ErrorIcon.Critical);
            if (CAPPOINTASKARTA && string.IsNullOrWhiteSpace(CPANOFKARTA)) SetErrorInfo(info, "Pan Number Can Not Be Empty", ErrorIcon.Critical);
            if (CAPPOINTASKARTA && !NAADHAAROFKARTA.HasValue) SetErrorInfo(info, "Aadhaar Number Can Not Be Empty", ErrorIcon.Critical);
        }

        /// <summary>
        /// Per-property check: the base rules run first, then one of the four karta fields is
        /// checked when CAPPOINTASKARTA is true. A message written here replaces whatever the base
        /// left in info; any other property name leaves info as the base left it.
        /// </summary>
        public override void GetPropertyError(string propertyName, ErrorInfo info)
        {
            base.GetPropertyError(propertyName, info);

            if (CAPPOINTASKARTA)
            {
                switch (propertyName)
                {
                    // nameof keeps these case labels in step with the property names if a property
                    // is renamed.
                    case nameof(CCHANGEOFKARTAREASON):
                            if (!CCHANGEOFKARTAREASON.HasValue) SetErrorInfo(info, "Reason Can Not Be Empty", ErrorIcon.Critical);
                        break;
                    case nameof(CFATHERSNAMEOFKARTA):
                            if (string.IsNullOrWhiteSpace(CFATHERSNAMEOFKARTA)) SetErrorInfo(info, "Father/Husband Name Can Not Be Empty", ErrorIcon.Critical);
                        break;
                    case nameof(CPANOFKARTA):
                            if (string.IsNullOrWhiteSpace(CPANOFKARTA)) SetErrorInfo(info, "Pan Number Can Not Be Empty", ErrorIcon.Critical);
                        break;
                    case nameof(NAADHAAROFKARTA):
                            if (!NAADHAAROFKARTA.HasValue) SetErrorInfo(info, "Aadhaar Number Can Not Be Empty", ErrorIcon.Critical);
                        break;
                }
            }
        }

        /// <summary>
        /// Overwrites both parts of info rather than appending, so a later call replaces an earlier
        /// message.
        /// </summary>
        private void SetErrorInfo(ErrorInfo info, string errorText, ErrorIcon errorType)
        {
            info.ErrorText = errorText;
            info.ErrorIcon = errorType;
        }

        
    }
}

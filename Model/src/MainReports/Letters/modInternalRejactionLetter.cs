/*
 * Holds one row for an internal rejection letter: a serial number, client identity, ISIN code and
 * name, quantity, execution date, reason code, rejection reason and remarks. It also holds the
 * branch code, a four-line address with pincode and mobile, and the second and third holder names.
 * Each property returns its backing field and writes it through the inherited SetValue with a name
 * literal, and the class names itself as modBase's type argument. Only the address lines two to
 * four, the pincode and the mobile carry Display attributes, and those names are upper case,
 * unlike the other letter rows.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;


namespace Model.MainReports.Letters
{
    public class modInternalRejactionLetter : modBase<modInternalRejactionLetter>
    {

        /// <summary>
        /// A long rather than an int, so serial numbers above Int32.MaxValue fit.
        /// </summary>
        private long _NSERIALNO;
        private string _CCLIENTBOID;
        private string _CCLIENTNAME;
        private string _CISINCODE;
        private string _CISINNAME;
        /// <summary>
        /// Nullable double, so a quantity may be absent (null) or fractional. This differs from the
        /// int quantity in the failed-instruction row.
        /// </summary>
        private double? _NQUANTITY;
        /// <summary>
        /// Nullable, so a row without an execution date holds null.
        /// </summary>
        private DateTime? _DEXECUTIONDATE;
        /// <summary>
        /// The reason code and the rejection reason text are stored separately, and nothing here
        /// keeps them consistent.
        /// </summary>
        private string _CREASONCODE;
        private string _CREJECTIONREASON;
        private string _CREMARKS;

        /// <summary>
        /// INDEX is declared apart from the fields above and has no Display attribute.
        /// </summary>
        private int _INDEX;
        private string _CBRANCHCODE;
        private string _CCLIENTADDRESS1;

        private string _CCLIENTADDRESS2;


        private string _CCLIENTADDRESS3;


        private string _CCLIENTADDRESS4;


        /// <summary>
        /// The field and property are spelled CCLIENTPINODE, and the same spelling is used in the
        /// SetValue literal and the Display name, so any code binding by name must use it.
        /// </summary>
        private string _CCLIENTPINODE;


        /// <summary>
        /// The property built on this field is CCLIENTMOBILE, but its Display name is
        /// "CCLIENTMOBILENO".
        /// </summary>
        private string _CCLIENTMOBILE;


        /// <summary>
        /// Second and third holder names are plain strings, null when a holder is absent or not yet
        /// set.
        /// </summary>
        private string _CSECONDHOLDERNAME;

  
        private string _CTHIRDHOLDERNAME;

  


        public int INDEX
        {
            get { return _INDEX; }
            set { SetValue(ref _INDEX, value, "INDEX"); }
        }

        public long NSERIALNO
        {
            get { return _NSERIALNO; }
            set { SetValue(ref _NSERIALNO, value, "NSERIALNO"); }
        }

        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        public string CISINNAME
        {
            get { return _CISINNAME; }
            set { SetValue(ref _CISINNAME, value, "CISINNAME"); }
        }

        public double? NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }

        public DateTime? DEXECUTIONDATE
        {
            get { return _DEXECUTIONDATE; }
            set { SetValue(ref _DEXECUTIONDATE, value, "DEXECUTIONDATE"); }
        }

        public string CREASONCODE
        {
            get { return _CREASONCODE; }
            set { SetValue(ref _CREASONCODE, value, "CREASONCODE"); }
        }

        public string CREJECTIONREASON
        {
            get { return _CREJECTIONREASON; }
            set { SetValue(ref _CREJECTIONREASON, value, "CREJECTIONREASON"); }
        }

        public string CREMARKS
        {
            get { return _CREMARKS; }
            set { SetValue(ref _CREMARKS, value, "CREMARKS"); }
        }

      
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        public string CCLIENTADDRESS1
        {
            get { return _CCLIENTADDRESS1; }
            set { SetValue(ref _CCLIENTADDRESS1, value, "CCLIENTADDRESS1"); }
        }


        [Display(Name = "CCLIENTADDRESS2")]
        public string CCLIENTADDRESS2
        {
            get { return _CCLIENTADDRESS2; }
            set { SetValue(ref _CCLIENTADDRESS2, value, "CCLIENTADDRESS2");}
        }
 

        [Display(Name = "CCLIENTADDRESS3")]
        public string CCLIENTADDRESS3
        {
            get { return _CCLIENTADDRESS3; }
            set { SetValue(ref _CCLIENTADDRESS3, value, "CCLIENTADDRESS3");}
        }

        [Display(Name = "CCLIENTADDRESS4")]
        public string CCLIENTADDRESS4
        {
            get { return _CCLIENTADDRESS4; }
            set { SetValue(ref _CCLIENTADDRESS4, value, "CCLIENTADDRESS4"); }
        }

        [Display(Name = "CCLIENTPINODE")]
        public string CCLIENTPINODE
        {
            get { return _CCLIENTPINODE; }
            set { SetValue(ref _CCLIENTPINODE, value, "CCLIENTPINODE"); }
        }

        /// <summary>
        /// The Display name "CCLIENTMOBILENO" differs from both the property name and the
        /// "CCLIENTMOBILE" literal passed to SetValue, so lookups by Display name and by property
        /// name see different keys.
        /// </summary>
        [Display(Name = "CCLIENTMOBILENO")]
        public string CCLIENTMOBILE
        {
            get { return _CCLIENTMOBILE; }
            set { SetValue(ref _CCLIENTMOBILE, value, "CCLIENTMOBILE"); }
        }
        
        public string CSECONDHOLDERNAME
        {
            get { return _CSECONDHOLDERNAME; }
            set { SetValue(ref _CSECONDHOLDERNAME, value, "CSECONDHOLDERNAME"); }
        }

        public string CTHIRDHOLDERNAME
        {
            get { return _CTHIRDHOLDERNAME; }
            set { SetValue(ref _CTHIRDHOLDERNAME, value, "CTHIRDHOLDERNAME"); }
        }

  
    }

}

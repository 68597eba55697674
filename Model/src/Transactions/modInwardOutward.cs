/*
 * Holds one inward or outward document record as a bindable model. Private backing fields are each
 * exposed by a property whose setter passes the field by reference, the new value and the
 * property's name to SetValue inherited from modBase<modInwardOutward>. Display attributes give
 * each property a label and say whether automatic UI field generation should include it.
 */
using System;
using Model.Settings;
using System.ComponentModel.DataAnnotations; 

namespace Model.Transactions
{
    public class modInwardOutward : modBase<modInwardOutward>
    {
        
        /// <summary>
        /// Reading a property returns its backing field directly. In this class the fields are
        /// written only through the setters, so every change passes through SetValue.
        /// </summary>
        private string _CCLIENTBOID;
        /// <summary>
        /// Int fields start at 0, so an unassigned code or transaction number reads as 0 rather
        /// than as missing.
        /// </summary>
        private int _NDOCUMENTCODE;
        private DateTime _DDOCUMENTDATE;
        private DateTime _DRECGIVDATE;
        private int _NDISPATCHCODE;
        private string _CREFERENCE;
        /// <summary>
        /// CINOUTFLAG is the field that tells inward records from outward ones.
        /// </summary>
        private string _CINOUTFLAG;
        private string _COPERATOR;
        private string _CRECGIVBY;
        private int _NTRANSACTION;
        private string _CCLIENTNAME;
        private string _CUACT;
        private string _CDOCUMENTDESC;
        
        /// <summary>
        /// AutoGenerateField = false asks DataAnnotations-aware generators, such as grids that
        /// build columns automatically, not to create a field for this property.
        /// </summary>
        [Display(Name = "cuact", AutoGenerateField = false)]
        public string CUACT
        {
            get { return _CUACT; }
            // Each setter passes its own property name as a literal string. A renamed property
            // needs its string changed too, or SetValue receives a name that no longer matches.
            set { SetValue<string>(ref _CUACT, value, "CUACT"); }
        }

        [Display(Name = "cclientboid", AutoGenerateField = false)]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue<string>(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }
        
        /// <summary>
        /// The Display name here matches the one on CCLIENTBOID. Code that looks up a column by its
        /// Display name cannot tell the two apart.
        /// </summary>
        [Display(Name = "cclientboid", AutoGenerateField = false)]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue<string>(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        
        [Display(Name = "Document Code", AutoGenerateField = false)]
        public int NDOCUMENTCODE
        {
            get { return _NDOCUMENTCODE; }
            set { SetValue<int>(ref _NDOCUMENTCODE, value, "NDOCUMENTCODE"); }
        }

        
        [Display(Name = "ddocumentdate", AutoGenerateField = false)]
        public DateTime DDOCUMENTDATE
        {
            // A non-nullable DateTime, so an unset date reads as DateTime.MinValue.
            get { return _DDOCUMENTDATE; }
            set { SetValue<DateTime>(ref _DDOCUMENTDATE, value, "DDOCUMENTDATE"); }
        }
               
        
        /// <summary>
        /// Unlike most properties here, this date is explicitly marked for automatic generation, so
        /// a generated view shows it labeled "Rec/given Date".
        /// </summary>
        [Display(Name = "Rec/given Date", AutoGenerateField = true)]
        public DateTime DRECGIVDATE
        {
            get { return _DRECGIVDATE; }
            set { SetValue<DateTime>(ref _DRECGIVDATE, value, "DRECGIVDATE"); }
        }
               

        
        [Display(Name = "ndispatchcode", AutoGenerateField = false)]
        public int NDISPATCHCODE
        {
            get { return _NDISPATCHCODE; }
            set { SetValue<int>(ref _NDISPATCHCODE, value, "NDISPATCHCODE"); }
        }

        
        [Display(Name = "creference", AutoGenerateField = false)]
        public string CREFERENCE
        {
            get { return _CREFERENCE; }
            set { SetValue<string>(ref _CREFERENCE, value, "CREFERENCE"); }
        }

        
        [Display(Name = "cinoutflag", AutoGenerateField = false)]
        public string CINOUTFLAG
        {
            get { return _CINOUTFLAG; }
            set { SetValue<string>(ref _CINOUTFLAG, value, "CINOUTFLAG"); }
        }

        
        [Display(Name = "coperator", AutoGenerateField = false)]
        public string COPERATOR
        {
            get { return _COPERATOR; }
            set { SetValue<string>(ref _COPERATOR, value, "COPERATOR"); }
        }

        
        [Display(Name = "crecgivby", AutoGenerateField = false)]
        public string CRECGIVBY
        {
            get { return _CRECGIVBY; }
            set { SetValue<string>(ref _CRECGIVBY, value, "CRECGIVBY"); }
        }

        
        [Display(Name = "ntransaction", AutoGenerateField = false)]
        public int NTRANSACTION
        {
            get { return _NTRANSACTION; }
            set { SetValue<int>(ref _NTRANSACTION, value, "NTRANSACTION"); }
        }

        /// <summary>
        /// AutoGenerateField is left unset here, so whether "Document Desc" appears in a generated
        /// view depends on that consumer's default rather than on an explicit choice.
        /// </summary>
        [Display(Name = "Document Desc")]
        public string CDOCUMENTDESC
        {
            get { return _CDOCUMENTDESC; }
            set { SetValue<string>(ref _CDOCUMENTDESC, value, "CDOCUMENTDESC"); }
        }
        
    }
}

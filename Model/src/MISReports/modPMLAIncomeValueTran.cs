/*
 * Carries one client transaction row for an income and value report: identity and grouping codes,
 * contact and occupation details, birth date and age, and credit, debit and value figures. Every
 * property stores its value through the inherited SetValue under its own name, and unlike most
 * sibling models these properties carry no Display attributes. Nothing is derived inside the
 * class, so age and amounts arrive already worked out.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Model.MISReports
{
   public class modPMLAIncomeValueTran: Settings.modBase<modPMLAIncomeValueTran>
    {
       #region Declarations
        private string _CCLIENTBOID;
        private string _CCLIENTNAME;
        private string _CBRANCHCODE;
        private string _CGROUPCODE;
        private string _CFAMILYCODE;
        /// <summary>
        /// Non-nullable, so a row without a transaction date reads as DateTime.MinValue; the birth
        /// date below is nullable instead.
        /// </summary>
        private DateTime _DTRANSACTIONDATE;
        private string _CAIDESCRIPTION;
        private string _CCATEGORYDESC;
        private string _CCLIENTADDRESS;
        /// <summary>
        /// Pin code and telephone are strings, so leading zeros and separators are kept exactly as
        /// given.
        /// </summary>
        private string _CCLIENTPINCODE;
        private string _CCLIENTTELEPHONENO;
        private string _CCUSTOMEROCCUPATIONTYPE;
        private DateTime? _DDATEOFBIRTH;
        /// <summary>
        /// Stored rather than computed from DDATEOFBIRTH; if the two disagree, nothing here
        /// reconciles them, and a null birth date still leaves this at 0.
        /// </summary>
        private int _NAGENOW;
        /// <summary>
        /// Credit and debit quantities are nullable, so a row with only one side can leave the
        /// other null rather than 0.
        /// </summary>
        private double? _NCREDITQTY;
        private double? _NDEBITQTY;
        /// <summary>
        /// An int, unlike the double quantities above, so any fractional part has to be dropped
        /// before the value is set.
        /// </summary>
        private int _NVAL;
       #endregion Declarations

       #region Property Declarations

                public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue<string>(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }
            public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue<string>(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }
            public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue<string>(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }
            public string CGROUPCODE
        {
            get { return _CGROUPCODE; }
            set { SetValue<string>(ref _CGROUPCODE, value, "CGROUPCODE"); }
        }
            public string CFAMILYCODE
        {
            get { return _CFAMILYCODE; }
            set { SetValue<string>(ref _CFAMILYCODE, value, "CFAMILYCODE"); }
        }
            public DateTime DTRANSACTIONDATE
        {
            get { return _DTRANSACTIONDATE; }
            set { SetValue<DateTime>(ref _DTRANSACTIONDATE, value, "DTRANSACTIONDATE"); }
        }
            public string CAIDESCRIPTION
        {
            get { return _CAIDESCRIPTION; }
            set { SetValue<string>(ref _CAIDESCRIPTION, value, "CAIDESCRIPTION"); }
        }
            public string CCATEGORYDESC
        {
            get { return _CCATEGORYDESC; }
            set { SetValue<string>(ref _CCATEGORYDESC, value, "CCATEGORYDESC"); }
        }
            public string CCLIENTADDRESS
        {
            get { return _CCLIENTADDRESS; }
            set { SetValue<string>(ref _CCLIENTADDRESS, value, "CCLIENTADDRESS"); }
        }
            public string CCLIENTPINCODE
        {
            get { return _CCLIENTPINCODE; }
            set { SetValue<string>(ref _CCLIENTPINCODE, value, "CCLIENTPINCODE"); }
        }
            public string CCLIENTTELEPHONENO
        {
            get { return _CCLIENTTELEPHONENO; }
            set { SetValue<string>(ref _CCLIENTTELEPHONENO, value, "CCLIENTTELEPHONENO"); }
        }
            public string CCUSTOMEROCCUPATIONTYPE
        {
            get { return _CCUSTOMEROCCUPATIONTYPE; }
            set { SetValue<string>(ref _CCUSTOMEROCCUPATIONTYPE, value, "CCUSTOMEROCCUPATIONTYPE"); }
        }
            public DateTime? DDATEOFBIRTH
        {
            get { return _DDATEOFBIRTH; }
            set { SetValue<DateTime?>(ref _DDATEOFBIRTH, value, "DDATEOFBIRTH"); }
        }
            public int NAGENOW
        {
            get { return _NAGENOW; }
            set { SetValue<int>(ref _NAGENOW, value, "NAGENOW"); }
        }
            public double? NCREDITQTY
        {
            get { return _NCREDITQTY; }
            set { SetValue<double?>(ref _NCREDITQTY, value, "NCREDITQTY"); }
        }
            public double? NDEBITQTY
        {
            get { return _NDEBITQTY; }
            set { SetValue<double?>(ref _NDEBITQTY, value, "NDEBITQTY"); }
        }
            public int NVAL
        {
            get { return _NVAL; }
            set { SetValue<int>(ref _NVAL, value, "NVAL"); }
        }
      #endregion Property Declarations
    }
}

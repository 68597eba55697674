/*
 * Describes one holding-statement line: an integer account type code, a holding description, a
 * free balance, a closing rate, a holding value, and an ISIN code and name. Every Display name is
 * just the property name in lower case, so any UI that reads Display labels shows these raw
 * identifiers.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.MainReports.HoldingStatment
{
    public class modHoldingStatement : modBase<modHoldingStatement>
    {
        /// <summary>
        /// The meaning of this integer code is not defined here; a property with the same name,
        /// NBENACCOUNTTYPE, also appears on modClientwiseHoldingDetails.
        /// </summary>
        private int _NBENACCOUNTTYPE;
        [Display(Name = "nbenaccounttype")]
        public int NBENACCOUNTTYPE
        {
            get { return _NBENACCOUNTTYPE; }
            set { SetValue(ref _NBENACCOUNTTYPE, value, "NBENACCOUNTTYPE"); }
        }

        private string _CHOLDINGDES;
        [Display(Name = "choldingdes")]
        public string CHOLDINGDES
        {
            get { return _CHOLDINGDES; }
            set { SetValue(ref _CHOLDINGDES, value, "CHOLDINGDES"); }
        }


        private double _NFREEBALANCE;
        [Display(Name = "nfreebalance")]
        public double NFREEBALANCE
        {
            get { return _NFREEBALANCE; }
            set { SetValue(ref _NFREEBALANCE, value, "NFREEBALANCE"); }
        }

        private double _NCLOSINGRATE;
        [Display(Name = "nclosingrate")]
        public double NCLOSINGRATE
        {
            get { return _NCLOSINGRATE; }
            set { SetValue(ref _NCLOSINGRATE, value, "NCLOSINGRATE"); }
        }

        /// <summary>
        /// This is a separately stored double; the class never derives it from NFREEBALANCE and
        /// NCLOSINGRATE, so it holds only what was assigned.
        /// </summary>
        private double _NHOLDINGVALUE;
        [Display(Name = "nholdingvalue")]
        public double NHOLDINGVALUE
        {
            get { return _NHOLDINGVALUE; }
            set { SetValue(ref _NHOLDINGVALUE, value, "NHOLDINGVALUE"); }
        }



        private string _CISINCODE;
        [Display(Name = "cisincode")]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        private string _CISINNAME;
        [Display(Name = "cisinname")]
        public string CISINNAME
        {
            get { return _CISINNAME; }
            set { SetValue(ref _CISINNAME, value, "CISINNAME"); }
        }
    }
}

/*
 * Holds the parameter object and the client-wise result row for the debtors ageing report. The
 * parameter class extends ReportBase and mixes numbered integer settings, a CRDR string, several
 * boolean switches, a file name and two optional dates. The row class extends modBase of itself
 * and carries one client's account code, name, current balance, three numbered NNETFINALDRCR
 * amounts, holding figures and a string flag. Both classes write every property through the
 * inherited SetValue, with the property name as the key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.MainReports;

namespace Model.MISReports
{
    /// <summary>
    /// Unlike the row class below, several members here have no Display attribute, including
    /// NCURRBALANCE and the boolean and date settings, so they expose no display-name metadata.
    /// </summary>
    public class modDebitorsAgeingParam : ReportBase
    {
        double _NCURRBALANCE;
        public double NCURRBALANCE
        {
            get { return _NCURRBALANCE; }
            set { SetValue(ref _NCURRBALANCE, value, "NCURRBALANCE"); }
        }

        /// <summary>
        /// The three NNETFINALDRCR values are int here but double in modDebitorAgeingClientWise, so
        /// moving a row value into this class needs an explicit cast that drops any fraction, e.g.
        /// 12.75 becomes 12.
        /// </summary>
        int _NNETFINALDRCR1;
        [Display(Name = "nnetfinaldrcr1")]
        public int NNETFINALDRCR1
        {
            get { return _NNETFINALDRCR1; }
            set { SetValue(ref _NNETFINALDRCR1, value, "NNETFINALDRCR1"); }
        }

        int _NNETFINALDRCR2;
        [Display(Name = "nnetfinaldrcr2")]
        public int NNETFINALDRCR2
        {
            get { return _NNETFINALDRCR2; }
            set { SetValue(ref _NNETFINALDRCR2, value, "NNETFINALDRCR2"); }
        }

        int _NNETFINALDRCR3;
        [Display(Name = "nnetfinaldrcr3")]
        public int NNETFINALDRCR3
        {
            get { return _NNETFINALDRCR3; }
            set { SetValue(ref _NNETFINALDRCR3, value, "NNETFINALDRCR3"); }
        }

        /// <summary>
        /// CRDR is a plain string with no restriction on its content in this class.
        /// </summary>
        string _CRDR;
        [Display(Name = "CRDR")]
        public string CRDR
        {
            get { return _CRDR; }
            set { SetValue(ref _CRDR, value, "CRDR"); }
        }

        /// <summary>
        /// EnableCols, ISNORMAL and IsPreviousYear are non-nullable bools with no initializer, so
        /// each reads false until set.
        /// </summary>
        bool _EnableCols;
        public bool EnableCols
        {
            get { return _EnableCols; }
            set { SetValue(ref _EnableCols, value, "EnableCols"); }
        }

        string _CFILENAME;
        public string CFILENAME
        {
            get { return _CFILENAME; }
            set { SetValue(ref _CFILENAME, value, "CFILENAME"); }
        }

        bool _ISNORMAL;
        public bool ISNORMAL
        {
            get { return _ISNORMAL; }
            set { SetValue(ref _ISNORMAL, value, "ISNORMAL"); }
        }

        bool _IsPreviousYear;
        public bool IsPreviousYear
        {
            get { return _IsPreviousYear; }
            set { SetValue(ref _IsPreviousYear, value, "IsPreviousYear"); }
        }


        /// <summary>
        /// Both dates are nullable, so an unset date stays null rather than DateTime.MinValue.
        /// </summary>
        DateTime? _DMARKETRATEDATE;
        public DateTime? DMARKETRATEDATE
        {
            get { return _DMARKETRATEDATE; }
            set { SetValue(ref _DMARKETRATEDATE, value, "DMARKETRATEDATE"); }
        }

        DateTime? _DHOLDINGDATE;
        public DateTime? DHOLDINGDATE
        {
            get { return _DHOLDINGDATE; }
            set { SetValue(ref _DHOLDINGDATE, value, "DHOLDINGDATE"); }
        }
    }

    /// <summary>
    /// One result row per client; the Display names are lowercase for the first six members and
    /// uppercase for the last three, while all property names are uppercase.
    /// </summary>
    public class modDebitorAgeingClientWise : Model.Settings.modBase<modDebitorAgeingClientWise>
    {
        /// <summary>
        /// The spelling CACCOUTCODE is the same in the field, the property, the lowercase display
        /// name and the SetValue literal.
        /// </summary>
        string _CACCOUTCODE;
        [Display(Name = "caccoutcode")]
        public string CACCOUTCODE
        {
            get { return _CACCOUTCODE; }
            set { SetValue(ref _CACCOUTCODE, value, "CACCOUTCODE"); }
        }

        string _CLIENTNAME;
        [Display(Name = "clientname")]
        public string CLIENTNAME
        {
            get { return _CLIENTNAME; }
            set { SetValue(ref _CLIENTNAME, value, "CLIENTNAME"); }
        }

        double _NCURRBALANCE;
        [Display(Name = "ncurrbalance")]
        public double NCURRBALANCE
        {
            get { return _NCURRBALANCE; }
            set { SetValue(ref _NCURRBALANCE, value, "NCURRBALANCE"); }
        }

        double _NNETFINALDRCR1;
        [Display(Name = "nnetfinaldrcr1")]
        public double NNETFINALDRCR1
        {
            get { return _NNETFINALDRCR1; }
            set { SetValue(ref _NNETFINALDRCR1, value, "NNETFINALDRCR1"); }
        }

        double _NNETFINALDRCR2;
        [Display(Name = "nnetfinaldrcr2")]
        public double NNETFINALDRCR2
        {
            get { return _NNETFINALDRCR2; }
            set { SetValue(ref _NNETFINALDRCR2, value, "NNETFINALDRCR2"); }
        }

        double _NNETFINALDRCR3;
        [Display(Name = "nnetfinaldrcr3")]
        public double NNETFINALDRCR3
        {
            get { return _NNETFINALDRCR3; }
            set { SetValue(ref _NNETFINALDRCR3, value, "NNETFINALDRCR3"); }
        }

        double _NHOLDING;
        [Display(Name = "NHOLDING")]
        public double NHOLDING
        {
            get { return _NHOLDING; }
            set { SetValue(ref _NHOLDING, value, "NHOLDING"); }
        }

        double _NCLOSINGVALUE;
        [Display(Name = "NCLOSINGVALUE")]
        public double NCLOSINGVALUE
        {
            get { return _NCLOSINGVALUE; }
            set { SetValue(ref _NCLOSINGVALUE, value, "NCLOSINGVALUE"); }
        }

        /// <summary>
        /// CISPOAGIVEN is stored as a string, not a bool, so whatever text is assigned is kept as
        /// is.
        /// </summary>
        string _CISPOAGIVEN;
        [Display(Name = "CISPOAGIVEN")]
        public string CISPOAGIVEN
        {
            get { return _CISPOAGIVEN; }
            set { SetValue(ref _CISPOAGIVEN, value, "CISPOAGIVEN"); }
        }
    }
}

/*
 * Defines one row of ten values, each property with a Display name equal to its name in lower
 * case, except INDEX. Getters return the backing field, and setters route through modBase's
 * SetValue with the property name. Its date is nullable, unlike the same-named property in
 * modCashBankRcptPymnt, and it keeps NCREDITAMOUNT and NVOUCHERAMOUNT side by side with no
 * relation computed between them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;
using System.Linq.Expressions;
using Model.MainReports;


namespace Model.MainReports.VoucherPrinting
{
    public class modChequeDeposit : modBase<modChequeDeposit>
    {
        private int _INDEX;
        /// <summary>
        /// Nullable, so reading .Value on an unset date throws InvalidOperationException; use
        /// HasValue or GetValueOrDefault when copying into a non-nullable DateTime field.
        /// </summary>
        private DateTime? _DCASHBANKDATE;
        private string _CVOUCHERNUMBER;
        /// <summary>
        /// The account code property is CACCOUNTCODE here but CACCCODE in modCashBankRcptPymnt, so
        /// code that maps columns by name must use each class's own spelling.
        /// </summary>
        private string _CACCOUNTCODE;
        private string _CACCOUNTNAME;
        private string _CBANKNAME;
        /// <summary>
        /// The cheque number is a string, so leading zeros, as in "000123", are kept as given.
        /// </summary>
        private string _CCHEQUENUMBER;
        private double _NCREDITAMOUNT;
        /// <summary>
        /// Two doubles that default to zero; nothing here keeps them equal or derives one from the
        /// other.
        /// </summary>
        private double _NVOUCHERAMOUNT;
        private string _CENTRYDESCRIPTION;

        /// <summary>
        /// INDEX keeps an upper-case label, while the other Display names here are lower case.
        /// </summary>
        [Display(Name = "INDEX")]
        public int INDEX
        {
            get
            {
                return _INDEX;
            }
            set
            {
                SetValue<int>(ref _INDEX, value, "INDEX");
            }
        }

        [Display(Name = "dcashbankdate")]
        public DateTime? DCASHBANKDATE
        {
            get
            {
                return _DCASHBANKDATE;
            }
            set
            {
                // The type argument is DateTime? to match the nullable field exactly, as the ref
                // parameter requires.
                SetValue<DateTime?>(ref _DCASHBANKDATE, value, "DCASHBANKDATE");
            }
        }

        [Display(Name = "cvouchernumber")]
        public string CVOUCHERNUMBER
        {
            get
            {
                return _CVOUCHERNUMBER;
            }
            set
            {
                SetValue<string>(ref _CVOUCHERNUMBER, value, "CVOUCHERNUMBER");
            }
        }

        [Display(Name = "caccountcode")]
        public string CACCOUNTCODE
        {
            get
            {
                return _CACCOUNTCODE;
            }
            set
            {
                SetValue<string>(ref _CACCOUNTCODE, value, "CACCOUNTCODE");
            }
        }

        [Display(Name = "caccountname")]
        public string CACCOUNTNAME
        {
            get
            {
                return _CACCOUNTNAME;
            }
            set
            {
                SetValue<string>(ref _CACCOUNTNAME, value, "CACCOUNTNAME");
            }
        }

        [Display(Name = "cbankname")]
        public string CBANKNAME
        {
            get
            {
                return _CBANKNAME;
            }
            set
            {
                SetValue<string>(ref _CBANKNAME, value, "CBANKNAME");
            }
        }

        [Display(Name = "cchequenumber")]
        public string CCHEQUENUMBER
        {
            get
            {
                return _CCHEQUENUMBER;
            }
            set
            {
                SetValue<string>(ref _CCHEQUENUMBER, value, "CCHEQUENUMBER");
            }
        }

        [Display(Name = "ncreditamount")]
        public double NCREDITAMOUNT
        {
            get
            {
                return _NCREDITAMOUNT;
            }
            set
            {
                SetValue<double>(ref _NCREDITAMOUNT, value, "NCREDITAMOUNT");
            }
        }

        [Display(Name = "nvoucheramount")]
        public double NVOUCHERAMOUNT
        {
            get
            {
                return _NVOUCHERAMOUNT;
            }
            set
            {
                SetValue<double>(ref _NVOUCHERAMOUNT, value, "NVOUCHERAMOUNT");
            }
        }

        [Display(Name = "centrydescription")]
        public string CENTRYDESCRIPTION
        {
            get
            {
                return _CENTRYDESCRIPTION;
            }
            set
            {
                SetValue<string>(ref _CENTRYDESCRIPTION, value, "CENTRYDESCRIPTION");
            }
        }
    }
}

/*
 * Holds a buyer's payment details, such as mode, instrument date, names, bank account and bank,
 * and a transaction reference, each set through the inherited SetValue with its property name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Transactions
{
    public class modBuyersDetails : modBase<modBuyersDetails>
    {
        /// <summary>
        /// Mode of payment and instrument date are nullable, so both stay null until set instead of
        /// reading 0 or DateTime.MinValue.
        /// </summary>
        private int? _NMODEOFPAYMENT;
        private DateTime? _DPAYMENTINSTRUMENTDATE;
        private string _CBUYERSNAMES;
        /// <summary>
        /// The account number is text rather than a number, which keeps any leading zeros and
        /// non-digit characters.
        /// </summary>
        private string _CBUYERSBANKACCOUNTNUMBER;
        private string _CBUYERSBANKNAME;

        public DateTime? DPAYMENTINSTRUMENTDATE
        {
            get { return _DPAYMENTINSTRUMENTDATE; }
            set { SetValue(ref _DPAYMENTINSTRUMENTDATE, value, nameof(DPAYMENTINSTRUMENTDATE)); }
        }

        public int? NMODEOFPAYMENT
        {
            get { return _NMODEOFPAYMENT; }
            set { SetValue(ref _NMODEOFPAYMENT, value, nameof(NMODEOFPAYMENT)); }
        }

        public string CBUYERSNAMES
        {
            get { return _CBUYERSNAMES; }
            set { SetValue(ref _CBUYERSNAMES, value, nameof(CBUYERSNAMES)); }
        }

        public string CBUYERSBANKACCOUNTNUMBER
        {
            get { return _CBUYERSBANKACCOUNTNUMBER; }
            set { SetValue(ref _CBUYERSBANKACCOUNTNUMBER, value, nameof(CBUYERSBANKACCOUNTNUMBER)); }
        }

        public string CBUYERSBANKNAME
        {
            get { return _CBUYERSBANKNAME; }
            set { SetValue(ref _CBUYERSBANKNAME, value, nameof(CBUYERSBANKNAME)); }
        }

        /// <summary>
        /// This field and its property sit after the other properties but behave the same, starting
        /// as null.
        /// </summary>
        private string _CPAYMENTTRANSACTIONREFNO;

        public string CPAYMENTTRANSACTIONREFNO
        {
            get { return _CPAYMENTTRANSACTIONREFNO; }
            set { SetValue(ref _CPAYMENTTRANSACTIONREFNO, value, nameof(CPAYMENTTRANSACTIONREFNO)); }
        }


    }
}

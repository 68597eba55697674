/*
 * Holds one row of a cash/bank receipt preview: account code and name, voucher number and date.
 * Each value sits in a private field and is written through the base class SetValue together with
 * the property name. The date is the only property with logic of its own.
 */
using System;
using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace Model.Transactions
{
    public class modCashBankReceiptPreview : modBase<modCashBankReceiptPreview>
    {
        string _CACCOUNTCODE;
        public string CACCOUNTCODE
        {
            get
            {
                return _CACCOUNTCODE;
            }
            set
            {
                SetValue(ref _CACCOUNTCODE, value, "CACCOUNTCODE");
            }
        }

        string _CACCOUNTNAME;
        [Display(Name = "Account Name")]
        public string CACCOUNTNAME
        {
            get
            {
                return _CACCOUNTNAME;
            }
            set
            {
                SetValue(ref _CACCOUNTNAME, value, "CACCOUNTNAME");
            }
        }

        string _CDOCUMENT;
        [Display(Name = "Voucher Number")]
        public string CDOCUMENT
        {
            get
            {
                return _CDOCUMENT;
            }
            set
            {
                SetValue(ref _CDOCUMENT, value, "CDOCUMENT");
            }
        }

        DateTime _DCASHBANKDATE;
        [Display(Name = "Cash/Bank Date")]
        public DateTime DCASHBANKDATE
        {
            get
            {
                // An unassigned DateTime is MinValue, so an unset date reads as the current time.
                // The field itself stays MinValue, and each read returns a fresh DateTime.Now.
                if (_DCASHBANKDATE == DateTime.MinValue) return DateTime.Now;
                return _DCASHBANKDATE;
            }
            set
            {
                SetValue(ref _DCASHBANKDATE, value, "DCASHBANKDATE");
            }
        }
    }
}

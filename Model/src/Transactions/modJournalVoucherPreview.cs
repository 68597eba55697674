/*
 * Carries the account code, account name, voucher reference and date shown when previewing a
 * journal voucher, each set through the base SetValue under its property name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Transactions
{
    public class modJournalVoucherPreview : modBase<modJournalVoucherPreview>
    {
        private String _CACCOUNTCODE;

        private String _CACCOUNTNAME;

        private String _CJOURNALVOUCHER;

        private DateTime _DJOURNALDATE;

        [Display(Name = "Account Code")]
        public String CACCOUNTCODE
        {
            get { return _CACCOUNTCODE; }
            set { SetValue(ref _CACCOUNTCODE, value, "CACCOUNTCODE"); }
        }

        [Display(Name = "Account Name")]
        public String CACCOUNTNAME
        {
            get { return _CACCOUNTNAME; }
            set { SetValue(ref _CACCOUNTNAME, value, "CACCOUNTNAME"); }
        }

        [Display(Name = "Journal Voucher")]
        public String CJOURNALVOUCHER
        {
            get { return _CJOURNALVOUCHER; }
            set { SetValue(ref _CJOURNALVOUCHER, value, "CJOURNALVOUCHER"); }
        }

        [Display(Name = "Journal Date")]
        public DateTime DJOURNALDATE
        {
            // An unset date (DateTime.MinValue) reads as the current local time. The fallback is
            // never stored, so each read of an unset date returns a fresh DateTime.Now.
            get { return _DJOURNALDATE == DateTime.MinValue ? DateTime.Now : _DJOURNALDATE; }
            set { SetValue(ref _DJOURNALDATE, value, "DJOURNALDATE"); }
        }
    }
}

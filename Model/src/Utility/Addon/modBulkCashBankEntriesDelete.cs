/*
 * Carries an entry type and start and end voucher numbers that select cash/bank entries to delete.
 * Each setter goes through SetValue inherited from modBase<modBulkCashBankEntriesDelete>.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Utility.Addon
{
    public class modBulkCashBankEntriesDelete: modBase<modBulkCashBankEntriesDelete>
    {
        [Display(Name = "CENTRYTYPE")]
        public string CENTRYTYPE
        {
            get { return _CENTRYTYPE; }
            set { SetValue(ref _CENTRYTYPE, value, "CENTRYTYPE"); }
        }

        /// <summary>
        /// Voucher numbers are strings despite the N prefix. Nothing here checks that the start
        /// comes before the end or that either is numeric.
        /// </summary>
        [Display(Name = "NSTARTVOUCHERNO")]
        public string NSTARTVOUCHERNO
        {
            get { return _NSTARTVOUCHERNO; }
            set { SetValue(ref _NSTARTVOUCHERNO, value, "NSTARTVOUCHERNO"); }
        }
        [Display(Name = "NENDVOUCHERNO")]
        public string NENDVOUCHERNO
        {
            get { return _NENDVOUCHERNO; }
            set { SetValue(ref _NENDVOUCHERNO, value, "NENDVOUCHERNO"); }
        }

        string _CENTRYTYPE;
        string _NSTARTVOUCHERNO;
        string _NENDVOUCHERNO;
    }
}

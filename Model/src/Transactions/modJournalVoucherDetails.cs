/*
 * Holds one line of a journal voucher: account, debit or credit amount, a side marker,
 * description, order, date, branch and a cash/bank balance. Every setter goes through the base
 * SetValue under the property's own name. Two setters also derive other fields: a blank account
 * code clears the account name, and the cash/bank balance sets its Dr/Cr label. GetPropertyError
 * checks the required fields, and whether an amount is required depends on the side the line is
 * marked with.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Transactions
{
    public class modJournalVoucherDetails : modBase<modJournalVoucherDetails>
    {
        #region Declarations

        private Int32 _NFIRMNUMBER;

        private String _CFINANCIALYEAR;

        private String _CACCOUNTCODE;

        /// <summary>
        /// Nullable amount; GetPropertyError checks it for a value only when CJOURNALDEBITCREDIT
        /// names this side.
        /// </summary>
        private Double? _NJOURNALDEBIT;

        private Double? _NJOURNALCREDIT;

        /// <summary>
        /// Side marker compared against the exact strings "Dr" and "Cr" in GetPropertyError.
        /// </summary>
        private String _CJOURNALDEBITCREDIT;

        private String _CJOURNALDESCRIPTION;

        private Int32 _NJOURNALORDER;

        private DateTime _DJOURNALDATETIME;

        private String _CACCOUNTNAME;

        private String _CBRANCHCODE;

        private Double? _NCASHBANKBALANCEAMOUNT;

        private String _CCRDR_SHOWACCOUNT;

        private String _CDPACCOUNT;
        #endregion

        [Display(Name = "nfirmnumber")]
        public Int32 NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        [Display(Name = "cfinancialyear")]
        public String CFINANCIALYEAR
        {
            get { return _CFINANCIALYEAR; }
            set { SetValue(ref _CFINANCIALYEAR, value, "CFINANCIALYEAR"); }
        }

        [Display(Name = "Account Code")]
        public String CACCOUNTCODE
        {
            get { return _CACCOUNTCODE; }
            set
            {
                SetValue(ref _CACCOUNTCODE, value, "CACCOUNTCODE");
                // A null, empty or whitespace code empties the name, and any other code reassigns
                // the name to itself. When filling a line, set the code before the name, or a
                // blank code set afterwards wipes a name already in place.
                CACCOUNTNAME = string.IsNullOrWhiteSpace(CACCOUNTCODE) ? string.Empty : CACCOUNTNAME;
            }
        }

        [Display(Name = "Debit Amount")]
        public Double? NJOURNALDEBIT
        {
            get { return _NJOURNALDEBIT; }
            set { SetValue(ref _NJOURNALDEBIT, value, "NJOURNALDEBIT"); }
        }

        [Display(Name = "Credit Amount")]
        public Double? NJOURNALCREDIT
        {
            get { return _NJOURNALCREDIT; }
            set { SetValue(ref _NJOURNALCREDIT, value, "NJOURNALCREDIT"); }
        }

        [Display(Name = "cjournaldebitcredit")]
        public String CJOURNALDEBITCREDIT
        {
            get { return _CJOURNALDEBITCREDIT; }
            set { SetValue(ref _CJOURNALDEBITCREDIT, value, "CJOURNALDEBITCREDIT"); }
        }

        [Display(Name = "Description")]
        public String CJOURNALDESCRIPTION
        {
            get { return _CJOURNALDESCRIPTION; }
            set { SetValue(ref _CJOURNALDESCRIPTION, value, "CJOURNALDESCRIPTION"); }
        }

        [Display(Name = "njournalorder")]
        public Int32 NJOURNALORDER
        {
            get { return _NJOURNALORDER; }
            set { SetValue(ref _NJOURNALORDER, value, "NJOURNALORDER"); }
        }

        [Display(Name = "tjournaldatetime")]
        public DateTime DJOURNALDATETIME
        {
            get { return _DJOURNALDATETIME; }
            set { SetValue(ref _DJOURNALDATETIME, value, "DJOURNALDATETIME"); }
        }

        [Display(Name = "Account Name")]
        public String CACCOUNTNAME
        {
            get { return _CACCOUNTNAME; }
            set { SetValue(ref _CACCOUNTNAME, value, "CACCOUNTNAME"); }
        }

        [Display(Name = "cbranchcode")]
        public String CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        /// <summary>
        /// AutoGenerateField = false tells UI generators not to create a field for this value or
        /// for its label below.
        /// </summary>
        [Display(Name = "nbalanceamount_showaccount", AutoGenerateField = false)]
        public Double? NCASHBANKBALANCEAMOUNT
        {
            // Both an unset value and a stored 0.00 read back as null.
            get { return _NCASHBANKBALANCEAMOUNT != 0.00 ? _NCASHBANKBALANCEAMOUNT : null; }
            set
            {
                SetValue(ref _NCASHBANKBALANCEAMOUNT, value, "NCASHBANKBALANCEAMOUNT");
                // Reads the value back through the getter, so the label follows the stored sign:
                // 150.0 gives "Dr" and -40.0 gives "Cr".
                CCRDR_SHOWACCOUNT = NCASHBANKBALANCEAMOUNT > 0 ? "Dr" : NCASHBANKBALANCEAMOUNT == 0.00 ? string.Empty : "Cr";
            }
        }

        [Display(Name = "ccrdr_showaccount", AutoGenerateField = false)]
        public String CCRDR_SHOWACCOUNT
        {
            get { return _CCRDR_SHOWACCOUNT; }
            set { SetValue(ref _CCRDR_SHOWACCOUNT, value, "CCRDR_SHOWACCOUNT"); }
        }
        public String CDPACCOUNT
        {
            get { return _CDPACCOUNT; }
            set { SetValue(ref _CDPACCOUNT, value, "CDPACCOUNT"); }
        }
       
        /// <summary>
        /// Base checks run first, then the rule for the named property; names not listed in the
        /// switch get only the base checks.
        /// </summary>
        public override void GetPropertyError(string vPropertyName, ErrorInfo vErrorInfo)
        {
            base.GetPropertyError(vPropertyName, vErrorInfo);

            switch (vPropertyName)
            {
                case "CACCOUNTCODE":
                    ValidateStringEmpty(CACCOUNTCODE);
                    break;
                case "CACCOUNTNAME":
                    ValidateStringEmpty(CACCOUNTNAME);
                    break;
                case "NJOURNALCREDIT":
                    // This is a case-sensitive match, so a credit amount is required only on a
                    // line marked exactly "Cr"; an empty credit on a "Dr" line passes.
                    if (CJOURNALDEBITCREDIT == "Cr")
                        ValidateEmptyNumber(NJOURNALCREDIT);
                    break;
                case "NJOURNALDEBIT":
                    // This mirrors the credit rule: an empty debit passes unless the line is
                    // marked exactly "Dr".
                    if (CJOURNALDEBITCREDIT == "Dr")
                        ValidateEmptyNumber(NJOURNALDEBIT);
                    break;
                case "CJOURNALDEBITCREDIT":
                    ValidateStringEmpty(CJOURNALDEBITCREDIT);
                    break;
                default:
                    break;
            }
        }
    }
}

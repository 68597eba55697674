/*
 * Holds one ledger line of the financial part of a combined bill: date, narration, debit/credit
 * marker, debit and credit amounts, net due and a running balance. NNETDUEAMOUNT and NFINBALANCE
 * each mirror themselves into a text property by calling modCombinedBillDetails.Format, which
 * gives signed two-decimal text with a Dr or Cr suffix.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;

using Model.Masters;
using Model.Settings;

namespace Model.MainReports
{
    public class modCombinedBillFinancial : Model.Settings.modBase<modCombinedBillFinancial>
    {
        #region Variable Declaration
        private string _CACCOUNTCODE;
        private string _DLEDGERDATE;
        private string _CLEDGERNARRATION;
        private string _CLEDGERDEBITCREDIT;
        private double _NLEDGERDEBITAMT;
        private double _NLEDGERCREDITAMT;
        private double _NNETDUEAMOUNT;
        private string _CNETDUEAMOUNT;
        private string _CFINBALANCE;
        private double _NFINBALANCE;
        #endregion

        #region Getter & Setter
        /// <summary>
        /// The property is named CCLIENTBOID and passes that name to SetValue, but its field is
        /// _CACCOUNTCODE and its Display name is caccountcode, so code looking the value up by name
        /// must use whichever of these names it expects.
        /// </summary>
        [Display(Name = "caccountcode")]
        public string CCLIENTBOID { get { return _CACCOUNTCODE; } set { SetValue(ref _CACCOUNTCODE, value, "CCLIENTBOID"); } }

        /// <summary>
        /// The ledger date is kept as a string, not a DateTime, so no date parsing or ordering
        /// happens here.
        /// </summary>
        [Display(Name = "dledgerdate")]
        public string DLEDGERDATE { get { return _DLEDGERDATE; } set { SetValue(ref _DLEDGERDATE, value, "DLEDGERDATE"); } }

        [Display(Name = "cledgernarration")]
        public string CLEDGERNARRATION { get { return _CLEDGERNARRATION; } set { SetValue(ref _CLEDGERNARRATION, value, "CLEDGERNARRATION"); } }

        [Display(Name = "cledgerdebitcredit")]
        public string CLEDGERDEBITCREDIT { get { return _CLEDGERDEBITCREDIT; } set { SetValue(ref _CLEDGERDEBITCREDIT, value, "CLEDGERDEBITCREDIT"); } }

        [Display(Name = "nledgerdebitamt")]
        public double NLEDGERDEBITAMT { get { return _NLEDGERDEBITAMT; } set { SetValue(ref _NLEDGERDEBITAMT, value, "NLEDGERDEBITAMT"); } }

        [Display(Name = "nledgercreditamt")]
        public double NLEDGERCREDITAMT { get { return _NLEDGERCREDITAMT; } set { SetValue(ref _NLEDGERCREDITAMT, value, "NLEDGERCREDITAMT"); } }

        public double NNETDUEAMOUNT
        {
            get { return _NNETDUEAMOUNT; }
            set
            {
                // As in modCombinedBillDetails, a zero keeps the old CNETDUEAMOUNT text, while
                // 250.5 sets it to "250.50 Dr".
                if (value != 0)
                    CNETDUEAMOUNT = modCombinedBillDetails.Format(value);
                SetValue(ref _NNETDUEAMOUNT, value, "NNETDUEAMOUNT");
            }
        }

        public string CNETDUEAMOUNT
        {
            get { return _CNETDUEAMOUNT; }
            set { SetValue(ref _CNETDUEAMOUNT, value, "CNETDUEAMOUNT"); }
        }

        public double NFINBALANCE
        {
            get { return _NFINBALANCE; }
            set
            {
                // Assigning -75 sets CFINBALANCE to "-75.00 Cr", and a non-zero value that rounds
                // to zero, like 0.001, sets it to an empty string.
                if (value != 0)
                    CFINBALANCE = modCombinedBillDetails.Format(value);
                SetValue(ref _NFINBALANCE, value, "NFINBALANCE");
            }
        }

        public string CFINBALANCE
        {
            get { return _CFINBALANCE; }
            set { SetValue(ref _CFINBALANCE, value, "CFINBALANCE"); }
        }


        #endregion
    }
}

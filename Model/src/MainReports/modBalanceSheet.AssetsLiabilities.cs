#region Using Directives

using System.ComponentModel.DataAnnotations;

using Model.Settings;

#endregion

namespace Model.MainReports
{
    public class modBalanceSheet : modBase<modBalanceSheet>
    {
        #region Fields
        /// <summary>
        /// The field names use the spelling Libility as written, and every SetValue string repeats
        /// that spelling.
        /// </summary>
        private double? _nLibilityPrvsAmt;

        private string _cLibilityCode;

        private string _cLibilityName;

        private double? _nLibilityAmt;

        private double? _nAssetPrvsAmt;

        private string _cAssetCode;

        private string _cAssetName;

        private double? _nAssetAmt;


        #endregion

        #region Properties

        [Display(Name = "Prev.Year Amt",GroupName="LIABILITES")]
        public double? nLibilityPrvsAmt
        {
            get
            {
                return _nLibilityPrvsAmt;
            }
            set
            {
                // value == 0 is false for null, so null passes through unchanged, while 0 and -0.0
                // both compare equal and become null. For example, assigning 0 stores null and
                // assigning 12.5 stores 12.5.
                if (value == 0)
                    value = default(double?);

                SetValue(ref _nLibilityPrvsAmt, value, "nLibilityPrvsAmt");
            }
        }



        [Display(Name = "nlibilitycode", GroupName = "LIABILITES",AutoGenerateField=false)]
        public string cLibilityCode
        {
            get
            {
                return _cLibilityCode;
            }
            set
            {
                SetValue(ref _cLibilityCode, value, "cLibilityCode");

            }
        }

        /// <summary>
        /// The liability name and the asset name share the Display Name "Group Name" and differ
        /// only in GroupName, so the group is what tells them apart.
        /// </summary>
        [Display(Name = "Group Name", GroupName = "LIABILITES")]
        public string cLibilityName
        {
            get { return _cLibilityName; }
            set
            {
                SetValue(ref _cLibilityName, value, "cLibilityName");
            }
        }

        [Display(Name = "Amount", GroupName = "LIABILITES")]
        public double? nLibilityAmt
        {
            get { return _nLibilityAmt; }
            set
            {
                // The same zero-to-null rule as the previous-year amount applies, so a current
                // liability of 0 is stored as null.
                if (value == 0)
                    value = default(double?);

                SetValue(ref _nLibilityAmt, value, "nLibilityAmt");
            }
        }

        [Display(Name = "Prev.Year Amt", GroupName = "ASSETS")]
        public double? nAssetPrvsAmt
        {
            get
            {
                return _nAssetPrvsAmt;
            }
            set
            {
                if (value == 0)
                    value = default(double?);

                SetValue(ref _nAssetPrvsAmt, value, "nAssetPrvsAmt");
            }
        }

        [Display(Name = "cassetcode", GroupName = "ASSETS", AutoGenerateField = false)]
        public string cAssetCode
        {
            get
            {
                return _cAssetCode;
            }
            set
            {
                SetValue(ref _cAssetCode, value, "cAssetCode");

            }
        }

        [Display(Name = "Group Name", GroupName = "ASSETS")]
        public string cAssetName
        {
            get { return _cAssetName; }
            set
            {
                SetValue(ref _cAssetName, value, "cAssetName");
            }
        }

        [Display(Name = "Amount", GroupName = "ASSETS")]
        public double? nAssetAmt
        {
            get { return _nAssetAmt; }
            set
            {
                // An asset amount of 0 is likewise stored as null, keeping both sides of the row
                // consistent.
                if (value == 0)
                    value = default(double?);

                SetValue(ref _nAssetAmt, value, "nAssetAmt");
            }
        }
       
       

        #endregion


    }

    /// <summary>
    /// The class is empty, so every parameter it carries comes from ReportBase.
    /// </summary>
    public class BalanceSheetParam : ReportBase
    {
    }
}
